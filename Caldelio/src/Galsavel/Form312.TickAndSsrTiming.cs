/*
 * Polls a relay module over a channel and turns operator edits into masked register writes. On
 * each tick ReadingTimer_Tick reads register 3 for the link state and the init flag, then register
 * 5 for the eight relay states. It colours one button per relay and passes each state on through a
 * Popis object. The other handlers check combo-box text, scale it into the register's units and
 * pass a mask, a value and a register number to SetMaskValue: register 3 holds the baud code and
 * address, 6 the offline time, 7 the per-relay PWM/SSR mode bits, 8 the PWM period and 9 to 16 the
 * on-times. Most write paths first check the shared allowwrite flag, and the edit boxes share one
 * lastvalue field that invalid input is rolled back to.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;

namespace Galsavel
{
    public partial class Form312 : Form
    {
        #region ReadingTimer - update the communication variables
        /// <summary>
        /// Runs on each tick of the reading timer and makes two reads of the module at
        /// realadresamodulu312 on channel, register 3 and then register 5. The status bar and all
        /// eight relay buttons are set again from those reads each time, so nothing here depends on
        /// the previous tick's result.
        /// </summary>
        private void ReadingTimer_Tick(object sender, EventArgs e)
        {
        // Register 3 is read first; its error flag drives the connection text and its bit 8 is the
        // init flag.
        Register AOR = new Register(channel, realadresamodulu312, 3);//READING INPURS AND OUTPUTS RESGISTERS
        // One Popis object serves all eight relay updates in this tick; only the state text and
        // the relay index change between calls.
        Popis RelePopis = new Popis();
        
        // Only an ErrorValue of exactly 1 counts as a lost link, and any other value shows the
        // connected text. The method does not return on an error, so the init flag and relay reads
        // below still run.
        if (AOR.ErrorValue == 1)
        {
            toolStripStatusSTATUS.Text = "Disconnected!";
        }
        else
        {
            toolStripStatusSTATUS.Text = "Connected...";
        }

        // Bit 8 (0x0100) of register 3 marks the init state; the low byte of the same register is
        // the bus address.
        if ((AOR.LongValue & 0x0100) == 0)//READING INIT BIT 
        {
            // Example: a register 3 value of 0x0110 has bit 8 set and shows the init label, while
            // 0x0010 hides it.
            toolStripStatusINIT.Visible = false;
        }
        else
        {
            toolStripStatusINIT.Visible = true;
        }

        // The same Register object is re-read from register 5, whose low eight bits hold the relay
        // states, bit 0 for relay 1 to bit 7 for relay 8.
        AOR.Update(channel, realadresamodulu312, 5);

            // Each of the eight tests below masks one bit of the register 5 value. For example,
            // 0x05 has bits 0 and 2 set, so relays 1 and 3 turn light green and the other six get
            // the default colour.
            if (((AOR.LongValue & 0x1) > 0))//READING DO1 STATE
            {
                BtSSR1.BackColor = Color.LightGreen;
                // The fourth argument is the zero-based relay index, so relay 1 is 0 and relay 8
                // is 7.
                RelePopis.Update(channel, realadresamodulu312, "1", 0);
            }
            else
            {
                // Setting BackColor to Color.Empty makes the button use its inherited or default
                // background instead of a fixed colour.
                BtSSR1.BackColor = Color.Empty;
                // The off state is sent on every tick as well, so Popis receives "0" as often as
                // "1", not only when the relay changes.
                RelePopis.Update(channel, realadresamodulu312, "0", 0);
            }

            // Relay 2 uses bit 1 (0x2) and index 1. Each later relay doubles the mask and adds one
            // to the index.
            if (((AOR.LongValue & 0x2) > 0))//READING DO2 STATE
            {
                BtSSR2.BackColor = Color.LightGreen;
                RelePopis.Update(channel, realadresamodulu312, "1", 1);
            }
            else
            {
                BtSSR2.BackColor = Color.Empty;
                RelePopis.Update(channel, realadresamodulu312, "0", 1);
            }

            if (((AOR.LongValue & 0x4) > 0))//READING DO3 STATE
            {
                BtSSR3.BackColor = Color.LightGreen;
                RelePopis.Update(channel, realadresamodulu312, "1", 2);
            }
            else
            {
                BtSSR3.BackColor = Color.Empty;
                RelePopis.Update(channel, realadresamodulu312, "0", 2);
            }

            if (((AOR.LongValue & 0x8) > 0))//READING DO4 STATE
            {
                BtSSR4.BackColor = Color.LightGreen;
                RelePopis.Update(channel, realadresamodulu312, "1", 3);
            }
            else
            {
                BtSSR4.BackColor = Color.Empty;
                RelePopis.Update(channel, realadresamodulu312, "0", 3);
            }

            // From relay 5 on, the masks are in the upper nibble of the low byte: 0x10, 0x20, 0x40
            // and 0x80 for relays 5 to 8.
            if (((AOR.LongValue & 0x10) > 0))//READING DO5 STATE
            {
                BtSSR5.BackColor = Color.LightGreen;
                RelePopis.Update(channel, realadresamodulu312, "1", 4);
            }
            else
            {
                BtSSR5.BackColor = Color.Empty;
                RelePopis.Update(channel, realadresamodulu312, "0", 4);
            }

            if (((AOR.LongValue & 0x20) > 0))//READING DO6 STATE
            {
                BtSSR6.BackColor = Color.LightGreen;
                RelePopis.Update(channel, realadresamodulu312, "1", 5);
            }
            else
            {
                BtSSR6.BackColor = Color.Empty;
                RelePopis.Update(channel, realadresamodulu312, "0", 5);
            }

            if (((AOR.LongValue & 0x40) > 0))//READING DO7 STATE
            {
                BtSSR7.BackColor = Color.LightGreen;
                RelePopis.Update(channel, realadresamodulu312, "1", 6);
            }
            else
            {
                BtSSR7.BackColor = Color.Empty;
                RelePopis.Update(channel, realadresamodulu312, "0", 6);
            }

            // Bit 7 (0x80) is the last relay bit. This method does not look at bits 8 and up of
            // register 5.
            if (((AOR.LongValue & 0x80) > 0))//READING DO8 STATE
            {
                BtSSR8.BackColor = Color.LightGreen;
                RelePopis.Update(channel, realadresamodulu312, "1", 7);
            }
            else
            {
                BtSSR8.BackColor = Color.Empty;
                RelePopis.Update(channel, realadresamodulu312, "0", 7);
            }
            #endregion
        }
        #region SelectBaud
        /// <summary>
        /// Maps the chosen baud rate text to a one-byte code from 10 to 17 and writes that code
        /// into register 3.
        /// </summary>
        private void CbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // allowwrite gates every write handler here, so loading settings into the controls can
            // happen without sending them back to the module.
            if (allowwrite == true)
            {
                // If the text matches none of these entries, br keeps its previous value and that
                // old code is written again.
                if (CbBaudrate.Text == "1200")                       //TABLE OF BAUDRATE
                {
                    // The codes rise by one per list entry, from 10 for 1200 up to 17 for 115200.
                    br = 10;
                }
                // These are separate if statements rather than else-if, so every comparison runs.
                // At most one can match because the strings all differ.
                if (CbBaudrate.Text == "2400")
                {
                    br = 11;
                }
                if (CbBaudrate.Text == "4800")
                {
                    br = 12;
                }
                if (CbBaudrate.Text == "9600")
                {
                    br = 13;
                }
                if (CbBaudrate.Text == "19200")
                {
                    br = 14;
                }
                if (CbBaudrate.Text == "38400")
                {
                    br = 15;
                }
                if (CbBaudrate.Text == "57600")
                {
                    br = 16;
                }
                if (CbBaudrate.Text == "115200")
                {
                    // 115200 gives code 17, which the shift below turns into 0x1100.
                    br = 17;
                }

                // The baud code goes into the high byte of register 3, leaving the low byte free
                // for the bus address; 9600 gives code 13, shifted to 0x0D00.
                UInt16 baudrate = Convert.ToUInt16(br << 8);
                // Only the high byte is masked so the bus address in the low byte of the same
                // register is kept.
                SetMaskValue(0xff00, baudrate, 3);
                // The background goes back to the standard window colour once the write has been
                // issued.
                CbBaudrate.BackColor = SystemColors.Window;
            }
        }
        #endregion
        #region Initializate EEPROM
        /// <summary>
        /// Sends the EEPROM initialisation command, reads the status back and writes the outcome as
        /// text lines into TbInitialization.
        /// </summary>
        private void BtInitialization_Click(object sender, EventArgs e)


        {
            // The log box is cleared first, so it shows only the messages of the current attempt.
            TbInitialization.Text = "";
            TbInitialization.AppendText("Initializating eeprom...\r\n");
            // 0x0010 is the command value written to the status item to start EEPROM
            // initialisation.
            long value = 0x0010;

            // CreateAndRegisterVariables is called with 2 before mStatus is used. The GetInt64 and
            // SetInt64Value calls below run after it.
            CreateAndRegisterVariables(2);
            // The read is done to fill attributes, which the following write reuses; its result is
            // overwritten at once.
            value = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.DataConversion);
            value = 0x0010;
            // The command goes in as the WriteValue, with the attributes filled by the read and
            // with DataConversion. WriteItem then sends the status item.
            mStatus.SetInt64Value(ValueSelection.WriteValue, value, attributes, ValueTransformation.DataConversion);
            mDriver.WriteItem(mStatusItem);

            // The variables are created again before the status read-back so the update reads the
            // module's current state after the command.
            CreateAndRegisterVariables(2);
            // UpdateItem refreshes mStatusItem, so the GetInt64 that follows returns the updated
            // status.
            mDriver.UpdateItem(mStatusItem);
            // The status is read with NoConversion, unlike the write. The Int64 is turned into its
            // decimal text and parsed back as Int32 for the bit test.
            string statusText = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.NoConversion).ToString();
            // Bit 10 (0x0400) of the returned status reports whether initialisation succeeded.
            Int32 initDone = (Convert.ToInt32(statusText) & 0x0400);
            // Example: a returned status of 1040 is 0x0410, which has bit 10 set, so the OK line
            // is written. A status of 16 (0x0010) has bit 10 clear and reports failure.
            if (initDone > 0)
            {
                // Settings are reloaded only on success so the controls show the freshly
                // initialised values.
                readsettings();
                TbInitialization.AppendText("Initialization eeprom: OK!\r\n");
            }
            else
            {
                // Any status without bit 10 ends up here, including a status of 0. Only one read
                // follows the write, so the result depends on that single read.
                TbInitialization.AppendText("Initialization eeprom: Failed!\r\n");
            }
        }
        #endregion

        /// <summary>
        /// Passes the button press straight to writealltoeeprom. There is no allowwrite check in
        /// this handler.
        /// </summary>
        private void BtWriteAllToEeprom_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        #region Address
        /// <summary>
        /// Checks the selected address and writes it into the low byte of register 3. The KeyDown
        /// and Leave handlers below repeat the same check and write, and none of the three tests
        /// allowwrite.
        /// </summary>
        private void CbNewAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Convert.ToInt16 throws for empty text, for non-numeric text and for numbers outside
            // -32768 to 32767. Each of those cases lands in the catch and restores lastvalue.
            try
            {
                // Addresses are accepted from 1 to 255 so they fit the low byte; zero, negatives
                // and larger numbers restore the last accepted text.
                if ((Convert.ToInt16(CbNewAddress.Text) > 0xFF) || (Convert.ToInt16(CbNewAddress.Text) <= 0))
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    // The value is known to be 1 to 255 at this point, so the cast to UInt16 keeps
                    // it unchanged.
                    UInt16 newadr = (UInt16)Convert.ToInt16(CbNewAddress.Text);
                    // The address shares register 3 with the baud code, so only the low byte is
                    // masked; address 16 writes 0x0010 into it.
                    SetMaskValue(0x00ff, newadr, 3);
                    // Only an accepted address becomes the new rollback value.
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                // Example: typing 70000 overflows Int16, so it is rolled back here rather than by
                // the range test above.
                CbNewAddress.Text = lastvalue;
            }
        }
        #endregion

        /// <summary>
        /// The text on entry is kept so an invalid entry can be rolled back to it.
        /// </summary>
        private void CbNewAddress_Enter(object sender, EventArgs e)
        {
            lastvalue = CbNewAddress.Text;
        }

        /// <summary>
        /// Enter applies the address at once instead of waiting for the box to lose focus. Other
        /// keys do nothing in this handler.
        /// </summary>
        private void CbNewAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // Same rule as the selection handler: 1 to 255 is accepted, while 0 and 256
                    // are both replaced by lastvalue.
                    if ((Convert.ToInt16(CbNewAddress.Text) > 0xFF) || (Convert.ToInt16(CbNewAddress.Text) <= 0))
                    {
                        CbNewAddress.Text = lastvalue;
                    }
                    else
                    {
                        UInt16 newadr = (UInt16)Convert.ToInt16(CbNewAddress.Text);
                        SetMaskValue(0x00ff, newadr, 3);
                        // Saving the accepted text means a later Leave checks the same number
                        // again and writes it to register 3 a second time.
                        lastvalue = CbNewAddress.Text;
                    }
                }
                catch (Exception)
                {
                    CbNewAddress.Text = lastvalue;
                }
            }
        }

        /// <summary>
        /// Leaving the box applies whatever text it holds, so an address typed without pressing
        /// Enter is still checked and written.
        /// </summary>
        private void CbNewAddress_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToInt16(CbNewAddress.Text) > 0xFF) || (Convert.ToInt16(CbNewAddress.Text) <= 0))
                {
                    // The rollback target is the text saved on entering the box or by the last
                    // accepted address, whichever came later.
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    UInt16 newadr = (UInt16)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(0x00ff, newadr, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }

        #region OFFline time
        private void CbOfflineTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                try
                {
                    // Unlike the Enter and Leave handlers, this path has no upper limit check, so
                    // a value above 255 fails in the write or is masked to the low byte depending
                    // on SetMaskValue.
                    SetMaskValue(0x00ff, Convert.ToUInt16(CbOfflineTime.Text), 6);
                }
                catch (Exception)
                {
                    // A failed parse or write here clears the box instead of restoring lastvalue,
                    // unlike the KeyDown and Leave handlers.
                    CbOfflineTime.Text = "";
                }
            }

        }
        #endregion

        /// <summary>
        /// Records the text on entry so that the KeyDown and Leave handlers can put it back.
        /// </summary>
        private void CbOfflineTime_Enter(object sender, EventArgs e)
        {
            lastvalue = CbOfflineTime.Text;
        }

        /// <summary>
        /// Acts only on Enter and, like Leave, runs without an allowwrite check.
        /// </summary>
        private void CbOfflineTime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // The offline time is limited to one byte because only the low byte of
                    // register 6 is written; negative text fails the unsigned conversion and is
                    // caught.
                    if (Convert.ToInt64(CbOfflineTime.Text) < 256)
                    {
                        // Example: the text 30 passes the check and is written as 0x001E into the
                        // low byte of register 6.
                        SetMaskValue(0x00ff, Convert.ToUInt16(CbOfflineTime.Text), 6);
                        lastvalue = CbOfflineTime.Text;
                    }
                    else
                    {
                        // Values of 256 and up are never sent; the box gets its previous text
                        // back.
                        CbOfflineTime.Text = lastvalue;
                    }
                }
                catch (Exception)
                {
                    CbOfflineTime.Text = lastvalue;
                }
            }
        }

        /// <summary>
        /// Leave repeats the Enter logic, so a value accepted with Enter is written a second time
        /// when focus moves on.
        /// </summary>
        private void CbOfflineTime_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same bound as the Enter path. Empty or non-numeric text throws from
                // Convert.ToInt64 and is rolled back in the catch.
                if (Convert.ToInt64(CbOfflineTime.Text) < 256)
                {
                    SetMaskValue(0x00ff, Convert.ToUInt16(CbOfflineTime.Text), 6);
                    lastvalue = CbOfflineTime.Text;
                }
                else
                {
                    CbOfflineTime.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                // Every failure, whether parsing, the unsigned conversion or the write, ends in
                // the same rollback to lastvalue.
                CbOfflineTime.Text = lastvalue;
            }
        }
        #region RadiobuttongIsHire
        /// <summary>
        /// Writes relay 1's mode bit when the checked state of this radio button changes. The mask
        /// 0x0100 names only bit 8 of register 7.
        /// </summary>
        private void RbSSRRelay1_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (RbPWMRelay1.Checked)
                {
                    // Each relay has one mode bit in the high byte of register 7: bit 8 for relay
                    // 1 up to bit 15 for relay 8. A set bit selects PWM, a clear bit SSR.
                    SetMaskValue(0x0100, 0x100, 7);
                    
                }
                // The PWM and SSR buttons form a pair, so exactly one of these branches runs and
                // the other bit state is written.
                if (RbSSRRelay1.Checked)
                {
                    SetMaskValue(0x0100, 0, 7);
                }
            }
        }

        /// <summary>
        /// Relay 2 uses bit 9 (0x0200). For PWM the value equals the mask, and for SSR it is 0.
        /// </summary>
        private void RbSSRRelay2_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (RbPWMRelay2.Checked)
                {
                    SetMaskValue(0x0200, 0x200, 7);
                    
                }
                if (RbSSRRelay2.Checked)
                {
                    SetMaskValue(0x0200, 0, 7);
                }
            }
        }

        /// <summary>
        /// Relay 3 uses bit 10 (0x0400), following the rule of bit 7 plus the relay number.
        /// </summary>
        private void RbSSRRelay3_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (RbPWMRelay3.Checked)
                {
                    SetMaskValue(0x0400, 0x400, 7);
                    
                }
                if (RbSSRRelay3.Checked)
                {
                    SetMaskValue(0x0400, 0, 7);
                }
            }
        }

        /// <summary>
        /// Relay 4 uses bit 11 (0x0800), the top bit of the high byte's low nibble.
        /// </summary>
        private void RbSSRRelay4_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (RbPWMRelay4.Checked)
                {
                    SetMaskValue(0x0800, 0x0800, 7);
                    
                }
                if (RbSSRRelay4.Checked)
                {
                    SetMaskValue(0x0800, 0, 7);
                }
            }
        }

        /// <summary>
        /// Relay 5 uses bit 12 (0x1000), the first bit of the high byte's upper nibble.
        /// </summary>
        private void RbSSRRelay5_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (RbPWMRelay5.Checked)
                {
                    SetMaskValue(0x1000, 0x1000, 7);
                    
                }
                if (RbSSRRelay5.Checked)
                {
                    SetMaskValue(0x1000, 0, 7);
                }
            }
        }

        /// <summary>
        /// Relay 6 uses bit 13 (0x2000) of register 7.
        /// </summary>
        private void RbSSRRelay6_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (RbPWMRelay6.Checked)
                {
                    SetMaskValue(0x2000, 0x2000, 7);
                    
                }
                if (RbSSRRelay6.Checked)
                {
                    SetMaskValue(0x2000, 0, 7);
                }
            }
        }

        /// <summary>
        /// Relay 7 uses bit 14 (0x4000) of register 7.
        /// </summary>
        private void RbSSRRelay7_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (RbPWMRelay7.Checked)
                {
                    SetMaskValue(0x4000, 0x4000, 7);

                }
                if (RbSSRRelay7.Checked)
                {
                    SetMaskValue(0x4000, 0, 7);
                }
            }
        }

        /// <summary>
        /// Relay 8 uses bit 15 (0x8000), the top bit of the 16-bit register.
        /// </summary>
        private void RbSSRRelay8_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (RbPWMRelay8.Checked)
                {
                    SetMaskValue(0x8000, 0x8000, 7);

                }
                if (RbSSRRelay8.Checked)
                {
                    SetMaskValue(0x8000, 0, 7);
                }
            }
        }
        #endregion

        #region PWM Time
        private void CbPWMTime_Leave(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                try
                {
                    // The bounds match the 16-bit register after scaling by ten: anything above
                    // 6553.5 would overflow Convert.ToUInt16 once multiplied.
                    if ((Convert.ToDouble(CbPWMTime.Text) > 6553.5) || (Convert.ToDouble(CbPWMTime.Text) < 0.1))
                    {

                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show("Only number <0,1 - 6553,5>", "Warning", buttons);
                        // lastvalue here is the text the box held on entry, since this Leave
                        // handler does not store the text it accepts.
                        CbPWMTime.Text = lastvalue;
                    }
                    else
                    {
                        // The period field holds tenths of a second, so 0.1 becomes 1 and 6553.5
                        // becomes 65535, the full 16-bit range the range check above allows.
                        double pwmtime = Convert.ToDouble(CbPWMTime.Text) * 10;
                        // Example: 2.5 becomes 25 and is written as 0x0019. Convert.ToUInt16
                        // rounds to the nearest integer, so 1.23 becomes 12.3 and is written as
                        // 12.
                        SetMaskValue(0xffff, Convert.ToUInt16(pwmtime), 8);
                    }
                }
                catch (Exception)
                {
                    // Empty text stays empty with no warning, and nothing is written.
                    if (CbPWMTime.Text == "")
                    {
                    }
                    else
                    {
                        // Non-numeric text gets the same warning and rollback as an out-of-range
                        // number.
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show("Only number <0,1 - 6553,5>", "Warning", buttons);
                        CbPWMTime.Text = lastvalue;
                    }
                }
            }
        }

        /// <summary>
        /// The Enter path checks allowwrite before the key, so while allowwrite is false no key has
        /// any effect.
        /// </summary>
        private void CbPWMTime_KeyDown(object sender, KeyEventArgs e)
        {
            if (allowwrite == true)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    try
                    {
                        // The Enter key path checks the same range and scale as leaving the box,
                        // so both ways write the same register value.
                        if ((Convert.ToDouble(CbPWMTime.Text) > 6553.5) || (Convert.ToDouble(CbPWMTime.Text) < 0.1))
                        {
                            MessageBoxButtons buttons = MessageBoxButtons.OK;
                            DialogResult result;
                            result = MessageBox.Show("Only number <0,1 - 6553,5>", "Warning", buttons);
                           CbPWMTime.Text = lastvalue;
                        }
                        else
                        {
                            double pwmtime = Convert.ToDouble(CbPWMTime.Text) * 10;
                            SetMaskValue(0xffff, Convert.ToUInt16(pwmtime), 8);
                            // The accepted text becomes the rollback value for any later rejected
                            // entry in this box.
                            lastvalue = CbPWMTime.Text;
                        }
                    }
                    catch (Exception)
                    {
                        // Unlike the Leave handler, an empty or unreadable entry here is silently
                        // restored without a message.
                        CbPWMTime.Text = lastvalue;
                    }
                }
            }
        }

        /// <summary>
        /// lastvalue is shared by all edit boxes and is refreshed on entering each box, so a
        /// rollback restores this box's own last text.
        /// </summary>
        private void CbPWMTime_Enter(object sender, EventArgs e)
        {
            lastvalue = CbPWMTime.Text;
        }
        #endregion
        #region SSR1-8 On Time
        /// <summary>
        /// Applies relay 1's on-time when an entry is picked from the list. This handler does not
        /// update lastvalue, so later rollbacks return to the text held on entry or after the last
        /// accepted Enter.
        /// </summary>
        private void CbSSROnTime1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                try
                {
                    // Only 0 to 100 is allowed; outside that the last accepted text is put back.
                    if ((Convert.ToDouble(CbSSROnTime1.Text) > 100) || (Convert.ToDouble(CbSSROnTime1.Text) < 0))
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        // Example: 120 fails the upper bound, so the warning is shown and the
                        // earlier text is restored.
                        CbSSROnTime1.Text = lastvalue;
                    }
                    else
                    {
                        // On-time is stored in tenths of a percent: 37.5 becomes 375, and 100
                        // gives 1000.
                        double On1 = Convert.ToDouble(CbSSROnTime1.Text) * 10;
                        // Each relay's on-time has its own register, 9 for relay 1 up to 16 for
                        // relay 8, written as a whole 16-bit word.
                        SetMaskValue(0xffff, Convert.ToUInt16(On1), 9);
                    }
                }
                catch (Exception)
                {
                    // An empty box is left as it is without a warning, so clearing the field while
                    // editing does not raise a message.
                    if (CbSSROnTime1.Text=="")
                    {

                    }
                    else
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime1.Text = lastvalue;
                    }
                }
            }
        }

        /// <summary>
        /// Relay 2's on-time goes to register 10, with the same range, scaling and empty-text
        /// handling as relay 1.
        /// </summary>
        private void CbSSROnTime2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                try
                {
                    if ((Convert.ToDouble(CbSSROnTime2.Text) > 100) || (Convert.ToDouble(CbSSROnTime2.Text) < 0))
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime2.Text = lastvalue;
                    }
                    else
                    {
                        double On2 = Convert.ToDouble(CbSSROnTime2.Text) * 10;
                        // Example: 12.5 percent becomes 125, written as a whole word into register
                        // 10.
                        SetMaskValue(0xffff, Convert.ToUInt16(On2), 10);
                    }
                }
                catch (Exception)
                {

                    if (CbSSROnTime2.Text == "")
                    {

                    }
                    else
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime2.Text = lastvalue;
                    }
                }
            }
        }

        /// <summary>
        /// Relay 3's on-time goes to register 11.
        /// </summary>
        private void CbSSROnTime3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                try
                {
                    if ((Convert.ToDouble(CbSSROnTime3.Text) > 100) || (Convert.ToDouble(CbSSROnTime3.Text) < 0))
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime3.Text = lastvalue;
                    }
                    else
                    {
                        double On3 = Convert.ToDouble(CbSSROnTime3.Text) * 10;
                        // Example: the maximum of 100 becomes 1000, which is 0x03E8 in register
                        // 11.
                        SetMaskValue(0xffff, Convert.ToUInt16(On3), 11);
                    }
                }
                catch (Exception)
                {
                    if (CbSSROnTime3.Text == "")
                    {

                    }
                    else
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime3.Text = lastvalue;
                    }
                }
            }
        }

        /// <summary>
        /// Relay 4's on-time goes to register 12.
        /// </summary>
        private void CbSSROnTime4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                try
                {
                    if ((Convert.ToDouble(CbSSROnTime4.Text) > 100) || (Convert.ToDouble(CbSSROnTime4.Text) < 0))
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime4.Text = lastvalue;
                    }
                    else
                    {
                        double On4 = Convert.ToDouble(CbSSROnTime4.Text) * 10;
                        // 0 is accepted and written as 0, the lower edge of the range.
                        SetMaskValue(0xffff, Convert.ToUInt16(On4), 12);
                    }
                }
                catch (Exception)
                {
                    if (CbSSROnTime4.Text == "")
                    {

                    }
                    else
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime4.Text = lastvalue;
                    }
                }
            }
        }

        /// <summary>
        /// Relay 5's on-time goes to register 13. The register number is always the relay number
        /// plus 8.
        /// </summary>
        private void CbSSROnTime5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                try
                {
                    if ((Convert.ToDouble(CbSSROnTime5.Text) > 100) || (Convert.ToDouble(CbSSROnTime5.Text) < 0))
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime5.Text = lastvalue;
                    }
                    else
                    {
                        double On5 = Convert.ToDouble(CbSSROnTime5.Text) * 10;
                        // Fractional tenths are rounded by Convert.ToUInt16: 33.33 becomes 333.3
                        // and is written as 333.
                        SetMaskValue(0xffff, Convert.ToUInt16(On5), 13);
                    }
                }
                catch (Exception)
                {
                    if (CbSSROnTime5.Text == "")
                    {

                    }
                    else
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime5.Text = lastvalue;
                    }
                }
            }
        }

        /// <summary>
        /// Relay 6's on-time goes to register 14.
        /// </summary>
        private void CbSSROnTime6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                try
                {
                    if ((Convert.ToDouble(CbSSROnTime6.Text) > 100) || (Convert.ToDouble(CbSSROnTime6.Text) < 0))
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime6.Text = lastvalue;
                    }
                    else
                    {
                        double On6 = Convert.ToDouble(CbSSROnTime6.Text) * 10;
                        // A negative entry such as -5 fails the lower bound before any write is
                        // made.
                        SetMaskValue(0xffff, Convert.ToUInt16(On6), 14);
                    }
                }
                catch (Exception)
                {
                    if (CbSSROnTime6.Text == "")
                    {

                    }
                    else
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime6.Text = lastvalue;
                    }
                }
            }
        }

        /// <summary>
        /// Relay 7's on-time goes to register 15.
        /// </summary>
        private void CbSSROnTime7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                try
                {
                    if ((Convert.ToDouble(CbSSROnTime7.Text) > 100) || (Convert.ToDouble(CbSSROnTime7.Text) < 0))
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime7.Text = lastvalue;
                    }
                    else
                    {
                        double On7 = Convert.ToDouble(CbSSROnTime7.Text) * 10;
                        // Example: 50 becomes 500, which is 0x01F4 in register 15.
                        SetMaskValue(0xffff, Convert.ToUInt16(On7), 15);
                    }
                }
                catch (Exception)
                {
                    if (CbSSROnTime7.Text == "")
                    {

                    }
                    else
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime7.Text = lastvalue;
                    }
                }
            }
        }

        /// <summary>
        /// Relay 8's on-time goes to register 16, the last on-time register.
        /// </summary>
        private void CbSSROnTime8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                try
                {
                    if ((Convert.ToDouble(CbSSROnTime8.Text) > 100) || (Convert.ToDouble(CbSSROnTime8.Text) < 0))
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime8.Text = lastvalue;
                    }
                    else
                    {
                        double On8 = Convert.ToDouble(CbSSROnTime8.Text) * 10;
                        // The write masks the whole word, so the new on-time replaces every bit of
                        // register 16.
                        SetMaskValue(0xffff, Convert.ToUInt16(On8), 16);
                    }
                }
                catch (Exception)
                {
                    if (CbSSROnTime8.Text == "")
                    {

                    }
                    else
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime8.Text = lastvalue;
                    }
                }
            }
        }

        /// <summary>
        /// Handles Enter in relay 1's on-time box. Unlike the selection handler, it tests the key
        /// before allowwrite and stores the accepted text in lastvalue.
        /// </summary>
        private void CbSSROnTime1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (allowwrite == true)
                {
                    try
                    {
                        // Pressing Enter applies the same 0 to 100 range and tenths scaling as
                        // selecting from the list.
                        if ((Convert.ToDouble(CbSSROnTime1.Text) > 100) || (Convert.ToDouble(CbSSROnTime1.Text) < 0))
                        {
                            MessageBoxButtons buttons = MessageBoxButtons.OK;
                            DialogResult result;
                            result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                            CbSSROnTime1.Text = lastvalue;
                        }
                        else
                        {
                            double On1 = Convert.ToDouble(CbSSROnTime1.Text) * 10;
                            SetMaskValue(0xffff, Convert.ToUInt16(On1), 9);
                            // Storing the text gives later rejected entries in this box a rollback
                            // target that matches what was last written.
                            lastvalue = CbSSROnTime1.Text;
                        }
                    }
                    catch (Exception)
                    {
                        // Empty text after Enter is ignored silently, and nothing is written.
                        if (CbSSROnTime1.Text == "")
                        {

                        }
                        else
                        {
                            MessageBoxButtons buttons = MessageBoxButtons.OK;
                            DialogResult result;
                            result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                            CbSSROnTime1.Text = lastvalue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles Enter for relay 2's on-time, written to register 10.
        /// </summary>
        private void CbSSROnTime2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (allowwrite == true)
                {
                    try
                    {
                        if ((Convert.ToDouble(CbSSROnTime2.Text) > 100) || (Convert.ToDouble(CbSSROnTime2.Text) < 0))
                        {
                            MessageBoxButtons buttons = MessageBoxButtons.OK;
                            DialogResult result;
                            result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                            CbSSROnTime2.Text = lastvalue;
                        }
                        else
                        {
                            double On2 = Convert.ToDouble(CbSSROnTime2.Text) * 10;
                            SetMaskValue(0xffff, Convert.ToUInt16(On2), 10);
                            // After this, a rejected entry in relay 2's box rolls back to this
                            // accepted value.
                            lastvalue = CbSSROnTime2.Text;
                        }
                    }
                    catch (Exception)
                    {

                        if (CbSSROnTime2.Text == "")
                        {

                        }
                        else
                        {
                            MessageBoxButtons buttons = MessageBoxButtons.OK;
                            DialogResult result;
                            result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                            CbSSROnTime2.Text = lastvalue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles Enter for relay 3's on-time, written to register 11.
        /// </summary>
        private void CbSSROnTime3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (allowwrite == true)
                {
                    try
                    {
                        if ((Convert.ToDouble(CbSSROnTime3.Text) > 100) || (Convert.ToDouble(CbSSROnTime3.Text) < 0))
                        {
                            MessageBoxButtons buttons = MessageBoxButtons.OK;
                            DialogResult result;
                            result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                            CbSSROnTime3.Text = lastvalue;
                        }
                        else
                        {
                            double On3 = Convert.ToDouble(CbSSROnTime3.Text) * 10;
                            SetMaskValue(0xffff, Convert.ToUInt16(On3), 11);
                            // The accepted text is kept as the rollback value for the box.
                            lastvalue = CbSSROnTime3.Text;
                        }
                    }
                    catch (Exception)
                    {
                        if (CbSSROnTime3.Text == "")
                        {

                        }
                        else
                        {
                            MessageBoxButtons buttons = MessageBoxButtons.OK;
                            DialogResult result;
                            result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                            CbSSROnTime3.Text = lastvalue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles Enter for relay 4's on-time, written to register 12.
        /// </summary>
        private void CbSSROnTime4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (allowwrite == true)
                {
                    try
                    {
                        if ((Convert.ToDouble(CbSSROnTime4.Text) > 100) || (Convert.ToDouble(CbSSROnTime4.Text) < 0))
                        {
                            MessageBoxButtons buttons = MessageBoxButtons.OK;
                            DialogResult result;
                            result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                            CbSSROnTime4.Text = lastvalue;
                        }
                        else
                        {
                            double On4 = Convert.ToDouble(CbSSROnTime4.Text) * 10;
                            // Example: 45.67 scales to 456.7 and is rounded to 457 before the
                            // write.
                            SetMaskValue(0xffff, Convert.ToUInt16(On4), 12);
                            lastvalue = CbSSROnTime4.Text;
                        }
                    }
                    catch (Exception)
                    {
                        if (CbSSROnTime4.Text == "")
                        {

                        }
                        else
                        {
                            MessageBoxButtons buttons = MessageBoxButtons.OK;
                            DialogResult result;
                            result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                            CbSSROnTime4.Text = lastvalue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles Enter for relay 5's on-time, written to register 13.
        /// </summary>
        private void CbSSROnTime5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (allowwrite == true)
                {
                    try
                    {
                        if ((Convert.ToDouble(CbSSROnTime5.Text) > 100) || (Convert.ToDouble(CbSSROnTime5.Text) < 0))
                        {
                            MessageBoxButtons buttons = MessageBoxButtons.OK;
                            DialogResult result;
                            result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                            CbSSROnTime5.Text = lastvalue;
                        }
                        else
                        {
                            double On5 = Convert.ToDouble(CbSSROnTime5.Text) * 10;
                            SetMaskValue(0xffff, Convert.ToUInt16(On5), 13);
                            // Kept so that a later invalid entry in this box returns to the value
                            // just written.
                            lastvalue = CbSSROnTime5.Text;
                        }
                    }
                    catch (Exception)
                    {
                        if (CbSSROnTime5.Text == "")
                        {

                        }
                        else
                        {
                            MessageBoxButtons buttons = MessageBoxButtons.OK;
                            DialogResult result;
                            result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                            CbSSROnTime5.Text = lastvalue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles Enter for relay 6's on-time, written to register 14, with the same 0 to 100
        /// range and tenths scaling.
        /// </summary>
        private void CbSSROnTime6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (allowwrite == true)
                {
                    try
                    {
                        if ((Convert.ToDouble(CbSSROnTime6.Text) > 100) || (Convert.ToDouble(CbSSROnTime6.Text) < 0))
                        {
                            MessageBoxButtons buttons = MessageBoxButtons.OK;
                            DialogResult result;
                            result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                            CbSSROnTime6.Text = lastvalue;
                        }
                        else
                        {
                            double On6 = Convert.ToDouble(CbSSROnTime6.Text) * 10;
                            SetMaskValue(0xffff, Convert.ToUInt16(On6), 14);
                            // The accepted text becomes the rollback value for relay 6's box.
                            lastvalue = CbSSROnTime6.Text;
                        }
                    }
                    catch (Exception)
                    {
                        if (CbSSROnTime6.Text == "")
                        {

                        }
                        else
                        {
                            MessageBoxButtons buttons = MessageBoxButtons.OK;
                            DialogResult result;
                            result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                            // Non-numeric text such as letters shows the warning and restores
                            // lastvalue, just as an out-of-range number does.
                            CbSSROnTime6.Text = lastvalue;
                        }
                    }
                }
            }
        }
        #endregion


    }
}
