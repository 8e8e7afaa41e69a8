/*
 * Turns edits on a form's checkboxes, radio buttons, combo boxes and text boxes into SetMaskValue
 * calls, and sorts seven blocks of the SCHEDULE array. Each SetMaskValue call passes a bit mask, a
 * value that fits inside that mask, and a number (4, 22, 23, 25, 28 or 40 to 46); handlers that
 * share a number use separate bits of the mask. Every checkbox, radio and combo handler does
 * nothing unless allowwrite is true. The text box Enter, KeyDown and Leave handlers skip that
 * check, validate typed numbers instead, and share the lastvalue field so that rejected input can
 * be restored. sortprogram works on SCHEDULE alone and calls nothing else in this file.
 */
using System;
using System.Windows.Forms;


namespace Caldelio
{
	public partial class FormFC015 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Sorts seven blocks of SCHEDULE, each 12 entries long, as six (key, companion) pairs in
        /// ascending key order; the blocks start at 54, 66, 78, 90, 102, 114 and 126. Each block
        /// gets a bubble sort of five passes, which is enough for six pairs, and the companion
        /// value always moves with its key.
        /// </summary>
        private void sortprogram()
        {
            int a, b;
            long c, d;

            //prog1
            for (a=1;a<11;a++)
            {
                // Because the loop adds one and the body adds one more, b runs 54, 56, 58, 60, 62.
                // Each step compares the keys at b and b+2, so the last comparison reaches index
                // 64 and the block ends at index 65.
                for (b=54;b<64;b++)
                {
                    // The test is strict, so pairs with equal keys keep their order. Example: keys
                    // 30, 10, 20 at 54, 56, 58 become 10, 30, 20 after b=54 and 10, 20, 30 after
                    // b=56.
                    if (SCHEDULE[b] > SCHEDULE[b + 2])
                    {
                        // Both slots of the later pair are saved in c and d before being
                        // overwritten, so the pair at b and b+1 and the pair at b+2 and b+3 swap
                        // as whole units.
                        c = SCHEDULE[b + 2];
                        d = SCHEDULE[b + 3];
                        SCHEDULE[b+2]=SCHEDULE[b];
                        SCHEDULE[b]=c;
                        SCHEDULE[b+3]=SCHEDULE[b+1];
                        SCHEDULE[b+1]=d;
                    }
                    // This extra increment makes the inner loop step by two, one pair per step; if
                    // it were removed, keys and companions would be compared against each other.
                    b = b + 1;
                }
                // With this extra increment a takes only the values 1, 3, 5, 7 and 9, so the block
                // gets five passes, which is the number needed to fully order six pairs.
                a = a + 1;
            }

            //prog2
            for (a=1;a<11;a++)
            {
                // Same five-pass pair sort as the first block, applied to indices 66 to 77.
                for (b=66;b<76;b++)
                {
                    if (SCHEDULE[b] > SCHEDULE[b + 2])
                    {
                        c = SCHEDULE[b + 2];					   
                        d = SCHEDULE[b + 3];
                        SCHEDULE[b+2]=SCHEDULE[b];
                        SCHEDULE[b]=c;
                        SCHEDULE[b+3]=SCHEDULE[b+1];
                        SCHEDULE[b+1]=d;
                    }
                    b = b + 1;
                }
                a = a + 1;
            }

            //prog3
            for(a=1;a<11;a++)
            {
                // Same sort for indices 78 to 89.
                for(b=78;b<88;b++)
                {
                    if (SCHEDULE[b] > SCHEDULE[b + 2])
                    {
                        c = SCHEDULE[b + 2];
                        d = SCHEDULE[b + 3];
                        SCHEDULE[b+2]=SCHEDULE[b];
                        SCHEDULE[b]=c;
                        SCHEDULE[b+3]=SCHEDULE[b+1];
                        SCHEDULE[b+1]=d;
                    }
                    b = b + 1;
                }
                a = a + 1;
            }

            //prog4
            for (a=1;a<11;a++)
            {
                // Same sort for indices 90 to 101.
                for (b=90;b<100;b++)
                {
                    if (SCHEDULE[b] > SCHEDULE[b + 2])
                    {
                        c = SCHEDULE[b + 2];
                        d = SCHEDULE[b + 3];
                        SCHEDULE[b+2]=SCHEDULE[b];
                        SCHEDULE[b]=c;
                        SCHEDULE[b+3]=SCHEDULE[b+1];
                        SCHEDULE[b+1]=d;
                    }
                    b = b + 1;
                }
                a = a + 1;
            }

            //prog5
            for (a=1;a<11;a++)
            {
                // Same sort for indices 102 to 113.
                for (b=102;b<112;b++)
                {
                    if (SCHEDULE[b] > SCHEDULE[b + 2])
                    {
                        c = SCHEDULE[b + 2];
                        d = SCHEDULE[b + 3];
                        SCHEDULE[b+2]=SCHEDULE[b];
                        SCHEDULE[b]=c;
                        SCHEDULE[b+3]=SCHEDULE[b+1];
                        SCHEDULE[b+1]=d;
                    }
                    b = b + 1;
                }
                a = a + 1;
            }

            //prog6
            for (a=1;a<11;a++)
            {
                // Same sort for indices 114 to 125.
                for (b=114;b<124;b++)
                {
                    if (SCHEDULE[b] > SCHEDULE[b + 2])
                    {
                        c = SCHEDULE[b + 2];
                        d = SCHEDULE[b + 3];
                        SCHEDULE[b+2]=SCHEDULE[b];
                        SCHEDULE[b]=c;
                        SCHEDULE[b+3]=SCHEDULE[b+1];
                        SCHEDULE[b+1]=d;
                    }
                    b = b + 1;
                }
                a = a + 1;
            }

            //prog7
            for (a=1;a<11;a++)
            {
                // Same sort for indices 126 to 137, the last index this method touches.
                for (b=126;b<136;b++)
                {
                    if (SCHEDULE[b] > SCHEDULE[b + 2])
                    {
                        c = SCHEDULE[b + 2];
                        d = SCHEDULE[b + 3];
                        SCHEDULE[b+2]=SCHEDULE[b];
                        SCHEDULE[b]=c;
                        SCHEDULE[b+3]=SCHEDULE[b+1];
                        SCHEDULE[b+1]=d;
                    }
                    b = b + 1;
                }
                a = a + 1;
            }
        }
        #region radiobox
        /// <summary>
        /// Checkbox handlers follow one pattern: a checked box passes a value equal to the mask,
        /// and an unchecked box passes zero with the same mask. Each box therefore controls one bit
        /// of the given number (here 45) and leaves the other bits out of its mask.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Comfort_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_PresenceMode_Allowed_Comfort.Checked) {
                    // Passing 1 here is the same as 0x0001, the mask value itself.
                    SetMaskValue(0x0001,1,45);
				}
				else
				{
					SetMaskValue(0x0001,0,45);
				}
			}
		}

		/// <summary>
		/// Uses bit 0x0002 of 45.
		/// </summary>
		private void Chb_PresenceMode_Allowed_Precomfort_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_PresenceMode_Allowed_Precomfort.Checked) {
                    SetMaskValue(0x0002,0x0002,45);
				}
				else
				{
                    SetMaskValue(0x0002, 0x0000, 45);
				}
			}
		}

		/// <summary>
		/// Uses bit 0x0004 of 45.
		/// </summary>
		private void Chb_PresenceMode_Allowed_Economy_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_PresenceMode_Allowed_Economy.Checked) {
                    SetMaskValue(0x0004, 0x0004, 45);
				}
				else
				{
                    SetMaskValue(0x0004, 0x0000, 45);
				}
			}
		}

		/// <summary>
		/// Passes exactly the same arguments as the Comfort checkbox (bit 0x0001 of 45), so either
		/// box changes the same bit, and whichever handler runs last decides its state.
		/// </summary>
		private void Chb_PresenceMode_Allowed_Day_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_PresenceMode_Allowed_Day.Checked) {
                    SetMaskValue(0x0001, 0x0001, 45);
				}
				else
				{
                    SetMaskValue(0x0001, 0x0000, 45);
				}
			}
		}

		/// <summary>
		/// Passes the same arguments as the Precomfort checkbox (bit 0x0002 of 45).
		/// </summary>
		private void Chb_PresenceMode_Allowed_Night_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_PresenceMode_Allowed_Night.Checked) {
                    SetMaskValue(0x0002, 0x0002, 45);
				}
				else
				{
                    SetMaskValue(0x0002, 0x0000, 45);
				}
			}
		}

		/// <summary>
		/// Passes the same arguments as the Economy checkbox (bit 0x0004 of 45).
		/// </summary>
		private void Chb_PresenceMode_Allowed_Depression_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_PresenceMode_Allowed_Depression.Checked) {
                    SetMaskValue(0x0004, 0x0004, 45);
				}
				else
				{
                    SetMaskValue(0x0004, 0x0000, 45);
				}
			}
		}

		/// <summary>
		/// Bits 0x0008 and 0x0010 of 45 are used only by the Auto and Party checkboxes.
		/// </summary>
		private void Chb_PresenceMode_Allowed_Auto_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_PresenceMode_Allowed_Auto.Checked) {
                    SetMaskValue(0x0008, 0x0008, 45);
				}
				else
				{
                    SetMaskValue(0x0008, 0x0000, 45);
				}
			}
		}

		private void Chb_PresenceMode_Allowed_Party_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_PresenceMode_Allowed_Party.Checked) {
                    SetMaskValue(0x0010, 0x0010, 45);
				}
				else
				{
                    SetMaskValue(0x0010, 0x0000, 45);
				}
			}
		}

		/// <summary>
		/// Radio handlers act only when their button becomes checked. The button losing its check
		/// makes no call, because the newly checked button in the group sends its own value. The
		/// value is 0x8000 combined with one mode bit, and the mask 0xFFFF covers the whole 16-bit
		/// value of 22.
		/// </summary>
		private void Rb_PresenceMode_SET_Comfort_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_PresenceMode_SET_Comfort.Checked) {
                    SetMaskValue(0xFFFF, 0x8001, 22);
				}
			}
		}

		private void Rb_PresenceMode_SET_Precomfort_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_PresenceMode_SET_Precomfort.Checked) {
                    // Precomfort sends 0x8002 to 22.
                    SetMaskValue(0xFFFF, 0x8002, 22);
				}
			}
		}

		private void Rb_PresenceMode_SET_Economy_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_PresenceMode_SET_Economy.Checked) {
                    SetMaskValue(0xFFFFF, 0x8004, 22);
				}
			}
		}

		/// <summary>
		/// Sends the same 0x8001 as the Comfort radio, so both choices write the same value to 22.
		/// </summary>
		private void Rb_PresenceMode_SET_Day_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_PresenceMode_SET_Day.Checked) {
                    SetMaskValue(0xFFFF, 0x8001, 22);
				}
			}
		}

		private void Rb_PresenceMode_SET_Night_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				// Sends the same 0x8002 as the Precomfort radio.
				if (Rb_PresenceMode_SET_Night.Checked) {
                    SetMaskValue(0xFFFF, 0x8002, 22);
				}
			}
		}

		private void Rb_PresenceMode_SET_Depression_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				// Sends the same 0x8004 as the Economy radio.
				if (Rb_PresenceMode_SET_Depression.Checked) {
                    SetMaskValue(0xFFFF, 0x8004, 22);
				}
			}
		}

		private void Rb_PresenceMode_SET_Auto_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_PresenceMode_SET_Auto.Checked) {
                    // Auto sends 0x8008 and Party sends 0x8010, values that no other radio for 22
                    // uses.
                    SetMaskValue(0xFFFF, 0x8008, 22);
				}
			}
		}

		private void Rb_PresenceMode_SET_Party_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_PresenceMode_SET_Party.Checked) {
                    SetMaskValue(0xFFFF, 0x8010, 22);
				}
			}
		}


        //*********************************************************
        //EDIT Modes
		private void Chb_EditModes_TempCorrection_CheckedChanged(object sender, System.EventArgs e)
		{
			// The edit-mode checkboxes each own one bit of 44: 0x0001 to 0x0080 for the
			// temperatures and time, 0x0100 for presence mode, 0x0200 for fan mode and 0x0400 for
			// the time program.
			if (allowwrite)
			{
				if (Chb_EditModes_TempCorrection.Checked) {
                    SetMaskValue(0x0001, 0x0001, 44);
				}
				else
				{
                    SetMaskValue(0x0001, 0x0000, 44);
				}
			}
		}

		private void Chb_EditModes_DayTemp_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_EditModes_DayTemp.Checked) {
                    SetMaskValue(0x0002, 0x0002, 44);
				}
				else
				{
                    SetMaskValue(0x0002, 0x0000, 44);
				}
			}
		}

		private void Chb_EditModes_NightTemp_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_EditModes_NightTemp.Checked) {
                    SetMaskValue(0x0004, 0x0004, 44);
				}
				else
				{
                    SetMaskValue(0x0004, 0x0000, 44);
				}
			}
		}

		private void Chb_EditModes_DepressTemp_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_EditModes_DepressTemp.Checked) {
                    SetMaskValue(0x0008, 0x0008, 44);
				}
				else
				{
                    SetMaskValue(0x0008, 0x0000, 44);
				}
			}
		}

		private void Chb_EditModes_CoolingDayTemp_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_EditModes_CoolingDayTemp.Checked) {
                    SetMaskValue(0x0010, 0x0010, 44);
				}
				else
				{
                    SetMaskValue(0x0010, 0x0000, 44);
				}
			}
		}

		private void Chb_EditModes_CoolingNightTemp_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_EditModes_CoolingNightTemp.Checked) {
                    SetMaskValue(0x0020, 0x0020, 44);
				}
				else
				{
                    SetMaskValue(0x0020, 0x0000, 44);
				}
			}
		}

		private void Chb_EditModes_CoolingDepressTemp_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_EditModes_CoolingDepressTemp.Checked) {
                    SetMaskValue(0x0040, 0x0040, 44);
				}
				else
				{
                    SetMaskValue(0x0040, 0x0000, 44);
				}
			}
		}

		private void Chb_EditModes_Time_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_EditModes_Time.Checked) {
                    // 0x00080 and 0x080 are the same number as 0x0080; the extra or missing zeros
                    // do not change the bit being set.
                    SetMaskValue(0x0080, 0x00080, 44);
				}
				else
				{
                    SetMaskValue(0x080, 0x0000, 44);
				}
			}
		}

		private void Chb_EditModes_TimeProgram_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_EditModes_TimeProgram.Checked) {
                    // Time program uses bit 0x0400, above the presence (0x0100) and fan (0x0200)
                    // bits handled further down.
                    SetMaskValue(0x0400, 0x0400, 44);
				}
				else
				{
                    SetMaskValue(0x0400, 0x0000, 44);
				}
			}
		}

		private void Chb_EditModes_PresenceMode_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_EditModes_PresenceMode.Checked) {
                    SetMaskValue(0x0100, 0x0100, 44);
				}
				else
				{
                    SetMaskValue(0x0100, 0x0000, 44);
				}
			}
		}

		private void Chb_EditModes_FanMode_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_EditModes_FanMode.Checked) {
                    SetMaskValue(0x0200, 0x0200, 44);
				}
				else
				{
                    SetMaskValue(0x0200, 0x0000, 44);
				}
			}
		}

		/// <summary>
		/// The allowed-fan-mode checkboxes use bits 0x0001 to 0x0010 of 46, in the order Auto, Off,
		/// Man1, Man2, Man3.
		/// </summary>
		private void Chb_FanMode_Allowed_Auto_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_FanMode_Allowed_Auto.Checked) {
                    SetMaskValue(0x0001, 0x0001, 46);
				}
				else
				{
                    SetMaskValue(0x0001, 0x0000, 46);
				}
			}
		}

		private void Chb_FanMode_Allowed_Off_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_FanMode_Allowed_Off.Checked) {
                    SetMaskValue(0x0002, 0x0002, 46);
				}
				else
				{
                    SetMaskValue(0x0002, 0x0000, 46);
				}
			}
		}

		private void Chb_FanMode_Allowed_Man1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_FanMode_Allowed_Man1.Checked) {
                    SetMaskValue(0x0004, 0x0004, 46);
				}
				else
				{
                    SetMaskValue(0x0004, 0x0000, 46);
				}
			}
		}

		private void Chb_FanMode_Allowed_Man2_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_FanMode_Allowed_Man2.Checked) {
                    SetMaskValue(0x0008, 0x0008, 46);
				}
				else
				{
                    SetMaskValue(0x0008, 0x0000, 46);
				}
			}
		}

		private void Chb_FanMode_Allowed_Man3_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_FanMode_Allowed_Man3.Checked) {
                    SetMaskValue(0x0010, 0x0010, 46);
				}
				else
				{
                    SetMaskValue(0x0010, 0x0000, 46);
				}
			}
		}

		/// <summary>
		/// The fan-mode radios write a whole value to 23 in the form 0x8000 plus the mode bit, from
		/// 0x8001 for Auto to 0x8010 for Man3, and act only when they become checked.
		/// </summary>
		private void Rb_FanMode_Set_Auto_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_FanMode_Set_Auto.Checked) {
                    SetMaskValue(0xFFFF, 0x8001, 23);
				}
			}
		}

		private void Rb_FanMode_Set_Off_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_FanMode_Set_Off.Checked) {
                    SetMaskValue(0xFFFF, 0x8002, 23);
				}
			}
		}

		private void Rb_FanMode_Set_Man1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_FanMode_Set_Man1.Checked) {
                    SetMaskValue(0xFFFF, 0x8004, 23);
				}
			}
		}

		private void Rb_FanMode_Set_Man2_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_FanMode_Set_Man2.Checked) {
                    SetMaskValue(0xFFFF, 0x8008, 23);
				}
			}
		}

		private void Rb_FanMode_Set_Man3_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_FanMode_Set_Man3.Checked) {
                    SetMaskValue(0xFFFF, 0x8010, 23);
				}
			}
		}
        #endregion

		private void Cb_SerialPortSettings_Parity_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				// Three separate text tests share mask 0x0011 of 4: None gives 0x0000, Even gives
				// 0x0001 and Odd gives 0x0010. Any other text matches none of the tests and makes
				// no call.
				if (Cb_SerialPortSettings_Parity.Text== "None") {
                    SetMaskValue(0x0011, 0x0000, 4);
				}
				if (Cb_SerialPortSettings_Parity.Text == "Even")
				{
                    SetMaskValue(0x0011, 0x0001, 4);
				}
				if (Cb_SerialPortSettings_Parity.Text == "Odd")
				{
                    SetMaskValue(0x0011, 0x0010, 4);
				}
			}
		}

		private void Cb_SerialPortSettings_StopBits_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				// Stop bits use mask 0x0002 of 4, which has no bits in common with the parity mask
				// 0x0011, so the two combo boxes write to different bits of the same number.
				if (Cb_SerialPortSettings_StopBits.Text == "One")
				{
                    SetMaskValue(0x0002, 0x0000, 4);
				}
				
                if (Cb_SerialPortSettings_StopBits.Text == "Two")
				{
                    SetMaskValue(0x0002, 0x0002, 4);
				}
			}
		}

		/// <summary>
		/// The bit here is inverted: checking Hotel passes 0 and unchecking passes 1. This handler
		/// also acts when the button is unchecked, and it swaps which of groupBox9 and groupBox10
		/// is enabled. When allowwrite is false the group boxes are not switched either.
		/// </summary>
		private void Rb_ControllerSettings_PresenceMode_Hotel_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_ControllerSettings_PresenceMode_Hotel.Checked) {
                    SetMaskValue(0x0001, 0x0000, 25);
					groupBox9.Enabled = true;
					groupBox10.Enabled = false;
				}
				else
				{
                    SetMaskValue(0x0001, 0x0001, 25);
					groupBox10.Enabled = true;
					groupBox9.Enabled = false;
				}
			}
		}

		private void Rb_ControllerSettings_TempCorr_Absolute_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{

				// Checked writes 0x0002 to 25; unchecked, when another radio in the group takes
				// the check, writes 0.
				if (Rb_ControllerSettings_TempCorr_Absolute.Checked) {
                    SetMaskValue(0x0002, 0x0002, 25);
				}
				else
				{
                    SetMaskValue(0x0002, 0x0000, 25);
				}
			}
		}

		private void Rb_ControllerSettings_ValveExercise_On_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_ControllerSettings_ValveExercise_On.Checked) {
                    // Bit 0x0040 of 25; bits 0x0004 to 0x0020 of 25 are not written from this
                    // file.
                    SetMaskValue(0x0040, 0x0040, 25);
				}
				else
				{
                    SetMaskValue(0x0040, 0x0000, 25);
				}
			}
		}

		private void Rb_ControllerSettings_ValvePolarity_NO_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_ControllerSettings_ValvePolarity_NO.Checked) {
                    SetMaskValue(0x0080, 0x0080, 25);
				}
				else
				{
                    SetMaskValue(0x0080, 0x0000, 25);
				}
			}
		}

		private void Rb_ControllerSettings_AutoResetFan_Enable_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				// The controller options on 28 use bit 0x0001 (auto reset fan), 0x0002 (slave),
				// 0x0004 (DI2 alarm), 0x0008 (reset temperature correction) and 0x0010 (on/off
				// regulation).
				if (Rb_ControllerSettings_AutoResetFan_Enable.Checked) {
                    SetMaskValue(0x0001, 0x0001, 28);
				}
				else
				{
                    SetMaskValue(0x0001, 0x0000, 28);
				}
			}
		}

		private void Rb_ControllerSettings_Slave_Enable_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_ControllerSettings_Slave_Enable.Checked) {
                    // The mask also covers the high byte 0xFF00, where the value holds zero, so
                    // enabling slave mode writes zero to that byte as well as setting bit 0x0002.
                    // The slave count box is set to "0" and locked to match.
                    SetMaskValue(0xFF02, 0x0002, 28);
					Tb_ControllerSettings_NumberOfSlave.Text="0";
					Tb_ControllerSettings_NumberOfSlave.Enabled=false;
				}
				else
				{
                    // Disabling uses only mask 0x0002, so the high byte is left out of this call,
                    // and the slave count box becomes editable again.
                    SetMaskValue(0x0002, 0x0000, 28);
					Tb_ControllerSettings_NumberOfSlave.Enabled=true;
				}
			}
		}

		private void Chb_ControllerSettings_ShowMode_Temp_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_ControllerSettings_ShowMode_Temp.Checked) {
                    // Show-mode checkboxes use bits 0x0001, 0x0002 and 0x0004 of 40.
                    SetMaskValue(0x0001, 0x0001, 40);
				}
				else
				{
                    SetMaskValue(0x0001, 0x0000, 40);
				}
			}
		}

		private void Chb_ControllerSettings_ShowMode_OutTemp_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_ControllerSettings_ShowMode_OutTemp.Checked) {
                    SetMaskValue(0x0002, 0x0002, 40);
				}
				else
				{
                    SetMaskValue(0x0002, 0x0000, 40);
				}
			}
		}

		private void Chb_ControllerSettings_ShowMode_Time_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Chb_ControllerSettings_ShowMode_Time.Checked) {
                    SetMaskValue(0x0004, 0x0004, 40);
				}
				else
				{
                    SetMaskValue(0x0004, 0x0000, 40);
				}
			}
		}

		private void Rb_ControllerSettings_DI2AlarmFunction_Enable_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_ControllerSettings_DI2AlarmFunction_Enable.Checked) {
                    SetMaskValue(0x0004, 0x0004, 28);
				}
				else
				{
                    SetMaskValue(0x0004, 0x0000, 28);
				}
			}
		}

		private void Rb_ControllerSettings_ResetTempCorrection_Enable_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_ControllerSettings_ResetTempCorrection_Enable.Checked) {
                    SetMaskValue(0x0008, 0x0008, 28);
				}
				else
				{
                    SetMaskValue(0x0008, 0x0000, 28);
				}
			}
		}

		private void Rb_ControllerSettings_RegulationType_OnOff_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (Rb_ControllerSettings_RegulationType_OnOff.Checked) {
                    SetMaskValue(0x0010, 0x0010, 28);
				}
				else
				{
                    SetMaskValue(0x0010, 0x0000, 28);
				}
			}
		}

        private void Cb_ControllerSettings_QuickEditMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				// Each text writes a small code into the low byte of 42 (None 0, Presence 1, "Fan
				// mode" 2). The match is on exact text, so any other entry makes no call.
				if (Cb_ControllerSettings_QuickEditMode.Text == "None") {
                    SetMaskValue(0x00FF, 0x0000, 42);
				}
				if (Cb_ControllerSettings_QuickEditMode.Text == "Presence") {
                    SetMaskValue(0x00FF, 0x0001, 42);
				}
				if (Cb_ControllerSettings_QuickEditMode.Text == "Fan mode") {
                    SetMaskValue(0x00FF, 0x0002, 42);
				}
			}
		}

		private void Tb_ControllerSettings_ShowTime_Enter(object sender, System.EventArgs e)
		{
			// lastvalue is one field shared by every text box in this file. Each Enter handler
			// overwrites it, so it holds the text of the box that most recently gained focus.
			lastvalue = Tb_ControllerSettings_ShowTime.Text;
		}

		private void Tb_ControllerSettings_ShowTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try {
				// Only the Return key triggers validation; any other key leaves the text
				// untouched.
				if (e.KeyCode == System.Windows.Forms.Keys.Return) {
					// Accepts 0 to 25.5 inclusive. The non-short-circuit & makes both conversions
					// run, and text that cannot be parsed under the current culture throws and
					// lands in the catch below.
					if ((Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) <= 25.5) & (Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) >= 0)) {
						System.Threading.Monitor.Enter(this);
						// Convert.ToInt64 rounds to the nearest integer, with ties going to the
						// even value, so 2.5 becomes 25, 25.5 becomes 255 (which fits the 0x00FF
						// mask) and 1.25 becomes 12.
						ushort value = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) * 10));
                        SetMaskValue(0x00FF, value, 41);
						// The accepted text becomes the new restore point for later invalid input.
						lastvalue = Tb_ControllerSettings_ShowTime.Text;
						System.Threading.Monitor.Exit(this);

					}
					else
					{
                        string message = "Only number (0 -> 25,5)";
                        string title = "Show time";
                        MessageBoxButtons button = MessageBoxButtons.OK;
                        DialogResult rezult;

                        rezult = System.Windows.Forms.MessageBox.Show(message, title, button);
                        // An out-of-range number is reverted to the text saved on Enter or on the
                        // last accepted value.
                        Tb_ControllerSettings_ShowTime.Text = lastvalue;
					}
				}
			}
			catch (Exception) {
                // Parsing failures, such as empty or non-numeric text, show the same message and
                // revert the box in the same way.
                string message = "Only number (0 -> 25,5)";
                string title = "Show time";
                MessageBoxButtons button = MessageBoxButtons.OK;
                DialogResult rezult;

                rezult = System.Windows.Forms.MessageBox.Show(message, title, button);
                Tb_ControllerSettings_ShowTime.Text = lastvalue;
			}
		}

		/// <summary>
		/// Runs the same validation and write as Return, without any key check. After a Return the
		/// same value is therefore validated and written again when focus leaves the box.
		/// </summary>
		private void Tb_ControllerSettings_ShowTime_Leave(object sender, System.EventArgs e)
		{
			try {
				if ((Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) <= 25.5) & (Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) >= 0)) {
					System.Threading.Monitor.Enter(this);
					ushort value = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text) * 10));
                    SetMaskValue(0x00FF, value, 41);
					lastvalue = Tb_ControllerSettings_ShowTime.Text;
					System.Threading.Monitor.Exit(this);

				}
				else
				{
                    string message = "Only number (0 -> 25,5)";
                    string title = "Show time";
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    DialogResult rezult;

                    rezult = System.Windows.Forms.MessageBox.Show(message, title, button);
                    Tb_ControllerSettings_ShowTime.Text = lastvalue;
				}
			}
			catch (Exception) {
                string message = "Only number (0 -> 25,5)";
                string title = "Show time";
                MessageBoxButtons button = MessageBoxButtons.OK;
                DialogResult rezult;

                rezult = System.Windows.Forms.MessageBox.Show(message, title, button);
                Tb_ControllerSettings_ShowTime.Text = lastvalue;
			}
		}

		private void Tb_ControllerSettings_LongPushTime_Enter(object sender, System.EventArgs e)
		{
			// Long push time follows the same 0 to 25.5 rule, scaled by ten.
			lastvalue = Tb_ControllerSettings_LongPushTime.Text;
		}

		private void Tb_ControllerSettings_LongPushTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try {
				if (e.KeyCode == System.Windows.Forms.Keys.Return) {
					if ((Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) <= 25.5) & (Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) >= 0)) {
						System.Threading.Monitor.Enter(this);
						ushort value = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) * 10));
                        // Long push time fills the low byte of 43; the super long push time fills
                        // the high byte of the same number.
                        SetMaskValue(0x00FF, value, 43);
						lastvalue = Tb_ControllerSettings_LongPushTime.Text;
						System.Threading.Monitor.Exit(this);

					}
					else
					{
                        string message = "Only number (0 -> 25,5)";
                        string title = "Long push time";
                        MessageBoxButtons button = MessageBoxButtons.OK;
                        DialogResult rezult;

                        rezult = System.Windows.Forms.MessageBox.Show(message, title, button);
                        Tb_ControllerSettings_LongPushTime.Text = lastvalue;
					}
				}
			}
			catch (Exception) {
                string message = "Only number (0 -> 25,5)";
                string title = "Long push time";
                MessageBoxButtons button = MessageBoxButtons.OK;
                DialogResult rezult;

                rezult = System.Windows.Forms.MessageBox.Show(message, title, button);
                Tb_ControllerSettings_LongPushTime.Text = lastvalue;
			}
		}

		private void Tb_ControllerSettings_LongPushTime_Leave(object sender, System.EventArgs e)
		{
			try {
				if ((Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) <= 25.5) & (Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) >= 0)) {
					System.Threading.Monitor.Enter(this);
					ushort value = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text) * 10));
                    // Same write on leaving the box: the low byte of 43 only.
                    SetMaskValue(0x00FF, value, 43);
					lastvalue = Tb_ControllerSettings_LongPushTime.Text;
					System.Threading.Monitor.Exit(this);

				}
				else
				{
                    string message = "Only number (0 -> 25,5)";
                    string title = "Long push time";
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    DialogResult rezult;

                    rezult = System.Windows.Forms.MessageBox.Show(message, title, button);
                    Tb_ControllerSettings_LongPushTime.Text = lastvalue;
				}
			}
			catch (Exception) {
                string message = "Only number (0 -> 25,5)";
                string title = "Long push time";
                MessageBoxButtons button = MessageBoxButtons.OK;
                DialogResult rezult;

                rezult = System.Windows.Forms.MessageBox.Show(message, title, button);
                Tb_ControllerSettings_LongPushTime.Text = lastvalue;
			}
		}

		private void Tb_ControllerSettings_SuperLongPushTime_Enter(object sender, System.EventArgs e)
		{
			// Saves the restore text for the super long push time box, overwriting what other
			// boxes stored.
			lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
		}

		private void Tb_ControllerSettings_SuperLongPushTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try {
				if (e.KeyCode == System.Windows.Forms.Keys.Return) {
					if ((Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) <= 25.5) & (Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) >= 0)) {
						System.Threading.Monitor.Enter(this);
						// The tenths value is moved into the high byte. For example, 1.5 becomes
						// 15, and 15 shifted left by 8 is 0x0F00; the maximum, 255 shifted left by
						// 8, is 0xFF00, which still fits in a ushort.
						ushort value = (ushort)(((ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) * 10))) << 8);
                        SetMaskValue(0xFF00, value, 43);
						lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
						System.Threading.Monitor.Exit(this);

					}
					else
					{
                        string message = "Only number (0 -> 25,5)";
                        string title = "Super long push time";
                        MessageBoxButtons button = MessageBoxButtons.OK;
                        DialogResult rezult;

                        rezult = System.Windows.Forms.MessageBox.Show(message, title, button);
                        Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
					}
				}
			}
			catch (Exception) {
                string message = "Only number (0 -> 25,5)";
                string title = "Super long push time";
                MessageBoxButtons button = MessageBoxButtons.OK;
                DialogResult rezult;

                rezult = System.Windows.Forms.MessageBox.Show(message, title, button);
                Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
			}
		}

		private void Tb_ControllerSettings_SuperLongPushTime_Leave(object sender, System.EventArgs e)
		{
			try {
				if ((Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) <= 25.5) & (Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) >= 0)) {
					System.Threading.Monitor.Enter(this);
					ushort value = (ushort)(((ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) * 10))) << 8);
                    // Same high-byte write on leaving the box, paired with the 0xFF00 mask so the
                    // low byte of 43 is outside this call.
                    SetMaskValue(0xFF00, value, 43);
					lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
					System.Threading.Monitor.Exit(this);

				}
				else
				{
                    string message = "Only number (0 -> 25,5)";
                    string title = "Super long push time";
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    DialogResult rezult;

                    rezult = System.Windows.Forms.MessageBox.Show(message, title, button);
                    Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
				}
			}
			catch (Exception) {
                string message = "Only number (0 -> 25,5)";
                string title = "Super long push time";
                MessageBoxButtons button = MessageBoxButtons.OK;
                DialogResult rezult;

                rezult = System.Windows.Forms.MessageBox.Show(message, title, button);
                Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
			}
		}

		private void Tb_ControllerSettings_PBand_Enter(object sender, System.EventArgs e)
		{
			// The proportional band box also stores its entry text in the shared lastvalue field.
			lastvalue = Tb_ControllerSettings_PBand.Text;
		}

	}
}
