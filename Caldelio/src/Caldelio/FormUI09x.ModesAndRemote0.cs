/*
 * Turns the mode controls and the first remote-input boxes into writes. Combo boxes toggle one bit
 * of an allowed-modes target. Check boxes set or clear a bit in an edit mask and enable the
 * matching radio button. Radio buttons write a fixed value under a byte-wide mask. Write buttons
 * send an edit mask through SetValuetoeeprom. The Rem0 text boxes save their text in the shared
 * lastvalue field on Enter; on the Enter key or Leave they parse, range-check and scale the text,
 * then send it with SetValue or SetMaskValue, or show a message and restore lastvalue.
 */
namespace Caldelio
{
    using System;
using System.Windows.Forms;
using System.Resources;


using System.Data.OleDb;
using System.Data.Sql;
using System.Data.SqlClient;

using System.Threading;
   
    public partial class FormUI09x : Form
    {
        /// <summary>
        /// Writes 32 (bit 5) under mask 255 (0x00FF, bits 0–7) to setpresencemode. The handler does
        /// not read Checked, so the same write runs whether this button is being checked or
        /// cleared.
        /// </summary>
        private void RbModesPresenceSetVacation_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue(255, 32, setpresencemode);
        }

        /// <summary>
        /// Maps the combo text to bit 9 (512) of allowedoperationmodes: "Disabled" writes 0 and
        /// "Enabled" writes 512 under the same one-bit mask. Any other text matches neither test
        /// and nothing is written.
        /// </summary>
        private void CbModesDaynightmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CbModesDaynightmode.Text == "Disabled")
            {
                SetMaskValue(512,
                                 0, allowedoperationmodes);
            }
            if (CbModesDaynightmode.Text == "Enabled")
            {
                SetMaskValue(512,
                                 512, allowedoperationmodes);
            }
        }

        /// <summary>
        /// Clears every day/night radio button, then writes 0 under mask 65280 (0xFF00, bits 8–15)
        /// to setdaynightmode. Each Checked = false that changes a button raises that button's
        /// CheckedChanged handler, which writes the button's own bit. The zero write comes last, so
        /// 0 is the final value these steps send.
        /// </summary>
        private void BtModesDayNightReset_Click(object sender, EventArgs e)
        {
            Rb_Modes_DayNight_DayAuto.Checked = false;
            Rb_Modes_DayNight_Nightauto.Checked = false;
            Rb_Modes_DayNight_DayManual.Checked = false;
            Rb_Modes_DayNight_NightManual.Checked = false;
            Rb_Modes_DayNight_Off.Checked = false;
            Rb_Modes_DayNight_Automode.Checked = false;
            Rb_Modes_DayNight_Holiday.Checked = false;
            SetMaskValue(65280, 0, setdaynightmode);
        }

        /// <summary>
        /// Sends presencemodeeditmask, the target that the DayAuto through Off check boxes write.
        /// The Automode and Holiday check boxes write to daynightmodeeditmask, which this button
        /// does not pass.
        /// </summary>
        private void BtModesDayNightWriteToEeprom_Click(object sender, EventArgs e)
        {
            SetValuetoeeprom(presencemodeeditmask);
        }
        
        /// <summary>
        /// Each day/night check box owns one bit of the high byte: DayAuto 256 (bit 8), Nightauto
        /// 512, DayManual 1024, NightManual 2048, Off 4096, Automode 8192 and Holiday 16384 (bit
        /// 14). Checking writes the bit under a one-bit mask and enables the matching radio button.
        /// Clearing writes 0 and disables the button, so a mode's radio button can be clicked only
        /// while its check box is checked.
        /// </summary>
        private void ChB_Modes_DayNight_DayAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (ChB_Modes_DayNight_DayAuto.Checked)
            {
                SetMaskValue(256, 256, presencemodeeditmask);
                Rb_Modes_DayNight_DayAuto.Enabled = true;
            }
            else
            {
                SetMaskValue(256, 0, presencemodeeditmask);
                Rb_Modes_DayNight_DayAuto.Enabled = false;
            }
        }

        /// <summary>
        /// Bit 9 (512) of presencemodeeditmask. Here the radio button is enabled before the mask
        /// write, while the sibling handlers write first.
        /// </summary>
        private void ChB_Modes_DayNight_Nightauto_CheckedChanged(object sender, EventArgs e)
        {
            if (ChB_Modes_DayNight_Nightauto.Checked)
            {
                Rb_Modes_DayNight_Nightauto.Enabled = true;
                SetMaskValue(512, 512, presencemodeeditmask);
            }
            else
            {
                SetMaskValue(512, 0, presencemodeeditmask);
                Rb_Modes_DayNight_Nightauto.Enabled = false;
            }
        }

        /// <summary>
        /// Bit 10 (1024) of presencemodeeditmask, tied to the DayManual radio button.
        /// </summary>
        private void ChB_Modes_DayNight_DayManual_CheckedChanged(object sender, EventArgs e)
        {
            if (ChB_Modes_DayNight_DayManual.Checked)
            {
                SetMaskValue(1024, 1024, presencemodeeditmask);
                Rb_Modes_DayNight_DayManual.Enabled = true;
            }
            else
            {
                SetMaskValue(1024, 0, presencemodeeditmask);
                Rb_Modes_DayNight_DayManual.Enabled = false;
            }
        }

        /// <summary>
        /// Bit 11 (2048) of presencemodeeditmask, tied to the NightManual radio button.
        /// </summary>
        private void ChB_Modes_DayNight_NightManual_CheckedChanged(object sender, EventArgs e)
        {
            if (ChB_Modes_DayNight_NightManual.Checked)
            {
                SetMaskValue(2048, 2048, presencemodeeditmask);
                Rb_Modes_DayNight_NightManual.Enabled = true;
            }
            else
            {
                SetMaskValue(2048, 0, presencemodeeditmask);
                Rb_Modes_DayNight_NightManual.Enabled = false;
            }
        }

        /// <summary>
        /// Bit 12 (4096) of presencemodeeditmask, tied to the Off radio button.
        /// </summary>
        private void ChB_Modes_DayNight_Off_CheckedChanged(object sender, EventArgs e)
        {
            if (ChB_Modes_DayNight_Off.Checked)
            {
                SetMaskValue(4096, 4096, presencemodeeditmask);
                Rb_Modes_DayNight_Off.Enabled = true;
            }
            else
            {
                SetMaskValue(4096, 0, presencemodeeditmask);
                Rb_Modes_DayNight_Off.Enabled = false;
            }
        }

        /// <summary>
        /// Bit 13 (8192), written to daynightmodeeditmask rather than presencemodeeditmask.
        /// </summary>
        private void ChB_Modes_DayNight_Automode_CheckedChanged(object sender, EventArgs e)
        {
            if (ChB_Modes_DayNight_Automode.Checked)
            {
                SetMaskValue(8192, 8192, daynightmodeeditmask);
                Rb_Modes_DayNight_Automode.Enabled = true;
            }
            else
            {
                SetMaskValue(8192, 0, daynightmodeeditmask);
                Rb_Modes_DayNight_Automode.Enabled = false;

            }
        }

        /// <summary>
        /// Bit 14 (16384), also written to daynightmodeeditmask.
        /// </summary>
        private void ChB_Modes_DayNight_Holiday_CheckedChanged(object sender, EventArgs e)
        {
            if (ChB_Modes_DayNight_Holiday.Checked)
            {
                SetMaskValue(16384, 16384, daynightmodeeditmask);
                Rb_Modes_DayNight_Holiday.Enabled = true;
            }
            else
            {
                SetMaskValue(16384, 0, daynightmodeeditmask);
                Rb_Modes_DayNight_Holiday.Enabled = false;
            }
        }

        /// <summary>
        /// Each day/night radio button writes one single-bit value under mask 65280, so each choice
        /// covers the whole high byte of setdaynightmode. DayAuto gives 256 (0x0100).
        /// </summary>
        private void Rb_Modes_DayNight_DayAuto_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue(65280, 256, setdaynightmode);
        }

        /// <summary>
        /// Writes 512 (0x0200). Like every radio handler here, it also fires when this button is
        /// cleared by a sibling or by the reset button.
        /// </summary>
        private void Rb_Modes_DayNight_Nightauto_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue(65280, 512, setdaynightmode);
        }

        /// <summary>
        /// Writes 1024 (0x0400) in the high byte.
        /// </summary>
        private void Rb_Modes_DayNight_DayManual_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue(65280, 1024, setdaynightmode);
        }

        /// <summary>
        /// Writes 2048 (0x0800) in the high byte.
        /// </summary>
        private void Rb_Modes_DayNight_NightManual_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue(65280, 2048, setdaynightmode);
        }

        /// <summary>
        /// Writes 4096 (0x1000) in the high byte.
        /// </summary>
        private void Rb_Modes_DayNight_Off_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue(65280, 4096, setdaynightmode);
        }

        /// <summary>
        /// Writes 8192 (0x2000) in the high byte.
        /// </summary>
        private void Rb_Modes_DayNight_Automode_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue(65280, 8192, setdaynightmode);
        }

        /// <summary>
        /// Writes 16384 (0x4000), the highest bit the day/night handlers use.
        /// </summary>
        private void Rb_Modes_DayNight_Holiday_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue(65280, 16384, setdaynightmode);
        }

        /// <summary>
        /// Toggles bit 10 (1024) of allowedoperationmodes. It uses the same "Disabled"/"Enabled"
        /// rule as the day/night combo box, and any other text writes nothing.
        /// </summary>
        private void CbModesHeatCool_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CbModesHeatCool.Text == "Disabled")
            {
                SetMaskValue(1024,
                                 0, allowedoperationmodes);
            }
            if (CbModesHeatCool.Text == "Enabled")
            {
                SetMaskValue(1024,
                                 1024, allowedoperationmodes);
            }
        }

        /// <summary>
        /// Clears the heat/cool radio buttons, then writes 0 under mask 65280 to setfanmode. The
        /// fan radio buttons write the same target under mask 255. The two masks do not overlap
        /// (0xFF00 versus 0x00FF), so this reset covers only the bits the heat/cool group uses.
        /// </summary>
        private void BtModesHeatCoolReset_Click(object sender, EventArgs e)
        {
            RbModesHeatCoolSetOff.Checked = false;
            RbModesHeatCoolSetHeatonly.Checked = false;
            RbModesHeatCoolSetCoolonly.Checked = false;
            RbModesHeatCoolSetFanonly.Checked = false;
            RbModesHeatCoolSetAuto.Checked = false;
            SetMaskValue(65280, 0, setfanmode);
        }

        /// <summary>
        /// Sends fanmodeeditmask, which holds the heat/cool check-box bits 8–12 and the fan
        /// check-box bits 0–4. The fan group's write button sends the same target.
        /// </summary>
        private void BtModesHeatCoolWriteToEeprom_Click(object sender, EventArgs e)
        {
            SetValuetoeeprom(fanmodeeditmask);
        }

        /// <summary>
        /// Each heat/cool check box owns one bit of fanmodeeditmask's high byte: Off 256, Heatonly
        /// 512, Coolonly 1024, Fanonly 2048 and Auto 4096. Checking sets the bit and enables the
        /// radio button; clearing writes 0 and disables it.
        /// </summary>
        private void ChbModesHeatCoolOff_CheckedChanged(object sender, EventArgs e)
        {
            if (ChbModesHeatCoolOff.Checked)
            {
                SetMaskValue(256, 256, fanmodeeditmask);
                RbModesHeatCoolSetOff.Enabled = true;
            }
            else
            {
                SetMaskValue(256, 0, fanmodeeditmask);
                RbModesHeatCoolSetOff.Enabled = false;
            }
        }

        /// <summary>
        /// Bit 9 (512), tied to the Heatonly radio button.
        /// </summary>
        private void ChbModesHeatCoolHeatonly_CheckedChanged(object sender, EventArgs e)
        {
            if (ChbModesHeatCoolHeatonly.Checked)
            {
                SetMaskValue(512, 512, fanmodeeditmask);
                RbModesHeatCoolSetHeatonly.Enabled = true;
            }
            else
            {
                SetMaskValue(512, 0, fanmodeeditmask);
                RbModesHeatCoolSetHeatonly.Enabled = false;
            }
        }

        /// <summary>
        /// Bit 10 (1024), tied to the Coolonly radio button.
        /// </summary>
        private void ChbModesHeatCoolCoolonly_CheckedChanged(object sender, EventArgs e)
        {
            if (ChbModesHeatCoolCoolonly.Checked)
            {
                SetMaskValue(1024, 1024, fanmodeeditmask);
                RbModesHeatCoolSetCoolonly.Enabled = true;
            }
            else
            {
                SetMaskValue(1024, 0, fanmodeeditmask);
                RbModesHeatCoolSetCoolonly.Enabled = false;
            }
        }

        /// <summary>
        /// Bit 11 (2048), tied to the Fanonly radio button.
        /// </summary>
        private void ChbModesHeatCoolFanonly_CheckedChanged(object sender, EventArgs e)
        {
            if (ChbModesHeatCoolFanonly.Checked)
            {
                SetMaskValue(2048, 2048, fanmodeeditmask);
                RbModesHeatCoolSetFanonly.Enabled = true;
            }
            else
            {
                SetMaskValue(2048, 0, fanmodeeditmask);
                RbModesHeatCoolSetFanonly.Enabled = false;
            }
        }

        /// <summary>
        /// Bit 12 (4096), tied to the heat/cool Auto radio button.
        /// </summary>
        private void ChbModesHeatCoolAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (ChbModesHeatCoolAuto.Checked)
            {
                SetMaskValue(4096, 4096, fanmodeeditmask);
                RbModesHeatCoolSetAuto.Enabled = true;
            }
            else
            {
                SetMaskValue(4096, 0, fanmodeeditmask);
                RbModesHeatCoolSetAuto.Enabled = false;
            }
        }

        /// <summary>
        /// Each heat/cool radio button writes its bit under mask 65280 to setfanmode; Off gives 256
        /// (0x0100). The fan radio buttons use mask 255 on the same target, so the two groups pass
        /// disjoint bits. For example, Heatonly sends 512 in bits 8–15 and fan Man1 sends 4 in bits
        /// 0–7.
        /// </summary>
        private void RbModesHeatCoolSetOff_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue(65280, 256, setfanmode);
        }

        /// <summary>
        /// Writes 512 (0x0200) in the high byte of setfanmode.
        /// </summary>
        private void RbModesHeatCoolSetHeatonly_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue(65280, 512, setfanmode);
        }

        /// <summary>
        /// Writes 1024 (0x0400) in the high byte of setfanmode.
        /// </summary>
        private void RbModesHeatCoolSetCoolonly_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue(65280, 1024, setfanmode);
        }

        /// <summary>
        /// Writes 2048 (0x0800) in the high byte of setfanmode.
        /// </summary>
        private void RbModesHeatCoolSetFanonly_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue(65280, 2048, setfanmode);
        }

        /// <summary>
        /// Writes 4096 (0x1000) in the high byte of setfanmode.
        /// </summary>
        private void RbModesHeatCoolSetAuto_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue(65280, 4096, setfanmode);
        }

        /// <summary>
        /// Toggles bit 6 (64) of allowedoperationmodes from the combo text. Any text other than
        /// "Disabled" or "Enabled" writes nothing.
        /// </summary>
        private void CbModesFan_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CbModesFan.Text == "Disabled")
            {
                SetMaskValue(64,
                                 0, allowedoperationmodes);
            }
            if (CbModesFan.Text == "Enabled")
            {
                SetMaskValue(64,
                                 64, allowedoperationmodes);
            }
        }

        /// <summary>
        /// Clears the fan radio buttons, then writes 0 under mask 255 to setfanmode. The heat/cool
        /// bits under 65280 lie outside this mask.
        /// </summary>
        private void BtModesFanReset_Click(object sender, EventArgs e)
        {
            RbModesFanSetAuto.Checked = false;
            RbModesFanSetOff.Checked = false;
            RbModesFanSetMan1.Checked = false;
            RbModesFanSetMan2.Checked = false;
            RbModesFanSetMan3.Checked = false;
            SetMaskValue(255, 0, setfanmode);
        }

        /// <summary>
        /// Sends the same fanmodeeditmask as the heat/cool write button, so either button sends
        /// both groups' check-box bits.
        /// </summary>
        private void BtModesFanWriteToEeprom_Click(object sender, EventArgs e)
        {
            SetValuetoeeprom(fanmodeeditmask);
        }
        
        /// <summary>
        /// Each fan check box owns one low bit of fanmodeeditmask: Auto 1, Off 2, Man1 4, Man2 8
        /// and Man3 16 (bits 0–4). These do not overlap the heat/cool bits 8–12.
        /// </summary>
        private void ChbModesFanAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (ChbModesFanAuto.Checked)
            {
                SetMaskValue(1, 1, fanmodeeditmask);
                RbModesFanSetAuto.Enabled = true;
            }
            else
            {
                SetMaskValue(1, 0, fanmodeeditmask);
                RbModesFanSetAuto.Enabled = false;
            }
        }
        /// <summary>
        /// Bit 1 (2), tied to the fan Off radio button.
        /// </summary>
        private void ChbModesFanOff_CheckedChanged(object sender, EventArgs e)
        {
            if (ChbModesFanOff.Checked)
            {
                SetMaskValue(2, 2, fanmodeeditmask);
                RbModesFanSetOff.Enabled = true;
            }
            else
            {
                SetMaskValue(2, 0, fanmodeeditmask);
                RbModesFanSetOff.Enabled = false;
            }
        }
        /// <summary>
        /// Bit 2 (4), tied to the Man1 radio button.
        /// </summary>
        private void ChbModesFanMan1_CheckedChanged(object sender, EventArgs e)
        {
            if (ChbModesFanMan1.Checked)
            {
                SetMaskValue(4, 4, fanmodeeditmask);
                RbModesFanSetMan1.Enabled = true;
            }
            else
            {
                SetMaskValue(4, 0, fanmodeeditmask);
                RbModesFanSetMan1.Enabled = false;
            }
        }
        /// <summary>
        /// Bit 3 (8), tied to the Man2 radio button.
        /// </summary>
        private void ChbModesFanMan2_CheckedChanged(object sender, EventArgs e)
        {
            if (ChbModesFanMan2.Checked)
            {
                SetMaskValue(8, 8, fanmodeeditmask);
                RbModesFanSetMan2.Enabled = true;
            }
            else
            {
                SetMaskValue(8, 0, fanmodeeditmask);
                RbModesFanSetMan2.Enabled = false;
            }
        }
        /// <summary>
        /// Bit 4 (16), tied to the Man3 radio button.
        /// </summary>
        private void ChbModesFanMan3_CheckedChanged(object sender, EventArgs e)
        {
            if (ChbModesFanMan3.Checked)
            {
                SetMaskValue(16, 16, fanmodeeditmask);
                RbModesFanSetMan3.Enabled = true;
            }
            else
            {
                SetMaskValue(16, 0, fanmodeeditmask);
                RbModesFanSetMan3.Enabled = false;
            }
        }

        /// <summary>
        /// Each fan radio button writes its bit under mask 255 to setfanmode; Auto gives 1. This
        /// mask and the heat/cool mask 65280 are disjoint.
        /// </summary>
        private void RbModesFanSetAuto_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue(255, 1, setfanmode);
        }

        /// <summary>
        /// Writes 2 in the low byte of setfanmode.
        /// </summary>
        private void RbModesFanSetOff_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue(255, 2, setfanmode);
        }

        /// <summary>
        /// Writes 4 in the low byte of setfanmode.
        /// </summary>
        private void RbModesFanSetMan1_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue(255, 4, setfanmode);
        }

        /// <summary>
        /// Writes 8 in the low byte of setfanmode.
        /// </summary>
        private void RbModesFanSetMan2_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue(255, 8, setfanmode);
        }

        /// <summary>
        /// Writes 16 in the low byte of setfanmode.
        /// </summary>
        private void RbModesFanSetMan3_CheckedChanged(object sender, EventArgs e)
        {
            SetMaskValue(255, 16, setfanmode);
        }

        /// <summary>
        /// Toggles bit 10 (1024) of the target given as the literal 64. Text other than "Disabled"
        /// or "Enabled" writes nothing.
        /// </summary>
        private void CbModesUserPaternEnable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CbModesUserPaternEnable.Text == "Disabled")
            {
                SetMaskValue(1024, 0, 64);
            }
            if (CbModesUserPaternEnable.Text == "Enabled")
            {
                SetMaskValue(1024, 1024, 64);
            }
        }

        /// <summary>
        /// Clears the five pattern radio buttons, then writes 0 under mask 255 to target 21. While
        /// allowwrite is true, each cleared button's handler first sends that button's own bit, and
        /// this zero write comes after them.
        /// </summary>
        private void BtModesUserPatternReset_Click(object sender, EventArgs e)
        {
            RbModesUserPaternSet1.Checked = false;
            RbModesUserPaternSet2.Checked = false;
            RbModesUserPaternSet3.Checked = false;
            RbModesUserPaternSet4.Checked = false;
            RbModesUserPaternSet5.Checked = false;
            SetMaskValue(255, 0, 21);
        }

        /// <summary>
        /// Sends target 21, the one the pattern radio buttons write. The pattern check boxes write
        /// target 68 instead.
        /// </summary>
        private void BtModesUserpatternWriteToEeprom_Click(object sender, EventArgs e)
        {
            SetValuetoeeprom(21);
        }

        /// <summary>
        /// Each pattern check box acts only while allowwrite is true. When it is false, neither the
        /// mask write nor the Enabled change happens, so Checked changes made then leave both
        /// target 68 and the radio button as they were. The bits are 1, 2, 4, 8 and 16 for patterns
        /// 1 to 5.
        /// </summary>
        private void CbModesUserPatern1_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbModesUserPatern1.Checked)
                {
                    SetMaskValue(1, 1, 68);
                    RbModesUserPaternSet1.Enabled = true;
                }
                else
                {
                    SetMaskValue(1, 0, 68);
                    RbModesUserPaternSet1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Bit 1 (2) of target 68, tied to RbModesUserPaternSet2, and only while allowwrite is
        /// true.
        /// </summary>
        private void CbModesUserPatern2_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbModesUserPatern2.Checked)
                {
                    SetMaskValue(2, 2, 68);
                    RbModesUserPaternSet2.Enabled = true;
                }
                else
                {
                    SetMaskValue(2, 0, 68);
                    RbModesUserPaternSet2.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Bit 2 (4) of target 68, tied to RbModesUserPaternSet3.
        /// </summary>
        private void CbModesUserPatern3_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbModesUserPatern3.Checked)
                {
                    SetMaskValue(4, 4, 68);
                    RbModesUserPaternSet3.Enabled = true;
                }
                else
                {
                    SetMaskValue(4, 0, 68);
                    RbModesUserPaternSet3.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Bit 3 (8) of target 68, tied to RbModesUserPaternSet4.
        /// </summary>
        private void CbModesUserPatern4_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbModesUserPatern4.Checked)
                {
                    SetMaskValue(8, 8, 68);
                    RbModesUserPaternSet4.Enabled = true;
                }
                else
                {
                    SetMaskValue(8, 0, 68);
                    RbModesUserPaternSet4.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Bit 4 (16) of target 68, tied to RbModesUserPaternSet5.
        /// </summary>
        private void CbModesUserPatern5_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbModesUserPatern5.Checked)
                {
                    SetMaskValue(16, 16, 68);
                    RbModesUserPaternSet5.Enabled = true;
                }
                else
                {
                    SetMaskValue(16, 0, 68);
                    RbModesUserPaternSet5.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Each pattern radio button writes one bit under mask 255 to target 21, only while
        /// allowwrite is true. Set1 gives 1 and Set5 gives 16.
        /// </summary>
        private void RbModesUserPaternSet1_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                SetMaskValue(255, 1, 21);
            }
        }

        /// <summary>
        /// Writes 2 under mask 255 to target 21.
        /// </summary>
        private void RbModesUserPaternSet2_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                SetMaskValue(255, 2, 21);
            }
        }

        /// <summary>
        /// Writes 4 under mask 255 to target 21.
        /// </summary>
        private void RbModesUserPaternSet3_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                SetMaskValue(255, 4, 21);
            }
        }

        /// <summary>
        /// Writes 8 under mask 255 to target 21.
        /// </summary>
        private void RbModesUserPaternSet4_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                SetMaskValue(255, 8, 21);
            }
        }

        /// <summary>
        /// Writes 16 under mask 255 to target 21.
        /// </summary>
        private void RbModesUserPaternSet5_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                SetMaskValue(255, 16, 21);
            }
        }

        /// <summary>
        /// Stores the box's text in lastvalue when focus arrives, and a rejected entry puts it
        /// back. lastvalue is one field shared by every Rem0 box, so it holds the text of whichever
        /// box was entered most recently.
        /// </summary>
        private void Tb_Rem0_Value_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Rem0_Value.Text;
        }

        private void Tb_Rem0_Value_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // The check accepts a value only when -199.99 <= value <= 199.99. Below -199.99
                    // both sides are true and XOR gives false, so those values go to the message
                    // below. Above 199.99 both sides are false. Text that does not parse throws
                    // and lands in the catch block.
                    if ((Convert.ToDouble(Tb_Rem0_Value.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Rem0_Value.Text) < -199.99))
                    {
                        // Holds the form's monitor while the value is sent and lastvalue is
                        // updated.
                        Monitor.Enter(this);
                        // Scales to hundredths, and Convert.ToInt64 rounds to the nearest whole
                        // number: 21.5 gives 2150 and -199.99 gives -19999.
                        SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Rem0_Value.Text) * 100), remote0);
                        lastvalue = Tb_Rem0_Value.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Reached for a parsed number outside the range. The box is reset to
                        // lastvalue.
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;


                        result = MessageBox.Show(message, caption,
                                                    buttons);
                        Tb_Rem0_Value.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {

                // Reached when the text does not parse or a conversion fails. It shows the same
                // range message and restores lastvalue.
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;


                result = MessageBox.Show(message, caption,
                                            buttons);
                Tb_Rem0_Value.Text = lastvalue;
            }
        }

        /// <summary>
        /// Runs the same check, scaling and write as the Enter key when focus leaves. Pressing
        /// Enter and then leaving the box sends the value again. After a rejection, the restored
        /// lastvalue text is what gets checked and, if it passes, sent here.
        /// </summary>
        private void Tb_Rem0_Value_Leave(object sender, EventArgs e)
        {
            try
            {
                // Uses the same XOR test as the KeyDown handler, accepting only -199.99 <= value
                // <= 199.99.
                if ((Convert.ToDouble(Tb_Rem0_Value.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Rem0_Value.Text) < -199.99))
                {
                    Monitor.Enter(this);
                    SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Rem0_Value.Text) * 100), remote0);
                    lastvalue = Tb_Rem0_Value.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;


                    result = MessageBox.Show(message, caption,
                                                buttons);
                    Tb_Rem0_Value.Text = lastvalue;
                }
            }
            catch (Exception)
            {

                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;


                result = MessageBox.Show(message, caption,
                                            buttons);
                Tb_Rem0_Value.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the step text so a rejected entry can be restored.
        /// </summary>
        private void Tb_Rem0_Step_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Rem0_Step.Text;
        }

        private void Tb_Rem0_Step_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Accepts only 0 < value <= 2.55. For zero or a negative number both sides are
                    // true and XOR gives false, so an entry of exactly 0 is rejected. Above 2.55
                    // both sides are false.
                    if ((Convert.ToDouble(Tb_Rem0_Step.Text) <= 2.55) ^ (Convert.ToDouble(Tb_Rem0_Step.Text) <= 0))
                    {
                        Monitor.Enter(this);
                        // Rounds to the nearest hundredth: 1.25 gives 125 and 2.55 gives 255,
                        // which fits under the 255 mask on step2. A value such as 0.004 passes the
                        // test but rounds to 0.
                        UInt16 stepHundredths = Convert.ToUInt16(Convert.ToDouble(Tb_Rem0_Step.Text) * 100);
                        SetMaskValue(255, stepHundredths, step2);
                        lastvalue = Tb_Rem0_Step.Text;
                        Monitor.Exit(this);

                    }
                    else
                    {
                        string message = "Only number (0 -> 2,55)";
                        string caption = "Only number (0 -> 2,55)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;


                        result = MessageBox.Show(message, caption,
                                                    buttons);
                        Tb_Rem0_Step.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {

                string message = "Only number (0 -> 2,55)";
                string caption = "Only number (0 -> 2,55)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;


                result = MessageBox.Show(message, caption,
                                            buttons);
                Tb_Rem0_Step.Text = lastvalue;
            }
        }

        private void Tb_Rem0_Step_Leave(object sender, EventArgs e)
        {
            try
            {
                // Uses the same 0 < value <= 2.55 test and the same hundredths scaling as the
                // Enter-key path, sending under mask 255 to step2.
                if ((Convert.ToDouble(Tb_Rem0_Step.Text) <= 2.55) ^ (Convert.ToDouble(Tb_Rem0_Step.Text) <= 0))
                {
                    Monitor.Enter(this);
                    SetMaskValue(255, Convert.ToUInt16(Convert.ToDouble(Tb_Rem0_Step.Text) * 100), step2);
                    lastvalue = Tb_Rem0_Step.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // Reached for zero, negatives or values above 2.55. The box is reset to
                    // lastvalue.
                    string message = "Only number (0 -> 2,55)";
                    string caption = "Only number (0 -> 2,55)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;


                    result = MessageBox.Show(message, caption,
                                                buttons);
                    Tb_Rem0_Step.Text = lastvalue;
                }
            }
            catch (Exception)
            {

                // Reached for text that does not parse. It also catches a product that
                // Convert.ToUInt16 cannot represent.
                string message = "Only number (0 -> 2,55)";
                string caption = "Only number (0 -> 2,55)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;


                result = MessageBox.Show(message, caption,
                                            buttons);
                Tb_Rem0_Step.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the minimum-limit text so a rejected entry can be restored.
        /// </summary>
        private void Tb_Rem0_Min_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Rem0_Min.Text;
        }

        /// <summary>
        /// The minimum limit uses the same range [-199.99, 199.99] and the same hundredths scaling as
        /// the setpoint value.
        /// </summary>
        private void Tb_Rem0_Min_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if ((Convert.ToDouble(Tb_Rem0_Min.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Rem0_Min.Text) < -199.99))
                    {
                        Monitor.Enter(this);
                        // 5.5 becomes 550 and -12.25 becomes -1225 before being sent to
                        // minremote0.
                        Int64 hundredths = Convert.ToInt64(Convert.ToDouble(Tb_Rem0_Min.Text) * 100);
                        SetValue(hundredths, minremote0);
                        lastvalue = Tb_Rem0_Min.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;


                        result = MessageBox.Show(message, caption,
                                                    buttons);
                        Tb_Rem0_Min.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {

                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;


                result = MessageBox.Show(message, caption,
                                            buttons);
                Tb_Rem0_Min.Text = lastvalue;
            }
        }

        private void Tb_Rem0_Min_Leave(object sender, EventArgs e)
        {
            try
            {
                // Runs the same range test and hundredths write to minremote0 when focus leaves.
                if ((Convert.ToDouble(Tb_Rem0_Min.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Rem0_Min.Text) < -199.99))
                {
                    Monitor.Enter(this);
                    SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Rem0_Min.Text) * 100), minremote0);
                    lastvalue = Tb_Rem0_Min.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;


                    result = MessageBox.Show(message, caption,
                                                buttons);
                    Tb_Rem0_Min.Text = lastvalue;
                }
            }
            catch (Exception)
            {

                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;


                result = MessageBox.Show(message, caption,
                                            buttons);
                Tb_Rem0_Min.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the maximum-limit text so a rejected entry can be restored.
        /// </summary>
        private void Tb_Rem0_Max_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Rem0_Max.Text;
        }

        /// <summary>
        /// Each limit is checked only against [-199.99, 199.99]. Nothing here compares the maximum
        /// with the minimum.
        /// </summary>
        private void Tb_Rem0_Max_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if ((Convert.ToDouble(Tb_Rem0_Max.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Rem0_Max.Text) < -199.99))
                    {
                        Monitor.Enter(this);
                        // Scales to hundredths the same way as the setpoint, and sends the result
                        // to maxremote0.
                        Int64 hundredths = Convert.ToInt64(Convert.ToDouble(Tb_Rem0_Max.Text) * 100);
                        SetValue(hundredths, maxremote0);
                        lastvalue = Tb_Rem0_Max.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;


                        result = MessageBox.Show(message, caption,
                                                    buttons);
                        Tb_Rem0_Max.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {

                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;


                result = MessageBox.Show(message, caption,
                                            buttons);
                Tb_Rem0_Max.Text = lastvalue;
            }
        }

        private void Tb_Rem0_Max_Leave(object sender, EventArgs e)
        {
            try
            {
                // Runs the same range test and hundredths write to maxremote0 when focus leaves.
                if ((Convert.ToDouble(Tb_Rem0_Max.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Rem0_Max.Text) < -199.99))
                {
                    Monitor.Enter(this);
                    SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Rem0_Max.Text) * 100), maxremote0);
                    lastvalue = Tb_Rem0_Max.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;


                    result = MessageBox.Show(message, caption,
                                                buttons);
                    Tb_Rem0_Max.Text = lastvalue;
                }
            }
            catch (Exception)
            {

                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;


                result = MessageBox.Show(message, caption,
                                            buttons);
                Tb_Rem0_Max.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the show-place text so a rejected entry can be restored.
        /// </summary>
        private void Tb_Rem0_ShowPlace_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Rem0_ShowPlace.Text;
        }

        /// <summary>
        /// Packs two place counts into one value sent to decplaces3. The count from
        /// Tb_Rem0_SetPlace goes in the high byte and this box's count in the low byte.
        /// </summary>
        private void Tb_Rem0_ShowPlace_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Any parsed number from 0 up to and including 2 reaches the packing below.
                    if (Convert.ToDouble(Tb_Rem0_ShowPlace.Text) <= 2 && Convert.ToDouble(Tb_Rem0_ShowPlace.Text) >= 0)
                    {
                        // Here the monitor is released in a finally block, so a conversion failure
                        // still exits it before the outer catch shows the message.
                        Monitor.Enter(this);
                        try
                        {
                        // Convert.ToInt16 rounds to nearest with ties to even, so 1.5 gives 2 and
                        // 0.5 gives 0.
                        Int16 showPlaces = Convert.ToInt16(Convert.ToDouble(Tb_Rem0_ShowPlace.Text));
                        // The set-place text has no range test here. Text that does not parse
                        // throws, and the outer catch then restores this box's text, not the
                        // set-place box's.
                        Int16 setPlaces = Convert.ToInt16(Convert.ToDouble(Tb_Rem0_SetPlace.Text));
                        // Shifts the set-place count into bits 8–15 and adds the show-place count.
                        // Set 2 and show 1 give 512 + 1 = 513 (0x0201). A set-place count of 128
                        // or more gives at least 32768, past Int16's range, so Convert.ToInt16
                        // throws and the message appears.
                        Int64 packedPlaces = Convert.ToInt16(setPlaces << 8) + Convert.ToInt16(showPlaces);
                        SetValue(packedPlaces, decplaces3);
                        lastvalue = Tb_Rem0_ShowPlace.Text;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        // Shown for a parsed show-place number below 0 or above 2.
                        string message = "Only number (0 -> 2)";
                        string caption = "Only number (0 -> 2)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;


                        result = MessageBox.Show(message, caption,
                                                    buttons);
                        Tb_Rem0_ShowPlace.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {

                // Covers unparsable show-place or set-place text and Int16 overflow. It restores
                // lastvalue into the show-place box.
                string message = "Only number (0 -> 2)";
                string caption = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;


                result = MessageBox.Show(message, caption,
                                            buttons);
                Tb_Rem0_ShowPlace.Text = lastvalue;
            }
        }
    }
}
