/*
 * Provides two nested helpers and a group of input handlers for this form. Register copies one
 * register's value, its string form and its block's error code out of Galsavel.FormMain.Blocks,
 * and Popis edits or removes the matching entry in Galsavel.FormMain.FormResume. The handlers
 * check what the user typed and turn it into masked writes through SetMaskValue. Each numeric box
 * saves its text in lastvalue when it gets focus, so a rejected entry can be put back. The manual
 * heat and cool percentages share target 0x000a: heat uses the low byte and cool the high byte.
 */
using System;
using System.Windows.Forms;


namespace Caldelio
{
	public partial class FormFC010 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Static, so one array of 138 entries is shared by every instance of the form.
		/// </summary>
		public static long[] SCHEDULE = new long[138]; 
		/// <summary>
		/// Holds one register read from the cached blocks of a channel, found by device address and
		/// register number.
		/// </summary>
		private class Register
		{
			private int	 channel;
			private int	 adress;
			private int	 register;
			/// <summary>
			/// Left at 0, with stringvalue null, when no block matches the address and register.
			/// </summary>
			private Int64 longvalue;
			private string	 stringvalue;
			/// <summary>
			/// Comes from column 3 of the block header, so every register in the same block reports
			/// the same error value.
			/// </summary>
			private Int32	 errorvalue;


			/// <summary>
			/// Scans the channel's blocks in order and copies from the first block whose address
			/// matches and whose register range contains the register. Row 0 of a block is its
			/// header (address, first register, span, error), row 1 holds the values and row 2 is
			/// read as text.
			/// </summary>
			public Register(int channel,int adress,int register)
			{
				this.adress=adress;
				this.register=register;
				this.channel=channel;

				foreach (long[,] s in Galsavel.FormMain.Blocks[this.channel])
				{
					if(s[0,0]== Convert.ToInt64(adress))
					{
						// A block starting at 10 with span 5 accepts registers 10 through 14.
						// Column index = register minus first register.
						if (s[0,1]<=register && register <(s[0,2]+s[0,1]))
						{
							// For first register 10, register 12 reads column 2 of row 1.
							this.longvalue=s[1,register-s[0,1]];
							this.stringvalue=Convert.ToString(s[2,register-s[0,1]]);
							this.errorvalue=Convert.ToInt32(s[0,3]);
							break;
						}
					}
				}
			}
			
			
			/// <summary>
			/// Repeats the constructor's lookup against the given channel and overwrites the values
			/// only when a block matches. If nothing matches, the values from the earlier lookup
			/// stay in place.
			/// </summary>
			public void Update(int channel, int adress, int register)
			{
				this.adress=adress;
				this.register=register;

				foreach (long[,] s in Galsavel.FormMain.Blocks[channel])
				{
					if(s[0,0]== Convert.ToInt64(adress))
					{
						if (s[0,1]<=register && register <(s[0,2]+s[0,1]))
						{
							this.longvalue=s[1,register-s[0,1]];
							this.stringvalue=Convert.ToString(s[2,register-s[0,1]]);
							this.errorvalue=Convert.ToInt32(s[0,3]);
							break;
						}
					}
				}
			}



			public Int64 LongValue
			{
				get{return longvalue;}
			}

			public string StringValue
			{
				get{return stringvalue;}
			}

			public Int32 ErrorValue
			{
				get{return errorvalue;}
			}

		}

		/// <summary>
		/// Edits the shared FormResume entries that are keyed by channel and address, which are
		/// stored as strings in header cells [0,0] and [0,1].
		/// </summary>
		private class Popis
		{
			private int     channel;
			private int	    adress;
			private string	statusvalue;
			private int		statusindex;

			public Popis()
			{

			}
			/// <summary>
			/// Writes statusvalue into row 2 at column statusindex of the first entry whose channel
			/// and address strings match. If no entry matches, nothing changes, and the value is
			/// still kept for StringValue.
			/// </summary>
			public void Update(int channel, int adress,string statusvalue,int statusindex)
			{
				this.statusvalue=statusvalue;
				this.adress=adress;
				this.statusindex=statusindex;
				this.channel=channel;
				foreach(string[,] s in Galsavel.FormMain.FormResume)
				{
					if(s[0,0]==channel.ToString())
					{
						if(s[0,1]==adress.ToString())
						{
							s[2,statusindex]=statusvalue;
							break;
						}
					}
				}
			}
			
			/// <summary>
			/// Removes the first entry matching the channel and address, if there is one.
			/// </summary>
			public void Remove(int channel, int adress)
			{
				this.adress=adress;
				this.channel=channel;
				
				foreach(string[,] s in Galsavel.FormMain.FormResume)
				{
					if(s[0,0]==channel.ToString())
					{
						if(s[0,1]==adress.ToString())
						{
							// The loop breaks right after this call, so the enumeration does not
							// go on over the collection it just changed.
							Galsavel.FormMain.FormResume.Remove(s);
							break;
						}
					}
				}
			}

			public string StringValue
			{
				get{return statusvalue;}
			}
		}

        private void Cb_Outputs_ManualOverHeat_Value_Enter(object sender, EventArgs e)
        {
            // Saves the text on entry so KeyDown or Leave can put it back after invalid input.
            this.lastvalue = this.Cb_Outputs_ManualOverHeat_Value.Text;
        }// end Cb_Outputs_ManualOverHeat_Value_Enter

        /// <summary>
        /// Acts only on Return, using the same check and write as Leave.
        /// </summary>
        private void Cb_Outputs_ManualOverHeat_Value_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // The lower bound is -0.1 rather than 0, so an input of 0 passes, and so does
                    // a small negative such as -0.05, which rounds to 0 below.
                    if ((Convert.ToDouble(Cb_Outputs_ManualOverHeat_Value.Text) <= 100) & (Convert.ToDouble(Cb_Outputs_ManualOverHeat_Value.Text) > (-0.1)))
                    {
                        // Locks the form so this write cannot run at the same time as other code
                        // that locks this form.
                        System.Threading.Monitor.Enter(this);
                        try
                        {
                            UInt16 temp;
                            // Convert.ToInt64 rounds half to even, so 50.5 becomes 50 and 99.6
                            // becomes 100.
                            temp = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Cb_Outputs_ManualOverHeat_Value.Text)));
                            // The value goes into the low byte under mask 0x00ff, and the high
                            // byte is left for the cool value.
                            this.SetMaskValue(0x00ff, temp, 0x000a);
                            lastvalue = Cb_Outputs_ManualOverHeat_Value.Text;
                        }
                        finally
                        {
                            System.Threading.Monitor.Exit(this);
                        }

                    }
                    else
                    {
                        DialogResult dr = MessageBox.Show("Only number (0 -> 100)", "Only number (0 -> 100)", MessageBoxButtons.OK);
                        Cb_Outputs_ManualOverHeat_Value.Text = lastvalue;
                    }
                }
                catch (Exception exept)
                {
                    DialogResult dr = MessageBox.Show("Only number (0 -> 100)", "Only number (0 -> 100)", MessageBoxButtons.OK);
                    Cb_Outputs_ManualOverHeat_Value.Text = lastvalue;
                }
            }
        }// end Cb_Outputs_ManualOverHeat_Value_KeyDown

        /// <summary>
        /// Checks and writes the heat value when focus leaves the box, so typed text is applied
        /// even without pressing Return.
        /// </summary>
        private void Cb_Outputs_ManualOverHeat_Value_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToDouble(Cb_Outputs_ManualOverHeat_Value.Text) <= 100) & (Convert.ToDouble(Cb_Outputs_ManualOverHeat_Value.Text) > (-0.1)))
                {
                    System.Threading.Monitor.Enter(this);
                    try
                    {
                        UInt16 temp;
                        temp = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Cb_Outputs_ManualOverHeat_Value.Text)));
                        this.SetMaskValue(0x00ff, temp, 0x000a);
                        lastvalue = Cb_Outputs_ManualOverHeat_Value.Text;
                    }
                    finally
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
                else
                {
                    DialogResult dr = MessageBox.Show("Only number (0 -> 100)", "Only number (0 -> 100)", MessageBoxButtons.OK);
                    Cb_Outputs_ManualOverHeat_Value.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                DialogResult dr = MessageBox.Show("Only number (0 -> 100)", "Only number (0 -> 100)", MessageBoxButtons.OK);
                Cb_Outputs_ManualOverHeat_Value.Text = lastvalue;
            }
        }// end Cb_Outputs_ManualOverHeat_Value_Leave

        /// <summary>
        /// Saves the cool text on entry for restoring after rejected input.
        /// </summary>
        private void Cb_Outputs_ManualOverCool_Value_Enter(object sender, EventArgs e)
        {
            this.lastvalue = this.Cb_Outputs_ManualOverCool_Value.Text;
        }// end Cb_Outputs_ManualOverCool_Value_Enter

        private void Cb_Outputs_ManualOverCool_Value_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if ((Convert.ToDouble(Cb_Outputs_ManualOverCool_Value.Text) <= 100) & (Convert.ToDouble(Cb_Outputs_ManualOverCool_Value.Text) > (-0.1)))
                    {
                        System.Threading.Monitor.Enter(this);
                        try
                        {
                            UInt16 temp;
                            // Shifting left by 8 puts the cool percentage in the high byte. For
                            // example, 40 becomes 0x2800 and 100 becomes 0x6400, which still fits
                            // in a UInt16.
                            temp = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Cb_Outputs_ManualOverCool_Value.Text)) << 0x08);
                            // Mask 0xff00 limits the write to the high byte, so it does not touch
                            // the heat value in the low byte.
                            this.SetMaskValue(0xff00, temp, 0x000a);
                            lastvalue = Cb_Outputs_ManualOverCool_Value.Text;
                        }
                        finally
                        {
                            System.Threading.Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        DialogResult dr = MessageBox.Show("Only number (0 -> 100)", "Only number (0 -> 100)", MessageBoxButtons.OK);
                        Cb_Outputs_ManualOverCool_Value.Text = lastvalue;
                    }
                }
                catch (Exception exept)
                {
                    DialogResult dr = MessageBox.Show("Only number (0 -> 100)", "Only number (0 -> 100)", MessageBoxButtons.OK);
                    Cb_Outputs_ManualOverCool_Value.Text = lastvalue;
                }
            }
        }// end Cb_Outputs_ManualOverCool_Value_KeyDown

        /// <summary>
        /// Same as the cool KeyDown check, but it runs on focus loss instead of on Return.
        /// </summary>
        private void Cb_Outputs_ManualOverCool_Value_Leave(object sender, EventArgs e)
        {

            try
            {
                if ((Convert.ToDouble(Cb_Outputs_ManualOverCool_Value.Text) <= 100) & (Convert.ToDouble(Cb_Outputs_ManualOverCool_Value.Text) > (-0.1)))
                {
                    System.Threading.Monitor.Enter(this);
                    try
                    {
                        UInt16 temp;
                        temp = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Cb_Outputs_ManualOverCool_Value.Text)) << 0x08);
                        this.SetMaskValue(0xff00, temp, 0x000a);
                        lastvalue = Cb_Outputs_ManualOverCool_Value.Text;
                    }
                    finally
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }
                else
                {
                    DialogResult dr = MessageBox.Show("Only number (0 -> 100)", "Only number (0 -> 100)", MessageBoxButtons.OK);
                    Cb_Outputs_ManualOverCool_Value.Text = lastvalue;
                }
            }
            catch (Exception exept)
            {
                DialogResult dr = MessageBox.Show("Only number (0 -> 100)", "Only number (0 -> 100)", MessageBoxButtons.OK);
                Cb_Outputs_ManualOverCool_Value.Text = lastvalue;
            }
        }
        // end Cb_Outputs_ManualOverCool_Value_Leave   

        private void Rb_ControllerType_FancoilType_2pipe_CheckedChanged(object sender, EventArgs e)
        {
            // Writes only while allowwrite is true. Otherwise a change in the check state updates
            // only the controls.
            if (this.allowwrite == true)
            {
                if (Rb_ControllerType_FancoilType_2pipe.Checked == true)
                {
                    // When the 2-pipe option is checked, bit 0x0080 of target 0x001c is cleared.
                    // When it is not checked, the bit is set.
                    SetMaskValue(0x0080, 0x0000, 0x001c);
                }
                else
                {
                    SetMaskValue(0x0080, 0x0080, 0x001c);
                }
            }
        }// end Rb_ControllerType_FancoilType_2pipe_CheckedChanged

        private void ChbOutputsManualSWCO_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (ChbOutputsManualSWCO.Checked == true)
                {
                    // 32 equals mask 0x0020, so checking the box sets that bit of target 0x0009
                    // and unchecking clears it.
                    SetMaskValue(0x0020, 32, 0x0009);
                }
                else
                {
                    SetMaskValue(0x0020, 0, 0x0009);
                }
            }
        }// end ChbOutputsManualSWCO_CheckedChanged
	}
}
