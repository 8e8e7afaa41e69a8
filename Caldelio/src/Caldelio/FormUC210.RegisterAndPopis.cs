/*
 * Two nested helpers read and edit tables shared on Galsavel.FormMain. Register finds the block in
 * a channel's Blocks list that holds a given address and register, then copies out that register's
 * number, its text form and the block's error code. Popis writes a status text into, or removes,
 * the row of FormResume that matches a channel and address.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Media;

namespace Caldelio
{
	
	public partial class FormUC210 : Form
	{
		#region "HodnotyPabky
		private class Register
		{
			private int channel;
			private int adress;
			private int register;
			private long longvalue;
			private string stringvalue;
			private int errorvalue;
			
			public Register(int channel, int adress, int register)
			{
				this.adress = adress;
				this.register = register;
				this.channel = channel;
				// Row 0 of each block holds address, first register, count and error code, and
				// rows 1 and 2 are indexed from the first register. If no block matches, the
				// fields keep their defaults: 0 and null.
				foreach (long[,] routine in Galsavel.FormMain.Blocks[this.channel])
				{
					if (routine[0, 0] == Convert.ToInt64(adress))
					{
						// The upper bound excludes start plus count, so a block starting at 20
						// with count 12 accepts registers 20 to 31.
						if (routine[0, 1] <= register &&
						    register < (routine[0, 2] + routine[0, 1]))
						{
							longvalue = routine[1, register - routine[0, 1]];
							// Row 2 holds longs too, so this is the number written as decimal
							// text.
							stringvalue = Convert.ToString(routine[2, register - routine[0, 1]]);
							errorvalue = Convert.ToInt32(routine[0, 3]);
							return;
						}
					}
				}
				
			}
			
			/// <summary>
			/// Same lookup as the constructor, but the channel field is left unchanged, and on no
			/// match the previous values stay.
			/// </summary>
			public void Update(int channel, int adress, int register)
			{
				this.adress = adress;
				this.register = register;
				foreach (long[,] routine in Galsavel.FormMain.Blocks[channel])
				{
					if (routine[0, 0] == Convert.ToInt64(adress))
					{
						if (routine[0, 1] <= register &&
						    register < (routine[0, 2] + routine[0, 1]))
						{
							longvalue = routine[1, register - routine[0, 1]];
							stringvalue = Convert.ToString(routine[2, register - routine[0, 1]]);
							errorvalue = Convert.ToInt32(routine[0, 3]);
							return;
						}
					}
				}
			}
			
			public long LongValue { get { return longvalue; } }
			
			public string StringValue { get { return stringvalue; } }
			
			public int ErrorValue { get { return errorvalue; } }
		}
		#endregion		
		#region "popis"
		private class Popis
		{
			
			private int channel;
			private int adress;
			private string statusvalue;
			private int statusindex;
			public Popis()
			{}
			
			public void Update(int channel, int adress, string statusvalue, int statusindex)
			{
				this.statusvalue = statusvalue;
				this.adress = adress;
				this.statusindex = statusindex;
				this.channel = channel;
				
				// A row matches when cells [0,0] and [0,1] equal the channel and address as
				// decimal text, and only the first match is written.
				foreach(string[,] routine in Galsavel.FormMain.FormResume){
					if (routine[0, 0] == channel.ToString())
					{
						if (routine[0, 1] == adress.ToString())
						{
							routine[2, statusindex] = statusvalue;
							return;
						}
					}
				}
			}
			public void Remove(int channel, int adress)
			{
				this.adress = adress;
				this.channel = channel;
				
				foreach(string[,] routine in Galsavel.FormMain.FormResume){
					if (routine[0, 0] == channel.ToString())
					{
						if (routine[0, 1] == adress.ToString())
						{
							// Returning at once stops the loop before it moves on through the
							// collection it has just changed.
							Galsavel.FormMain.FormResume.Remove(routine);
							return;
						}
					}
				}
			}
			public string StringValue { get { return statusvalue; } }
		}
		#endregion
		
		public static long[] SCHEDULE = new long[138];
	}
}
