/*
 * Reads and writes shared state on the main form. Register finds one register's cached values in
 * the block arrays kept for each channel, and Popis writes or removes status strings in the main
 * form's resume table. Both match entries by channel and address, stop at the first match, and
 * leave their own fields unchanged when nothing matches.
 */
using Microsoft.Win32;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using Brushes = System.Drawing.Brushes;
using Button = System.Windows.Forms.Button;
using Color = System.Drawing.Color;
using DataTable = System.Data.DataTable;
using Font = System.Drawing.Font;
using FontStyle = System.Drawing.FontStyle;
using Point = System.Drawing.Point;
using ProgressBar = System.Windows.Forms.ProgressBar;
using TextBox = System.Windows.Forms.TextBox;
using Timer = System.Windows.Forms.Timer;

namespace Caldelio
{
	public partial class FormFC020 : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// Static, so every FormFC020 instance shares this one array; its 149 elements start at
		/// zero.
		/// </summary>
		public static long[] SCHEDULE = new long[149]; 
	
		/// <summary>
		/// In each block, row 0 holds the address, first register, register count and error code,
		/// and rows 1 and 2 hold one column per register. For example, with first register 100 and
		/// count 10, register 105 reads column 5 and register 110 is rejected.
		/// </summary>
		private class Register
		{	
			private int channel;
			private int adress;
			private int register;
			private long longvalue;
			private string stringvalue;
			private int errorvalue;

			/// <summary>
			/// When no block matches, the fields keep their defaults: zero, a null string and a
			/// zero error value.
			/// </summary>
			public Register(int kanal, int adress, int register)
			{
				this.adress = adress;
			    this.register = register;				
				channel = kanal;
				
					foreach (long[,] a in Galsavel.FormMain.Blocks[channel])
					{ 
						if ( a[0,0] == System.Convert.ToInt64(adress))
						{							
							// The upper bound is exclusive (first + count), so only registers
							// within the count are accepted.
							if ((	a[0,1] <= register ) & ( register < a[0,2]+a[0,1]))
							{
								longvalue = a[1,(register-a[0,1])];
								stringvalue = System.Convert.ToString(a[2,(register-a[0,1])]);								
								errorvalue = System.Convert.ToInt32(a[0,3]);
								return;
							}
						}
					}					
			}


			/// <summary>
			/// Unlike the constructor, this does not store the channel.
			/// </summary>
			public void Update(int channel, int adress, int register)
			{
				this.adress = adress;
			    this.register = register;				
				
					
					// Looks up blocks under the given channel. If nothing matches, the values from
					// the previous lookup are kept.
					foreach (long[,] a in Galsavel.FormMain.Blocks[channel])
					{ 
						if ( a[0,0] == System.Convert.ToInt64(adress))
						{							
							if ((	a[0,1] <= register ) & ( register < a[0,2]+a[0,1]))
							{
								longvalue = a[1,(register-a[0,1])];
								stringvalue = System.Convert.ToString(a[2,(register-a[0,1])]);								
								errorvalue = System.Convert.ToInt32(a[0,3]);
								return;
							}
						}
					}					
			}
			public long LongValue
			{
				get{return longvalue;}
			}
			public string StringValue
			{
				get{return stringvalue;}
			}

			public int ErrorValue
			{
				get{return errorvalue;}
			}
		} // Register

		private class Popis
		{	
			
			private int channel;
			private int adress;
			private string statusvalue;
			private int statusindex;

			public Popis()
			{
			}

			/// <summary>
			/// Channel and address are matched by their decimal text. A statusindex outside the
			/// entry's second dimension makes the write throw.
			/// </summary>
			public void Update(int kanal, int adress,string statusvalue,int statusindex)
			{
				// The status is kept even when no entry matches, so StringValue returns the last
				// value passed in.
				this.statusvalue = statusvalue;
				this.adress = adress;
				this.statusindex = statusindex;
				channel = kanal;
				
				foreach (string[,] X in Galsavel.FormMain.FormResume)
					{ 
					
					if ( X[0,0] ==kanal.ToString())
						
						{	
							
							
							if (X[0,1] == adress.ToString())
							{	
								
								
								X[2,statusindex]=statusvalue;
								return;
							}
						
						}
					}
			}

			public void Remove(int kanal, int adress)
			{
				this.adress = adress;
				channel = kanal;
				foreach (string[,] X in Galsavel.FormMain.FormResume)
					{ 
					
					if ( X[0,0] ==kanal.ToString())
						{	
							if (X[0,1] == adress.ToString())
							{	
							// Returning right after the removal stops the loop from going on over
							// the changed collection, so only the first matching entry is removed.
							Galsavel.FormMain.FormResume.Remove(X);
							return;
							}
						
						}
					
					}
			}

			public string StringValue
			{
				get{return statusvalue;}
			}
		} // Popis

		
	}
}
