/*
 * Validates temperature setpoints, correction limits and manual output percentages typed into the
 * form's text boxes, and writes each one as a scaled integer through SetValue or SetMaskValue.
 * Most boxes follow the same cycle: Enter saves the current text in the shared lastvalue field,
 * KeyDown commits only on Return, and Leave commits again when focus moves away, whether or not
 * Return already did. A commit parses the text, checks its range, converts it and writes it while
 * holding the form's monitor, then stores the accepted text as the new lastvalue. Temperatures
 * become hundredths, and the blind percentage is shifted into the high byte. Out-of-range or
 * unparsable input shows a message box and puts lastvalue back into the box.
 */
using System;
using System.Threading;
using System.Windows.Forms;


namespace Caldelio
{
	public partial class FormUS100 : System.Windows.Forms.Form
	{


		/// <summary>
		/// Runs when focus leaves the box, so a value is committed even if Return was never
		/// pressed. Example: 18.5 passes the range check, becomes 1850 and is written with index
		/// 15.
		/// </summary>
		private void TbSetNightHeatingTemp_Leave(object sender, System.EventArgs e)
		{
			long sethnt;
			string TempCaption;
			string TempMessage;
			MessageBoxButtons MessageType;
			DialogResult MessageResult;
			try
			{
				// The XOR is true only when the value is from -199.99 and at most 199.99. Values at
				// or below -199.99 make both sides true and fail, and values above 199.99 make both
				// sides false and fail.
				if ((Convert.ToDouble(TbSetNightHeatingTemp.Text) <= 199.99) ^ ( Convert.ToDouble( TbSetNightHeatingTemp.Text) < -199.99 ))
				{
					// The form's monitor is held across both the write and the lastvalue update,
					// so they happen under one lock. The finally releases it even when SetValue
					// throws, and the outer catch then reports the error to the user.
					Monitor.Enter(this);
					try
					{
						// Scales to hundredths and rounds to the nearest integer. For example,
						// -12.34 gives -1234: the double product may be slightly off in binary,
						// but Convert.ToInt64 rounds rather than truncates. The range check keeps
						// the result between -19999 and 19999.
						sethnt = Convert.ToInt64((Convert.ToDouble(TbSetNightHeatingTemp.Text))*100);
						this.SetValue(sethnt,15);
						// Only an accepted value replaces lastvalue, so a later rejection in this
						// box rolls back to the last good entry.
						this.lastvalue = TbSetNightHeatingTemp.Text;
					}
					finally
					{
						Monitor.Exit(this);
					}
				}
				else
				{
					// Reached when the text parses but falls outside the window. The dialog text
					// and caption are the same string.
					TempMessage = "Only number (-199,99 -> +199,99)";
					TempCaption = "Only number (-199,99 -> +199,99)";
					MessageType = MessageBoxButtons.OK;
					MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
					// lastvalue is a single field shared by every box in this file, so the text
					// restored is whatever was saved last, normally by this box's own Enter
					// handler or its last commit.
					TbSetNightHeatingTemp.Text = lastvalue;
				}
			}
			catch (Exception)
			{
				TempMessage = "Only number (-199,99 -> +199,99)";
				TempCaption = "Only number (-199,99 -> +199,99)";
				MessageType = MessageBoxButtons.OK;
				MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
				TbSetNightHeatingTemp.Text = lastvalue;
			}
		}

		/// <summary>
		/// Saves the text at focus time so that a rejected edit can be undone. This overwrites the
		/// lastvalue shared with the other boxes.
		/// </summary>
		private void TbSetDepressionHeatingTemp_Enter(object sender, System.EventArgs e)
		{
			lastvalue = TbSetDepressionHeatingTemp.Text;
		}

		/// <summary>
		/// Commits only when Return is pressed; every other key falls through without parsing, so
		/// partial input such as a lone minus sign is never rejected while typing.
		/// </summary>
		private void TbSetDepressionHeatingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			long setdpr;
			string TempCaption;
			string TempMessage;
			MessageBoxButtons MessageType;
			DialogResult MessageResult;
										
			try
			{
				
				if (e.KeyCode == Keys.Return)
				{
					// Same accepted range as the other setpoints: from -199.99, up to 199.99.
					if ((Convert.ToDouble(TbSetDepressionHeatingTemp.Text) <= 199.99) ^ ( Convert.ToDouble( TbSetDepressionHeatingTemp.Text) < -199.99 ))
					{
						Monitor.Enter(this);
						try
						{
							// Example: -5.25 gives -525, which is written with index 16.
							setdpr = Convert.ToInt64((Convert.ToDouble(TbSetDepressionHeatingTemp.Text))*100);
							this.SetValue(setdpr,16);
							this.lastvalue = TbSetDepressionHeatingTemp.Text;
						}
						finally
						{
							Monitor.Exit(this);
						}
					}
					else
					{
						TempMessage = "Only number (-199,99 -> +199,99)";
						TempCaption = "Only number (-199,99 -> +199,99)";
						MessageType = MessageBoxButtons.OK;
						MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
						// Restores the text saved by Enter or by the last accepted commit in this
						// box.
						TbSetDepressionHeatingTemp.Text = lastvalue;
					}
				}
			}
			catch (Exception)
			{
				// Catches parse failures on Return and any exception raised during the write.
				TempMessage = "Only number (-199,99 -> +199,99)";
				TempCaption = "Only number (-199,99 -> +199,99)";
				MessageType = MessageBoxButtons.OK;
				MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
				TbSetDepressionHeatingTemp.Text = lastvalue;
			}

		}

		/// <summary>
		/// Repeats the KeyDown check and conversion on focus loss, so tabbing or clicking away also
		/// writes the value with index 16. Here the monitor is entered and exited directly around
		/// the write.
		/// </summary>
		private void TbSetDepressionHeatingTemp_Leave(object sender, System.EventArgs e)
		{
			long setdpr;
			string TempCaption;
			string TempMessage;
			MessageBoxButtons MessageType;
			DialogResult MessageResult;
			try
			{
				if ((Convert.ToDouble(TbSetDepressionHeatingTemp.Text) <= 199.99) ^ ( Convert.ToDouble( TbSetDepressionHeatingTemp.Text) < -199.99 ))
				{
					Monitor.Enter(this);
					// Example: 7.8 gives 780. Values outside -199.99 to 199.99 never reach this
					// line.
					setdpr = Convert.ToInt64((Convert.ToDouble(TbSetDepressionHeatingTemp.Text))*100);
					this.SetValue(setdpr,16);
					this.lastvalue = TbSetDepressionHeatingTemp.Text;
					Monitor.Exit(this);
				}
				else
				{
					TempMessage = "Only number (-199,99 -> +199,99)";
					TempCaption = "Only number (-199,99 -> +199,99)";
					MessageType = MessageBoxButtons.OK;
					MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
					TbSetDepressionHeatingTemp.Text = lastvalue;
				}
			}
			catch (Exception)
			{
				TempMessage = "Only number (-199,99 -> +199,99)";
				TempCaption = "Only number (-199,99 -> +199,99)";
				MessageType = MessageBoxButtons.OK;
				MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
				TbSetDepressionHeatingTemp.Text = lastvalue;
			}			
		}

		/// <summary>
		/// Saves the day cooling text so that a rejected edit can be restored. This shares the
		/// lastvalue field with every other box.
		/// </summary>
		private void SetDayCoolingTemp_Enter(object sender, System.EventArgs e)
		{
			lastvalue = SetDayCoolingTemp.Text;
		}
	
		/// <summary>
		/// Same Return-only commit as the other setpoints, writing with index 17. Example: 24 gives
		/// 2400.
		/// </summary>
		private void SetDayCoolingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			long setdcl;
			string TempCaption;
			string TempMessage;
			MessageBoxButtons MessageType;
			DialogResult MessageResult;
										
			try
			{
				
				if (e.KeyCode == Keys.Return)
				{
					// Out-of-range values are rejected by the same XOR window as the heating
					// setpoints.
					if ((Convert.ToDouble(SetDayCoolingTemp.Text) <= 199.99) ^ ( Convert.ToDouble( SetDayCoolingTemp.Text) < -199.99 ))
					{
						Monitor.Enter(this);
						try
						{
							// The product is rounded, not truncated, so 23.456 gives 2346.
							setdcl = Convert.ToInt64((Convert.ToDouble(SetDayCoolingTemp.Text))*100);
							this.SetValue(setdcl,17);
							this.lastvalue = SetDayCoolingTemp.Text;
						}
						finally
						{
							Monitor.Exit(this);
						}
					}
					else
					{
						TempMessage = "Only number (-199,99 -> +199,99)";
						TempCaption = "Only number (-199,99 -> +199,99)";
						MessageType = MessageBoxButtons.OK;
						MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
						SetDayCoolingTemp.Text = lastvalue;
					}
				}
			}
			catch (Exception)
			{
				TempMessage = "Only number (-199,99 -> +199,99)";
				TempCaption = "Only number (-199,99 -> +199,99)";
				MessageType = MessageBoxButtons.OK;
				MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
				SetDayCoolingTemp.Text = lastvalue;
			}

		}

		/// <summary>
		/// Commits the day cooling value on focus loss with the same check and scaling, writing
		/// index 17 again.
		/// </summary>
		private void SetDayCoolingTemp_Leave(object sender, System.EventArgs e)
		{
			long setdcl;
			string TempCaption;
			string TempMessage;
			MessageBoxButtons MessageType;
			DialogResult MessageResult;
			try
			{
				if ((Convert.ToDouble(SetDayCoolingTemp.Text) <= 199.99) ^ ( Convert.ToDouble( SetDayCoolingTemp.Text) < -199.99 ))
				{
					Monitor.Enter(this);
					setdcl = Convert.ToInt64((Convert.ToDouble(SetDayCoolingTemp.Text))*100);
					this.SetValue(setdcl,17);
					this.lastvalue = SetDayCoolingTemp.Text;
					Monitor.Exit(this);
				}
				else
				{
					TempMessage = "Only number (-199,99 -> +199,99)";
					TempCaption = "Only number (-199,99 -> +199,99)";
					MessageType = MessageBoxButtons.OK;
					MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
					// Puts back the last saved text.
					SetDayCoolingTemp.Text = lastvalue;
				}
			}
			catch (Exception)
			{
				TempMessage = "Only number (-199,99 -> +199,99)";
				TempCaption = "Only number (-199,99 -> +199,99)";
				MessageType = MessageBoxButtons.OK;
				MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
				SetDayCoolingTemp.Text = lastvalue;
			}			
		}

		/// <summary>
		/// Saves the night cooling text at focus time for later rollback.
		/// </summary>
		private void TbSetNightCoolingTemp_Enter(object sender, System.EventArgs e)
		{
			lastvalue = TbSetNightCoolingTemp.Text;
		}

		/// <summary>
		/// Return commits the night cooling value with index 18; other keys are ignored.
		/// </summary>
		private void TbSetNightCoolingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			long setncl;
			string TempCaption;
			string TempMessage;
			MessageBoxButtons MessageType;
			DialogResult MessageResult;
										
			try
			{
				
				if (e.KeyCode == Keys.Return)
				{
					if ((Convert.ToDouble(TbSetNightCoolingTemp.Text) <= 199.99) ^ ( Convert.ToDouble( TbSetNightCoolingTemp.Text) < -199.99 ))
					{
						Monitor.Enter(this);
						try
						{
							// Example: 26.25 gives 2625.
							setncl = Convert.ToInt64((Convert.ToDouble(TbSetNightCoolingTemp.Text))*100);
							this.SetValue(setncl,18);
							this.lastvalue = TbSetNightCoolingTemp.Text;
						}
						finally
						{
							Monitor.Exit(this);
						}
					}
					else
					{
						TempMessage = "Only number (-199,99 -> +199,99)";
						TempCaption = "Only number (-199,99 -> +199,99)";
						MessageType = MessageBoxButtons.OK;
						MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
						TbSetNightCoolingTemp.Text = lastvalue;
					}
				}
			}
			catch (Exception)
			{
				TempMessage = "Only number (-199,99 -> +199,99)";
				TempCaption = "Only number (-199,99 -> +199,99)";
				MessageType = MessageBoxButtons.OK;
				MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
				// Any failure, from parsing or from the write, restores lastvalue.
				TbSetNightCoolingTemp.Text = lastvalue;
			}

		}

		/// <summary>
		/// Commits the night cooling value on focus loss, using the same index 18 as the KeyDown
		/// handler.
		/// </summary>
		private void TbSetNightCoolingTemp_Leave(object sender, System.EventArgs e)
		{
			long setncl;
			string TempCaption;
			string TempMessage;
			MessageBoxButtons MessageType;
			DialogResult MessageResult;
			try
			{
				if ((Convert.ToDouble(TbSetNightCoolingTemp.Text) <= 199.99) ^ ( Convert.ToDouble( TbSetNightCoolingTemp.Text) < -199.99 ))
				{
					Monitor.Enter(this);
					setncl = Convert.ToInt64((Convert.ToDouble(TbSetNightCoolingTemp.Text))*100);
					// Written again even if Return already sent the same value.
					this.SetValue(setncl,18);
					this.lastvalue = TbSetNightCoolingTemp.Text;
					Monitor.Exit(this);
				}
				else
				{
					TempMessage = "Only number (-199,99 -> +199,99)";
					TempCaption = "Only number (-199,99 -> +199,99)";
					MessageType = MessageBoxButtons.OK;
					MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
					TbSetNightCoolingTemp.Text = lastvalue;
				}
			}
			catch (Exception)
			{
				TempMessage = "Only number (-199,99 -> +199,99)";
				TempCaption = "Only number (-199,99 -> +199,99)";
				MessageType = MessageBoxButtons.OK;
				MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
				TbSetNightCoolingTemp.Text = lastvalue;
			}			
		}

		/// <summary>
		/// Saves the depression cooling text at focus time.
		/// </summary>
		private void TbSetDepressionCoolingTemp_Enter(object sender, System.EventArgs e)
		{
			lastvalue = TbSetDepressionCoolingTemp.Text;
		}

		/// <summary>
		/// Return commits the depression cooling value with index 19. The accepted range and
		/// scaling match the other setpoints.
		/// </summary>
		private void TbSetDepressionCoolingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			long setdpclg;
			string TempCaption;
			string TempMessage;
			MessageBoxButtons MessageType;
			DialogResult MessageResult;
										
			try
			{
				
				if (e.KeyCode == Keys.Return)
				{
					if ((Convert.ToDouble(TbSetDepressionCoolingTemp.Text) <= 199.99) ^ ( Convert.ToDouble( TbSetDepressionCoolingTemp.Text) < -199.99 ))
					{
						Monitor.Enter(this);
						try
						{
							// Example: 30 gives 3000, and -0.5 gives -50.
							setdpclg = Convert.ToInt64((Convert.ToDouble(TbSetDepressionCoolingTemp.Text))*100);
							this.SetValue(setdpclg,19);
							this.lastvalue = TbSetDepressionCoolingTemp.Text;
						}
						finally
						{
							Monitor.Exit(this);
						}
					}
					else
					{
						TempMessage = "Only number (-199,99 -> +199,99)";
						TempCaption = "Only number (-199,99 -> +199,99)";
						MessageType = MessageBoxButtons.OK;
						MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
						TbSetDepressionCoolingTemp.Text = lastvalue;
					}
				}
			}
			catch (Exception)
			{
				TempMessage = "Only number (-199,99 -> +199,99)";
				TempCaption = "Only number (-199,99 -> +199,99)";
				MessageType = MessageBoxButtons.OK;
				MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
				TbSetDepressionCoolingTemp.Text = lastvalue;
			}

		}

		/// <summary>
		/// Commits the depression cooling value on focus loss, with the same index 19.
		/// </summary>
		private void TbSetDepressionCoolingTemp_Leave(object sender, System.EventArgs e)
		{
			long setdpclg;
			string TempCaption;
			string TempMessage;
			MessageBoxButtons MessageType;
			DialogResult MessageResult;
			try
			{
				if ((Convert.ToDouble(TbSetDepressionCoolingTemp.Text) <= 199.99) ^ ( Convert.ToDouble( TbSetDepressionCoolingTemp.Text) < -199.99 ))
				{
					Monitor.Enter(this);
					setdpclg = Convert.ToInt64((Convert.ToDouble(TbSetDepressionCoolingTemp.Text))*100);
					this.SetValue(setdpclg,19);
					this.lastvalue = TbSetDepressionCoolingTemp.Text;
					Monitor.Exit(this);
				}
				else
				{
					TempMessage = "Only number (-199,99 -> +199,99)";
					TempCaption = "Only number (-199,99 -> +199,99)";
					MessageType = MessageBoxButtons.OK;
					MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
					TbSetDepressionCoolingTemp.Text = lastvalue;
				}
			}
			catch (Exception)
			{
				TempMessage = "Only number (-199,99 -> +199,99)";
				TempCaption = "Only number (-199,99 -> +199,99)";
				MessageType = MessageBoxButtons.OK;
				MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
				// Restores lastvalue after any exception in the handler.
				TbSetDepressionCoolingTemp.Text = lastvalue;
			}			
		}

		/// <summary>
		/// Saves the minimum relative correction text at focus time.
		/// </summary>
		private void TbMinRelativeTempCorrection_Enter(object sender, System.EventArgs e)
		{
			lastvalue = TbMinRelativeTempCorrection.Text;
		}
		/// <summary>
		/// Commits a correction that must be zero or negative, and stores its magnitude rather than
		/// its signed value.
		/// </summary>
		private void TbMinRelativeTempCorrection_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			long minrelt;
			string TempCaption;
			string TempMessage;
			MessageBoxButtons MessageType;
			DialogResult MessageResult;
										
			try
			{
				
				if (e.KeyCode == Keys.Return)
				{
					// Accepts values from -199.99 up to and including 0. Any positive value makes
					// only the left side false and is rejected.
					if ((Convert.ToDouble(TbMinRelativeTempCorrection.Text) <= 0) ^ ( Convert.ToDouble( TbMinRelativeTempCorrection.Text) < -199.99 ))
					{
						Monitor.Enter(this);
						try
						{
							// Multiplying by -100 turns the accepted non-positive value into a
							// non-negative count of hundredths. For example, -2.5 gives 250 and
							// -199.99 gives 19999, so the value passed to SetValue with index 32
							// is never negative.
							minrelt = Convert.ToInt64((Convert.ToDouble(TbMinRelativeTempCorrection.Text))*-100);
							this.SetValue(minrelt,32);
							this.lastvalue = TbMinRelativeTempCorrection.Text;
						}
						finally
						{
							Monitor.Exit(this);
						}
					}
					else
					{
						// This message states the narrower range of this box, not the symmetric
						// one used by the setpoints.
						TempMessage = "Only number (-199,99 -> 0)";
						TempCaption = "Only number (-199,99 -> 0)";
						MessageType = MessageBoxButtons.OK;
						MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
						TbMinRelativeTempCorrection.Text = lastvalue;
					}
				}
			}
			catch (Exception)
			{
				TempMessage = "Only number (-199,99 -> 0)";
				TempCaption = "Only number (-199,99 -> 0)";
				MessageType = MessageBoxButtons.OK;
				MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
				TbMinRelativeTempCorrection.Text = lastvalue;
			}

		}

		/// <summary>
		/// Focus-loss counterpart of the KeyDown handler, applying the same sign inversion.
		/// </summary>
		private void TbMinRelativeTempCorrection_Leave(object sender, System.EventArgs e)
		{
			long minrelt;
			string TempCaption;
			string TempMessage;
			MessageBoxButtons MessageType;
			DialogResult MessageResult;
			try
			{
				if ((Convert.ToDouble(TbMinRelativeTempCorrection.Text) <= 0) ^ ( Convert.ToDouble( TbMinRelativeTempCorrection.Text) < -199.99 ))
				{
					Monitor.Enter(this);
					// Example: -0.75 gives 75. A value of 0 gives 0.
					minrelt = Convert.ToInt64((Convert.ToDouble(TbMinRelativeTempCorrection.Text))*-100);
					this.SetValue(minrelt,32);
					this.lastvalue = TbMinRelativeTempCorrection.Text;
					Monitor.Exit(this);
				}
				else
				{
					TempMessage = "Only number (-199,99 -> 0)";
					TempCaption = "Only number (-199,99 -> 0)";
					MessageType = MessageBoxButtons.OK;
					MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
					TbMinRelativeTempCorrection.Text = lastvalue;
				}
			}
			catch (Exception)
			{
				// Parse errors and write errors show the range message and restore lastvalue.
				TempMessage = "Only number (-199,99 -> 0)";
				TempCaption = "Only number (-199,99 -> 0)";
				MessageType = MessageBoxButtons.OK;
				MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
				TbMinRelativeTempCorrection.Text = lastvalue;
			}			
		}

		/// <summary>
		/// Saves the maximum relative correction text at focus time.
		/// </summary>
		private void TbMaxRelativeTempCorrection_Enter(object sender, System.EventArgs e)
		{
			lastvalue = TbMaxRelativeTempCorrection.Text;
		}
		
		/// <summary>
		/// Commits a correction that must be zero or positive. Unlike the minimum correction, its
		/// sign is kept.
		/// </summary>
		private void TbMaxRelativeTempCorrection_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			long mxrelt;
			string TempCaption;
			string TempMessage;
			MessageBoxButtons MessageType;
			DialogResult MessageResult;
										
			try
			{
				
				if (e.KeyCode == Keys.Return)
				{
					// Accepts values from 0 up to 199.99.
					if ((Convert.ToDouble(TbMaxRelativeTempCorrection.Text) <= 199.99) & ( Convert.ToDouble( TbMaxRelativeTempCorrection.Text) >= 0 ))
					{
						Monitor.Enter(this);
						try
						{
							// Example: 1.75 gives 175, written with index 33.
							mxrelt = Convert.ToInt64((Convert.ToDouble(TbMaxRelativeTempCorrection.Text))*100);
							this.SetValue(mxrelt,33);
							this.lastvalue = TbMaxRelativeTempCorrection.Text;
						}
						finally
						{
							Monitor.Exit(this);
						}
					}
					else
					{
						// Negative input such as -1 fails the >= 0 side and ends here.
						TempMessage = "Only number (0 -> 199,99)";
						TempCaption = "Only number (0 -> 199,99)";
						MessageType = MessageBoxButtons.OK;
						MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
						TbMaxRelativeTempCorrection.Text = lastvalue;
					}
				}
			}
			catch (Exception)
			{
				TempMessage = "Only number (0 -> 199,99)";
				TempCaption = "Only number (0 -> 199,99)";
				MessageType = MessageBoxButtons.OK;
				MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
				TbMaxRelativeTempCorrection.Text = lastvalue;
			}

		}

		/// <summary>
		/// Focus-loss counterpart of the KeyDown handler. Here the single &amp; evaluates both
		/// parses, but a parse failure throws on the first one anyway.
		/// </summary>
		private void TbMaxRelativeTempCorrection_Leave(object sender, System.EventArgs e)
		{
			long mxrelt;
			string TempCaption;
			string TempMessage;
			MessageBoxButtons MessageType;
			DialogResult MessageResult;
			try
			{
				if ((Convert.ToDouble(TbMaxRelativeTempCorrection.Text) <= 199.99) & ( Convert.ToDouble( TbMaxRelativeTempCorrection.Text) >= 0 ))
				{
					Monitor.Enter(this);
					mxrelt = Convert.ToInt64((Convert.ToDouble(TbMaxRelativeTempCorrection.Text))*100);
					// Index 33, with the same unsigned-range scaling as the KeyDown path.
					this.SetValue(mxrelt,33);
					this.lastvalue = TbMaxRelativeTempCorrection.Text;
					Monitor.Exit(this);
				}
				else
				{
					TempMessage = "Only number (0 -> 199,99)";
					TempCaption = "Only number (0 -> 199,99)";
					MessageType = MessageBoxButtons.OK;
					MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
					TbMaxRelativeTempCorrection.Text = lastvalue;
				}
			}
			catch (Exception)
			{
				TempMessage = "Only number (0 -> 199,99)";
				TempCaption = "Only number (0 -> 199,99)";
				MessageType = MessageBoxButtons.OK;
				MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
				TbMaxRelativeTempCorrection.Text = lastvalue;
			}			
		}

		/// <summary>
		/// Saves the minimum user setting text at focus time.
		/// </summary>
		private void TbMinUserSettingsTemp_Enter(object sender, System.EventArgs e)
		{
			lastvalue = TbMinUserSettingsTemp.Text;
		}

		/// <summary>
		/// Return commits the minimum user temperature with index 34, using the full symmetric
		/// window of the setpoints.
		/// </summary>
		private void TbMinUserSettingsTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			long mustmin;
			string TempCaption;
			string TempMessage;
			MessageBoxButtons MessageType;
			DialogResult MessageResult;
										
			try
			{
				
				if (e.KeyCode == Keys.Return)
				{
					// Nothing in this handler compares this value with TbMaxUserSettingsTemp, so a
					// minimum above the maximum is accepted.
					if ((Convert.ToDouble(TbMinUserSettingsTemp.Text) <= 199.99) ^ ( Convert.ToDouble( TbMinUserSettingsTemp.Text) < -199.99 ))
					{
						Monitor.Enter(this);
						try
						{
							// Example: 16 gives 1600.
							mustmin = Convert.ToInt64((Convert.ToDouble(TbMinUserSettingsTemp.Text))*100);
							this.SetValue(mustmin,34);
							this.lastvalue = TbMinUserSettingsTemp.Text;
						}
						finally
						{
							Monitor.Exit(this);
						}
					}
					else
					{
						TempMessage = "Only number (-199,99 -> +199,99)";
						TempCaption = "Only number (-199,99 -> +199,99)";
						MessageType = MessageBoxButtons.OK;
						MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
						TbMinUserSettingsTemp.Text = lastvalue;
					}
				}
			}
			catch (Exception)
			{
				TempMessage = "Only number (-199,99 -> +199,99)";
				TempCaption = "Only number (-199,99 -> +199,99)";
				MessageType = MessageBoxButtons.OK;
				MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
				TbMinUserSettingsTemp.Text = lastvalue;
			}

		}

		/// <summary>
		/// Commits the minimum user temperature on focus loss, with the same index 34.
		/// </summary>
		private void TbMinUserSettingsTemp_Leave(object sender, System.EventArgs e)
		{
			long mustmin;
			string TempCaption;
			string TempMessage;
			MessageBoxButtons MessageType;
			DialogResult MessageResult;
			try
			{
				if ((Convert.ToDouble(TbMinUserSettingsTemp.Text) <= 199.99) ^ ( Convert.ToDouble( TbMinUserSettingsTemp.Text) < -199.99 ))
				{
					Monitor.Enter(this);
					mustmin = Convert.ToInt64((Convert.ToDouble(TbMinUserSettingsTemp.Text))*100);
					this.SetValue(mustmin,34);
					this.lastvalue = TbMinUserSettingsTemp.Text;
					Monitor.Exit(this);
				}
				else
				{
					TempMessage = "Only number (-199,99 -> +199,99)";
					TempCaption = "Only number (-199,99 -> +199,99)";
					MessageType = MessageBoxButtons.OK;
					MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
					TbMinUserSettingsTemp.Text = lastvalue;
				}
			}
			catch (Exception)
			{
				// Restores lastvalue on any exception.
				TempMessage = "Only number (-199,99 -> +199,99)";
				TempCaption = "Only number (-199,99 -> +199,99)";
				MessageType = MessageBoxButtons.OK;
				MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
				TbMinUserSettingsTemp.Text = lastvalue;
			}			
		}

		/// <summary>
		/// Saves the maximum user setting text at focus time.
		/// </summary>
		private void TbMaxUserSettingsTemp_Enter(object sender, System.EventArgs e)
		{
			lastvalue = TbMaxUserSettingsTemp.Text;
		}

		/// <summary>
		/// Return commits the maximum user temperature with index 35. Here the monitor is entered
		/// and exited directly around the write.
		/// </summary>
		private void TbMaxUserSettingsTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			long mustmax;
			string TempCaption;
			string TempMessage;
			MessageBoxButtons MessageType;
			DialogResult MessageResult;
										
			try
			{
				
				if (e.KeyCode == Keys.Return)
				{
					if ((Convert.ToDouble(TbMaxUserSettingsTemp.Text) <= 199.99) ^ ( Convert.ToDouble( TbMaxUserSettingsTemp.Text) < -199.99 ))
					{
						Monitor.Enter(this);
						// Example: 22 gives 2200.
						mustmax = Convert.ToInt64((Convert.ToDouble(TbMaxUserSettingsTemp.Text))*100);
						this.SetValue(mustmax,35);
						this.lastvalue = TbMaxUserSettingsTemp.Text;
						Monitor.Exit(this);
					}
					else
					{
						TempMessage = "Only number (-199,99 -> +199,99)";
						TempCaption = "Only number (-199,99 -> +199,99)";
						MessageType = MessageBoxButtons.OK;
						MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
						TbMaxUserSettingsTemp.Text = lastvalue;
					}
				}
			}
			catch (Exception)
			{
				TempMessage = "Only number (-199,99 -> +199,99)";
				TempCaption = "Only number (-199,99 -> +199,99)";
				MessageType = MessageBoxButtons.OK;
				MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
				TbMaxUserSettingsTemp.Text = lastvalue;
			}

		}

		/// <summary>
		/// Commits the maximum user temperature on focus loss, with the same index 35.
		/// </summary>
		private void TbMaxUserSettingsTemp_Leave(object sender, System.EventArgs e)
		{
			long mustmax;
			string TempCaption;
			string TempMessage;
			MessageBoxButtons MessageType;
			DialogResult MessageResult;
			try
			{
				if ((Convert.ToDouble(TbMaxUserSettingsTemp.Text) <= 199.99) ^ ( Convert.ToDouble( TbMaxUserSettingsTemp.Text) < -199.99 ))
				{
					Monitor.Enter(this);
					mustmax = Convert.ToInt64((Convert.ToDouble(TbMaxUserSettingsTemp.Text))*100);
					this.SetValue(mustmax,35);
					this.lastvalue = TbMaxUserSettingsTemp.Text;
					Monitor.Exit(this);
				}
				else
				{
					TempMessage = "Only number (-199,99 -> +199,99)";
					TempCaption = "Only number (-199,99 -> +199,99)";
					MessageType = MessageBoxButtons.OK;
					MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
					TbMaxUserSettingsTemp.Text = lastvalue;
				}
			}
			catch (Exception)
			{
				TempMessage = "Only number (-199,99 -> +199,99)";
				TempCaption = "Only number (-199,99 -> +199,99)";
				MessageType = MessageBoxButtons.OK;
				MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
				// Parse and write failures end here with the text rolled back.
				TbMaxUserSettingsTemp.Text = lastvalue;
			}			
		}

		/// <summary>
		/// Saves the manual blind text at focus time.
		/// </summary>
		private void TbManualBlind_Enter(object sender, System.EventArgs e)
		{
			lastvalue = TbManualBlind.Text;
		}
		/// <summary>
		/// Return commits a manual blind percentage into the high byte of the value at index 10.
		/// </summary>
		private void TbManualBlind_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			long blind;
			string TempCaption;
			string TempMessage;
			MessageBoxButtons MessageType;
			DialogResult MessageResult;
										
			try
			{
				
				if (e.KeyCode == Keys.Return)
				{
					// XOR window: values at or below -0.1 make both sides true, and values above
					// 100 make both false, so input greater than -0.1 and at most 100 is accepted.
					// For example, -0.05 passes and rounds to 0 below.
					if ((Convert.ToDouble(TbManualBlind.Text) <= 100) ^ ( Convert.ToDouble( TbManualBlind.Text) <= -0.1 ))
					{
						Monitor.Enter(this);
						try
						{
							// Rounds to a whole percentage with Convert.ToInt64, so 42.6 becomes
							// 43 and 2.5 becomes 2, because ties go to the even integer.
							blind = Convert.ToInt64(Convert.ToDouble(this.TbManualBlind.Text));
							// Moves the percentage into bits 8 to 15 to line up with the 0xFF00
							// mask. For example, 75 becomes 19200 (0x4B00), and the largest
							// accepted value, 100, becomes 25600, which fits the ushort cast.
							blind = blind <<8;
							// Index 10 is the same one TbManualHeat uses with mask 0xFF. The two
							// percentages therefore share one 16-bit value, with the blind in the
							// high byte and the heat in the low byte.
							this.SetMaskValue(0xFF00,(ushort) blind,10);
							this.lastvalue = TbManualBlind.Text;
						}
						finally
						{
							Monitor.Exit(this);
						}
					}
					else
					{
						// The message says 0 to 100, although small negatives above -0.1 also pass
						// the check and round to 0.
						TempMessage = "Only number (0 -> 100)";
						TempCaption = "Only number (0 -> 100)";
						MessageType = MessageBoxButtons.OK;
						MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
						TbManualBlind.Text = lastvalue;
					}
				}
			}
			catch (Exception)
			{
				TempMessage = "Only number (0 -> 100)";
				TempCaption = "Only number (0 -> 100)";
				MessageType = MessageBoxButtons.OK;
				MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
				TbManualBlind.Text = lastvalue;
			}

		}

		/// <summary>
		/// Focus-loss counterpart of the KeyDown handler, with the same rounding, shift and mask.
		/// </summary>
		private void TbManualBlind_Leave(object sender, System.EventArgs e)
		{
			long blind;
			string TempCaption;
			string TempMessage;
			MessageBoxButtons MessageType;
			DialogResult MessageResult;
			try
			{
				if ((Convert.ToDouble(TbManualBlind.Text) <= 100) ^ ( Convert.ToDouble( TbManualBlind.Text) <= -0.1 ))
				{
					Monitor.Enter(this);
					blind = Convert.ToInt64(Convert.ToDouble(this.TbManualBlind.Text));
					// Example: 50 becomes 12800 (0x3200).
					blind = blind <<8;
					this.SetMaskValue(0xFF00,(ushort) blind,10);
					this.lastvalue = TbManualBlind.Text;
					Monitor.Exit(this);
				}
				else
				{
					TempMessage = "Only number (0 -> 100)";
					TempCaption = "Only number (0 -> 100)";
					MessageType = MessageBoxButtons.OK;
					MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
					TbManualBlind.Text = lastvalue;
				}
			}
			catch (Exception)
			{
				// Restores the last saved blind text on any exception.
				TempMessage = "Only number (0 -> 100)";
				TempCaption = "Only number (0 -> 100)";
				MessageType = MessageBoxButtons.OK;
				MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
				TbManualBlind.Text = lastvalue;
			}			
		}
		
		/// <summary>
		/// Saves the manual heat text at focus time.
		/// </summary>
		private void TbManualHeat_Enter(object sender, System.EventArgs e)
		{
			lastvalue = TbManualHeat.Text;
		}
		/// <summary>
		/// Return commits a manual heat percentage into the low byte of the value at index 10,
		/// beside the blind percentage.
		/// </summary>
		private void TbManualHeat_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			long heat;
			string TempCaption;
			string TempMessage;
			MessageBoxButtons MessageType;
			DialogResult MessageResult;
										
			try
			{
				
				if (e.KeyCode == Keys.Return)
				{
					// Uses the same window as the blind box: greater than -0.1 and at most 100.
					if ((Convert.ToDouble(TbManualHeat.Text) <= 100) ^ ( Convert.ToDouble( TbManualHeat.Text) <= -0.1 ))
					{
						Monitor.Enter(this);
						try
						{
							// There is no shift, so the rounded percentage stays in bits 0 to 7.
							// For example, 100 is 0x64, within the 0xFF mask.
							heat = Convert.ToInt64(Convert.ToDouble(this.TbManualHeat.Text));
							// The 0xFF mask keeps this write to the low byte, leaving the blind
							// byte set by TbManualBlind.
							this.SetMaskValue(0xFF,(ushort) heat,10);
							this.lastvalue = TbManualHeat.Text;
						}
						finally
						{
							Monitor.Exit(this);
						}
					}
					else
					{
						// Values above 100 or at or below -0.1 are rejected here.
						TempMessage = "Only number (0 -> 100)";
						TempCaption = "Only number (0 -> 100)";
						MessageType = MessageBoxButtons.OK;
						MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
						TbManualHeat.Text = lastvalue;
					}
				}
			}
			catch (Exception)
			{
				TempMessage = "Only number (0 -> 100)";
				TempCaption = "Only number (0 -> 100)";
				MessageType = MessageBoxButtons.OK;
				MessageResult = MessageBox.Show(TempMessage,TempCaption,MessageType);
				// Restores lastvalue after a parse failure or a failed write.
				TbManualHeat.Text = lastvalue;
			}

		}
	}
}
