/*
 * Reads cached register values from the shared block tables in Galsavel.FormMain.Blocks, and
 * writes or removes status text in the shared Galsavel.FormMain.FormResume tables. Register finds
 * one register within the blocks of a channel and copies out its value, its text and the block's
 * error code. Popis finds the resume table whose header matches a channel and address and edits it
 * in place. Both classes stop at the first matching entry.
 */
using System;
using System.Data.OleDb;
using System.Timers;
using System.Windows.Forms;
namespace Caldelio
{
	public partial class FormFC091 : System.Windows.Forms.Form
	{
		public static long[] SCHEDULE = new long[138];

		private partial class Register{
			private int channel;
			private int adress;
			private int register;
			private Int64 longvalue;
			private string stringvalue;
			private Int32 errorvalue;

			public Register(int channel,int adress,int register)
			{
				this.channel = channel;
				Update(channel, adress, register);
			}

            public void Update(int channel,int adress,int register)
			{
                this.adress = adress;
                this.register = register;
                
                
                // In each block, row 0 holds the address, first register, register count and error
                // code, and rows 1 and 2 hold per-register values. Only the first block whose
                // address matches and whose range covers the register is used. With no match, the
                // fields keep their earlier values, which are 0 and null after construction.
                foreach (long[,] reg in Galsavel.FormMain.Blocks[channel])
                {
                	if (reg[0,0] == Convert.ToInt64(adress))
                	{
                		// Example: a first register of 100 with a count of 10 accepts registers
                		// 100 through 109, and register 105 reads column 5.
                		if ((reg[0,1] <= register) && (register < reg[0,2] + reg[0,1]))
                		{
                            longvalue = reg[1,register - reg[0,1]];
                            stringvalue = Convert.ToString(reg[2,register - reg[0,1]]);
                            // The error code belongs to the whole block, not to the single
                            // register.
                            errorvalue = Convert.ToInt32(reg[0,3]);
                            return;
                		}
                	}
                }
            }
            
            public long LongValue
			{
				get 
				{
                    return this.longvalue;
				}
			}
			
			public string StringValue
			{
				get 
				{
                    return this.stringvalue;
				}
			}

			public int ErrorValue
			{
				get 
				{
                    return this.errorvalue;
				}
			}
		}
		
		private class Popis{
			private int channel;
			private int adress;
            private string statusvalue;
            private int statusindex;
			
            public Popis()
			{
				
			}
			
			public void Update(int channel,int adress,string statusvalue, int statusindex)
			{
				this.statusvalue = statusvalue;
                this.adress = adress;
                this.statusindex = statusindex;
                this.channel = channel;
                foreach (string[,] registerHandle in Galsavel.FormMain.FormResume)
                {
                	// Table headers are stored as text, so the channel and address are compared as
                	// their decimal strings.
                	if (registerHandle[0,0] == channel.ToString())
                	{
                        if (registerHandle[0,1] == adress.ToString())
                        {
                            // Row 2 of the matched table holds status texts by index, so an index
                            // past its columns throws IndexOutOfRangeException.
                            registerHandle[2,statusindex] = statusvalue;
                            return;
                        }
                	}
                }
			}
			
			public void Remove(int channel,int adress)
			{
                this.adress = adress;
                this.channel = channel;
                foreach (string[,] registerHandle in Galsavel.FormMain.FormResume)
                {
                	if (registerHandle[0,0] == channel.ToString())
                	{
                        if (registerHandle[0,1] == adress.ToString())
                        {
                           // Only the first matching table is removed, and the method returns
                           // right after it.
                           Galsavel.FormMain.FormResume.Remove(registerHandle);
                           return;
                        }
                	}
                }
			}
			
			public string StringValue
			{
				get 
				{
                    return this.statusvalue;
				}
			}
		}
	}
}
