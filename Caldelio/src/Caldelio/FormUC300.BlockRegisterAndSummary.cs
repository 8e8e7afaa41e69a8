/*
 * Reads register values out of the shared per-channel block tables in FormMain and edits the
 * shared summary list, FormMain.FormResume. Register finds one register of one device address,
 * either when it is built or on Update. Popis sets a status cell in the summary entry for a
 * channel and address, or removes that entry. Both scan their collections in order and stop at the
 * first match.
 */
using System;
using System.Windows.Forms;
using Galsavel;

namespace Caldelio
{
	public partial class FormUC300 : Form
	{
		//Array reserved for schedule adresses
		public static long[] SCHEDULE = new long[138];

		#region class Register

		/// <summary>
		/// If no block for the channel matches both the address and the register range, the fields
		/// keep their defaults, 0 and null.
		/// </summary>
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
				// find value into Blocks matrix
				foreach (long[,] item in FormMain.Blocks[this.channel])
				{
					if (item[0, 0] == Convert.ToInt64(adress))
					{
						// The range excludes first plus count. The column is the register's
						// offset from the first register in item[0, 1], so with a first register
						// of 100, register 105 reads column 5.
						if (item[0, 1] <= register & register < item[0, 2] + item[0, 1])
						{
							// Row 1 of a block holds the numeric values, row 2 is returned as
							// text, and item[0, 3] gives the error value for the whole block.
							longvalue = item[1, register - item[0, 1]];
							stringvalue = Convert.ToString(item[2, register - item[0, 1]]);
							errorvalue = Convert.ToInt32(item[0, 3]);
							return;
						}
					}
				}
			}

			/// <summary>
			/// The channel field is not stored here, and old values are not cleared, so a lookup
			/// that finds nothing leaves the previous result in place.
			/// </summary>
			public void Update(int channel, int adress, int register)
			{
				this.adress = adress;
				this.register = register;

				// find value into Blocks matrix
				foreach (long[,] item in FormMain.Blocks[channel])
				{
					if (item[0, 0] == Convert.ToInt64(adress))
					{
						if (item[0, 1] <= register & register < item[0, 2] + item[0, 1])
						{
							longvalue = item[1, register - item[0, 1]];
							stringvalue = Convert.ToString(item[2, register - item[0, 1]]);
							errorvalue = Convert.ToInt32(item[0, 3]);
							return;
						}
					}
				}
			}

			public long LongValue
			{
				get { return longvalue; }
			}

			public string StringValue
			{
				get { return stringvalue; }
			}

			public int ErrorValue
			{
				get { return errorvalue; }
			}
		}

		#endregion
		#region class Popis

		private class Popis
		{
			private int channel;
			private int adress;
			private string statusvalue;
			private int statusindex;

			public Popis()
			{
			}

			public void Update(int channel, int adress, string statusvalue, int statusindex)
			{
				this.statusvalue = statusvalue;
				this.adress = adress;
				this.statusindex = statusindex;
				this.channel = channel;
				foreach (string[,] item in FormMain.FormResume)
				{
					// Channel and address are compared as text, so channel 3 matches "3" but not
					// "03".
					if (item[0, 0] == channel.ToString())
					{
						if (item[0, 1] == adress.ToString())
						{
							// When no entry matches, nothing is written and no entry is added.
							item[2, statusindex] = statusvalue;
							return;
						}
					}
				}
			}

			public void Remove(int channel, int adress)
			{
				this.adress = adress;
				this.channel = channel;
				foreach (string[,] item in FormMain.FormResume)
				{
					if (item[0, 0] == channel.ToString())
					{
						if (item[0, 1] == adress.ToString())
						{
							// The return right after Remove stops the foreach, so the loop never
							// continues over a list that has just changed.
							FormMain.FormResume.Remove(item);
							return;
						}
					}
				}
			}
			public string StringValue
			{
				get { return statusvalue; }
			}
		}

		#endregion
	}
}
