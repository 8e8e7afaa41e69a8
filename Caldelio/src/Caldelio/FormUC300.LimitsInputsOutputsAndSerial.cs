/*
 * Event handlers for the form's limit, input, output and serial settings turn user edits into
 * calls to SetMaskValue, each with a bit mask, a new value and a target number. Numeric text boxes
 * share one pattern: a field keeps the text shown on focus or last accepted, then Return in
 * KeyDown or a Leave event parses the text, checks a range, scales it to a 16-bit integer under a
 * lock on the form and records the text as accepted. Text that is out of range or cannot be parsed
 * brings up a message box and restores the kept text. Combo boxes and check boxes map fixed
 * captions to bits in targets 4, 9 and 25, with the manual overheat box also sending a value to
 * target 10, and they write only while allowwrite is true. The menu handler reloads through
 * readsettings, and Dispose releases the designer container.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace Caldelio
{
  public partial class FormUC300 : Form
  {
  /// <summary>
  /// Acts only on the Return key. It validates the text, scales it and hands it to SetMaskValue
  /// with target 32, or else rejects it and restores valueminreltempcorr, the last text accepted
  /// for this box.
  /// </summary>
  private void Tb_Temperature_MinRelativeTempCorrection_KeyDown(object sender, KeyEventArgs e)
{ 
  try
  {
    if (e.KeyCode == Keys.Return)
    {
      // XOR is true only when exactly one side holds. A value above 0 makes both sides false and a
      // value below -199.99 makes both true, so only -199.99 to 0 passes. For example, -12.34
      // gives true ^ false.
      if ((Convert.ToDouble (Tb_Temperature_MinRelativeTempCorrection.Text)<=0 ^ Convert.ToDouble (Tb_Temperature_MinRelativeTempCorrection.Text)<-199.99))
      {
        // Holds the form's monitor while the shared ushortvalue field is filled and passed on, so
        // the update does not interleave with other code that locks the same form object.
        Monitor.Enter(this);
        // Negating and scaling by 100 stores positive hundredths: -12.34 gives 1234 and -199.99
        // gives 19999. Convert.ToUInt16 rounds to the nearest integer, which absorbs binary
        // results such as 1233.9999999.
        ushortvalue = Convert.ToUInt16 (Convert.ToDouble (Tb_Temperature_MinRelativeTempCorrection.Text) * -100);
        // Mask 65535 covers all 16 bits, so the whole scaled value is passed as the new content of
        // target 32.
        SetMaskValue(65535, this.ushortvalue, 32);
        // Recorded only after SetMaskValue returns, so a later rejection restores the last text
        // that was actually sent.
        valueminreltempcorr=Tb_Temperature_MinRelativeTempCorrection.Text;
        Monitor.Exit(this);
      }
      else
      {
        // Rejection path for a number that parsed but lies outside the range. The exception path
        // below shows the same text.
        String message="Only number (-199,99 -> 0)";
        String caption = "Only number (-199,99 -> 0)";
        MessageBoxButtons buttons = MessageBoxButtons.OK;
        DialogResult result;

// Displays the MessageBox.

        result = MessageBox.Show(message, caption, buttons);
        // Puts back the last accepted text, so the box does not keep showing a value that was
        // never sent.
        Tb_Temperature_MinRelativeTempCorrection.Text=valueminreltempcorr;
      }  
    }  
  }
  catch (Exception)
  {
    String message="Only number (-199,99 -> 0)";
    String caption = "Only number (-199,99 -> 0)";
    MessageBoxButtons buttons = MessageBoxButtons.OK;
    DialogResult result;

// Displays the MessageBox.

    result = MessageBox.Show(message, caption, buttons);
    // Same restore as the range rejection, here for text that did not parse.
    Tb_Temperature_MinRelativeTempCorrection.Text=valueminreltempcorr;
  }
}

  /// <summary>
  /// Runs the same check and write as Return, but on any loss of focus. Pressing Return and then
  /// moving away therefore sends the same value a second time.
  /// </summary>
  private void Tb_Temperature_MinRelativeTempCorrection_Leave(object sender, EventArgs e)
  {
  try
  {
      if ((Convert.ToDouble (Tb_Temperature_MinRelativeTempCorrection.Text)<=0 ^ Convert.ToDouble (Tb_Temperature_MinRelativeTempCorrection.Text)<-199.99))
      {
        Monitor.Enter(this);
        // Same negation and scaling to positive hundredths as the Return path, so both events
        // produce identical numbers for identical text.
        ushortvalue = Convert.ToUInt16 (Convert.ToDouble (Tb_Temperature_MinRelativeTempCorrection.Text) * -100);
        SetMaskValue(65535, this.ushortvalue, 32);
        valueminreltempcorr=Tb_Temperature_MinRelativeTempCorrection.Text;
        Monitor.Exit(this);
      }
      else
      {
        String message="Only number (-199,99 -> 0)";
        String caption = "Only number (-199,99 -> 0)";
        MessageBoxButtons buttons = MessageBoxButtons.OK;
        DialogResult result;

// Displays the MessageBox.

        result = MessageBox.Show(message, caption, buttons);
        Tb_Temperature_MinRelativeTempCorrection.Text=valueminreltempcorr;
      }  
    }
  catch (Exception)
   {
    String message="Only number (-199,99 -> 0)";
    String caption = "Only number (-199,99 -> 0)";
    MessageBoxButtons buttons = MessageBoxButtons.OK;
    DialogResult result;

// Displays the MessageBox.

    result = MessageBox.Show(message, caption, buttons);
    Tb_Temperature_MinRelativeTempCorrection.Text=valueminreltempcorr;
    }
  }

  /// <summary>
  /// Saves the text on focus so a rejected edit can be undone. The restore in KeyDown and Leave
  /// depends on this handler having run first.
  /// </summary>
  private void Tb_Temperature_MaxRelativeTempCorrection_Enter(object sender, EventArgs e)
  {
    valuemaxreltempcorr=Tb_Temperature_MaxRelativeTempCorrection.Text;
  }

  private void Tb_Temperature_MaxRelativeTempCorrection_KeyDown(object sender, KeyEventArgs e)
  {
    try
    {
      if (e.KeyCode == Keys.Return)
      {
      // Accepts 0 <= value <= 199.99, the range the message names.
      if ((Convert.ToDouble (Tb_Temperature_MaxRelativeTempCorrection.Text)<=199.99 & Convert.ToDouble (Tb_Temperature_MaxRelativeTempCorrection.Text)>=0))
      {
        Monitor.Enter(this);
        // Positive values scale directly: 150.5 gives 15050 and 199.99 gives 19999, rounded to the
        // nearest integer.
        ushortvalue = Convert.ToUInt16 (Convert.ToDouble (Tb_Temperature_MaxRelativeTempCorrection.Text) * 100);
        // Target 33 takes the whole 16-bit value, next to target 32 used by the minimum
        // correction.
        SetMaskValue(65535, this.ushortvalue, 33);
        valuemaxreltempcorr=Tb_Temperature_MaxRelativeTempCorrection.Text;
        Monitor.Exit(this);
      }
      else
      {
        String message="Only number (0 -> 199,99)";
        String caption = "Only number (0 -> 199,99)";
        MessageBoxButtons buttons = MessageBoxButtons.OK;
        DialogResult result;

// Displays the MessageBox.

        result = MessageBox.Show(message, caption, buttons);
        // Restores the text saved on Enter or on the last accepted write.
        Tb_Temperature_MaxRelativeTempCorrection.Text=valuemaxreltempcorr;
       }  
      }
    }
  catch (Exception)
  {
    String message="Only number (0 -> 199,99)";
    String caption = "Only number (0 -> 199,99)";
    MessageBoxButtons buttons = MessageBoxButtons.OK;
    DialogResult result;

// Displays the MessageBox.

    result = MessageBox.Show(message, caption, buttons);
    Tb_Temperature_MaxRelativeTempCorrection.Text=valuemaxreltempcorr;
  }
  }

  /// <summary>
  /// Leave counterpart of the Return handler, with the same 0 to 199.99 check and the same write to
  /// target 33.
  /// </summary>
  private void Tb_Temperature_MaxRelativeTempCorrection_Leave(object sender, EventArgs e)
  {
  try
  {
      if ((Convert.ToDouble (Tb_Temperature_MaxRelativeTempCorrection.Text)<=199.99 & Convert.ToDouble (Tb_Temperature_MaxRelativeTempCorrection.Text)>=0))
      {
        Monitor.Enter(this);
        ushortvalue = Convert.ToUInt16 (Convert.ToDouble (Tb_Temperature_MaxRelativeTempCorrection.Text) * 100);
        SetMaskValue(65535, this.ushortvalue, 33);
        valuemaxreltempcorr=Tb_Temperature_MaxRelativeTempCorrection.Text;
        Monitor.Exit(this);
      }
      else
      {
        String message="Only number (0 -> 199,99)";
        String caption = "Only number (0 -> 199,99)";
        MessageBoxButtons buttons = MessageBoxButtons.OK;
        DialogResult result;

// Displays the MessageBox.

        result = MessageBox.Show(message, caption, buttons);
        Tb_Temperature_MaxRelativeTempCorrection.Text=valuemaxreltempcorr;
      }  
    }
  catch (Exception)
  {
    String message="Only number (0 -> 199,99)";
    String caption = "Only number (0 -> 199,99)";
    MessageBoxButtons buttons = MessageBoxButtons.OK;
    DialogResult result;

// Displays the MessageBox.

    result = MessageBox.Show(message, caption, buttons);
    Tb_Temperature_MaxRelativeTempCorrection.Text=valuemaxreltempcorr;
    }
  }

  /// <summary>
  /// lastvalue is one field shared by several boxes in this form. Each Enter overwrites it with its
  /// own box's text, so it holds the right value only while that box has focus.
  /// </summary>
  private void Tb_Temperature_MinUserSettingsTemp_Enter(object sender, EventArgs e)
  {
    lastvalue=Tb_Temperature_MinUserSettingsTemp.Text;
  }

  private void Tb_Temperature_MinUserSettingsTemp_KeyDown(object sender, KeyEventArgs e)
  {
     try
    {
      if (e.KeyCode == Keys.Return)
      {
        // The XOR accepts -199.99 <= value <= 199.99.
        if ((Convert.ToDouble (Tb_Temperature_MinUserSettingsTemp.Text)<=199.99 ^ Convert.ToDouble (Tb_Temperature_MinUserSettingsTemp.Text)<-199.99))
        {
          Monitor.Enter(this);
          // Signed values travel as 16-bit two's complement. For example, -12.5 becomes Int16
          // -1250, and the unchecked cast yields 64286 (65536 - 1250), while 25 becomes 2500
          // unchanged. The range check keeps the product within Int16's -32768 to 32767.
          ushortvalue = unchecked((UInt16)Convert.ToInt16(Convert.ToDouble (Tb_Temperature_MinUserSettingsTemp.Text) * 100));
          // Mask 65535 passes all 16 bits of the two's-complement value to target 34.
          SetMaskValue(65535, this.ushortvalue, 34);
          lastvalue=Tb_Temperature_MinUserSettingsTemp.Text;
          Monitor.Exit(this);
        }
        else
        {
        String message="Only number (-199,99 -> +199,99)";
        String caption = "Only number (-199,99 -> +199,99)";
        MessageBoxButtons buttons = MessageBoxButtons.OK;
        DialogResult result;

// Displays the MessageBox.

        result = MessageBox.Show(message, caption, buttons);
        // Restores this box's focus-time text, taken from the shared lastvalue field.
        Tb_Temperature_MinUserSettingsTemp.Text=lastvalue;
        }
      }
    }
  catch (Exception)
  {
    String message="Only number (-199,99 -> +199,99)";
    String caption = "Only number (-199,99 -> +199,99)";
    MessageBoxButtons buttons = MessageBoxButtons.OK;
    DialogResult result;

// Displays the MessageBox.

    result = MessageBox.Show(message, caption, buttons);
    Tb_Temperature_MinUserSettingsTemp.Text=lastvalue;
  }
  }

  /// <summary>
  /// Leave counterpart, applying the same -199.99 to 199.99 window and the same encoding to target
  /// 34.
  /// </summary>
  private void Tb_Temperature_MinUserSettingsTemp_Leave(object sender, EventArgs e)
  {
  try
  {
    if ((Convert.ToDouble (Tb_Temperature_MinUserSettingsTemp.Text)<=199.99 ^ Convert.ToDouble (Tb_Temperature_MinUserSettingsTemp.Text)<-199.99))
        {
          Monitor.Enter(this);
          ushortvalue = unchecked((UInt16)Convert.ToInt16(Convert.ToDouble (Tb_Temperature_MinUserSettingsTemp.Text) * 100));
          SetMaskValue(65535, this.ushortvalue, 34);
          lastvalue=Tb_Temperature_MinUserSettingsTemp.Text;
          Monitor.Exit(this);
        }
        else
        {
        String message="Only number (-199,99 -> +199,99)";
        String caption = "Only number (-199,99 -> +199,99)";
        MessageBoxButtons buttons = MessageBoxButtons.OK;
        DialogResult result;

// Displays the MessageBox.

        result = MessageBox.Show(message, caption, buttons);
        Tb_Temperature_MinUserSettingsTemp.Text=lastvalue;
        }
  }
  catch (Exception)
  {
    String message="Only number (-199,99 -> +199,99)";
    String caption = "Only number (-199,99 -> +199,99)";
    MessageBoxButtons buttons = MessageBoxButtons.OK;
    DialogResult result;

// Displays the MessageBox.

    result = MessageBox.Show(message, caption, buttons);
    Tb_Temperature_MinUserSettingsTemp.Text=lastvalue;
  }
  }

  private void Tb_Temperature_MaxUserSettingsTemp_Enter(object sender, EventArgs e)
  {
    // Overwrites the shared lastvalue with this box's text, replacing whatever another box stored.
    lastvalue=Tb_Temperature_MaxUserSettingsTemp.Text;
  }

  private void Tb_Temperature_MaxUserSettingsTemp_KeyDown(object sender, KeyEventArgs e)
  {
  try
  {
    if (e.KeyCode == Keys.Return)
    {
      // The same -199.99 <= value <= 199.99 window applies to register 35.
      if ((Convert.ToDouble (Tb_Temperature_MaxUserSettingsTemp.Text)<=199.99 ^ Convert.ToDouble (Tb_Temperature_MaxUserSettingsTemp.Text)<-199.99))
      {
        Monitor.Enter(this);
        ushortvalue = unchecked((UInt16)Convert.ToInt16(Convert.ToDouble (Tb_Temperature_MaxUserSettingsTemp.Text) * 100));
        // Target 35 gets the two's-complement hundredths. For example, -40 becomes -4000 and is
        // sent as 61536.
        SetMaskValue(65535, this.ushortvalue, 35);
        lastvalue=Tb_Temperature_MaxUserSettingsTemp.Text;
        Monitor.Exit(this);
        }
      else
      {
        String message="Only number (-199,99 -> +199,99)";
        String caption = "Only number (-199,99 -> +199,99)";
        MessageBoxButtons buttons = MessageBoxButtons.OK;
        DialogResult result;

// Displays the MessageBox.

        result = MessageBox.Show(message, caption, buttons);
        Tb_Temperature_MaxUserSettingsTemp.Text=lastvalue;
    }
   }
  }
  catch (Exception)
  {
    String message="Only number (-199,99 -> +199,99)";
    String caption = "Only number (-199,99 -> +199,99)";
    MessageBoxButtons buttons = MessageBoxButtons.OK;
    DialogResult result;

// Displays the MessageBox.

    result = MessageBox.Show(message, caption, buttons);
    Tb_Temperature_MaxUserSettingsTemp.Text=lastvalue;
  }
  }

  /// <summary>
  /// Leave counterpart that sends to target 35 under the same rules.
  /// </summary>
  private void Tb_Temperature_MaxUserSettingsTemp_Leave(object sender, EventArgs e)
  {
  try
  {
      if ((Convert.ToDouble (Tb_Temperature_MaxUserSettingsTemp.Text)<=199.99 ^ Convert.ToDouble (Tb_Temperature_MaxUserSettingsTemp.Text)<-199.99))
      {
        Monitor.Enter(this);
        ushortvalue = unchecked((UInt16)Convert.ToInt16(Convert.ToDouble (Tb_Temperature_MaxUserSettingsTemp.Text) * 100));
        SetMaskValue(65535, this.ushortvalue, 35);
        lastvalue=Tb_Temperature_MaxUserSettingsTemp.Text;
        Monitor.Exit(this);
      }
      else
      {
        String message="Only number (-199,99 -> +199,99)";
        String caption = "Only number (-199,99 -> +199,99)";
        MessageBoxButtons buttons = MessageBoxButtons.OK;
        DialogResult result;

// Displays the MessageBox.

        result = MessageBox.Show(message, caption, buttons);
        Tb_Temperature_MaxUserSettingsTemp.Text=lastvalue;
      }  
    }
  catch (Exception)
  {
    String message="Only number (-199,99 -> +199,99)";
    String caption = "Only number (-199,99 -> +199,99)";
    MessageBoxButtons buttons = MessageBoxButtons.OK;
    DialogResult result;

// Displays the MessageBox.

    result = MessageBox.Show(message, caption, buttons);
    Tb_Temperature_MaxUserSettingsTemp.Text=lastvalue;
  }
  }

  private void Tb_Temperature_MaxExternalTemp_Enter(object sender, EventArgs e)
  {
    // Saves the focus-time text for the restore paths below.
    lastvalue=Tb_Temperature_MaxExternalTemp.Text;
  }

  private void Tb_Temperature_MaxExternalTemp_KeyDown(object sender, KeyEventArgs e)
  {
  try
  {
    if (e.KeyCode == Keys.Return)
    {
      // The upper bound here is 199, not 199.99, so the window is -199.99 <= value <= 199.
      if ((Convert.ToDouble (Tb_Temperature_MaxExternalTemp.Text)<=199 ^ Convert.ToDouble (Tb_Temperature_MaxExternalTemp.Text)<-199.99))
      {
        Monitor.Enter(this);
        // At the limits, -199.99 becomes -19999 and then 45537 after the unchecked cast, while 199
        // becomes 19900.
        ushortvalue = unchecked((UInt16)Convert.ToInt16(Convert.ToDouble (Tb_Temperature_MaxExternalTemp.Text) * 100));
        // Whole 16-bit value to target 30.
        SetMaskValue(65535, this.ushortvalue, 30);
        lastvalue=Tb_Temperature_MaxExternalTemp.Text;
        Monitor.Exit(this);
      }
      else
      {
        String message="Only number (-199,99 -> +199,99)";
        String caption = "Only number (-199,99 -> +199,99)";
        MessageBoxButtons buttons = MessageBoxButtons.OK;
        DialogResult result;

// Displays the MessageBox.

        result = MessageBox.Show(message, caption, buttons);
        Tb_Temperature_MaxExternalTemp.Text=lastvalue;
      }
    }
  }
  catch (Exception)
  {
    String message="Only number (-199,99 -> +199,99)";
    String caption = "Only number (-199,99 -> +199,99)";
    MessageBoxButtons buttons = MessageBoxButtons.OK;
    DialogResult result;

// Displays the MessageBox.

    result = MessageBox.Show(message, caption, buttons);
    Tb_Temperature_MaxExternalTemp.Text=lastvalue;
  }
  }

/// <summary>
/// Leave counterpart with the same 199 upper bound and the same target 30.
/// </summary>
private void Tb_Temperature_MaxExternalTemp_Leave(object sender, EventArgs e)
{
  try
  
{
    if ((Convert.ToDouble (Tb_Temperature_MaxExternalTemp.Text)<=199 ^ Convert.ToDouble (Tb_Temperature_MaxExternalTemp.Text)<-199.99))
      {
        Monitor.Enter(this);
        ushortvalue = unchecked((UInt16)Convert.ToInt16(Convert.ToDouble (Tb_Temperature_MaxExternalTemp.Text) * 100));
        SetMaskValue(65535, this.ushortvalue, 30);
        lastvalue=Tb_Temperature_MaxExternalTemp.Text;
        Monitor.Exit(this);
      }
      else
      {
        String message="Only number (-199,99 -> +199,99)";
        String caption = "Only number (-199,99 -> +199,99)";
        MessageBoxButtons buttons = MessageBoxButtons.OK;
        DialogResult result;

// Displays the MessageBox.

        result = MessageBox.Show(message, caption, buttons);
        Tb_Temperature_MaxExternalTemp.Text=lastvalue;
      }
    }
  catch (Exception)
  {
    String message="Only number (-199,99 -> +199,99)";
    String caption = "Only number (-199,99 -> +199,99)";
    MessageBoxButtons buttons = MessageBoxButtons.OK;
    DialogResult result;

// Displays the MessageBox.

    result = MessageBox.Show(message, caption, buttons);
    Tb_Temperature_MaxExternalTemp.Text=lastvalue;
  }
  }

  private void Tb_Temperature_MaxTracingExternalTemp_Enter(object sender, EventArgs e)
  {
    // Saves the focus-time text in the shared field for the restore paths below.
    lastvalue=Tb_Temperature_MaxTracingExternalTemp.Text;

  }

  private void Tb_Temperature_MaxTracingExternalTemp_KeyDown(object sender, KeyEventArgs e)
  {
  try
  {
    if (e.KeyCode == Keys.Return)
    {
      // The upper bound is 199 here too, with the same -199.99 lower bound; the value goes to
      // register 31.
      if ((Convert.ToDouble (Tb_Temperature_MaxTracingExternalTemp.Text)<=199 ^ Convert.ToDouble (Tb_Temperature_MaxTracingExternalTemp.Text)<-199.99))
      {
        Monitor.Enter(this);
        // Same two's-complement hundredths as the other signed temperatures. For example, 50.25
        // becomes 5025.
        ushortvalue = unchecked((UInt16)Convert.ToInt16(Convert.ToDouble (Tb_Temperature_MaxTracingExternalTemp.Text) * 100));
        SetMaskValue(65535, this.ushortvalue, 31);
        lastvalue=Tb_Temperature_MaxTracingExternalTemp.Text;
        Monitor.Exit(this);
      }
      else
      {
        String message="Only number (-199,99 -> +199,99)";
        String caption = "Only number (-199,99 -> +199,99)";
        MessageBoxButtons buttons = MessageBoxButtons.OK;
        DialogResult result;

// Displays the MessageBox.

        result = MessageBox.Show(message, caption, buttons);
        Tb_Temperature_MaxTracingExternalTemp.Text=lastvalue;
      }
    }

  }
  catch (Exception)
  {
    String message="Only number (-199,99 -> +199,99)";
    String caption = "Only number (-199,99 -> +199,99)";
    MessageBoxButtons buttons = MessageBoxButtons.OK;
    DialogResult result;

// Displays the MessageBox.

    result = MessageBox.Show(message, caption, buttons);
    Tb_Temperature_MaxTracingExternalTemp.Text=lastvalue;
  }
  }

  private void Tb_Temperature_MaxTracingExternalTemp_Leave(object sender, EventArgs e)
  {
  try
  {
    if ((Convert.ToDouble (Tb_Temperature_MaxTracingExternalTemp.Text)<=199 ^ Convert.ToDouble (Tb_Temperature_MaxTracingExternalTemp.Text)<-199.99))
      {
        Monitor.Enter(this);
        ushortvalue = unchecked((UInt16)Convert.ToInt16(Convert.ToDouble (Tb_Temperature_MaxTracingExternalTemp.Text) * 100));
        // Leave path writing to target 31, identical in range and encoding to the Return path.
        SetMaskValue(65535, this.ushortvalue, 31);
        lastvalue=Tb_Temperature_MaxTracingExternalTemp.Text;
        Monitor.Exit(this);
      }
      else
      {
        String message="Only number (-199,99 -> +199,99)";
        String caption = "Only number (-199,99 -> +199,99)";
        MessageBoxButtons buttons = MessageBoxButtons.OK;
        DialogResult result;

// Displays the MessageBox.

        result = MessageBox.Show(message, caption, buttons);
        Tb_Temperature_MaxTracingExternalTemp.Text=lastvalue;
      }
    }
  catch (Exception)
  {
    String message="Only number (-199,99 -> +199,99)";
    String caption = "Only number (-199,99 -> +199,99)";
    MessageBoxButtons buttons = MessageBoxButtons.OK;
    DialogResult result;

// Displays the MessageBox.

    result = MessageBox.Show(message, caption, buttons);
    Tb_Temperature_MaxTracingExternalTemp.Text=lastvalue;
  }
  }

  /// <summary>
  /// Maps the combo box captions to bit 8 (mask 256) of target 25: enable sets the bit and disable
  /// clears it. Any other text makes no call.
  /// </summary>
  private void Cb_Inputs_DI1_regulation_SelectedIndexChanged(object sender, EventArgs e)
  {
    // Writes happen only while allowwrite is true. Otherwise the selection changes on screen
    // alone.
    if (allowwrite == true)
    {
      if (Cb_Inputs_DI1_regulation.Text == "Regulation enable")
      {
        SetMaskValue(256, 256, 25);
      }
      if (Cb_Inputs_DI1_regulation.Text == "Regulation disable")
      {
        SetMaskValue(256, 0, 25);
      }
    }
  }

  /// <summary>
  /// Bit 10 (mask 1024) of target 25 holds the normal state: open sets it and close clears it.
  /// </summary>
  private void Cb_Inputs_DI1_NormalState_SelectedIndexChanged(object sender, EventArgs e)
  {
    if (allowwrite == true)
    {
      if (Cb_Inputs_DI1_NormalState.Text == "Normally close")
      {
        SetMaskValue(1024, 0, 25);
      }
      if (Cb_Inputs_DI1_NormalState.Text == "Normally open")
      {
        SetMaskValue(1024, 1024, 25);
      }
    }
  }

  /// <summary>
  /// Checking sets bit 1 (mask 2) of target 9, then seeds the value box with 100 and sends that
  /// value. Unchecking only clears bit 1 and leaves target 10 as it was.
  /// </summary>
  private void Chb_Outputs_ManualOverHeat_CheckedChanged(object sender, EventArgs e)
  {
    if (allowwrite == true)
    {
      if (Chb_Outputs_ManualOverHeat.Checked==true)
      {
        SetMaskValue(2, 2, 9);
        // Setting Text here goes through none of the KeyDown or Leave validation below, so the
        // value is parsed and sent directly.
        Tb_Outputs_ManualOverHeat_Value.Text="100";
        Monitor.Enter(this);
        // Convert.ToInt64 rounds to the nearest whole number before the cast, so 100 stays 100.
        UInt16 tempnewdatavalue = (UInt16)Convert.ToInt64(Convert.ToDouble (Tb_Outputs_ManualOverHeat_Value.Text));
        // Mask 255 limits the write to the low byte of target 10, which holds 0 to 100.
        SetMaskValue(255, tempnewdatavalue, 10);
        // Makes 100 the text that a later rejected edit falls back to.
        lastvalue=Tb_Outputs_ManualOverHeat_Value.Text;
        Monitor.Exit(this);
      }
      else
      {
        SetMaskValue(2, 0, 9);
      }
    }
  }

  private void Tb_Outputs_ManualOverHeat_Value_Enter(object sender, EventArgs e)
  {
    lastvalue=Tb_Outputs_ManualOverHeat_Value.Text;
  }

  private void Tb_Outputs_ManualOverHeat_Value_KeyDown(object sender, KeyEventArgs e)
  {
  try
  {
    if (e.KeyCode == Keys.Return)
    {
      // XOR passes only values above -0.1 up to 100. A value of -0.1 or less makes both sides
      // true, and a value above 100 makes both sides false. Small negatives such as -0.05 pass and
      // round to 0.
      if ((Convert.ToDouble (Tb_Outputs_ManualOverHeat_Value.Text)<=100 ^ Convert.ToDouble (Tb_Outputs_ManualOverHeat_Value.Text)<=-0.1))
      {
        Monitor.Enter(this);
        // Convert.ToInt64 rounds to the nearest integer, with ties going to the even number: 42.7
        // gives 43, 0.5 gives 0 and 2.5 gives 2.
        UInt16 tempnewdatavalue = (UInt16)Convert.ToInt64(Convert.ToDouble (Tb_Outputs_ManualOverHeat_Value.Text));
        // Low byte of target 10 only, matching the write made when the check box is ticked.
        SetMaskValue(255, tempnewdatavalue, 10);
        lastvalue=Tb_Outputs_ManualOverHeat_Value.Text;
        Monitor.Exit(this);
      }
      else
      {
        String message="Only number (0 -> 100)";
        String caption = "Only number (0 -> 100)";
        MessageBoxButtons buttons = MessageBoxButtons.OK;
        DialogResult result;

// Displays the MessageBox.

        result = MessageBox.Show(message, caption, buttons);
        Tb_Outputs_ManualOverHeat_Value.Text=lastvalue;
      }
    }
  }
  catch (Exception)
  {
    String message="Only number (0 -> 100)";
    String caption = "Only number (0 -> 100)";
    MessageBoxButtons buttons = MessageBoxButtons.OK;
    DialogResult result;

// Displays the MessageBox.

    result = MessageBox.Show(message, caption, buttons);
    Tb_Outputs_ManualOverHeat_Value.Text=lastvalue;
    }
}

  /// <summary>
  /// Leave counterpart of the Return handler for the manual value, with the same window and the
  /// same write to target 10.
  /// </summary>
  private void Tb_Outputs_ManualOverHeat_Value_Leave(object sender, EventArgs e)
  {
    try
    {
      if ((Convert.ToDouble (Tb_Outputs_ManualOverHeat_Value.Text)<=100 ^ Convert.ToDouble (Tb_Outputs_ManualOverHeat_Value.Text)<=-0.1))
      {
        Monitor.Enter(this);
        UInt16 tempnewdatavalue = (UInt16)Convert.ToInt64(Convert.ToDouble (Tb_Outputs_ManualOverHeat_Value.Text));
        SetMaskValue(255, tempnewdatavalue, 10);
        lastvalue=Tb_Outputs_ManualOverHeat_Value.Text;
        Monitor.Exit(this);
      }
      else
      {
        String message="Only number (0 -> 100)";
        String caption = "Only number (0 -> 100)";
        MessageBoxButtons buttons = MessageBoxButtons.OK;
        DialogResult result;

// Displays the MessageBox.

        result = MessageBox.Show(message, caption, buttons);
        Tb_Outputs_ManualOverHeat_Value.Text=lastvalue;
      }  
    }
    catch(Exception)
    {
        String message="Only number (0 -> 100)";
        String caption = "Only number (0 -> 100)";
        MessageBoxButtons buttons = MessageBoxButtons.OK;
        DialogResult result;
// Displays the MessageBox.

        result = MessageBox.Show(message, caption, buttons);
        Tb_Outputs_ManualOverHeat_Value.Text=lastvalue;
    }  
  }

  /// <summary>
  /// Parity uses mask 17, which is bits 0 and 4 of target 4. None clears both bits, Even sets only
  /// bit 0 (value 1) and Odd sets only bit 4 (value 16).
  /// </summary>
  private void Cb_SerialPortSettings_Parity_SelectedIndexChanged(object sender, EventArgs e)
  {
    if (allowwrite == true)
    {
      if (Cb_SerialPortSettings_Parity.Text == "None")
      {
        SetMaskValue(17, 0, 4);
      }
      if (Cb_SerialPortSettings_Parity.Text == "Even")
      {
        SetMaskValue(17, 1, 4);
      }
      if (Cb_SerialPortSettings_Parity.Text == "Odd")
      {
        SetMaskValue(17, 16, 4);
      }
    }
  }

  /// <summary>
  /// Stop bits use mask 2, which is bit 1 of target 4. Masks 17 and 2 share no bits, so the parity
  /// and stop-bit choices change separate bits of the same target.
  /// </summary>
  private void Cb_SerialPortSettings_StopBits_SelectedIndexChanged(object sender, EventArgs e)
  {
    if (allowwrite == true)
    {
      if (Cb_SerialPortSettings_StopBits.Text == "One")
      {
        SetMaskValue(2, 0, 4);
      }
      if (Cb_SerialPortSettings_StopBits.Text == "Two")
      {
        SetMaskValue(2, 2, 4);
      }
    }
  }

  private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
  {
    // Reloads the settings through readsettings on demand from the menu.
    readsettings();
  }

  /// <summary>
  /// On/off regulation is bit 2 (mask 4) of target 25. Together with masks 256 and 1024, three
  /// controls share target 25 without overlapping bits.
  /// </summary>
  private void Chb_ControllerSettings_RegulationType_ONOFF_CheckedChanged(object sender, EventArgs e)
  {
    if(allowwrite==true)
    {
      if(Chb_ControllerSettings_RegulationType_ONOFF.Checked==true)
      {
        // Sets bit 2 when checked, and the else branch clears it.
        SetMaskValue(4, 4, 25);
      }
      else
      {
        SetMaskValue(4, 0, 25);
      }
    }
  }

  /// <summary>
  /// Disposes the designer's components container only when called with disposing true, meaning
  /// from Dispose rather than from a finalizer. It then lets the base form release its own
  /// resources.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    if (disposing && (components != null))
    {
      components.Dispose();
    }
    base.Dispose(disposing);
    }
  }
}
