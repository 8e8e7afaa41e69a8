/*
 * Reads register values from shared per-channel block tables and edits a shared summary table.
 * Register looks through a channel's blocks for one whose header matches the address and whose
 * range covers the register, then copies that register's number, its string form and the block's
 * error code. Popis finds the summary row whose channel and address match as strings, then either
 * writes one status cell or removes the row.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace Caldelio
{
	public partial class FormUC200 : Form
	{
		
		public static long[] SCHEDULE = new long[138];
		
		
		#region Declarations 

		/// <summary>
		/// In each block, row 0 holds the address, first register, register count and error code,
		/// and rows 1 and 2 hold the values, indexed from the first register.
		/// </summary>
		private class Register
		{
			private int channel;
			private int adress, register;
			private long longvalue;
			private string stringvalue;
			private int errorvalue;

			#region Constructor - Destructor
			public Register(int channel, int adress, int register)
			{
				this.adress = adress;
				this.register = register;
				this.channel = channel;
				// Only the first matching block is used; if none matches, the fields keep their
				// defaults of 0, null and 0.
				foreach (long[,] data in Galsavel.FormMain.Blocks[this.channel])
				{
					if (data[0,0]==System.Convert.ToInt64(adress))
					{
						// The upper bound excludes start plus [0,2], the register after the
						// block.
						if (data[0,1]<=register & register < data[0,2]+data[0,1])
						{
							// With start 100 and count 10, register 105 reads column 5.
							longvalue = data[1,register-data[0,1]];
							stringvalue = System.Convert.ToString(data[2,register-data[0,1]]);
							errorvalue = System.Convert.ToInt32(data[0,3]);
							return;
						}
					}
				}
			}
			
			/// <summary>
			/// Unlike the constructor, this leaves the stored channel unchanged and keeps the old
			/// values when no block matches.
			/// </summary>
			public void Update(int channel, int adress, int register)
			{
				
				this.adress = adress;
				this.register = register;
				
				foreach (long[,] data in Galsavel.FormMain.Blocks[channel])
				{
					if (data[0,0]==System.Convert.ToInt64(adress))
					{
						if (data[0,1]<=register & register < data[0,2]+data[0,1])
						{
							longvalue = data[1,register-data[0,1]];
							stringvalue = System.Convert.ToString(data[2,register-data[0,1]]);
							errorvalue = System.Convert.ToInt32(data[0,3]);
							return;
						}
					}
				}
			}

			#endregion
			#region Public methods

			public long LongValue
			{
				get 
				{
					return longvalue;
				}
			}

			public string StringValue
			{
				get 
				{
					return stringvalue;
				}
			}

			public int ErrorValue
			{
				get 
				{
					return errorvalue;
				}
			}

			#endregion
		}

		private class Popis
		{
			private int channel;
			private int adress;
			private string statusvalue;
			private int statusindex;
			

			#region Constructor - Destructor
			public Popis()
			{
			
			}
			
			public void Update(int channel, int adress, string statusvalue, int statusindex)
			{

				this.statusvalue = statusvalue;
				this.adress = adress;
				this.statusindex = statusindex;
				this.channel = channel;
				foreach(string[,] data in Galsavel.FormMain.FormResume )
				{
					if (data[0,0]==channel.ToString())
					{
						if (data[0,1]==adress.ToString())
						{
							// Row 2 holds the status strings, and statusindex picks the column.
							data[2,statusindex]=statusvalue;
							return;
						}
					}
				}
			}

			public void Remove(int channel, int adress)
			{
				this.adress = adress;
				this.channel = channel;
				foreach(string[,] data in Galsavel.FormMain.FormResume )
				{
					if (data[0,0]==channel.ToString())
					{
						if (data[0,1]==adress.ToString())
						{
							Galsavel.FormMain.FormResume.Remove(data);
							return;
						}
					}
				}
			}
	

			#endregion
			#region Public methods

		
			public string StringValue
			{
				get 
				{
					return statusvalue;
				}
			}

			#endregion

		}

		

		#endregion
	}
}
