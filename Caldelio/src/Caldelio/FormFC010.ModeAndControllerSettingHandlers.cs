/*
 * Turns the controls of the FormFC010 form into calls to SetMaskValue. Each call passes what the
 * code uses as a bit mask, a value for those bits and a numeric index: 4, 22, 23, 25, 26, 28 or 40
 * to 46. Check boxes and two-state radio buttons set or clear one bit. Radio groups write a whole
 * field, and only from the button that becomes checked. Combo boxes map their text onto a small
 * field. Numeric text boxes share the lastvalue field: Enter records the text, then Return or
 * Leave parses it, checks its range, scales it by ten and writes it, or shows a message and puts
 * the recorded text back.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Threading;

using System.Security.Authentication;





namespace Caldelio
{
	public partial class FormFC010 : System.Windows.Forms.Form
	{

        /// <summary>
        /// Bit 0 (0x1) of index 45. The five Allowed check boxes for presence modes each own one
        /// bit of this index, from 0x1 up to 0x10. Setting passes the bit as both mask and value.
        /// Clearing passes the same bit as mask with a zero value. Either way the other four bits
        /// are left as they are.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Day_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            // With allowwrite false the handler does nothing, so Checked can be changed from code,
            // for example while showing values already read, without producing a write.
            if (allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Day.Checked)
                {
                    //set bit
                    srcvalue = 1;  // for set one bit
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 45);
                }
                else
                {
                    //reset bit
                    srcvalue = 0;  // for reset one bit
                    destvalue = srcvalue;
                    // The mask must stay the bit itself here. Passing srcvalue, which is zero, as
                    // the mask would select no bits and clear nothing.
                    SetMaskValue(0x1, srcvalue, 45);
                }
            }
        }
        /// <summary>
        /// Bit 1 (0x2) of index 45. It is set on check and cleared on uncheck, using the same
        /// mask-and-value pairing as the Day box.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Night_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Night.Checked)
                {
                    srcvalue = 2;
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 45);
                }
                else
                {
                    srcvalue = 0;
                    destvalue = srcvalue;
                    SetMaskValue(0x2, srcvalue, 45);
                }
            }
        }
        /// <summary>
        /// Bit 2 (0x4) of index 45, following the same set and clear pattern as the other Allowed
        /// boxes.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Depression_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Depression.Checked)
                {
                    srcvalue = 4;
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 45);
                }
                else
                {
                    srcvalue = 0;
                    destvalue = srcvalue;
                    SetMaskValue(0x4, srcvalue, 45);
                }
            }
        }
        /// <summary>
        /// Bit 3 (0x8) of index 45. It is set when checked and cleared with mask 0x8 and value 0
        /// when unchecked.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Auto_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Auto.Checked)
                {
                    srcvalue = 8;
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 45);
                }
                else
                {
                    srcvalue = 0;
                    destvalue = srcvalue;
                    SetMaskValue(0x8, srcvalue, 45);
                }
            }
        }
        /// <summary>
        /// Bit 4 (0x10) of index 45, the highest of the five Allowed bits. The Party button of the
        /// SET group writes 0x8000 plus this same bit to index 22.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Party_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Party.Checked)
                {
                    srcvalue = 16;
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 45);
                }
                else
                {
                    srcvalue = 0;
                    destvalue = srcvalue;
                    SetMaskValue(0x10, srcvalue, 45);
                }
            }
        }

        /// <summary>
        /// Radio group for index 22. Every button writes the full 16 bits under mask 0xffff, with
        /// 0x8000 added to a one-hot low bit: 32769 = 0x8000 + 0x1. WinForms raises CheckedChanged
        /// on the button being unchecked as well as on the one being checked, so only the newly
        /// checked button passes the test. Each selection therefore gives exactly one write.
        /// </summary>
        private void Rb_PresenceMode_SET_Comfort_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Comfort.Checked)
                {
                    srcvalue = 32769;
                    destvalue = 0xffff;
                    SetMaskValue(destvalue, srcvalue, 22);
                }
            }
        }
        /// <summary>
        /// Writes 32770 = 0x8000 + 0x2. This is the same number the Night button of this group
        /// writes.
        /// </summary>
        private void Rb_PresenceMode_SET_Precomfort_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Precomfort.Checked)
                {
                    srcvalue = 32770;
                    destvalue = 0xffff;
                    SetMaskValue(destvalue, srcvalue, 22);
                }
            }
        }
        /// <summary>
        /// Writes 32772 = 0x8000 + 0x4. This is the same number the Depression button writes.
        /// </summary>
        private void Rb_PresenceMode_SET_Economy_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Economy.Checked)
                {
                    srcvalue = 32772;
                    destvalue = 0xfffff;
                    SetMaskValue(destvalue, srcvalue, 22);
                }
            }
        }
        /// <summary>
        /// Writes 32769, the same value as the Comfort button, so index 22 holds the same number
        /// whichever of the two was chosen.
        /// </summary>
        private void Rb_PresenceMode_SET_Day_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Day.Checked)
                {
                    srcvalue = 32769;
                    destvalue = 0xffff;
                    SetMaskValue(destvalue, srcvalue, 22);
                }
            }
        }
        /// <summary>
        /// Writes 32770 = 0x8000 + 0x2, matching the Night bit 0x2 of the Allowed flags at index
        /// 45.
        /// </summary>
        private void Rb_PresenceMode_SET_Night_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Night.Checked)
                {
                    srcvalue = 32770;
                    destvalue = 0xffff;
                    SetMaskValue(destvalue, srcvalue, 22);
                }
            }
        }

        /// <summary>
        /// Writes 32772 = 0x8000 + 0x4, matching the Depression bit 0x4 of the Allowed flags at
        /// index 45.
        /// </summary>
        private void Rb_PresenceMode_SET_Depression_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Depression.Checked)
                {
                    srcvalue = 32772;
                    destvalue = 0xffff;
                    SetMaskValue(destvalue, srcvalue, 22);
                }
            }
        }

        /// <summary>
        /// Writes 32776 = 0x8000 + 0x8. The low part lines up with the Auto bit 0x8 at index 45.
        /// </summary>
        private void Rb_PresenceMode_SET_Auto_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Auto.Checked)
                {
                    srcvalue = 32776;
                    destvalue = 0xffff;
                    SetMaskValue(destvalue, srcvalue, 22);
                }
            }
        }

        /// <summary>
        /// Writes 32784 = 0x8000 + 0x10. The low part lines up with the Party bit 0x10 at index 45.
        /// </summary>
        private void Rb_PresenceMode_SET_Party_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Party.Checked)
                {
                    srcvalue = 32784;
                    destvalue = 0xffff;
                    SetMaskValue(destvalue, srcvalue, 22);
                }
            }
        }

        /// <summary>
        /// Bit 0 of index 44. The edit-mode check boxes own bits 0 to 10 of this index, one each,
        /// and each handler changes only its own bit.
        /// </summary>
        private void Chb_EditModes_TempCorrection_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Chb_EditModes_TempCorrection.Checked)
                {
                    //set bit
                    srcvalue = 1;  // for set one bit
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 44);
                }
                else
                {
                    //reset bit
                    srcvalue = 0;  // for reset one bit
                    destvalue = srcvalue;
                    SetMaskValue(0x1, srcvalue, 44);
                }
            }
        }
        /// <summary>
        /// Bit 1 (0x2) of index 44. It is set when checked and cleared with mask 0x2 and value 0
        /// when unchecked.
        /// </summary>
        private void Chb_EditModes_DayTemp_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Chb_EditModes_DayTemp.Checked)
                {
                    srcvalue = 2;
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 44);
                }
                else
                {
                    srcvalue = 0;
                    destvalue = srcvalue;
                    SetMaskValue(0x2, srcvalue, 44);
                }
            }
        }
        /// <summary>
        /// Bit 2 (0x4) of index 44, using the same pairing: the bit as both arguments to set it, or
        /// the bit with zero to clear it.
        /// </summary>
        private void Chb_EditModes_NightTemp_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Chb_EditModes_NightTemp.Checked)
                {
                    srcvalue = 4;
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 44);
                }
                else
                {
                    srcvalue = 0;
                    destvalue = srcvalue;
                    SetMaskValue(0x4, srcvalue, 44);
                }
            }
        }
        /// <summary>
        /// Bit 3 (0x8) of index 44.
        /// </summary>
        private void Chb_EditModes_DepressTemp_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Chb_EditModes_DepressTemp.Checked)
                {
                    srcvalue = 8;
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 44);
                }
                else
                {
                    srcvalue = 0;
                    destvalue = srcvalue;
                    SetMaskValue(0x8, srcvalue, 44);
                }
            }
        }
        /// <summary>
        /// Bit 4 (0x10) of index 44. This and the next two handlers cover the cooling counterparts
        /// of bits 1 to 3.
        /// </summary>
        private void Chb_EditModes_CoolingDayTemp_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Chb_EditModes_CoolingDayTemp.Checked)
                {
                    srcvalue = 16;
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 44);
                }
                else
                {
                    srcvalue = 0;
                    destvalue = srcvalue;
                    SetMaskValue(0x10, srcvalue, 44);
                }
            }
        }
        /// <summary>
        /// Bit 5 (0x20) of index 44.
        /// </summary>
        private void Chb_EditModes_CoolingNightTemp_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Chb_EditModes_CoolingNightTemp.Checked)
                {
                    srcvalue = 32;
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 44);
                }
                else
                {
                    srcvalue = 0;
                    destvalue = srcvalue;
                    SetMaskValue(0x20, srcvalue, 44);
                }
            }
        }
        /// <summary>
        /// Bit 6 (0x40) of index 44.
        /// </summary>
        private void Chb_EditModes_CoolingDepressTemp_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Chb_EditModes_CoolingDepressTemp.Checked)
                {
                    srcvalue = 64;
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 44);
                }
                else
                {
                    srcvalue = 0;
                    destvalue = srcvalue;
                    SetMaskValue(0x40, srcvalue, 44);
                }
            }
        }
        /// <summary>
        /// Bit 7 (0x80) of index 44, the top bit of the low byte.
        /// </summary>
        private void Chb_EditModes_Time_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Chb_EditModes_Time.Checked)
                {
                    srcvalue = 128;
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 44);
                }
                else
                {
                    srcvalue = 0;
                    destvalue = srcvalue;
                    SetMaskValue(0x80, srcvalue, 44);
                }
            }
        }
        /// <summary>
        /// Bit 10 (0x400) of index 44. The handlers are not in bit order: PresenceMode uses bit 8
        /// and FanMode uses bit 9, both below this one.
        /// </summary>
        private void Chb_EditModes_TimeProgram_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Chb_EditModes_TimeProgram.Checked)
                {
                    srcvalue = 1024;
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 44);
                }
                else
                {
                    srcvalue = 0;
                    destvalue = srcvalue;
                    SetMaskValue(0x400, srcvalue, 44);
                }
            }
        }
        /// <summary>
        /// Bit 8 (0x100) of index 44. It is cleared with mask 0x100 and value 0, so bits 0 to 7 and
        /// bits 9 and 10 keep their state.
        /// </summary>
        private void Chb_EditModes_PresenceMode_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Chb_EditModes_PresenceMode.Checked)
                {
                    srcvalue = 256;
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 44);
                }
                else
                {
                    srcvalue = 0;
                    destvalue = srcvalue;
                    SetMaskValue(0x100, srcvalue, 44);
                }
            }
        }
        /// <summary>
        /// Bit 9 (0x200) of index 44.
        /// </summary>
        private void Chb_EditModes_FanMode_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Chb_EditModes_FanMode.Checked)
                {
                    srcvalue = 512;
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 44);
                }
                else
                {
                    srcvalue = 0;
                    destvalue = srcvalue;
                    SetMaskValue(0x200, srcvalue, 44);
                }
            }
        }
        /// <summary>
        /// Bit 0 of index 46. The five Allowed boxes for fan modes own bits 0x1 to 0x10 of this
        /// index, the same layout as the presence flags at index 45.
        /// </summary>
        private void Chb_FanMode_Allowed_Auto_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Chb_FanMode_Allowed_Auto.Checked)
                {
                    //set bit
                    srcvalue = 1;  // for set one bit
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 46);
                }
                else
                {
                    //reset bit
                    srcvalue = 0;  // for reset one bit
                    destvalue = srcvalue;
                    SetMaskValue(0x1, srcvalue, 46);
                }
            }
        }
        /// <summary>
        /// Bit 1 (0x2) of index 46.
        /// </summary>
        private void Chb_FanMode_Allowed_Off_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Chb_FanMode_Allowed_Off.Checked)
                {
                    srcvalue = 2;
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 46);
                }
                else
                {
                    srcvalue = 0;
                    destvalue = srcvalue;
                    SetMaskValue(0x2, srcvalue, 46);
                }
            }
        }
        /// <summary>
        /// Bit 2 (0x4) of index 46.
        /// </summary>
        private void Chb_FanMode_Allowed_Man1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Chb_FanMode_Allowed_Man1.Checked)
                {
                    srcvalue = 4;
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 46);
                }
                else
                {
                    srcvalue = 0;
                    destvalue = srcvalue;
                    SetMaskValue(0x4, srcvalue, 46);
                }
            }
        }
        /// <summary>
        /// Bit 3 (0x8) of index 46.
        /// </summary>
        private void Chb_FanMode_Allowed_Man2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Chb_FanMode_Allowed_Man2.Checked)
                {
                    srcvalue = 8;
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 46);
                }
                else
                {
                    srcvalue = 0;
                    destvalue = srcvalue;
                    SetMaskValue(0x8, srcvalue, 46);
                }
            }
        }
        /// <summary>
        /// Bit 4 (0x10) of index 46.
        /// </summary>
        private void Chb_FanMode_Allowed_Man3_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Chb_FanMode_Allowed_Man3.Checked)
                {
                    srcvalue = 16;
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 46);
                }
                else
                {
                    srcvalue = 0;
                    destvalue = srcvalue;
                    SetMaskValue(0x10, srcvalue, 46);
                }
            }
        }

        /// <summary>
        /// Radio group for index 23, using the same encoding as index 22: mask 0xffff, and a value
        /// of 0x8000 plus the one-hot bit of the matching Allowed box at index 46. Auto writes
        /// 32769 = 0x8000 + 0x1. Only the button that becomes checked writes anything.
        /// </summary>
        private void Rb_FanMode_Set_Auto_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Rb_FanMode_Set_Auto.Checked)
                {
                    srcvalue = 32769;
                    destvalue = 0xffff;
                    SetMaskValue(destvalue, srcvalue, 23);
                }
            }
        }
        /// <summary>
        /// Writes 32770 = 0x8000 + 0x2, the Off bit of index 46.
        /// </summary>
        private void Rb_FanMode_Set_Off_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Rb_FanMode_Set_Off.Checked)
                {
                    srcvalue = 32770;
                    destvalue = 0xffff;
                    SetMaskValue(destvalue, srcvalue, 23);
                }
            }
        }

        /// <summary>
        /// Writes 32772 = 0x8000 + 0x4, the Man1 bit of index 46.
        /// </summary>
        private void Rb_FanMode_Set_Man1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Rb_FanMode_Set_Man1.Checked)
                {
                    srcvalue = 32772;
                    destvalue = 0xffff;
                    SetMaskValue(destvalue, srcvalue, 23);
                }
            }
        }

        /// <summary>
        /// Writes 32776 = 0x8000 + 0x8, the Man2 bit of index 46.
        /// </summary>
        private void Rb_FanMode_Set_Man2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Rb_FanMode_Set_Man2.Checked)
                {
                    srcvalue = 32776;
                    destvalue = 0xffff;
                    SetMaskValue(destvalue, srcvalue, 23);
                }
            }
        }

        /// <summary>
        /// Writes 32784 = 0x8000 + 0x10, the Man3 bit of index 46.
        /// </summary>
        private void Rb_FanMode_Set_Man3_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Rb_FanMode_Set_Man3.Checked)
                {
                    srcvalue = 32784;
                    destvalue = 0xffff;
                    SetMaskValue(destvalue, srcvalue, 23);
                }
            }
        }

        /// <summary>
        /// Parity is kept in bits 0 and 4 of index 4. Mask 0x11 covers both bits in every branch,
        /// so "None" writes 0, "Even" writes 0x01 and "Odd" writes 0x10. Going from Even to Odd
        /// therefore clears bit 0 in the same call that sets bit 4. The three tests compare the
        /// exact, case-sensitive text, and text that matches none of them writes nothing.
        /// </summary>
        private void Cb_SerialPortSettings_Parity_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {

                if (Cb_SerialPortSettings_Parity.Text == "None")
                {
                    srcvalue = 0;
                    destvalue = 0x11;
                    SetMaskValue(destvalue, srcvalue, 4);
                }

                if (Cb_SerialPortSettings_Parity.Text == "Even")
                {
                    SetMaskValue(0x11, 0x1, 4);
                }
                if (Cb_SerialPortSettings_Parity.Text == "Odd")
                {
                    SetMaskValue(0x11, 0x10, 4);
                }
            }
        }

        /// <summary>
        /// Stop bits use bit 1 (0x2) of index 4, which is outside the parity mask 0x11. The two
        /// combo boxes can therefore write the same index without disturbing each other's bits.
        /// "One" clears the bit, "Two" sets it, and any other text writes nothing.
        /// </summary>
        private void Cb_SerialPortSettings_StopBits_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_SerialPortSettings_StopBits.Text == "One")
                {
                    // Protoze hodnota je jednobitova (bud 0 nebo 1)musim vynulovat vsechny bity drivem nez do nej nahraju novou hodnotu
                    SetMaskValue(0x2, 0, 4);
                }

                if (Cb_SerialPortSettings_StopBits.Text == "Two")
                {
                    SetMaskValue(0x2, 0x2, 4);
                }
            }
        }
        /// <summary>
        /// Bit 0 of index 25 is the reverse of the usual pattern: checking Hotel clears it and
        /// unchecking sets it. The handler runs for both transitions, including when another button
        /// of the same group takes the check. Each branch also swaps which of groupBox9 and
        /// groupBox10 is enabled. The swap only happens while allowwrite is true, so changing
        /// Checked with allowwrite false leaves the enabled state of both group boxes untouched.
        /// </summary>
        private void Rb_ControllerSettings_PresenceMode_Hotel_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Rb_ControllerSettings_PresenceMode_Hotel.Checked)
                {
                    //reset bit
                    srcvalue = 0;  // for reset one bit
                    destvalue = 0x1;
                    SetMaskValue(destvalue, srcvalue, 25);
                    groupBox9.Enabled = true;
                    groupBox10.Enabled = false;
                }
                else
                {
                    //set bit
                    srcvalue = 1;  // for set one bit
                    destvalue = srcvalue;
                    SetMaskValue(0x1, srcvalue, 25);
                    groupBox10.Enabled = true;
                    groupBox9.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Bit 1 (0x2) of index 25. Both branches write, so the bit follows this single button: set
        /// while it is checked, cleared once another button in its group is chosen.
        /// </summary>
        private void Rb_ControllerSettings_TempCorr_Absolute_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Rb_ControllerSettings_TempCorr_Absolute.Checked)
                {
                    srcvalue = 2;
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 25);
                }
                else
                {
                    srcvalue = 0;
                    destvalue = srcvalue;
                    SetMaskValue(0x2, srcvalue, 25);
                }
            }
        }
        /// <summary>
        /// Bit 2 (0x4) of index 25. It is set while the Enable button is checked and cleared when
        /// it loses the check.
        /// </summary>
        private void Rb_ControllerSettings_StopFanWhenHeating_Enable_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Rb_ControllerSettings_StopFanWhenHeating_Enable.Checked)
                {
                    srcvalue = 4;
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 25);
                }
                else
                {
                    srcvalue = 0;
                    destvalue = srcvalue;
                    SetMaskValue(0x4, srcvalue, 25);
                }
            }
        }
        /// <summary>
        /// Bit 3 (0x8) of index 25, handled the same way as the heating variant.
        /// </summary>
        private void Rb_ControllerSettings_StopFanWhenCooling_Enable_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Rb_ControllerSettings_StopFanWhenCooling_Enable.Checked)
                {
                    srcvalue = 8;
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 25);
                }
                else
                {
                    srcvalue = 0;
                    destvalue = srcvalue;
                    SetMaskValue(0x8, srcvalue, 25);
                }
            }
        }

        /// <summary>
        /// Bits 4 and 5 of index 25 (mask 0x30) form a two-bit field for the fan stage count,
        /// written only by the button that becomes checked. The field runs opposite to the count:
        /// one stage writes 0x20 (binary 10 in the field), two stages write 0x10 (01) and three
        /// stages write 0x00. Because the mask covers both bits, each choice replaces the previous
        /// one.
        /// </summary>
        private void Rb_ControllerSettings_NumberFanStage_1_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            if (allowwrite)
            {
                if (Rb_ControllerSettings_NumberFanStage_1.Checked)
                {
                    srcvalue = 32;
                    SetMaskValue(0x30, srcvalue, 25);
                }
            }
        }
        /// <summary>
        /// Two stages: value 0x10 under mask 0x30 leaves bit 4 set and bit 5 cleared.
        /// </summary>
        private void Rb_ControllerSettings_NumberFanStage_2_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            if (allowwrite)
            {
                if (Rb_ControllerSettings_NumberFanStage_2.Checked)
                {
                    srcvalue = 16;
                    SetMaskValue(0x30, srcvalue, 25);
                }
            }
        }
        /// <summary>
        /// Three stages: value 0 under mask 0x30 clears both bits of the field.
        /// </summary>
        private void Rb_ControllerSettings_NumberFanStage_3_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Rb_ControllerSettings_NumberFanStage_3.Checked)
                {
                    srcvalue = 0;
                    destvalue = 0x30;
                    SetMaskValue(destvalue, srcvalue, 25);
                }
            }
        }

        /// <summary>
        /// Bit 6 (0x40) of index 25, just above the fan stage field, so it is untouched by the
        /// stage handlers.
        /// </summary>
        private void Rb_ControllerSettings_ValveExercise_On_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Rb_ControllerSettings_ValveExercise_On.Checked)
                {
                    //set bit
                    srcvalue = 64;  // for set one bit
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 25);
                }
                else
                {
                    //reset bit
                    srcvalue = 0;  // for reset one bit
                    destvalue = srcvalue;
                    SetMaskValue(0x40, srcvalue, 25);
                }
            }
        }
        /// <summary>
        /// Bit 11 (0x800) of index 25. It is set while the NO button is checked and cleared when it
        /// is unchecked.
        /// </summary>
        private void Rb_ControllerSettings_ValvePolarity_NO_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Rb_ControllerSettings_ValvePolarity_NO.Checked)
                {
                    //set bit
                    srcvalue = 2048;  // for set one bit
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 25);
                }
                else
                {
                    //reset bit
                    srcvalue = 0;  // for reset one bit
                    destvalue = srcvalue;
                    SetMaskValue(0x800, srcvalue, 25);
                }
            }
        }

        /// <summary>
        /// Bit 0 of index 28. The other single-bit switches of this index use bits 1 to 4.
        /// </summary>
        private void Rb_ControllerSettings_AutoResetFan_Enable_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Rb_ControllerSettings_AutoResetFan_Enable.Checked)
                {
                    //set bit
                    srcvalue = 1;  // for set one bit
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 28);
                }
                else
                {
                    //reset bit
                    srcvalue = 0;  // for reset one bit
                    destvalue = srcvalue;
                    SetMaskValue(0x1, srcvalue, 28);
                }
            }
        }
        /// <summary>
        /// On enable, mask 0xff02 with value 2 sets bit 1 of index 28 and also writes zeros into
        /// bits 8 to 15, which the mask covers and the value leaves empty. The slave-count box is
        /// then shown as "0" and locked. On disable only bit 1 is cleared, because the mask is 0x2.
        /// The box is unlocked but still reads "0" until the user types a new count.
        /// </summary>
        private void Rb_ControllerSettings_Slave_Enable_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Rb_ControllerSettings_Slave_Enable.Checked)
                {
                    //set bit
                    srcvalue = 2;  // for set one bit
                    destvalue = 0xff02;
                    SetMaskValue(destvalue, srcvalue, 28);
                    Tb_ControllerSettings_NumberOfSlave.Text = Convert.ToString(0);
                    Tb_ControllerSettings_NumberOfSlave.Enabled = false;
                }
                else
                {
                    //reset bit
                    srcvalue = 0;  // for reset one bit
                    destvalue = 0x2;
                    SetMaskValue(destvalue, srcvalue, 28);
                    Tb_ControllerSettings_NumberOfSlave.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Bit 0 of index 40. The three ShowMode check boxes own bits 0x1, 0x2 and 0x4 of this
        /// index.
        /// </summary>
        private void Chb_ControllerSettings_ShowMode_Temp_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Chb_ControllerSettings_ShowMode_Temp.Checked)
                {
                    //set bit
                    srcvalue = 1;  // for set one bit
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 40);
                }
                else
                {
                    //reset bit
                    srcvalue = 0;  // for reset one bit
                    destvalue = srcvalue;
                    SetMaskValue(0x1, srcvalue, 40);
                }
            }
        }

        /// <summary>
        /// Bit 1 (0x2) of index 40.
        /// </summary>
        private void Chb_ControllerSettings_ShowMode_OutTemp_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Chb_ControllerSettings_ShowMode_OutTemp.Checked)
                {
                    srcvalue = 2;
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 40);
                }
                else
                {
                    srcvalue = 0;
                    destvalue = srcvalue;
                    SetMaskValue(0x2, srcvalue, 40);
                }
            }
        }
        /// <summary>
        /// Bit 2 (0x4) of index 40.
        /// </summary>
        private void Chb_ControllerSettings_ShowMode_Time_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Chb_ControllerSettings_ShowMode_Time.Checked)
                {
                    srcvalue = 4;
                    destvalue = srcvalue;
                    SetMaskValue(destvalue, srcvalue, 40);
                }
                else
                {
                    srcvalue = 0;
                    destvalue = srcvalue;
                    SetMaskValue(0x4, srcvalue, 40);
                }
            }
        }
        /// <summary>
        /// Bit 2 (0x4) of index 28. Unlike most handlers, the mask is written as 0x4 in both
        /// branches rather than reusing srcvalue, but the effect is the same single-bit set or
        /// clear.
        /// </summary>
        private void Rb_ControllerSettings_DI2AlarmFunction_Enable_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Rb_ControllerSettings_DI2AlarmFunction_Enable.Checked)
                {
                    srcvalue = 4;
                    destvalue = 0x4;
                    SetMaskValue(destvalue, srcvalue, 28);
                }
                else
                {
                    srcvalue = 0;
                    destvalue = 0x4;
                    SetMaskValue(destvalue, srcvalue, 28);
                }
            }
        }
        /// <summary>
        /// Bit 3 (0x8) of index 28, set when Enable is checked and cleared when it is unchecked.
        /// </summary>
        private void Rb_ControllerSettings_ResetTempCorrection_Enable_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Rb_ControllerSettings_ResetTempCorrection_Enable.Checked)
                {
                    srcvalue = 8;
                    destvalue = 0x8;
                    SetMaskValue(destvalue, srcvalue, 28);
                }
                else
                {
                    srcvalue = 0;
                    destvalue = 0x8;
                    SetMaskValue(destvalue, srcvalue, 28);
                }
            }
        }
        /// <summary>
        /// Bit 4 (0x10) of index 28.
        /// </summary>
        private void Rb_ControllerSettings_RegulationType_OnOff_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Rb_ControllerSettings_RegulationType_OnOff.Checked)
                {
                    srcvalue = 16;
                    destvalue = 0x10;
                    SetMaskValue(destvalue, srcvalue, 28);
                }
                else
                {
                    srcvalue = 0;
                    destvalue = 0x10;
                    SetMaskValue(destvalue, srcvalue, 28);
                }
            }
        }

        /// <summary>
        /// The low byte of index 42 holds a single code, not a set of flags: 0 for "None", 1 for
        /// "Presence" and 2 for "Fan mode". Mask 0xff replaces the whole byte, so choosing "Fan
        /// mode" after "Presence" gives 2, not 1 | 2 = 3. Text matching none of the three writes
        /// nothing.
        /// </summary>
        private void Cb_ControllerSettings_QuickEditMode_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            long destvalue;
            if (allowwrite)
            {
                if (Cb_ControllerSettings_QuickEditMode.Text == "None")
                {
                    srcvalue = 0;
                    destvalue = 0xff;
                    SetMaskValue(destvalue, srcvalue, 42);
                }

                if (Cb_ControllerSettings_QuickEditMode.Text == "Presence")
                {
                    SetMaskValue(0xff, 0x1, 42);
                }
                if (Cb_ControllerSettings_QuickEditMode.Text == "Fan mode")
                {
                    SetMaskValue(0xff, 0x2, 42);
                }
            }
        }

        /// <summary>
        /// lastvalue is one field shared by all the numeric boxes. It is recorded when this box
        /// gains focus, and only the focused box handles keys and Leave. A rejected entry is
        /// therefore reset to the text this same box had when it was entered.
        /// </summary>
        private void Tb_ControllerSettings_ShowTime_Enter(System.Object sender, System.EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_ShowTime.Text;
        }

        /// <summary>
        /// Only the Return key commits a value; every other key passes through with no check. These
        /// text handlers do not test allowwrite, so a commit here writes even while allowwrite is
        /// false.
        /// </summary>
        private void Tb_ControllerSettings_ShowTime_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            long srcvalue;
            string text5;
            string text6;
            MessageBoxButtons buttons;
            DialogResult result;
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    if (Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) >= 0)
                    {
                        // Holds the form's monitor across the write and the lastvalue update, so
                        // they run as one step against any other code that locks on this form
                        // instance.
                        Monitor.Enter(this);
                        // The text is scaled to tenths and rounded by Convert.ToInt64, which
                        // rounds to the nearest whole number with ties to even. For example, 2.5
                        // becomes 25, 25.5 becomes 255, and 1.25 becomes 12.5 and then 12.
                        srcvalue = Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) * 10);
                        SetMaskValue(0xff, srcvalue, 41);
                        // Updating lastvalue after a successful write means a later rejected entry
                        // falls back to this accepted text instead of the text present on Enter.
                        lastvalue = Tb_ControllerSettings_ShowTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // A number outside 0 to 25.5 is not written. The message is shown and the
                        // box goes back to the last accepted or entered text.
                        text5 = "Only number (0 -> 25,5)";
                        text6 = "Show time";
                        buttons = MessageBoxButtons.OK;
                        result = MessageBox.Show(text5, text6, buttons);
                        Tb_ControllerSettings_ShowTime.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                text5 = "Only number (0 -> 25,5)";
                text6 = "Show time";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(text5, text6, buttons);
                Tb_ControllerSettings_ShowTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Applies the same check and write when focus leaves the box, so a value is committed
        /// without pressing Return. Pressing Return and then leaving writes the same value twice.
        /// </summary>
        private void Tb_ControllerSettings_ShowTime_Leave(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            string text5;
            string text6;
            MessageBoxButtons buttons;
            DialogResult result;
            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) >= 0)
                {
                    Monitor.Enter(this);
                    srcvalue = Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) * 10);
                    SetMaskValue(0xff, srcvalue, 41);
                    lastvalue = Tb_ControllerSettings_ShowTime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    text5 = "Only number (0 -> 25,5)";
                    text6 = "Show time";
                    buttons = MessageBoxButtons.OK;
                    result = MessageBox.Show(text5, text6, buttons);
                    Tb_ControllerSettings_ShowTime.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                text5 = "Only number (0 -> 25,5)";
                text6 = "Show time";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(text5, text6, buttons);
                Tb_ControllerSettings_ShowTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Records this box's text in the shared lastvalue so the KeyDown and Leave handlers below
        /// can restore it.
        /// </summary>
        private void Tb_ControllerSettings_LongPushTime_Enter(System.Object sender, System.EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_LongPushTime.Text;
        }

        /// <summary>
        /// Long push time goes into the low byte of index 43, scaled by ten: for example, 1.5
        /// becomes 15.
        /// </summary>
        private void Tb_ControllerSettings_LongPushTime_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            long srcvalue;
            string text5;
            string text6;
            MessageBoxButtons buttons;
            DialogResult result;
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    if (Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) >= 0)
                    {
                        Monitor.Enter(this);
                        srcvalue = Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) * 10);
                        // Mask 0xff leaves the high byte of index 43 alone. That byte holds the
                        // super long push time written by the handlers further down.
                        SetMaskValue(0xff, srcvalue, 43);
                        lastvalue = Tb_ControllerSettings_LongPushTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        text5 = "Only number (0 -> 25,5)";
                        text6 = "Long push time";
                        buttons = MessageBoxButtons.OK;
                        result = MessageBox.Show(text5, text6, buttons);
                        Tb_ControllerSettings_LongPushTime.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                text5 = "Only number (0 -> 25,5)";
                text6 = "Long push time";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(text5, text6, buttons);
                Tb_ControllerSettings_LongPushTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Same validation and write as the Return path, run when focus leaves the box.
        /// </summary>
        private void Tb_ControllerSettings_LongPushTime_Leave(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            string text5;
            string text6;
            MessageBoxButtons buttons;
            DialogResult result;
            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) >= 0)
                {
                    Monitor.Enter(this);
                    srcvalue = Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) * 10);
                    SetMaskValue(0xff, srcvalue, 43);
                    lastvalue = Tb_ControllerSettings_LongPushTime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    text5 = "Only number (0 -> 25,5)";
                    text6 = "Long push time";
                    buttons = MessageBoxButtons.OK;
                    result = MessageBox.Show(text5, text6, buttons);
                    Tb_ControllerSettings_LongPushTime.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                text5 = "Only number (0 -> 25,5)";
                text6 = "Long push time";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(text5, text6, buttons);
                Tb_ControllerSettings_LongPushTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Records the entry text for restoring the super long push box after a rejected value.
        /// </summary>
        private void Tb_ControllerSettings_SuperLongPushTime_Enter(System.Object sender, System.EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
        }

        /// <summary>
        /// Super long push time shares index 43 with the long push time and takes its high byte.
        /// </summary>
        private void Tb_ControllerSettings_SuperLongPushTime_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            long srcvalue;
            string text5;
            string text6;
            MessageBoxButtons buttons;
            DialogResult result;
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    if (Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) >= 0)
                    {
                        Monitor.Enter(this);
                        srcvalue = Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) * 10);
                        // The tenths value is shifted into bits 8 to 15: 2.5 becomes 25, and 25 <<
                        // 8 = 6400 = 0x1900. The largest allowed value, 25.5, gives 255 << 8 =
                        // 0xFF00, which still fits under mask 0xff00.
                        SetMaskValue(0xff00, srcvalue << 8, 43);
                        lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        text5 = "Only number (0 -> 25,5)";
                        text6 = "Super long push time";
                        buttons = MessageBoxButtons.OK;
                        result = MessageBox.Show(text5, text6, buttons);
                        Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                text5 = "Only number (0 -> 25,5)";
                text6 = "Super long push time";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(text5, text6, buttons);
                Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Commits on focus loss with the same shift, so the low byte set by the long push handlers
        /// is kept.
        /// </summary>
        private void Tb_ControllerSettings_SuperLongPushTime_Leave(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            string text5;
            string text6;
            MessageBoxButtons buttons;
            DialogResult result;
            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) >= 0)
                {
                    Monitor.Enter(this);
                    srcvalue = Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) * 10);
                    // Value and mask are both moved up by eight bits, so only the high byte of
                    // index 43 changes.
                    SetMaskValue(0xff00, srcvalue << 8, 43);
                    lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    text5 = "Only number (0 -> 25,5)";
                    text6 = "Super long push time";
                    buttons = MessageBoxButtons.OK;
                    result = MessageBox.Show(text5, text6, buttons);
                    Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                text5 = "Only number (0 -> 25,5)";
                text6 = "Super long push time";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(text5, text6, buttons);
                Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Records the entry text for restoring the P band box after a rejected value.
        /// </summary>
        private void Tb_ControllerSettings_PBand_Enter(System.Object sender, System.EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_PBand.Text;
        }

        /// <summary>
        /// P band is accepted from 0 to 6553.5 and stored in tenths. The upper limit scales to
        /// exactly 65535, which fills the 16-bit mask 0xffff at index 26. For example, 120.5
        /// becomes 1205.
        /// </summary>
        private void Tb_ControllerSettings_PBand_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            long srcvalue;
            string text5;
            string text6;
            MessageBoxButtons buttons;
            DialogResult result;
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    if (Convert.ToDouble(Tb_ControllerSettings_PBand.Text) <= 6553.5 & Convert.ToDouble(Tb_ControllerSettings_PBand.Text) >= 0)
                    {
                        Monitor.Enter(this);
                        srcvalue = Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_PBand.Text) * 10);
                        // The full 16-bit mask replaces the whole field at index 26 with the new
                        // value.
                        SetMaskValue(0xffff, srcvalue, 26);
                        lastvalue = Tb_ControllerSettings_PBand.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        text5 = "Only number (0 -> 6553,5)";
                        text6 = "P band";
                        buttons = MessageBoxButtons.OK;
                        result = MessageBox.Show(text5, text6, buttons);
                        Tb_ControllerSettings_PBand.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                text5 = "Only number (0 -> 65535)";
                text6 = "P band";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(text5, text6, buttons);
                Tb_ControllerSettings_PBand.Text = lastvalue;
            }
        }

        /// <summary>
        /// Commits the P band on focus loss with the same range check, scaling and index as the
        /// Return path.
        /// </summary>
        private void Tb_ControllerSettings_PBand_Leave(System.Object sender, System.EventArgs e)
        {
            long srcvalue;
            string text5;
            string text6;
            MessageBoxButtons buttons;
            DialogResult result;
            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_PBand.Text) <= 6553.5 & Convert.ToDouble(Tb_ControllerSettings_PBand.Text) >= 0)
                {
                    Monitor.Enter(this);
                    srcvalue = Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_PBand.Text) * 10);
                    // Written only after the range check, so the scaled value is within 0 to 65535
                    // when it reaches the mask.
                    SetMaskValue(0xffff, srcvalue, 26);
                    lastvalue = Tb_ControllerSettings_PBand.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    text5 = "Only number (0 -> 6553,5)";
                    text6 = "P band";
                    buttons = MessageBoxButtons.OK;
                    result = MessageBox.Show(text5, text6, buttons);
                    Tb_ControllerSettings_PBand.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                text5 = "Only number (0 -> 65535)";
                text6 = "P band";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(text5, text6, buttons);
                Tb_ControllerSettings_PBand.Text = lastvalue;
            }
        }

        /// <summary>
        /// Records this box's entry text in the shared lastvalue field, as the other Enter handlers
        /// do for their boxes.
        /// </summary>
        private void Tb_ControllerSettings_Iconst_Enter(System.Object sender, System.EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_Iconst.Text;
        }
    }
}
