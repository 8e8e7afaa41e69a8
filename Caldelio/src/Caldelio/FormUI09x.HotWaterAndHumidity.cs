/*
 * Handles the numeric text boxes and the unit combo box for outside and hot-water temperatures,
 * the heating curve, humidity and decimal places. Each Enter handler copies the box text into the
 * shared field lastvalue. The KeyDown handlers (on Return only) and the Leave handlers then parse
 * the text, check its range and convert it to a long. They pass that long to SetValue with a
 * target such as setdhwtemp while holding the form's monitor. A write updates lastvalue. A
 * rejected value or any exception shows a modal message and puts lastvalue back into the box.
 */
using System;
using System.Windows.Forms ;
using EuropeCrc32 = System.IO.Ports;
using System.IO.Ports;


namespace Caldelio
{
	/// <summary>
	/// Summary description for FormUI09x.
	/// </summary>
	public partial class FormUI09x : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs when the outside-temperature maximum box loses focus, with no key test. It
		/// validates the text and, if valid, writes it to maxoutsidetemp in hundredths. Otherwise
		/// it restores the box from lastvalue.
		/// </summary>
		private void Tb_Temperature_SetOutsideTemp_Max_Leave(object sender, System.EventArgs e)
		{
			try 
			{
				// The XOR is true only when the first test holds and the second fails, so accepted
				// values are at least -199.99 and at most 199.99. For example, 150 gives
				// true^false and is written, while -250 gives true^true and 250 gives false^false,
				// and both are rejected.
				if( (Convert.ToDouble(Tb_Temperature_SetOutsideTemp_Max.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetOutsideTemp_Max.Text) < -199.99) )
				{
					// Takes the form instance's monitor so that the write and the lastvalue update
					// are serialized with any other code that locks on the same form.
					System.Threading.Monitor.Enter( this ) ;
					// The finally releases the monitor even when the conversion or SetValue
					// throws, before the outer catch shows its message.
					try
					{
					long lv ;
					// Scales to hundredths with Convert.ToInt64, which rounds instead of
					// truncating. For example, 0.29 * 100 is 28.999999999999996 in double and
					// becomes 29 rather than 28, and 21.5 becomes 2150.
					lv = Convert.ToInt64( Convert.ToDouble(Tb_Temperature_SetOutsideTemp_Max.Text)*100 ) ;
					SetValue( lv, maxoutsidetemp ) ;
					// Records the accepted text, so a later rejected entry in this box falls back
					// to the newest value that was written rather than the one seen on Enter.
					lastvalue = Tb_Temperature_SetOutsideTemp_Max.Text ;
					}
					finally
					{
					System.Threading.Monitor.Exit( this ) ;
					}
				}
				else
				{
					string strText1="Only number (-199,99 -> +199,99)" ;
					string strText2="Only number (-199,99 -> +199,99)" ;
					MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
					DialogResult dgrDialogResult ;
					// MessageBox.Show is modal, so the rejected text stays visible until the user
					// closes the dialog. Only then is the box reset. The second string is the
					// dialog caption.
					dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
					Tb_Temperature_SetOutsideTemp_Max.Text=lastvalue ;
				}
			}
			catch (Exception errorMessage)
			{
				string strText1="Only number (-199,99 -> +199,99)" ;
				string strText2="Only number (-199,99 -> +199,99)" ;
				MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
				DialogResult dgrDialogResult ;
				dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
				Tb_Temperature_SetOutsideTemp_Max.Text=lastvalue ;
			}
		}

		/// <summary>
		/// Saves the hot-water setpoint text on focus, so a rejected entry can be undone. lastvalue
		/// is shared by every box, so it holds the text of whichever box was entered last.
		/// </summary>
		private void Tb_Temperature_SetDHWTemp_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_Temperature_SetDHWTemp.Text ;		
		}

		/// <summary>
		/// Validates and writes the hot-water setpoint when Return is pressed. Any other key does
		/// nothing, even when the text is not a number, because the check sits inside the key test.
		/// </summary>
		private void Tb_Temperature_SetDHWTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try 
			{
				if( e.KeyCode == Keys.Return )
				{
					// Uses the same XOR range test as the outside-temperature handler, so -199.99
					// to 199.99 inclusive is accepted.
					if( (Convert.ToDouble(Tb_Temperature_SetDHWTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDHWTemp.Text) < -199.99) )
					{
						System.Threading.Monitor.Enter( this ) ;
						long lv ;
						// Converts to hundredths with rounding. For example, 55.5 gives 5550,
						// which goes to setdhwtemp.
						lv = Convert.ToInt64( Convert.ToDouble(Tb_Temperature_SetDHWTemp.Text)*100 ) ;
						SetValue( lv, setdhwtemp ) ;
						lastvalue = Tb_Temperature_SetDHWTemp.Text ;
						System.Threading.Monitor.Exit( this ) ;
					}
					else
					{
						string strText1="Only number (-199,99 -> +199,99)" ;
						string strText2="Only number (-199,99 -> +199,99)" ;
						MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
						DialogResult dgrDialogResult ;
						dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
						Tb_Temperature_SetDHWTemp.Text=lastvalue ;
					}
				}
			}
			catch (Exception errorMessage)
			{
				// Parse failures, such as an empty box or letters, reset the box to lastvalue
				// after the message is closed.
				string strText1="Only number (-199,99 -> +199,99)" ;
				string strText2="Only number (-199,99 -> +199,99)" ;
				MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
				DialogResult dgrDialogResult ;
				dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
				Tb_Temperature_SetDHWTemp.Text=lastvalue ;
			}
		}

		/// <summary>
		/// Repeats the Return-key validation and write for the hot-water setpoint whenever the box
		/// loses focus. A value already sent with Return is therefore sent again on leaving.
		/// </summary>
		private void Tb_Temperature_SetDHWTemp_Leave(object sender, System.EventArgs e)
		{
			try 
			{
				if( (Convert.ToDouble(Tb_Temperature_SetDHWTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDHWTemp.Text) < -199.99) )
				{
					System.Threading.Monitor.Enter( this ) ;
					long lv ;
					lv = Convert.ToInt64( Convert.ToDouble(Tb_Temperature_SetDHWTemp.Text)*100 ) ;
					SetValue( lv, setdhwtemp ) ;
					lastvalue = Tb_Temperature_SetDHWTemp.Text ;
					System.Threading.Monitor.Exit( this ) ;
				}
				else
				{
					string strText1="Only number (-199,99 -> +199,99)" ;
					string strText2="Only number (-199,99 -> +199,99)" ;
					MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
					DialogResult dgrDialogResult ;
					dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
					Tb_Temperature_SetDHWTemp.Text=lastvalue ;
				}
			}
			catch (Exception errorMessage)
			{
				string strText1="Only number (-199,99 -> +199,99)" ;
				string strText2="Only number (-199,99 -> +199,99)" ;
				MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
				DialogResult dgrDialogResult ;
				dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
				Tb_Temperature_SetDHWTemp.Text=lastvalue ;
			}
		}

		/// <summary>
		/// Saves the hot-water minimum text on focus for restoring after a rejected entry.
		/// </summary>
		private void Tb_Temperature_SetDHWTemp_Min_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_Temperature_SetDHWTemp_Min.Text ;		
		}

		/// <summary>
		/// Validates and writes the DHW minimum to mindhwtemp on Return, using the -199.99 to 199.99
		/// range in hundredths.
		/// </summary>
		private void Tb_Temperature_SetDHWTemp_Min_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try 
			{
				if( e.KeyCode == Keys.Return )
				{
					if( (Convert.ToDouble(Tb_Temperature_SetDHWTemp_Min.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDHWTemp_Min.Text) < -199.99) )
					{
						System.Threading.Monitor.Enter( this ) ;
						long lv ;
						// Negative values scale the same way. For example, -12.5 gives -1250,
						// which goes to mindhwtemp.
						lv = Convert.ToInt64( Convert.ToDouble(Tb_Temperature_SetDHWTemp_Min.Text)*100 ) ;
						SetValue( lv, mindhwtemp ) ;
						lastvalue = Tb_Temperature_SetDHWTemp_Min.Text ;
						System.Threading.Monitor.Exit( this ) ;
					}
					else
					{
						string strText1="Only number (-199,99 -> +199,99)" ;
						string strText2="Only number (-199,99 -> +199,99)" ;
						MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
						DialogResult dgrDialogResult ;
						dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
						Tb_Temperature_SetDHWTemp_Min.Text=lastvalue ;
					}
				}
			}
			catch (Exception errorMessage)
			{
				string strText1="Only number (-199,99 -> +199,99)" ;
				string strText2="Only number (-199,99 -> +199,99)" ;
				MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
				DialogResult dgrDialogResult ;
				dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
				Tb_Temperature_SetDHWTemp_Min.Text=lastvalue ;
			}
		}

		/// <summary>
		/// Runs the hot-water minimum check on losing focus. The range and the hundredths
		/// conversion match the KeyDown handler, and the target is mindhwtemp.
		/// </summary>
		private void Tb_Temperature_SetDHWTemp_Min_Leave(object sender, System.EventArgs e)
		{
			try 
			{
				if( (Convert.ToDouble(Tb_Temperature_SetDHWTemp_Min.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDHWTemp_Min.Text) < -199.99) )
				{
					System.Threading.Monitor.Enter( this ) ;
					long lv ;
					lv = Convert.ToInt64( Convert.ToDouble(Tb_Temperature_SetDHWTemp_Min.Text)*100 ) ;
					SetValue( lv, mindhwtemp ) ;
					lastvalue = Tb_Temperature_SetDHWTemp_Min.Text ;
					System.Threading.Monitor.Exit( this ) ;
				}
				else
				{
					string strText1="Only number (-199,99 -> +199,99)" ;
					string strText2="Only number (-199,99 -> +199,99)" ;
					MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
					DialogResult dgrDialogResult ;
					dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
					Tb_Temperature_SetDHWTemp_Min.Text=lastvalue ;
				}
			}
			catch (Exception errorMessage)
			{
				string strText1="Only number (-199,99 -> +199,99)" ;
				string strText2="Only number (-199,99 -> +199,99)" ;
				MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
				DialogResult dgrDialogResult ;
				dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
				Tb_Temperature_SetDHWTemp_Min.Text=lastvalue ;
			}
		}

		/// <summary>
		/// Saves the hot-water maximum text on focus for restoring after a rejected entry.
		/// </summary>
		private void Tb_Temperature_SetDHWTemp_Max_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_Temperature_SetDHWTemp_Max.Text ;		
		}

		/// <summary>
		/// On Return, validates the hot-water maximum against -199.99 to 199.99 and writes it to
		/// maxdhwtemp in hundredths. For example, 65 gives 6500.
		/// </summary>
		private void Tb_Temperature_SetDHWTemp_Max_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try 
			{
				if( e.KeyCode == Keys.Return )
				{
					if( (Convert.ToDouble(Tb_Temperature_SetDHWTemp_Max.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDHWTemp_Max.Text) < -199.99) )
					{
						System.Threading.Monitor.Enter( this ) ;
						long lv ;
						lv = Convert.ToInt64( Convert.ToDouble(Tb_Temperature_SetDHWTemp_Max.Text)*100 ) ;
						SetValue( lv, maxdhwtemp ) ;
						lastvalue = Tb_Temperature_SetDHWTemp_Max.Text ;
						System.Threading.Monitor.Exit( this ) ;
					}
					else
					{
						string strText1="Only number (-199,99 -> +199,99)" ;
						string strText2="Only number (-199,99 -> +199,99)" ;
						MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
						DialogResult dgrDialogResult ;
						dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
						Tb_Temperature_SetDHWTemp_Max.Text=lastvalue ;
					}
				}
			}
			catch (Exception errorMessage)
			{
				string strText1="Only number (-199,99 -> +199,99)" ;
				string strText2="Only number (-199,99 -> +199,99)" ;
				MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
				DialogResult dgrDialogResult ;
				dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
				Tb_Temperature_SetDHWTemp_Max.Text=lastvalue ;
			}
		}

		/// <summary>
		/// Repeats the hot-water maximum check and write on losing focus. Invalid or unparsable
		/// text is replaced by lastvalue.
		/// </summary>
		private void Tb_Temperature_SetDHWTemp_Max_Leave(object sender, System.EventArgs e)
		{
			try 
			{
				if( (Convert.ToDouble(Tb_Temperature_SetDHWTemp_Max.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDHWTemp_Max.Text) < -199.99) )
				{
					System.Threading.Monitor.Enter( this ) ;
					long lv ;
					lv = Convert.ToInt64( Convert.ToDouble(Tb_Temperature_SetDHWTemp_Max.Text)*100 ) ;
					SetValue( lv, maxdhwtemp ) ;
					lastvalue = Tb_Temperature_SetDHWTemp_Max.Text ;
					System.Threading.Monitor.Exit( this ) ;
				}
				else
				{
					string strText1="Only number (-199,99 -> +199,99)" ;
					string strText2="Only number (-199,99 -> +199,99)" ;
					MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
					DialogResult dgrDialogResult ;
					dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
					Tb_Temperature_SetDHWTemp_Max.Text=lastvalue ;
				}
			}
			catch (Exception errorMessage)
			{
				string strText1="Only number (-199,99 -> +199,99)" ;
				string strText2="Only number (-199,99 -> +199,99)" ;
				MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
				DialogResult dgrDialogResult ;
				dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
				Tb_Temperature_SetDHWTemp_Max.Text=lastvalue ;
			}
		}

		/// <summary>
		/// Saves the heating curve text on focus for restoring after a rejected entry.
		/// </summary>
		private void Tb_Temperature_SetHeatingCurve_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_Temperature_SetHeatingCurve.Text ;		
		}

		/// <summary>
		/// On Return, validates the heating curve and writes it to setheatingcurve as a whole
		/// number rather than in hundredths.
		/// </summary>
		private void Tb_Temperature_SetHeatingCurve_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if( e.KeyCode == Keys.Return )
				{
					// Same XOR form as the temperature checks: accepted values are at least 1 and at
					// most 4. So 0 and 4.5 are rejected and 2 is accepted.
					if( (Convert.ToDouble(Tb_Temperature_SetHeatingCurve.Text) <= 4) ^ (Convert.ToDouble(Tb_Temperature_SetHeatingCurve.Text) < 1) )
					{
						System.Threading.Monitor.Enter( this ) ;
						long lv ;
						// No scaling here. Convert.ToInt64 rounds half to even, so 2.5 becomes 2,
						// 3.5 becomes 4 and 1.2 becomes 1. Fractional entries that pass the 1 to 4
						// check are sent rounded.
						lv = Convert.ToInt64( Convert.ToDouble(Tb_Temperature_SetHeatingCurve.Text) );
						SetValue( lv, setheatingcurve ) ;
						lastvalue = Tb_Temperature_SetHeatingCurve.Text ;
						System.Threading.Monitor.Exit( this ) ;
					}
					else
					{
						string strText1="Only number (1 -> 4)" ;
						string strText2="Only number (1 -> 4)" ;
						MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
						DialogResult dgrDialogResult ;
						dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
						Tb_Temperature_SetHeatingCurve.Text=lastvalue ;
					}
				}
			}
			catch (Exception errorMessage)
			{
				// A non-numeric or empty heating curve entry shows the 1 to 4 message and restores
				// lastvalue.
				string strText1="Only number (1 -> 4)" ;
				string strText2="Only number (1 -> 4)" ;
				MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
				DialogResult dgrDialogResult ;
				dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
				Tb_Temperature_SetHeatingCurve.Text=lastvalue ;
			}
		}

		/// <summary>
		/// Repeats the heating curve check and write on losing focus. The accepted range is the
		/// same: at least 1 and at most 4.
		/// </summary>
		private void Tb_Temperature_SetHeatingCurve_Leave(object sender, System.EventArgs e)
		{
			try 
			{
				if( (Convert.ToDouble(Tb_Temperature_SetHeatingCurve.Text) <= 4) ^ (Convert.ToDouble(Tb_Temperature_SetHeatingCurve.Text) < 1) )
				{
					System.Threading.Monitor.Enter( this ) ;
					long lv ;
					// Rounds the same way as the KeyDown handler, for example 3.6 becomes 4.
					lv = Convert.ToInt64( Convert.ToDouble(Tb_Temperature_SetHeatingCurve.Text) );
					SetValue( lv, setheatingcurve ) ;
					lastvalue = Tb_Temperature_SetHeatingCurve.Text ;
					System.Threading.Monitor.Exit( this ) ;
				}
				else
				{
					string strText1="Only number (1 -> 4)" ;
					string strText2="Only number (1 -> 4)" ;
					MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
					DialogResult dgrDialogResult ;
					dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
					Tb_Temperature_SetHeatingCurve.Text=lastvalue ;
				}
			}
			catch (Exception errorMessage)
			{
				string strText1="Only number (1 -> 4)" ;
				string strText2="Only number (1 -> 4)" ;
				MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
				DialogResult dgrDialogResult ;
				dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
				Tb_Temperature_SetHeatingCurve.Text=lastvalue ;
			}
		}

		/// <summary>
		/// Switches the unit text of thirteen labels when the combo box selection changes. Only an
		/// exact match of "°F" or "°C" has an effect; any other text leaves the labels as they are.
		/// No value in any box is converted here; only the unit labels change.
		/// </summary>
		private void Cb_Temperature_OperationMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// All thirteen labels get the Fahrenheit sign together, so the units stay consistent
			// across the page.
			if( Cb_Temperature_OperationMode.Text == "°F" )
			{
				label22.Text="°F";
				label23.Text="°F";
				label27.Text="°F";
				label36.Text="°F";
				label37.Text="°F";
				label47.Text="°F";
				label51.Text="°F";
				label28.Text="°F";
				label40.Text="°F";
				label41.Text="°F";
				label29.Text="°F";
				label44.Text="°F";
				label45.Text="°F";
			}
			// The same thirteen labels are reset to the Celsius sign.
			if( Cb_Temperature_OperationMode.Text == "°C" )
			{	
				label22.Text="°C";
				label23.Text="°C";
				label27.Text="°C";
				label36.Text="°C";
				label37.Text="°C";
				label47.Text="°C";
				label51.Text="°C";
				label28.Text="°C";
				label40.Text="°C";
				label41.Text="°C";
				label29.Text="°C";
				label44.Text="°C";
				label45.Text="°C";
			}
		}

		/// <summary>
		/// Saves the humidity setpoint text on focus for restoring after a rejected entry.
		/// </summary>
		private void Tb_Humidity_SetRH_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_Humidity_SetRH.Text ;
		}

		/// <summary>
		/// On Return, validates the humidity setpoint and writes it to setrh in hundredths.
		/// </summary>
		private void Tb_Humidity_SetRH_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try 
			{
				if( e.KeyCode == Keys.Return )
				{
					// The XOR accepts values at most 100 and greater than -0.01. For example, 100
					// gives true^false and is accepted, 100.5 gives false^false, and -0.01 gives
					// true^true, so both are rejected. A value such as -0.005 still passes.
					if( (Convert.ToDouble(Tb_Humidity_SetRH.Text) <= 100) ^ (Convert.ToDouble(Tb_Humidity_SetRH.Text) <= -0.01) )
					{
						System.Threading.Monitor.Enter( this ) ;
						long lv ;
						// Scales to hundredths with rounding. For example, 45.5 gives 4550. The
						// accepted -0.005 gives -0.5, which rounds half to even to 0.
						lv = Convert.ToInt64( Convert.ToDouble(Tb_Humidity_SetRH.Text)*100 ) ;
						SetValue( lv, setrh ) ;
						lastvalue = Tb_Humidity_SetRH.Text ;
						System.Threading.Monitor.Exit( this ) ;
					}
					else
					{
						string strText1="Only number (0 -> 100)" ;
						string strText2="Only number (0 -> 100)" ;
						MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
						DialogResult dgrDialogResult ;
						dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
						Tb_Humidity_SetRH.Text=lastvalue ;
					}
				}
			}
			catch (Exception errorMessage)
			{
				string strText1="Only number (0 -> 100)" ;
				string strText2="Only number (0 -> 100)" ;
				MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
				DialogResult dgrDialogResult ;
				dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
				Tb_Humidity_SetRH.Text=lastvalue ;
			}
		}

		/// <summary>
		/// Repeats the humidity setpoint check and write on losing focus.
		/// </summary>
		private void Tb_Humidity_SetRH_Leave(object sender, System.EventArgs e)
		{
			try 
			{
				if( (Convert.ToDouble(Tb_Humidity_SetRH.Text) <= 100) ^ (Convert.ToDouble(Tb_Humidity_SetRH.Text) <= -0.01) )
				{
					System.Threading.Monitor.Enter( this ) ;
					long lv ;
					lv = Convert.ToInt64( Convert.ToDouble(Tb_Humidity_SetRH.Text)*100 ) ;
					SetValue( lv, setrh ) ;
					lastvalue = Tb_Humidity_SetRH.Text ;
					System.Threading.Monitor.Exit( this ) ;
				}
				else
				{
					string strText1="Only number (0 -> 100)" ;
					string strText2="Only number (0 -> 100)" ;
					MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
					DialogResult dgrDialogResult ;
					dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
					Tb_Humidity_SetRH.Text=lastvalue ;
				}
			}
			catch (Exception errorMessage)
			{
				string strText1="Only number (0 -> 100)" ;
				string strText2="Only number (0 -> 100)" ;
				MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
				DialogResult dgrDialogResult ;
				dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
				Tb_Humidity_SetRH.Text=lastvalue ;
			}
		}

		/// <summary>
		/// Saves the minimum humidity text on focus for restoring after a rejected entry.
		/// </summary>
		private void Tb_Humidity_MinRH_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_Humidity_MinRH.Text ;
		}

		/// <summary>
		/// On Return, validates the minimum humidity with the same range as the setpoint and writes
		/// it to minrh in hundredths. For example, 30 gives 3000.
		/// </summary>
		private void Tb_Humidity_MinRH_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try 
			{
				if( e.KeyCode == Keys.Return )
				{
					if( (Convert.ToDouble(Tb_Humidity_MinRH.Text) <= 100) ^ (Convert.ToDouble(Tb_Humidity_MinRH.Text) <= -0.01) )
					{
						System.Threading.Monitor.Enter( this ) ;
						long lv ;
						lv = Convert.ToInt64( Convert.ToDouble(Tb_Humidity_MinRH.Text)*100 ) ;
						SetValue( lv, minrh ) ;
						lastvalue = Tb_Humidity_MinRH.Text ;
						System.Threading.Monitor.Exit( this ) ;
					}
					else
					{
						string strText1="Only number (0 -> 100)" ;
						string strText2="Only number (0 -> 100)" ;
						MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
						DialogResult dgrDialogResult ;
						dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
						Tb_Humidity_MinRH.Text=lastvalue ;
					}
				}
			}
			catch (Exception errorMessage)
			{
				string strText1="Only number (0 -> 100)" ;
				string strText2="Only number (0 -> 100)" ;
				MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
				DialogResult dgrDialogResult ;
				dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
				Tb_Humidity_MinRH.Text=lastvalue ;
			}
		}

		/// <summary>
		/// Repeats the minimum humidity check and write to minrh on losing focus.
		/// </summary>
		private void Tb_Humidity_MinRH_Leave(object sender, System.EventArgs e)
		{
			try 
			{
				if( (Convert.ToDouble(Tb_Humidity_MinRH.Text) <= 100) ^ (Convert.ToDouble(Tb_Humidity_MinRH.Text) <= -0.01) )
				{
					System.Threading.Monitor.Enter( this ) ;
					long lv ;
					lv = Convert.ToInt64( Convert.ToDouble(Tb_Humidity_MinRH.Text)*100 ) ;
					SetValue( lv, minrh ) ;
					lastvalue = Tb_Humidity_MinRH.Text ;
					System.Threading.Monitor.Exit( this ) ;
				}
				else
				{
					string strText1="Only number (0 -> 100)" ;
					string strText2="Only number (0 -> 100)" ;
					MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
					DialogResult dgrDialogResult ;
					dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
					Tb_Humidity_MinRH.Text=lastvalue ;
				}
			}
			catch (Exception errorMessage)
			{
				string strText1="Only number (0 -> 100)" ;
				string strText2="Only number (0 -> 100)" ;
				MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
				DialogResult dgrDialogResult ;
				dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
				Tb_Humidity_MinRH.Text=lastvalue ;
			}
		}

		/// <summary>
		/// Saves the maximum humidity text on focus for restoring after a rejected entry.
		/// </summary>
		private void Tb_Humidity_MaxRH_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_Humidity_MaxRH.Text ;
		}
		/// <summary>
		/// On Return, validates the maximum humidity and writes it to maxrh in hundredths. For
		/// example, 80.25 gives 8025.
		/// </summary>
		private void Tb_Humidity_MaxRH_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try 
			{
				if( e.KeyCode == Keys.Return )
				{
					if( (Convert.ToDouble(Tb_Humidity_MaxRH.Text) <= 100) ^ (Convert.ToDouble(Tb_Humidity_MaxRH.Text) <= -0.01) )
					{
						System.Threading.Monitor.Enter( this ) ;
						long lv ;
						lv = Convert.ToInt64( Convert.ToDouble(Tb_Humidity_MaxRH.Text)*100 ) ;
						SetValue( lv, maxrh ) ;
						lastvalue = Tb_Humidity_MaxRH.Text ;
						System.Threading.Monitor.Exit( this ) ;
					}
					else
					{
						string strText1="Only number (0 -> 100)" ;
						string strText2="Only number (0 -> 100)" ;
						MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
						DialogResult dgrDialogResult ;
						dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
						Tb_Humidity_MaxRH.Text=lastvalue ;
					}
				}
			}
			catch (Exception errorMessage)
			{
				string strText1="Only number (0 -> 100)" ;
				string strText2="Only number (0 -> 100)" ;
				MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
				DialogResult dgrDialogResult ;
				dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
				Tb_Humidity_MaxRH.Text=lastvalue ;
			}
		}

		/// <summary>
		/// Repeats the maximum humidity check and write to maxrh on losing focus.
		/// </summary>
		private void Tb_Humidity_MaxRH_Leave(object sender, System.EventArgs e)
		{
			try 
			{
				if( (Convert.ToDouble(Tb_Humidity_MaxRH.Text) <= 100) ^ (Convert.ToDouble(Tb_Humidity_MaxRH.Text) <= -0.01) )
				{
					System.Threading.Monitor.Enter( this ) ;
					long lv ;
					lv = Convert.ToInt64( Convert.ToDouble(Tb_Humidity_MaxRH.Text)*100 ) ;
					SetValue( lv, maxrh ) ;
					lastvalue = Tb_Humidity_MaxRH.Text ;
					System.Threading.Monitor.Exit( this ) ;
				}
				else
				{
					string strText1="Only number (0 -> 100)" ;
					string strText2="Only number (0 -> 100)" ;
					MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
					DialogResult dgrDialogResult ;
					dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
					Tb_Humidity_MaxRH.Text=lastvalue ;
				}
			}
			catch (Exception errorMessage)
			{
				string strText1="Only number (0 -> 100)" ;
				string strText2="Only number (0 -> 100)" ;
				MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
				DialogResult dgrDialogResult ;
				dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
				Tb_Humidity_MaxRH.Text=lastvalue ;
			}
		}

		/// <summary>
		/// Saves the humidity correction text on focus for restoring after a rejected entry.
		/// </summary>
		private void Tb_Humidity_CorrRH_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_Humidity_CorrRH.Text ;
		}

		/// <summary>
		/// On Return, validates the humidity correction with the 0 to 100 check and writes it to
		/// corrh in hundredths. A negative correction below -0.005 is rejected by this test.
		/// </summary>
		private void Tb_Humidity_CorrRH_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try 
			{
				if( e.KeyCode == Keys.Return )
				{
					if( (Convert.ToDouble(Tb_Humidity_CorrRH.Text) <= 100) ^ (Convert.ToDouble(Tb_Humidity_CorrRH.Text) <= -0.01) )
					{
						System.Threading.Monitor.Enter( this ) ;
						long lv ;
						lv = Convert.ToInt64( Convert.ToDouble(Tb_Humidity_CorrRH.Text)*100 ) ;
						SetValue( lv, corrh ) ;
						lastvalue = Tb_Humidity_CorrRH.Text ;
						System.Threading.Monitor.Exit( this ) ;
					}
					else
					{
						string strText1="Only number (0 -> 100)" ;
						string strText2="Only number (0 -> 100)" ;
						MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
						DialogResult dgrDialogResult ;
						dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
						Tb_Humidity_CorrRH.Text=lastvalue ;
					}
				}
			}
			catch (Exception errorMessage)
			{
				string strText1="Only number (0 -> 100)" ;
				string strText2="Only number (0 -> 100)" ;
				MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
				DialogResult dgrDialogResult ;
				dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
				Tb_Humidity_CorrRH.Text=lastvalue ;
			}
		}

		/// <summary>
		/// Repeats the humidity correction check and write to corrh on losing focus.
		/// </summary>
		private void Tb_Humidity_CorrRH_Leave(object sender, System.EventArgs e)
		{
			try 
			{
				if( (Convert.ToDouble(Tb_Humidity_CorrRH.Text) <= 100) ^ (Convert.ToDouble(Tb_Humidity_CorrRH.Text) <= -0.01) )
				{
					System.Threading.Monitor.Enter( this ) ;
					long lv ;
					lv = Convert.ToInt64( Convert.ToDouble(Tb_Humidity_CorrRH.Text)*100 ) ;
					SetValue( lv, corrh ) ;
					lastvalue = Tb_Humidity_CorrRH.Text ;
					System.Threading.Monitor.Exit( this ) ;
				}
				else
				{
					string strText1="Only number (0 -> 100)" ;
					string strText2="Only number (0 -> 100)" ;
					MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
					DialogResult dgrDialogResult ;
					dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
					Tb_Humidity_CorrRH.Text=lastvalue ;
				}
			}
			catch (Exception errorMessage)
			{
				string strText1="Only number (0 -> 100)" ;
				string strText2="Only number (0 -> 100)" ;
				MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
				DialogResult dgrDialogResult ;
				dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
				Tb_Humidity_CorrRH.Text=lastvalue ;
			}
		}

		/// <summary>
		/// Saves the decimal-places text on focus for restoring after a rejected entry.
		/// </summary>
		private void Tb_Humidity_DecShowPlace_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_Humidity_DecShowPlace.Text ;
		}

		/// <summary>
		/// On Return, combines this box with the value in Tb_Humidity_DecSetPlaces into one packed
		/// value and writes it to decplaces2.
		/// </summary>
		private void Tb_Humidity_DecShowPlace_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try 
			{
				if( e.KeyCode == Keys.Return )
				{
					// Any value from 0 up to 2 passes this test.
					if( (Convert.ToDouble(Tb_Humidity_DecShowPlace.Text) <= 2) && (Convert.ToDouble(Tb_Humidity_DecShowPlace.Text) >= 0) )
					{
						System.Threading.Monitor.Enter( this ) ;
						try
						{
						short sInp ;
						short sOut ;
						long lv ;
						// Rounds the accepted 0 to 2 entry half to even, so 0.5 becomes 0, 1.5
						// becomes 2 and 1.4 becomes 1.
						sInp=(short)Convert.ToInt64(Convert.ToDouble(Tb_Humidity_DecShowPlace.Text));
						// The other box's text is parsed here without a range check of its own. If
						// it is empty or not a number, the exception goes to the catch. The catch
						// shows the 0 to 2 message and resets this box, not the other one.
						sOut=(short)Convert.ToInt64(Convert.ToDouble(Tb_Humidity_DecSetPlaces.Text));
						// Puts the other box's count in the high byte and this box's count in the
						// low byte. For example, 2 and 1 give 512 + 1 = 513. A shifted value
						// outside the short range, such as 128 << 8 = 32768, makes Convert.ToInt16
						// throw and ends in the catch.
						lv = Convert.ToInt16(sOut<<8)+Convert.ToInt16(sInp);
						SetValue( lv, decplaces2 ) ;
						lastvalue = Tb_Humidity_DecShowPlace.Text ;
						}
						finally
						{
							// Releases the monitor before any exception reaches the outer catch.
							System.Threading.Monitor.Exit( this ) ;
						}
					}
					else
					{
						string strText1="Only number (0 -> 2)" ;
						string strText2="Only number (0 -> 2)" ;
						MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
						DialogResult dgrDialogResult ;
						dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
						Tb_Humidity_DecShowPlace.Text=lastvalue ;
					}
				}
			}
			catch (Exception errorMessage)
			{
				string strText1="Only number (0 -> 2)" ;
				string strText2="Only number (0 -> 2)" ;
				MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
				DialogResult dgrDialogResult ;
				dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
				Tb_Humidity_DecShowPlace.Text=lastvalue ;
			}
		}

		/// <summary>
		/// Repeats the decimal-places packing and write on losing focus. It uses the same 0 to 2
		/// check and reads the current text of Tb_Humidity_DecSetPlaces each time.
		/// </summary>
		private void Tb_Humidity_DecShowPlace_Leave(object sender, System.EventArgs e)
		{
			try 
			{
				if( Convert.ToDouble(Tb_Humidity_DecShowPlace.Text) <= 2 && Convert.ToDouble(Tb_Humidity_DecShowPlace.Text) >= 0)
				{
					System.Threading.Monitor.Enter( this ) ;
					try
					{
					short sInp ;
					short sOut ;
					long lv ;
					sInp=(short)Convert.ToInt64(Convert.ToDouble(Tb_Humidity_DecShowPlace.Text));
					sOut=(short)Convert.ToInt64(Convert.ToDouble(Tb_Humidity_DecSetPlaces.Text));
					lv = Convert.ToInt16(sOut<<8)+Convert.ToInt16(sInp);
					SetValue( lv, decplaces2 ) ;
					lastvalue = Tb_Humidity_DecShowPlace.Text ;
					}
					finally
					{
						System.Threading.Monitor.Exit( this ) ;
					}
				}
				else
				{
					string strText1="Only number (0 -> 2)" ;
					string strText2="Only number (0 -> 2)" ;
					MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
					DialogResult dgrDialogResult ;
					dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
					Tb_Humidity_DecShowPlace.Text=lastvalue ;
				}
			}
			catch (Exception errorMessage)
			{
				string strText1="Only number (0 -> 2)" ;
				string strText2="Only number (0 -> 2)" ;
				MessageBoxButtons bbDialog1 = MessageBoxButtons.OK ;
				DialogResult dgrDialogResult ;
				dgrDialogResult = MessageBox.Show( strText1, strText2, bbDialog1 ) ;
				Tb_Humidity_DecShowPlace.Text=lastvalue ;
			}

		}

		/// <summary>
		/// Saves the set-places text on focus, so lastvalue holds it while that box is being
		/// edited.
		/// </summary>
		private void Tb_Humidity_DecSetPlaces_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_Humidity_DecSetPlaces.Text ;
		}

	}
}
