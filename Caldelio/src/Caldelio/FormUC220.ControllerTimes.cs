/*
 * Checks values typed into a WinForms form's controller-setting and temperature text boxes. Each
 * accepted value is scaled to an integer and handed to SetMaskValue or SetValue, together with a
 * mask and an index. Every box follows the same cycle: its Enter handler saves the current text in
 * the shared field lastvalue. Its KeyDown handler (on Return only) and its Leave handler then
 * parse the text, check its range, scale it, write it under a lock on the form and make the text
 * the new lastvalue. Rejected or unparsable text shows a message box and puts lastvalue back, so
 * the Enter of the box being edited must run first.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Caldelio
{
    public partial class FormUC220 : Form
    {
        /// <summary>
        /// Keeps the text the box holds when it gets focus, so a rejected edit can be undone; each
        /// other box's Enter handler overwrites this same lastvalue field.
        /// </summary>
        private void Tb_ControllerSettings_SuperLongPushTime_Enter(object sender, EventArgs e)
        {
            //uložení pøedchozí hodnoty do promìnné lastvalue//
            //uložení pøedchozí hodnoty do promìnné lastvalue//
            lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
        }

        //poslání hodnoty do MODBUSu a TCP KOMu pøes enter.
        //poslání hodnoty do MODBUSu a TCP KOMu pøes enter.
        private void Tb_ControllerSettings_SuperLongPushTime_KeyDown(object sender, KeyEventArgs e)
        {  
            // Runs on every key press but acts only on Return. A number from 0 to 25.5 is stored
            // in tenths in the high byte of the word at index 43; anything else brings back the
            // last accepted text.
            ushort maskedValue;
            try
            {
                // Other keys fall through without touching the text, the lock or lastvalue.
                if (e.KeyCode == Keys.Return)  
                {
                    if (Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) <= 25.5 && Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) >= 0)
                    {
                        // Holds the lock on the form instance while the value is written and
                        // lastvalue is updated, so other code that locks on this form cannot run
                        // between these steps.
                        Monitor.Enter(this);
                        try
                        {
                        //jen postupná maska maximální mùžou bejt 255 a pronásobeno 10 = 2550 a to je maska 0xFF00.
                        //maska 0xFF00 = 1111111100000000
                        maskedValue = (UInt16)((Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) * 10)) << 8);
                        // The number is multiplied by 10, rounded to the nearest whole number
                        // (ties to even) by Convert.ToInt64 and shifted into bits 8 to 15. For
                        // example 12.3 gives 123, and 123 << 8 is 31488, or 0x7B00. The top value
                        // 25.5 gives 255 << 8 = 0xFF00, so within the checked range the result
                        // stays inside the 0xFF00 mask.
                        SetMaskValue(0xFF00, maskedValue, 43);
                        // Only a value that has just been written becomes the new fallback text.
                        lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
                        }
                        finally
                        {
                            // The finally releases the lock even when the conversion or
                            // SetMaskValue throws; the outer catch then shows the message and
                            // restores the old text.
                            Monitor.Exit(this);
                        }

                    }
                    else
                    {
                        // Reached for a number outside 0 to 25.5; the text shown gives the same
                        // range as the check above.
                        System.String message = "Only number (0 -> 25,5)";
                        System.String caption = "Super long push time";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);

                        // Puts back the text saved on Enter or at the last successful write, so
                        // the rejected number does not stay in the box.
                        Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
                    }

                }
            }

            catch (Exception)
            {
                // Reached when the text is not a number or a later step throws; the user sees the
                // same message and restore as for an out-of-range number.
                System.String message = "Only number (0 -> 25,5)";
                System.String caption = "Super long push time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);

                Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
            } 

        }

        /// <summary>
        /// Repeats the Return path whenever focus leaves the box, so a value typed without pressing
        /// Return is still checked and written; after a successful Return the same value is written
        /// a second time on leaving.
        /// </summary>
        private void Tb_ControllerSettings_SuperLongPushTime_Leave(object sender, EventArgs e)
        {
            ushort maskedValue;
            try
            {
                // Same 0 to 25.5 check as on Return.
                if (Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) <= 25.5 && Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) >= 0)
                {
                    Monitor.Enter(this);
                    //jen postupná maska maximální mùžou bejt 255 a pronásobeno 10 = 2550 a to je maska 0xFF00.
                    //maska 0xFF00 = 1111111100000000
                    maskedValue = (UInt16)((Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) * 10)) << 8);
                    // Index 43, mask 0xFF00 and the tenths-in-high-byte encoding match the KeyDown
                    // handler, so both paths write the same word for the same text.
                    SetMaskValue(0xFF00, maskedValue, 43);
                    lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
                    Monitor.Exit(this);

                }
                else 
                {
                    System.String message = "Only number (0 -> 25,5)";
                    System.String caption = "Super long push time";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);

                    // Leaving the box with an out-of-range number also resets its text to the last
                    // accepted value.
                    Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
                }

            }

            catch (Exception)
            {
                System.String message = "Only number (0 -> 25,5)";
                System.String caption = "Super long push time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);

                Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
            } 
        
        }

        /// <summary>
        /// Same role as the other Enter handlers: the P band text on focus becomes the fallback.
        /// </summary>
        private void Tb_ControllerSettings_Pband_Enter(object sender, EventArgs e)
        {
                //uložení pøedchozí hodnoty do promìnné lastvalue//
                lastvalue = Tb_ControllerSettings_Pband.Text;
        }

        /// <summary>
        /// On Return, accepts 0 to 6553.5 and stores it in tenths as a full 16-bit word at index
        /// 26.
        /// </summary>
        private void Tb_ControllerSettings_Pband_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)  
                    {

                        // The upper limit 6553.5 is 65535 / 10, the largest value whose tenths fit
                        // in an unsigned 16-bit word.
                        if (Convert.ToDouble(Tb_ControllerSettings_Pband.Text) <= 6553.5 && Convert.ToDouble(Tb_ControllerSettings_Pband.Text) >= 0)
                            {
                                // Takes the form lock for the write and the lastvalue update, as
                                // the other handlers do.
                                Monitor.Enter(this);
                                //jen postupná maska maximální mùžou bejt 65535 a pronásobeno 10 = 655350 a to je maska 0xFFFF.
                                //maska 0xFFFF = 1111111111111111
                                ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_Pband.Text) * 10);
                                // Convert.ToUInt16 rounds the tenths with ties to even: 100.25
                                // gives 1002.5 and then 1002, and 6553.5 gives 65535. The result
                                // sits in the shared field ushortvalue, which the other full-word
                                // handlers also fill while holding the lock.
                                SetMaskValue(0xFFFF, ushortvalue, 26);
                                lastvalue = Tb_ControllerSettings_Pband.Text;
                                Monitor.Exit(this);

                            }
                        else
                            {
                                System.String message = "Only number (0 -> 6553,5)";
                                System.String caption = "P band";
                                MessageBoxButtons buttons = MessageBoxButtons.OK;
                                DialogResult result;
                                result = MessageBox.Show(message, caption, buttons);

                                // Restores the P band text saved on Enter.
                                Tb_ControllerSettings_Pband.Text = lastvalue;
                            }

                    }
            }

            catch (Exception)
            {
                // Parse failures get the same message and restore as an out-of-range number.
                System.String message = "Only number (0 -> 6553,5)";
                System.String caption = "P band";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_Pband.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave counterpart of the P band Return handler, with the same limits, scaling and index
        /// 26.
        /// </summary>
        private void Tb_ControllerSettings_Pband_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_Pband.Text) <= 6553.5 && Convert.ToDouble(Tb_ControllerSettings_Pband.Text) >= 0)
                {
                    Monitor.Enter(this);
                    //jen postupná maska maximální mùžou bejt 65535 a pronásobeno 10 = 655350 a to je maska 0xFFFF.
                    //maska 0xFFFF = 1111111111111111
                    ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_Pband.Text) * 10);
                    // Same full-word write as on Return, so leaving after Return sends the value
                    // again.
                    SetMaskValue(0xFFFF, ushortvalue, 26);
                    lastvalue = Tb_ControllerSettings_Pband.Text;
                    Monitor.Exit(this);

                }
                else
                {
                    System.String message = "Only number (0 -> 6553,5)";
                    System.String caption = "P band";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);

                    Tb_ControllerSettings_Pband.Text = lastvalue;
                }
            }

            catch (Exception)
            {
                System.String message = "Only number (0 -> 6553,5)";
                System.String caption = "P band";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_Pband.Text = lastvalue;
            }
        }

        private void Tb_ControllerSettings_Iconst_Enter(object sender, EventArgs e)
        {
            //uložení pøedchozí hodnoty do promìnné lastvalue//
            lastvalue = Tb_ControllerSettings_Iconst.Text;
        }

        /// <summary>
        /// On Return, accepts 0 to 65535 and writes it unscaled as a full word at index 27.
        /// </summary>
        private void Tb_ControllerSettings_Iconst_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The limits are checked on the parsed double. So 65535.4 is rejected even
                    // though it would round to 65535, while 65534.6 passes and rounds up to 65535.
                    if (Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535 && Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) >= 0)
                    {
                        Monitor.Enter(this);
                        //jen postupná maska maximální mùžou bejt 65535 a 65535 a to je maska 0xFFFF.
                        //maska 0xFFFF = 1111111111111111
                        ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_Iconst.Text));
                        // Convert.ToUInt16 rounds any fraction with ties to even, so 12.5 is sent
                        // as 12 and 13.5 as 14.
                        SetMaskValue(0xFFFF, ushortvalue, 27);
                        lastvalue = Tb_ControllerSettings_Iconst.Text;
                        Monitor.Exit(this);

                    }
                    else
                    {
                        System.String message = "Only number (0 -> 65535)";
                        System.String caption = "I const";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);

                        Tb_ControllerSettings_Iconst.Text = lastvalue;
                    }

                }
            }

            catch (Exception)
            {
                System.String message = "Only number (0 -> 65535)";
                System.String caption = "I const";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_Iconst.Text = lastvalue;
            }

        }

        private void Tb_ControllerSettings_Iconst_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535 && Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) >= 0)
                {
                    Monitor.Enter(this);
                    //jen postupná maska maximální mùžou bejt 65535 a 65535 a to je maska 0xFFFF.
                    //maska 0xFFFF = 1111111111111111
                    ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_Iconst.Text));
                    // Same unscaled full-word write as on Return.
                    SetMaskValue(0xFFFF, ushortvalue, 27);
                    lastvalue = Tb_ControllerSettings_Iconst.Text;
                    Monitor.Exit(this);

                }
                else
                {
                    System.String message = "Only number (0 -> 65535)";
                    System.String caption = "I const";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);

                    Tb_ControllerSettings_Iconst.Text = lastvalue;
                }
            }

            catch (Exception)
            {
                System.String message = "Only number (0 -> 65535)";
                System.String caption = "I const";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_Iconst.Text = lastvalue;
            }
        
        }

        /// <summary>
        /// The time sched step text on focus is the fallback if the next entry is rejected.
        /// </summary>
        private void Tb_ControllerSettings_TimeSchedStep_Enter(object sender, EventArgs e)
        {
            //uložení pøedchozí hodnoty do promìnné lastvalue//
            lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
        }

        /// <summary>
        /// On Return, accepts 0 to 255 and stores it unscaled in the high byte of the word at index
        /// 38.
        /// </summary>
        private void Tb_ControllerSettings_TimeSchedStep_KeyDown(object sender, KeyEventArgs e)
        {
            ushort maskedValue;
            try
            {
                if (e.KeyCode == Keys.Return)  
                {
                    if (Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) <= 255 && Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) >= 0)
                    {
                        Monitor.Enter(this);
                        //jen postupná maska maximální mùžou bejt 255 = 255 a to je maska 0xFF00.
                        //maska 0xFF00 = 1111111100000000
                        maskedValue = (UInt16)((Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text))) << 8);
                        // Convert.ToInt64 rounds before the shift, so 10 gives 10 << 8 = 2560
                        // (0x0A00) and 254.5 gives 254. The low byte of the same index 38 is
                        // written by the temperature step handlers with mask 0xFF.
                        SetMaskValue(0xFF00, maskedValue, 38);
                        lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
                        Monitor.Exit(this);

                    }
                    else
                    {
                        System.String message = "Only number (0 -> 255)";
                        System.String caption = "Time sched. step";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);

                        Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
                    }

                }
            }

            catch (Exception)
            {
                System.String message = "Only number (0 -> 255)";
                System.String caption = "Time sched. step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);

                Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
            } 
        }

        /// <summary>
        /// Leave counterpart with the same range, high-byte encoding and index 38.
        /// </summary>
        private void Tb_ControllerSettings_TimeSchedStep_Leave(object sender, EventArgs e)
        {
            ushort maskedValue;
            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) <= 255 && Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) >= 0)
                {
                    Monitor.Enter(this);
                    //jen postupná maska maximální mùžou bejt 255 = 255 a to je maska 0xFF00.
                    //maska 0xFF00 = 1111111100000000
                    maskedValue = (UInt16)((Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text))) << 8);
                    // Only bits 8 to 15 of index 38 are covered by this mask; the temperature step
                    // uses bits 0 to 7.
                    SetMaskValue(0xFF00, maskedValue, 38);
                    lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
                    Monitor.Exit(this);

                }
                else 
                {
                    System.String message = "Only number (0 -> 255)";
                    System.String caption = "Time sched. step";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);

                    Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
                }

            }

            catch (Exception)
            {
                System.String message = "Only number (0 -> 255)";
                System.String caption = "Time sched. step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);

                Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
            } 
        }

        /// <summary>
        /// The edit return time text on focus becomes the fallback.
        /// </summary>
        private void Tb_ControllerSettings_EditReturnTime_Enter(object sender, EventArgs e)
        {
            //uložení pøedchozí hodnoty do promìnné lastvalue//
            lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
        }

        /// <summary>
        /// On Return, accepts 0 to 255 and writes it in the high byte of the word at index 41.
        /// </summary>
        private void Tb_ControllerSettings_EditReturnTime_KeyDown(object sender, KeyEventArgs e)
        {
            ushort maskedValue;
            try
            {
                if (e.KeyCode == Keys.Return)  
                {
                    // Any value below 0.5 rounds to 0 when converted. Example: 0.3 gives 0 << 8
                    // = 0.
                    if (Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) <= 255 && Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) >= 0)
                    {
                        Monitor.Enter(this);
                        //jen postupná maska maximální mùžou bejt 255 = 255 a to je maska 0xFF00.
                        //maska 0xFF00 = 1111111100000000
                        maskedValue = (UInt16)((Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text))) << 8);
                        // The largest accepted value, 255, gives 255 << 8 = 65280, which is
                        // exactly 0xFF00, so the cast to UInt16 does not cut any bits off here.
                        SetMaskValue(0xFF00, maskedValue, 41);
                        lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
                        Monitor.Exit(this);

                    }
                    else
                    {
                        System.String message = "Only number (0 -> 255)";
                        System.String caption = "Edit return time";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);

                        Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
                    }

                }
            }

            catch (Exception)
            {
                System.String message = "Only number (0 -> 255)";
                System.String caption = "Edit return time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);

                Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
            } 

        }

        /// <summary>
        /// Leave counterpart with the same checks and index 41.
        /// </summary>
        private void Tb_ControllerSettings_EditReturnTime_Leave(object sender, EventArgs e)
        {
            ushort maskedValue;
            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) <= 255 && Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) >= 0)
                {
                    Monitor.Enter(this);
                    //jen postupná maska maximální mùžou bejt 255 = 255 a to je maska 0xFF00.
                    //maska 0xFF00 = 1111111100000000
                    maskedValue = (UInt16)((Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text))) << 8);
                    // Same high-byte write as on Return, with mask 0xFF00.
                    SetMaskValue(0xFF00, maskedValue, 41);
                    lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
                    Monitor.Exit(this);

                }
                else 
                {
                    System.String message = "Only number (0 -> 255)";
                    System.String caption = "Edit return time";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);

                    Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
                }

            }

            catch (Exception)
            {
                System.String message = "Only number (0 -> 255)";
                System.String caption = "Edit return time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);

                Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
            } 

        }

        /// <summary>
        /// The temperature step text on focus becomes the fallback.
        /// </summary>
        private void Tb_ControllerSettings_TempStep_Enter(object sender, EventArgs e)
        {
            //uložení pøedchozí hodnoty do promìnné lastvalue//
            lastvalue = Tb_ControllerSettings_TempStep.Text;
        }

        /// <summary>
        /// On Return, accepts 0 to 2.55 and stores it in hundredths in the low byte of the word at
        /// index 38, beside the time sched step in the high byte.
        /// </summary>
        private void Tb_ControllerSettings_TempStep_KeyDown(object sender, KeyEventArgs e)
        {
            ushort maskedValue;
            try
            {
                if (e.KeyCode == Keys.Return)  
                {
                    // The limit 2.55 is 255 / 100, the most that hundredths can reach in one byte.
                    if (Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) <= 2.55 && Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) >= 0)
                    {
                        Monitor.Enter(this);
                        //jen postupná maska maximální mùžou bejt 255 = 255 a to je maska 0xFF.
                        //maska 0xFF = 11111111
                        maskedValue = (UInt16)((Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) * 100)));
                        // Multiplying by 100 and rounding with Convert.ToInt64 turns 1.25 into 125
                        // (0x7D). Rounding matters because 2.55 * 100 evaluates in double to just
                        // under 255 and still comes out as 255. No shift is applied, so the value
                        // lies in bits 0 to 7, which the mask 0xFF covers.
                        SetMaskValue(0xFF, maskedValue, 38);
                        lastvalue = Tb_ControllerSettings_TempStep.Text;
                        Monitor.Exit(this);

                    }
                    else
                    {
                        System.String message = "Only number (0 -> 2,55)";
                        System.String caption = "Temperature step";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);

                        Tb_ControllerSettings_TempStep.Text = lastvalue;
                    }

                }
            }

            catch (Exception)
            {
                System.String message = "Only number (0 -> 2,55)";
                System.String caption = "Temperature step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);

                Tb_ControllerSettings_TempStep.Text = lastvalue;
            } 
        }

        /// <summary>
        /// Leave counterpart with the same range, scaling and index 38.
        /// </summary>
        private void Tb_ControllerSettings_TempStep_Leave(object sender, EventArgs e)
        {
            ushort maskedValue;
            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) <= 2.55 && Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) >= 0)
                {
                    Monitor.Enter(this);
                    //jen postupná maska maximální mùžou bejt 255 = 255 a to je maska 0xFF.
                    //maska 0xFF = 11111111
                    maskedValue = (UInt16)((Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) * 100)));
                    // Same low-byte write as on Return, so the high byte of index 38 lies outside
                    // this mask.
                    SetMaskValue(0xFF, maskedValue, 38);
                    lastvalue = Tb_ControllerSettings_TempStep.Text;
                    Monitor.Exit(this);

                }
                else
                {
                    System.String message = "Only number (0 -> 2,55)";
                    System.String caption = "Temperature step";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);

                    Tb_ControllerSettings_TempStep.Text = lastvalue;
                }

            }

            catch (Exception)
            {
                System.String message = "Only number (0 -> 2,55)";
                System.String caption = "Temperature step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);

                Tb_ControllerSettings_TempStep.Text = lastvalue;
            } 
        }

        /// <summary>
        /// The sensor correction text on focus becomes the fallback.
        /// </summary>
        private void Tb_ControllerSettings_TempSensCorr_Enter(object sender, EventArgs e)
        {
            //uložení pøedchozí hodnoty do promìnné lastvalue//
            lastvalue = Tb_ControllerSettings_TempSensCorr.Text;
        }

        /// <summary>
        /// On Return, accepts -199.99 to 199.99 and sends it in signed hundredths as a short to
        /// index 36, through SetValue instead of SetMaskValue.
        /// </summary>
        private void Tb_ControllerSettings_TempSensCorr_KeyDown(object sender, KeyEventArgs e)
        {
           try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The XOR is true exactly when the value is from -199.99 and at most
                    // 199.99. Values below -199.99 make both sides true, and values above
                    // 199.99 make both sides false, so both are rejected.
                    if (Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) <= 199.99 ^ Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        // Convert.ToInt16 rounds the hundredths, so -12.34 becomes -1234. The
                        // accepted range gives at most ±19999, inside the Int16 range of -32768 to
                        // 32767.
                        shortvalue = Convert.ToInt16(Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) * 100);
                        // The value travels in the shared field shortvalue while the lock is held,
                        // and no mask is passed on this path.
                        SetValue(shortvalue, 36);
                        lastvalue = Tb_ControllerSettings_TempSensCorr.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        System.String message = "Only number (-199,99 -> +199,99)";
                        System.String caption = "Temp sensor corr.";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);

                        Tb_ControllerSettings_TempSensCorr.Text = lastvalue;
                    }
                }
            }

            catch (Exception)
            {
                System.String message = "Only number (-199,99 -> +199,99)";
                System.String caption = "Temp sensor corr.";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_TempSensCorr.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave counterpart of the sensor correction Return handler, with index 36.
        /// </summary>
        private void Tb_ControllerSettings_TempSensCorr_Leave(object sender, EventArgs e)
        {
            try
            {
                // Uses the same XOR range test as the Return handler. So -199.99 itself passes
                // (-199.99 < -199.99 is false), and 200 fails because both comparisons are false.
                if (Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) <= 199.99 ^ Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    // Same signed-hundredths conversion as on Return.
                    shortvalue = Convert.ToInt16(Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) * 100);
                    SetValue(shortvalue, 36);
                    lastvalue = Tb_ControllerSettings_TempSensCorr.Text;
                    Monitor.Exit(this);

                }
                else
                {
                    System.String message = "Only number (-199,99 -> +199,99)";
                    System.String caption = "Temp sensor corr.";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);

                    Tb_ControllerSettings_TempSensCorr.Text = lastvalue;
                }
            }

            catch (Exception)
            {
                System.String message = "Only number (-199,99 -> +199,99)";
                System.String caption = "Temp sensor corr.";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);

                Tb_ControllerSettings_TempSensCorr.Text = lastvalue;
            }
        }

        /// <summary>
        /// The change over period text on focus becomes the fallback.
        /// </summary>
        private void Tb_ControllerSettings_ChangeOverPeriod_Enter(object sender, EventArgs e)
        {
            //uložení pøedchozí hodnoty do promìnné lastvalue//
            lastvalue = Tb_ControllerSettings_ChangeOverPeriod.Text;
        }

        /// <summary>
        /// On Return, accepts 1 to 255, a lower limit of 1 instead of 0, and writes it in the high
        /// byte of the word at index 42.
        /// </summary>
        private void Tb_ControllerSettings_ChangeOverPeriod_KeyDown(object sender, KeyEventArgs e)
        {
            ushort maskedValue;
            try
            {
                if (e.KeyCode == Keys.Return)  
                {
                    // The check runs on the unrounded number, so 0.9 is rejected even though it
                    // would round to 1, and 1.4 is accepted and sent as 1.
                    if (Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text) <= 255 && Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text) >= 1)
                    {
                        Monitor.Enter(this);
                        //jen postupná maska maximální mùžou bejt 255 = 255 a to je maska 0xFF00.
                        //maska 0xFF00 = 1111111100000000
                        maskedValue = (UInt16)((Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text))) << 8);
                        // 1 gives 1 << 8 = 256, and 255 gives 0xFF00.
                        SetMaskValue(0xFF00, maskedValue, 42);
                        lastvalue = Tb_ControllerSettings_ChangeOverPeriod.Text;
                        Monitor.Exit(this);
                    
                    }
                    else
                    {
                        System.String message = "Only number (1 -> 255)";
                        System.String caption = "Change over period";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);

                        Tb_ControllerSettings_ChangeOverPeriod.Text = lastvalue;
                    }

                }
            }

            catch (Exception)
            {
                System.String message = "Only number (1 -> 255)";
                System.String caption = "Change over period";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);

                Tb_ControllerSettings_ChangeOverPeriod.Text = lastvalue;
            } 
        }

        /// <summary>
        /// Leave counterpart with the range 1 to 255 and index 42.
        /// </summary>
        private void Tb_ControllerSettings_ChangeOverPeriod_Leave(object sender, EventArgs e)
        {
            ushort maskedValue;
            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text) <= 255 && Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text) >= 1)
                {
                    Monitor.Enter(this);
                    //jen postupná maska maximální mùžou bejt 255 = 255 a to je maska 0xFF00.
                    //maska 0xFF00 = 1111111100000000
                    maskedValue = (UInt16)((Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text))) << 8);
                    // Same high-byte write as on Return.
                    SetMaskValue(0xFF00, maskedValue, 42);
                    lastvalue = Tb_ControllerSettings_ChangeOverPeriod.Text;
                    Monitor.Exit(this);

                }
                else
                {
                    System.String message = "Only number (1 -> 255)";
                    System.String caption = "Change over period";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);

                    Tb_ControllerSettings_ChangeOverPeriod.Text = lastvalue;
                }

            }

            catch (Exception)
            {
                System.String message = "Only number (1 -> 255)";
                System.String caption = "Change over period";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);

                Tb_ControllerSettings_ChangeOverPeriod.Text = lastvalue;
            } 
        }

        /// <summary>
        /// The temperature correction text on focus becomes the fallback.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_Enter(object sender, EventArgs e)
        {
            //uložení pøedchozí hodnoty do promìnné lastvalue//
            lastvalue = Tb_Temperature_SetTempCorrection.Text;
        }

        /// <summary>
        /// On Return, accepts a number between the limits held in valueminreltempcorr and
        /// valuemaxreltempcorr and writes it in signed hundredths as a full word at index 11.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    
                    if (Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text)  <= Convert.ToDouble(valuemaxreltempcorr) ^ Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) < Convert.ToDouble(valueminreltempcorr))
                    {
                        Monitor.Enter(this);
                        // The value is stored as signed hundredths. Example: 1.5 becomes 150.
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) * 100));
                        // unchecked keeps the two's-complement bits when a negative short becomes
                        // a ushort: -1.5 gives -150, which is sent as 65386 (0xFF6A).
                        SetMaskValue(0xFFFF, ushortvalue, 11);
                        lastvalue = Tb_Temperature_SetTempCorrection.Text;
                        Monitor.Exit(this);
                    }
                    else 
                    {
                        // The range text is built from the current limit fields, so it follows any
                        // change to them.
                        System.String message = "Only number (" + valueminreltempcorr  + " ->" + valuemaxreltempcorr +")";
                        System.String caption = "Value out of range";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        
                        Tb_Temperature_SetTempCorrection.Text = lastvalue;
                    }
                }
            }
            
            catch (Exception)
            {
                System.String message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                System.String caption = "Value out of range";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);

                Tb_Temperature_SetTempCorrection.Text = lastvalue;
            }
            
        }

        /// <summary>
        /// Leave counterpart of the temperature correction Return handler, with the same limits,
        /// encoding and index 11.
        /// </summary>
        private void Tb_Temperature_SetTempCorrection_Leave(object sender, EventArgs e)
        {
            
            try
            {
                // The limit fields are read when focus leaves, so the limits in force at that
                // moment apply.
                if (Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) <= Convert.ToDouble(valuemaxreltempcorr) ^ Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) < Convert.ToDouble(valueminreltempcorr))
                {
                    Monitor.Enter(this);
                    //jen postupná maska maximální mùžou bejt 655350 a podle to je maska 0xFFFF.
                    //maska 0xFFFF = 1111111111111111
                    ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) * 100));
                    // Sends the same two's-complement word as on Return; for example -0.25 gives
                    // -25 and then 65511.
                    SetMaskValue(0xFFFF, ushortvalue, 11);
                    lastvalue = Tb_Temperature_SetTempCorrection.Text;
                    Monitor.Exit(this);

                }
                else
                {
                    System.String message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                    System.String caption = "Value out of range";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);

                    Tb_Temperature_SetTempCorrection.Text = lastvalue;
                }

            }

            catch (Exception)
            {
                System.String message = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                System.String caption = "Value out of range";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);

                Tb_Temperature_SetTempCorrection.Text = lastvalue;
            }
            
        }

        /// <summary>
        /// The day heating temperature text on focus becomes the fallback.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_Enter(object sender, EventArgs e)
        {
            //uložení pøedchozí hodnoty do promìnné lastvalue//
            lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
        }

        /// <summary>
        /// On Return, accepts -199.99 to 199.99 and writes it in signed hundredths as a full word
        /// at index 14, with the same unchecked conversion as the temperature correction.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The XOR accepts values from -199.99 and at most 199.99, the same as for
                    // the sensor correction.
                    if (Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) < -199.99)
                    {
                        // Takes the form lock for the write and the lastvalue update.
                        Monitor.Enter(this);
                        //jen postupná maska maximální mùžou bejt 655350 a podle to je maska 0xFFFF.
                        //maska 0xFFFF = 1111111111111111
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) * 100));
                        // 21.5 is sent as 2150 (0x0866), and -5 as -500, which the unchecked cast
                        // turns into 65036 (0xFE0C).
                        SetMaskValue(0xFFFF, ushortvalue, 14);
                        lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        System.String message = "Only number (-199,99 -> +199,99)";
                        System.String caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        // Restores the text saved on Enter, as the other handlers do.
                        Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
                    }
                }
            }
            
            catch (Exception)
            {
                System.String message = "Only number (-199,99 -> +199,99)";
                System.String caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                // A parse failure restores the saved text in the same way as an out-of-range
                // number.
                Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
            }
            
        }


    }
}
