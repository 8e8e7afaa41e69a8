/*
 * Form event handlers that check what the user typed or picked and turn it into calls to
 * SetMaskValue, each passing a mask, a value and an index. Text boxes parse their text as a
 * double, range-check it with an XOR of two comparisons, scale it and write it while holding the
 * form's monitor. A bad or unparsable entry shows a message box and puts back lastvalue, the text
 * saved on Enter or on the last accepted write. Combo boxes and the check box write only while
 * allowwrite is true. Two nested classes read cached register blocks and edit status rows held in
 * Galsavel.FormMain.
 */
using System;
using System.Windows.Forms;

namespace Caldelio
{
public partial class FormUC120: System.Windows.Forms.Form
{

private void Tb_Temperature_MaxUserSettingsTemp_Leave(object sender, System.EventArgs e)
{
try
{ 
	// The XOR is true only when the value is from -199.99 and not above 199.99. For example, 25
	// passes (true ^ false), -250 fails (true ^ true) and 300 fails (false ^ false).
	if(System.Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) <= 199.99 ^ System.Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) < -199.99 )
	{
		System.Threading.Monitor.Enter(this);
		// The value is stored in hundredths, so 21.5 becomes 2150. A negative result is stored
		// in two's complement.
		ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) * 100));
		// Mask 65535 covers the full 16-bit word at index 35. 199.99 scales to 19999, which is
		// inside the Int16 range, so ToInt16 cannot overflow for an accepted value.
		SetMaskValue(65535,ushortvalue,35); 
		lastvalue = Tb_Temperature_MaxUserSettingsTemp.Text;
		System.Threading.Monitor.Exit(this); 
	}
	else
	{
		string text = "Only number (-199,99 -> +199,99)"; 
		string caption = "Only number (-199,99 -> +199,99)";
		MessageBoxButtons buttons = MessageBoxButtons.OK; 
		DialogResult result; 
		result = MessageBox.Show(text,caption,buttons); 
		Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
	}
}
catch(System.Exception ex)
{
		string text = "Only number (-199,99 -> +199,99)"; 
		string caption = "Only number (-199,99 -> +199,99)";
		MessageBoxButtons buttons = MessageBoxButtons.OK; 
		DialogResult result; 
		result = MessageBox.Show(text,caption,buttons); 
		Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
}
}
private void Tb_Outputs_ManualOverheat_CheckedChanged(object sender, System.EventArgs e)
{
	// Nothing is written while allowwrite is false, so check changes made in that state touch no
	// register.
	if(allowwrite == true){
	if(Tb_Outputs_ManualOverheat.Checked == true) 
	{
		// Checking passes mask 2 with value 2 at index 9, then forces the value to 100 and writes
		// it with mask 255 at index 10. Unchecking passes value 0 with mask 2 and leaves index 10
		// as it was.
		SetMaskValue(2,2,9); 
		Tb_Outputs_ManualOverheat_Value.Text = "100";
		System.Threading.Monitor.Enter(this);
		// The text was just set to "100", so this path always writes 100.
		ushort unsignedtosave = System.Convert.ToUInt16(System.Convert.ToInt64(System.Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text)));
		SetMaskValue(255,unsignedtosave,10); 
		lastvalue = Tb_Outputs_ManualOverheat_Value.Text; 
		System.Threading.Monitor.Exit(this);
	}
	else
	{
		SetMaskValue(2,0,9); 
	};
	};
}
private void Tb_Outputs_ManualOverheat_Value_Enter(object sender, System.EventArgs e)
{
	lastvalue = Tb_Outputs_ManualOverheat_Value.Text;
}
private void Tb_Outputs_ManualOverheat_Value_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
{	
	try 
	{
		if(e.KeyCode == System.Windows.Forms.Keys.Return)
		{	
			// True only for values above -0.1 and up to 100. 50 gives true ^ false and passes, 150
			// gives false ^ false and -5 gives true ^ true, so both are rejected. -0.05 passes and
			// rounds to 0.
			if(System.Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text) <= 100 ^ 
				System.Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text) <= -0.1 )
			{	
				System.Threading.Monitor.Enter(this);
				// Convert.ToInt64 rounds to the nearest whole number and sends halves to the even
				// one, so 42.6 stores 43 and 0.5 stores 0. Any accepted value fits mask 255.
				ushort unsignedtosave = System.Convert.ToUInt16(System.Convert.ToInt64(
					System.Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text)));
				SetMaskValue(255,unsignedtosave,10);
				lastvalue = Tb_Outputs_ManualOverheat_Value.Text;
				System.Threading.Monitor.Exit(this);
			}
			else
			{
				string text = "Only number (0 -> 100)";
				string caption = "Only number (0 -> 100)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				result = MessageBox.Show(text,caption,buttons);
				Tb_Outputs_ManualOverheat_Value.Text = lastvalue;
			}
		}
	}
	catch(System.Exception ex)
	{
		string text = "Only number (0 -> 100)";
		string caption = "Only number (0 -> 100)";
		MessageBoxButtons buttons = MessageBoxButtons.OK;
		DialogResult result;
		result = MessageBox.Show(text,caption,buttons);
		Tb_Outputs_ManualOverheat_Value.Text = lastvalue;
	}
}
private void Tb_Outputs_ManualOverheat_Value_Leave(object sender, System.EventArgs e)
{
	try 
	{
		// Same check and write as the Return path, so leaving the box commits the entry even when
		// Return was never pressed.
		if(System.Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text) <= 100 ^ 
			System.Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text) <= -0.1 )
		{	
			System.Threading.Monitor.Enter(this);
			ushort unsignedtosave = System.Convert.ToUInt16(System.Convert.ToInt64(
				System.Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text)));
			SetMaskValue(255,unsignedtosave,10); 
			lastvalue = Tb_Outputs_ManualOverheat_Value.Text;
			System.Threading.Monitor.Exit(this);
		}
		else
		{
			string text = "Only number (0 -> 100)";
			string caption = "Only number (0 -> 100)";
			MessageBoxButtons buttons = MessageBoxButtons.OK;
			DialogResult result;
			result = MessageBox.Show(text,caption,buttons);
			Tb_Outputs_ManualOverheat_Value.Text = lastvalue;
		}
	}
	catch(System.Exception ex)
	{
		string text = "Only number (0 -> 100)";
		string caption = "Only number (0 -> 100)";
		MessageBoxButtons buttons = MessageBoxButtons.OK;
		DialogResult result;
		result = MessageBox.Show(text,caption,buttons);
		Tb_Outputs_ManualOverheat_Value.Text = lastvalue;
	}
}
private void CbSerialPortSettingsParity_SelectedIndexChanged(object sender, System.EventArgs e)
{
	if(allowwrite == true){
	// Parity uses mask 3 at index 4, with None 0, Even 1 and Odd 2. Text that matches no option
	// writes nothing.
	if(CbSerialPortSettingsParity.Text == "None")
	{
		SetMaskValue(3,0,4);
	};
	if(CbSerialPortSettingsParity.Text == "Even")
	{
		SetMaskValue(3,1,4);
	};
	if(CbSerialPortSettingsParity.Text == "Odd")
	{
		SetMaskValue(3,2,4);
	};
	};
}
private void CbSerialPortSettingsStopBits_SelectedIndexChanged(object sender, System.EventArgs e)
{
	if(allowwrite == true){
	// Stop bits share index 4 with parity but use mask 4, a bit outside parity's mask 3. One
	// passes 0 and Two passes 4.
	if(CbSerialPortSettingsStopBits.Text == "One")
	{
		SetMaskValue(4,0,4);
	};
	if(CbSerialPortSettingsStopBits.Text == "Two")
	{
		SetMaskValue(4,4,4);
	};
	};
}
private void TbOutsideTemp_Enter(object sender, System.EventArgs e)
{
	// The timer stays off for the whole edit, and only Leave turns it back on; pressing Return
	// does not.
	ReadingTimer.Enabled = false;
	// The text shown when editing starts is kept to restore a rejected entry.
	lastvalue = TbOutsideTemp.Text;
}
private void TbOutsideTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
{
	try 
	{
		if(e.KeyCode == System.Windows.Forms.Keys.Return)
		{
			if(System.Convert.ToDouble(TbOutsideTemp.Text) <= 199.99 ^ 
				System.Convert.ToDouble(TbOutsideTemp.Text) < -199.99 )
			{
				System.Threading.Monitor.Enter(this);
				// Hundredths again, signed: -12.34 goes out as -1234.
				ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(TbOutsideTemp.Text) * 100));
				// Index 21 takes the full 16-bit word, as the limit at index 35 does.
				SetMaskValue(65535,ushortvalue,21); 
				lastvalue = TbOutsideTemp.Text;
				System.Threading.Monitor.Exit(this); 
			}
			else
			{
				string text = "Only number (-199,99 -> +199,99)";
				string caption = "Only number (-199,99 -> +199,99)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				result = MessageBox.Show(text,caption,buttons);
				TbOutsideTemp.Text = lastvalue;
			}
		}
	}
	catch(System.Exception ex)
	{
		string text = "Only number (-199,99 -> +199,99)";
		string caption = "Only number (-199,99 -> +199,99)";
		MessageBoxButtons buttons = MessageBoxButtons.OK;
		DialogResult result;
		result = MessageBox.Show(text,caption,buttons);
		TbOutsideTemp.Text = lastvalue;
	}
}
private void TbOutsideTemp_Leave(object sender, System.EventArgs e)
{
	try 
	{
		if(System.Convert.ToDouble(TbOutsideTemp.Text) <= 199.99 ^ 
			System.Convert.ToDouble(TbOutsideTemp.Text) < -199.99 )
		{
			System.Threading.Monitor.Enter(this);
			ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(TbOutsideTemp.Text) * 100));
			SetMaskValue(65535,ushortvalue,21); 
			lastvalue = TbOutsideTemp.Text;
			System.Threading.Monitor.Exit(this); 
		}
		else
		{
			string text = "Only number (-199,99 -> +199,99)";
			string caption = "Only number (-199,99 -> +199,99)";
			MessageBoxButtons buttons = MessageBoxButtons.OK;
			DialogResult result;
			result = MessageBox.Show(text,caption,buttons);
			TbOutsideTemp.Text = lastvalue; 
		}
	}
	catch(System.Exception ex)
	{
		string text = "Only number (-199,99 -> +199,99)";
		string caption = "Only number (-199,99 -> +199,99)";
		MessageBoxButtons buttons = MessageBoxButtons.OK;
		DialogResult result;
		result = MessageBox.Show(text,caption,buttons);
		TbOutsideTemp.Text = lastvalue;
	}
	// This sits outside the try/catch, so the timer is re-enabled whether the entry was written,
	// rejected or failed to parse.
	ReadingTimer.Enabled = true;
}
private void BtWriteAllToEeprom_Click(object sender, System.EventArgs e)
{		
	writealltoeeprom();
}
private void CbInputsDI1regulationDI1_SelectedIndexChanged(object sender, System.EventArgs e)
{
	if(allowwrite == true){
	// Regulation uses mask 256 at index 25. Enable passes 256 and disable passes 0.
	if(CbInputsDI1regulationDI1.Text == "Regulation enable")
	{
		SetMaskValue(256,256,25);
	};
	if(CbInputsDI1regulationDI1.Text == "Regulation disable")
	{
		SetMaskValue(256,0,25);
	};
	};
}
private void CbInputsNormalStateDI1_SelectedIndexChanged(object sender, System.EventArgs e)
{
	if(allowwrite == true){
	// The normal state uses mask 1024 at the same index 25. Closed passes 0 and open passes 1024.
	if(CbInputsNormalStateDI1.Text == "Normally close")
	{
		SetMaskValue(1024,0,25);
	};
	if(CbInputsNormalStateDI1.Text == "Normally open")
	{
		SetMaskValue(1024,1024,25);
	};
	};
}
/// <summary>
/// Static, so one 138-entry array is shared by every instance of the form. Its entries start at 0.
/// </summary>
public static long[] SCHEDULE = new long[138] ;

/// <summary>
/// Holds one register's cached number and text, plus the error field of its block, read from
/// Galsavel.FormMain.Blocks for a channel.
/// </summary>
private class Register
	{
		int channel;
		int adress;
		int register;
		long longvalue;
		string stringvalue;
		int errorvalue;
		public Register(int channel, int adress, int register)
		{
			this.adress = adress;
			this.register = register;
			this.channel = channel;
			// item[0,0] is the address and item[0,1] is the first register. The check accepts
			// register values from item[0,1] up to, not including, item[0,1] + item[0,2], so with
			// a start of 10 and item[0,2] = 5, registers 10 to 14 match.
			foreach(long[,] item in Galsavel.FormMain.Blocks[this.channel])
			{
				if(item[0,0] == System.Convert.ToInt64(adress))
				{
					if(item[0,1] <= register & register < item[0,2] + item[0,1])
					{
						// The column is the offset from the block start, so register 12 in a block
						// starting at 10 reads column 2 of row 1 for the number and row 2 for the
						// text. The first matching block wins. With no match, the fields stay at
						// 0, null and 0.
						longvalue = item[1,register - item[0,1]];
						stringvalue = System.Convert.ToString(item[2,register - item[0,1]]);
						errorvalue = System.Convert.ToInt32(item[0,3]);
						return;				
					}
				}
			}
		}
		/// <summary>
		/// Same lookup as the constructor, but the channel argument is not stored. When nothing
		/// matches, the earlier values stay.
		/// </summary>
		public void Update(int channel, int adress, int register)
		{
			this.adress = adress;
			this.register = register;
			foreach(long[,] item in Galsavel.FormMain.Blocks[channel])
			{
				if(item[0,0] == System.Convert.ToInt64(adress))
				{
					if(item[0,1] <= register & register < item[0,2] + item[0,1])
					{
						longvalue = item[1,register - item[0,1]];
						stringvalue = System.Convert.ToString(item[2,register - item[0,1]]);
						errorvalue = System.Convert.ToInt32(item[0,3]);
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
	}
/// <summary>
/// Edits or deletes the entry of Galsavel.FormMain.FormResume whose row 0 holds the channel and the
/// address as text.
/// </summary>
private class Popis
	{
		int channel;
		int adress;
		string statusvalue;
		int statusindex;

		public void Update(int channel, int adress, string statusvalue, int statusindex)
		{
			this.statusvalue = statusvalue;
			this.adress = adress;
			this.statusindex = statusindex;
			this.channel = channel;
			foreach(string[,] item in Galsavel.FormMain.FormResume)
			{
				if(item[0,0] == channel.ToString())
				{
					if(item[0,1] == adress.ToString())
					{
						// Only the first matching entry changes. statusindex picks the column in
						// row 2 and must lie within the array's width.
						item[2,statusindex] = statusvalue;
						return;
					}
				}
			}
		}
		public void Remove(int channel, int adress)
		{
			this.adress = adress;
			this.channel = channel;
			foreach(string[,] item in Galsavel.FormMain.FormResume)
			{
				if(item[0,0] == channel.ToString())
				{
					if(item[0,1] == adress.ToString())
					{
						// Returning straight after Remove stops the loop before it moves on over
						// the collection it has just changed.
						Galsavel.FormMain.FormResume.Remove(item);
						return;
					}
				}
			}
		}
		/// <summary>
		/// Returns the last statusvalue passed to Update, or null before any call. Remove leaves it
		/// unchanged.
		/// </summary>
		public string StringValue
		{
			get{return statusvalue;}
		}
	}
}
}
