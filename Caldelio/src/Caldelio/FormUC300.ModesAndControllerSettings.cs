/*
 * Event handlers for the FormUC300 settings screen turn each control change into a call to
 * SetMaskValue with three arguments: a bit mask, a value already shifted into that mask, and a
 * numeric index. Every control handler except the menu items, the resize buttons and the
 * synchronize button first checks the allowwrite field, so a control can change on screen without
 * producing a write. Several controls share one index and split it by mask: index 43 holds two
 * times, one per byte, and indexes 25, 40, 44 and 45 hold single bits. The numeric text boxes
 * share one lastvalue field that each Enter handler fills, so a rejected entry can be put back.
 * Their KeyDown and Leave handlers run the same check and write.
 */
#region using

using System;
using System.Drawing;
using System.Windows.Forms;
using Display_V2;

#endregion

namespace Caldelio
{
    #region public class FormUC300 : System.Windows.Forms.Form

    public partial class FormUC300 : System.Windows.Forms.Form
    {
        #region void create file

        /// <summary>
        /// Opens a non-modal FormRegisterList for the current module, passing the label text,
        /// realadresamoduluUC300 and channel, with false as the last argument.
        /// </summary>
        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e) {
            FormRegisterList frm = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUC300, channel, false);
            frm.Show();
        }

        /// <summary>
        /// Same as the create handler, except that it passes true as the last argument to
        /// FormRegisterList.
        /// </summary>
        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e) {
            FormRegisterList frm = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUC300, channel, true);
            frm.Show();
        }

        #endregion

        /// <summary>
        /// Widens the form to its large layout by setting MinimumSize and MaximumSize to the same
        /// value, which fixes the size so the user cannot drag it.
        /// </summary>
        private void PbMaxSize_Click(object sender, EventArgs e)
        {
            MinimumSize = new System.Drawing.Size(725 + bordersize, 510 + bordersize);
            MaximumSize = new System.Drawing.Size(725 + bordersize, 510 + bordersize);
            // Only one of the two size picture boxes is visible at a time, so each click shows the
            // button that undoes it.
            PbMaxSize.Visible = false;            
            PbMinSize.Visible = true;
            // The initialization group is hidden first and shown again only in the branch below,
            // so both outcomes leave it in a known state.
            GbInitialization.Visible = false;

            // When Galsavel.FormMain.heslo is 1, the window is 120 pixels taller (630 instead of 510)
            // to make room for the initialization group.
            if (Galsavel.FormMain.heslo == 1) {
                MinimumSize = new System.Drawing.Size(725 + bordersize, 630 + bordersize);
                MaximumSize = new System.Drawing.Size(725 + bordersize, 630 + bordersize);
                GbInitialization.Visible = true;
            }

        }

        /// <summary>
        /// Shrinks the form back to its narrow 320-pixel layout at the fixed 510-pixel height,
        /// again pinning the size with equal minimum and maximum.
        /// </summary>
        private void PbMinSize_Click(object sender, EventArgs e)
        {
            MinimumSize = new System.Drawing.Size(320 + bordersize, 510 + bordersize);
            MaximumSize = new System.Drawing.Size(320 + bordersize, 510 + bordersize);
            PbMinSize.Visible = false;
            PbMaxSize.Visible = true;
            // The narrow layout never shows the initialization group, whatever the value of heslo.
            GbInitialization.Visible = false;
        }
        //-----------------------------------------------------------
        #region Controller Settings
        private void CbNewBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The baud rate is encoded as a code from 10 to 17 in the high byte of index 3; the
            // low byte belongs to something else and is protected by mask 0xFF00.
            if (allowwrite == true)
            {
                // The text is read from CbBaudrate, not from the combo box that raised the event.
                // If it matches none of the eight rates, br keeps whatever value it had before and
                // that value is written.
                if (CbBaudrate.Text == "1200") { br = 10; }
                if (CbBaudrate.Text == "2400") { br = 11; }
                if (CbBaudrate.Text == "4800") { br = 12; }
                if (CbBaudrate.Text == "9600") { br = 13; }
                if (CbBaudrate.Text == "19200") { br = 14; }
                if (CbBaudrate.Text == "38400") { br = 15; }
                if (CbBaudrate.Text == "57600") { br = 16; }
                if (CbBaudrate.Text == "115200") { br = 17; }

                // Worked example: "9600" gives br = 13, and 13 << 8 = 3328 (0x0D00), which fits
                // inside mask 0xFF00.
                UInt16 value = (ushort)(br << 8);

                SetMaskValue(0xFF00, value, 3);
                // Resets the combo box background to the normal window colour after the write has
                // been issued.
                CbBaudrate.BackColor = SystemColors.Window;
            }
        }

        /// <summary>
        /// Only FormatException and OverflowException from TimeSynchronize are turned into a
        /// message box; any other exception type passes out of this handler.
        /// </summary>
        private void BtSynchronize_Click(object sender, EventArgs e)
        {
            try
            {
                TimeSynchronize();
            }
            catch (FormatException ex)
            {
                MessageBox.Show(ex.Message, "Synchronize", MessageBoxButtons.OK);
            }
            catch (OverflowException ex)
            {
                MessageBox.Show(ex.Message, "Synchronize", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Each presence-mode radio button writes a whole 16-bit word to index 22. The value is
        /// 0x8000 plus one mode bit: 32769 = 0x8001, 32770 = 0x8002, 32772 = 0x8004, 32776 =
        /// 0x8008, 32784 = 0x8010.
        /// </summary>
        private void Rb_PresenceMode_SET_Comfort_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
            // A radio group raises CheckedChanged for both the button losing the check and the one
            // gaining it, so writing only when Checked is true sends exactly one value per
            // selection.
            if (Rb_PresenceMode_SET_Comfort.Checked == true)
            { SetMaskValue(0xFFFF, (UInt16)(32769), 22); }
            }
        }

        /// <summary>
        /// Writes 0x8002 to index 22 when this button becomes checked.
        /// </summary>
        private void Rb_PresenceMode_SET_Precomfort_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
            if (Rb_PresenceMode_SET_Precomfort.Checked == true)
            { SetMaskValue(0xFFFF, (UInt16)(32770), 22); }
            }
        }

        /// <summary>
        /// Writes 0x8004 to index 22 when this button becomes checked.
        /// </summary>
        private void Rb_PresenceMode_SET_Economy_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
            if (Rb_PresenceMode_SET_Economy.Checked == true)
            { SetMaskValue(0xFFFFF, (UInt16)(32772), 22); }
            }
        }

        /// <summary>
        /// Day writes the same value to index 22 as Comfort (0x8001), so the two buttons cannot be
        /// told apart by what they send.
        /// </summary>
        private void Rb_PresenceMode_SET_Day_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
            if (Rb_PresenceMode_SET_Day.Checked == true)
            { SetMaskValue(0xFFFF, (UInt16)(32769), 22); }
            }
        }

        /// <summary>
        /// Night writes 0x8002, the same value as Precomfort.
        /// </summary>
        private void Rb_PresenceMode_SET_Night_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
            if (Rb_PresenceMode_SET_Night.Checked == true)
            { SetMaskValue(0xFFFF, (UInt16)(32770), 22); }
            }
        }

        /// <summary>
        /// Depression writes 0x8004, the same value as Economy.
        /// </summary>
        private void Rb_PresenceMode_SET_Depression_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
            if (Rb_PresenceMode_SET_Depression.Checked == true)
            { SetMaskValue(0xFFFF, (UInt16)(32772), 22); }
            }
        }

        /// <summary>
        /// Auto writes 0x8008, a bit used by no other presence button here.
        /// </summary>
        private void Rb_PresenceMode_SET_Auto_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
            if (Rb_PresenceMode_SET_Auto.Checked == true)
            { SetMaskValue(0xFFFF, (UInt16)(32776), 22); }
            }
        }

        /// <summary>
        /// Party writes 0x8010, the highest mode bit used in index 22.
        /// </summary>
        private void Rb_PresenceMode_SET_Party_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Rb_PresenceMode_SET_Party.Checked == true)
                { SetMaskValue(0xFFFF, (UInt16)(32784), 22); }
            }
        }

        /// <summary>
        /// Allowed presence modes are single bits of index 45. Checking a box sets its bit and
        /// unchecking clears it, and the mask keeps the other bits untouched.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Comfort_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                // Example: checked gives mask 0x0001 with value 0x0001; unchecked gives the same
                // mask with value 0x0000.
                if (Chb_PresenceMode_Allowed_Comfort.Checked == true)
                { SetMaskValue(0x0001, (UInt16)(0x0001), 45); }
                else
                { SetMaskValue(0x0001, (UInt16)(0x0000), 45); }
            }
        }

        /// <summary>
        /// Bit 0x0002 of index 45.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Precomfort_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_PresenceMode_Allowed_Precomfort.Checked == true)
                { SetMaskValue(0x0002, (UInt16)(0x0002), 45); }
                else
                { SetMaskValue(0x0002, (UInt16)(0x0000), 45); }
            }
        }

        /// <summary>
        /// Bit 0x0004 of index 45.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Economy_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_PresenceMode_Allowed_Economy.Checked == true)
                { SetMaskValue(0x0004, (UInt16)(0x0004), 45); }
                else
                { SetMaskValue(0x0004, (UInt16)(0x0000), 45); }
            }
        }

        /// <summary>
        /// Day uses bit 0x0001 of index 45, the same bit as Comfort, so the two checkboxes change
        /// the same stored flag.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Day_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_PresenceMode_Allowed_Day.Checked == true)
                { SetMaskValue(0x0001, (UInt16)(0x0001), 45); }
                else
                { SetMaskValue(0x0001, (UInt16)(0x0000), 45); }
            }
        }

        /// <summary>
        /// Night shares bit 0x0002 with Precomfort.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Night_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_PresenceMode_Allowed_Night.Checked == true)
                { SetMaskValue(0x0002, (UInt16)(0x0002), 45); }
                else
                { SetMaskValue(0x0002, (UInt16)(0x0000), 45); }
            }
        }

        /// <summary>
        /// Depression shares bit 0x0004 with Economy.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Depression_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_PresenceMode_Allowed_Depression.Checked == true)
                { SetMaskValue(0x0004, (UInt16)(0x0004), 45); }
                else
                { SetMaskValue(0x0004, (UInt16)(0x0000), 45); }
            }
        }

        /// <summary>
        /// Bit 0x0008 of index 45, used only by Auto.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Auto_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_PresenceMode_Allowed_Auto.Checked == true)
                { SetMaskValue(0x0008, (UInt16)(0x0008), 45); }
                else
                { SetMaskValue(0x0008, (UInt16)(0x0000), 45); }
            }
        }

        /// <summary>
        /// Bit 0x0010 of index 45, used only by Party.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Party_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_PresenceMode_Allowed_Party.Checked == true)
                { SetMaskValue(0x0010, (UInt16)(0x0010), 45); }
                else
                { SetMaskValue(0x0010, (UInt16)(0x0000), 45); }
             }
        }

        //----------------EditModes------------------------------------------
        private void Chb_EditModes_TempCorrection_CheckedChanged(object sender, EventArgs e)
        {
            // Edit-mode permissions are separate bits of index 44. This handler owns bit 0x0001,
            // and the handlers that follow use 0x0002, 0x0004, 0x0008, 0x0080, 0x0400 and 0x0100.
            if (allowwrite == true)
            {
                if (Chb_EditModes_TempCorrection.Checked == true)
                { SetMaskValue(0x0001, (UInt16)(0x0001), 44); }
                else
                { SetMaskValue(0x0001, (UInt16)(0x0000), 44); }
            }
        }

        /// <summary>
        /// Bit 0x0002 of index 44.
        /// </summary>
        private void Chb_EditModes_DayTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_DayTemp.Checked == true)
                { SetMaskValue(0x0002, (UInt16)(0x0002), 44); }
                else
                { SetMaskValue(0x0002, (UInt16)(0x0000), 44); }
            }
        }

        /// <summary>
        /// Bit 0x0004 of index 44.
        /// </summary>
        private void Chb_EditModes_NightTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_NightTemp.Checked == true)
                { SetMaskValue(0x0004, (UInt16)(0x0004), 44); }
                else
                { SetMaskValue(0x0004, (UInt16)(0x0000), 44); }
            }
        }

        /// <summary>
        /// Bit 0x0008 of index 44.
        /// </summary>
        private void Chb_EditModes_DepressTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_DepressTemp.Checked == true)
                { SetMaskValue(0x0008, (UInt16)(0x0008), 44); }
                else
                { SetMaskValue(0x0008, (UInt16)(0x0000), 44); }
            }
        }

        /// <summary>
        /// Bit 0x0080 of index 44; bits 0x0010 to 0x0040 are not touched by any handler here.
        /// </summary>
        private void Chb_EditModes_Time_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_Time.Checked == true)
                { SetMaskValue(0x0080, (UInt16)(0x0080), 44); }
                else
                { SetMaskValue(0x0080, (UInt16)(0x0000), 44); }
            }
        }

        /// <summary>
        /// Bit 0x0400 of index 44.
        /// </summary>
        private void Chb_EditModes_TimeProgram_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_TimeProgram.Checked == true)
                { SetMaskValue(0x0400, (UInt16)(0x0400), 44); }
                else
                { SetMaskValue(0x0400, (UInt16)(0x0000), 44); }
            }
        }

        /// <summary>
        /// Bit 0x0100 of index 44.
        /// </summary>
        private void Chb_EditModes_PresenceMode_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_EditModes_PresenceMode.Checked == true)
                { SetMaskValue(0x0100, (UInt16)(0x0100), 44); }
                else
                { SetMaskValue(0x0100, (UInt16)(0x0000), 44); }
            }
        }

        //---------------------------------------------------------------------------
        private void Rb_ControllerSettings_PresenceMode_Hotel_CheckedChanged(object sender, EventArgs e)
        {
            // Bit 0x0001 of index 25 is inverted with respect to this button: Hotel checked writes
            // 0, and unchecked writes 1.
            if (allowwrite == true)
            {
                if (Rb_ControllerSettings_PresenceMode_Hotel.Checked == true)
                {
                    SetMaskValue(0x0001, (UInt16)(0x0000), 25);
                    // Besides the write, the selection switches which settings group is editable:
                    // Hotel enables groupBox9 and disables groupBox10.
                    groupBox9.Enabled = true;
                    groupBox10.Enabled = false;
                }
                else
                {
                    // Runs when Hotel loses the check, for example when its partner radio button
                    // is chosen, so the opposite bit value and group states are applied from this
                    // one handler.
                    SetMaskValue(0x0001, (UInt16)(0x0001), 25);
                    groupBox10.Enabled = true;
                    groupBox9.Enabled = false;
                }
            }
        }


        /// <summary>
        /// Bit 0x0002 of index 25 is set for absolute temperature correction and cleared otherwise.
        /// Because the unchecked branch also writes, the partner radio button needs no handler of
        /// its own to clear it.
        /// </summary>
        private void Rb_ControllerSettings_TempCorr_Absolute_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Rb_ControllerSettings_TempCorr_Absolute.Checked == true)
                { SetMaskValue(0x0002, (UInt16)(0x0002), 25); }
                else
                { SetMaskValue(0x0002, (UInt16)(0x0000), 25); }
            }
        }

        /// <summary>
        /// Bit 0x0010 of index 25, set while valve exercise On is selected.
        /// </summary>
        private void Rb_ControllerSettings_ValveExercise_On_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Rb_ControllerSettings_ValveExercise_On.Checked == true)
                { SetMaskValue(0x0010, (UInt16)(0x0010), 25); }
                else
                { SetMaskValue(0x0010, (UInt16)(0x0000), 25); }
            }
        }

        /// <summary>
        /// Bit 0x0020 of index 25, set while the NO polarity button is selected.
        /// </summary>
        private void Rb_ControllerSettings_ValvePolarity_NO_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Rb_ControllerSettings_ValvePolarity_NO.Checked == true)
                { SetMaskValue(0x0020, (UInt16)(0x0020), 25); }
                else
                { SetMaskValue(0x0020, (UInt16)(0x0000), 25); }
            }
        }

        /// <summary>
        /// Bit 0x0040 of index 25, set while tracing regulation ON is selected.
        /// </summary>
        private void Rb_ControllerSettings_TracingRegulation_ON_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Rb_ControllerSettings_TracingRegulation_ON.Checked == true)
                { SetMaskValue(0x0040, (UInt16)(0x0040), 25); }
                else
                { SetMaskValue(0x0040, (UInt16)(0x0000), 25); }
            }
        }
        
        //-----------------ShowMode-----------------------------------------
        private void Chb_ControllerSettings_ShowMode_Temp_CheckedChanged(object sender, EventArgs e)
        {
            // Show-mode flags are bits of index 40: Temp 0x0001, OutTemp 0x0002, Time 0x0004 and
            // RegulationTemp 0x0008.
            if (allowwrite == true)
            {
                if (Chb_ControllerSettings_ShowMode_Temp.Checked == true)
                { SetMaskValue(0x0001, (UInt16)(0x0001), 40); }
                else
                { SetMaskValue(0x0001, (UInt16)(0x0000), 40); }
            }
        }

        /// <summary>
        /// Bit 0x0008 of index 40.
        /// </summary>
        private void Chb_ControllerSettings_ShowMode_RegulationTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_ControllerSettings_ShowMode_RegulationTemp.Checked == true)
                { SetMaskValue(0x0008, (UInt16)(0x0008), 40); }
                else
                { SetMaskValue(0x0008, (UInt16)(0x0000), 40); }
            }
        }

        /// <summary>
        /// Bit 0x0002 of index 40.
        /// </summary>
        private void Chb_ControllerSettings_ShowMode_OutTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_ControllerSettings_ShowMode_OutTemp.Checked == true)
                { SetMaskValue(0x0002, (UInt16)(0x0002), 40); }
                else
                { SetMaskValue(0x0002, (UInt16)(0x0000), 40); }
            }
        }

        /// <summary>
        /// Bit 0x0004 of index 40.
        /// </summary>
        private void Chb_ControllerSettings_ShowMode_Time_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Chb_ControllerSettings_ShowMode_Time.Checked == true)
                { SetMaskValue(0x0004, (UInt16)(0x0004), 40); }
                else
                { SetMaskValue(0x0004, (UInt16)(0x0000), 40); }
            }
        }
        //----------Controller type----------
       
        private void Rb_ControllerSettings_ControllerType_FloorController_CheckedChanged(object sender, EventArgs e)
        {
            // Controller type is a number in the low byte of index 28 (mask 0x00FF): 0 floor
            // controller, 1 IRC external temp, 2 IRC average temp. The high byte is left
            // unchanged.
            if (allowwrite == true)
            {
                // Only the newly checked button writes, so switching type sends one value.
                if (Rb_ControllerSettings_ControllerType_FloorController.Checked == true)
                { SetMaskValue(0x00FF, (UInt16)(0x0000), 28); }
            }
        }

        /// <summary>
        /// Writes 1 into the low byte of index 28.
        /// </summary>
        private void Rb_ControllerSettings_ControllerType_IRCExternalTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Rb_ControllerSettings_ControllerType_IRCExternalTemp.Checked == true)
                { SetMaskValue(0x00FF, (UInt16)(0x0001), 28); }
            }
        }

        /// <summary>
        /// Writes 2 into the low byte of index 28.
        /// </summary>
        private void Rb_ControllerSettings_ControllerType_IRCAverageTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Rb_ControllerSettings_ControllerType_IRCAverageTemp.Checked == true)
                { SetMaskValue(0x00FF, (UInt16)(0x0002), 28); }
            }
        }

        /// <summary>
        /// Bit 0x0080 of index 25, alongside the other controller flags of that index.
        /// </summary>
        private void Rb_ControllerSettings_ResetTempCorrection_Enable_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (Rb_ControllerSettings_ResetTempCorrection_Enable.Checked == true)
                { SetMaskValue(0x0080, (UInt16)(0x0080), 25); }
                else
                { SetMaskValue(0x0080, (UInt16)(0x0000), 25); }
            }
        }

        /// <summary>
        /// Quick edit mode is a number in the low byte of index 42, chosen by the displayed text.
        /// Any text other than the three listed produces no write.
        /// </summary>
        private void Cb_ControllerSettings_QuickEditMode_SelectedIndexChanged(object sender, EventArgs e)
        {
             if (allowwrite == true)
            {
                if (Cb_ControllerSettings_QuickEditMode.Text == "None")
                { SetMaskValue(0x00FF, (UInt16)(0x0000), 42); }
                if (Cb_ControllerSettings_QuickEditMode.Text == "Presence")
                { SetMaskValue(0x00FF, (UInt16)(0x0001), 42); }
                if (Cb_ControllerSettings_QuickEditMode.Text == "Fan mode")
                { SetMaskValue(0x00FF, (UInt16)(0x0002), 42); }
             }
            
        }
        
        /// <summary>
        /// Saves the current text into the shared lastvalue field so that a rejected entry can be
        /// restored. Each numeric text box overwrites this field when it gets focus.
        /// </summary>
        private void Tb_ControllerSettings_ShowTime_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_ShowTime.Text;
        }

        /// <summary>
        /// Validates and writes only when Return is pressed. Other keys pass through the try block
        /// without effect.
        /// </summary>
        private void Tb_ControllerSettings_ShowTime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Accepts 0 to 25.5 because the value is stored in tenths in one byte: 25.5 ×
                    // 10 = 255, the largest value that fits under mask 0x00FF. Text that is empty
                    // or not a number throws, and the throw is handled by the catch below.
                    if ((Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) <= 25.5) & (Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) >= 0))
                    {
                        // The form's monitor is held around the write and the update of lastvalue,
                        // so other code locking on this form runs either before or after this pair
                        // of steps, never in between.
                        System.Threading.Monitor.Enter(this);
                        // Example: "1.2" gives 12. Convert.ToInt64 rounds rather than truncates,
                        // so a value such as 1.26 becomes 13.
                        UInt16 value = (UInt16)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) * 10));
                        SetMaskValue(0x00FF, value, 41);                        
                        // After a successful write, the accepted text becomes the new restore
                        // point, so a later rejected entry reverts to it.
                        lastvalue = Tb_ControllerSettings_ShowTime.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        // An out-of-range number shows the message and puts the last accepted text
                        // back. Nothing is written.
                        string message = "Only number (0 -> 25,5)";
                        string caption = "Show time";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_ControllerSettings_ShowTime.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Parse failures, for example letters or an empty box, land here and get the same
                // message and restore as a range failure.
                string message = "Only number (0 -> 25,5)";
                string caption = "Show time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_ShowTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Repeats the KeyDown check and write when focus leaves the box. Pressing Return and then
        /// leaving therefore sends the same value a second time.
        /// </summary>
        private void Tb_ControllerSettings_ShowTime_Leave(object sender, EventArgs e)
        {
            try
            {
                // Unlike KeyDown, this runs regardless of any key, so leaving the box always
                // validates whatever text is present.
                if ((Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) <= 25.5) & (Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) >= 0))
                {
                    System.Threading.Monitor.Enter(this);
                    UInt16 value = (UInt16)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) * 10));                   
                    SetMaskValue(0x00FF, value, 41);                   
                    lastvalue = Tb_ControllerSettings_ShowTime.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 25,5)";
                    string caption = "Show time";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_ControllerSettings_ShowTime.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 25,5)";
                string caption = "Show time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_ShowTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Stores the restore point for the long push time box in the same shared lastvalue field.
        /// </summary>
        private void Tb_ControllerSettings_LongPushTime_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_LongPushTime.Text;
        }

        /// <summary>
        /// Long push time uses the low byte of index 43 in tenths, with the same 0 to 25.5 range as
        /// show time.
        /// </summary>
        private void Tb_ControllerSettings_LongPushTime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if ((Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) <= 25.5) & (Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) >= 0))
                    {
                        System.Threading.Monitor.Enter(this);
                        // Example: "0.8" gives 8, written under mask 0x00FF so that the super long
                        // push time in the high byte of index 43 is kept.
                        UInt16 value = (UInt16)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) * 10));
                        SetMaskValue(0x00FF, value, 43);
                        lastvalue = Tb_ControllerSettings_LongPushTime.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 25,5)";
                        string caption = "Long push time";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_ControllerSettings_LongPushTime.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 25,5)";
                string caption = "Long push time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_LongPushTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Focus-leave counterpart of the long push KeyDown handler, with the same range, scaling
        /// and low-byte mask.
        /// </summary>
        private void Tb_ControllerSettings_LongPushTime_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) <= 25.5) & (Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) >= 0))
                {
                    System.Threading.Monitor.Enter(this);
                    UInt16 value = (UInt16)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) * 10));
                    SetMaskValue(0x00FF, value, 43);
                    lastvalue = Tb_ControllerSettings_LongPushTime.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 25,5)";
                    string caption = "Long push time";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_ControllerSettings_LongPushTime.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 25,5)";
                string caption = "Long push time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_LongPushTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Stores the restore point for the super long push time box.
        /// </summary>
        private void Tb_ControllerSettings_SuperLongPushTime_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
        }

        /// <summary>
        /// Super long push time shares index 43 with long push time but occupies its high byte.
        /// </summary>
        private void Tb_ControllerSettings_SuperLongPushTime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if ((Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) <= 25.5) & (Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) >= 0))
                    {
                        System.Threading.Monitor.Enter(this);
                        // The tenths value is shifted into the high byte. Example: "2.5" gives 25,
                        // and 25 << 8 = 6400 (0x1900), which mask 0xFF00 accepts.
                        UInt16 value = (UInt16)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) * 10) << 8);
                        SetMaskValue(0xFF00, value, 43);
                        lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 25,5)";
                        string caption = "Super long push time";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 25,5)";
                string caption = "Super long push time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Focus-leave counterpart using the same shift and high-byte mask 0xFF00 on index 43.
        /// </summary>
        private void Tb_ControllerSettings_SuperLongPushTime_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) <= 25.5) & (Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) >= 0))
                {
                    System.Threading.Monitor.Enter(this);
                    UInt16 value = (UInt16)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) * 10) << 8);
                    SetMaskValue(0xFF00, value, 43);
                    lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 25,5)";
                    string caption = "Super long push time";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 25,5)";
                string caption = "Super long push time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Stores the restore point for the P band box.
        /// </summary>
        private void Tb_ControllerSettings_PBand_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_PBand.Text;
        }

        /// <summary>
        /// P band is a full 16-bit word at index 26, stored in tenths, so the accepted range is 0
        /// to 6553.5 (6553.5 × 10 = 65535).
        /// </summary>
        private void Tb_ControllerSettings_PBand_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if ((Convert.ToDouble(Tb_ControllerSettings_PBand.Text) <= 6553.5) & (Convert.ToDouble(Tb_ControllerSettings_PBand.Text) >= 0))
                    {
                        System.Threading.Monitor.Enter(this);
                        // Example: "12.5" gives 125. Convert.ToUInt16 rounds, and a product above
                        // 65535 would throw and be handled by the catch.
                        ushortvalue = (ushort)(Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_PBand.Text) * 10));
                        // Mask 0xFFFF replaces the whole word at index 26.
                        SetMaskValue(0xFFFF, ushortvalue, 26);
                        lastvalue = Tb_ControllerSettings_PBand.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 6553,5)";
                        string caption = "P band";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_ControllerSettings_PBand.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 65535)";
                string caption = "P band";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_PBand.Text = lastvalue;
            }
        }

        /// <summary>
        /// Focus-leave counterpart of the P band KeyDown handler, with the same range, tenths
        /// scaling and full-word write.
        /// </summary>
        private void Tb_ControllerSettings_PBand_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToDouble(Tb_ControllerSettings_PBand.Text) <= 6553.5) & (Convert.ToDouble(Tb_ControllerSettings_PBand.Text) >= 0))
                {
                    System.Threading.Monitor.Enter(this);
                    ushortvalue = (ushort)(Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_PBand.Text) * 10));
                    SetMaskValue(0xFFFF, ushortvalue, 26);
                    lastvalue = Tb_ControllerSettings_PBand.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 6553,5)";
                    string caption = "P band";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_ControllerSettings_PBand.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 65535)";
                string caption = "P band";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_PBand.Text = lastvalue;
            }
        }

        private void Tb_ControllerSettings_Iconst_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_Iconst.Text;
        }

        private void Tb_ControllerSettings_Iconst_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if ((Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535) & (Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) >= 0))
                    {
                        System.Threading.Monitor.Enter(this);
                        // Fractions are rounded to the nearest whole number by Convert.ToUInt16;
                        // for example "300.4" becomes 300.
                        ushortvalue = (ushort)(Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_Iconst.Text)));
                        SetMaskValue(0xFFFF, ushortvalue, 27);
                        lastvalue = Tb_ControllerSettings_Iconst.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (0 -> 65535)";
                        string caption = "I const";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_ControllerSettings_Iconst.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 65535)";
                string caption = "I const";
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
                if ((Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535) & (Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) >= 0))
                {
                    System.Threading.Monitor.Enter(this);
                    ushortvalue = (ushort)(Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_Iconst.Text)));
                    SetMaskValue(0xFFFF, ushortvalue, 27);
                    lastvalue = Tb_ControllerSettings_Iconst.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (0 -> 65535)";
                    string caption = "I const";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_ControllerSettings_Iconst.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 65535)";
                string caption = "I const";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                Tb_ControllerSettings_Iconst.Text = lastvalue;
            }
        }

        /// <summary>
        /// Only records the time-schedule step text as the restore point in lastvalue when the box
        /// gets focus.
        /// </summary>
        private void Tb_ControllerSettings_TimeSchedStep_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
        }
        #endregion
    }
    #endregion
}
