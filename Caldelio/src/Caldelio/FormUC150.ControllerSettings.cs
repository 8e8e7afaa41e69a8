/*
 * Validates the numeric text boxes and toggles of a controller settings page and turns each into a
 * scaled integer. That integer goes into a numbered settings word through SetMaskValue, or through
 * SetValue for the sensor correction. Each text box follows one pattern: Enter saves its text in
 * the shared lastvalue field. Then Return in KeyDown, or leaving the box, parses, range-checks,
 * scales and writes the value under a lock on the form, and records the accepted text in
 * lastvalue. Rejected or unparsable text shows a message box and restores lastvalue. Radio buttons
 * and check boxes write single bits, but only while allowwrite is true.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;


namespace Caldelio
{
	public partial class FormUC150 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Return commits the super long push time, 0 to 25.5 in tenths, into the upper byte of
		/// word 43 under mask 0xFF00 (65280). Other keys pass through without any check.
		/// </summary>
		private void Tb_ControllerSettings_SuperLongPushTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if  (e.KeyCode == Keys.Return)
				{
					if (Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) >= 0)
					{
						// The write runs while holding the form's monitor, so any other code that
						// locks this same form object waits until Exit.
						System.Threading.Monitor.Enter(this);
					
						System.UInt16 value;
						// Scaling by 10 and shifting left 8 puts the tenths count in the upper
						// byte. For example, 2.5 gives 25, which shifts to 6400 (0x1900), and the
						// maximum 25.5 gives 255, which shifts to 65280, exactly the mask.
						// Convert.ToInt64 rounds to the nearest integer, with ties to even.
						value = (ushort)((System.Convert.ToInt64((System.Convert.ToDouble(this.Tb_ControllerSettings_SuperLongPushTime.Text)) * 10)) << 8);
						SetMaskValue(65280, value, 43);					
						// lastvalue is updated only after the write returns, so if the write
						// throws, the catch restores the text that was accepted before.
						lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
					
						System.Threading.Monitor.Exit(this);
            
					}
					else
					{
						// For out-of-range input, the limits are shown and the last accepted text
						// is put back; nothing is written.
						String sMessageBoxText = "Only number (0 -> 25,5)";                              
						String sCaption ="Super long push time";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result = MessageBox.Show(sMessageBoxText,sCaption,buttons);

						Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
					}
				}
			}

			catch (System.Exception ex)
			{
				String sMessageBoxText = "Only number (0 -> 25,5)";                              
				String sCaption ="Super long push time";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(sMessageBoxText,sCaption,buttons);

				Tb_ControllerSettings_SuperLongPushTime.Text= lastvalue;
			}
		}

		/// <summary>
		/// Runs the same check, scaling and write as the Return path when focus leaves the box, so
		/// text typed without pressing Return is still committed or rolled back. A value already
		/// written with Return is written again here.
		/// </summary>
		private void Tb_ControllerSettings_SuperLongPushTime_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if (Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) >= 0)
				{
					System.Threading.Monitor.Enter(this);
					
					System.UInt16 value;
					// Same conversion as the Return path, for example 2.5 becomes 6400.
					value = (ushort)((System.Convert.ToInt64((System.Convert.ToDouble(this.Tb_ControllerSettings_SuperLongPushTime.Text)) * 10)) << 8);
					SetMaskValue(65280, value, 43);					
					lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
					

					System.Threading.Monitor.Exit(this);
            
				}
				else
				{
					String sMessageBoxText = "Only number (0 -> 25,5)";                              
					String sCaption ="Super long push time";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result = MessageBox.Show(sMessageBoxText,sCaption,buttons);

					Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;

				}
			}

			catch (System.Exception ex)
			{
				String sMessageBoxText = "Only number (0 -> 25,5)";                              
				String sCaption ="Super long push time";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(sMessageBoxText,sCaption,buttons);

				Tb_ControllerSettings_SuperLongPushTime.Text = lastvalue;
			}
		}

		/// <summary>
		/// Saves the text on entry so a rejected edit can roll back. lastvalue is one field shared
		/// by every text box on this page, so it holds the text of whichever box was entered most
		/// recently.
		/// </summary>
		private void Tb_ControllerSettings_Pband_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_Pband.Text;
		}

		/// <summary>
		/// Return commits the P band, 0 to 6553.5 in tenths, into the whole of word 26 (mask
		/// 0xFFFF).
		/// </summary>
		private void Tb_ControllerSettings_Pband_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if  (e.KeyCode == Keys.Return)
				{
					if (Convert.ToDouble(Tb_ControllerSettings_Pband.Text) <= 6553.5 & Convert.ToDouble(Tb_ControllerSettings_Pband.Text) >= 0)
					{
						System.Threading.Monitor.Enter(this);
					
					
						// Converts to tenths as an unsigned 16-bit value, so 12.5 becomes 125 and
						// 6553.5 becomes exactly 65535. Convert.ToUInt16 rounds to nearest with
						// ties to even, and would throw above 65535, which the range check rules
						// out. The result goes into the shared ushortvalue field.
						ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_Pband.Text)*10);
						SetMaskValue(65535,ushortvalue,26);
						lastvalue = Tb_ControllerSettings_Pband.Text;
					
						System.Threading.Monitor.Exit(this);
            
					}
					else
					{
						String sMessageBoxText = "Only number (0 -> 6553,5)"; 
						String sCaption ="P band";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result = MessageBox.Show(sMessageBoxText,sCaption,buttons);
				
					
						Tb_ControllerSettings_Pband.Text = lastvalue;					

					}
				}
			}

			catch (System.Exception ex)
			{
				String sMessageBoxText = "Only number (0 -> 6553,5)"; 
				String sCaption ="P band";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(sMessageBoxText,sCaption,buttons);
				
			
				Tb_ControllerSettings_Pband.Text = lastvalue;
			}
		}

        /// <summary>
        /// Focus-loss counterpart of the P band Return handler, with the same range, scaling and
        /// word 26.
        /// </summary>
        private void Tb_ControllerSettings_Pband_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_Pband.Text) <= 6553.5 & Convert.ToDouble(Tb_ControllerSettings_Pband.Text) >= 0)
                {
                    System.Threading.Monitor.Enter(this);


                    ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_Pband.Text) * 10);
                    SetMaskValue(65535, ushortvalue, 26);
                    lastvalue = Tb_ControllerSettings_Pband.Text;

                    System.Threading.Monitor.Exit(this);

                }
                else
                {
                    String sMessageBoxText = "Only number (0 -> 6553,5)";
                    String sCaption = "P band";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(sMessageBoxText, sCaption, buttons);


                    Tb_ControllerSettings_Pband.Text = lastvalue;

                }
            }

            catch (System.Exception ex)
            {
                String sMessageBoxText = "Only number (0 -> 6553,5)";
                String sCaption = "P band";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(sMessageBoxText, sCaption, buttons);


                Tb_ControllerSettings_Pband.Text = lastvalue;
            }
        }

		private void Tb_ControllerSettings_Iconst_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_Iconst.Text;
		}

		private void Tb_ControllerSettings_Iconst_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if  (e.KeyCode == Keys.Return)
				{
					// The XOR accepts values above -0.01 up to 65535. For example, 300 gives true
					// ^ false, which is true; -5 gives true ^ true, which is false; and 70000
					// gives false ^ false, which is false. So -0.01 itself is rejected while
					// -0.005 passes.
					if (Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535 ^ Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= -0.01)
					{
						System.Threading.Monitor.Enter(this);
					
					
						// There is no scaling. Convert.ToUInt16 rounds to the nearest integer, so
						// 1200.4 becomes 1200 and an accepted tiny negative such as -0.005 becomes
						// 0.
						ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_Iconst.Text));
						SetMaskValue(65535,ushortvalue,27);
						lastvalue = Tb_ControllerSettings_Iconst.Text;
					
						System.Threading.Monitor.Exit(this);
            
					}
					else
					{
						String sMessageBoxText = "Only number (0 -> 65535)"; 
						String sCaption ="I const";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result = MessageBox.Show(sMessageBoxText,sCaption,buttons);
				
					
						Tb_ControllerSettings_Iconst.Text = lastvalue;					

					}
				}
			}

			catch (System.Exception ex)
			{
				String sMessageBoxText = "Only number (0 -> 65535)"; 
				String sCaption = "I const";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(sMessageBoxText,sCaption,buttons);
				
			
				Tb_ControllerSettings_Iconst.Text = lastvalue;
			}
		}

        /// <summary>
        /// Focus-loss counterpart, with the same XOR range test and the same unscaled write to word
        /// 27.
        /// </summary>
        private void Tb_ControllerSettings_Iconst_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535 ^ Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= -0.01)
                {
                    System.Threading.Monitor.Enter(this);


                    ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_Iconst.Text));
                    SetMaskValue(65535, ushortvalue, 27);
                    lastvalue = Tb_ControllerSettings_Iconst.Text;

                    System.Threading.Monitor.Exit(this);

                }
                else
                {
                    String sMessageBoxText = "Only number (0 -> 65535)";
                    String sCaption = "I const";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(sMessageBoxText, sCaption, buttons);


                    Tb_ControllerSettings_Iconst.Text = lastvalue;

                }
            }

            catch (System.Exception ex)
            {
                String sMessageBoxText = "Only number (0 -> 65535)";
                String sCaption = "I const";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(sMessageBoxText, sCaption, buttons);


                Tb_ControllerSettings_Iconst.Text = lastvalue;
            }
        }

		/// <summary>
		/// Saves the time schedule step text for rollback.
		/// </summary>
		private void Tb_ControllerSettings_TimeSchedStep_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
		}

		/// <summary>
		/// Return commits the time schedule step, 0 to 255, into the upper byte of word 38.
		/// </summary>
		private void Tb_ControllerSettings_TimeSchedStep_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if  (e.KeyCode == Keys.Return)
				{
					if (Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) <= 255 & Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) >= 0)
					{
						System.Threading.Monitor.Enter(this);
					
					System.UInt16 value;
					// Whole steps are shifted left 8 under mask 0xFF00, so 10 becomes 2560
					// (0x0A00) and 255 becomes 65280. Fractions round to nearest with ties to
					// even, so 12.5 becomes 12 and then 3072. The temperature step handler further
					// down uses the lower byte of this same word 38.
					value = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(this.Tb_ControllerSettings_TimeSchedStep.Text))  << 8);
					SetMaskValue(65280, value, 38);
					lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
			
						System.Threading.Monitor.Exit(this);
            
					}
					else
					{
						String sMessageBoxText = "Only number (0 -> 255)";                              
						String sCaption ="Time sched. step";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result = MessageBox.Show(sMessageBoxText,sCaption,buttons);

						Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
					}
				}
			}

			catch (System.Exception ex)
			{
				String sMessageBoxText = "Only number (0 -> 255)";                              
				String sCaption ="Time sched. step";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(sMessageBoxText,sCaption,buttons);

				Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
			}
		}

        /// <summary>
        /// Focus-loss counterpart, writing the same upper byte of word 38.
        /// </summary>
        private void Tb_ControllerSettings_TimeSchedStep_Leave(object sender, System.EventArgs e)
        {

            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) <= 255 & Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) >= 0)
                {
                    System.Threading.Monitor.Enter(this);

                    System.UInt16 value;
                    value = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(this.Tb_ControllerSettings_TimeSchedStep.Text)) << 8);
                    SetMaskValue(65280, value, 38);
                    lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;

                    System.Threading.Monitor.Exit(this);

                }
                else
                {
                    String sMessageBoxText = "Only number (0 -> 255)";
                    String sCaption = "Time sched. step";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(sMessageBoxText, sCaption, buttons);

                    Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
                }
            }

            catch (System.Exception ex)
            {
                String sMessageBoxText = "Only number (0 -> 255)";
                String sCaption = "Time sched. step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(sMessageBoxText, sCaption, buttons);

                Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
            }
        }

		/// <summary>
		/// Saves the edit return time text for rollback.
		/// </summary>
		private void Tb_ControllerSettings_EditReturnTime_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_EditReturnTime.Text;
		}

		/// <summary>
		/// Return commits the edit return time, a whole number, into the upper byte of word 41.
		/// </summary>
		private void Tb_ControllerSettings_EditReturnTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if  (e.KeyCode == Keys.Return)
				{
					if (Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) <= 255 ^ Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) <= -0.01)
					{
						System.Threading.Monitor.Enter(this);
					
					System.UInt16 value;
					// For example, 30 becomes 30 << 8, which is 7680 (0x1E00), and 255 fills the
					// mask at 65280.
					value = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(this.Tb_ControllerSettings_EditReturnTime.Text))  << 8);
					SetMaskValue(65280, value, 41);
					lastvalue = Tb_ControllerSettings_EditReturnTime.Text;

						System.Threading.Monitor.Exit(this);
            
					}
					else
					{
						String sMessageBoxText = "Only number (0 -> 255)";                              
						String sCaption ="Edit return time";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result = MessageBox.Show(sMessageBoxText,sCaption,buttons);

						Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
					}
				}
			}

			catch (System.Exception ex)
			{
				String sMessageBoxText = "Only number (0 -> 255)";                              
				String sCaption ="Edit return time";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(sMessageBoxText,sCaption,buttons);

				Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
			}
		}

        /// <summary>
        /// Focus-loss counterpart, with the same range and the same upper byte of word 41.
        /// </summary>
        private void Tb_ControllerSettings_EditReturnTime_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) <= 255 ^ Convert.ToDouble(Tb_ControllerSettings_EditReturnTime.Text) <= -0.01)
                {
                    System.Threading.Monitor.Enter(this);

                    System.UInt16 value;
                    value = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(this.Tb_ControllerSettings_EditReturnTime.Text)) << 8);
                    SetMaskValue(65280, value, 41);
                    lastvalue = Tb_ControllerSettings_EditReturnTime.Text;

                    System.Threading.Monitor.Exit(this);

                }
                else
                {
                    String sMessageBoxText = "Only number (0 -> 255)";
                    String sCaption = "Edit return time";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(sMessageBoxText, sCaption, buttons);

                    Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
                }
            }

            catch (System.Exception ex)
            {
                String sMessageBoxText = "Only number (0 -> 255)";
                String sCaption = "Edit return time";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(sMessageBoxText, sCaption, buttons);

                Tb_ControllerSettings_EditReturnTime.Text = lastvalue;
            }
        }

		/// <summary>
		/// Saves the temperature step text for rollback.
		/// </summary>
		private void Tb_ControllerSettings_TempStep_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_TempStep.Text;
		}

		/// <summary>
		/// Return commits the temperature step, 0 to 2.55 in hundredths, into the lower byte of
		/// word 38.
		/// </summary>
		private void Tb_ControllerSettings_TempStep_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if  (e.KeyCode == Keys.Return)
				{
					if (Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) <= 2.55 & Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) >= 0)
					{
						System.Threading.Monitor.Enter(this);
					
					System.UInt16 value;
					// Converts to hundredths without a shift, so 1.25 becomes 125, 0.5 becomes 50,
					// and 2.55 lands at 255, the full lower byte. Mask 255 (0x00FF) covers the
					// byte that the time schedule step's 0xFF00 mask leaves free.
					value = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(this.Tb_ControllerSettings_TempStep.Text)*100));
					SetMaskValue(255, value, 38);
					lastvalue = Tb_ControllerSettings_TempStep.Text;

						System.Threading.Monitor.Exit(this);
            
					}
					else
					{
						String sMessageBoxText = "Only number (0 -> 2,55)";                              
						String sCaption ="Temperature step";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result = MessageBox.Show(sMessageBoxText,sCaption,buttons);

						Tb_ControllerSettings_TempStep.Text = lastvalue;
					}
				}
			}

			catch (System.Exception ex)
			{
				String sMessageBoxText = "Only number (0 -> 2,55)";                              
				String sCaption ="Temperature step";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(sMessageBoxText,sCaption,buttons);

				Tb_ControllerSettings_TempStep.Text = lastvalue;
			}
		}

        /// <summary>
        /// Focus-loss counterpart, writing the same lower byte of word 38.
        /// </summary>
        private void Tb_ControllerSettings_TempStep_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) <= 2.55 & Convert.ToDouble(Tb_ControllerSettings_TempStep.Text) >= 0)
                {
                    System.Threading.Monitor.Enter(this);

                    System.UInt16 value;
                    value = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(this.Tb_ControllerSettings_TempStep.Text) * 100));
                    SetMaskValue(255, value, 38);
                    lastvalue = Tb_ControllerSettings_TempStep.Text;

                    System.Threading.Monitor.Exit(this);

                }
                else
                {
                    String sMessageBoxText = "Only number (0 -> 2,55)";
                    String sCaption = "Temperature step";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(sMessageBoxText, sCaption, buttons);

                    Tb_ControllerSettings_TempStep.Text = lastvalue;
                }
            }

            catch (System.Exception ex)
            {
                String sMessageBoxText = "Only number (0 -> 2,55)";
                String sCaption = "Temperature step";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(sMessageBoxText, sCaption, buttons);

                Tb_ControllerSettings_TempStep.Text = lastvalue;
            }
        }

        /// <summary>
        /// Bit 0x0001 of word 25 is inverted compared with the other bits here: it is cleared when
        /// Hotel is checked and set to 1 otherwise. Checking Hotel also enables groupBox9 and
        /// disables groupBox10, and unchecking does the reverse. While allowwrite is false, nothing
        /// is written and both group boxes keep their Enabled state.
        /// </summary>
        private void Rb_ControllerSettings_PresenceMode_Hotel_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (this.Rb_ControllerSettings_PresenceMode_Hotel.Checked == true)
				{
					
					SetMaskValue(0x0001, 0, 25);
					groupBox9.Enabled = true;
					groupBox10.Enabled = false;
				}
				else
				{

					// Reached when Hotel becomes unchecked, which for a radio button happens when
					// another button in the same container is selected, because CheckedChanged
					// fires on both transitions.
					SetMaskValue(0x0001, 1, 25);
					groupBox10.Enabled = true;
					groupBox9.Enabled = false;
								
				}

			}
		}

		/// <summary>
		/// Copies the Checked state into bit 0x0002 of word 25, setting it when Absolute is checked
		/// and clearing it when Absolute is unchecked.
		/// </summary>
		private void Rb_ControllerSettings_PresenceMode_TempCorr_Absolute_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (this.Rb_ControllerSettings_PresenceMode_TempCorr_Absolute.Checked == true)
				{
					
					SetMaskValue(0x0002, 0x0002, 25);
				}
				else
				{

					SetMaskValue(0x0002, 0, 25);
								
				}

			}
		}

		/// <summary>
		/// Bit 0x0004 of word 25 follows the media state radio button, set when it is checked and
		/// cleared otherwise.
		/// </summary>
		private void Rb_ControllerSettings_SymbolState_MediaState_CheckedChanged(object sender, System.EventArgs e)
		{

			if (allowwrite)
			{
				if (this.Rb_ControllerSettings_SymbolState_MediaState.Checked == true)
				{
					
					SetMaskValue(0x0004, 0x0004, 25);				
				}
				else
				{

					SetMaskValue(0x0004, 0, 25);
								
				}

			}
		}

		/// <summary>
		/// Bit 0x0010 of word 25 follows the valve exercise ON button.
		/// </summary>
		private void Rb_ControllerSettings_ValveExercise_ON_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (this.Rb_ControllerSettings_ValveExercise_ON.Checked == true)
				{
					
					SetMaskValue(0x0010, 0x0010, 25);
				}
				else
				{

					SetMaskValue(0x0010, 0, 25);
								
				}

			}
		}

		/// <summary>
		/// Bit 0x0020 of word 25 follows the valve polarity NO button.
		/// </summary>
		private void Rb_ControllerSettings_ValvePolarity_NO_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (this.Rb_ControllerSettings_ValvePolarity_NO.Checked == true)
				{
					
					SetMaskValue(0x0020, 0x0020, 25);
				}
				else
				{

					SetMaskValue(0x0020, 0, 25);
								
				}

			}
		}

		/// <summary>
		/// Bit 0x0080 of word 25 follows the on/off regulation type button. Each handler writing
		/// word 25 passes a mask of only its own bit.
		/// </summary>
		private void Rb_ControllerSettings_RegulationType_OnOff_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (this.Rb_ControllerSettings_RegulationType_OnOff.Checked == true)
				{
					
					SetMaskValue(0x0080, 0x0080, 25);
				}
				else
				{

					SetMaskValue(0x0080, 0, 25);
								
				}

			}
		}

		/// <summary>
		/// The show mode check boxes set or clear separate bits of word 40: 0x0001 here, 0x0002 for
		/// outside temperature and 0x0004 for time. Because the bits are separate, any combination
		/// can be on at once.
		/// </summary>
		private void Chb_ControllerSettings_ShowMode_Temp_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (this.Chb_ControllerSettings_ShowMode_Temp.Checked == true)
				{
					
					SetMaskValue(0x0001, 0x0001, 40);
				}
				else
				{

					SetMaskValue(0x0001, 0, 40);
								
				}

			}
		}

		/// <summary>
		/// Sets or clears bit 0x0002 of word 40 for showing the outside temperature.
		/// </summary>
		private void Chb_ControllerSettings_ShowMode_OutTemp_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (this.Chb_ControllerSettings_ShowMode_OutTemp.Checked == true)
				{
					
					SetMaskValue(0x0002, 0x0002, 40);
				}
				else
				{

					SetMaskValue(0x0002, 0, 40);
								
				}

			}
		}

		/// <summary>
		/// Sets or clears bit 0x0004 of word 40 for showing the time.
		/// </summary>
		private void Chb_ControllerSettings_ShowMode_Time_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (this.Chb_ControllerSettings_ShowMode_Time.Checked == true)
				{
					
					SetMaskValue(0x0004, 0x0004, 40);
				}
				else
				{

					SetMaskValue(0x0004, 0, 40);
								
				}

			}
		}



		/// <summary>
		/// Saves the sensor correction text for rollback.
		/// </summary>
		private void Tb_ControllerSettings_TempSensCorr_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_TempSensCorr.Text;
		}

		/// <summary>
		/// Return commits the temperature sensor correction as signed hundredths into word 36. This
		/// is the one handler here that uses SetValue and passes no mask.
		/// </summary>
		private void Tb_ControllerSettings_TempSensCorr_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if  (e.KeyCode == Keys.Return)
				{
					// The XOR accepts values from -199.99 and up to 199.99. At below -199.99 both
					// sides are true, and above 199.99 both are false, so the result is false and
					// the input is rejected.
					if (Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) <= 199.99 ^ Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) < -199.99)
					{
						System.Threading.Monitor.Enter(this);
					
						// The value is stored in hundredths as a signed 16-bit word. For example,
						// -1.25 becomes -125 and 199.99 becomes 19999.
						// -199.99 becomes -19999.
						shortvalue = Convert.ToInt16(Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text)*100);
						SetValue(shortvalue, 36);
						lastvalue = Tb_ControllerSettings_TempSensCorr.Text;
					
						System.Threading.Monitor.Exit(this);
            
					}
					else
					{
						String sMessageBoxText = "Only number (-199,99 -> +199,99)"; 
						String sCaption ="Temp sensor corr.";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result = MessageBox.Show(sMessageBoxText,sCaption,buttons);
				
					
						Tb_ControllerSettings_TempSensCorr.Text = lastvalue;					

					}
				}
			}

			catch (System.Exception ex)
			{
				String sMessageBoxText = "Only number (-199,99 -> +199,99)"; 
				String sCaption ="Temp sensor corr.";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(sMessageBoxText,sCaption,buttons);
				
			
				Tb_ControllerSettings_TempSensCorr.Text = lastvalue;
			}
		}

        /// <summary>
        /// Focus-loss counterpart, with the same XOR range test and the same hundredths conversion
        /// into word 36.
        /// </summary>
        private void Tb_ControllerSettings_TempSensCorr_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) <= 199.99 ^ Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) < -199.99)
                {
                    System.Threading.Monitor.Enter(this);

                    // Convert.ToInt16 rounds to nearest with ties to even, so 0.125 becomes 12.5
                    // and then 12. The accepted range of ±19999 fits a signed 16-bit word.
                    shortvalue = Convert.ToInt16(Convert.ToDouble(Tb_ControllerSettings_TempSensCorr.Text) * 100);
                    SetValue(shortvalue, 36);
                    lastvalue = Tb_ControllerSettings_TempSensCorr.Text;

                    System.Threading.Monitor.Exit(this);

                }
                else
                {
                    String sMessageBoxText = "Only number (-199,99 -> +199,99)";
                    String sCaption = "Temp sensor corr.";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(sMessageBoxText, sCaption, buttons);


                    Tb_ControllerSettings_TempSensCorr.Text = lastvalue;

                }
            }

            catch (System.Exception ex)
            {
                String sMessageBoxText = "Only number (-199,99 -> +199,99)";
                String sCaption = "Temp sensor corr.";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(sMessageBoxText, sCaption, buttons);


                Tb_ControllerSettings_TempSensCorr.Text = lastvalue;
            }
        }

		/// <summary>
		/// Saves the change over period text for rollback.
		/// </summary>
		private void Tb_ControllerSettings_ChangeOverPeriod_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_ChangeOverPeriod.Text;
		}

		/// <summary>
		/// Return commits the change over period, 1 to 255, into the upper byte of word 42. Unlike
		/// the other byte-sized fields, zero is rejected.
		/// </summary>
		private void Tb_ControllerSettings_ChangeOverPeriod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if  (e.KeyCode == Keys.Return)
				{
					if (Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text) <= 255 & Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text) >= 1)
					{
						System.Threading.Monitor.Enter(this);
					
					System.UInt16 value;
					// For example, 1 becomes 256 (0x0100), 1.4 rounds to 1 and also gives 256, and
					// 255 gives 65280.
					value = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(this.Tb_ControllerSettings_ChangeOverPeriod.Text))  << 8);
					SetMaskValue(65280, value, 42);
					lastvalue = Tb_ControllerSettings_ChangeOverPeriod.Text;
						System.Threading.Monitor.Exit(this);
            
					}
					else
					{
						String sMessageBoxText = "Only number (1 -> 255)";                              
						String sCaption ="Change over period";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result = MessageBox.Show(sMessageBoxText,sCaption,buttons);

						Tb_ControllerSettings_ChangeOverPeriod.Text = lastvalue;
					}
				}
			}

			catch (System.Exception ex)
			{
				String sMessageBoxText = "Only number (1 -> 255)";                              
				String sCaption ="Change over period";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(sMessageBoxText,sCaption,buttons);

				Tb_ControllerSettings_ChangeOverPeriod.Text = lastvalue;
			}
		}

        /// <summary>
        /// Focus-loss counterpart, with the same 1 to 255 range and the same upper byte of word 42.
        /// </summary>
        private void Tb_ControllerSettings_ChangeOverPeriod_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text) <= 255 & Convert.ToDouble(Tb_ControllerSettings_ChangeOverPeriod.Text) >= 1)
                {
                    System.Threading.Monitor.Enter(this);

                    System.UInt16 value;
                    value = (ushort)(System.Convert.ToInt64(System.Convert.ToDouble(this.Tb_ControllerSettings_ChangeOverPeriod.Text)) << 8);
                    SetMaskValue(65280, value, 42);
                    lastvalue = Tb_ControllerSettings_ChangeOverPeriod.Text;
                    System.Threading.Monitor.Exit(this);

                }
                else
                {
                    String sMessageBoxText = "Only number (1 -> 255)";
                    String sCaption = "Change over period";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(sMessageBoxText, sCaption, buttons);

                    Tb_ControllerSettings_ChangeOverPeriod.Text = lastvalue;
                }
            }

            catch (System.Exception ex)
            {
                String sMessageBoxText = "Only number (1 -> 255)";
                String sCaption = "Change over period";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(sMessageBoxText, sCaption, buttons);

                Tb_ControllerSettings_ChangeOverPeriod.Text = lastvalue;
            }
        }

		/// <summary>
		/// Checking manual overheat sets bit 0x0002 of word 9 and also forces the overheat value to
		/// 100. That value is written into the lower byte of word 10 and recorded as lastvalue.
		/// Unchecking only clears the bit, so word 10 and the text box keep their last values.
		/// </summary>
		private void Chb_Outputs_ManualOverHeat_CheckedChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (this.Chb_Outputs_ManualOverHeat.Checked == true)
				{
					SetMaskValue(0x0002, 0x0002, 9);
					// The text is fixed to "100" before being parsed back, so the conversion below
					// yields 100 and is written without a range check.
					Tb_Outputs_ManualOverHeatValue.Text = "100";
					System.Threading.Monitor.Enter(this);					
					System.UInt16 value;
					value = (ushort)System.Convert.ToInt64(System.Convert.ToDouble(this.Tb_Outputs_ManualOverHeatValue.Text));
					SetMaskValue(255, value, 10);
					lastvalue = Tb_Outputs_ManualOverHeatValue.Text;
					System.Threading.Monitor.Exit(this);
				}
				else
				{
					SetMaskValue(0x0002, 0, 9);
								
				}

			}
		}

		/// <summary>
		/// Saves the overheat value text for rollback.
		/// </summary>
		private void Tb_Outputs_ManualOverHeatValue_Enter(object sender, System.EventArgs e)
		{
			lastvalue = Tb_Outputs_ManualOverHeatValue.Text;
		}

		/// <summary>
		/// Return commits the manual overheat value, a whole number up to 100, into the lower byte
		/// of word 10 (mask 0x00FF).
		/// </summary>
		private void Tb_Outputs_ManualOverHeatValue_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if  (e.KeyCode == Keys.Return)
				{
					// The XOR range accepts values above -0.1 up to 100. So -0.05 passes and
					// rounds to 0, while -0.1 and 101 are rejected.
					if (Convert.ToDouble(Tb_Outputs_ManualOverHeatValue.Text) <= 100 ^ Convert.ToDouble(Tb_Outputs_ManualOverHeatValue.Text) <= -0.1)
					{
						System.Threading.Monitor.Enter(this);
					
					System.UInt16 value;
					// The value is unscaled and rounded to nearest with ties to even, so 55.5
					// becomes 56 and 42.5 becomes 42.
					value = (ushort)System.Convert.ToInt64(System.Convert.ToDouble(this.Tb_Outputs_ManualOverHeatValue.Text));
					SetMaskValue(255, value, 10);
					lastvalue = Tb_Outputs_ManualOverHeatValue.Text;
						System.Threading.Monitor.Exit(this);
            
					}
					else
					{
						// For out-of-range input, the caption repeats the range text. The last
						// accepted text is then restored.
						String sMessageBoxText = "Only number (0 -> 100)";                              
						String sCaption ="Only number (0 -> 100)";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result = MessageBox.Show(sMessageBoxText,sCaption,buttons);

						Tb_Outputs_ManualOverHeatValue.Text = lastvalue;
					}
				}
			}

			catch (System.Exception ex)
			{
				// Unparsable text shows the same message box and restores lastvalue.
				String sMessageBoxText = "Only number (0 -> 100)";                              
				String sCaption ="Only number (0 -> 100)";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(sMessageBoxText,sCaption,buttons);

				Tb_Outputs_ManualOverHeatValue.Text = lastvalue;
			}
		}
	}
}
