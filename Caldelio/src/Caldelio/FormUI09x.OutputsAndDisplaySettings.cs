/*
 * Event handlers for a device settings form that turn entries in text boxes, combo boxes, check
 * boxes and radio buttons into bit fields and send them through SetValue, SetMaskValue or a direct
 * driver write. Numeric text boxes are range-checked on Return and when focus leaves. On a bad or
 * unparsable entry they show a message box and put back lastvalue, which the Enter handlers and
 * successful writes save. Digital output and latch settings are built in the shared fields
 * longvalue1 to longvalue4, which handlers change bit by bit and then write whole, so each handler
 * builds on bits left by the others. Every combo box, check box and radio button handler writes
 * only while allowwrite is true, and several handlers lock the form with Monitor while they build
 * and send a value.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;


namespace Caldelio
{
    /// <summary>
    /// Summary description for FormUI
    /// </summary>
    public partial class FormUI09x : System.Windows.Forms.Form
    {
        // ***************************
        // Implementation of Handlers
        // ***************************
        private void Tb_Humidity_DecSetPlaces_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // On Return, packs the two decimal-place settings into one word and writes it to
            // decplaces2 with SetValue. The value typed in this box goes in bits 8 and up, and the
            // value in Tb_Humidity_DecShowPlace goes in the low bits. Keys other than Return do
            // nothing.
            short oldvalue, newvalue;
            Int64 longvalue;
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Values from 0 to 2 pass here. Text that does not parse throws and
                    // reaches the catch, which restores lastvalue.
                    if (Convert.ToDouble(Tb_Humidity_DecSetPlaces.Text) <= 2 && Convert.ToDouble(Tb_Humidity_DecSetPlaces.Text) >= 0)
                    {
                        // Locks on the form, the same lock the other writing handlers in this file
                        // take. The try/finally releases it even when parsing or SetValue throws,
                        // and the outer catch then shows the message.
                        Monitor.Enter(this);
                        try
                        {
                        oldvalue = (short)System.Convert.ToInt64((Convert.ToDouble(Tb_Humidity_DecShowPlace.Text)));
                        newvalue = (short)Convert.ToInt64((Convert.ToDouble(Tb_Humidity_DecSetPlaces.Text)));
                        // Example: set places 2 and show place 1 give (2 << 8) + 1 = 512 + 1 =
                        // 513, which is 0x201.
                        longvalue = System.Convert.ToInt16(newvalue << 8) + System.Convert.ToInt16(oldvalue);
                        SetValue(longvalue, decplaces2);
                        // Saved only after SetValue returns, so a later rejected entry goes back
                        // to the last value accepted here.
                        lastvalue = Tb_Humidity_DecSetPlaces.Text;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        string errmessage = "Only number (0 -> 2)";
                        string caption = "Only number (0 -> 2)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = System.Windows.Forms.MessageBox.Show(errmessage, caption, buttons);
                        // Puts back the saved text in place of the out-of-range entry.
                        Tb_Humidity_DecSetPlaces.Text = lastvalue;
                    }

                }
            }

            catch (Exception)
            {
                string errmessage = "Only number (0 -> 2)";
                string caption = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = System.Windows.Forms.MessageBox.Show(errmessage, caption, buttons);
                Tb_Humidity_DecSetPlaces.Text = lastvalue;
            }
        }



        /// <summary>
        /// Runs the same range check and packing as the KeyDown handler each time focus leaves the
        /// box, with no key test. This handler does not update lastvalue.
        /// </summary>
        private void Tb_Humidity_DecSetPlaces_Leave(object sender, System.EventArgs e)
        {
            short oldvalue, newvalue;
            Int64 longvalue;
            try
            {
                if (Convert.ToDouble(Tb_Humidity_DecSetPlaces.Text) <= 2 && Convert.ToDouble(Tb_Humidity_DecSetPlaces.Text) >= 0)
                {
                    Monitor.Enter(this);
                    try
                    {
                    // Same rounding as in KeyDown: Tb_Humidity_DecShowPlace gives the low bits,
                    // and this box gives the bits from 8 up.
                    oldvalue = (short)System.Convert.ToInt64((Convert.ToDouble(Tb_Humidity_DecShowPlace.Text)));
                    newvalue = (short)Convert.ToInt64((Convert.ToDouble(Tb_Humidity_DecSetPlaces.Text)));
                    longvalue = System.Convert.ToInt16(newvalue << 8) + System.Convert.ToInt16(oldvalue);
                    SetValue(longvalue, decplaces2);
                    }
                    finally
                    {
                        Monitor.Exit(this);
                    }
                }
                else
                {
                    string errmessage = "Only number (0 -> 2)";
                    string caption = "Only number (0 -> 2)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(errmessage, caption, buttons);
                    Tb_Humidity_DecSetPlaces.Text = lastvalue;
                }
            }

            catch (Exception)
            {
                string errmessage = "Only number (0 -> 2)";
                string caption = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(errmessage, caption, buttons);
                Tb_Humidity_DecSetPlaces.Text = lastvalue;
            }
        }



        /// <summary>
        /// Saves the text on focus so that the KeyDown and Leave handlers can put it back after a
        /// rejected entry.
        /// </summary>
        private void Tb_Humidity_Step1_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Humidity_Step1.Text;
        }

        /// <summary>
        /// On Return, writes the typed step into bits 8-15 of the raw status word. It reads the
        /// word, replaces those bits and writes it back, so bits 0-7 and bits 16 and up keep the
        /// value just read.
        /// </summary>
        private void Tb_Humidity_Step1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            RuntimeValueAttributes attributes;
            Int64 longvalue;
            double stepvalue;

            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {

                    // The XOR passes a value only when it is at most 2.55 and not at most -0.01,
                    // so the accepted range is above -0.01 up to 2.55, the largest step whose
                    // hundredths fit bits 8-15. A value that does not parse throws and ends in the
                    // catch below.
                    if (((Convert.ToDouble(Tb_Humidity_Step1.Text)) <= 2.55) ^ ((Convert.ToDouble(Tb_Humidity_Step1.Text)) <= -0.01))
                    {
                        // Locks on the form for the read-modify-write that follows.
                        Monitor.Enter(this);
                        // Called with step1 before the driver update and read below, which then
                        // work on mStatusItem and mStatus.
                        CreateAndRegisterVariables(step1);
                        // Asks the driver to update mStatusItem before its Current value is read.
                        mDriver.UpdateItem(mStatusItem);
                        // Reads the Current value with no transformation. The attributes from this
                        // read are passed back with the write.
                        longvalue = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Current, out attributes, ValueTransformation.Raw);
                        // ~0xFF00 clears bits 8-15 and keeps every other bit of the Int64.
                        longvalue &= ~0xFF00;
                        stepvalue = System.Convert.ToDouble(Tb_Humidity_Step1.Text);
                        // Turns the step into whole hundredths. Example: 1.25 becomes 125, and
                        // shifted left 8 that is 32000 (0x7D00), so a low byte of 0x12 gives a
                        // written word of 0x7D12. ToInt64 rounds, so an accepted entry of -0.004
                        // gives -0.4 and then 0.
                        stepvalue *= 100;
                        longvalue |= ((System.Convert.ToInt64(stepvalue)) << 8);
                        ((CommunicationVariable)mStatus).SetInt64Value(ValueSelection.Requested, longvalue, attributes, ValueTransformation.Raw);
                        // Sends the word that was set as the Requested value just above.
                        mDriver.WriteItem(mStatusItem);
                        // lastvalue changes only after WriteItem returns.
                        lastvalue = Tb_Humidity_Step1.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string errmessage = "Only number (0 -> 2,55)";
                        string caption = "Only number (0 -> 2,55)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = System.Windows.Forms.MessageBox.Show(errmessage, caption, buttons);
                        Tb_Humidity_Step1.Text = lastvalue;
                    }
                }
            }

            catch (Exception)
            {
                // Reached on unparsable text or on any exception from the driver or variable
                // calls.
                string errmessage = "Only number (0 -> 2,55)";
                string caption = "Only number (0 -> 2,55)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = System.Windows.Forms.MessageBox.Show(errmessage, caption, buttons);
                Tb_Humidity_Step1.Text = lastvalue;
            }
        }



        /// <summary>
        /// Same read-modify-write of bits 8-15 as the KeyDown handler, run whenever focus leaves
        /// the box. It does not set lastvalue.
        /// </summary>
        private void Tb_Humidity_Step1_Leave(object sender, System.EventArgs e)
        {
            RuntimeValueAttributes attributes;
            Int64 longvalue;
            double stepvalue;
            try
            {
                if (((Convert.ToDouble(Tb_Humidity_Step1.Text)) <= 2.55) ^ ((Convert.ToDouble(Tb_Humidity_Step1.Text)) <= -0.01))
                {
                    Monitor.Enter(this);
                    CreateAndRegisterVariables(step1);
                    mDriver.UpdateItem(mStatusItem);
                    longvalue = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Current, out attributes, ValueTransformation.Raw);
                    longvalue &= ~0xFF00;
                    stepvalue = System.Convert.ToDouble(Tb_Humidity_Step1.Text);
                    stepvalue *= 100;
                    longvalue |= ((System.Convert.ToInt64(stepvalue)) << 8);
                    ((CommunicationVariable)mStatus).SetInt64Value(ValueSelection.Requested, longvalue, attributes, ValueTransformation.Raw);
                    mDriver.WriteItem(mStatusItem);
                    Monitor.Exit(this);
                }
                else
                {
                    string errmessage = "Only number (0 -> 2,55)";
                    string caption = "Only number (0 -> 2,55)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(errmessage, caption, buttons);
                    Tb_Humidity_Step1.Text = lastvalue;
                }

            }
            catch (Exception)
            {
                string errmessage = "Only number (0 -> 2,55)";
                string caption = "Only number (0 -> 2,55)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(errmessage, caption, buttons);
                Tb_Humidity_Step1.Text = lastvalue;
            }
        }


        // Digital Settings

        private void Bt_Digital_LatchDI1Clear_Click(object sender, System.EventArgs e)
        {
            // Mask 256 is bit 8 of latchenable, the same bit the DI1 latch selector sets. The bit
            // is written first with value 0 and then with value 256, in that order, in two
            // separate SetMaskValue calls.
            SetMaskValue(256, 0, latchenable);
            SetMaskValue(256, 256, latchenable);
        }

        /// <summary>
        /// Same two-step write with mask 512, which is bit 9 of latchenable.
        /// </summary>
        private void Bt_Digital_DI2Clear_Click(object sender, System.EventArgs e)
        {
            SetMaskValue(512, 0, latchenable);
            SetMaskValue(512, 512, latchenable);
        }

        /// <summary>
        /// Same two-step write with mask 1024, which is bit 10, the bit the PUSH latch selector
        /// also uses.
        /// </summary>
        private void Bt_Digital_PUSHClear_Click(object sender, System.EventArgs e)
        {
            SetMaskValue(1024, 0, latchenable);
            SetMaskValue(1024, 1024, latchenable);
        }



        /// <summary>
        /// Rebuilds the DI1 latch bits in the shared words: bit 8 of longvalue1 is the enable bit
        /// and bit 0 of longvalue2 is the latch level. Both whole words are written afterwards, so
        /// any other bits they hold are sent again with them.
        /// </summary>
        private void Cb_Digital_LatchStateDI1Enabled_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                // Disabled clears only the enable bit. Bit 0 of longvalue2 keeps whatever it held.
                if (Cb_Digital_LatchStateDI1Enabled.Text == "Disabled")
                {
                    longvalue1 = longvalue1 & ~256;
                    longvalue1 = longvalue1;
                }
                // Log(1) sets the enable bit and the level bit: longvalue1 of 0 becomes 256 and
                // longvalue2 of 0 becomes 1.
                if (Cb_Digital_LatchStateDI1Enabled.Text == "Log(1)")
                {
                    longvalue1 = longvalue1 & ~256;
                    longvalue1 = longvalue1 | 256;
                    longvalue2 = longvalue2 & ~1;
                    longvalue2 = longvalue2 | 1;
                }
                // Log(0) sets the enable bit and clears the level bit.
                if (Cb_Digital_LatchStateDI1Enabled.Text == "Log(0)")
                {
                    longvalue1 = longvalue1 & ~256;
                    longvalue1 = longvalue1 | 256;
                    longvalue2 = longvalue2 & ~1;
                    longvalue2 = longvalue2;
                }
                // Both words are written even when the text matches none of the three cases. In
                // that case they go out unchanged.
                SetValue(longvalue1, latchenable);
                SetValue(longvalue2, latchstate);

            }
        }

        /// <summary>
        /// PUSH version using bit 10 of longvalue1 and bit 2 of longvalue2. Only Disabled and
        /// Log(1) are tested, so any other text writes both words without changing these bits.
        /// </summary>
        private void Cb_Digital_LatchStatePUSHEnabled_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Cb_Digital_LatchStatePUSHEnabled.Text == "Disabled")
                {
                    longvalue1 = longvalue1 & ~1024;
                    longvalue1 = longvalue1;
                }
                if (Cb_Digital_LatchStatePUSHEnabled.Text == "Log(1)")
                {
                    longvalue1 = longvalue1 & ~1024;
                    longvalue1 = longvalue1 | 1024;
                    longvalue2 = longvalue2 & ~4;
                    longvalue2 = longvalue2 | 4;
                }
                SetValue(longvalue1, latchenable);
                SetValue(longvalue2, latchstate);
            }
        }

        /// <summary>
        /// Rebuilds three shared words from the DO1 combo boxes and the wait-time box, then writes
        /// them. longvalue3 (relaystate) gets the wait time in bits 8-15 and the offline relay
        /// level in bit 0. Bit 8 of longvalue2 marks an offline action, and in longvalue4
        /// (relaystart) bit 0 marks a start action with its level in bit 8.
        /// </summary>
        private void Cb_Digital_DO1_OfflineAction_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                Monitor.Enter(this);
                try
                {
                    // 65280 is 0xFF00. Example: wait time "5" gives 5 << 8 = 1280 (0x500) in bits
                    // 8-15. A value above 255 also reaches bit 16 and up, because the shifted
                    // value is not masked. Text that is not an integer makes ToInt64 throw, which
                    // skips all three writes and shows the message.
                    longvalue3 = longvalue3 & ~65280;
                    longvalue3 = longvalue3 | (System.Convert.ToInt64(Cb_Digital_WaitTime.Text) << 8);
                    // None clears only the mark bit, and bit 0 of longvalue3 keeps its old level.
                    if (Cb_Digital_DO1_OfflineAction.Text == "None")
                    {
                        longvalue2 = longvalue2 & ~256;
                        longvalue2 = longvalue2;
                    }
                    // Relay On sets the mark bit and level bit 0. Relay Off below sets the mark
                    // and clears the level.
                    if (Cb_Digital_DO1_OfflineAction.Text == "Relay On")
                    {
                        longvalue2 = longvalue2 & ~256;
                        longvalue2 = longvalue2 | 256;
                        longvalue3 = longvalue3 & ~1;
                        longvalue3 = longvalue3 | 1;
                    }
                    if (Cb_Digital_DO1_OfflineAction.Text == "Relay Off")
                    {
                        longvalue2 = longvalue2 & ~256;
                        longvalue2 = longvalue2 | 256;
                        longvalue3 = longvalue3 & ~1;
                        longvalue3 = longvalue3;
                    }

                    // Start action in longvalue4: None clears bit 0 and leaves bit 8 as it was.
                    // Relay On sets bits 0 and 8, so 0 becomes 257 (0x101). Relay Off sets bit 0
                    // and clears bit 8, so 0 becomes 1.
                    if (Cb_Digital_DO1_StartAction.Text == "None")
                    {
                        longvalue4 = longvalue4 & ~1;
                        longvalue4 = longvalue4;
                    }
                    if (Cb_Digital_DO1_StartAction.Text == "Relay On")
                    {
                        longvalue4 = longvalue4 & ~1;
                        longvalue4 = longvalue4 | 1;
                        longvalue4 = longvalue4 & ~256;
                        longvalue4 = longvalue4 | 256;
                    }
                    if (Cb_Digital_DO1_StartAction.Text == "Relay Off")
                    {
                        longvalue4 = longvalue4 & ~1;
                        longvalue4 = longvalue4 | 1;
                        longvalue4 = longvalue4 & ~256;
                        longvalue4 = longvalue4;
                    }
                    // relaystate, relaystart and the latch-state word (longvalue2, whose bit 8 is
                    // the offline-action mark) are written here.
                    SetValue(longvalue3, relaystate);
                    SetValue(longvalue4, relaystart);
                    SetValue(longvalue2, latchstate);
                }
                catch (Exception)
                {
                    // Any exception in the try ends here, not only a parse failure. The lock is
                    // released after the catch.
                    string errmessage = "Only numbers";
                    string caption = "Only numbers";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(errmessage, caption, buttons);
                }
                Monitor.Exit(this);
            }

        }



        /// <summary>
        /// Same bit building as the DO1 offline-action handler, but it writes only relaystate and
        /// relaystart. longvalue2 is still changed in memory here but is not written by this
        /// handler.
        /// </summary>
        private void Cb_Digital_DO1_StartAction_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                Monitor.Enter(this);
                try
                {
                    // Wait time goes into bits 8-15, as in the DO1 offline-action handler.
                    longvalue3 = longvalue3 & ~65280;
                    longvalue3 = longvalue3 | (System.Convert.ToInt64(Cb_Digital_WaitTime.Text) << 8);
                    if (Cb_Digital_DO1_OfflineAction.Text == "None")
                    {
                        longvalue2 = longvalue2 & ~256;
                        longvalue2 = longvalue2;
                    }
                    if (Cb_Digital_DO1_OfflineAction.Text == "Relay On")
                    {
                        longvalue2 = longvalue2 & ~256;
                        longvalue2 = longvalue2 | 256;
                        longvalue3 = longvalue3 & ~1;
                        longvalue3 = longvalue3 | 1;
                    }
                    if (Cb_Digital_DO1_OfflineAction.Text == "Relay Off")
                    {
                        longvalue2 = longvalue2 & ~256;
                        longvalue2 = longvalue2 | 256;
                        longvalue3 = longvalue3 & ~1;
                        longvalue3 = longvalue3;
                    }

                    if (Cb_Digital_DO1_StartAction.Text == "None")
                    {
                        longvalue4 = longvalue4 & ~1;
                        longvalue4 = longvalue4;
                    }
                    if (Cb_Digital_DO1_StartAction.Text == "Relay On")
                    {
                        longvalue4 = longvalue4 & ~1;
                        longvalue4 = longvalue4 | 1;
                        longvalue4 = longvalue4 & ~256;
                        longvalue4 = longvalue4 | 256;
                    }
                    if (Cb_Digital_DO1_StartAction.Text == "Relay Off")
                    {
                        longvalue4 = longvalue4 & ~1;
                        longvalue4 = longvalue4 | 1;
                        longvalue4 = longvalue4 & ~256;
                        longvalue4 = longvalue4;
                    }
                    SetValue(longvalue3, relaystate);
                    SetValue(longvalue4, relaystart);
                }
                catch (Exception)
                {
                    string errmessage = "Only numbers";
                    string caption = "Only numbers";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(errmessage, caption, buttons);
                }
                Monitor.Exit(this);
            }

        }

        /// <summary>
        /// The body reads the DO1 combo boxes and the wait time and writes relaystate and
        /// relaystart, the same as the DO1 start-action handler.
        /// </summary>
        private void Cb_Digital_DO2_OfflineAction_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                Monitor.Enter(this);
                try
                {
                    longvalue3 = longvalue3 & ~65280;
                    longvalue3 = longvalue3 | (System.Convert.ToInt64(Cb_Digital_WaitTime.Text) << 8);
                    if (Cb_Digital_DO1_OfflineAction.Text == "None")
                    {
                        longvalue2 = longvalue2 & ~256;
                        longvalue2 = longvalue2;
                    }
                    if (Cb_Digital_DO1_OfflineAction.Text == "Relay On")
                    {
                        longvalue2 = longvalue2 & ~256;
                        longvalue2 = longvalue2 | 256;
                        longvalue3 = longvalue3 & ~1;
                        longvalue3 = longvalue3 | 1;
                    }
                    if (Cb_Digital_DO1_OfflineAction.Text == "Relay Off")
                    {
                        longvalue2 = longvalue2 & ~256;
                        longvalue2 = longvalue2 | 256;
                        longvalue3 = longvalue3 & ~1;
                        longvalue3 = longvalue3;
                    }

                    if (Cb_Digital_DO1_StartAction.Text == "None")
                    {
                        longvalue4 = longvalue4 & ~1;
                        longvalue4 = longvalue4;
                    }
                    if (Cb_Digital_DO1_StartAction.Text == "Relay On")
                    {
                        longvalue4 = longvalue4 & ~1;
                        longvalue4 = longvalue4 | 1;
                        longvalue4 = longvalue4 & ~256;
                        longvalue4 = longvalue4 | 256;
                    }
                    if (Cb_Digital_DO1_StartAction.Text == "Relay Off")
                    {
                        longvalue4 = longvalue4 & ~1;
                        longvalue4 = longvalue4 | 1;
                        longvalue4 = longvalue4 & ~256;
                        longvalue4 = longvalue4;
                    }
                    SetValue(longvalue3, relaystate);
                    SetValue(longvalue4, relaystart);
                }
                catch (Exception)
                {
                    string errmessage = "Only numbers";
                    string caption = "Only numbers";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(errmessage, caption, buttons);
                }
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same body as the handler above: the DO1 combo boxes and wait time, written to relaystate
        /// and relaystart.
        /// </summary>
        private void Cb_Digital_DO2_StartAction_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                Monitor.Enter(this);
                try
                {
                    longvalue3 = longvalue3 & ~65280;
                    longvalue3 = longvalue3 | (System.Convert.ToInt64(Cb_Digital_WaitTime.Text) << 8);
                    if (Cb_Digital_DO1_OfflineAction.Text == "None")
                    {
                        longvalue2 = longvalue2 & ~256;
                        longvalue2 = longvalue2;
                    }
                    if (Cb_Digital_DO1_OfflineAction.Text == "Relay On")
                    {
                        longvalue2 = longvalue2 & ~256;
                        longvalue2 = longvalue2 | 256;
                        longvalue3 = longvalue3 & ~1;
                        longvalue3 = longvalue3 | 1;
                    }
                    if (Cb_Digital_DO1_OfflineAction.Text == "Relay Off")
                    {
                        longvalue2 = longvalue2 & ~256;
                        longvalue2 = longvalue2 | 256;
                        longvalue3 = longvalue3 & ~1;
                        longvalue3 = longvalue3;
                    }

                    if (Cb_Digital_DO1_StartAction.Text == "None")
                    {
                        longvalue4 = longvalue4 & ~1;
                        longvalue4 = longvalue4;
                    }
                    if (Cb_Digital_DO1_StartAction.Text == "Relay On")
                    {
                        longvalue4 = longvalue4 & ~1;
                        longvalue4 = longvalue4 | 1;
                        longvalue4 = longvalue4 & ~256;
                        longvalue4 = longvalue4 | 256;
                    }
                    if (Cb_Digital_DO1_StartAction.Text == "Relay Off")
                    {
                        longvalue4 = longvalue4 & ~1;
                        longvalue4 = longvalue4 | 1;
                        longvalue4 = longvalue4 & ~256;
                        longvalue4 = longvalue4;
                    }
                    SetValue(longvalue3, relaystate);
                    SetValue(longvalue4, relaystart);
                }
                catch (Exception)
                {
                    string errmessage = "Only numbers";
                    string caption = "Only numbers";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(errmessage, caption, buttons);
                }
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A wait-time change runs the same full rebuild, so bits 8-15 of relaystate take the new
        /// time together with the current DO1 selections. Example: "10" puts 0xA00 in those bits.
        /// </summary>
        private void Cb_Digital_WaitTime_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                Monitor.Enter(this);
                try
                {
                    longvalue3 = longvalue3 & ~65280;
                    longvalue3 = longvalue3 | (System.Convert.ToInt64(Cb_Digital_WaitTime.Text) << 8);
                    if (Cb_Digital_DO1_OfflineAction.Text == "None")
                    {
                        longvalue2 = longvalue2 & ~256;
                        longvalue2 = longvalue2;
                    }
                    if (Cb_Digital_DO1_OfflineAction.Text == "Relay On")
                    {
                        longvalue2 = longvalue2 & ~256;
                        longvalue2 = longvalue2 | 256;
                        longvalue3 = longvalue3 & ~1;
                        longvalue3 = longvalue3 | 1;
                    }
                    if (Cb_Digital_DO1_OfflineAction.Text == "Relay Off")
                    {
                        longvalue2 = longvalue2 & ~256;
                        longvalue2 = longvalue2 | 256;
                        longvalue3 = longvalue3 & ~1;
                        longvalue3 = longvalue3;
                    }

                    if (Cb_Digital_DO1_StartAction.Text == "None")
                    {
                        longvalue4 = longvalue4 & ~1;
                        longvalue4 = longvalue4;
                    }
                    if (Cb_Digital_DO1_StartAction.Text == "Relay On")
                    {
                        longvalue4 = longvalue4 & ~1;
                        longvalue4 = longvalue4 | 1;
                        longvalue4 = longvalue4 & ~256;
                        longvalue4 = longvalue4 | 256;
                    }
                    if (Cb_Digital_DO1_StartAction.Text == "Relay Off")
                    {
                        longvalue4 = longvalue4 & ~1;
                        longvalue4 = longvalue4 | 1;
                        longvalue4 = longvalue4 & ~256;
                        longvalue4 = longvalue4;
                    }
                    SetValue(longvalue3, relaystate);
                    SetValue(longvalue4, relaystart);
                }
                catch (Exception)
                {
                    string errmessage = "Only numbers";
                    string caption = "Only numbers";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(errmessage, caption, buttons);
                }
                Monitor.Exit(this);
            }
        }

        // Settings
        private void Chb_Settings_ShowMode_Temperature_CheckedChanged(object sender, System.EventArgs e)
        {
            // Each show-mode check box owns one bit of the showmode setting. This one is bit 0
            // (mask 1), then Humidity is 2, Time 4, DayTemp 8, NightTemp 16, OutsideTemp 32,
            // DHWTemp 64 and HeatingCurve 128. Checked writes the mask itself as the value, and
            // unchecked writes 0 under the same mask.
            if (allowwrite == true)
            {
                if (this.Chb_Settings_ShowMode_Temperature.Checked == true)
                {
                    SetMaskValue(1, 1, showmode);
                }
                else
                {
                    SetMaskValue(1, 0, showmode);
                }
            }
        }

        private void Chb_Settings_ShowMode_Humidity_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                if (this.Chb_Settings_ShowMode_Humidity.Checked == true)
                {
                    SetMaskValue(2, 2, showmode);
                }
                else
                {
                    SetMaskValue(2, 0, showmode);
                }
            }
        }

        private void Chb_Settings_ShowMode_Time_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                if (this.Chb_Settings_ShowMode_Time.Checked == true)
                {
                    SetMaskValue(4, 4, showmode);
                }
                else
                {
                    SetMaskValue(4, 0, showmode);
                }
            }
        }

        private void Chb_Settings_ShowMode_DayTemp_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                if (this.Chb_Settings_ShowMode_DayTemp.Checked == true)
                {
                    SetMaskValue(8, 8, showmode);
                }
                else
                {
                    SetMaskValue(8, 0, showmode);
                }
            }
        }

        private void Chb_Settings_ShowMode_NightTemp_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                if (this.Chb_Settings_ShowMode_NightTemp.Checked == true)
                {
                    SetMaskValue(16, 16, showmode);
                }
                else
                {
                    SetMaskValue(16, 0, showmode);
                }
            }
        }

        private void Chb_Settings_ShowMode_OutsideTemp_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                if (this.Chb_Settings_ShowMode_OutsideTemp.Checked == true)
                {
                    SetMaskValue(32, 32, showmode);
                }
                else
                {
                    SetMaskValue(32, 0, showmode);
                }
            }
        }

        private void Chb_Settings_ShowMode_DHWTemp_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                if (this.Chb_Settings_ShowMode_DHWTemp.Checked == true)
                {
                    SetMaskValue(64, 64, showmode);
                }
                else
                {
                    SetMaskValue(64, 0, showmode);
                }
            }
        }

        private void Chb_Settings_ShowMode_HeatingCurve_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                if (this.Chb_Settings_ShowMode_HeatingCurve.Checked == true)
                {
                    SetMaskValue(128, 128, showmode);
                }
                else
                {
                    SetMaskValue(128, 0, showmode);
                }
            }
        }

        /// <summary>
        /// Remote0 to Remote4 use bits 8 to 12, with masks 256, 512, 1024, 2048 and 4096.
        /// </summary>
        private void Chb_Settings_ShowMode_Remote0_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                if (this.Chb_Settings_ShowMode_Remote0.Checked == true)
                {
                    SetMaskValue(256, 256, showmode);
                }
                else
                {
                    SetMaskValue(256, 0, showmode);
                }
            }
        }

        private void Chb_Settings_ShowMode_Remote1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                if (this.Chb_Settings_ShowMode_Remote1.Checked == true)
                {
                    SetMaskValue(512, 512, showmode);
                }
                else
                {
                    SetMaskValue(512, 0, showmode);
                }
            }
        }

        private void Chb_Settings_ShowMode_Remote2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                if (this.Chb_Settings_ShowMode_Remote2.Checked == true)
                {
                    SetMaskValue(1024, 1024, showmode);
                }
                else
                {
                    SetMaskValue(1024, 0, showmode);
                }
            }
        }

        private void Chb_Settings_ShowMode_Remote3_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                if (this.Chb_Settings_ShowMode_Remote3.Checked == true)
                {
                    SetMaskValue(2048, 2048, showmode);
                }
                else
                {
                    SetMaskValue(2048, 0, showmode);
                }
            }
        }

        private void Chb_Settings_ShowMode_Remote4_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                if (this.Chb_Settings_ShowMode_Remote4.Checked == true)
                {
                    SetMaskValue(4096, 4096, showmode);
                }
                else
                {
                    SetMaskValue(4096, 0, showmode);
                }
            }
        }

        /// <summary>
        /// TPO uses bit 13, mask 8192.
        /// </summary>
        private void Chb_Settings_ShowMode_TPO_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                if (this.Chb_Settings_ShowMode_TPO.Checked == true)
                {
                    SetMaskValue(8192, 8192, showmode);
                }
                else
                {
                    SetMaskValue(8192, 0, showmode);
                }
            }
        }

        /// <summary>
        /// CO2 uses bit 14, mask 16384.
        /// </summary>
        private void Chb_Settings_ShowMode_CO2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                if (this.Chb_Settings_ShowMode_CO2.Checked == true)
                {
                    SetMaskValue(16384, 16384, showmode);
                }
                else
                {
                    SetMaskValue(16384, 0, showmode);
                }
            }
        }

        /// <summary>
        /// SetTemp uses bit 15, mask 32768, the top bit of a 16-bit field.
        /// </summary>
        private void Chb_Settings_ShowMode_SetTemp_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                if (this.Chb_Settings_ShowMode_SetTemp.Checked == true)
                {
                    SetMaskValue(32768, 32768, showmode);
                }
                else
                {
                    SetMaskValue(32768, 0, showmode);
                }
            }
        }

        /// <summary>
        /// Reads the selection text as an integer and moves it to bits 8-11: "3" becomes 0x300
        /// under mask 0xF00. ToUInt16 throws OverflowException once the shifted value passes 65535,
        /// for example 256 &lt;&lt; 8 = 65536, and unparsable text throws FormatException from
        /// ToInt64. This handler has no catch for either.
        /// </summary>
        private void Chb_Settings_KnobSettings_InstantEdit_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                shortvalue = System.Convert.ToUInt16((System.Convert.ToInt64((this.Chb_Settings_KnobSettings_InstantEdit.Text))) << 8);
                SetMaskValue(0xF00, shortvalue, 22);
            }
        }

        /// <summary>
        /// Same as InstantEdit but for bits 12-15: "2" becomes 0x2000 under mask 0xF000, and 16
        /// &lt;&lt; 12 = 65536 already overflows UInt16. Both knob handlers pass the literal 22 as
        /// the third argument.
        /// </summary>
        private void Chb_Settings_KnobSettings_LongEdit_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
                    {
                        shortvalue = System.Convert.ToUInt16((System.Convert.ToInt64((this.Chb_Settings_KnobSettings_LongEdit.Text))) << 12);
                        SetMaskValue(0xF000, shortvalue, 22);
                    }
        }

        /// <summary>
        /// The quick-edit mode is a number in bits 8-15 of quckeditmodenumber: None 0, PresenceMode
        /// 1 (0x100), DayNIghtMode 2, Fan 3, HeatCoolMode 4, ChangeShowMode 5 and UserPatternMode 6
        /// (0x600). Checked is not tested. CheckedChanged is raised both when a radio button
        /// becomes checked and when it is cleared, and either way the handler writes its own
        /// number.
        /// </summary>
        private void Rb_Settings_QuickEditMode_None_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                SetMaskValue(0xFF00, 0, quckeditmodenumber);
            }
        }

        private void Rb_Settings_QuickEditMode_PresenceMode_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                SetMaskValue(0xFF00, 0x100, quckeditmodenumber);
            }
        }

        private void Rb_Settings_QuickEditMode_DayNIghtMode_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                SetMaskValue(0xFF00, 0x200, quckeditmodenumber);
            }
        }

        private void Rb_Settings_QuickEditMode_Fan_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                SetMaskValue(0xFF00, 0x300, quckeditmodenumber);
            }
        }

        private void Rb_Settings_QuickEditMode_HeatCoolMode_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                SetMaskValue(0xFF00, 0x400, quckeditmodenumber);
            }
        }

        private void Rb_Settings_QuickEditMode_ChangeShowMode_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                SetMaskValue(0xFF00, 0x500, quckeditmodenumber);
            }
        }

        private void Rb_Settings_QuickEditMode_UserPatternMode_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                // shortvalue is a shared field. Here it carries 0x600 into the call, where the
                // other quick-edit handlers pass a literal.
                shortvalue = 0x600;
                SetMaskValue(0xFF00, shortvalue, quckeditmodenumber);
            }
        }

        /// <summary>
        /// Parity uses bits 0 and 4 of serialportsettings, under mask 0x11: None writes 0, Even
        /// writes 0x01 and Odd writes 0x10. Text matching none of these writes nothing.
        /// </summary>
        private void Cb_Settings_SerialPort_Parity_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                if (this.Cb_Settings_SerialPort_Parity.Text == "None")
                {
                        SetMaskValue(0x11, 0, serialportsettings);
                
                }
                if (this.Cb_Settings_SerialPort_Parity.Text == "Even")
                {
                        SetMaskValue(0x11, 0x01, serialportsettings);
                
                }
                if (this.Cb_Settings_SerialPort_Parity.Text == "Odd")
                {
                    SetMaskValue(0x11, 0x10, serialportsettings);
                
                }
            }
        }

        /// <summary>
        /// Stop bits use bit 1, mask 0x2: One writes 0 and Two writes 0x2. Any other text writes
        /// nothing.
        /// </summary>
        private void Cb_Settings_SerialPort__StopBits_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (allowwrite == true)
            {
                if (this.Cb_Settings_SerialPort__StopBits.Text == "One")
                {
                    SetMaskValue(0x2, 0, serialportsettings);
                }
                if (this.Cb_Settings_SerialPort__StopBits.Text == "Two")
                    {
                        SetMaskValue(0x2, 0x2, serialportsettings);
                
                }
            }
        }

        /// <summary>
        /// Saves the text so that a rejected entry can be put back.
        /// </summary>
        private void Tb_Settings_ShowTime_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Settings_ShowTime.Text;
        }

        /// <summary>
        /// On Return, stores the typed time in tenths in the low byte of showtime, under mask 0xFF.
        /// </summary>
        private void Tb_Settings_ShowTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // The XOR is true only from 0 to 25. A negative value makes both sides true
                    // and gives false, and a value above 25 makes both sides false.
                    if ((Convert.ToDouble(Tb_Settings_ShowTime.Text) <= 25) ^ (Convert.ToDouble(Tb_Settings_ShowTime.Text) < 0))
                    {
                        Monitor.Enter(this);

                        // Tenths as an integer: 2.5 becomes 25, and 25 becomes 250, which still
                        // fits the 0xFF mask. ToInt64 rounds ties to even, so 1.25 gives 12.5 and
                        // then 12.
                        shortvalue = (ushort)(System.Convert.ToInt64((Convert.ToDouble(Tb_Settings_ShowTime.Text) * 10)));

                        SetMaskValue(0xFF, shortvalue, showtime);
                        // lastvalue is updated only after SetMaskValue returns.
                        lastvalue = Tb_Settings_ShowTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string errmessage = "Only number (0 -> 25)";
                        string caption = "Only number (0 -> 25)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = System.Windows.Forms.MessageBox.Show(errmessage, caption, buttons);
                        Tb_Settings_ShowTime.Text = lastvalue;
                    }
                }
            }

            catch (Exception)
            {
                // Unparsable text, or an exception from SetMaskValue, ends here and puts back the
                // saved text.
                string errmessage = "Only number (0 -> 25)";
                string caption = "Only number (0 -> 25)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = System.Windows.Forms.MessageBox.Show(errmessage, caption, buttons);
                Tb_Settings_ShowTime.Text = lastvalue;
            }
        }
    }
}
