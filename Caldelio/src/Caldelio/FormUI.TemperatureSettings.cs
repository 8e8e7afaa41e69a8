/*
 * Checks temperature settings typed into the form's text boxes and writes them as scaled integers
 * through SetValue, or through SetMaskValue for the step box. Each box follows the same cycle. Its
 * Enter handler copies the current text into the shared lastvalue field. Its KeyDown handler acts
 * only on Return, and its Leave handler repeats the same check when focus moves away. Accepted
 * text is multiplied by 100, rounded to a whole number and passed with a per-box target field
 * while the form instance is locked through Monitor; rejected or unparsable text brings up a
 * message box and puts lastvalue back into the box. Because lastvalue is one field for every box
 * here, it holds the text of whichever box last received focus or last accepted a value.
 */
using System;
using System.Windows.Forms;

namespace Caldelio
{
	/// <summary>
	/// Zusammenfassung für Form.
	/// </summary>
	public partial class FormUI : Form
	{
		#region methoden
	/// <summary>
	/// Writes the value of Tb_Temperature_SetTemp_Min to mintemp when the box loses focus. Unlike
	/// the other Leave handlers in this file, it does not copy accepted text into lastvalue. A
	/// later rejection therefore restores whatever lastvalue already held.
	/// </summary>
	private void Tb_Temperature_SetTemp_Min_Leave(object sender, EventArgs e)
	{
		try
        {
        	// The XOR is true only when exactly one comparison holds. 21.5 passes the first and
        	// fails the second, so it is accepted. 250 fails both and -250 passes both, so both
        	// are rejected. The accepted range is therefore above -200.00 up to and including
        	// 199.99.
        	if(Convert.ToDouble(Tb_Temperature_SetTemp_Min.Text)<=(double)(199.99D) ^ Convert.ToDouble(Tb_Temperature_SetTemp_Min.Text)<=(double)(-200.00D))
        	{
				// Locking the form instance serializes the write with any other code that locks
				// the same object. The finally releases the lock even when the conversion or
				// SetValue throws, and that exception still reaches the outer catch.
				System.Threading.Monitor.Enter(this);
        		try {
					// Convert.ToInt64 rounds to the nearest integer, ties to even, which absorbs
					// floating-point error. 1.15*100 is 114.99999999999999 and becomes 115, where
					// a plain cast would give 114. An entry of 21.5 is sent as 2150.
					SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetTemp_Min.Text)*100),mintemp);
        		}
				finally { System.Threading.Monitor.Exit(this); }
        	}
        	else
             {
             	// The same text serves as message and caption.
             	string messageBoxText = "Only number (-199,99 -> +199,99)";
				string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons button =MessageBoxButtons.OK;
                // The dialog is modal, so the restore below runs only after the user dismisses it.
                // The returned result is not read.
                DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);	
				 // Putting lastvalue back undoes the rejected edit in this box.
				 Tb_Temperature_SetTemp_Min.Text=lastvalue;
             }
        }
         catch(Exception)
         {
             	string messageBoxText = "Only number (-199,99 -> +199,99)";
				string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons button =MessageBoxButtons.OK;
                DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);	
				Tb_Temperature_SetTemp_Min.Text=lastvalue;
         }
	}
	/// <summary>
	/// Captures the text on focus so that a rejected edit can be reverted to what the box showed
	/// before.
	/// </summary>
	private void Tb_Temperature_SetTemp_Max_Enter(object sender, EventArgs e)
	{
		lastvalue=Tb_Temperature_SetTemp_Max.Text;
	}
	/// <summary>
	/// Acts only on Return; every other key passes through untouched, so text is not checked while
	/// it is being typed. A value confirmed with Return is checked and written again by the Leave
	/// handler when focus moves on.
	/// </summary>
	private void Tb_Temperature_SetTemp_Max_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
	try
			{
				if (e.KeyCode == Keys.Return)
				{
	        	// Same XOR range test as the other handlers: above -200.00 and at most 199.99.
	        	if(Convert.ToDouble(Tb_Temperature_SetTemp_Max.Text)<=(double)(199.99D) ^ Convert.ToDouble(Tb_Temperature_SetTemp_Max.Text)<=(double)(-200.00D))
	        	{
					System.Threading.Monitor.Enter(this);
	        		{
						// The target field maxtemp is passed as it stands. The scaled value is
						// rounded, so 80.25 is sent as 8025.
						SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetTemp_Max.Text)*100),maxtemp);
						 // Storing the accepted text after the write makes it the new restore
						 // point. A later bad entry in this box then reverts to this value rather
						 // than to the text seen on Enter.
						 lastvalue=Tb_Temperature_SetTemp_Max.Text;
	        		}
					System.Threading.Monitor.Exit(this);
	        	}
	        	else
		             {
		             	string messageBoxText = "Only number (-199,99 -> +199,99)";
						string caption = "Only number (-199,99 -> +199,99)";
		                MessageBoxButtons button =MessageBoxButtons.OK;
		                DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);	
						 // Reverts to the text captured on Enter or by the last accepted write.
						 Tb_Temperature_SetTemp_Max.Text=lastvalue;
		             }
	        }
			}
	         catch(Exception)
	         {
	             	// Reached for unparsable text or for any exception from SetValue. The box is
	             	// reset so the Leave handler later sees the restored text.
	             	string messageBoxText = "Only number (-199,99 -> +199,99)";
					string caption = "Only number (-199,99 -> +199,99)";
	                MessageBoxButtons button =MessageBoxButtons.OK;
	                DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);	
					Tb_Temperature_SetTemp_Max.Text=lastvalue;
	         }		
	}
	/// <summary>
	/// Repeats the KeyDown check on focus loss. After a rejection, the restored lastvalue is itself
	/// checked and written again here. If that restored text is also invalid, the message appears a
	/// second time.
	/// </summary>
	private void Tb_Temperature_SetTemp_Max_Leave(object sender, EventArgs e)
	{
	try
        {
        	if(Convert.ToDouble(Tb_Temperature_SetTemp_Max.Text)<=(double)(199.99D) ^ Convert.ToDouble(Tb_Temperature_SetTemp_Max.Text)<=(double)(-200.00D))
        	{
				System.Threading.Monitor.Enter(this);
        		{
					// Writes even when the value equals one already sent by Return, so SetValue
					// can receive the same number twice in a row.
					SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetTemp_Max.Text)*100),maxtemp);
					 lastvalue=Tb_Temperature_SetTemp_Max.Text;
        		}
				System.Threading.Monitor.Exit(this);
        	}
        	else
             {
             	// Out-of-range text such as 200 or -200 ends here with the message and restore.
             	string messageBoxText = "Only number (-199,99 -> +199,99)";
				string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons button =MessageBoxButtons.OK;
                DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);	
				 Tb_Temperature_SetTemp_Max.Text=lastvalue;
             }
        }
         catch(Exception)
         {
             	string messageBoxText = "Only number (-199,99 -> +199,99)";
				string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons button =MessageBoxButtons.OK;
                DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);	
				Tb_Temperature_SetTemp_Max.Text=lastvalue;
         }	
	}
	/// <summary>
	/// Captures the correction box's text as the restore point for its KeyDown and Leave handlers.
	/// </summary>
	private void Tb_Temperature_Corr_Enter(object sender, EventArgs e)
	{
		lastvalue=Tb_Temperature_Corr.Text;
	}
	/// <summary>
	/// Return-key handler for the correction box, writing to corrtemp with the same scale-by-100
	/// rule as the temperature boxes.
	/// </summary>
	private void Tb_Temperature_Corr_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		try
    	{
    		if (e.KeyCode == Keys.Return)
    		{
    			// Negative values are accepted on the same terms: -5.25 satisfies only the first
    			// comparison and is sent as -525.
    			if(Convert.ToDouble(Tb_Temperature_Corr.Text)<=(double)(199.99D) ^ Convert.ToDouble(Tb_Temperature_Corr.Text)<=(double)(-200.00D))
    			{
    				System.Threading.Monitor.Enter(this);
    				{
    				// The sign survives the scaling and rounding, so corrtemp can receive negative
    				// numbers.
    				SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_Corr.Text)*100),corrtemp);
    				lastvalue=Tb_Temperature_Corr.Text;
    				}
    				System.Threading.Monitor.Exit(this);
    			}
    			else
    			{
    				string messageBoxText = "Only number (-199,99 -> +199,99)";
    				string caption = "Only number (-199,99 -> +199,99)";
    				MessageBoxButtons button =MessageBoxButtons.OK;
    				DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    				Tb_Temperature_Corr.Text=lastvalue;
    			}
    		}
    	}
    	catch(Exception)
    	{
    		// Any failure resets the box to the text captured on Enter or to the last value
    		// accepted here.
    		string messageBoxText = "Only number (-199,99 -> +199,99)";
    		string caption = "Only number (-199,99 -> +199,99)";
    		MessageBoxButtons button =MessageBoxButtons.OK;
    		DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    		Tb_Temperature_Corr.Text=lastvalue;
    	}
	}
	/// <summary>
	/// Focus-loss counterpart of the correction KeyDown handler, applying the same range test and
	/// write to corrtemp.
	/// </summary>
	private void Tb_Temperature_Corr_Leave(object sender, EventArgs e)
	{
		try
    	{
    		if(Convert.ToDouble(Tb_Temperature_Corr.Text)<=(double)(199.99D) ^ Convert.ToDouble(Tb_Temperature_Corr.Text)<=(double)(-200.00D))
    		{
    			System.Threading.Monitor.Enter(this);
    			{
    				// Rounding to a long happens before the call, so -0.005 gives -0.5 and rounds
    				// to 0 under ties-to-even.
    				SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_Corr.Text)*100),corrtemp);
    				lastvalue=Tb_Temperature_Corr.Text;
    			}
    			System.Threading.Monitor.Exit(this);
    		}
    		else
    		{
    			string messageBoxText = "Only number (-199,99 -> +199,99)";
    			string caption = "Only number (-199,99 -> +199,99)";
    			MessageBoxButtons button =MessageBoxButtons.OK;
    			DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    			Tb_Temperature_Corr.Text=lastvalue;
    		}
    	}
    	catch(Exception)
    	{
    		string messageBoxText = "Only number (-199,99 -> +199,99)";
    		string caption = "Only number (-199,99 -> +199,99)";
    		MessageBoxButtons button =MessageBoxButtons.OK;
    		DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    		Tb_Temperature_Corr.Text=lastvalue;
    	}
	}
	/// <summary>
	/// Captures the step box's text before editing begins.
	/// </summary>
	private void Tb_Temperature_Step_Enter(object sender, EventArgs e)
	{
		lastvalue=Tb_Temperature_Step.Text;
	}
	/// <summary>
	/// Unlike the temperature boxes, the step value goes through SetMaskValue with 255 as its first
	/// argument and step1 as the target. The scaled value is converted to a byte instead of a long,
	/// so the wide range test is followed by a much narrower one from the conversion.
	/// </summary>
	private void Tb_Temperature_Step_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		try
    	{
    		if (e.KeyCode == Keys.Return)
    		{
    			// Passing this test is not enough for the step box: -1 or 3 pass here and are then
    			// rejected by the byte conversion inside the lock.
    			if(Convert.ToDouble(Tb_Temperature_Step.Text)<=(double)(199.99D) ^ Convert.ToDouble(Tb_Temperature_Step.Text)<=(double)(-200.00D))
    			{
    				// The try/finally releases the lock when Convert.ToByte throws. The exception
    				// then travels to the outer catch for the message and restore.
    				System.Threading.Monitor.Enter(this);
    				try
    				{
    					// The scaled value must fit the low byte; above 2.55 or below 0 the byte
    					// conversion throws. For example, 1.5 becomes 150.
    					ushort stepHundredths = Convert.ToByte(Convert.ToDouble(Tb_Temperature_Step.Text)*100);
    					// The byte is widened to ushort without change. 255 and step1 are passed
    					// as they stand.
    					SetMaskValue(255,stepHundredths,step1);
    					lastvalue=Tb_Temperature_Step.Text;
    				}
    				finally
    				{
    					System.Threading.Monitor.Exit(this);
    				}
    			}
    			else
    			{
    				// Reached only for text outside the wide range; values within it but too large
    				// for a byte go through the catch instead.
    				string messageBoxText = "Only number (-199,99 -> +199,99)";
    				string caption = "Only number (-199,99 -> +199,99)";
    				MessageBoxButtons button =MessageBoxButtons.OK;
    				DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    				Tb_Temperature_Step.Text=lastvalue;
    			}
    		}
    	}
    	catch(Exception)
    	{
    		string messageBoxText = "Only number (-199,99 -> +199,99)";
    		string caption = "Only number (-199,99 -> +199,99)";
    		MessageBoxButtons button =MessageBoxButtons.OK;
    		DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    		Tb_Temperature_Step.Text=lastvalue;
    	}
	}
	/// <summary>
	/// Focus-loss counterpart of the step KeyDown handler, with the same byte conversion and
	/// SetMaskValue call.
	/// </summary>
	private void Tb_Temperature_Step_Leave(object sender, EventArgs e)
	{
		try
    	{
    		if(Convert.ToDouble(Tb_Temperature_Step.Text)<=(double)(199.99D) ^ Convert.ToDouble(Tb_Temperature_Step.Text)<=(double)(-200.00D))
    		{
    			System.Threading.Monitor.Enter(this);
    			try
    			{
    				// Convert.ToByte rounds before checking its range. 2.554 gives 255.4 and is
    				// sent as 255, while 2.56 gives 256 and throws OverflowException, which is
    				// caught below.
    				SetMaskValue(255,Convert.ToByte(Convert.ToDouble(Tb_Temperature_Step.Text)*100),step1);
    				lastvalue=Tb_Temperature_Step.Text;
    			}
    			finally
    			{
    				System.Threading.Monitor.Exit(this);
    			}
    		}
    		else
    		{
    			string messageBoxText = "Only number (-199,99 -> +199,99)";
    			string caption = "Only number (-199,99 -> +199,99)";
    			MessageBoxButtons button =MessageBoxButtons.OK;
    			DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    			Tb_Temperature_Step.Text=lastvalue;
    		}
    	}
    	catch(Exception)
    	{
    		// Text that parsed and passed the range test but failed the byte conversion also ends
    		// here.
    		string messageBoxText = "Only number (-199,99 -> +199,99)";
    		string caption = "Only number (-199,99 -> +199,99)";
    		MessageBoxButtons button =MessageBoxButtons.OK;
    		DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    		Tb_Temperature_Step.Text=lastvalue;
    	}
	}
	/// <summary>
	/// Captures the outside-temperature box's text as its restore point.
	/// </summary>
	private void Tb_Temperature_SetOutsideTemp_Enter(object sender, EventArgs e)
	{
		lastvalue=Tb_Temperature_SetOutsideTemp.Text;
	}
	/// <summary>
	/// Return-key handler writing the outside-temperature value to setoutsidetemp.
	/// </summary>
	private void Tb_Temperature_SetOutsideTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		try
    	{
    		if (e.KeyCode == Keys.Return)
    		{
    			if(Convert.ToDouble(Tb_Temperature_SetOutsideTemp.Text)<=(double)(199.99D) ^ Convert.ToDouble(Tb_Temperature_SetOutsideTemp.Text)<=(double)(-200.00D))
    			{
    				System.Threading.Monitor.Enter(this);
    				{
    					// For example, -7.5 is sent as -750.
    					SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetOutsideTemp.Text)*100),setoutsidetemp);
    					lastvalue=Tb_Temperature_SetOutsideTemp.Text;
    				}
    				System.Threading.Monitor.Exit(this);
    			}
    			else
    			{
    				string messageBoxText = "Only number (-199,99 -> +199,99)";
    				string caption = "Only number (-199,99 -> +199,99)";
    				MessageBoxButtons button =MessageBoxButtons.OK;
    				DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    				Tb_Temperature_SetOutsideTemp.Text=lastvalue;
    			}
    		}
    	}
    	catch(Exception)
    	{
    		// Parse failures and SetValue exceptions both reset the box to lastvalue.
    		string messageBoxText = "Only number (-199,99 -> +199,99)";
    		string caption = "Only number (-199,99 -> +199,99)";
    		MessageBoxButtons button =MessageBoxButtons.OK;
    		DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    		Tb_Temperature_SetOutsideTemp.Text=lastvalue;
    	}
	}
	/// <summary>
	/// Focus-loss counterpart of the KeyDown handler above, writing to setoutsidetemp again even if
	/// Return already sent the same value.
	/// </summary>
	private void Tb_Temperature_SetOutsideTemp_Leave(object sender, EventArgs e)
	{
		try
    	{
    		if(Convert.ToDouble(Tb_Temperature_SetOutsideTemp.Text)<=(double)(199.99D) ^ Convert.ToDouble(Tb_Temperature_SetOutsideTemp.Text)<=(double)(-200.00D))
    		{
    			System.Threading.Monitor.Enter(this);
    			{
    				SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetOutsideTemp.Text)*100),setoutsidetemp);
    				lastvalue=Tb_Temperature_SetOutsideTemp.Text;
    			}
    			System.Threading.Monitor.Exit(this);
    		}
    		else
    		{
    			string messageBoxText = "Only number (-199,99 -> +199,99)";
    			string caption = "Only number (-199,99 -> +199,99)";
    			MessageBoxButtons button =MessageBoxButtons.OK;
    			DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    			Tb_Temperature_SetOutsideTemp.Text=lastvalue;
    		}
    	}
    	catch(Exception)
    	{
    		string messageBoxText = "Only number (-199,99 -> +199,99)";
    		string caption = "Only number (-199,99 -> +199,99)";
    		MessageBoxButtons button =MessageBoxButtons.OK;
    		DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    		Tb_Temperature_SetOutsideTemp.Text=lastvalue;
    	}
	}
	/// <summary>
	/// Captures the outside minimum box's text for restoring after a rejection.
	/// </summary>
	private void Tb_Temperature_SetOutsideTemp_Min_Enter(object sender, EventArgs e)
	{
		lastvalue=Tb_Temperature_SetOutsideTemp_Min.Text;
	}
	/// <summary>
	/// Return-key handler that writes the outside minimum to minoutsidetemp.
	/// </summary>
	private void Tb_Temperature_SetOutsideTemp_Min_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		try
    	{
    		if (e.KeyCode == Keys.Return)
    		{
    			if(Convert.ToDouble(Tb_Temperature_SetOutsideTemp_Min.Text)<=(double)(199.99D) ^ Convert.ToDouble(Tb_Temperature_SetOutsideTemp_Min.Text)<=(double)(-200.00D))
    			{
    				System.Threading.Monitor.Enter(this);
    				{
    					// Scaled and rounded like the other boxes, so -15 is sent as -1500.
    					SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetOutsideTemp_Min.Text)*100),minoutsidetemp);
    					lastvalue=Tb_Temperature_SetOutsideTemp_Min.Text;
    				}
    				System.Threading.Monitor.Exit(this);
    			}
    			else
    			{
    				string messageBoxText = "Only number (-199,99 -> +199,99)";
    				string caption = "Only number (-199,99 -> +199,99)";
    				MessageBoxButtons button =MessageBoxButtons.OK;
    				DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    				Tb_Temperature_SetOutsideTemp_Min.Text=lastvalue;
    			}
    		}
    	}
    	catch(Exception)
    	{
    		string messageBoxText = "Only number (-199,99 -> +199,99)";
    		string caption = "Only number (-199,99 -> +199,99)";
    		MessageBoxButtons button =MessageBoxButtons.OK;
    		DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    		Tb_Temperature_SetOutsideTemp_Min.Text=lastvalue;
    	}
	}
	/// <summary>
	/// Focus-loss handler for the outside minimum. The scaled value is held in a local before the
	/// write, but the result is the same as the inline form used elsewhere.
	/// </summary>
	private void Tb_Temperature_SetOutsideTemp_Min_Leave(object sender, EventArgs e)
	{
		try
            {
            	if(Convert.ToDouble(Tb_Temperature_SetOutsideTemp_Min.Text)<=(double)(199.99D) ^ Convert.ToDouble(Tb_Temperature_SetOutsideTemp_Min.Text)<=(double)(-200.00D))
            	{
    				System.Threading.Monitor.Enter(this);
            		
    					{
    						// The range test above keeps the product between about -20000 and
    						// 19999, well within long. For example, -12.34 becomes -1234.
    						long hundredths = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetOutsideTemp_Min.Text)*100);
            	
    						SetValue(hundredths,minoutsidetemp);
    						// The accepted text becomes the restore point for later entries in
    						// this box.
    						lastvalue=Tb_Temperature_SetOutsideTemp_Min.Text;
    					}
    				System.Threading.Monitor.Exit(this);
            	}
            	else
                 {
                 	string messageBoxText = "Only number (-199,99 -> +199,99)";
    				string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons button =MessageBoxButtons.OK;
                    DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);	
    				 Tb_Temperature_SetOutsideTemp_Min.Text=lastvalue;
                 }
            }
             catch(Exception)
             {
                 	string messageBoxText = "Only number (-199,99 -> +199,99)";
    				string caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons button =MessageBoxButtons.OK;
                    DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);	
    				Tb_Temperature_SetOutsideTemp_Min.Text=lastvalue;
             }
	}
	/// <summary>
	/// Captures the outside maximum box's text as the restore point.
	/// </summary>
	private void Tb_Temperature_SetOutsideTemp_Max_Enter(object sender, EventArgs e)
	{
		lastvalue=Tb_Temperature_SetOutsideTemp_Max.Text;
	}
	/// <summary>
	/// Return-key handler writing the outside maximum to maxoutsidetemp.
	/// </summary>
	private void Tb_Temperature_SetOutsideTemp_Max_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		try
    	{
    		if (e.KeyCode == Keys.Return)
    		{
    			if(Convert.ToDouble(Tb_Temperature_SetOutsideTemp_Max.Text)<=(double)(199.99D) ^ Convert.ToDouble(Tb_Temperature_SetOutsideTemp_Max.Text)<=(double)(-200.00D))
    			{
    				System.Threading.Monitor.Enter(this);
    				{
    					// 18.05*100 is not exact in binary, but rounding to a long still yields
    					// 1805.
    					SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetOutsideTemp_Max.Text)*100),maxoutsidetemp);
    					lastvalue=Tb_Temperature_SetOutsideTemp_Max.Text;
    				}
    				System.Threading.Monitor.Exit(this);
    			}
    			else
    			{
    				string messageBoxText = "Only number (-199,99 -> +199,99)";
    				string caption = "Only number (-199,99 -> +199,99)";
    				MessageBoxButtons button =MessageBoxButtons.OK;
    				DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    				Tb_Temperature_SetOutsideTemp_Max.Text=lastvalue;
    			}
    		}
    	}
    	catch(Exception)
    	{
    		string messageBoxText = "Only number (-199,99 -> +199,99)";
    		string caption = "Only number (-199,99 -> +199,99)";
    		MessageBoxButtons button =MessageBoxButtons.OK;
    		DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    		Tb_Temperature_SetOutsideTemp_Max.Text=lastvalue;
    	}
	}
	/// <summary>
	/// Focus-loss counterpart writing to maxoutsidetemp with the same test and rounding.
	/// </summary>
	private void Tb_Temperature_SetOutsideTemp_Max_Leave(object sender, EventArgs e)
	{
		try
        {
        	if(Convert.ToDouble(Tb_Temperature_SetOutsideTemp_Max.Text)<=(double)(199.99D) ^ Convert.ToDouble(Tb_Temperature_SetOutsideTemp_Max.Text)<=(double)(-200.00D))
        	{
				System.Threading.Monitor.Enter(this);
        		{
					SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetOutsideTemp_Max.Text)*100),maxoutsidetemp);
					lastvalue=Tb_Temperature_SetOutsideTemp_Max.Text;
        		}
				System.Threading.Monitor.Exit(this);
        	}
        	else
             {
             	string messageBoxText = "Only number (-199,99 -> +199,99)";
				string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons button =MessageBoxButtons.OK;
                DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);	
				 Tb_Temperature_SetOutsideTemp_Max.Text=lastvalue;
             }
        }
         catch(Exception)
         {
             	// Whatever the failure, the box shows lastvalue again afterwards.
             	string messageBoxText = "Only number (-199,99 -> +199,99)";
				string caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons button =MessageBoxButtons.OK;
                DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);	
				Tb_Temperature_SetOutsideTemp_Max.Text=lastvalue;
         }
	}
	/// <summary>
	/// Captures the DHW box's text before editing.
	/// </summary>
	private void Tb_Temperature_SetDHWTemp_Enter(object sender, EventArgs e)
	{
		lastvalue=Tb_Temperature_SetDHWTemp.Text;
	}
	/// <summary>
	/// Return-key handler writing the DHW value to setdhwtemp.
	/// </summary>
	private void Tb_Temperature_SetDHWTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		try
    	{
    		if (e.KeyCode == Keys.Return)
    		{
    			// 50 passes only the first comparison and is accepted as 5000; 199.995 fails both
    			// and is rejected.
    			if(Convert.ToDouble(Tb_Temperature_SetDHWTemp.Text)<=(double)(199.99D) ^ Convert.ToDouble(Tb_Temperature_SetDHWTemp.Text)<=(double)(-200.00D))
    			{
    				System.Threading.Monitor.Enter(this);
    				{
    					SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDHWTemp.Text)*100),setdhwtemp);
    					lastvalue=Tb_Temperature_SetDHWTemp.Text;
    				}
    				System.Threading.Monitor.Exit(this);
    			}
    			else
    			{
    				string messageBoxText = "Only number (-199,99 -> +199,99)";
    				string caption = "Only number (-199,99 -> +199,99)";
    				MessageBoxButtons button =MessageBoxButtons.OK;
    				DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    				Tb_Temperature_SetDHWTemp.Text=lastvalue;
    			}
    		}
    	}
    	catch(Exception)
    	{
    		string messageBoxText = "Only number (-199,99 -> +199,99)";
    		string caption = "Only number (-199,99 -> +199,99)";
    		MessageBoxButtons button =MessageBoxButtons.OK;
    		DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    		Tb_Temperature_SetDHWTemp.Text=lastvalue;
    	}
	}
	/// <summary>
	/// Focus-loss counterpart writing to setdhwtemp.
	/// </summary>
	private void Tb_Temperature_SetDHWTemp_Leave(object sender, EventArgs e)
	{
		try
    	{
    		if(Convert.ToDouble(Tb_Temperature_SetDHWTemp.Text)<=(double)(199.99D) ^ Convert.ToDouble(Tb_Temperature_SetDHWTemp.Text)<=(double)(-200.00D))
    		{
    			System.Threading.Monitor.Enter(this);
    			{
    				SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDHWTemp.Text)*100),setdhwtemp);
    				lastvalue=Tb_Temperature_SetDHWTemp.Text;
    			}
    			System.Threading.Monitor.Exit(this);
    		}
    		else
    		{
    			string messageBoxText = "Only number (-199,99 -> +199,99)";
    			string caption = "Only number (-199,99 -> +199,99)";
    			MessageBoxButtons button =MessageBoxButtons.OK;
    			DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    			Tb_Temperature_SetDHWTemp.Text=lastvalue;
    		}
    	}
    	catch(Exception)
    	{
    		string messageBoxText = "Only number (-199,99 -> +199,99)";
    		string caption = "Only number (-199,99 -> +199,99)";
    		MessageBoxButtons button =MessageBoxButtons.OK;
    		DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    		Tb_Temperature_SetDHWTemp.Text=lastvalue;
    	}
	}
	/// <summary>
	/// Captures the DHW minimum box's text before editing.
	/// </summary>
	private void Tb_Temperature_SetDHWTemp_Min_Enter(object sender, EventArgs e)
	{
		lastvalue=Tb_Temperature_SetDHWTemp_Min.Text;
	}
	/// <summary>
	/// Return-key handler writing the DHW minimum to mindhwtemp.
	/// </summary>
	private void Tb_Temperature_SetDHWTemp_Min_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		try
    	{
    		if (e.KeyCode == Keys.Return)
    		{
    			if(Convert.ToDouble(Tb_Temperature_SetDHWTemp_Min.Text)<=(double)(199.99D) ^ Convert.ToDouble(Tb_Temperature_SetDHWTemp_Min.Text)<=(double)(-200.00D))
    			{
    				System.Threading.Monitor.Enter(this);
    				{
    					// 40.125 scales to 4012.5, which rounds to the even neighbour 4012 if the
    					// product is exact.
    					SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDHWTemp_Min.Text)*100),mindhwtemp);
    					lastvalue=Tb_Temperature_SetDHWTemp_Min.Text;
    				}
    				System.Threading.Monitor.Exit(this);
    			}
    			else
    			{
    				string messageBoxText = "Only number (-199,99 -> +199,99)";
    				string caption = "Only number (-199,99 -> +199,99)";
    				MessageBoxButtons button =MessageBoxButtons.OK;
    				DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    				Tb_Temperature_SetDHWTemp_Min.Text=lastvalue;
    			}
    		}
    	}
    	catch(Exception)
    	{
    		string messageBoxText = "Only number (-199,99 -> +199,99)";
    		string caption = "Only number (-199,99 -> +199,99)";
    		MessageBoxButtons button =MessageBoxButtons.OK;
    		DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    		Tb_Temperature_SetDHWTemp_Min.Text=lastvalue;
    	}
	}
	/// <summary>
	/// Focus-loss counterpart writing to mindhwtemp, repeating any write already made with Return.
	/// </summary>
	private void Tb_Temperature_SetDHWTemp_Min_Leave(object sender, EventArgs e)
	{
		try
    	{
    		if(Convert.ToDouble(Tb_Temperature_SetDHWTemp_Min.Text)<=(double)(199.99D) ^ Convert.ToDouble(Tb_Temperature_SetDHWTemp_Min.Text)<=(double)(-200.00D))
    		{
    			System.Threading.Monitor.Enter(this);
    			{
    				SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDHWTemp_Min.Text)*100),mindhwtemp);
    				lastvalue=Tb_Temperature_SetDHWTemp_Min.Text;
    			}
    			System.Threading.Monitor.Exit(this);
    		}
    		else
    		{
    			string messageBoxText = "Only number (-199,99 -> +199,99)";
    			string caption = "Only number (-199,99 -> +199,99)";
    			MessageBoxButtons button =MessageBoxButtons.OK;
    			DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    			Tb_Temperature_SetDHWTemp_Min.Text=lastvalue;
    		}
    	}
    	catch(Exception)
    	{
    		string messageBoxText = "Only number (-199,99 -> +199,99)";
    		string caption = "Only number (-199,99 -> +199,99)";
    		MessageBoxButtons button =MessageBoxButtons.OK;
    		DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    		Tb_Temperature_SetDHWTemp_Min.Text=lastvalue;
    	}
	}
	/// <summary>
	/// Captures the DHW maximum box's text before editing.
	/// </summary>
	private void Tb_Temperature_SetDHWTemp_Max_Enter(object sender, EventArgs e)
	{
		lastvalue=Tb_Temperature_SetDHWTemp_Max.Text;
	}
	/// <summary>
	/// Return-key handler writing the DHW maximum to maxdhwtemp.
	/// </summary>
	private void Tb_Temperature_SetDHWTemp_Max_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		try
    	{
    		if (e.KeyCode == Keys.Return)
    		{
    			if(Convert.ToDouble(Tb_Temperature_SetDHWTemp_Max.Text)<=(double)(199.99D) ^ Convert.ToDouble(Tb_Temperature_SetDHWTemp_Max.Text)<=(double)(-200.00D))
    			{
    				System.Threading.Monitor.Enter(this);
    				{
    					// Nothing here compares this value with the DHW minimum; each box is
    					// checked only against the shared range.
    					SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDHWTemp_Max.Text)*100),maxdhwtemp);
    					lastvalue=Tb_Temperature_SetDHWTemp_Max.Text;
    				}
    				System.Threading.Monitor.Exit(this);
    			}
    			else
    			{
    				string messageBoxText = "Only number (-199,99 -> +199,99)";
    				string caption = "Only number (-199,99 -> +199,99)";
    				MessageBoxButtons button =MessageBoxButtons.OK;
    				DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    				Tb_Temperature_SetDHWTemp_Max.Text=lastvalue;
    			}
    		}
    	}
    	catch(Exception)
    	{
    		string messageBoxText = "Only number (-199,99 -> +199,99)";
    		string caption = "Only number (-199,99 -> +199,99)";
    		MessageBoxButtons button =MessageBoxButtons.OK;
    		DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    		Tb_Temperature_SetDHWTemp_Max.Text=lastvalue;
    	}
	}
	/// <summary>
	/// Focus-loss counterpart writing to maxdhwtemp with the same range test and rounding.
	/// </summary>
	private void Tb_Temperature_SetDHWTemp_Max_Leave(object sender, EventArgs e)
	{
		try
    	{
    		if(Convert.ToDouble(Tb_Temperature_SetDHWTemp_Max.Text)<=(double)(199.99D) ^ Convert.ToDouble(Tb_Temperature_SetDHWTemp_Max.Text)<=(double)(-200.00D))
    		{
    			System.Threading.Monitor.Enter(this);
    			{
    				SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDHWTemp_Max.Text)*100),maxdhwtemp);
    				lastvalue=Tb_Temperature_SetDHWTemp_Max.Text;
    			}
    			System.Threading.Monitor.Exit(this);
    		}
    		else
    		{
    			string messageBoxText = "Only number (-199,99 -> +199,99)";
    			string caption = "Only number (-199,99 -> +199,99)";
    			MessageBoxButtons button =MessageBoxButtons.OK;
    			DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    			Tb_Temperature_SetDHWTemp_Max.Text=lastvalue;
    		}
    	}
    	catch(Exception)
    	{
    		string messageBoxText = "Only number (-199,99 -> +199,99)";
    		string caption = "Only number (-199,99 -> +199,99)";
    		MessageBoxButtons button =MessageBoxButtons.OK;
    		DialogResult messageBoxresult = MessageBox.Show(messageBoxText,caption,button);
    		Tb_Temperature_SetDHWTemp_Max.Text=lastvalue;
    	}
	}

	/// <summary>
	/// Stores the heating-curve box's text in the same shared lastvalue field, replacing whatever
	/// an earlier box left there.
	/// </summary>
	private void Tb_Temperature_SetHeatingCurve_Enter(object sender, EventArgs e)
	{
		lastvalue=Tb_Temperature_SetHeatingCurve.Text;
	}
	#endregion methoden
	}
}
