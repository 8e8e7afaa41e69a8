/*
 * Event handlers that turn checkbox, radio button, combo box, text box and menu actions on this
 * form into masked writes through SetMaskValue, each aimed at a fixed number (2, 9, 10, 25, 28,
 * 30, 31, 37, 42, 137, 138 or 139). Every checkbox, radio and combo handler here acts only while
 * allowwrite is true, and picks a bit by its mask, writing either 0 or the mask itself. The
 * numeric boxes share one cycle: Enter stores the current text in the shared lastvalue field,
 * Return or Leave parses and range-checks it, and a valid value is rounded, scaled or shifted into
 * its byte or word and becomes the new lastvalue, while a bad one shows a message box and puts
 * lastvalue back into the box. The reset path stops ReadingTimer, sets a bit, polls a status word
 * up to three times for bit 13 and restarts the timer on every exit. SetValue writes one value
 * only after a fresh read shows no communication-quality flag.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Threading;


using ESG.RcWare.SCADA.Runtime.Shared.Data;

using System.Globalization;



namespace Caldelio
{
    public partial class FormFC015 : Form
    {
        #region Inputs
        /// <summary>
        /// DI1 normal-state selector: bit 10 (1024) under 25 becomes 0 for "Normally close" and
        /// 1024 for "Normally open". Any other text, including an empty selection, writes nothing.
        /// </summary>
        private void Cb_Inputs_DI1_NormalState_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nothing is sent while allowwrite is false, so changing the selection then leaves the
            // device untouched.
            if (allowwrite)
            {
                if (Cb_Inputs_DI1_NormalState.Text == "Normally close")
                {
                    this.SetMaskValue(1024, 0, 25);
                }

                if (Cb_Inputs_DI1_NormalState.Text == "Normally open")
                {
                    this.SetMaskValue(1024, 1024, 25);
                }
            }
        }

        /// <summary>
        /// DI2 counterpart of the DI1 handler, using bit 11 (2048) under 25 with the same two
        /// texts.
        /// </summary>
        private void Cb_Inputs_DI2_NormalState_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_Inputs_DI2_NormalState.Text == "Normally close")
                {
                    this.SetMaskValue(2048, 0, 25);
                }

                if (Cb_Inputs_DI2_NormalState.Text == "Normally open")
                {
                    this.SetMaskValue(2048, 2048, 25);
                }
            }
        }
        #endregion

        #region Outputs
        /// <summary>
        /// Acts on the state of Chb_Outputs_ManualOverVAV. When checked it sets bit 0 under 9,
        /// forces the VAV value box to "100" and writes that value into the high byte of 9. When
        /// unchecked it clears only bit 0 and leaves the high byte as it was.
        /// </summary>
        private void Chb_Outputs_ManualOverFan_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_Outputs_ManualOverVAV.Checked == true)
                {
                    this.SetMaskValue(1, 1, 9);
                    Cb_Outputs_ManualOverVAV_Value.Text = "100";
                    // The lock on the form instance covers both the write and the lastvalue
                    // update, so other code that locks on this form sees them together.
                    Monitor.Enter(this);
                    // "100" parses to 100, and 100 << 8 = 25600 (0x6400). Under mask 0xFF00 this
                    // lands in the high byte of 9, next to the flag bits kept in its low byte.
                    ushort manualovervalue = (ushort)(Convert.ToInt64(Convert.ToDouble(Cb_Outputs_ManualOverVAV_Value.Text)) << 8);
                    this.SetMaskValue(0xFF00, manualovervalue, 9);
                    // Keeps lastvalue equal to the forced text, so a later rejected edit of the
                    // VAV box reverts to "100".
                    lastvalue = Cb_Outputs_ManualOverVAV_Value.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    this.SetMaskValue(1, 0, 9);
                }
            }
        }

        /// <summary>
        /// Heat override: bit 1 (2) under 9 is the flag, and the value goes unshifted into the low
        /// byte of 10.
        /// </summary>
        private void Chb_Outputs_ManualOverHeat_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_Outputs_ManualOverHeat.Checked == true)
                {
                    this.SetMaskValue(2, 2, 9);
                    Cb_Outputs_ManualOverHeat_Value.Text = "100";
                    Monitor.Enter(this);
                    // 100 fits mask 0xFF as is, so the heat value takes the low byte of 10 and
                    // leaves the cool value in its high byte alone.
                    ushort manualovervalue = (ushort)Convert.ToInt64(Convert.ToDouble(Cb_Outputs_ManualOverHeat_Value.Text));
                    this.SetMaskValue(0xFF, manualovervalue, 10);
                    lastvalue = Cb_Outputs_ManualOverHeat_Value.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    this.SetMaskValue(2, 0, 9);
                }
            }
        }

        /// <summary>
        /// Cool override: bit 2 (4) under 9 is the flag, and the value goes into the high byte of
        /// 10, which it shares with the heat value.
        /// </summary>
        private void Chb_Outputs_ManualOverCool_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_Outputs_ManualOverCool.Checked == true)
                {
                    this.SetMaskValue(4, 4, 9);
                    Cb_Outputs_ManualOverCool_Value.Text = "100";
                    Monitor.Enter(this);
                    // 100 << 8 = 0x6400. Mask 0xFF00 keeps the heat value in the low byte of 10
                    // unchanged.
                    ushort manualovervalue = (ushort)(Convert.ToInt64(Convert.ToDouble(Cb_Outputs_ManualOverCool_Value.Text)) << 8);
                    this.SetMaskValue(0xFF00, manualovervalue, 10);
                    lastvalue = Cb_Outputs_ManualOverCool_Value.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    this.SetMaskValue(4, 0, 9);
                }
            }
        }

        #endregion

        #region Manual Over Value

        /// <summary>
        /// Captures the text on entry as the restore point for a rejected edit. lastvalue is one
        /// field shared by every box in this file, so it holds only the value of the box entered or
        /// committed most recently.
        /// </summary>
        private void Cb_Outputs_ManualOverHeat_Value_Enter(object sender, EventArgs e)
        {
            lastvalue = Cb_Outputs_ManualOverHeat_Value.Text;
        }

        /// <summary>
        /// Commits the heat value to the low byte of 10 when Return is pressed. Other keys do
        /// nothing.
        /// </summary>
        private void Cb_Outputs_ManualOverHeat_Value_KeyDown(object sender, KeyEventArgs e)
        {
            ushort manualovervalue;
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The XOR is true only for -0.1 < x <= 100. For example, 50 gives true^false =
                    // true, -5 gives true^true = false, and 150 gives false^false = false. The
                    // text is parsed in the current culture with no comma replacement.
                    if ((Convert.ToDouble(Cb_Outputs_ManualOverHeat_Value.Text) <= 100) ^ (Convert.ToDouble(Cb_Outputs_ManualOverHeat_Value.Text) <= -0.1))
                    {
                        Monitor.Enter(this);
                        // Convert.ToInt64 rounds to the nearest integer, with ties going to even:
                        // 42.5 gives 42, 43.5 gives 44, 99.7 gives 100, and -0.05 gives 0. So
                        // every accepted value ends up between 0 and 100.
                        manualovervalue = (ushort)Convert.ToInt64(Convert.ToDouble(Cb_Outputs_ManualOverHeat_Value.Text));
                        this.SetMaskValue(0xFF, manualovervalue, 10);
                        lastvalue = Cb_Outputs_ManualOverHeat_Value.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string messageBoxText = "Only number (0 -> 100)";
                        string caption = "Only number (0 -> 100)";
                        MessageBoxButtons button = MessageBoxButtons.OK;

                        DialogResult result = MessageBox.Show(messageBoxText, caption, button);
                        // Restores the text captured on Enter or the last accepted value.
                        Cb_Outputs_ManualOverHeat_Value.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Reached when the text cannot be parsed as a double in the current culture, for
                // example when it is empty or contains letters. The user gets the same message and
                // revert as for an out-of-range value.
                string messageBoxText = "Only number (0 -> 100)";
                string caption = "Only number (0 -> 100)";
                MessageBoxButtons button = MessageBoxButtons.OK;

                DialogResult result = MessageBox.Show(messageBoxText, caption, button);
                Cb_Outputs_ManualOverHeat_Value.Text = lastvalue;
            }
        }

        /// <summary>
        /// Runs the same check and write as the Return path, but without a key test, so moving
        /// focus away also commits. A value already committed with Return is written again here.
        /// </summary>
        private void Cb_Outputs_ManualOverHeat_Value_Leave(object sender, EventArgs e)
        {
            ushort manualovervalue;
            try
            {
                if ((Convert.ToDouble(Cb_Outputs_ManualOverHeat_Value.Text) <= 100) ^ (Convert.ToDouble(Cb_Outputs_ManualOverHeat_Value.Text) <= -0.1))
                {
                    Monitor.Enter(this);
                    manualovervalue = (ushort)Convert.ToInt64(Convert.ToDouble(Cb_Outputs_ManualOverHeat_Value.Text));
                    this.SetMaskValue(0xFF, manualovervalue, 10);
                    lastvalue = Cb_Outputs_ManualOverHeat_Value.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string messageBoxText = "Only number (0 -> 100)";
                    string caption = "Only number (0 -> 100)";
                    MessageBoxButtons button = MessageBoxButtons.OK;

                    DialogResult result = MessageBox.Show(messageBoxText, caption, button);
                    Cb_Outputs_ManualOverHeat_Value.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string messageBoxText = "Only number (0 -> 100)";
                string caption = "Only number (0 -> 100)";
                MessageBoxButtons button = MessageBoxButtons.OK;

                DialogResult result = MessageBox.Show(messageBoxText, caption, button);
                Cb_Outputs_ManualOverHeat_Value.Text = lastvalue;
            }
        }

        /// <summary>
        /// Captures the cool value text as the restore point.
        /// </summary>
        private void Cb_Outputs_ManualOverCool_Value_Enter(object sender, EventArgs e)
        {
            lastvalue = Cb_Outputs_ManualOverCool_Value.Text;
        }

        /// <summary>
        /// Commits the cool value to the high byte of 10 when Return is pressed, with the same
        /// range test and rounding as the heat box.
        /// </summary>
        private void Cb_Outputs_ManualOverCool_Value_KeyDown(object sender, KeyEventArgs e)
        {
            ushort manualovervalue;
            try
            {

                if (e.KeyCode == Keys.Return)
                {
                    if ((Convert.ToDouble(Cb_Outputs_ManualOverCool_Value.Text) <= 100) ^ (Convert.ToDouble(Cb_Outputs_ManualOverCool_Value.Text) <= -0.1))
                    {
                        Monitor.Enter(this);
                        // Example: 60 << 8 = 15360 (0x3C00). Mask 0xFF00 leaves the heat value in
                        // the low byte untouched.
                        manualovervalue = (ushort)(Convert.ToInt64(Convert.ToDouble(Cb_Outputs_ManualOverCool_Value.Text)) << 8);
                        this.SetMaskValue(0xFF00, manualovervalue, 10);
                        lastvalue = Cb_Outputs_ManualOverCool_Value.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string messageBoxText = "Only number (0 -> 100)";
                        string caption = "Only number (0 -> 100)";
                        MessageBoxButtons button = MessageBoxButtons.OK;

                        DialogResult result = MessageBox.Show(messageBoxText, caption, button);
                        Cb_Outputs_ManualOverCool_Value.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string messageBoxText = "Only number (0 -> 100)";
                string caption = "Only number (0 -> 100)";
                MessageBoxButtons button = MessageBoxButtons.OK;

                DialogResult result = MessageBox.Show(messageBoxText, caption, button);
                Cb_Outputs_ManualOverCool_Value.Text = lastvalue;
            }
        }

        /// <summary>
        /// Focus-loss commit of the cool value, identical to the Return path apart from the key
        /// test.
        /// </summary>
        private void Cb_Outputs_ManualOverCool_Value_Leave(object sender, EventArgs e)
        {
            ushort manualovervalue;
            try
            {
                if ((Convert.ToDouble(Cb_Outputs_ManualOverCool_Value.Text) <= 100) ^ (Convert.ToDouble(Cb_Outputs_ManualOverCool_Value.Text) <= -0.1))
                {
                    Monitor.Enter(this);
                    manualovervalue = (ushort)(Convert.ToInt64(Convert.ToDouble(Cb_Outputs_ManualOverCool_Value.Text)) << 8);
                    this.SetMaskValue(0xFF00, manualovervalue, 10);
                    lastvalue = Cb_Outputs_ManualOverCool_Value.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string messageBoxText = "Only number (0 -> 100)";
                    string caption = "Only number (0 -> 100)";
                    MessageBoxButtons button = MessageBoxButtons.OK;

                    DialogResult result = MessageBox.Show(messageBoxText, caption, button);
                    Cb_Outputs_ManualOverCool_Value.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string messageBoxText = "Only number (0 -> 100)";
                string caption = "Only number (0 -> 100)";
                MessageBoxButtons button = MessageBoxButtons.OK;

                DialogResult result = MessageBox.Show(messageBoxText, caption, button);
                Cb_Outputs_ManualOverCool_Value.Text = lastvalue;
            }
        }



        #endregion

        #region Controller Type
        /// <summary>
        /// When 2-pipe is checked, bit 7 (128) under 28 is cleared. When it is unchecked, the bit
        /// is set. The handler also runs when this button loses its check because another radio
        /// button in its group was chosen, and that is how the bit gets set.
        /// </summary>
        private void Rb_ControllerType_FancoilType_2pipe_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_ControllerType_FancoilType_2pipe.Checked == true)
                {
                    this.SetMaskValue(128, 0, 28);
                }
                else
                {
                    this.SetMaskValue(128, 128, 28);
                }
            }
        }

        /// <summary>
        /// Switches bit 5 (32) under 9, the same number that holds the manual-override flags and
        /// the VAV value.
        /// </summary>
        private void ChbOutputsManualSWCO_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (ChbOutputsManualSWCO.Checked == true)
                {
                    this.SetMaskValue(32, 32, 9);
                }
                else
                {
                    this.SetMaskValue(32, 0, 9);
                }
            }
        }
        #endregion

        #region Latch
        /// <summary>
        /// Writes 0 and then 1 to bit 0 under 31. This order produces a 0→1 edge and leaves the bit
        /// set. Swapping the two calls would leave it cleared.
        /// </summary>
        private void Bt_Digital_LatchDI1Clear_Click(object sender, EventArgs e)
        {
            this.SetMaskValue(1, 0, 31);
            this.SetMaskValue(1, 1, 31);
        }

        /// <summary>
        /// Bit 0 under 31 acts as the latch switch and bit 0 under 30 as its level: "Log(1)" sets
        /// both, and "Log(0)" sets 31 and clears 30. "Disabled" clears only 31 and leaves 30 at its
        /// previous value.
        /// </summary>
        private void Cb_Digital_LatchStateDI1Enabled_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_Digital_LatchStateDI1Enabled.Text == "Disabled")
                {
                    this.SetMaskValue(1, 0, 31);
                }

                if (Cb_Digital_LatchStateDI1Enabled.Text == "Log(1)")
                {
                    this.SetMaskValue(1, 1, 31);
                    this.SetMaskValue(1, 1, 30);
                }

                if (Cb_Digital_LatchStateDI1Enabled.Text == "Log(0)")
                {
                    // The same bit 0 written with hex literals: 31 is switched on and 30 gets 0.
                    this.SetMaskValue(0x0001, 0x0001, 31);
                    this.SetMaskValue(0x0001, 0x0000, 30);
                }
            }
        }

        /// <summary>
        /// DI2 counterpart, using bit 1 (2) under 31 and 30 with the same three texts.
        /// </summary>
        private void Cb_Digital_LatchStateDI2Enabled_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_Digital_LatchStateDI2Enabled.Text == "Disabled")
                {
                    this.SetMaskValue(2, 0, 31);
                }

                if (Cb_Digital_LatchStateDI2Enabled.Text == "Log(1)")
                {
                    this.SetMaskValue(2, 2, 31);
                    this.SetMaskValue(2, 2, 30);
                }

                if (Cb_Digital_LatchStateDI2Enabled.Text == "Log(0)")
                {
                    this.SetMaskValue(0x0002, 0x0002, 31);
                    this.SetMaskValue(0x0002, 0x0000, 30);
                }
            }
        }


        #endregion

        #region Convecto
        /// <summary>
        /// Acts on Rb_ControllerSettings_Convector_Enable: bit 6 (0x40) under 28 follows whether
        /// that button is checked.
        /// </summary>
        private void Rb_ControllerSettings_Autocalibration_Enable_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_ControllerSettings_Convector_Enable.Checked == true)
                {
                    this.SetMaskValue(0x0040, 0x0040, 28);
                }
                else
                {
                    this.SetMaskValue(0x0040, 0x0000, 28);
                }
            }
        }

        /// <summary>
        /// A second DI1 latch handler with a different layout. Bit 0 under 30 acts as the switch
        /// and bit 0 under 37 as the level. Bt_Digital_LatchDI1Clear is enabled only while a log
        /// option is chosen. "Disabled" leaves 37 unchanged.
        /// </summary>
        private void Cb_Digital_LatchStateDI1Enabled_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_Digital_LatchStateDI1Enabled.Text == "Disabled")
                {
                    this.SetMaskValue(0x0001, 0x0000, 30);
                    Bt_Digital_LatchDI1Clear.Enabled = false;
                }

                if (Cb_Digital_LatchStateDI1Enabled.Text == "Log(1)")
                {
                    this.SetMaskValue(0x0001, 0x0001, 30);
                    this.SetMaskValue(0x0001, 0x0001, 37);
                    Bt_Digital_LatchDI1Clear.Enabled = true;

                }

                if (Cb_Digital_LatchStateDI1Enabled.Text == "Log(0)")
                {
                    this.SetMaskValue(0x0001, 0x0001, 30);
                    this.SetMaskValue(0x0001, 0x0000, 37);
                    Bt_Digital_LatchDI1Clear.Enabled = true;
                }

            }
        }

        /// <summary>
        /// DI2 version of the layout above, using bit 1 (2) under 30 and 37 and driving
        /// Bt_Digital_LatchDI2Clear.
        /// </summary>
        private void Cb_Digital_LatchStateDI2Enabled_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_Digital_LatchStateDI2Enabled.Text == "Disabled")
                {
                    this.SetMaskValue(0x0002, 0x0000, 30);
                    Bt_Digital_LatchDI2Clear.Enabled = false;
                }

                if (Cb_Digital_LatchStateDI2Enabled.Text == "Log(1)")
                {
                    this.SetMaskValue(0x0002, 0x0002, 30);
                    this.SetMaskValue(0x0002, 0x0002, 37);
                    Bt_Digital_LatchDI2Clear.Enabled = true;
                }

                if (Cb_Digital_LatchStateDI2Enabled.Text == "Log(0)")
                {
                    this.SetMaskValue(0x0002, 0x0002, 30);
                    this.SetMaskValue(0x0002, 0x0000, 37);
                    Bt_Digital_LatchDI2Clear.Enabled = true;
                }

            }
        }


        /// <summary>
        /// Pulses bit 0 under 30 from 0 to 1. In the layout of the _1 selection handler, where that
        /// bit enables the DI1 latch, this switches it off and straight back on.
        /// </summary>
        private void Bt_Digital_LatchDI1Clear_Click_1(object sender, EventArgs e)
        {
            this.SetMaskValue(1, 0, 30);
            this.SetMaskValue(1, 1, 30);
        }

        /// <summary>
        /// Same 0-then-1 pulse on bit 1 (2) under 30, for DI2.
        /// </summary>
        private void Bt_Digital_DI2Clear_Click(object sender, EventArgs e)
        {
            this.SetMaskValue(0x0002, 0x0000, 30);
            this.SetMaskValue(0x0002, 0x0002, 30);
        }
        #endregion

        #region Refresh
        /// <summary>
        /// Menu entry that runs the reset sequence below.
        /// </summary>
        private void sWResetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            reset();
        }


        /// <summary>
        /// Blocking reset sequence. It sets a bit, then polls a status word for up to three passes.
        /// On success it writes 1 to 1001 through SetValue. Every outcome ends with a message box
        /// and the timer running again.
        /// </summary>
        private void reset()
        {
            // Stops ReadingTimer so its periodic reads cannot interleave with the polling. Both
            // the success return and the failure path turn it back on.
            ReadingTimer.Enabled = false;
            // Sets bit 1 (2) under 2 once, before any polling.
            this.SetMaskValue(2, 2, 2);
            
            // Makes three passes with a 100 ms sleep after each miss, so the time spent sleeping
            // is about 300 ms at most.
            for (int i = 0; i < 3; i++)
            {
                // Registers and updates the item on every pass, so each check reads a fresh value.
                CreateAndRegisterVariables100(2, 1);
                mDriver.UpdateItem(mStatusItem);
                // Only the low 16 bits are kept. The out argument fills the class-level attributes
                // field, not a local variable.
                long statusword = m100Variables[0].GetInt64(ValueSelection.Read, out attributes, ValueTransformation.None) & 0xFFFF;
                // Bit 13 (0x2000) marks success. For example, 0x2005 & 0x2000 = 0x2000 passes,
                // while 0x0005 & 0x2000 = 0 leads to another pass.
                if ((statusword & 0x2000) > 0)
                {
                    // Writes 1 to 1001 only after bit 13 has been seen. If the quality check
                    // inside SetValue fails, the user sees "Set error!" before "Reset OK!".
                    SetValue(1, 1001);
                    string messageBoxText = "Reset OK!";
                    string caption = "Reset";
                    MessageBoxButtons button = MessageBoxButtons.OK;

                    DialogResult result = MessageBox.Show(messageBoxText, caption, button);
                    ReadingTimer.Enabled = true;
                    return;
                }
                // Sleeps on the calling thread, which for the menu click is the UI thread, so the
                // form does not respond during the wait.
                Thread.Sleep(100);
            }
            // Reached only after all three passes miss bit 13.
            string messageBoxTextError = "Reset error!";
            string captionError = "Reset error!";
            MessageBoxButtons buttonError = MessageBoxButtons.OK;

            DialogResult resultError = MessageBox.Show(messageBoxTextError, captionError, buttonError);

            ReadingTimer.Enabled = true;

        }


        /// <summary>
        /// Registers the variable at adresa and reads it once, which gives the quality attributes
        /// to check before writing. With a communication-quality flag it shows "Set error!" and
        /// writes nothing. Otherwise it writes setvalue and sends it with WriteItem.
        /// </summary>
        private void SetValue(short setvalue, int adresa)
        {
            CreateAndRegisterVariables(adresa);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            long statusword = mStatus.GetInt64(ValueSelection.Read, out attributes, ValueTransformation.None);
            // Quality counts as bad only when every bit of VariableQuality.Communication is
            // present in the attributes just read.
            bool isQualityBad = ((attributes.Quality & VariableQuality.Communication) == VariableQuality.Communication);
            if (isQualityBad == true)
            {
                string messageBoxText = "Set error!";
                string caption = "Set error!";
                MessageBoxButtons button = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(messageBoxText, caption, button);
            }
            else
            {
                // Reuses the attributes from the read above for the write.
                mStatus.SetInt64Value(ValueSelection.Write, setvalue, attributes, ValueTransformation.None);
                mDriver.WriteItem(mStatusItem);
            }
        }

        #endregion

        #region Vav

        /// <summary>
        /// Captures the VAV value text as the restore point.
        /// </summary>
        private void Cb_Outputs_ManualOverVAV_Value_Enter(object sender, EventArgs e)
        {
            lastvalue = Cb_Outputs_ManualOverVAV_Value.Text;
        }

        /// <summary>
        /// Commits the VAV value to the high byte of 9 when Return is pressed. The low byte, which
        /// holds the override and SWCO flag bits, is masked out.
        /// </summary>
        private void Cb_Outputs_ManualOverVAV_Value_KeyDown(object sender, KeyEventArgs e)
        {
            ushort manualovervalue;
            try
            {

                if (e.KeyCode == Keys.Return)
                {
                    if ((Convert.ToDouble(Cb_Outputs_ManualOverVAV_Value.Text) <= 100) ^ (Convert.ToDouble(Cb_Outputs_ManualOverVAV_Value.Text) <= -0.1))
                    {
                        Monitor.Enter(this);
                        // Example: 75 << 8 = 19200 (0x4B00). 100.4 rounds to 100 and gives 0x6400.
                        manualovervalue = (ushort)(Convert.ToInt64(Convert.ToDouble(Cb_Outputs_ManualOverVAV_Value.Text)) << 8);
                        this.SetMaskValue(0xFF00, manualovervalue, 9);
                        lastvalue = Cb_Outputs_ManualOverVAV_Value.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string messageBoxText = "Only number (0 -> 100)";
                        string caption = "Only number (0 -> 100)";
                        MessageBoxButtons button = MessageBoxButtons.OK;

                        DialogResult result = MessageBox.Show(messageBoxText, caption, button);
                        Cb_Outputs_ManualOverVAV_Value.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string messageBoxText = "Only number (0 -> 100)";
                string caption = "Only number (0 -> 100)";
                MessageBoxButtons button = MessageBoxButtons.OK;

                DialogResult result = MessageBox.Show(messageBoxText, caption, button);
                Cb_Outputs_ManualOverVAV_Value.Text = lastvalue;
            }
        }

        /// <summary>
        /// Focus-loss commit of the VAV value, identical to the Return path apart from the key
        /// test.
        /// </summary>
        private void Cb_Outputs_ManualOverVAV_Value_Leave(object sender, EventArgs e)
        {
            ushort manualovervalue;
            try
            {
                if ((Convert.ToDouble(Cb_Outputs_ManualOverVAV_Value.Text) <= 100) ^ (Convert.ToDouble(Cb_Outputs_ManualOverVAV_Value.Text) <= -0.1))
                {
                    Monitor.Enter(this);
                    manualovervalue = (ushort)(Convert.ToInt64(Convert.ToDouble(Cb_Outputs_ManualOverVAV_Value.Text)) << 8);
                    this.SetMaskValue(0xFF00, manualovervalue, 9);
                    lastvalue = Cb_Outputs_ManualOverVAV_Value.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string messageBoxText = "Only number (0 -> 100)";
                    string caption = "Only number (0 -> 100)";
                    MessageBoxButtons button = MessageBoxButtons.OK;

                    DialogResult result = MessageBox.Show(messageBoxText, caption, button);
                    Cb_Outputs_ManualOverVAV_Value.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string messageBoxText = "Only number (0 -> 100)";
                string caption = "Only number (0 -> 100)";
                MessageBoxButtons button = MessageBoxButtons.OK;

                DialogResult result = MessageBox.Show(messageBoxText, caption, button);
                Cb_Outputs_ManualOverVAV_Value.Text = lastvalue;
            }
        }



        /// <summary>
        /// Commits the VAV minimum when Return is pressed, but only while allowwrite is true. The
        /// value is scaled by 100 and written as a whole word under 137.
        /// </summary>
        private void TbVAVminimum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (allowwrite)
                {
                    ushort outvalue;
                    double value;
                    try
                    {
                        // Swapping the comma for a dot and parsing with the invariant culture
                        // means "2,5" and "2.5" both give 2.5, whatever the regional settings.
                        value = Convert.ToDouble(TbVAVminimum.Text.Replace(",", "."), CultureInfo.InvariantCulture);
                        // Accepts -0.01 < v <= 10. The XOR behaves as in the percentage boxes: 12
                        // gives false^false and -1 gives true^true, and both are rejected.
                        if ((value <= 10) ^ (value <= -0.01))
                        {
                            Monitor.Enter(this);
                            // The scaling keeps two decimals: 2.5 gives 250, 10 gives 1000, and
                            // 3.456 gives 345.6, which rounds to 346. The largest result is 1000,
                            // which fits a ushort.
                            outvalue = (ushort)Convert.ToInt64(Convert.ToDouble(value) * 100);
                            // Mask 0xFFFF replaces the whole word under 137.
                            this.SetMaskValue(0xFFFF, outvalue, 137);
                            lastvalue = TbVAVminimum.Text;
                            Monitor.Exit(this);
                        }
                        else
                        {
                            string messageBoxText = "Only number (0-10)";
                            string caption = "Only number (0-10)";
                            MessageBoxButtons button = MessageBoxButtons.OK;

                            DialogResult result = MessageBox.Show(messageBoxText, caption, button);
                            TbVAVminimum.Text = lastvalue;
                        }
                    }
                    catch (Exception)
                    {
                        string messageBoxText = "Only number (0-10)";
                        string caption = "Only number (0-10)";
                        MessageBoxButtons button = MessageBoxButtons.OK;

                        DialogResult result = MessageBox.Show(messageBoxText, caption, button);
                        TbVAVminimum.Text = lastvalue;
                    }
                }
            }
        }

        /// <summary>
        /// Focus-loss commit of the VAV minimum, with the same allowwrite gate, parsing, range and
        /// scaling as the Return path.
        /// </summary>
        private void TbVAVminimum_Leave(object sender, EventArgs e)
        {

            if (allowwrite)
            {
                ushort outvalue;
                double value;
                try
                {
                    value = Convert.ToDouble(TbVAVminimum.Text.Replace(",", "."), CultureInfo.InvariantCulture);
                    if ((value <= 10) ^ (value <= -0.01))
                    {
                        Monitor.Enter(this);
                        outvalue = (ushort)Convert.ToInt64(Convert.ToDouble(value) * 100);
                        this.SetMaskValue(0xFFFF, outvalue, 137);
                        lastvalue = TbVAVminimum.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string messageBoxText = "Only number (0-10)";
                        string caption = "Only number (0-10)";
                        MessageBoxButtons button = MessageBoxButtons.OK;

                        DialogResult result = MessageBox.Show(messageBoxText, caption, button);
                        TbVAVminimum.Text = lastvalue;
                    }
                }
                catch (Exception)
                {
                    string messageBoxText = "Only number (0-10)";
                    string caption = "Only number (0-10)";
                    MessageBoxButtons button = MessageBoxButtons.OK;

                    DialogResult result = MessageBox.Show(messageBoxText, caption, button);
                    TbVAVminimum.Text = lastvalue;
                }
            }
        }

        /// <summary>
        /// Captures the VAV minimum text as the restore point.
        /// </summary>
        private void TbVAVminimum_Enter(object sender, EventArgs e)
        {
            lastvalue = TbVAVminimum.Text;
        }


        #endregion

        #region AQ
        /// <summary>
        /// Captures the AQ band text as the restore point.
        /// </summary>
        private void TbAQPband_Enter(object sender, EventArgs e)
        {
            lastvalue = TbAQPband.Text;
        }

        /// <summary>
        /// Commits the AQ band as a whole word under 138 when Return is pressed and allowwrite is
        /// true. Parsing is culture-independent, as in the VAV minimum box. The accepted range is
        /// -0.01 &lt; v &lt;= 5000.
        /// </summary>
        private void TbAQPband_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (allowwrite)
                {
                    ushort outvalue;
                    double value;
                    try
                    {
                        value = Convert.ToDouble(TbAQPband.Text.Replace(",", "."), CultureInfo.InvariantCulture);
                        if ((value <= 5000) ^ (value <= -0.01))
                        {
                            Monitor.Enter(this);
                            // No scaling is applied, only rounding: 1200.6 gives 1201 and 1200.5
                            // gives 1200. The maximum of 5000 fits the ushort.
                            outvalue = (ushort)Convert.ToInt64(Convert.ToDouble(value));
                            this.SetMaskValue(0xFFFF, outvalue, 138);
                            lastvalue = TbAQPband.Text;
                            Monitor.Exit(this);
                        }
                        else
                        {
                            string messageBoxText = "Only number (0-5000)";
                            string caption = "Only number (0-5000)";
                            MessageBoxButtons button = MessageBoxButtons.OK;

                            DialogResult result = MessageBox.Show(messageBoxText, caption, button);
                            TbAQPband.Text = lastvalue;
                        }
                    }
                    catch (Exception)
                    {
                        string messageBoxText = "Only number (0-5000)";
                        string caption = "Only number (0-5000)";
                        MessageBoxButtons button = MessageBoxButtons.OK;

                        DialogResult result = MessageBox.Show(messageBoxText, caption, button);
                        TbAQPband.Text = lastvalue;
                    }
                }
            }
        }

        /// <summary>
        /// Focus-loss commit of the AQ band, with the same gate, parsing and range as the Return
        /// path.
        /// </summary>
        private void TbAQPband_Leave(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                ushort outvalue;
                double value;
                try
                {
                    value = Convert.ToDouble(TbAQPband.Text.Replace(",", "."), CultureInfo.InvariantCulture);
                    if ((value <= 5000) ^ (value <= -0.01))
                    {
                        Monitor.Enter(this);
                        outvalue = (ushort)Convert.ToInt64(Convert.ToDouble(value));
                        this.SetMaskValue(0xFFFF, outvalue, 138);
                        lastvalue = TbAQPband.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string messageBoxText = "Only number (0-5000)";
                        string caption = "Only number (0-5000)";
                        MessageBoxButtons button = MessageBoxButtons.OK;

                        DialogResult result = MessageBox.Show(messageBoxText, caption, button);
                        TbAQPband.Text = lastvalue;
                    }
                }
                catch (Exception)
                {
                    string messageBoxText = "Only number (0-5000)";
                    string caption = "Only number (0-5000)";
                    MessageBoxButtons button = MessageBoxButtons.OK;

                    DialogResult result = MessageBox.Show(messageBoxText, caption, button);
                    TbAQPband.Text = lastvalue;
                }
            }
        }

        /// <summary>
        /// Captures the AQ setpoint text as the restore point.
        /// </summary>
        private void TbAQsetpoint_Enter(object sender, EventArgs e)
        {
            lastvalue = TbAQsetpoint.Text;
        }

        /// <summary>
        /// Commits the AQ setpoint under 139 when Return is pressed. Gate, parsing, range and
        /// rounding are the same as for the AQ band.
        /// </summary>
        private void TbAQsetpoint_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (allowwrite)
                {
                    ushort outvalue;
                    double value;
                    try
                    {
                        value = Convert.ToDouble(TbAQsetpoint.Text.Replace(",", "."), CultureInfo.InvariantCulture);
                        if ((value <= 5000) ^ (value <= -0.01))
                        {
                            Monitor.Enter(this);
                            outvalue = (ushort)Convert.ToInt64(Convert.ToDouble(value));
                            this.SetMaskValue(0xFFFF, outvalue, 139);
                            lastvalue = TbAQsetpoint.Text;
                            Monitor.Exit(this);
                        }
                        else
                        {
                            string messageBoxText = "Only number (0-5000)";
                            string caption = "Only number (0-5000)";
                            MessageBoxButtons button = MessageBoxButtons.OK;

                            DialogResult result = MessageBox.Show(messageBoxText, caption, button);
                            TbAQsetpoint.Text = lastvalue;
                        }
                    }
                    catch (Exception)
                    {
                        string messageBoxText = "Only number (0-5000)";
                        string caption = "Only number (0-5000)";
                        MessageBoxButtons button = MessageBoxButtons.OK;

                        DialogResult result = MessageBox.Show(messageBoxText, caption, button);
                        TbAQsetpoint.Text = lastvalue;
                    }
                }
            }
        }

        /// <summary>
        /// Focus-loss commit of the AQ setpoint, with the same steps as the Return path.
        /// </summary>
        private void TbAQsetpoint_Leave(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                ushort outvalue;
                double value;
                try
                {
                    value = Convert.ToDouble(TbAQsetpoint.Text.Replace(",", "."), CultureInfo.InvariantCulture);
                    if ((value <= 5000) ^ (value <= -0.01))
                    {
                        Monitor.Enter(this);
                        outvalue = (ushort)Convert.ToInt64(Convert.ToDouble(value));
                        this.SetMaskValue(0xFFFF, outvalue, 139);
                        lastvalue = TbAQsetpoint.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string messageBoxText = "Only number (0-5000)";
                        string caption = "Only number (0-5000)";
                        MessageBoxButtons button = MessageBoxButtons.OK;

                        DialogResult result = MessageBox.Show(messageBoxText, caption, button);
                        TbAQsetpoint.Text = lastvalue;
                    }
                }
                catch (Exception)
                {
                    string messageBoxText = "Only number (0-5000)";
                    string caption = "Only number (0-5000)";
                    MessageBoxButtons button = MessageBoxButtons.OK;

                    DialogResult result = MessageBox.Show(messageBoxText, caption, button);
                    TbAQsetpoint.Text = lastvalue;
                }
            }
        }

        #endregion

        #region AdvancedTimeDelaySwitch

        /// <summary>
        /// Captures the time-delay text as the restore point.
        /// </summary>
        private void TbTimedelayswitch_Enter(object sender, EventArgs e)
        {
            lastvalue = TbTimedelayswitch.Text;
        }

        /// <summary>
        /// Commits the time delay to the high byte of 42 when Return is pressed. The text is parsed
        /// in the current culture. The range test here is an inclusive 0 to 255 with &amp;&amp;, so
        /// -0.05 is rejected, unlike in the XOR checks.
        /// </summary>
        private void TbTimedelayswitch_KeyDown(object sender, KeyEventArgs e)
        {
            ushort manualovervalue;
            try
            {

                if (e.KeyCode == Keys.Return)
                {
                    if ((Convert.ToDouble(TbTimedelayswitch.Text) <= 255) && ((Convert.ToDouble(TbTimedelayswitch.Text) >= 0)))
                    {
                        Monitor.Enter(this);
                        // Example: 30 << 8 = 7680 (0x1E00). 255.4 passes the check and rounds to
                        // 255, giving 0xFF00, while 255.6 fails the check.
                        manualovervalue = (ushort)(Convert.ToInt64(Convert.ToDouble(TbTimedelayswitch.Text)) << 8);
                        this.SetMaskValue(0xFF00, manualovervalue, 42);
                        lastvalue = TbTimedelayswitch.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string messageBoxText = "Only number (0 -> 255)";
                        string caption = "Only number (0 -> 255)";
                        MessageBoxButtons button = MessageBoxButtons.OK;

                        DialogResult result = MessageBox.Show(messageBoxText, caption, button);
                        TbTimedelayswitch.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Reached for text that cannot be parsed, and handled with the same message and
                // revert as an out-of-range value.
                string messageBoxText = "Only number (0 -> 255)";
                string caption = "Only number (0 -> 255)";
                MessageBoxButtons button = MessageBoxButtons.OK;

                DialogResult result = MessageBox.Show(messageBoxText, caption, button);
                TbTimedelayswitch.Text = lastvalue;
            }
        }

        #endregion

    }
}
