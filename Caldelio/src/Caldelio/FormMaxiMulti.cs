/*
 * Partial FormMaxiMulti code that shows and sets a module's I/O through the Modbus driver. Two
 * readers spread the low 16 bits of two values over 32 controls each. Click handlers pass single
 * bits of addresses 23 and 24 to SetRelayValue. The CbAO handlers turn typed numbers into 16-bit
 * values through SetAO, and the range combo boxes pass 4-bit codes for address 6 to SetMaskValue.
 * Tab changes refresh the visible page with allowwrite cleared, so SelectedIndexChanged handlers
 * fired by the refresh do not write back. The fields lastvalue and longvalue are shared: lastvalue
 * is the text restored after bad input, and longvalue is both SetAO's result and the word
 * BtInit_Click tests.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using System.Data.SqlTypes;
using System.Resources;
using System.Net.Sockets;
using System.Data.SqlClient;
using System.Data.OleDb;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using Galsavel;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;

namespace Caldelio
{
	public partial class FormMaxiMulti : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shows the low 16 bits of m100Variables[0] on CbLatchDI1..16 and of m100Variables[1] on
		/// CbLatchDI17..32, with bit n-1 driving control n: a set bit gives "Log(1)" and a clear
		/// one gives "Log(0)". Bits above 15 are never examined. Example: a first value of 5
		/// (binary 101) gives "Log(1)" on CbLatchDI1 and CbLatchDI3 and "Log(0)" on the other
		/// fourteen.
		/// </summary>
		private void ReadLatchDIset()
		{
			// Both calls come before the reads below. Indexes 0 and 1 of m100Variables must exist
			// afterwards, or the casts below fail.
			this.CreateAndRegisterVariables100(10, (byte)2);
			mDriver.UpdateItem(mStatusItem);
			RuntimeValueAttributes lAttributes;
			// The value is requested with ValueTransformation.MultiplyThenAdd, so the bit tests
			// act on the value returned that way; lAttributes is filled but not inspected.
			long longvalue = ((CommunicationVariable)this.m100Variables[0]).GetInt64(ValueSelection.ItemRuntimeValue, out lAttributes, ValueTransformation.MultiplyThenAdd);
			// Each test keeps one bit; (x & m) == m holds only when that bit is set, whatever the
			// other bits are.
			if ((longvalue & 1L) == 1L)
			{
				CbLatchDI1.Text = "Log(1)";
			}
			else
			{
				CbLatchDI1.Text = "Log(0)";
			}
			if ((longvalue & 2L) == 2L)
			{
				CbLatchDI2.Text = "Log(1)";
			}
			else
			{
				CbLatchDI2.Text = "Log(0)";
			}
			if ((longvalue & 4L) == 4L)
			{
				CbLatchDI3.Text = "Log(1)";
			}
			else
			{
				CbLatchDI3.Text = "Log(0)";
			}
			if ((longvalue & 8L) == 8L)
			{
				CbLatchDI4.Text = "Log(1)";
			}
			else
			{
				CbLatchDI4.Text = "Log(0)";
			}
			if ((longvalue & 16L) == 16L)
			{
				CbLatchDI5.Text = "Log(1)";
			}
			else
			{
				CbLatchDI5.Text = "Log(0)";
			}
			if ((longvalue & 32L) == 32L)
			{
				CbLatchDI6.Text = "Log(1)";
			}
			else
			{
				CbLatchDI6.Text = "Log(0)";
			}
			if ((longvalue & 64L) == 64L)
			{
				CbLatchDI7.Text = "Log(1)";
			}
			else
			{
				CbLatchDI7.Text = "Log(0)";
			}
			if ((longvalue & 128L) == 128L)
			{
				CbLatchDI8.Text = "Log(1)";
			}
			else
			{
				CbLatchDI8.Text = "Log(0)";
			}
			if ((longvalue & 256L) == 256L)
			{
				CbLatchDI9.Text = "Log(1)";
			}
			else
			{
				CbLatchDI9.Text = "Log(0)";
			}
			if ((longvalue & 512L) == 512L)
			{
				CbLatchDI10.Text = "Log(1)";
			}
			else
			{
				CbLatchDI10.Text = "Log(0)";
			}
			if ((longvalue & 1024L) == 1024L)
			{
				CbLatchDI11.Text = "Log(1)";
			}
			else
			{
				CbLatchDI11.Text = "Log(0)";
			}
			if ((longvalue & 2048L) == 2048L)
			{
				CbLatchDI12.Text = "Log(1)";
			}
			else
			{
				CbLatchDI12.Text = "Log(0)";
			}
			if ((longvalue & 4096L) == 4096L)
			{
				CbLatchDI13.Text = "Log(1)";
			}
			else
			{
				CbLatchDI13.Text = "Log(0)";
			}
			if ((longvalue & 8192L) == 8192L)
			{
				CbLatchDI14.Text = "Log(1)";
			}
			else
			{
				CbLatchDI14.Text = "Log(0)";
			}
			if ((longvalue & 16384L) == 16384L)
			{
				CbLatchDI15.Text = "Log(1)";
			}
			else
			{
				CbLatchDI15.Text = "Log(0)";
			}
			if ((longvalue & 32768L) == 32768L)
			{
				CbLatchDI16.Text = "Log(1)";
			}
			else
			{
				CbLatchDI16.Text = "Log(0)";
			}
			// The second word starts again at bit 0, so control 16+k follows bit k-1; for example,
			// a value of 32768 sets only CbLatchDI32 to "Log(1)".
			longvalue = ((CommunicationVariable)this.m100Variables[1]).GetInt64(ValueSelection.ItemRuntimeValue, out lAttributes, ValueTransformation.MultiplyThenAdd);
			if ((longvalue & 1L) == 1L)
			{
				CbLatchDI17.Text = "Log(1)";
			}
			else
			{
				CbLatchDI17.Text = "Log(0)";
			}
			if ((longvalue & 2L) == 2L)
			{
				CbLatchDI18.Text = "Log(1)";
			}
			else
			{
				CbLatchDI18.Text = "Log(0)";
			}
			if ((longvalue & 4L) == 4L)
			{
				CbLatchDI19.Text = "Log(1)";
			}
			else
			{
				CbLatchDI19.Text = "Log(0)";
			}
			if ((longvalue & 8L) == 8L)
			{
				CbLatchDI20.Text = "Log(1)";
			}
			else
			{
				CbLatchDI20.Text = "Log(0)";
			}
			if ((longvalue & 16L) == 16L)
			{
				CbLatchDI21.Text = "Log(1)";
			}
			else
			{
				CbLatchDI21.Text = "Log(0)";
			}
			if ((longvalue & 32L) == 32L)
			{
				CbLatchDI22.Text = "Log(1)";
			}
			else
			{
				CbLatchDI22.Text = "Log(0)";
			}
			if ((longvalue & 64L) == 64L)
			{
				CbLatchDI23.Text = "Log(1)";
			}
			else
			{
				CbLatchDI23.Text = "Log(0)";
			}
			if ((longvalue & 128L) == 128L)
			{
				CbLatchDI24.Text = "Log(1)";
			}
			else
			{
				CbLatchDI24.Text = "Log(0)";
			}
			if ((longvalue & 256L) == 256L)
			{
				CbLatchDI25.Text = "Log(1)";
			}
			else
			{
				CbLatchDI25.Text = "Log(0)";
			}
			if ((longvalue & 512L) == 512L)
			{
				CbLatchDI26.Text = "Log(1)";
			}
			else
			{
				CbLatchDI26.Text = "Log(0)";
			}
			if ((longvalue & 1024L) == 1024L)
			{
				CbLatchDI27.Text = "Log(1)";
			}
			else
			{
				CbLatchDI27.Text = "Log(0)";
			}
			if ((longvalue & 2048L) == 2048L)
			{
				CbLatchDI28.Text = "Log(1)";
			}
			else
			{
				CbLatchDI28.Text = "Log(0)";
			}
			if ((longvalue & 4096L) == 4096L)
			{
				CbLatchDI29.Text = "Log(1)";
			}
			else
			{
				CbLatchDI29.Text = "Log(0)";
			}
			if ((longvalue & 8192L) == 8192L)
			{
				CbLatchDI30.Text = "Log(1)";
			}
			else
			{
				CbLatchDI30.Text = "Log(0)";
			}
			if ((longvalue & 16384L) == 16384L)
			{
				CbLatchDI31.Text = "Log(1)";
			}
			else
			{
				CbLatchDI31.Text = "Log(0)";
			}
			if ((longvalue & 32768L) == 32768L)
			{
				CbLatchDI32.Text = "Log(1)";
			}
			else
			{
				CbLatchDI32.Text = "Log(0)";
			}
		}
		
		/// <summary>
		/// Same bit layout as ReadLatchDIset, but the value comes from a Register for this.channel
		/// and realadresamoduluMXIO at address 34 (BtLDI1..16) and then 35 (BtLDI17..32). The
		/// result is shown as button colour: LightGreen for a set bit, or Color.Empty, which
		/// returns BackColor to its default instead of a fixed colour.
		/// </summary>
		private void ReadLatchDI()
		{
			FormMaxiMulti.Register avariable = new FormMaxiMulti.Register(this.channel, this.realadresamoduluMXIO, 34);
			if ((avariable.LongValue & 1L) == 1L)
			{
				this.BtLDI1.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI1.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 2L) == 2L)
			{
				this.BtLDI2.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI2.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 4L) == 4L)
			{
				this.BtLDI3.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI3.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 8L) == 8L)
			{
				this.BtLDI4.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI4.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 16L) == 16L)
			{
				this.BtLDI5.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI5.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 32L) == 32L)
			{
				this.BtLDI6.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI6.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 64L) == 64L)
			{
				this.BtLDI7.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI7.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 128L) == 128L)
			{
				this.BtLDI8.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI8.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 256L) == 256L)
			{
				this.BtLDI9.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI9.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 512L) == 512L)
			{
				this.BtLDI10.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI10.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 1024L) == 1024L)
			{
				this.BtLDI11.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI11.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 2048L) == 2048L)
			{
				this.BtLDI12.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI12.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 4096L) == 4096L)
			{
				this.BtLDI13.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI13.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 8192L) == 8192L)
			{
				this.BtLDI14.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI14.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 16384L) == 16384L)
			{
				this.BtLDI15.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI15.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 32768L) == 32768L)
			{
				this.BtLDI16.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI16.BackColor = Color.Empty;
			}
			// The same Register object is reused for address 35; every test below reads LongValue
			// after this call, so the second half must stay after it.
			avariable.Update(this.channel, this.realadresamoduluMXIO, 35);
			if ((avariable.LongValue & 1L) == 1L)
			{
				this.BtLDI17.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI17.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 2L) == 2L)
			{
				this.BtLDI18.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI18.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 4L) == 4L)
			{
				this.BtLDI19.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI19.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 8L) == 8L)
			{
				this.BtLDI20.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI20.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 16L) == 16L)
			{
				this.BtLDI21.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI21.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 32L) == 32L)
			{
				this.BtLDI22.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI22.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 64L) == 64L)
			{
				this.BtLDI23.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI23.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 128L) == 128L)
			{
				this.BtLDI24.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI24.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 256L) == 256L)
			{
				this.BtLDI25.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI25.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 512L) == 512L)
			{
				this.BtLDI26.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI26.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 1024L) == 1024L)
			{
				this.BtLDI27.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI27.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 2048L) == 2048L)
			{
				this.BtLDI28.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI28.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 4096L) == 4096L)
			{
				this.BtLDI29.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI29.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 8192L) == 8192L)
			{
				this.BtLDI30.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI30.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 16384L) == 16384L)
			{
				this.BtLDI31.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI31.BackColor = Color.Empty;
			}
			if ((avariable.LongValue & 32768L) == 32768L)
			{
				this.BtLDI32.BackColor = Color.LightGreen;
			}
			else
			{
				this.BtLDI32.BackColor = Color.Empty;
			}
		}
		
		/// <summary>
		/// Parses the combo box text as a number, converts it to a 16-bit value and passes it with
		/// the full mask 65535 to SetMaskValue at adress - 1, so CbAO1's 26 becomes 25. Text that
		/// fails to parse or convert, or a value above 10, shows the same message and restores
		/// lastvalue, which the Enter handlers capture. Only the upper bound is tested here; a
		/// negative value is rejected later, when Convert.ToUInt16 throws and control lands in the
		/// catch.
		/// </summary>
		private void SetAO(ComboBox combobox, int adress)
		{
			double s;
			DialogResult result;
			string messageBoxText;
			string caption;
			MessageBoxButtons button;
			try
			{
				combobox.Text = combobox.Text.Replace(".", sign);
				combobox.Text = combobox.Text.Replace(",", sign);
				s = Convert.ToDouble(combobox.Text);
				if (s <= 10.0)
				{
					// The form instance is the lock object while the fields longvalue and
					// lastvalue change. The finally block releases it even when a conversion
					// throws, before the outer catch runs.
					Monitor.Enter(this);
					try
					{
					// Example: 10 / 2.442002442002442E-08 is 409,500,000, and integer division by
					// 100000 gives 4095; 5 gives 204,750,000 and then 2047, because the division
					// truncates. Results for 0 to 10 fit in UInt16; a negative s gives a negative
					// longvalue, and Convert.ToUInt16 throws OverflowException.
					longvalue = Convert.ToInt64(s / 2.442002442002442E-08) / 100000L;
					SetMaskValue(65535L, Convert.ToUInt16(longvalue), adress - 1);
					// lastvalue changes only after SetMaskValue returns, so a throw leaves the
					// previously accepted text available to restore.
					lastvalue = combobox.Text;
					}
					finally
					{
						Monitor.Exit(this);
					}
				}
				else
				{
					messageBoxText = "Only number (0-10" + sign + "00)";
					caption = "Only number (0-10" + sign + "00)";
					button = MessageBoxButtons.OK;
					result = MessageBox.Show(messageBoxText, caption, button);
					// Puts back the text captured on Enter or the last accepted value, not the
					// rejected input.
					combobox.Text = lastvalue;
				}
			}
			catch (Exception)
			{
				// Reached for any exception from parsing, conversion or the write, including
				// FormatException for empty or non-numeric text and OverflowException for negative
				// input.
				messageBoxText = "Only number (0-10" + sign + "00)";
				caption = "Only number (0-10" + sign + "00)";
				button = MessageBoxButtons.OK;
				result = MessageBox.Show(messageBoxText, caption, button);
				combobox.Text = lastvalue;
			}
		}
		
		/// <summary>
		/// The reminder is shown only when Galsavel.FormMain.heslo is not 1. When it is 1, the range
		/// is changed without a prompt.
		/// </summary>
		private void message1()
		{
			if (Galsavel.FormMain.heslo == 1)
			{
			}
			else
			{
				string messageBoxText = "Check if Pt1000/3850 sensor connected!";
				string caption = "CHECK!";
				MessageBoxButtons button = MessageBoxButtons.OK;
				DialogResult dialogresult = MessageBox.Show(messageBoxText, caption, button);
			}
		}
		
		/// <summary>
		/// Same heslo guard as message1; the range handlers call it for "0-1600Ohm" and
		/// "0-5000Ohm".
		/// </summary>
		private void message2()
		{
			if (Galsavel.FormMain.heslo == 1)
			{
			}
			else
			{
				string messageBoxText = "Check if resistance sensor connected!";
				string caption = "CHECK!";
				MessageBoxButtons button = MessageBoxButtons.OK;
				DialogResult dialogresult = MessageBox.Show(messageBoxText, caption, button);
			}
		}
		
		/// <summary>
		/// message3 and message4 show identical text under the same heslo guard.
		/// </summary>
		private void message3()
		{
			if (Galsavel.FormMain.heslo == 1)
			{
			}
			else
			{
				string messageBoxText = "Check if voltage sensor connected!";
				string caption = "CHECK!";
				MessageBoxButtons button = MessageBoxButtons.OK;
				DialogResult dialogresult = MessageBox.Show(messageBoxText, caption, button);
			}
		}
		
		private void message4()
		{
			if (Galsavel.FormMain.heslo == 1)
			{
			}
			else
			{
				string messageBoxText = "Check if voltage sensor connected!";
				string caption = "CHECK!";
				MessageBoxButtons button = MessageBoxButtons.OK;
				DialogResult dialogresult = MessageBox.Show(messageBoxText, caption, button);
			}
		}
		
		/// <summary>
		/// Stops ReadingTimer, hides BtInit, raises MaxTelegramDuration to 200 ms, then calls
		/// iniceprom and readiniceprom in that order. The outcome rests on bit 10 (value 1024) of
		/// the shared longvalue field as it stands after those calls. When it is set, readsettings
		/// runs and success is reported; when it is clear, the user is told that init mode is
		/// needed. Both paths then write "Finish!", show the button, restore the 100 ms limit and
		/// restart the timer.
		/// </summary>
		private void BtInit_Click(object sender, EventArgs e)
		{
			// ReadingTimer stays disabled from here until the last line, so it raises no tick
			// while the init steps run.
			ReadingTimer.Enabled = false;
			BtInit.Visible = false;
			TbInfo.Text = "";
			((ModbusDriverParameters)mDriver.DriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(200.0);
			iniceprom();
			readiniceprom();
			// Example: a longvalue of 1536 (1024 + 512) passes the test, while 512 alone fails.
			// Convert.ToInt32 throws if longvalue lies outside the int range.
			if ((Convert.ToInt32(longvalue) & 1024) <= 0)
			{
				TbInfo.AppendText("Must set init mode!\r\n");
				TbInfo.AppendText("Calibration break!\r\n");
			}
			else
			{
				readsettings();
				TbInfo.AppendText("Initialization eeprom: OK!\r\n");
				// No calibration follows: the only kalibrujnew is FormMiniMulti's, which drives
				// that module's input ranges and registers.
			}
            // Written on both paths, after either the success line or the two break lines.
            TbInfo.AppendText("Finish!\r\n");
			BtInit.Visible = true;
			((ModbusDriverParameters)mDriver.DriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(100.0);
			ReadingTimer.Enabled = true;
		}
		
		/// <summary>
		/// Each DO button passes address 23 (DO1..16) or 24 (DO17..32) and one bit worth 2 to the
		/// power n-1 within its word; BtDO1 sends 1.
		/// </summary>
		private void BtDO1_Click(object sender, EventArgs e)
		{
			SetRelayValue(23, 1L);
		}
		
		private void BtDO2_Click(object sender, EventArgs e)
		{
			SetRelayValue(23, 2L);
		}
		
		private void BtDO3_Click(object sender, EventArgs e)
		{
			SetRelayValue(23, 4L);
		}
		
		private void BtDO4_Click(object sender, EventArgs e)
		{
			SetRelayValue(23, 8L);
		}
		
		private void BtDO5_Click(object sender, EventArgs e)
		{
			SetRelayValue(23, 16L);
		}
		
		private void BtDO6_Click(object sender, EventArgs e)
		{
			SetRelayValue(23, 32L);
		}
		
		private void BtDO7_Click(object sender, EventArgs e)
		{
			SetRelayValue(23, 64L);
		}
		
		private void BtDO8_Click(object sender, EventArgs e)
		{
			SetRelayValue(23, 128L);
		}
		
		private void BtDO9_Click(object sender, EventArgs e)
		{
			SetRelayValue(23, 256L);
		}
		
		private void BtDO10_Click(object sender, EventArgs e)
		{
			SetRelayValue(23, 512L);
		}
		
		private void BtDO11_Click(object sender, EventArgs e)
		{
			SetRelayValue(23, 1024L);
		}
		
		private void BtDO12_Click(object sender, EventArgs e)
		{
			SetRelayValue(23, 2048L);
		}
		
		private void BtDO13_Click(object sender, EventArgs e)
		{
			SetRelayValue(23, 4096L);
		}
		
		private void BtDO14_Click(object sender, EventArgs e)
		{
			SetRelayValue(23, 8192L);
		}
		
		private void BtDO15_Click(object sender, EventArgs e)
		{
			SetRelayValue(23, 16384L);
		}
		
		private void BtDO16_Click(object sender, EventArgs e)
		{
			SetRelayValue(23, 32768L);
		}
		
		/// <summary>
		/// Numbering restarts in the second word: DO17 is bit value 1 of address 24, and DO32 is
		/// 32768.
		/// </summary>
		private void BtDO17_Click(object sender, EventArgs e)
		{
			SetRelayValue(24, 1L);
		}
		
		private void BtDO18_Click(object sender, EventArgs e)
		{
			SetRelayValue(24, 2L);
		}
		
		private void BtDO19_Click(object sender, EventArgs e)
		{
			SetRelayValue(24, 4L);
		}
		
		private void BtDO20_Click(object sender, EventArgs e)
		{
			SetRelayValue(24, 8L);
		}
		
		private void BtDO21_Click(object sender, EventArgs e)
		{
			SetRelayValue(24, 16L);
		}
		
		private void BtDO22_Click(object sender, EventArgs e)
		{
			SetRelayValue(24, 32L);
		}
		
		private void BtDO23_Click(object sender, EventArgs e)
		{
			SetRelayValue(24, 64L);
		}
		
		private void BtDO24_Click(object sender, EventArgs e)
		{
			SetRelayValue(24, 128L);
		}
		
		private void BtDO25_Click(object sender, EventArgs e)
		{
			SetRelayValue(24, 256L);
		}
		
		private void BtDO26_Click(object sender, EventArgs e)
		{
			SetRelayValue(24, 512L);
		}
		
		private void BtDO27_Click(object sender, EventArgs e)
		{
			SetRelayValue(24, 1024L);
		}
		
		private void BtDO28_Click(object sender, EventArgs e)
		{
			SetRelayValue(24, 2048L);
		}
		
		private void BtDO29_Click(object sender, EventArgs e)
		{
			SetRelayValue(24, 4096L);
		}
		
		private void BtDO30_Click(object sender, EventArgs e)
		{
			SetRelayValue(24, 8192L);
		}
		
		private void BtDO31_Click(object sender, EventArgs e)
		{
			SetRelayValue(24, 16384L);
		}
		
		private void BtDO32_Click(object sender, EventArgs e)
		{
			SetRelayValue(24, 32768L);
		}
		
		/// <summary>
		/// CbAO1..CbAO8 write through SetAO with 26..33 in order. Only the SelectedIndexChanged
		/// handlers check allowwrite, so a list change made during a tab refresh is not written
		/// back, while Leave and Return always write. CbAIOApplyToAll is cleared before each write.
		/// </summary>
		private void CbAO1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (allowwrite)
			{
				CbAIOApplyToAll.Text = "";
				this.SetAO(CbAO1, 26);
			}
		}
		
		/// <summary>
		/// Captures the text on focus so SetAO can put it back after rejected input.
		/// </summary>
		private void CbAO1_Enter(object sender, EventArgs e)
		{
			lastvalue = CbAO1.Text;
		}
		
		/// <summary>
		/// Return writes at once; leaving the box later calls SetAO again with the same text.
		/// </summary>
		private void CbAO1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				CbAIOApplyToAll.Text = "";
				this.SetAO(CbAO1, 26);
			}
		}
		
		/// <summary>
		/// Writes on every focus loss, whether or not the text changed.
		/// </summary>
		private void CbAO1_Leave(object sender, EventArgs e)
		{
			CbAIOApplyToAll.Text = "";
			this.SetAO(CbAO1, 26);
		}
		
		/// <summary>
		/// Same pattern as CbAO1, with 27, so SetMaskValue receives 26.
		/// </summary>
		private void CbAO2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (allowwrite)
			{
				CbAIOApplyToAll.Text = "";
				this.SetAO(CbAO2, 27);
			}
		}
		
		private void CbAO2_Leave(object sender, EventArgs e)
		{
			CbAIOApplyToAll.Text = "";
			this.SetAO(CbAO2, 27);
		}
		
		private void CbAO2_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				CbAIOApplyToAll.Text = "";
				this.SetAO(CbAO2, 27);
			}
		}
		
		private void CbAO2_Enter(object sender, EventArgs e)
		{
			lastvalue = CbAO2.Text;
		}
		
		/// <summary>
		/// Same pattern, with 28.
		/// </summary>
		private void CbAO3_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (allowwrite)
			{
				CbAIOApplyToAll.Text = "";
				this.SetAO(CbAO3, 28);
			}
		}
		
		private void CbAO3_Enter(object sender, EventArgs e)
		{
			lastvalue = CbAO3.Text;
		}
		
		private void CbAO3_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				CbAIOApplyToAll.Text = "";
				this.SetAO(CbAO3, 28);
			}
		}
		
		private void CbAO3_Leave(object sender, EventArgs e)
		{
			CbAIOApplyToAll.Text = "";
			this.SetAO(CbAO3, 28);
		}
		
		/// <summary>
		/// CbAO4 uses 29; its handlers are declared in a different order, but they behave the same
		/// as CbAO1's.
		/// </summary>
		private void CbAO4_Enter(object sender, EventArgs e)
		{
			lastvalue = CbAO4.Text;
		}
		
		private void CbAO4_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				CbAIOApplyToAll.Text = "";
				this.SetAO(CbAO4, 29);
			}
		}
		
		private void CbAO4_Leave(object sender, EventArgs e)
		{
			CbAIOApplyToAll.Text = "";
			this.SetAO(CbAO4, 29);
		}
		
		private void CbAO4_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (allowwrite)
			{
				CbAIOApplyToAll.Text = "";
				this.SetAO(CbAO4, 29);
			}
		}
		
		/// <summary>
		/// CbAO5 uses 30.
		/// </summary>
		private void CbAO5_Enter(object sender, EventArgs e)
		{
			lastvalue = CbAO5.Text;
		}
		
		private void CbAO5_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				CbAIOApplyToAll.Text = "";
				this.SetAO(CbAO5, 30);
			}
		}
		
		private void CbAO5_Leave(object sender, EventArgs e)
		{
			CbAIOApplyToAll.Text = "";
			this.SetAO(CbAO5, 30);
		}
		
		private void CbAO5_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (allowwrite)
			{
				CbAIOApplyToAll.Text = "";
				this.SetAO(CbAO5, 30);
			}
		}
		
		/// <summary>
		/// CbAO6 uses 31.
		/// </summary>
		private void CbAO6_Enter(object sender, EventArgs e)
		{
			lastvalue = CbAO6.Text;
		}
		
		private void CbAO6_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				CbAIOApplyToAll.Text = "";
				this.SetAO(CbAO6, 31);
			}
		}
		
		private void CbAO6_Leave(object sender, EventArgs e)
		{
			CbAIOApplyToAll.Text = "";
			this.SetAO(CbAO6, 31);
		}
		
		private void CbAO6_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (allowwrite)
			{
				CbAIOApplyToAll.Text = "";
				this.SetAO(CbAO6, 31);
			}
		}
		
		/// <summary>
		/// CbAO7 uses 32.
		/// </summary>
		private void CbAO7_Enter(object sender, EventArgs e)
		{
			lastvalue = CbAO7.Text;
		}
		
		private void CbAO7_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				CbAIOApplyToAll.Text = "";
				this.SetAO(CbAO7, 32);
			}
		}
		
		private void CbAO7_Leave(object sender, EventArgs e)
		{
			CbAIOApplyToAll.Text = "";
			this.SetAO(CbAO7, 32);
		}
		
		private void CbAO7_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (allowwrite)
			{
				CbAIOApplyToAll.Text = "";
				this.SetAO(CbAO7, 32);
			}
		}
		
		/// <summary>
		/// CbAO8 uses 33, the last of the range, so SetMaskValue receives 32.
		/// </summary>
		private void CbAO8_Enter(object sender, EventArgs e)
		{
			lastvalue = CbAO8.Text;
		}
		
		private void CbAO8_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				CbAIOApplyToAll.Text = "";
				this.SetAO(CbAO8, 33);
			}
		}
		
		private void CbAO8_Leave(object sender, EventArgs e)
		{
			CbAIOApplyToAll.Text = "";
			this.SetAO(CbAO8, 33);
		}
		
		private void CbAO8_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (allowwrite)
			{
				CbAIOApplyToAll.Text = "";
				this.SetAO(CbAO8, 33);
			}
		}
		
		/// <summary>
		/// Pages 0 and 3 refresh through ReadAO, and pages 1 and 2 through ReadAIRange; any other
		/// index reads nothing. allowwrite is false during each read and true afterwards, so range
		/// and AO SelectedIndexChanged handlers fired by the read return without writing.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (tabControl1.SelectedIndex == 0)
			{
				allowwrite = false;
				ReadAO();
				allowwrite = true;
			}
			if (tabControl1.SelectedIndex == 3)
			{
				allowwrite = false;
				ReadAO();
				allowwrite = true;
			}
			if (tabControl1.SelectedIndex == 1)
			{
				allowwrite = false;
				// The registers of the input values are not known, so only the ranges are read.
				ReadAIRange();
				allowwrite = true;
			}
			if (tabControl1.SelectedIndex == 2)
			{
				allowwrite = false;
				ReadAIRange();
				allowwrite = true;
			}
		}
		
		/// <summary>
		/// Only page 0 reads anything, through ReadLatchDI, which recolours the BtLDI buttons;
		/// ReadLatchDIset is not called from here.
		/// </summary>
		private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (tabControl2.SelectedIndex == 0)
			{
				allowwrite = false;
				ReadLatchDI();
				allowwrite = true;
			}
			else if (tabControl2.SelectedIndex == 1)
			{
				allowwrite = false;
				// The registers of the start action are not known; nothing is read.
				allowwrite = true;
			}
			else if (tabControl2.SelectedIndex == 2)
			{
				allowwrite = false;
				// The registers of the offline action are not known; nothing is read.
				allowwrite = true;
			}
		}
		
		/// <summary>
		/// Maps the chosen text to range code 1, 3 or 5, stores it in RangeAI1, passes it with mask
		/// 15 (bits 0 to 3) and address 6 to SetMaskValue, and sets the unit label. Text that
		/// matches none of the three strings changes nothing. The heslo test here repeats the one
		/// inside message1 and message2, so dialogs appear under the same rule as for the other
		/// channels.
		/// </summary>
		private void CbAIRange1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (allowwrite)
			{
				if (CbAIRange1.Text == "Pt1000/3850")
				{
					if (Galsavel.FormMain.heslo == 1)
					{
					}
					else
					{
						this.message1();
					}
					RangeAI1 = 1;
					// heslo == 1 skips only the dialog, not the write.
					SetMaskValue(15L, 1, 6);
					LbAIUnit1.Text = "°C";
				}
				else if (CbAIRange1.Text == "0-1600Ohm")
				{
					if (Galsavel.FormMain.heslo == 1)
					{
					}
					else
					{
						this.message2();
					}
					RangeAI1 = 3;
					SetMaskValue(15L, 3, 6);
					LbAIUnit1.Text = "Ohm";
				}
				else if (CbAIRange1.Text == "0-5000Ohm")
				{
					if (Galsavel.FormMain.heslo == 1)
					{
					}
					else
					{
						this.message2();
					}
					RangeAI1 = 5;
					SetMaskValue(15L, 5, 6);
					LbAIUnit1.Text = "Ohm";
				}
			}
		}
		
		/// <summary>
		/// Channel 2 uses mask 240, bits 4 to 7; each value is the code shifted left by 4, so 1
		/// becomes 16, 3 becomes 48 and 5 becomes 80.
		/// </summary>
		private void CbAIRange2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (allowwrite)
			{
				if (CbAIRange2.Text == "Pt1000/3850")
				{
					this.message1();
					RangeAI2 = 1;
					SetMaskValue(240L, 16, 6);
					LbAIUnit2.Text = "°C";
				}
				else if (CbAIRange2.Text == "0-1600Ohm")
				{
					this.message2();
					RangeAI2 = 3;
					SetMaskValue(240L, 48, 6);
					LbAIUnit2.Text = "Ohm";
				}
				else if (CbAIRange2.Text == "0-5000Ohm")
				{
					this.message2();
					RangeAI2 = 5;
					SetMaskValue(240L, 80, 6);
					LbAIUnit2.Text = "Ohm";
				}
			}
		}
		
		/// <summary>
		/// Channel 3 uses mask 3840, bits 8 to 11: code 1 becomes 256, 3 becomes 768 and 5 becomes
		/// 1280.
		/// </summary>
		private void CbAIRange3_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (allowwrite)
			{
				if (CbAIRange3.Text == "Pt1000/3850")
				{
					this.message1();
					RangeAI3 = 1;
					SetMaskValue(3840L, 256, 6);
					LbAIUnit3.Text = "°C";
				}
				else if (CbAIRange3.Text == "0-1600Ohm")
				{
					this.message2();
					RangeAI3 = 3;
					SetMaskValue(3840L, 768, 6);
					LbAIUnit3.Text = "Ohm";
				}
				else if (CbAIRange3.Text == "0-5000Ohm")
				{
					this.message2();
					RangeAI3 = 5;
					SetMaskValue(3840L, 1280, 6);
					LbAIUnit3.Text = "Ohm";
				}
			}
		}
		
		/// <summary>
		/// Channel 4 uses mask 61440, bits 12 to 15: code 1 becomes 4096, 3 becomes 12288 and 5
		/// becomes 20480. The four masks do not overlap, so each channel has its own nibble of the
		/// value for address 6.
		/// </summary>
		private void CbAIRange4_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (allowwrite)
			{
				if (CbAIRange4.Text == "Pt1000/3850")
				{
					this.message1();
					RangeAI4 = 1;
					SetMaskValue(61440L, 4096, 6);
					LbAIUnit4.Text = "°C";
				}
				else if (CbAIRange4.Text == "0-1600Ohm")
				{
					this.message2();
					RangeAI4 = 3;
					SetMaskValue(61440L, 12288, 6);
					LbAIUnit4.Text = "Ohm";
				}
				else if (CbAIRange4.Text == "0-5000Ohm")
				{
					this.message2();
					RangeAI4 = 5;
					SetMaskValue(61440L, 20480, 6);
					LbAIUnit4.Text = "Ohm";
				}
			}
		}
	}
}
