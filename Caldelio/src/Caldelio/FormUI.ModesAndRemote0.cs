/*
 * Event handlers for a WinForms form that edit a controller's mode settings and its remote-0
 * values. Each handler passes a mask, a value and a register (a named field or a plain number such
 * as 21, 64 or 68) to SetMaskValue, or a value and a register to SetValue. Combo boxes turn a mode
 * group's bit on or off. Checkboxes set allowed-mode bits in an edit mask and enable the matching
 * radio buttons, which in turn write a single selected mode into a shared byte of another
 * register. The remote-0 text boxes save their text on focus in one shared lastvalue field. On
 * Enter or on leaving the box they parse, range-check and scale the number, write it while holding
 * a lock on the form, and restore the saved text if the input is rejected or any exception occurs.
 * Only the user-pattern checkboxes and radio buttons check allowwrite before writing.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace Caldelio
{
    public partial class FormUI : System.Windows.Forms.Form
    {
        /// <summary>
        /// None of the day/night handlers reads its button's Checked state, so each also runs when
        /// its button is unchecked and writes its bit then as well. When the selection moves, both
        /// the old and the new button raise CheckedChanged, and the register ends up with whichever
        /// write WinForms makes last.
        /// </summary>
        private void Rb_Modes_DayNight_DayManual_CheckedChanged(object sender, System.EventArgs e)
        {
            // 65280 is 0xFF00, so only the high byte of setdaynightmode changes. Each day/night
            // option is one bit of it: 1024 is 0x400, 2048 is 0x800, 4096 is 0x1000, 8192 is
            // 0x2000 and 16384 is 0x4000.
            SetMaskValue(65280, 1024, setdaynightmode);
        }

        /// <summary>
        /// All five day/night handlers pass the same 0xFF00 mask, so they all target one byte of
        /// setdaynightmode and differ only in the bit they write.
        /// </summary>
        private void Rb_Modes_DayNight_NightManual_CheckedChanged(object sender, System.EventArgs e)
        {
            SetMaskValue(65280, 2048, setdaynightmode);
        }

        /// <summary>
        /// The off option writes 0x1000, the middle one of the five bits, using the same mask as
        /// the others.
        /// </summary>
        private void Rb_Modes_DayNight_Off_CheckedChanged(object sender, System.EventArgs e)
        {
            SetMaskValue(65280, 4096, setdaynightmode);
        }

        /// <summary>
        /// The extra indentation only affects layout; this handler behaves exactly like the other
        /// day/night handlers.
        /// </summary>
        private void Rb_Modes_DayNight_Automode_CheckedChanged(object sender, System.EventArgs e)
        {
                SetMaskValue(65280, 8192, setdaynightmode);
        }

        /// <summary>
        /// 16384 is the highest of the five bits and still lies inside the 0xFF00 byte.
        /// </summary>
        private void Rb_Modes_DayNight_Holiday_CheckedChanged(object sender, System.EventArgs e)
        {
                SetMaskValue(65280,16384, setdaynightmode);
        }


        /// <summary>
        /// The check uses the combo box text, not its index, so the items must read exactly
        /// "Disabled" and "Enabled", with the same case. The handler also runs when the selection
        /// is changed from code.
        /// </summary>
        private void CbModesHeatCool_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Only the exact texts "Disabled" and "Enabled" change anything; any other text leaves
            // the register as it is.
            if (CbModesHeatCool.Text == "Disabled")
            {
                // Bit 0x400 of allowedoperationmodes turns heating/cooling on or off. Fan mode
                // uses bit 64 of the same register.
                SetMaskValue(0x400, 0, allowedoperationmodes);
            }
            // This is a second plain if rather than an else-if. The text cannot equal both
            // strings, so at most one branch writes.
            if (CbModesHeatCool.Text == "Enabled")
            {
                SetMaskValue(0x400, 0x400, allowedoperationmodes);
            }
        }

        /// <summary>
        /// The register is cleared after the radio buttons are unchecked. Unchecking the selected
        /// button raises its CheckedChanged handler, which writes that button's bit again, so the
        /// final call must come last to overwrite it.
        /// </summary>
        private void BtModesHeatCoolReset_Click(object sender, System.EventArgs e)
        {
            // Heating/cooling modes live in the high byte (0xFF00) of setfanmode and fan modes in
            // the low byte (0xff). Clearing only the high byte leaves the fan selection untouched.
            RbModesHeatCoolSetOff.Checked = false;
            RbModesHeatCoolSetHeatonly.Checked = false;
            RbModesHeatCoolSetCoolonly.Checked = false;
            RbModesHeatCoolSetFanonly.Checked = false;
            RbModesHeatCoolSetAuto.Checked = false;
            // After this the high byte of setfanmode is 0 and every heating/cooling radio button
            // is unchecked, so no mode is selected until the user picks one.
            SetMaskValue(0xff00, 0, setfanmode);
        }

        /// <summary>
        /// Only the allowed-mode mask is passed here. The selected mode in setfanmode is not part
        /// of this save.
        /// </summary>
        private void BtModesHeatCoolWriteToEeprom_Click(object sender, System.EventArgs e)
        {
            // Heating/cooling and fan both save fanmodeeditmask, so either button stores the
            // allowed bits of both groups.
            SetValuetoeeprom(fanmodeeditmask);
        }

        /// <summary>
        /// These checkbox handlers do not check allowwrite. Setting Checked from code, for example
        /// while loading values, therefore also writes fanmodeeditmask.
        /// </summary>
        private void ChbModesHeatCoolOff_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ChbModesHeatCoolOff.Checked)
            {
                // Each checkbox sets one allowed-mode bit in fanmodeeditmask and enables its
                // matching radio button, so only an allowed mode can be chosen. Heating/cooling
                // uses bits 0x100 to 0x1000 and fan uses bits 0x01 to 0x10.
                SetMaskValue(0x100, 0x100, fanmodeeditmask);
                // Enabling the radio button is what lets the user select this mode in setfanmode.
                // The allowed bit and the button's Enabled state are changed together.
                RbModesHeatCoolSetOff.Enabled = true;
            }
            else
            {
                SetMaskValue(0x100, 0, fanmodeeditmask);
                // Disabling the button stops new selections but does not clear Checked. A mode
                // that is already selected stays checked, and its bit stays in setfanmode.
                RbModesHeatCoolSetOff.Enabled = false;
            }
        }

        /// <summary>
        /// Same pattern as the off checkbox, one bit higher: 0x200.
        /// </summary>
        private void ChbModesHeatCoolHeatonly_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ChbModesHeatCoolHeatonly.Checked)
            {
                SetMaskValue(0x200, 0x200, fanmodeeditmask);
                RbModesHeatCoolSetHeatonly.Enabled = true;
            }
            else
            {
                SetMaskValue(0x200, 0, fanmodeeditmask);
                RbModesHeatCoolSetHeatonly.Enabled = false;
            }
        }

        /// <summary>
        /// Cool-only uses bit 0x400. This is the same number as the heating/cooling enable bit, but
        /// it is written into fanmodeeditmask, not allowedoperationmodes.
        /// </summary>
        private void ChbModesHeatCoolCoolonly_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ChbModesHeatCoolCoolonly.Checked)
            {
                SetMaskValue(0x400, 0x400, fanmodeeditmask);
                RbModesHeatCoolSetCoolonly.Enabled = true;
            }
            else
            {
                SetMaskValue(0x400, 0, fanmodeeditmask);
                RbModesHeatCoolSetCoolonly.Enabled = false;
            }
        }

        /// <summary>
        /// Fan-only uses bit 0x800. It is a heating/cooling mode, separate from the fan-speed bits
        /// 0x01 to 0x10 further down.
        /// </summary>
        private void ChbModesHeatCoolFanonly_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ChbModesHeatCoolFanonly.Checked)
            {
                SetMaskValue(0x800, 0x800, fanmodeeditmask);
                RbModesHeatCoolSetFanonly.Enabled = true;
            }
            else
            {
                SetMaskValue(0x800, 0, fanmodeeditmask);
                RbModesHeatCoolSetFanonly.Enabled = false;
            }
        }

        /// <summary>
        /// Auto uses bit 0x1000, the top bit of the five heating/cooling bits.
        /// </summary>
        private void ChbModesHeatCoolAuto_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ChbModesHeatCoolAuto.Checked)
            {
                SetMaskValue(0x1000, 0x1000, fanmodeeditmask);
                RbModesHeatCoolSetAuto.Enabled = true;
            }
            else
            {
                SetMaskValue(0x1000, 0, fanmodeeditmask);
                RbModesHeatCoolSetAuto.Enabled = false;
            }
        }

        /// <summary>
        /// These radio handlers are not checked against allowwrite or Checked. Any change of the
        /// button, including an uncheck caused by another selection or by the reset button, writes
        /// its bit.
        /// </summary>
        private void RbModesHeatCoolSetOff_CheckedChanged(object sender, System.EventArgs e)
        {
            // The whole high byte is replaced, so exactly one heating/cooling mode bit is left
            // set.
            SetMaskValue(0xff00, 0x100, setfanmode);
        }

        /// <summary>
        /// Heat-only writes 0x200 into the 0xFF00 byte of setfanmode, matching the heat-only
        /// allowed bit.
        /// </summary>
        private void RbModesHeatCoolSetHeatonly_CheckedChanged(object sender, System.EventArgs e)
        {
            SetMaskValue(0xff00, 0x200, setfanmode);
        }

        /// <summary>
        /// Cool-only writes 0x400, matching the allowed bit at the same position in
        /// fanmodeeditmask.
        /// </summary>
        private void RbModesHeatCoolSetCoolonly_CheckedChanged(object sender, System.EventArgs e)
        {
            SetMaskValue(0xff00, 0x400, setfanmode);
        }

        /// <summary>
        /// Fan-only writes 0x800 into the high byte. This does not touch the fan-speed selection in
        /// the low byte.
        /// </summary>
        private void RbModesHeatCoolSetFanonly_CheckedChanged(object sender, System.EventArgs e)
        {
            SetMaskValue(0xff00, 0x800, setfanmode);
        }

        /// <summary>
        /// Auto writes 0x1000, the last heating/cooling bit.
        /// </summary>
        private void RbModesHeatCoolSetAuto_CheckedChanged(object sender, System.EventArgs e)
        {
            SetMaskValue(0xff00, 0x1000, setfanmode);
        }

        /// <summary>
        /// Works like the heating/cooling combo box: only the exact texts "Disabled" and "Enabled"
        /// write, and any other text leaves the bit unchanged.
        /// </summary>
        private void CbModesFan_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (CbModesFan.Text == "Disabled")
            {
                // 64 is 0x40, a different bit from the 0x400 used by the heating/cooling combo
                // box. Each combo box therefore changes only its own bit of allowedoperationmodes.
                SetMaskValue(64, 0, allowedoperationmodes);
            }
            if (CbModesFan.Text == "Enabled")
            {
                SetMaskValue(64, 64, allowedoperationmodes);
            }
        }

        /// <summary>
        /// As with the heating/cooling reset, unchecking the selected radio button runs its handler
        /// and writes its bit. The clear at the end overrides that write.
        /// </summary>
        private void BtModesFanReset_Click(object sender, System.EventArgs e)
        {
            // Only the low byte of setfanmode is cleared, so the heating/cooling mode in the high
            // byte stays.
            RbModesFanSetAuto.Checked = false;
            RbModesFanSetOff.Checked = false;
            RbModesFanSetMan1.Checked = false;
            RbModesFanSetMan2.Checked = false;
            RbModesFanSetMan3.Checked = false;

            // After this the low byte of setfanmode is 0, so no fan mode is selected.
            SetMaskValue(0xff, 0, setfanmode);
        }

        /// <summary>
        /// This button and the heating/cooling save button call the same method with the same
        /// register.
        /// </summary>
        private void BtModesFanWriteToEeprom_Click(object sender, System.EventArgs e)
        {
            SetValuetoeeprom(fanmodeeditmask);
        }

        /// <summary>
        /// Fan-speed allowed bits follow the same rule as the heating/cooling checkboxes: one bit
        /// per mode, with the radio button's Enabled state kept in step.
        /// </summary>
        private void ChbModesFanAuto_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ChbModesFanAuto.Checked)
            {
                // Fan allowed-mode bits share fanmodeeditmask with the heating/cooling bits but
                // sit in the low byte, so the two groups do not overlap.
                SetMaskValue(0x01, 0x01, fanmodeeditmask);
                RbModesFanSetAuto.Enabled = true;
            }
            else
            {
                SetMaskValue(0x01, 0, fanmodeeditmask);
                RbModesFanSetAuto.Enabled = false;
            }
        }

        /// <summary>
        /// Fan off uses bit 0x02.
        /// </summary>
        private void ChbModesFanOff_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ChbModesFanOff.Checked)
            {
                SetMaskValue(0x02, 0x02, fanmodeeditmask);
                RbModesFanSetOff.Enabled = true;
            }
            else
            {
                SetMaskValue(0x02, 0, fanmodeeditmask);
                RbModesFanSetOff.Enabled = false;
            }
        }

        /// <summary>
        /// The three manual fan levels use bits 0x04, 0x08 and 0x10, in that order.
        /// </summary>
        private void ChbModesFanMan1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ChbModesFanMan1.Checked)
            {
                SetMaskValue(0x04, 0x04, fanmodeeditmask);
                RbModesFanSetMan1.Enabled = true;
            }
            else
            {
                SetMaskValue(0x04, 0, fanmodeeditmask);
                RbModesFanSetMan1.Enabled = false;
            }
        }

        private void ChbModesFanMan2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ChbModesFanMan2.Checked)
            {
                SetMaskValue(0x08, 0x08, fanmodeeditmask);
                RbModesFanSetMan2.Enabled = true;
            }
            else
            {
                SetMaskValue(0x08, 0, fanmodeeditmask);
                RbModesFanSetMan2.Enabled = false;
            }
        }

        private void ChbModesFanMan3_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ChbModesFanMan3.Checked)
            {
                SetMaskValue(0x10, 0x10, fanmodeeditmask);
                RbModesFanSetMan3.Enabled = true;
            }
            else
            {
                SetMaskValue(0x10, 0, fanmodeeditmask);
                RbModesFanSetMan3.Enabled = false;
            }
        }

        /// <summary>
        /// Each fan radio button writes the same bit that its checkbox sets in fanmodeeditmask. For
        /// example, auto is 0x01 in both registers.
        /// </summary>
        private void RbModesFanSetAuto_CheckedChanged(object sender, System.EventArgs e)
        {
            // The whole low byte is replaced, so exactly one fan mode bit is left set.
            SetMaskValue(0xff, 0x01, setfanmode);
        }

        private void RbModesFanSetOff_CheckedChanged(object sender, System.EventArgs e)
        {
            SetMaskValue(0xff, 0x02, setfanmode);
        }

        private void RbModesFanSetMan1_CheckedChanged(object sender, System.EventArgs e)
        {
            SetMaskValue(0xff, 0x04, setfanmode);
        }

        private void RbModesFanSetMan2_CheckedChanged(object sender, System.EventArgs e)
        {
            SetMaskValue(0xff, 0x08, setfanmode);
        }

        private void RbModesFanSetMan3_CheckedChanged(object sender, System.EventArgs e)
        {
            SetMaskValue(0xff, 0x10, setfanmode);
        }

        /// <summary>
        /// This combo box is not checked against allowwrite, unlike the user-pattern checkboxes and
        /// radio buttons below it.
        /// </summary>
        private void CbModesUserPaternEnable_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (CbModesUserPaternEnable.Text == "Disabled")
            {
                // Register 64 is given as a number rather than a named field. Bit 0x400 in it
                // enables user patterns.
                SetMaskValue(0x400, 0, 64);
            }
            if (CbModesUserPaternEnable.Text == "Enabled")
            {
                SetMaskValue(0x400, 0x400, 64);
            }
        }

        /// <summary>
        /// When allowwrite is true, unchecking a pattern button runs its handler and writes its bit
        /// to register 21, so the clear must come last. The clear itself does not check allowwrite
        /// and writes even when allowwrite is false.
        /// </summary>
        private void BtModesUserPatternReset_Click(object sender, System.EventArgs e)
        {
            // User pattern selection is the low byte of register 21. Reset clears it and unchecks
            // all five radio buttons.
            RbModesUserPaternSet1.Checked = false;
            RbModesUserPaternSet2.Checked = false;
            RbModesUserPaternSet3.Checked = false;
            RbModesUserPaternSet4.Checked = false;
            RbModesUserPaternSet5.Checked = false;
            SetMaskValue(0xff, 0, 21);
        }

        /// <summary>
        /// Only register 21 is saved here. The allowed-pattern bits in register 68 and the enable
        /// bit in register 64 are not passed.
        /// </summary>
        private void BtModesUserpatternWriteToEeprom_Click(object sender, System.EventArgs e)
        {
            // This saves register 21, the selected pattern, to the controller's memory.
            SetValuetoeeprom(21);
        }

       
        /// <summary>
        /// When allowwrite is false, the checkbox and its radio button's Enabled state can fall out
        /// of step. Enabled is only updated inside the allowwrite branch.
        /// </summary>
        private void CbModesUserPatern1_CheckedChanged(object sender, System.EventArgs e)
        {
            // While allowwrite is false these handlers change no register, so the controls can be
            // set from code without writing back.
            if (allowwrite)
            {
                if (CbModesUserPatern1.Checked)
                {
                    // Bits 0x01 to 0x10 of register 68 mark patterns 1 to 5 as allowed. Each bit
                    // also enables the radio button for choosing that pattern.
                    SetMaskValue(0x01, 0x01, 68);
                    // Enabling the radio button lets pattern 1 be selected in register 21, which
                    // uses the same bit value, 0x01.
                    RbModesUserPaternSet1.Enabled = true;
                }
                else
                {
                    SetMaskValue(0x01, 0, 68);
                    RbModesUserPaternSet1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Pattern 2 uses bit 0x02 of register 68, and its radio button writes 0x02 to register 21.
        /// </summary>
        private void CbModesUserPatern2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (CbModesUserPatern2.Checked)
                {
                    SetMaskValue(0x02, 0x02, 68);
                    RbModesUserPaternSet2.Enabled = true;
                }
                else
                {
                    SetMaskValue(0x02, 0, 68);
                    RbModesUserPaternSet2.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Pattern 3 uses bit 0x04.
        /// </summary>
        private void CbModesUserPatern3_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (CbModesUserPatern3.Checked)
                {
                    SetMaskValue(0x04, 0x04, 68);
                    RbModesUserPaternSet3.Enabled = true;
                }
                else
                {
                    SetMaskValue(0x04, 0, 68);
                    RbModesUserPaternSet3.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Pattern 4 uses bit 0x08.
        /// </summary>
        private void CbModesUserPatern4_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (CbModesUserPatern4.Checked)
                {
                    SetMaskValue(0x08, 0x08, 68);
                    RbModesUserPaternSet4.Enabled = true;
                }
                else
                {
                    SetMaskValue(0x08, 0, 68);
                    RbModesUserPaternSet4.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Pattern 5 uses bit 0x10, the highest of the five bits.
        /// </summary>
        private void CbModesUserPatern5_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (CbModesUserPatern5.Checked)
                {
                    SetMaskValue(0x10, 0x10, 68);
                    RbModesUserPaternSet5.Enabled = true;
                }
                else
                {
                    SetMaskValue(0x10, 0, 68);
                    RbModesUserPaternSet5.Enabled = false;
                }
            }
        }


        /// <summary>
        /// Like the other radio handlers, this does not read Checked. When allowwrite is true, an
        /// uncheck also writes this button's bit.
        /// </summary>
        private void RbModesUserPaternSet1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                // The low byte of register 21 is replaced, so only one pattern is selected at a
                // time.
                SetMaskValue(0xff, 0x01, 21);
            }
        }

        /// <summary>
        /// Pattern 2 writes 0x02 into the low byte of register 21.
        /// </summary>
        private void RbModesUserPaternSet2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                SetMaskValue(0xff, 0x02, 21);
            }
        }

        /// <summary>
        /// The extra pair of braces only makes a nested block and does not change behavior.
        /// </summary>
        private void RbModesUserPaternSet3_CheckedChanged(object sender, System.EventArgs e)
        {
            {
                if (allowwrite)
                {
                    SetMaskValue(0xff, 0x04, 21);
                }
            }
        }

        /// <summary>
        /// Pattern 4 writes 0x08, again with the extra block around the allowwrite check.
        /// </summary>
        private void RbModesUserPaternSet4_CheckedChanged(object sender, System.EventArgs e)
        {
            {
                if (allowwrite)
                {
                    SetMaskValue(0xff, 0x08, 21);
                }
            }
        }

        /// <summary>
        /// Pattern 5 writes 0x10 into the low byte of register 21.
        /// </summary>
        private void RbModesUserPaternSet5_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                SetMaskValue(0xff, 0x10, 21);
            }
        }

        private void Tb_Rem0_Value_Enter(object sender, System.EventArgs e)
        {
            // The text at focus time is kept so a rejected entry can be put back. There is one
            // lastvalue field for every box, so it only holds the box that last got focus.
            lastvalue = Tb_Rem0_Value.Text;
        }

        /// <summary>
        /// Only the Enter key commits the value; other keys just edit the text. Leave runs the same
        /// check again, so pressing Enter and then leaving the box sends the value twice.
        /// </summary>
        private void Tb_Rem0_Value_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Other keys fall through without any check, so text that is still being typed is
                // not validated until Enter is pressed or focus leaves the box.
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    if (Convert.ToDouble(Tb_Rem0_Value.Text) <= 199.99 && Convert.ToDouble(Tb_Rem0_Value.Text) >= -199.99)
                    {
                        // The write runs under a lock on the form, so it does not interleave with
                        // other code that locks the same object.
                        Monitor.Enter(this);
                        try
                        {
                            // The value is sent as hundredths. For example, 12.34 becomes 1234 and
                            // -199.99 becomes -19999. Convert.ToInt64 rounds to the nearest whole
                            // number and picks the even one on a tie.
                            SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Rem0_Value.Text) * 100), remote0);
                            // lastvalue is updated only after SetValue returns. If SetValue
                            // throws, the catch puts back the text saved before this edit, not the
                            // new text.
                            lastvalue = Tb_Rem0_Value.Text;
                        }
                        finally
                        {
                            // The lock is released in finally, so it is freed whether or not
                            // SetValue throws.
                            Monitor.Exit(this);
                        }
                    }
                    else
                    {

                        String messageBoxText = "Only number (-199,99 -> +199,99)";
                        String caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons button = MessageBoxButtons.OK;
                        DialogResult result;
                        // MessageBox.Show blocks until the user clicks OK. The text is restored
                        // only after the dialog closes.
                        result = MessageBox.Show(messageBoxText, caption, button);
                        // The rejected text is replaced by the value saved when the box got focus.
                        Tb_Rem0_Value.Text = lastvalue;
                    }
                }

            }
            catch (Exception ex)
            {
                // Parse failures end here before any write is made, so no register changes for
                // text that is not a number.
                String messageBoxText = "Only number (-199,99 -> +199,99)";
                String caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons button = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(messageBoxText, caption, button);
                Tb_Rem0_Value.Text = lastvalue;
            }
        }

        /// <summary>
        /// This commits on focus loss with the same range and scaling as the Enter key handler, so
        /// the value is sent even without pressing Enter.
        /// </summary>
        private void Tb_Rem0_Value_Leave(object sender, System.EventArgs e)
        {
            // This also runs after a rejected Enter has restored the text. The restored text is
            // then checked and sent again.
            try
            {
                if (Convert.ToDouble(Tb_Rem0_Value.Text) <= 199.99 && Convert.ToDouble(Tb_Rem0_Value.Text) >= -199.99)
                {
                    Monitor.Enter(this);
                    // The scaling is the same as on Enter. For example, -0.5 becomes -50 and 150
                    // becomes 15000.
                    SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Rem0_Value.Text) * 100), remote0);
                    lastvalue = Tb_Rem0_Value.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String messageBoxText = "Only number (-199,99 -> +199,99)";
                    String caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(messageBoxText, caption, button);
                    Tb_Rem0_Value.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                String messageBoxText = "Only number (-199,99 -> +199,99)";
                String caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons button = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(messageBoxText, caption, button);
                Tb_Rem0_Value.Text = lastvalue;
            }
        }

        /// <summary>
        /// The same lastvalue field is overwritten here. After the user tabs from the value box to
        /// this box, only this box's text can be restored.
        /// </summary>
        private void Tb_Rem0_Step_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Rem0_Step.Text;
        }

        /// <summary>
        /// The step is written into a byte of step2 with SetMaskValue, not with SetValue like the
        /// value, minimum and maximum boxes.
        /// </summary>
        private void Tb_Rem0_Step_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    // The step must be above 0 and at most 2.55. In hundredths, 2.55 is 255, the
                    // largest value that fits in the 0xff low byte written below. Zero is
                    // rejected.
                    if (Convert.ToDouble(Tb_Rem0_Step.Text) <= 2.55 && Convert.ToDouble(Tb_Rem0_Step.Text) > 0)
                    {
                        // The lock covers both the write and the lastvalue update.
                        Monitor.Enter(this);
                        try
                        {
                            // For example, 0.5 becomes 50, which is written into the low byte of
                            // step2.
                            UInt16 stepHundredths = Convert.ToUInt16(Convert.ToDouble(Tb_Rem0_Step.Text) * 100);
                            // Only the low byte of step2 changes; the high byte keeps whatever it
                            // holds.
                            SetMaskValue(0xff, stepHundredths, step2);
                            // The typed text is stored as the new fallback only after the write.
                            lastvalue = Tb_Rem0_Step.Text;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        // The step messages use 2,55 with a comma, while the check in code
                        // compares against the double 2.55.
                        String messageBoxText = "Only number (0 -> 2,55)";
                        // The step message gives the range as 0 to 2.55, but 0 itself is refused
                        // by the check above.
                        String caption = "Only number (0 -> 2,55)";
                        MessageBoxButtons button = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(messageBoxText, caption, button);
                        Tb_Rem0_Step.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                String messageBoxText = "Only number (0 -> 2,55)";
                String caption = "Only number (0 -> 2,55)";
                MessageBoxButtons button = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(messageBoxText, caption, button);
                Tb_Rem0_Step.Text = lastvalue;
            }
        }

        /// <summary>
        /// Applies the same step check and scaling when focus leaves the box, whether or not Enter
        /// was pressed.
        /// </summary>
        private void Tb_Rem0_Step_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Rem0_Step.Text) <= 2.55 && Convert.ToDouble(Tb_Rem0_Step.Text) > 0)
                {
                    Monitor.Enter(this);
                    // Conversion and write happen in one expression. 0.29 * 100 gives
                    // 28.999999999999996 as a double, and Convert.ToUInt16 rounds it to 29, so the
                    // floating-point error does not lose a hundredth.
                    SetMaskValue(0xff, Convert.ToUInt16(Convert.ToDouble(Tb_Rem0_Step.Text) * 100), step2);
                    lastvalue = Tb_Rem0_Step.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String messageBoxText = "Only number (0 -> 2,55)";
                    String caption = "Only number (0 -> 2,55)";
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(messageBoxText, caption, button);
                    Tb_Rem0_Step.Text = lastvalue;
                }
            }
            catch(Exception ex)
            {
                String messageBoxText = "Only number (0 -> 2,55)";
                String caption = "Only number (0 -> 2,55)";
                MessageBoxButtons button = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(messageBoxText, caption, button);
                Tb_Rem0_Step.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the minimum box's text, overwriting whatever another box saved before.
        /// </summary>
        private void Tb_Rem0_Min_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Rem0_Min.Text;
                }

        /// <summary>
        /// Same range, scaling and error handling as the value box; the result goes to minremote0.
        /// </summary>
        private void Tb_Rem0_Min_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    if (Convert.ToDouble(Tb_Rem0_Min.Text) <= 199.99 && Convert.ToDouble(Tb_Rem0_Min.Text) >= -199.99)
                    {
                        Monitor.Enter(this);
                        // The minimum is checked only against -199.99 to 199.99. Nothing here
                        // compares it with the maximum box, so a minimum above the maximum is
                        // accepted.
                        SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Rem0_Min.Text) * 100), minremote0);
                        lastvalue = Tb_Rem0_Min.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        String messageBoxText = "Only number (-199,99 -> +199,99)";
                        String caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons button = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(messageBoxText, caption, button);
                        Tb_Rem0_Min.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                String messageBoxText = "Only number (-199,99 -> +199,99)";
                String caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons button = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(messageBoxText, caption, button);
                Tb_Rem0_Min.Text = lastvalue;
            }
        }

        /// <summary>
        /// Focus-loss version of the minimum commit, with the same check and scaling.
        /// </summary>
        private void Tb_Rem0_Min_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Rem0_Min.Text) <= 199.99 && Convert.ToDouble(Tb_Rem0_Min.Text) >= -199.99)
                {
                    Monitor.Enter(this);
                    // For example, -20.25 is sent as -2025.
                    SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Rem0_Min.Text) * 100), minremote0);
                    lastvalue = Tb_Rem0_Min.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String messageBoxText = "Only number (-199,99 -> +199,99)";
                    String caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(messageBoxText, caption, button);
                    Tb_Rem0_Min.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                String messageBoxText = "Only number (-199,99 -> +199,99)";
                String caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons button = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(messageBoxText, caption, button);
                Tb_Rem0_Min.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the maximum box's text in the shared lastvalue field.
        /// </summary>
        private void Tb_Rem0_Max_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Rem0_Max.Text;
        }

        /// <summary>
        /// The maximum follows the same rules as the minimum, written to maxremote0.
        /// </summary>
        private void Tb_Rem0_Max_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    if (Convert.ToDouble(Tb_Rem0_Max.Text) <= 199.99 && Convert.ToDouble(Tb_Rem0_Max.Text) >= -199.99)
                    {
                        Monitor.Enter(this);
                        // For example, 35 is sent as 3500.
                        SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Rem0_Max.Text) * 100), maxremote0);
                        lastvalue = Tb_Rem0_Max.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        String messageBoxText = "Only number (-199,99 -> +199,99)";
                        String caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons button = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(messageBoxText, caption, button);
                        Tb_Rem0_Max.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                String messageBoxText = "Only number (-199,99 -> +199,99)";
                String caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons button = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(messageBoxText, caption, button);
                Tb_Rem0_Max.Text = lastvalue;
            }
        }

        /// <summary>
        /// Commits the maximum when focus leaves, using the same rules as the Enter key.
        /// </summary>
        private void Tb_Rem0_Max_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Rem0_Max.Text) <= 199.99 && Convert.ToDouble(Tb_Rem0_Max.Text) >= -199.99)
                {
                    Monitor.Enter(this);
                    // Same hundredths scaling and the same register, maxremote0, as on Enter.
                    SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Rem0_Max.Text) * 100), maxremote0);
                    lastvalue = Tb_Rem0_Max.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String messageBoxText = "Only number (-199,99 -> +199,99)";
                    String caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(messageBoxText, caption, button);
                    Tb_Rem0_Max.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                String messageBoxText = "Only number (-199,99 -> +199,99)";
                String caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons button = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(messageBoxText, caption, button);
                Tb_Rem0_Max.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the show-place text for restoring if the entry is rejected.
        /// </summary>
        private void Tb_Rem0_ShowPlace_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Rem0_ShowPlace.Text;
        }

        /// <summary>
        /// One register, decplaces3, holds two byte-sized counts. This box supplies the low byte,
        /// and the set-place box supplies the high byte.
        /// </summary>
        private void Tb_Rem0_ShowPlace_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    // Values from 0 to 2 are accepted here. The box is converted to Int16, so
                    // a fraction such as 1.5 is rounded.
                    if ((Convert.ToDouble(Tb_Rem0_ShowPlace.Text) <= 2) && Convert.ToDouble(Tb_Rem0_ShowPlace.Text) >= 0)
                    {
                        // The lock is held while both boxes are read and the packed value is
                        // written.
                        Monitor.Enter(this);
                        try
                        {
                            // Convert.ToInt16 rounds ties to even, so 0.5 becomes 0, 1.5 becomes 2
                            // and 2.0 stays 2.
                            short placesh = Convert.ToInt16(Convert.ToDouble(Tb_Rem0_ShowPlace.Text));
                            // Both decimal-place boxes are read on every commit because they share one
                            // register. A bad number in the other box also ends in the catch and
                            // restores this box.
                            short placesh3 = Convert.ToInt16((Convert.ToInt16(Convert.ToDouble(Tb_Rem0_SetPlace.Text))));
                            // The set places go in the high byte and the show places in the low byte.
                            // For example, set 1 and show 2 give (1 << 8) + 2 = 258.
                            SetValue(Convert.ToInt16(placesh3 << 8) + Convert.ToInt16(placesh), decplaces3);
                            // Only this box's fallback text is updated. The set-place box keeps
                            // its own displayed text.
                            lastvalue = Tb_Rem0_ShowPlace.Text;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        // A negative value or anything above 2, such as 2.1, reaches this branch.
                        String messageBoxText = "Only number (0 -> 2)";
                        // Both decimal-place boxes accept values up to 2.
                        String caption = "Only number (0 -> 2)";
                        MessageBoxButtons button = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(messageBoxText, caption, button);
                        Tb_Rem0_ShowPlace.Text = lastvalue;
                    }
                }
            }
            catch (Exception ex)
            {
                // This catch also handles bad text in the set-place box, because that box is
                // parsed inside the same try block.
                String messageBoxText = "Only number (0 -> 2)";
                String caption = "Only number (0 -> 2)";
                MessageBoxButtons button = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(messageBoxText, caption, button);
                Tb_Rem0_ShowPlace.Text = lastvalue;
            }
        }

        /// <summary>
        /// The focus-loss version packs the two counts the same way as the Enter handler.
        /// </summary>
        private void Tb_Rem0_ShowPlace_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Only the show-place box is range-checked. The set-place text is used as it
                // stands.
                if ((Convert.ToDouble(Tb_Rem0_ShowPlace.Text) <= 2) && Convert.ToDouble(Tb_Rem0_ShowPlace.Text) >= 0)
                {
                    Monitor.Enter(this);
                    try
                    {
                        short placesh = Convert.ToInt16(Convert.ToDouble(Tb_Rem0_ShowPlace.Text));
                        short placesh3 = Convert.ToInt16((Convert.ToInt16(Convert.ToDouble(Tb_Rem0_SetPlace.Text))));
                        // The shift is done on int, so a set count of 2 gives 2 << 8 = 512 before
                        // Convert.ToInt16. Adding two Int16 values also gives an int, which is
                        // what SetValue receives.
                        SetValue(Convert.ToInt16(placesh3 << 8) + Convert.ToInt16(placesh), decplaces3);
                        lastvalue = Tb_Rem0_ShowPlace.Text;
                    }
                    finally
                    {
                        Monitor.Exit(this);
                    }
                }
                else
                {
                    String messageBoxText = "Only number (0 -> 2)";
                    String caption = "Only number (0 -> 2)";
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(messageBoxText, caption, button);
                    Tb_Rem0_ShowPlace.Text = lastvalue;
                }
            }
            catch (Exception ex)
            {
                String messageBoxText = "Only number (0 -> 2)";
                String caption = "Only number (0 -> 2)";
                MessageBoxButtons button = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(messageBoxText, caption, button);
                Tb_Rem0_ShowPlace.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the set-place text in the same shared field as all the other boxes.
        /// </summary>
        private void Tb_Rem0_SetPlace_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Rem0_SetPlace.Text;
        }

        /// <summary>
        /// The register and packing are the same as for the show-place box, but here this box is
        /// the one range-checked, and it supplies the high byte.
        /// </summary>
        private void Tb_Rem0_SetPlace_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    if ((Convert.ToDouble(Tb_Rem0_SetPlace.Text) <= 2) && Convert.ToDouble(Tb_Rem0_SetPlace.Text) >= 0)
                    {
                        // The lock stays held while both boxes are parsed, and the finally
                        // releases it if either parse throws.
                        Monitor.Enter(this);
                        try
                        {
                        // The same packing is used as for the show-place box, so editing either
                        // box resends both halves of decplaces3.
                        short placeset = Convert.ToInt16(Convert.ToDouble(Tb_Rem0_ShowPlace.Text));
                        // For example, set 1 with show 2 gives a high byte of 1 and a low byte of
                        // 2, which is 258 in total.
                        short placeset3 = Convert.ToInt16((Convert.ToInt16(Convert.ToDouble(Tb_Rem0_SetPlace.Text))));
                        // The high byte holds the set places and the low byte holds the show
                        // places. For example, set 2 and show 0 give 512.
                        SetValue(Convert.ToInt16(placeset3 << 8) + Convert.ToInt16(placeset), decplaces3);
                        // The fallback is updated only after SetValue succeeds.
                        lastvalue = Tb_Rem0_SetPlace.Text;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        String messageBoxText = "Only number (0 -> 2)";
                        String caption = "Only number (0 -> 2)";
                        MessageBoxButtons button = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(messageBoxText, caption, button);
                        Tb_Rem0_SetPlace.Text = lastvalue;
                    }
                }
            }
            catch(Exception ex)
            {
                String messageBoxText = "Only number (0 -> 2)";
                String caption = "Only number (0 -> 2)";
                MessageBoxButtons button = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(messageBoxText, caption, button);
                Tb_Rem0_SetPlace.Text = lastvalue;
            }
        }

        /// <summary>
        /// Focus-loss commit for the set places, with the same packing and the same reading of both
        /// boxes.
        /// </summary>
        private void Tb_Rem0_SetPlace_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if ((Convert.ToDouble(Tb_Rem0_SetPlace.Text) <= 2) && Convert.ToDouble(Tb_Rem0_SetPlace.Text) >= 0)
                {
                    Monitor.Enter(this);
                    try
                    {
                    // The show-place box is read without a range check here. Text in it that is
                    // not a number sends control to the catch, which restores this box.
                    short placeset = Convert.ToInt16(Convert.ToDouble(Tb_Rem0_ShowPlace.Text));
                    short placeset3 = Convert.ToInt16((Convert.ToInt16(Convert.ToDouble(Tb_Rem0_SetPlace.Text))));
                    SetValue(Convert.ToInt16(placeset3 << 8) + Convert.ToInt16(placeset), decplaces3);
                    // If the commit succeeds, the current set-place text becomes the value
                    // restored on the next rejected entry.
                    lastvalue = Tb_Rem0_SetPlace.Text;
                    }
                    finally
                    {
                        Monitor.Exit(this);
                    }
                }
                else
                {
                    String messageBoxText = "Only number (0 -> 2)";
                    String caption = "Only number (0 -> 2)";
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(messageBoxText, caption, button);
                    Tb_Rem0_SetPlace.Text = lastvalue;
                }
            }
            catch(Exception ex)
            {
                String messageBoxText = "Only number (0 -> 2)";
                String caption = "Only number (0 -> 2)";
                MessageBoxButtons button = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(messageBoxText, caption, button);
                Tb_Rem0_SetPlace.Text = lastvalue;
            }
        }
        /// <summary>
        /// The focus-time text is stored in the same shared lastvalue field as the Rem0 boxes.
        /// </summary>
        private void Tb_Rem1_Value_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Rem1_Value.Text;
        }

    }  //End of Form Class Definitions

}  //End of Namespace
