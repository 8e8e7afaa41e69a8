/*
 * Checks the start and end address text boxes and keeps the byte fields startaddress and
 * endaddress in step with them. Each box is checked when Return is pressed and again when it loses
 * focus, using the same range test. The Enter handlers first save the box's text in lastaddress,
 * so an out-of-range value can be put back. Text that cannot be parsed as a number falls into the
 * catch, which shows a message and resets the box to "1" without changing the fields. Whenever the
 * start would pass the end, the end box is raised to match the start.
 */
using System;
using System.Windows.Forms;

namespace Caldelio
{
	public partial class FormTransferChannel : System.Windows.Forms.Form
	{
		
		#region FormEvent

		//start address
		void TbStartAddress_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			
			try
			{ 
				// Any key other than Return leaves both the box and startaddress untouched.
				if(e.KeyCode == Keys.Return )
				{
					// The XOR accepts only 0 < x <= 255. For 300 both tests are false, for 0 or -4
					// both are true, and only for a value such as 12 do they differ.
					if( (Convert.ToDouble(TbStartAddress.Text) <= 255) ^ (Convert.ToDouble(TbStartAddress.Text) <= 0) )
					{
						// The end is raised before the start is stored, which keeps start <= end.
						// For example, start 40 with end 10 sets both boxes and both fields to 40.
						if ( Convert.ToDouble (TbStartAddress.Text) > Convert.ToDouble(TbEndAddress.Text) )
						{
							TbEndAddress.Text = TbStartAddress.Text;
							endaddress = Convert.ToByte(TbEndAddress.Text);
						}
						
						startaddress = Convert.ToByte(TbStartAddress.Text);
					
					} else 
					{
						string message = "Start address - Only number (1 -> 255)";
						string caption = "Start address!";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						result = MessageBox.Show(message, caption, buttons);
						// For an out-of-range number, the text saved on entering the box is
						// restored and startaddress keeps its previous value.
						TbStartAddress.Text = lastaddress;
					}
				}
			}
			catch (System.Exception)
			{
				string message = "Start adress - Only number (1 -> 255)";
				string caption = "Start adress!";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				result = MessageBox.Show(message,caption, buttons);
				TbStartAddress.Text = "1";
			}
		}//TextBox Event

		/// <summary>
		/// Repeats the KeyDown checks when focus leaves the box, so a value typed without pressing
		/// Return is still checked.
		/// </summary>
		void TbStartAddress_Leave(object sender, System.EventArgs e)
		{
			
			try
			{ 
				if((Convert.ToDouble(TbStartAddress.Text) <= 255) ^ (Convert.ToDouble(TbStartAddress.Text) <= 0))
				{
					if ( Convert.ToDouble (TbStartAddress.Text) > Convert.ToDouble(TbEndAddress.Text) )
					{
						TbEndAddress.Text = TbStartAddress.Text;
						endaddress = Convert.ToByte(TbEndAddress.Text);
					}
					startaddress = Convert.ToByte(TbStartAddress.Text);
				
				} else 
				{
					string message = "Start address - Only number (1 -> 255)";
					string caption = "Start address!";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
					result = MessageBox.Show(message, caption, buttons);
					TbStartAddress.Text = lastaddress;
				}
			}
			catch (System.Exception)
			{
				string message = "Start adress - Only number (1 -> 255)";
				string caption = "Start adress!";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				result = MessageBox.Show(message,caption, buttons);
				TbStartAddress.Text = "1";
			}
		}//TextBox Event

		/// <summary>
		/// Saves the text before editing, so an out-of-range entry can be rolled back.
		/// </summary>
		void TbStartAddress_Enter(object sender, System.EventArgs e)
		{
			lastaddress = TbStartAddress.Text;
		}
		
		//end address
		void TbEndAddress_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			
			try
			{ 
				if(e.KeyCode == Keys.Return )
				{
					if( (Convert.ToDouble(TbEndAddress.Text) <= 255) ^ (Convert.ToDouble(TbEndAddress.Text) <= 0) )
					{
						// If the new end is below the start, the end is lifted to the start rather
						// than the start being lowered. For example, start 30 with end typed as 5
						// gives end 30.
						if ( Convert.ToDouble (TbStartAddress.Text) > Convert.ToDouble(TbEndAddress.Text) )
						{
							TbEndAddress.Text = TbStartAddress.Text;
						}
						
						endaddress = Convert.ToByte(TbEndAddress.Text);
					
					} else 
					{
						string message = "End address - Only number (1 -> 255)";
						string caption = "End address!";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						result = MessageBox.Show(message, caption, buttons);
						TbEndAddress.Text = lastaddress;
					}
				}
			}
			catch (System.Exception)
			{
				string message = "End adress - Only number (1 -> 255)";
				string caption = "End adress!";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				result = MessageBox.Show(message,caption, buttons);
				// The box is reset to 1 while endaddress keeps its earlier value, so the two can
				// disagree until the next valid entry.
				TbEndAddress.Text = "1";
			}
		}//TextBox Event

		/// <summary>
		/// Same checks as the end KeyDown handler, run when the box loses focus.
		/// </summary>
		void TbEndAddress_Leave(object sender, System.EventArgs e)
		{
			
			try
			{ 
				if((Convert.ToDouble(TbEndAddress.Text) <= 255) ^ (Convert.ToDouble(TbEndAddress.Text) <= 0))
				{
					if ( Convert.ToDouble (TbStartAddress.Text) > Convert.ToDouble(TbEndAddress.Text) )
					{
						TbEndAddress.Text = TbStartAddress.Text;
					}
					endaddress = Convert.ToByte(TbEndAddress.Text);
				
				} else 
				{
					string message = "End address - Only number (1 -> 255)";
					string caption = "End address!";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
					result = MessageBox.Show(message, caption, buttons);
					TbEndAddress.Text = lastaddress;
				}
			}
			catch (System.Exception)
			{
				string message = "End adress - Only number (1 -> 255)";
				string caption = "End adress!";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				result = MessageBox.Show(message,caption, buttons);
				TbEndAddress.Text = "1";
			}
		}//TextBox Event

		/// <summary>
		/// Both address boxes share lastaddress, so it only holds the text of the box that was
		/// entered last.
		/// </summary>
		void TbEndAddress_Enter(object sender, System.EventArgs e)
		{
			lastaddress = TbEndAddress.Text;
		}
		
		
		#endregion

	}
}
