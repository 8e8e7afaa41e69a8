/*
 * Handles operator edits of two manual override percentages, heat and cool, and passes each to
 * SetMaskValue with the same target 10: heat goes in the low byte under mask 0xFF, and cool is
 * shifted into the high byte under mask 0xFF00. Each text box saves its text into the shared
 * lastvalue field on Enter. It checks and writes the value when Return is pressed and again on
 * Leave. If the text is out of range or not a number, it shows a message box and puts lastvalue
 * back. The cool checkbox also sets or clears bit 0x0004 under target 9.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Caldelio
{
    public partial class FormUC250 : Form
    {
		/// <summary>
		/// Saves the text as it was before editing, so a rejected entry can be put back.
		/// </summary>
		private void Tb_Outputs_ManualOverHeat_Value_Enter(object sender, EventArgs e)
		{
			lastvalue = Tb_Outputs_ManualOverHeat_Value.Text;
		}
		
		private void Tb_Outputs_ManualOverHeat_Value_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
			  	// Every other key is ignored here, and the same check runs again on Leave.
			  	if(e.KeyCode == Keys.Return)
			  	{	
			  		// The XOR is true only when exactly one side holds. It accepts -0.1 < x <=
			  		// 100. Below that both sides are true, and above 100 both are false.
			  		if(Convert.ToDouble(Tb_Outputs_ManualOverHeat_Value.Text)<=100 ^ Convert.ToDouble(Tb_Outputs_ManualOverHeat_Value.Text)<=-0.1)
				  	{
				  		Monitor.Enter(this);
				  		// Convert.ToInt64 rounds to the nearest whole number, with halves going to
				  		// the even number. For example, 42.7 becomes 43 and 50.5 becomes 50. An
				  		// accepted -0.05 becomes 0.
				  		UInt16 SelValue = (UInt16)(Convert.ToInt64(Convert.ToDouble(Tb_Outputs_ManualOverHeat_Value.Text)));
				  		// The heat percent occupies only the low byte, so the cool value in the
				  		// high byte is left out of the mask.
				  		SetMaskValue(0xFF, SelValue, 10);

				        lastvalue = Tb_Outputs_ManualOverHeat_Value.Text;
				        Monitor.Exit(this);
				  	}
			  		else
			  		{
			  			string messageBoxText = "Only number (0 -> 100)";
					    string caption = "Only number (0 -> 100)";
					    MessageBoxButtons button = MessageBoxButtons.OK;
					    DialogResult result;
					    result = MessageBox.Show(messageBoxText, caption, button);
						Tb_Outputs_ManualOverHeat_Value.Text = lastvalue;
			        }
				}
			}
			catch (Exception)
			{
				string messageBoxText = "Only number (0 -> 100)";
			    string caption = "Only number (0 -> 100)";
			    MessageBoxButtons button = MessageBoxButtons.OK;
			    DialogResult result;
			    result = MessageBox.Show(messageBoxText, caption, button);
	            Tb_Outputs_ManualOverHeat_Value.Text = lastvalue;
	        }
        }
	
		private void Tb_Outputs_ManualOverHeat_Value_Leave(object sender, EventArgs e)
		{
			try
			{
			  	// This is the same range check as on Return. Leaving after pressing Return writes
			  	// the value a second time.
			  	if(Convert.ToDouble(Tb_Outputs_ManualOverHeat_Value.Text)<=100 ^ Convert.ToDouble(Tb_Outputs_ManualOverHeat_Value.Text)<=-0.1)
			  	{
			  		Monitor.Enter(this);
			  		UInt16 SelValue = (UInt16)(Convert.ToInt64(Convert.ToDouble(Tb_Outputs_ManualOverHeat_Value.Text)));
			  		SetMaskValue(0xFF, SelValue, 10);

			        lastvalue = Tb_Outputs_ManualOverHeat_Value.Text;
			        Monitor.Exit(this);
				}
		  		else
		  		{
		  			string messageBoxText = "Only number (0 -> 100)";
				    string caption = "Only number (0 -> 100)";
				    MessageBoxButtons button = MessageBoxButtons.OK;
				    DialogResult result;
				    result = MessageBox.Show(messageBoxText, caption, button);
					Tb_Outputs_ManualOverHeat_Value.Text = lastvalue;
	        	}
			}
			catch (Exception)
			{
				string messageBoxText = "Only number (0 -> 100)";
			    string caption = "Only number (0 -> 100)";
			    MessageBoxButtons button = MessageBoxButtons.OK;
			    DialogResult result;
			    result = MessageBox.Show(messageBoxText, caption, button);
	            Tb_Outputs_ManualOverHeat_Value.Text = lastvalue;
	        }
        }

		private void Chb_Outputs_ManualOverCool_CheckedChanged(object sender, EventArgs e)
        {
            // Nothing is written unless allowwrite is set.
            if( allowwrite)
            {
            	if(Chb_Outputs_ManualOverCool.Checked)
                {
					// Sets bit 0x0004 under target 9 before the cool value is forced to 100.
					SetMaskValue(0x0004, 0x04, 9);
                    //Value of Manual COOL = 100
                    Tb_Outputs_ManualOverCool_Value.Text = "100";
                    
                    //set value
                    Monitor.Enter(this);
                    // 100 shifted left by 8 is 25600 (0x6400), which lands in the high byte.
                    UInt16 SelValue = (UInt16)((Convert.ToInt64(Convert.ToDouble(Tb_Outputs_ManualOverCool_Value.Text))) << 8);
                    SetMaskValue(0xFF00, SelValue, 10);

                    lastvalue = Tb_Outputs_ManualOverCool_Value.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // Unchecking clears only bit 0x0004. The cool value already written under
                    // target 10 stays as it was.
                    SetMaskValue(0x0004, 0x00, 9);
                }
            }
        }
		
		/// <summary>
		/// Uses the same lastvalue field as the heat box, so entering either box overwrites the
		/// other's saved text.
		/// </summary>
		private void Tb_Outputs_ManualOverCool_Value_Enter(object sender, EventArgs e)
		{
			lastvalue = Tb_Outputs_ManualOverCool_Value.Text;
		}
		
		private void Tb_Outputs_ManualOverCool_Value_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
			  	if(e.KeyCode == Keys.Return)
			  	{	
			  		// The XOR accepts only values above -0.1 and up to 100.
			  		if(Convert.ToDouble(Tb_Outputs_ManualOverCool_Value.Text)<=100 ^ Convert.ToDouble(Tb_Outputs_ManualOverCool_Value.Text)<=-0.1)
				  	{
				  		Monitor.Enter(this);
				  		// Shifting left by 8 puts the cool percent in the high byte. For example,
				  		// 30 becomes 7680 (0x1E00).
				  		UInt16 SelValue = (UInt16)(Convert.ToInt64(Convert.ToDouble(Tb_Outputs_ManualOverCool_Value.Text)) << 8);
				  		SetMaskValue(0xFF00, SelValue, 10);

				        lastvalue = Tb_Outputs_ManualOverCool_Value.Text;
				        Monitor.Exit(this);
				  	}
			  		else
			  		{
			  			string messageBoxText = "Only number (0 -> 100)";
					    string caption = "Only number (0 -> 100)";
					    MessageBoxButtons button = MessageBoxButtons.OK;
					    DialogResult result;
					    result = MessageBox.Show(messageBoxText, caption, button);
						Tb_Outputs_ManualOverCool_Value.Text = lastvalue;
			        }
				}
			}
			catch (Exception)
			{
				string messageBoxText = "Only number (0 -> 100)";
			    string caption = "Only number (0 -> 100)";
			    MessageBoxButtons button = MessageBoxButtons.OK;
			    DialogResult result;
			    result = MessageBox.Show(messageBoxText, caption, button);
	            Tb_Outputs_ManualOverCool_Value.Text = lastvalue;
	        }
        }
	
		private void Tb_Outputs_ManualOverCool_Value_Leave(object sender, EventArgs e)
		{
			try
			{
			  	// The range and rollback rules are the same as on Return for this box.
			  	if(Convert.ToDouble(Tb_Outputs_ManualOverCool_Value.Text)<=100 ^ Convert.ToDouble(Tb_Outputs_ManualOverCool_Value.Text)<=-0.1)
			  	{
			  		Monitor.Enter(this);
			  		UInt16 SelValue = (UInt16)(Convert.ToInt64(Convert.ToDouble(Tb_Outputs_ManualOverCool_Value.Text)) << 8);
			  		SetMaskValue(0xFF00, SelValue, 10);

			        lastvalue = Tb_Outputs_ManualOverCool_Value.Text;
			        Monitor.Exit(this);
				}
		  		else
		  		{
		  			string messageBoxText = "Only number (0 -> 100)";
				    string caption = "Only number (0 -> 100)";
				    MessageBoxButtons button = MessageBoxButtons.OK;
				    DialogResult result;
				    result = MessageBox.Show(messageBoxText, caption, button);
					Tb_Outputs_ManualOverCool_Value.Text = lastvalue;
	        	}
			}
			catch (Exception)
			{
				string messageBoxText = "Only number (0 -> 100)";
			    string caption = "Only number (0 -> 100)";
			    MessageBoxButtons button = MessageBoxButtons.OK;
			    DialogResult result;
			    result = MessageBox.Show(messageBoxText, caption, button);
	            Tb_Outputs_ManualOverCool_Value.Text = lastvalue;
	        }
        }
    }
}
