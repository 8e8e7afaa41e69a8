/*
 * Turns edits on the form's checkboxes, radio buttons, combo boxes and text boxes into calls to
 * SetMaskValue. Each call passes a bit mask, the new bits and a numeric setting index (4, 22, 23,
 * 25, 28 or 40 to 46). Every checkbox, radio button and combo box handler does nothing unless the
 * shared allowwrite flag is true, so code can set those controls without writing anything back.
 * The three numeric text boxes share the lastvalue field: their Enter handler saves the current
 * text, and their KeyDown and Leave handlers either check the range, scale the value by ten and
 * write it, or put the saved text back. sortprogram separately reorders seven blocks of SCHEDULE
 * entries as key/partner pairs.
 */
using System;
using System.Windows.Forms;

namespace Caldelio
{
	public partial class FormFC091 : System.Windows.Forms.Form
	{
	    /// <summary>
	    /// Sorts seven independent blocks of SCHEDULE, starting at 54, 66, 78, 90, 102, 114 and
	    /// 126, each twelve entries long. Each block holds six pairs: the even-offset entry is the
	    /// sort key and the entry after it moves with it. Each block gets an ascending bubble sort
	    /// by key, and equal keys are never swapped, so their order is kept.
	    /// </summary>
	    private void sortprogram()
	    {
            // u advances by two per round (the loop's u++ plus the one at the end), taking 1, 3,
            // 5, 7, 9: five passes. Each pass carries the largest remaining key to the end, so
            // five passes are enough for six pairs.
            Int32 u=1;
            long p,h;
            for(;u<11;u++)
            {    
                int y=54;
                // y also advances by two, visiting 54, 56, 58, 60, 62. It compares each key with
                // the next pair's key at y+2, so the last comparison reaches entry 64 and its
                // partner 65.
                for(; y < 64; y++)
                {
                    // Example: key 30 at 54 and key 10 at 56 are out of order, so 10 and its
                    // partner from 57 move to 54/55, and 30 and its partner move to 56/57.
                    if(SCHEDULE[y]>SCHEDULE[y+2])
                    {
                        // p and h hold the second pair's key and partner while the first pair is
                        // copied over them, so neither value is lost.
                        p=SCHEDULE[y+2];
                        h=SCHEDULE[y+3];
                        SCHEDULE[y+2]=SCHEDULE[y];
                        SCHEDULE[y]=p;
                        SCHEDULE[y+3]=SCHEDULE[y+1];
                        SCHEDULE[y+1]=h;
                    }
                    // This second increment keeps y on key entries. Without it, partner entries
                    // would be compared as keys and pairs would be split.
                    y++;
                }
                u++;
            }
            
            // The same five-pass pair sort, applied to the block at 66..77.
            u=1;
            for(;u<11;u++)
            {    
                int y=66;
                for(; y < 76; y++)
                {
                    if(SCHEDULE[y]>SCHEDULE[y+2])
                    {
                        p=SCHEDULE[y+2];
                        h=SCHEDULE[y+3];
                        SCHEDULE[y+2]=SCHEDULE[y];
                        SCHEDULE[y]=p;
                        SCHEDULE[y+3]=SCHEDULE[y+1];
                        SCHEDULE[y+1]=h;
                    }
                    y++;
                }
                u++;
            }
            
            // The same pair sort for 78..89; each block is sorted only within itself, so keys
            // never move between blocks.
            u=1;
            for(;u<11;u++)
            {    
                int y=78;
                for(; y < 88; y++)
                {
                    if(SCHEDULE[y]>SCHEDULE[y+2])
                    {
                        p=SCHEDULE[y+2];
                        h=SCHEDULE[y+3];
                        SCHEDULE[y+2]=SCHEDULE[y];
                        SCHEDULE[y]=p;
                        SCHEDULE[y+3]=SCHEDULE[y+1];
                        SCHEDULE[y+1]=h;
                    }
                    y++;
                }
                u++;
            }
            
            u=1;
            for(;u<11;u++)
            {    
                int y=90;
                for(; y < 100; y++)
                {
                    if(SCHEDULE[y]>SCHEDULE[y+2])
                    {
                        p=SCHEDULE[y+2];
                        h=SCHEDULE[y+3];
                        SCHEDULE[y+2]=SCHEDULE[y];
                        SCHEDULE[y]=p;
                        SCHEDULE[y+3]=SCHEDULE[y+1];
                        SCHEDULE[y+1]=h;
                    }
                    y++;
                }
                u++;
            }
            
            u=1;
            for(;u<11;u++)
            {    
                int y=102;
                for(; y < 112; y++)
                {
                    if(SCHEDULE[y]>SCHEDULE[y+2])
                    {
                        p=SCHEDULE[y+2];
                        h=SCHEDULE[y+3];
                        SCHEDULE[y+2]=SCHEDULE[y];
                        SCHEDULE[y]=p;
                        SCHEDULE[y+3]=SCHEDULE[y+1];
                        SCHEDULE[y+1]=h;
                    }
                    y++;
                }
                u++;
            }
            
            u=1;
            for(;u<11;u++)
            {    
                int y=114;
                for(; y < 124; y++)
                {
                    if(SCHEDULE[y]>SCHEDULE[y+2])
                    {
                        p=SCHEDULE[y+2];
                        h=SCHEDULE[y+3];
                        SCHEDULE[y+2]=SCHEDULE[y];
                        SCHEDULE[y]=p;
                        SCHEDULE[y+3]=SCHEDULE[y+1];
                        SCHEDULE[y+1]=h;
                    }
                    y++;
                }
                u++;
            }
            
            // The last block runs from 126 to 137, so the final comparison reads entries 136 and
            // 137.
            u=1;
            for(;u<11;u++)
            {    
                int y=126;
                for(; y < 136; y++)
                {
                    if(SCHEDULE[y]>SCHEDULE[y+2])
                    {
                        p=SCHEDULE[y+2];
                        h=SCHEDULE[y+3];
                        SCHEDULE[y+2]=SCHEDULE[y];
                        SCHEDULE[y]=p;
                        SCHEDULE[y+3]=SCHEDULE[y+1];
                        SCHEDULE[y+1]=h;
                    }
                    y++;
                }
                u++;
            }
	    }
		/// <summary>
		/// Bit 0x0001 of setting 45. When checked, the bit is passed as both mask and value; when
		/// cleared, zero is passed as the value, so only this one bit is meant to change.
		/// </summary>
		private void Chb_PresenceMode_Allowed_Comfort_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
                if(Chb_PresenceMode_Allowed_Comfort.Checked==true)
				{
					SetMaskValue(0x0001, 0x0001, 45);
				}
				else
				{
					SetMaskValue(0x0001, 0x0000, 45);
				}
			}
		}

		/// <summary>
		/// Bit 0x0002 of setting 45, using the same set/clear pattern.
		/// </summary>
		private void Chb_PresenceMode_Allowed_Precomfort_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
                if(Chb_PresenceMode_Allowed_Precomfort.Checked==true)
				{
					SetMaskValue(0x0002, 0x0002, 45);
				}
				else
				{
					SetMaskValue(0x0002, 0x0000, 45);
				}
			}
		}

		/// <summary>
		/// Bit 0x0004 of setting 45.
		/// </summary>
		private void Chb_PresenceMode_Allowed_Economy_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Chb_PresenceMode_Allowed_Economy.Checked==true)
				{
					SetMaskValue(0x0004, 0x0004, 45);
				}
				else
				{
					SetMaskValue(0x0004, 0x0000, 45);
				}
			}
		}

		/// <summary>
		/// Writes the same bit 0x0001 of setting 45 as the Comfort checkbox, so both controls
		/// change the same flag. Night pairs with Precomfort (0x0002) and Depression with Economy
		/// (0x0004) in the same way.
		/// </summary>
		private void Chb_PresenceMode_Allowed_Day_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Chb_PresenceMode_Allowed_Day.Checked==true)
				{
					SetMaskValue(0x0001, 0x0001, 45);
				}
				else
				{
					SetMaskValue(0x0001, 0x0000, 45);
				}
			}
		}

		private void Chb_PresenceMode_Allowed_Night_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Chb_PresenceMode_Allowed_Night.Checked==true)
				{
					SetMaskValue(0x0002, 0x0002, 45);
				}
				else
				{
					SetMaskValue(0x0002, 0x0000, 45);
				}
			}
		}

		private void Chb_PresenceMode_Allowed_Depression_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Chb_PresenceMode_Allowed_Depression.Checked==true)
				{
					SetMaskValue(0x0004, 0x0004, 45);
				}
				else
				{
					SetMaskValue(0x0004, 0x0000, 45);
				}
			}
		}

		/// <summary>
		/// Bit 0x0008 of setting 45. Party uses 0x0010, so this group covers the five bits 0x0001
		/// to 0x0010.
		/// </summary>
		private void Chb_PresenceMode_Allowed_Auto_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Chb_PresenceMode_Allowed_Auto.Checked==true)
				{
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
			if(allowwrite==true)
			{
				if(Chb_PresenceMode_Allowed_Party.Checked==true)
				{
					SetMaskValue(0x0010, 0x0010, 45);
				}
				else
				{
					SetMaskValue(0x0010, 0x0000, 45);
				}
			}
		}

		/// <summary>
		/// Acts only when the button becomes checked, because a radio group also raises
		/// CheckedChanged on the button being cleared. Mask 0xFFFF replaces the whole 16-bit value
		/// of setting 22 with 0x8000 plus the mode bit that matches this mode's allowed bit in
		/// setting 45 (Comfort 0x0001).
		/// </summary>
		private void Rb_PresenceMode_SET_Comfort_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Rb_PresenceMode_SET_Comfort.Checked==true)
				{
					SetMaskValue(0xFFFF, 0x8001, 22);
				}
			}
		}

		/// <summary>
		/// 0x8000 plus 0x0002, matching the Precomfort allowed bit.
		/// </summary>
		private void Rb_PresenceMode_SET_Precomfort_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Rb_PresenceMode_SET_Precomfort.Checked==true)
				{
					SetMaskValue(0xFFFF, 0x8002, 22);
				}
			}				
		}

		private void Rb_PresenceMode_SET_Economy_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Rb_PresenceMode_SET_Economy.Checked==true)		
				{
					SetMaskValue(0xFFFFF, 0x8004, 22);
				}
			}				
		}

		/// <summary>
		/// Writes the same 0x8001 as the Comfort radio button, just as the Day and Comfort
		/// checkboxes share a bit.
		/// </summary>
		private void Rb_PresenceMode_SET_Day_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Rb_PresenceMode_SET_Day.Checked==true)		
				{
					SetMaskValue(0xFFFF, 0x8001, 22);
				}
			}				
		}

		private void Rb_PresenceMode_SET_Night_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Rb_PresenceMode_SET_Night.Checked==true)		
				{
					SetMaskValue(0xFFFF, 0x8002, 22);
				}
			}				
		}

		private void Rb_PresenceMode_SET_Depression_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Rb_PresenceMode_SET_Depression.Checked==true)		
				{
					SetMaskValue(0xFFFF, 0x8004, 22);
				}
			}				
		}

		/// <summary>
		/// 0x8000 plus 0x0008, matching the Auto allowed bit.
		/// </summary>
		private void Rb_PresenceMode_SET_Auto_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Rb_PresenceMode_SET_Auto.Checked==true)		
				{
					SetMaskValue(0xFFFF, 0x8008, 22);
				}
			}				
		}

		/// <summary>
		/// 0x8000 plus 0x0010, matching the Party allowed bit.
		/// </summary>
		private void Rb_PresenceMode_SET_Party_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Rb_PresenceMode_SET_Party.Checked==true)		
				{
					SetMaskValue(0xFFFF, 0x8010, 22);
				}
			}				
		}

		/// <summary>
		/// Setting 44 holds one bit per editable item. Bits 0x0001 to 0x0080 cover the temperatures
		/// and the time, 0x0100 presence mode, 0x0200 fan mode, 0x0400 time program and 0x0800 fan
		/// control mode.
		/// </summary>
		private void Chb_EditModes_TempCorrection_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Chb_EditModes_TempCorrection.Checked==true)
				{
					SetMaskValue(0x0001, 0x0001, 44);
				}
				else
				{
					SetMaskValue(0x0001, 0x0000, 44);
				}
			}
		}

		/// <summary>
		/// Bit 0x0002 of setting 44.
		/// </summary>
		private void Chb_EditModes_DayTemp_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Chb_EditModes_DayTemp.Checked==true)
				{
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
			if(allowwrite==true)
			{
				if(Chb_EditModes_NightTemp.Checked==true)
				{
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
			if(allowwrite==true)
			{
				if(Chb_EditModes_DepressTemp.Checked==true)
				{
					SetMaskValue(0x0008, 0x0008, 44);
				}
				else
				{
					SetMaskValue(0x0008, 0x0000, 44);
				}
			}
		}

		/// <summary>
		/// Bits 0x0010 to 0x0040 of setting 44 are the three cooling temperatures.
		/// </summary>
		private void Chb_EditModes_CoolingDayTemp_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Chb_EditModes_CoolingDayTemp.Checked==true)
				{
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
			if(allowwrite==true)
			{
				if(Chb_EditModes_CoolingNightTemp.Checked==true)
				{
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
			if(allowwrite==true)
			{
				if(Chb_EditModes_CoolingDepressTemp.Checked==true)
				{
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
			if(allowwrite==true)
			{
				if(Chb_EditModes_Time.Checked==true)
				{
					SetMaskValue(0x0080, 0x0080, 44);
				}
				else
				{
					SetMaskValue(0x0080, 0x0000, 44);
				}
			}
		}

		/// <summary>
		/// Time program uses 0x0400, which is above the presence-mode and fan-mode bits rather than
		/// directly after 0x0080.
		/// </summary>
		private void Chb_EditModes_TimeProgram_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Chb_EditModes_TimeProgram.Checked==true)
				{
					SetMaskValue(0x0400, 0x0400, 44);
				}
				else
				{
					SetMaskValue(0x0400, 0x0000, 44);
				}
			}
		}

		/// <summary>
		/// Bit 0x0100 of setting 44.
		/// </summary>
		private void Chb_EditModes_PresenceMode_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Chb_EditModes_PresenceMode.Checked==true)
				{
					SetMaskValue(0x0100, 0x0100, 44);
				}
				else
				{
					SetMaskValue(0x0100, 0x0000, 44);
				}
			}
		}

		/// <summary>
		/// Bit 0x0200 of setting 44.
		/// </summary>
		private void Chb_EditModes_FanMode_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Chb_EditModes_FanMode.Checked==true)
				{
					SetMaskValue(0x0200, 0x0200, 44);
				}
				else
				{
					SetMaskValue(0x0200, 0x0000, 44);
				}
			}		
		}

		/// <summary>
		/// Bit 0x0800 of setting 44.
		/// </summary>
		private void Chb_EditModes_FanControlMode_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Chb_EditModes_FanControlMode.Checked==true)
				{
					SetMaskValue(0x0800, 0x0800, 44);
				}
				else
				{
					SetMaskValue(0x0800, 0x0000, 44);
				}
			}		
		}

		/// <summary>
		/// Allowed fan modes in setting 46: Auto 0x0001, Off 0x0002, Man1 to Man3 0x0004 to 0x0010.
		/// These are the same bits the fan-mode radio buttons below write into setting 23.
		/// </summary>
		private void Chb_FanMode_Allowed_Auto_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Chb_FanMode_Allowed_Auto.Checked==true)
				{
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
			if(allowwrite==true)
			{
				if(Chb_FanMode_Allowed_Off.Checked==true)
				{
					SetMaskValue(0x0002, 0x0002, 46);
				}
				else
				{
					SetMaskValue(0x0002, 0x0000, 46);
				}
			}
		}

		/// <summary>
		/// Bit 0x0004 of setting 46.
		/// </summary>
		private void Chb_FanMode_Allowed_Man1_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Chb_FanMode_Allowed_Man1.Checked==true)
				{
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
			if(allowwrite==true)
			{
				if(Chb_FanMode_Allowed_Man2.Checked==true)
				{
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
			if(allowwrite==true)
			{
				if(Chb_FanMode_Allowed_Man3.Checked==true)
				{
					SetMaskValue(0x0010, 0x0010, 46);
				}
				else
				{
					SetMaskValue(0x0010, 0x0000, 46);
				}
			}		
		}
		
		/// <summary>
		/// Like the presence radio buttons, this writes 0x8000 plus the mode bit over the whole of
		/// setting 23, and only for the button being checked.
		/// </summary>
		private void Rb_FanMode_Set_Auto_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Rb_FanMode_Set_Auto.Checked==true)
				{
					SetMaskValue(0xFFFF, 0x8001, 23);
				}
			}
		}

		/// <summary>
		/// 0x8000 plus 0x0002, matching the Off allowed bit.
		/// </summary>
		private void Rb_FanMode_Set_Off_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Rb_FanMode_Set_Off.Checked==true)
				{
					SetMaskValue(0xFFFF, 0x8002, 23);
				}
			}
		}

		private void Rb_FanMode_Set_Man1_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Rb_FanMode_Set_Man1.Checked==true)
				{
					SetMaskValue(0xFFFF, 0x8004, 23);
				}
			}
		}

		private void Rb_FanMode_Set_Man2_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Rb_FanMode_Set_Man2.Checked==true)
				{
					SetMaskValue(0xFFFF, 0x8008, 23);
				}
			}
		}

		/// <summary>
		/// 0x8000 plus 0x0010, matching the Man3 allowed bit.
		/// </summary>
		private void Rb_FanMode_Set_Man3_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Rb_FanMode_Set_Man3.Checked==true)
				{
					SetMaskValue(0xFFFF, 0x8010, 23);
				}
			}
		}

		/// <summary>
		/// Parity is a two-bit field, mask 0x0011, in setting 4: None clears both bits, Even sets
		/// 0x0001 and Odd sets 0x0010. Text matching none of the three strings leaves the value
		/// unchanged.
		/// </summary>
		private void Cb_SerialPortSettings_Parity_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Cb_SerialPortSettings_Parity.Text=="None")		{SetMaskValue(0x0011, 0x0000, 4);}
				if(Cb_SerialPortSettings_Parity.Text=="Even")		{SetMaskValue(0x0011, 0x0001, 4);}
				if(Cb_SerialPortSettings_Parity.Text=="Odd")		{SetMaskValue(0x0011, 0x0010, 4);}
			}
		}

		/// <summary>
		/// Stop bits use 0x0002 of setting 4, separate from the parity bits, so the two combo boxes
		/// do not overwrite each other's bits.
		/// </summary>
		private void Cb_SerialPortSettings_StopBits_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Cb_SerialPortSettings_StopBits.Text=="One")		{SetMaskValue(0x0002, 0x0000, 4);}
				if(Cb_SerialPortSettings_StopBits.Text=="Two")		{SetMaskValue(0x0002, 0x0002, 4);}
			}
		}

		/// <summary>
		/// The logic is inverted: Hotel checked clears bit 0x0001 of setting 25, and unchecked sets
		/// it. This runs on both check and uncheck, so it also switches which of groupBox9 and
		/// groupBox10 is enabled.
		/// </summary>
		private void Rb_ControllerSettings_PresenceMode_Hotel_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Rb_ControllerSettings_PresenceMode_Hotel.Checked==true)
				{
					SetMaskValue(0x0001, 0x0000, 25);
					groupBox9.Enabled=true;
					groupBox10.Enabled=false;
				}
				else
				{
					SetMaskValue(0x0001, 0x0001, 25);
					groupBox10.Enabled=true;
					groupBox9.Enabled=false;
				}
			}
		}

		/// <summary>
		/// Bit 0x0002 of setting 25 is set when absolute correction is selected and cleared
		/// otherwise.
		/// </summary>
		private void Rb_ControllerSettings_TempCorr_Absolute_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Rb_ControllerSettings_TempCorr_Absolute.Checked==true)
				{
					SetMaskValue(0x0002, 0x0002, 25);
				}
				else
				{
					SetMaskValue(0x0002, 0x0000, 25);
				}
			}
		}

		/// <summary>
		/// Bit 0x0004 of setting 25.
		/// </summary>
		private void Rb_ControllerSettings_StopFanWhenHeating_Enable_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Rb_ControllerSettings_StopFanWhenHeating_Enable.Checked==true)
				{
					SetMaskValue(0x0004, 0x0004, 25);
				}
				else
				{
					SetMaskValue(0x0004, 0x0000, 25);
				}
			}
		}

		/// <summary>
		/// Bit 0x0008 of setting 25.
		/// </summary>
		private void Rb_ControllerSettings_StopFanWhenCooling_Enable_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Rb_ControllerSettings_StopFanWhenCooling_Enable.Checked==true)
				{
					SetMaskValue(0x0008, 0x0008, 25);
				}
				else
				{
					SetMaskValue(0x0008, 0x0000, 25);
				}
			}
		}

		/// <summary>
		/// The fan stage count is a two-bit field, mask 0x0030, in setting 25: one stage 0x0020,
		/// two stages 0x0010, three stages 0x0000. Only the newly checked button writes the field.
		/// </summary>
		private void Rb_ControllerSettings_NumberFanStage_1_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Rb_ControllerSettings_NumberFanStage_1.Checked==true)
				{
					SetMaskValue(0x0030, 0x0020, 25);
				}
			}
		}

		private void Rb_ControllerSettings_NumberFanStage_2_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Rb_ControllerSettings_NumberFanStage_2.Checked==true)
				{
					SetMaskValue(0x0030, 0x0010, 25);
				}
			}
		}

		/// <summary>
		/// Three stages clears both bits of the 0x0030 field.
		/// </summary>
		private void Rb_ControllerSettings_NumberFanStage_3_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Rb_ControllerSettings_NumberFanStage_3.Checked==true)
				{
					SetMaskValue(0x0030, 0x0000, 25);
				}
			}
		}

		/// <summary>
		/// Bit 0x0040 of setting 25.
		/// </summary>
		private void Rb_ControllerSettings_ValveExercise_On_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Rb_ControllerSettings_ValveExercise_On.Checked==true)
				{
					SetMaskValue(0x0040, 0x0040, 25);
				}
				else
				{
					SetMaskValue(0x0040, 0x0000, 25);
				}
			}
		}

		/// <summary>
		/// Bit 0x0080 of setting 25; the 0x0080 bit is set when NO is selected.
		/// </summary>
		private void Rb_ControllerSettings_ValvePolarity_NO_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Rb_ControllerSettings_ValvePolarity_NO.Checked==true)
				{
					SetMaskValue(0x0080, 0x0080, 25);
				}
				else
				{
					SetMaskValue(0x0080, 0x0000, 25);
				}
			}
		}

		/// <summary>
		/// Setting 28 flags handled here: 0x0001 fan auto reset, 0x0004 DI2 alarm, 0x0008
		/// temperature-correction reset, 0x0010 on/off regulation.
		/// </summary>
		private void Rb_ControllerSettings_AutoResetFan_Enable_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Rb_ControllerSettings_AutoResetFan_Enable.Checked==true)
				{
					SetMaskValue(0x0001, 0x0001, 28);
				}
				else
				{
					SetMaskValue(0x0001, 0x0000, 28);
				}
			}
		}

		/// <summary>
		/// Setting 40 has one bit per display item: temperature 0x0001, outside temperature 0x0002,
		/// time 0x0004, CO2 0x0008.
		/// </summary>
		private void Chb_ControllerSettings_ShowMode_Temp_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Chb_ControllerSettings_ShowMode_Temp.Checked==true)
				{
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
			if(allowwrite==true)
			{
				if(Chb_ControllerSettings_ShowMode_OutTemp.Checked==true)
				{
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
			if(allowwrite==true)
			{
				if(Chb_ControllerSettings_ShowMode_Time.Checked==true)
				{
					SetMaskValue(0x0004, 0x0004, 40);
				}
				else
				{
					SetMaskValue(0x0004, 0x0000, 40);
				}	
			}
		}

		private void Chb_ControllerSettings_ShowMode_CO2_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Chb_ControllerSettings_ShowMode_CO2.Checked==true)
				{
					SetMaskValue(0x0008, 0x0008, 40);
				}
				else
				{
					SetMaskValue(0x0008, 0x0000, 40);
				}	
			}
		}

		/// <summary>
		/// Bit 0x0004 of setting 28.
		/// </summary>
		private void Rb_ControllerSettings_DI2AlarmFunction_Enable_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Rb_ControllerSettings_DI2AlarmFunction_Enable.Checked==true)
				{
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
			if(allowwrite==true)
			{
				if(Rb_ControllerSettings_ResetTempCorrection_Enable.Checked==true)
				{
					SetMaskValue(0x0008, 0x0008, 28);
				}
				else
				{
					SetMaskValue(0x0008, 0x0000, 28);
				}
			}		
		}

		/// <summary>
		/// Bit 0x0010 of setting 28 is set for on/off regulation and cleared otherwise.
		/// </summary>
		private void Rb_ControllerSettings_RegulationType_OnOff_CheckedChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Rb_ControllerSettings_RegulationType_OnOff.Checked==true)
				{
					SetMaskValue(0x0010, 0x0010, 28);
				}
				else
				{
					SetMaskValue(0x0010, 0x0000, 28);
				}
			}		
		}

		/// <summary>
		/// The whole low byte (mask 0x00FF) of setting 42 holds a code: None 0, Presence 1, Fan
		/// mode 2. The text must match exactly; any other text writes nothing.
		/// </summary>
		private void Cb_ControllerSettings_QuickEditMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(allowwrite==true)
			{
				if(Cb_ControllerSettings_QuickEditMode.Text=="None")		{SetMaskValue(0x00FF, 0x0000, 42);}
				if(Cb_ControllerSettings_QuickEditMode.Text=="Presence")	{SetMaskValue(0x00FF, 0x0001, 42);}
				if(Cb_ControllerSettings_QuickEditMode.Text=="Fan mode")	{SetMaskValue(0x00FF, 0x0002, 42);}
			}
		}

		/// <summary>
		/// Saves the text when the box is entered into the shared lastvalue field. KeyDown and
		/// Leave put this text back on bad input, so each box restores the value it had on entry.
		/// </summary>
		private void Tb_ControllerSettings_ShowTime_Enter(object sender, System.EventArgs e)
		{
			lastvalue=Tb_ControllerSettings_ShowTime.Text;
		}

		/// <summary>
		/// Commits only when the Enter key is pressed; other keys fall through without any write or
		/// message.
		/// </summary>
		private void Tb_ControllerSettings_ShowTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ushort u;
			string strMessage;
			string strCaption;
			MessageBoxButtons oBoxButton;
			try
			{
				if(e.KeyCode==System.Windows.Forms.Keys.Enter)
				{
					if((Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text)<=25.5)&(Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text)>=0))
					{
						// Holds the monitor on the form while writing and updating lastvalue, so
						// this write does not interleave with other code that locks the same form
						// object.
						System.Threading.Monitor.Enter(this);
						// Stores the value in tenths: 2.5 becomes 25. Convert.ToInt64 rounds to
						// the nearest integer, and the maximum 25.5 gives 255, which fits the low
						// byte (mask 0x00FF) of setting 41.
						u=(ushort)Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text)*10);
						SetMaskValue(0x00ff, u, 41);
						// Updating lastvalue means a later rejected edit restores this accepted
						// value, not the one from when the box was entered.
						lastvalue=Tb_ControllerSettings_ShowTime.Text;
						System.Threading.Monitor.Exit(this);
					}
					else
					{
						// Parses fine but is out of range: shows the message and puts back the
						// last accepted or entered text without writing.
						strMessage="Only number (0 -> 25,5)";
						strCaption="Show time";
						oBoxButton=MessageBoxButtons.OK;
						MessageBox.Show(strMessage, strCaption, oBoxButton);
						Tb_ControllerSettings_ShowTime.Text=lastvalue;
					}
				}
			}
			catch(Exception)
			{
				// Reached when parsing fails (for example on empty or non-numeric text). It gives
				// the same message and restore as the out-of-range case.
				strMessage="Only number (0 -> 25,5)";
				strCaption="Show time";
				oBoxButton=MessageBoxButtons.OK;
				MessageBox.Show(strMessage, strCaption, oBoxButton);
				Tb_ControllerSettings_ShowTime.Text=lastvalue;
			}
	
		}

		/// <summary>
		/// Runs the same check and write on losing focus, with no key needed. Pressing Enter and
		/// then leaving the box therefore writes the same value twice.
		/// </summary>
		private void Tb_ControllerSettings_ShowTime_Leave(object sender, System.EventArgs e)
		{
			ushort u;
			string strMessage;
			string strCaption;
			MessageBoxButtons oBoxButton;
			try
			{
				// Same 0 to 25.5 range as the KeyDown handler; an invalid value shows the message
				// and is replaced by lastvalue.
				if((Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text)<=25.5)&(Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text)>=0))
				{
					System.Threading.Monitor.Enter(this);
					// Same tenths scaling into the low byte of setting 41: 12.3 becomes 123.
					u=(ushort)Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_ShowTime.Text)*10);
					SetMaskValue(0x00ff, u, 41);
					lastvalue=Tb_ControllerSettings_ShowTime.Text;
					System.Threading.Monitor.Exit(this);
				}
				else
				{
					strMessage="Only number (0 -> 25,5)";
					strCaption="Show time";
					oBoxButton=MessageBoxButtons.OK;
					MessageBox.Show(strMessage, strCaption, oBoxButton);
					Tb_ControllerSettings_ShowTime.Text=lastvalue;
				}
			}
			catch(Exception)
			{
				strMessage="Only number (0 -> 25,5)";
				strCaption="Show time";
				oBoxButton=MessageBoxButtons.OK;
				MessageBox.Show(strMessage, strCaption, oBoxButton);
				Tb_ControllerSettings_ShowTime.Text=lastvalue;
			}
		}

		/// <summary>
		/// Saves the entry text in lastvalue, the field shared with the other time boxes.
		/// </summary>
		private void Tb_ControllerSettings_LongPushTime_Enter(object sender, System.EventArgs e)
		{
			lastvalue=Tb_ControllerSettings_LongPushTime.Text;
		}

		/// <summary>
		/// Long push time lives in the low byte (mask 0x00FF) of setting 43. The high byte of the
		/// same setting belongs to the super long push time below.
		/// </summary>
		private void Tb_ControllerSettings_LongPushTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ushort u;
			string strMessage;
			string strCaption;
			MessageBoxButtons oBoxButton;
			try
			{
				if(e.KeyCode==System.Windows.Forms.Keys.Enter)
				{
			
					if((Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text)<=25.5)&(Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text)>=0))
					{
						System.Threading.Monitor.Enter(this);
						// Tenths scaling: 0.8 becomes 8, and 25.5 becomes 255.
						u=(ushort)Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text)*10);
						SetMaskValue(0x00FF, u, 43);
						lastvalue=Tb_ControllerSettings_LongPushTime.Text;
						System.Threading.Monitor.Exit(this);	
					}
					else
					{
						strMessage="Only number (0 -> 25,5)";
						strCaption="Long push time";
						oBoxButton=MessageBoxButtons.OK;
						MessageBox.Show(strMessage, strCaption, oBoxButton);
						Tb_ControllerSettings_LongPushTime.Text=lastvalue;
					}
				}
			}
			catch(Exception)
			{
				strMessage="Only number (0 -> 25,5)";
				strCaption="Long push time";
				oBoxButton=MessageBoxButtons.OK;
				MessageBox.Show(strMessage, strCaption, oBoxButton);
				Tb_ControllerSettings_LongPushTime.Text=lastvalue;
			}
		}

		/// <summary>
		/// Commits the long push time on losing focus, using the same range check, write and
		/// restore as the KeyDown handler.
		/// </summary>
		private void Tb_ControllerSettings_LongPushTime_Leave(object sender, System.EventArgs e)
		{
			ushort u;
			string strMessage;
			string strCaption;
			MessageBoxButtons oBoxButton;
			try
			{			
				if((Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text)<=25.5)&(Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text)>=0))
				{
					System.Threading.Monitor.Enter(this);
					u=(ushort)Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_LongPushTime.Text)*10);
					SetMaskValue(0x00FF, u, 43);
					lastvalue=Tb_ControllerSettings_LongPushTime.Text;
					System.Threading.Monitor.Exit(this);	
				}
				else
				{
					strMessage="Only number (0 -> 25,5)";
					strCaption="Long push time";
					oBoxButton=MessageBoxButtons.OK;
					MessageBox.Show(strMessage, strCaption, oBoxButton);
					Tb_ControllerSettings_LongPushTime.Text=lastvalue;
				}
			}
			catch(Exception)
			{
				strMessage="Only number (0 -> 25,5)";
				strCaption="Long push time";
				oBoxButton=MessageBoxButtons.OK;
				MessageBox.Show(strMessage, strCaption, oBoxButton);
				Tb_ControllerSettings_LongPushTime.Text=lastvalue;
			}
		}

		private void Tb_ControllerSettings_SuperLongPushTime_Enter(object sender, System.EventArgs e)
		{
			lastvalue=Tb_ControllerSettings_SuperLongPushTime.Text;
		}

		/// <summary>
		/// Super long push time shares setting 43 with the long push time but uses its high byte
		/// (mask 0xFF00).
		/// </summary>
		private void Tb_ControllerSettings_SuperLongPushTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			ushort u;
			string strMessage;
			string strCaption;
			MessageBoxButtons oBoxButton;
			try
			{
				if(e.KeyCode==System.Windows.Forms.Keys.Enter)
				{
			
					if((Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text)<=25.5)&(Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text)>=0))
					{
						System.Threading.Monitor.Enter(this);
						// Shifts the tenths value into the high byte: 1.5 becomes 15, and 15
						// shifted left by 8 is 3840 (0x0F00). The maximum 25.5 gives 255 shifted
						// left by 8, which is 0xFF00 and still fits a ushort; the mask leaves the
						// long-push byte alone.
						u=(ushort)(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text)*10)<<8);
						SetMaskValue(0xFF00, u, 43);
						lastvalue=Tb_ControllerSettings_SuperLongPushTime.Text;
						System.Threading.Monitor.Exit(this);	
					}
					else
					{
						strMessage="Only number (0 -> 25,5)";
						strCaption="Super long push time";
						oBoxButton=MessageBoxButtons.OK;
						MessageBox.Show(strMessage, strCaption, oBoxButton);
						Tb_ControllerSettings_SuperLongPushTime.Text=lastvalue;
					}
				}
			}
			catch(Exception)
			{
				// Parse failures for the super long push time also restore the saved text without
				// writing.
				strMessage="Only number (0 -> 25,5)";
				strCaption="Super long push time";
				oBoxButton=MessageBoxButtons.OK;
				MessageBox.Show(strMessage, strCaption, oBoxButton);
				Tb_ControllerSettings_SuperLongPushTime.Text=lastvalue;
			}
		}

	}
}
