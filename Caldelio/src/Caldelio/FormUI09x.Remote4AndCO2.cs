using System;
using System.Windows.Forms;
using System.Threading;


namespace Caldelio
{
	public partial class FormUI09x : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs when the value box loses focus. It parses the text, scales it by 100 to an integer
		/// and sends it to SetValue together with remote4. Any failure puts the last accepted text
		/// back in the box.
		/// </summary>
		private void Tb_Rem4_Value_Leave(object sender, System.EventArgs e)
		{
			try
			{
				// The XOR accepts a value only when it is at least -199.99 and at most 199.99, since
				// both tests are true below -199.99 and both false above 199.99.
				if ((Convert.ToDouble(Tb_Rem4_Value.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Rem4_Value.Text) < -199.99))
				{
					// Locks this form instance so the write cannot interleave with other code that
					// locks the same object. The finally block releases the lock even when
					// SetValue throws; that exception then reaches the outer catch and shows the
					// same message.
					Monitor.Enter(this);
					try
					{
					SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Rem4_Value.Text)*100), remote4);
					// Only written after SetValue returns, so a failed write leaves the earlier
					// text as the value to restore.
					lastvalue = Tb_Rem4_Value.Text;
					}
					finally
					{
						Monitor.Exit(this);
					}
				}
				else
				{
					string message = "Only number (-199,99 -> +199,99)";
					string caption = "Only number (-199,99 -> +199,99)";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
					// Displays the MessageBox.
					result = MessageBox.Show(message, caption, buttons);	
					// Reverts the box to whatever text lastvalue held, which is the text saved by
					// the most recent Enter handler or successful write of any box.
					Tb_Rem4_Value.Text = lastvalue;
				}

			}
			catch(Exception excep)
			{
				string message = "Only number (-199,99 -> +199,99)";
				string caption = "Only number (-199,99 -> +199,99)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				// Displays the MessageBox.
				result = MessageBox.Show(message, caption, buttons);	
				Tb_Rem4_Value.Text = lastvalue;
			}
		}

		/// <summary>
		/// Saves the step text on focus so a rejected entry can be put back.
		/// </summary>
		private void Tb_Rem4_Step_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_Rem4_Step.Text;
		}

		/// <summary>
		/// Applies the step as soon as Return is pressed. Every other key falls through with no
		/// effect.
		/// </summary>
		private void Tb_Rem4_Step_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{

				// The range test and the write sit inside this check, so typing other characters
				// never triggers parsing or a message box.
				if (e.KeyCode == Keys.Return)
				{

					// True only for 0 < x <= 2.55. At 0 or below, both comparisons are true and
					// the XOR is false. Above 2.55, both are false. So "0" is rejected and "2.55"
					// is accepted.
					if ((Convert.ToDouble(Tb_Rem4_Step.Text) <= 2.55) ^ (Convert.ToDouble(Tb_Rem4_Step.Text) <= 0))
					{
						Monitor.Enter(this);
						try
						{
						// Scales to hundredths and moves the result into the high byte. For
						// example, "1.5" gives 150, which shifted left by 8 is 38400 (0x9600), and
						// "2.55" gives 255, or 0xFF00. The upper bound keeps the result within the
						// byte that 0xff00 covers.
						shortvalue = (ushort) (Convert.ToInt64(Convert.ToDouble(Tb_Rem4_Step.Text)*100)<<8);
						// Passes 0xff00 with the shifted value and step4. The shifted value's low
						// byte is always zero.
						SetMaskValue(0xff00, shortvalue, step4);
						lastvalue = Tb_Rem4_Step.Text;
						}
						finally
						{
							Monitor.Exit(this);
						}
					}
					else
					{
						string message = "Only number (0 -> 2,55)";
						string caption = "Only number (0 -> 2,55)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						// Displays the MessageBox.
						result = MessageBox.Show(message, caption, buttons);	
						Tb_Rem4_Step.Text = lastvalue;
					}

				}
			}
			catch(Exception excep)
			{
				string message = "Only number (0 -> 2,55)";
				string caption = "Only number (0 -> 2,55)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				// Displays the MessageBox.
				result = MessageBox.Show(message, caption, buttons);	
				Tb_Rem4_Step.Text = lastvalue;
			}
		}

		/// <summary>
		/// Does the same range test and write as the Return path, so leaving the box commits the
		/// step even if Return was never pressed.
		/// </summary>
		private void Tb_Rem4_Step_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if ((Convert.ToDouble(Tb_Rem4_Step.Text) <= 2.55) ^ (Convert.ToDouble(Tb_Rem4_Step.Text) <= 0))
				{
					Monitor.Enter(this);
					try
					{
					// Same arithmetic as KeyDown, but held in a local Int64 before the ushort cast
					// instead of in the shortvalue field. For example, "0.125" gives 12.5, which
					// rounds to even as 12, and 12 shifted left by 8 is 3072.
					Int64 value64 = Convert.ToInt64(Convert.ToDouble(Tb_Rem4_Step.Text)*100)<<8;
					SetMaskValue(0xff00, (ushort) value64, step4);
						lastvalue = Tb_Rem4_Step.Text;
					}
					finally
					{
						Monitor.Exit(this);
					}
				}
				else
				{
					string message = "Only number (0 -> 2,55)";
					string caption = "Only number (0 -> 2,55)";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
					// Displays the MessageBox.
					result = MessageBox.Show(message, caption, buttons);	
					Tb_Rem4_Step.Text = lastvalue;
				}

			}
			catch(Exception excep)
			{
				string message = "Only number (0 -> 2,55)";
				string caption = "Only number (0 -> 2,55)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				// Displays the MessageBox.
				result = MessageBox.Show(message, caption, buttons);	
				Tb_Rem4_Step.Text = lastvalue;
			}
		}

		/// <summary>
		/// Records the Min text in lastvalue on focus. The Min handlers below never write lastvalue
		/// back into the box.
		/// </summary>
		private void Tb_Rem4_Min_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_Rem4_Min.Text;
		}

		/// <summary>
		/// On Return, writes the Min value with the same ±199.99 test and ×100 scaling as the value
		/// box, targeting minremote4.
		/// </summary>
		private void Tb_Rem4_Min_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{

				if (e.KeyCode == Keys.Return)
				{

					if ((Convert.ToDouble(Tb_Rem4_Min.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Rem4_Min.Text) < -199.99))
					{
						Monitor.Enter(this);
						try
						{
						// For example, "-199.99" is accepted and sent as -19999. The text box
						// keeps whatever the user typed.
						SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Rem4_Min.Text)*100), minremote4);
						}
						finally
						{
							Monitor.Exit(this);
						}
					}
					else
					{
						// The message is shown, but the rejected text stays in the box and
						// lastvalue is left unchanged.
						string message = "Only number (-199,99 -> +199,99)";
						string caption = "Only number (-199,99 -> +199,99)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						// Displays the MessageBox.
						result = MessageBox.Show(message, caption, buttons);	
					}

				}
			}
			catch(Exception excep)
			{
				string message = "Only number (-199,99 -> +199,99)";
				string caption = "Only number (-199,99 -> +199,99)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				// Displays the MessageBox.
				result = MessageBox.Show(message, caption, buttons);	
			}
		}

		/// <summary>
		/// Repeats the Min write on focus loss. Invalid input again only shows the message and
		/// leaves the text in place.
		/// </summary>
		private void Tb_Rem4_Min_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if ((Convert.ToDouble(Tb_Rem4_Min.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Rem4_Min.Text) < -199.99))
				{
					Monitor.Enter(this);
					try
					{
					SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Rem4_Min.Text)*100), minremote4);
					}
					finally
					{
						Monitor.Exit(this);
					}
				}
				else
				{
					string message = "Only number (-199,99 -> +199,99)";
					string caption = "Only number (-199,99 -> +199,99)";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
					// Displays the MessageBox.
					result = MessageBox.Show(message, caption, buttons);
				}

			}
			catch(Exception excep)
			{
				string message = "Only number (-199,99 -> +199,99)";
				string caption = "Only number (-199,99 -> +199,99)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				// Displays the MessageBox.
				result = MessageBox.Show(message, caption, buttons);
			}
		}

		/// <summary>
		/// Records the Max text in lastvalue on focus.
		/// </summary>
		private void Tb_Rem4_Max_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_Rem4_Max.Text;
		}

		/// <summary>
		/// Return handler for Max. It mirrors Min in every step but sends to maxremote4.
		/// </summary>
		private void Tb_Rem4_Max_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{

				if (e.KeyCode == Keys.Return)
				{

					if ((Convert.ToDouble(Tb_Rem4_Max.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Rem4_Max.Text) < -199.99))
					{
						Monitor.Enter(this);
						try
						{
						// Uses the same ×100 integer scaling, so "150" is sent as 15000.
						SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Rem4_Max.Text)*100), maxremote4);
						}
						finally
						{
							Monitor.Exit(this);
						}
					}
					else
					{
						string message = "Only number (-199,99 -> +199,99)";
						string caption = "Only number (-199,99 -> +199,99)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						// Displays the MessageBox.
						result = MessageBox.Show(message, caption, buttons);	
					}

				}
			}
			catch (Exception excep)
			{
				string message = "Only number (-199,99 -> +199,99)";
				string caption = "Only number (-199,99 -> +199,99)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				// Displays the MessageBox.
				result = MessageBox.Show(message, caption, buttons);
			}			
		}

		/// <summary>
		/// Leave handler for Max. On error it only shows the message, without restoring the text.
		/// </summary>
		private void Tb_Rem4_Max_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if ((Convert.ToDouble(Tb_Rem4_Max.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Rem4_Max.Text) < -199.99))
				{
					Monitor.Enter(this);
					try
					{
					SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Rem4_Max.Text)*100), maxremote4);
					}
					finally
					{
						Monitor.Exit(this);
					}
				}
				else
				{
					string message = "Only number (-199,99 -> +199,99)";
					string caption = "Only number (-199,99 -> +199,99)";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
					// Displays the MessageBox.
					result = MessageBox.Show(message, caption, buttons);
				}

			}
			catch (Exception excep)
			{
				string message = "Only number (-199,99 -> +199,99)";
				string caption = "Only number (-199,99 -> +199,99)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				// Displays the MessageBox.
				result = MessageBox.Show(message, caption, buttons);
			}
		}

		/// <summary>
		/// Saves the ShowPlace text so a rejected entry can be put back.
		/// </summary>
		private void Tb_Rem4_ShowPlace_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_Rem4_ShowPlace.Text;
		}

		/// <summary>
		/// On Return, combines ShowPlace and SetPlace into one value for decplaces7.
		/// </summary>
		private void Tb_Rem4_ShowPlace_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{

				if (e.KeyCode == Keys.Return)
				{

					// Accepts 0 to 2 inclusive. Fractions pass this test and are rounded below.
					if ((Convert.ToDouble(Tb_Rem4_ShowPlace.Text) <= 2 && Convert.ToDouble(Tb_Rem4_ShowPlace.Text) >= 0))
					{
						Monitor.Enter(this);
						try
						{
						// Convert.ToInt64 rounds ties to even, so "0.5" becomes 0 and "1.5"
						// becomes 2.
						short shownumber = (short) Convert.ToInt64(Convert.ToDouble(Tb_Rem4_ShowPlace.Text));
						// Reads the other box as it currently stands, with no range test of its
						// own. Text there that does not parse lands in the catch, which restores
						// this box.
						short settingnumber = (short) Convert.ToInt64(Convert.ToDouble(Tb_Rem4_SetPlace.Text));
						// Packs SetPlace into the high byte and ShowPlace into the low byte. With
						// SetPlace 2 and ShowPlace 1 the result is 2 shifted left by 8, plus 1,
						// which is 513 (0x0201). Both fields must be written together because they
						// share this one value.
						SetValue(Convert.ToInt16(settingnumber<<8) + Convert.ToInt16(shownumber), decplaces7);
						lastvalue = Tb_Rem4_ShowPlace.Text;
						}
						finally
						{
							Monitor.Exit(this);
						}
					}
					else
					{
						string message = "Only number (0 -> 2)";
						string caption = "Only number (0 -> 2)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						// Displays the MessageBox.
						result = MessageBox.Show(message, caption, buttons);	
						Tb_Rem4_ShowPlace.Text = lastvalue;
					}

				}
			}
			catch(Exception excep)
			{
				string message = "Only number (0 -> 2)";
				string caption = "Only number (0 -> 2)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				// Displays the MessageBox.
				result = MessageBox.Show(message, caption, buttons);	
				Tb_Rem4_ShowPlace.Text = lastvalue;
			}
		}

		/// <summary>
		/// Leave handler for ShowPlace. It repeats the packed write so the pair is sent even
		/// without Return.
		/// </summary>
		private void Tb_Rem4_ShowPlace_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if ((Convert.ToDouble(Tb_Rem4_ShowPlace.Text) <= 2 && Convert.ToDouble(Tb_Rem4_ShowPlace.Text) >= 0))
				{
					Monitor.Enter(this);
					try
					{
					// Same packing as KeyDown. Each edit resends both numbers, because editing one
					// byte alone is not possible with SetValue here.
					short shownumber = (short) Convert.ToInt64(Convert.ToDouble(Tb_Rem4_ShowPlace.Text));
					short settingnumber = (short) Convert.ToInt64(Convert.ToDouble(Tb_Rem4_SetPlace.Text));
					SetValue(Convert.ToInt16(settingnumber<<8) + Convert.ToInt16(shownumber), decplaces7);
					lastvalue = Tb_Rem4_ShowPlace.Text;
					}
					finally
					{
						Monitor.Exit(this);
					}
				}
				else
				{
					string message = "Only number (0 -> 2)";
					string caption = "Only number (0 -> 2)";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
					// Displays the MessageBox.
					result = MessageBox.Show(message, caption, buttons);
					Tb_Rem4_ShowPlace.Text = lastvalue;
				}

			}
			catch(Exception excep)
			{
				string message = "Only number (0 -> 2)";
				string caption = "Only number (0 -> 2)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				// Displays the MessageBox.
				result = MessageBox.Show(message, caption, buttons);
				Tb_Rem4_ShowPlace.Text = lastvalue;
			}
		}

		/// <summary>
		/// Saves the SetPlace text on focus.
		/// </summary>
		private void Tb_Rem4_SetPlace_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_Rem4_SetPlace.Text;
		}

		/// <summary>
		/// Return handler for SetPlace. It builds the same packed value as the ShowPlace handlers,
		/// but range-tests and restores the SetPlace box.
		/// </summary>
		private void Tb_Rem4_SetPlace_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{

				if (e.KeyCode == Keys.Return)
				{

					if ((Convert.ToDouble(Tb_Rem4_SetPlace.Text) <= 2 && Convert.ToDouble(Tb_Rem4_SetPlace.Text) >= 0))
					{
						Monitor.Enter(this);
						try
						{
						// The ShowPlace text is read unchecked here, just as SetPlace is read
						// unchecked from the ShowPlace side.
						short shownumber = (short) Convert.ToInt64(Convert.ToDouble(Tb_Rem4_ShowPlace.Text));
						short settingnumber = (short) Convert.ToInt64(Convert.ToDouble(Tb_Rem4_SetPlace.Text));
						// For example, SetPlace 1 and ShowPlace 2 give 256 + 2 = 258.
						SetValue(Convert.ToInt16(settingnumber<<8) + Convert.ToInt16(shownumber), decplaces7);
						lastvalue = Tb_Rem4_SetPlace.Text;
						}
						finally
						{
							Monitor.Exit(this);
						}
					}
					else
					{
						string message = "Only number (0 -> 2)";
						string caption = "Only number (0 -> 2)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						// Displays the MessageBox.
						result = MessageBox.Show(message, caption, buttons);
						Tb_Rem4_SetPlace.Text = lastvalue;
					}

				}
			}
			catch (Exception excep)
			{
				string message = "Only number (0 -> 2)";
				string caption = "Only number (0 -> 2)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				// Displays the MessageBox.
				result = MessageBox.Show(message, caption, buttons);
				Tb_Rem4_SetPlace.Text = lastvalue;
			}
		}

		/// <summary>
		/// Leave handler for SetPlace. It performs the same combined write and keeps lastvalue on
		/// success.
		/// </summary>
		private void Tb_Rem4_SetPlace_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if ((Convert.ToDouble(Tb_Rem4_SetPlace.Text) <= 2 && Convert.ToDouble(Tb_Rem4_SetPlace.Text) >= 0))
				{
					Monitor.Enter(this);
					try
					{
					short shownumber = (short) Convert.ToInt64(Convert.ToDouble(Tb_Rem4_ShowPlace.Text));
					short settingnumber = (short) Convert.ToInt64(Convert.ToDouble(Tb_Rem4_SetPlace.Text));
					SetValue(Convert.ToInt16(settingnumber<<8) + Convert.ToInt16(shownumber), decplaces7);
					lastvalue = Tb_Rem4_SetPlace.Text;
					}
					finally
					{
						Monitor.Exit(this);
					}
				}
				else
				{
					string message = "Only number (0 -> 2)";
					string caption = "Only number (0 -> 2)";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
					// Displays the MessageBox.
					result = MessageBox.Show(message, caption, buttons);
					Tb_Rem4_SetPlace.Text = lastvalue;
				}

			}
			catch (Exception excep)
			{
				string message = "Only number (0 -> 2)";
				string caption = "Only number (0 -> 2)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				// Displays the MessageBox.
				result = MessageBox.Show(message, caption, buttons);
				Tb_Rem4_SetPlace.Text = lastvalue;
			}
		}
		#region - UserPattern -
		/// <summary>
		/// Each pattern control's change event writes its three symbol registers in order to three
		/// consecutive numbers. Pattern 1 uses 184 to 186, and each later pattern starts 3 higher,
		/// up to 198 for pattern 5.
		/// </summary>
		private void display_V2_UserPattern1_SymbolRegisterChange(object sender, System.EventArgs e)
		{
			SetValue(display_V2_UserPattern1.SymbolRegister0, 184);
			SetValue(display_V2_UserPattern1.SymbolRegister1, 185);
			SetValue(display_V2_UserPattern1.SymbolRegister2, 186);
		}
		/// <summary>
		/// Same layout for pattern 2, using 187 to 189.
		/// </summary>
		private void display_V2_UserPattern2_SymbolRegisterChange(object sender, System.EventArgs e)
		{
			SetValue(display_V2_UserPattern2.SymbolRegister0, 187);
			SetValue(display_V2_UserPattern2.SymbolRegister1, 188);
			SetValue(display_V2_UserPattern2.SymbolRegister2, 189);
			
		}
		/// <summary>
		/// Pattern 3 uses 190 to 192.
		/// </summary>
		private void display_V2_UserPattern3_SymbolRegisterChange(object sender, System.EventArgs e)
		{
			SetValue(display_V2_UserPattern3.SymbolRegister0, 190);
			SetValue(display_V2_UserPattern3.SymbolRegister1, 191);
			SetValue(display_V2_UserPattern3.SymbolRegister2, 192);
		}
		/// <summary>
		/// Pattern 4 uses 193 to 195.
		/// </summary>
		private void display_V2_UserPattern4_SymbolRegisterChange(object sender, System.EventArgs e)
		{
			SetValue(display_V2_UserPattern4.SymbolRegister0, 193);
			SetValue(display_V2_UserPattern4.SymbolRegister1, 194);
			SetValue(display_V2_UserPattern4.SymbolRegister2, 195);
		}
		/// <summary>
		/// Pattern 5 uses 196 to 198, the last of the fifteen consecutive numbers.
		/// </summary>
		private void display_V2_UserPattern5_SymbolRegisterChange(object sender, System.EventArgs e)
		{
			SetValue(display_V2_UserPattern5.SymbolRegister0, 196);
			SetValue(display_V2_UserPattern5.SymbolRegister1, 197);
			SetValue(display_V2_UserPattern5.SymbolRegister2, 198);
		}
		#endregion - UserPattern -

		/// <summary>
		/// Saves the 100% text so a rejected entry can be put back.
		/// </summary>
		private void Tb_CO2_100percentCO2_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_CO2_100percentCO2.Text;
		}

		/// <summary>
		/// On Return, writes a whole number from 0 to 65535 with mask 0xFFFF to 201.
		/// </summary>
		private void Tb_CO2_100percentCO2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{

				if (e.KeyCode == Keys.Return)
				{

					// True only for 0 <= x <= 65535. Below 0 both sides are true, and above 65535
					// both are false.
					if ((Convert.ToDouble(Tb_CO2_100percentCO2.Text) <= 65535) ^ (Convert.ToDouble(Tb_CO2_100percentCO2.Text) < 0))
					{
						Monitor.Enter(this);
						try
						{
						// No scaling here: "400" is sent as 400 after rounding to the nearest
						// integer and casting to ushort.
						SetMaskValue(0xFFFF, (ushort) Convert.ToInt64(Convert.ToDouble(Tb_CO2_100percentCO2.Text)), 201);
						lastvalue = Tb_CO2_100percentCO2.Text;
						}
						finally
						{
							Monitor.Exit(this);
						}
					}
					else
					{
						string message = "Only number (0 -> 65535)";
						string caption = "Only number (0 -> 65535)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						// Displays the MessageBox.
						result = MessageBox.Show(message, caption, buttons);	
						Tb_CO2_100percentCO2.Text = lastvalue;
					}

				}
			}
			catch(Exception excep)
			{
				string message = "Only number (0 -> 65535)";
				string caption = "Only number (0 -> 65535)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				// Displays the MessageBox.
				result = MessageBox.Show(message, caption, buttons);	
				Tb_CO2_100percentCO2.Text = lastvalue;
			}
		}

		/// <summary>
		/// Leave handler for the 100% box. It uses the same test and write as on Return.
		/// </summary>
		private void Tb_CO2_100percentCO2_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if ((Convert.ToDouble(Tb_CO2_100percentCO2.Text) <= 65535) ^ (Convert.ToDouble(Tb_CO2_100percentCO2.Text) < 0))
				{
					Monitor.Enter(this);
					try
					{
					SetMaskValue(0xFFFF, (ushort) Convert.ToInt64(Convert.ToDouble(Tb_CO2_100percentCO2.Text)), 201);
					lastvalue = Tb_CO2_100percentCO2.Text;
					}
					finally
					{
						Monitor.Exit(this);
					}
				}
				else
				{
					string message = "Only number (0 -> 65535)";
					string caption = "Only number (0 -> 65535)";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
					// Displays the MessageBox.
					result = MessageBox.Show(message, caption, buttons);	
					Tb_CO2_100percentCO2.Text = lastvalue;
				}

			}
			catch(Exception excep)
			{
				string message = "Only number (0 -> 65535)";
				string caption = "Only number (0 -> 65535)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				// Displays the MessageBox.
				result = MessageBox.Show(message, caption, buttons);	
				Tb_CO2_100percentCO2.Text = lastvalue;
			}
		}

		/// <summary>
		/// Saves the 0% text on focus.
		/// </summary>
		private void Tb_CO2_0percentCO2_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_CO2_0percentCO2.Text;
		}

		/// <summary>
		/// Return handler for the 0% box. It mirrors the 100% box but targets 202.
		/// </summary>
		private void Tb_CO2_0percentCO2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{

				if (e.KeyCode == Keys.Return)
				{

					if ((Convert.ToDouble(Tb_CO2_0percentCO2.Text) <= 65535) ^ (Convert.ToDouble(Tb_CO2_0percentCO2.Text) < 0))
					{
						Monitor.Enter(this);
						try
						{
						// For example, "12" is sent as 12. Fractions such as "12.6" round to 13.
						SetMaskValue(0xFFFF, (ushort) Convert.ToInt64(Convert.ToDouble(Tb_CO2_0percentCO2.Text)), 202);
						lastvalue = Tb_CO2_0percentCO2.Text;
						}
						finally
						{
							Monitor.Exit(this);
						}
					}
					else
					{
						string message = "Only number (0 -> 65535)";
						string caption = "Only number (0 -> 65535)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						// Displays the MessageBox.
						result = MessageBox.Show(message, caption, buttons);	
						Tb_CO2_0percentCO2.Text = lastvalue;
					}

				}
			}
			catch(Exception excep)
			{
				string message = "Only number (0 -> 65535)";
				string caption = "Only number (0 -> 65535)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				// Displays the MessageBox.
				result = MessageBox.Show(message, caption, buttons);	
				Tb_CO2_0percentCO2.Text = lastvalue;
			}
		}

		/// <summary>
		/// Leave handler for the 0% box. It performs the same write to 202.
		/// </summary>
		private void Tb_CO2_0percentCO2_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if ((Convert.ToDouble(Tb_CO2_0percentCO2.Text) <= 65535) ^ (Convert.ToDouble(Tb_CO2_0percentCO2.Text) < 0))
				{
					Monitor.Enter(this);
					try
					{
					SetMaskValue(0xFFFF, (ushort) Convert.ToInt64(Convert.ToDouble(Tb_CO2_0percentCO2.Text)), 202);
					lastvalue = Tb_CO2_0percentCO2.Text;
					}
					finally
					{
						Monitor.Exit(this);
					}
				}
				else
				{
					string message = "Only number (0 -> 65535)";
					string caption = "Only number (0 -> 65535)";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
					// Displays the MessageBox.
					result = MessageBox.Show(message, caption, buttons);	
					Tb_CO2_0percentCO2.Text = lastvalue;
				}

			}
			catch(Exception excep)
			{
				string message = "Only number (0 -> 65535)";
				string caption = "Only number (0 -> 65535)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				// Displays the MessageBox.
				result = MessageBox.Show(message, caption, buttons);	
				Tb_CO2_0percentCO2.Text = lastvalue;
			}
		}

		/// <summary>
		/// Saves the correction text on focus.
		/// </summary>
		private void Tb_CO2_CO2corr_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_CO2_CO2corr.Text;
		}

		/// <summary>
		/// On Return, writes a signed correction to 203. Unlike the other CO2 boxes, it is not cast
		/// to ushort.
		/// </summary>
		private void Tb_CO2_CO2corr_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{

				if (e.KeyCode == Keys.Return)
				{

					// True for values above -32766 up to 32767. At -32766 itself both comparisons
					// are true, so the XOR is false.
					if ((Convert.ToDouble(Tb_CO2_CO2corr.Text) <= 32767) ^ (Convert.ToDouble(Tb_CO2_CO2corr.Text) <= -32766))
					{
						Monitor.Enter(this);
						try
						{
						// Passes the rounded Int64 directly, so "-5" goes to SetMaskValue as -5,
						// with 0xFFFF and 203.
						SetMaskValue(0xFFFF, Convert.ToInt64(Convert.ToDouble(Tb_CO2_CO2corr.Text)), 203);
						lastvalue = Tb_CO2_CO2corr.Text;
						}
						finally
						{
							Monitor.Exit(this);
						}
					}
					else
					{
						string message = "Only number (-32766 -> +32767)";
						string caption = "Only number (-32766 -> +32767)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						// Displays the MessageBox.
						result = MessageBox.Show(message, caption, buttons);	
						Tb_CO2_CO2corr.Text = lastvalue;
					}

				}
			}
			catch(Exception excep)
			{
				string message = "Only number (-32766 -> +32767)";
				string caption = "Only number (-32766 -> +32767)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				// Displays the MessageBox.
				result = MessageBox.Show(message, caption, buttons);	
				Tb_CO2_CO2corr.Text = lastvalue;
			}
		}

		/// <summary>
		/// Leave handler for the correction box. It uses the same signed test and write.
		/// </summary>
		private void Tb_CO2_CO2corr_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if ((Convert.ToDouble(Tb_CO2_CO2corr.Text) <= 32767) ^ (Convert.ToDouble(Tb_CO2_CO2corr.Text) <= -32766))
				{
					Monitor.Enter(this);
					try
					{
					SetMaskValue(0xFFFF, Convert.ToInt64(Convert.ToDouble(Tb_CO2_CO2corr.Text)), 203);
					lastvalue = Tb_CO2_CO2corr.Text;
					}
					finally
					{
						Monitor.Exit(this);
					}
				}
				else
				{
					string message = "Only number (-32766 -> +32767)";
					string caption = "Only number (-32766 -> +32767)";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
					// Displays the MessageBox.
					result = MessageBox.Show(message, caption, buttons);	
					Tb_CO2_CO2corr.Text = lastvalue;
				}

			}
			catch(Exception excep)
			{
				string message = "Only number (-32766 -> +32767)";
				string caption = "Only number (-32766 -> +32767)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				// Displays the MessageBox.
				result = MessageBox.Show(message, caption, buttons);	
				Tb_CO2_CO2corr.Text = lastvalue;
			}
		}

		/// <summary>
		/// Saves the CO2 set text on focus.
		/// </summary>
		private void Tb_CO2_CO2set_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_CO2_CO2set.Text;
		}

		/// <summary>
		/// On Return, writes the set value to 70 with the same 0 to 65535 test as the 100% and 0%
		/// boxes.
		/// </summary>
		private void Tb_CO2_CO2set_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{

				if (e.KeyCode == Keys.Return)
				{

					if ((Convert.ToDouble(Tb_CO2_CO2set.Text) <= 65535) ^ (Convert.ToDouble(Tb_CO2_CO2set.Text) < 0))
					{
						Monitor.Enter(this);
						try
						{
						// Rounds to a whole number and casts to ushort. For example, "800" is sent
						// as 800.
						SetMaskValue(0xFFFF, (ushort) Convert.ToInt64(Convert.ToDouble(Tb_CO2_CO2set.Text)), 70);
						lastvalue = Tb_CO2_CO2set.Text;
						}
						finally
						{
							Monitor.Exit(this);
						}
					}
					else
					{
						string message = "Only number (0 -> 65535)";
						string caption = "Only number (0 -> 65535)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						// Displays the MessageBox.
						result = MessageBox.Show(message, caption, buttons);	
						Tb_CO2_CO2set.Text = lastvalue;
					}

				}
			}
			catch(Exception excep)
			{
				string message = "Only number (0 -> 65535)";
				string caption = "Only number (0 -> 65535)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				// Displays the MessageBox.
				result = MessageBox.Show(message, caption, buttons);	
				Tb_CO2_CO2set.Text = lastvalue;
			}
		}

		/// <summary>
		/// Leave handler for the set box. It performs the same write to 70.
		/// </summary>
		private void Tb_CO2_CO2set_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if ((Convert.ToDouble(Tb_CO2_CO2set.Text) <= 65535) ^ (Convert.ToDouble(Tb_CO2_CO2set.Text) < 0))
				{
					Monitor.Enter(this);
					try
					{
					SetMaskValue(0xFFFF, (ushort) Convert.ToInt64(Convert.ToDouble(Tb_CO2_CO2set.Text)), 70);
					lastvalue = Tb_CO2_CO2set.Text;
					}
					finally
					{
						Monitor.Exit(this);
					}
				}
				else
				{
					string message = "Only number (0 -> 65535)";
					string caption = "Only number (0 -> 65535)";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
					// Displays the MessageBox.
					result = MessageBox.Show(message, caption, buttons);	
					Tb_CO2_CO2set.Text = lastvalue;
				}

			}
			catch(Exception excep)
			{
				string message = "Only number (0 -> 65535)";
				string caption = "Only number (0 -> 65535)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				// Displays the MessageBox.
				result = MessageBox.Show(message, caption, buttons);	
				Tb_CO2_CO2set.Text = lastvalue;
			}
		}

		/// <summary>
		/// Switches one bit, 0x0020, at 22 according to the selected text.
		/// </summary>
		private void Cb_CO2_OperationMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// With allowwrite false, a selection change sends nothing at all.
			if (allowwrite == true)
			{
				// Only the exact text "%" clears the bit. Any other selection, including an empty
				// one, sets it.
				if (Cb_CO2_OperationMode.Text == "%")
				{
					// Both branches pass mask 0x0020, so they differ only in whether that bit is 0
					// or 1.
					SetMaskValue(0x0020, 0x0000, 22);
				}
				else
				{
					SetMaskValue(0x0020, 0x0020, 22);
				}
			}
		}


		/// <summary>
		/// Saves the hysteresis text on focus, in the same lastvalue field that the other boxes
		/// share.
		/// </summary>
		private void Tb_CO2_CO2Hysteresis_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_CO2_CO2Hysteresis.Text;
		}
	}
}
