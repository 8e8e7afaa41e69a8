/*
 * Checks the values typed or chosen on the controller form and writes them into numbered 16-bit
 * words through SetMaskValue, which is given a mask, a value and a word index. Each setpoint box
 * has up to three handlers. Enter saves the current text in the shared field lastvalue. A Return
 * key press and leaving the box each parse the text, check its range, scale it to hundredths and
 * write one full word. A rejected or unparsable entry shows a message and puts lastvalue back. The
 * combo boxes and the check box change single bits of words 25 and 9, and only while allowwrite is
 * true.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Data.OleDb;


namespace Caldelio
{
    public partial class FormUC250 : System.Windows.Forms.Form
    {

       #region 'Temperature Settings
       /// <summary>
       /// Runs when focus leaves the night heating box. It is the only handler here that checks the
       /// message box result before putting the text back. Both a failed parse and a failed range
       /// test leave the box showing lastvalue.
       /// </summary>
       private void Tb_Temperature_SetNightHeatingTemp_Leave(object sender, EventArgs e)
       {
           try
           {

               // Accepts only values from -199.99 and up to 199.99: the XOR is true only when the
               // first test holds and the second does not, so -200 itself and anything below it
               // are rejected.
               if ((Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) < -199.99))
               {
                   // Locks the form so the shared fields ushortvalue and lastvalue are written as
                   // one step with the register update.
                   Monitor.Enter(this);
                   // Scales by 100 to a whole number of hundredths, and Convert.ToInt16 rounds to
                   // the nearest integer. For example, 21.5 becomes 2150 and -5 becomes 0xFE0C.
                   ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) * 100));
                   // Mask 65535 spans all 16 bits, so the whole scaled value goes to word 15.
                   SetMaskValue(65535, ushortvalue, 15);
                   // The accepted text becomes the restore point for later rejected entries.
                   lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
                   // Releases the form lock taken above. The rejection paths never take the lock.
                   Monitor.Exit(this);
               }
               else
               {
                   // Message and caption are the same text, and the range they state matches the
                   // XOR test above.
                   string message = "Only number (-199,99 -> +199,99)";
                   string caption = "Only number (-199,99 -> +199,99)";
                   MessageBoxButtons buttons = MessageBoxButtons.OK;
                   
                   // The box has only an OK button, so closing it always yields OK and the field
                   // is reset to the last accepted text.
                   DialogResult result = MessageBox.Show(message, caption, buttons);
                   if (result == System.Windows.Forms.DialogResult.OK)
                   {
                       Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
                   }
               }
           }
           catch (Exception ex)
           {
               // Reached when the text does not parse as a number or the conversion to a 16-bit
               // value fails. The field is reset to the last accepted text.
               string message = "Only number (-199,99 -> +199,99)";
               string caption = "Only number (-199,99 -> +199,99)";
               MessageBoxButtons buttons = MessageBoxButtons.OK;

               DialogResult result = MessageBox.Show(message, caption, buttons);
               // Unlike the range branch, this path does not check the result: the text is put
               // back as soon as the box closes.
               Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
           }
       }
       /// <summary>
       /// Saves the current text on entry so that a rejected entry can be put back.
       /// </summary>
       private void Tb_Temperature_SetDepressionHeatingTemp_Enter(object sender, EventArgs e)
       {
           // All setpoint boxes share the one lastvalue field, so entering a box replaces the
           // restore point left by the box before it. A rejection brings back the text seen on
           // entry, or the last value accepted in this box since then.
           lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
       }
       /// <summary>
       /// Writes the value when Return is pressed. The Leave handler writes it again, so pressing
       /// Return and then leaving the field sends the same value twice.
       /// </summary>
       private void Tb_Temperature_SetDepressionHeatingTemp_KeyDown(object sender, KeyEventArgs e)
       {
           try
           {
               // Any key other than Return does nothing here.
               if (e.KeyCode == System.Windows.Forms.Keys.Return)
               {
                   // Same range rule as the other setpoints: from -199.99 and up to 199.99.
                   if ((Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) < -199.99))
                   {
                       // The lock is taken on the form instance, so any other code that locks this
                       // form waits until Exit.
                       Monitor.Enter(this);
                       // An accepted entry is at most 199.99 in size, so times 100 it fits in
                       // Int16 (up to 19999). The unchecked cast then keeps a negative value as
                       // its 16-bit pattern: -0.01 gives -1 and then 65535.
                       ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) * 100));
                       // Full 16-bit word 16 holds this setpoint in hundredths.
                       SetMaskValue(65535, ushortvalue, 16);
                       // The restore point moves to the text just written, so a later bad entry
                       // returns here and not to the text present on entry.
                       lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
                       Monitor.Exit(this);
                   }
                   else
                   {
                       // Reached for numbers outside -199.99 to 199.99. Nothing is written to word
                       // 16.
                       string message = "Only number (-199,99 -> +199,99)";
                       string caption = "Only number (-199,99 -> +199,99)";
                       MessageBoxButtons buttons = MessageBoxButtons.OK;

                       DialogResult result = MessageBox.Show(message, caption, buttons);
                           // The box has only OK, so the text is put back right after it closes.
                           Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
                   }
               }
           }
           catch (Exception ex)
           {
               // A parse error after Return lands here, and word 16 is not written.
               string message = "Only number (-199,99 -> +199,99)";
               string caption = "Only number (-199,99 -> +199,99)";
               MessageBoxButtons buttons = MessageBoxButtons.OK;

               DialogResult result = MessageBox.Show(message, caption, buttons);
               Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
           }
       }
       /// <summary>
       /// Repeats the KeyDown logic so that leaving the field without pressing Return still
       /// validates and writes the value.
       /// </summary>
       private void Tb_Temperature_SetDepressionHeatingTemp_Leave(object sender, EventArgs e)
       {
           try
           {
               // Same XOR range as on Return. 199.99 passes, and 200 fails because both tests are
               // then false.
               if ((Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) <=  199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) < -199.99))
               {
                   Monitor.Enter(this);
                   // Convert.ToInt16 rounds ties to the even integer: 0.125 gives 12.5 and is
                   // stored as 12.
                   ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) * 100));
                   // Writes the same word 16 as the Return handler, so both events deliver this
                   // one setpoint.
                   SetMaskValue(65535, ushortvalue, 16);
                   lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
                   Monitor.Exit(this);
               }
               else
               {
                   // Out-of-range text on leaving gets the same message as on Return.
                   string message = "Only number (-199,99 -> +199,99)";
                   string caption = "Only number (-199,99 -> +199,99)";
                   MessageBoxButtons buttons = MessageBoxButtons.OK;

                   DialogResult result = MessageBox.Show(message, caption, buttons);
                       Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
               }
           }
           catch (Exception ex)
           {

               // A box emptied before leaving throws here, so the previous text comes back and
               // nothing is written.
               string message = "Only number (-199,99 -> +199,99)";
               string caption = "Only number (-199,99 -> +199,99)";
               MessageBoxButtons buttons = MessageBoxButtons.OK;

               DialogResult result = MessageBox.Show(message, caption, buttons);
               Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
           }
       }
       /// <summary>
       /// Saves the day cooling text as the restore point for its KeyDown and Leave handlers.
       /// </summary>
       private void Tb_Temperature_SetDayCoolingTemp_Enter(object sender, EventArgs e)
       {
           lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;
       }
       /// <summary>
       /// Return-key path for the day cooling setpoint, which goes to word 17.
       /// </summary>
       private void Tb_Temperature_SetDayCoolingTemp_KeyDown(object sender, KeyEventArgs e)
       {
           try
           {
               if (e.KeyCode == System.Windows.Forms.Keys.Return)
               {
                   // Range from -199.99 up to 199.99, the same as the heating setpoints.
                   if ((Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) < -199.99))
                   {
                       Monitor.Enter(this);
                       // The unchecked cast keeps a negative cooling setpoint as a 16-bit pattern:
                       // -10 becomes -1000 and then 64536.
                       ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) * 100));
                       // Word 17 receives this setpoint in hundredths, for example 26.0 becomes
                       // 2600.
                       SetMaskValue(65535, ushortvalue, 17);
                       lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;
                       Monitor.Exit(this);
                   }
                   else
                   {

                       // An out-of-range number sends nothing to word 17, and the box returns to
                       // lastvalue.
                       string message = "Only number (-199,99 -> +199,99)";
                       string caption = "Only number (-199,99 -> +199,99)";
                       MessageBoxButtons buttons = MessageBoxButtons.OK;

                       DialogResult result = MessageBox.Show(message, caption, buttons);
                           Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
                   }
               }
           }
           catch (Exception ex)
           {

               // Parse failures after Return come here and leave word 17 unwritten.
               string message = "Only number (-199,99 -> +199,99)";
               string caption = "Only number (-199,99 -> +199,99)";
               MessageBoxButtons buttons = MessageBoxButtons.OK;

               DialogResult result = MessageBox.Show(message, caption, buttons);
               Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
           }
       }
       /// <summary>
       /// Leave path for day cooling. It repeats the Return logic so the value is written even if
       /// Return was never pressed.
       /// </summary>
       private void Tb_Temperature_SetDayCoolingTemp_Leave(object sender, EventArgs e)
       {
           try
           {
               // The text is parsed twice, once for each side of the XOR. Both parses see the same
               // text, so they give the same number.
               if ((Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) < -199.99))
               {
                   Monitor.Enter(this);
                   ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) * 100));
                   // Writes word 17 again, so Return followed by leaving sends the setpoint twice.
                   SetMaskValue(65535, ushortvalue, 17);
                   lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;
                   Monitor.Exit(this);
               }
               else
               {
                   // Same out-of-range message as the Return path for day cooling.
                   string message = "Only number (-199,99 -> +199,99)";
                   string caption = "Only number (-199,99 -> +199,99)";
                   MessageBoxButtons buttons = MessageBoxButtons.OK;

                   DialogResult result = MessageBox.Show(message, caption, buttons);
                       Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
               }
           }
           catch (Exception ex)
           {

               string message = "Only number (-199,99 -> +199,99)";
               string caption = "Only number (-199,99 -> +199,99)";
               MessageBoxButtons buttons = MessageBoxButtons.OK;

               DialogResult result = MessageBox.Show(message, caption, buttons);
               Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
           }
       }
       /// <summary>
       /// Saves the restore point for the night cooling box.
       /// </summary>
       private void Tb_Temperature_SetNightCoolingTemp_Enter(object sender, EventArgs e)
       {
           lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;
       }
       /// <summary>
       /// Return-key path for night cooling, which goes to word 18.
       /// </summary>
       private void Tb_Temperature_SetNightCoolingTemp_KeyDown(object sender, KeyEventArgs e)
       {
           try
           {
               if (e.KeyCode == System.Windows.Forms.Keys.Return)
               {
                   // For 250 both tests are false, so the XOR is false and the message is shown.
                   if ((Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) < -199.99))
                   {
                       Monitor.Enter(this);
                       // For example, 18.5 times 100 gives 1850. It is in the positive half of
                       // Int16, so the cast to ushort leaves it unchanged.
                       ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) * 100));
                       // Word 18 receives this setpoint in hundredths.
                       SetMaskValue(65535, ushortvalue, 18);
                       lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;
                       Monitor.Exit(this);
                   }

                   else
                   {

                       // Rejected range for night cooling. This handler does not write word 18.
                       string message = "Only number (-199,99 -> +199,99)";
                       string caption = "Only number (-199,99 -> +199,99)";
                       MessageBoxButtons buttons = MessageBoxButtons.OK;

                       DialogResult result = MessageBox.Show(message, caption, buttons);
                           Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
                   }
               }
           }
           catch (Exception ex)
           {

               // Non-numeric text after Return ends here, and the box is restored.
               string message = "Only number (-199,99 -> +199,99)";
               string caption = "Only number (-199,99 -> +199,99)";
               MessageBoxButtons buttons = MessageBoxButtons.OK;

               DialogResult result = MessageBox.Show(message, caption, buttons);
               Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
           }
       }
       /// <summary>
       /// Leave path for night cooling, which writes word 18 like the Return path.
       /// </summary>
       private void Tb_Temperature_SetNightCoolingTemp_Leave(object sender, EventArgs e)
       {
           try
           {
               if ((Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) < -199.99))
               {
                   Monitor.Enter(this);
                   ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) * 100));
                   // Same target word 18 as the Return handler.
                   SetMaskValue(65535, ushortvalue, 18);
                   lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;
                   Monitor.Exit(this);
               }
               else
               {

                   // Same message text as on Return.
                   string message = "Only number (-199,99 -> +199,99)";
                   string caption = "Only number (-199,99 -> +199,99)";
                   MessageBoxButtons buttons = MessageBoxButtons.OK;

                   DialogResult result = MessageBox.Show(message, caption, buttons);
                       Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
               }
           }
           catch (Exception ex)
           {

               string message = "Only number (-199,99 -> +199,99)";
               string caption = "Only number (-199,99 -> +199,99)";
               MessageBoxButtons buttons = MessageBoxButtons.OK;

               DialogResult result = MessageBox.Show(message, caption, buttons);
               Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
           }
       }
       /// <summary>
       /// Saves the restore point for the depression cooling box.
       /// </summary>
       private void Tb_Temperature_SetDepressionCoolingTemp_Enter(object sender, EventArgs e)
       {
           lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;
       }
       /// <summary>
       /// Return-key path for depression cooling, which goes to word 19.
       /// </summary>
       private void Tb_Temperature_SetDepressionCoolingTemp_KeyDown(object sender, KeyEventArgs e)
       {
           try
           {
               if (e.KeyCode == System.Windows.Forms.Keys.Return)
               {
                   // Accepts from -199.99 up to 199.99.
                   if ((Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) < -199.99))
                   {
                       Monitor.Enter(this);
                       // A negative entry wraps: -0.5 becomes -50 and then 65486.
                       ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) * 100));
                       // Word 19 receives this setpoint in hundredths.
                       SetMaskValue(65535, ushortvalue, 19);
                       lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;
                       Monitor.Exit(this);
                   }
                   else
                   {

                       // Rejected range. Word 19 is not written.
                       string message = "Only number (-199,99 -> +199,99)";
                       string caption = "Only number (-199,99 -> +199,99)";
                       MessageBoxButtons buttons = MessageBoxButtons.OK;

                       DialogResult result = MessageBox.Show(message, caption, buttons);
                           Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
                   }
               }
           }
           catch (Exception ex)
           {

               // A parse failure after Return restores the box.
               string message = "Only number (-199,99 -> +199,99)";
               string caption = "Only number (-199,99 -> +199,99)";
               MessageBoxButtons buttons = MessageBoxButtons.OK;

               DialogResult result = MessageBox.Show(message, caption, buttons);
               Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
           }
       }
       /// <summary>
       /// Leave path for depression cooling, which writes word 19.
       /// </summary>
       private void Tb_Temperature_SetDepressionCoolingTemp_Leave(object sender, EventArgs e)
       {
           try
           {
               if ((Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) < -199.99))
               {
                   Monitor.Enter(this);
                   ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) * 100));
                   // Same word 19 as the Return path.
                   SetMaskValue(65535, ushortvalue, 19);
                   lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;
                   Monitor.Exit(this);
               }
               else
               {

                   // Out-of-range message on leaving.
                   string message = "Only number (-199,99 -> +199,99)";
                   string caption = "Only number (-199,99 -> +199,99)";
                   MessageBoxButtons buttons = MessageBoxButtons.OK;

                   DialogResult result = MessageBox.Show(message, caption, buttons);
                       Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
               }
           }
           catch (Exception ex)
           {

               string message = "Only number (-199,99 -> +199,99)";
               string caption = "Only number (-199,99 -> +199,99)";
               MessageBoxButtons buttons = MessageBoxButtons.OK;

               DialogResult result = MessageBox.Show(message, caption, buttons);
               Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
           }
       }

       #endregion

       #region 'Temperature Correction - Max Correction
       /// <summary>
       /// Saves the restore point for the minimum correction box, which has a narrower range than
       /// the setpoints.
       /// </summary>
       private void Tb_Temperature_MinRelativeTempCorrection_Enter(object sender, EventArgs e)
       {
           lastvalue = Tb_Temperature_MinRelativeTempCorrection.Text;
       }
       /// <summary>
       /// Return-key path for the minimum correction. Word 32 stores its size without the sign.
       /// </summary>
       private void Tb_Temperature_MinRelativeTempCorrection_KeyDown(object sender, KeyEventArgs e)
       {
           try
           {
               if (e.KeyCode == System.Windows.Forms.Keys.Return)
               {
                   // Accepts only values from -199.99 and up to 0, since the XOR is true only while
                   // the first test holds and the second does not.
                   if ((Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) <= 0) ^ (Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) < -199.99))
                   {
                       // The lock is taken before the shared ushortvalue and lastvalue are
                       // changed.
                       Monitor.Enter(this);
                       // Multiplies by -100, so the non-positive entry is stored as a positive
                       // count of hundredths. For example, -2.5 becomes 250 and 0 becomes 0.
                       ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) * -100);
                       // Word 32 receives the magnitude of the minimum correction, not its sign.
                       SetMaskValue(65535, ushortvalue, 32);
                       // The accepted text, still with its minus sign, becomes the restore point.
                       lastvalue = Tb_Temperature_MinRelativeTempCorrection.Text;
                       Monitor.Exit(this);
                   }
                   else
                   {

                       // The message names the range -199.99 to 0. A positive entry such as 1
                       // fails the first test and lands here.
                       string message = "Only number (-199,99 -> 0)";
                       string caption = "Only number (-199,99 -> 0)";
                       MessageBoxButtons buttons = MessageBoxButtons.OK;

                       DialogResult result = MessageBox.Show(message, caption, buttons);
                           Tb_Temperature_MinRelativeTempCorrection.Text = lastvalue;
                   }
               }
           }
           catch (Exception ex)
           {

               // Convert.ToUInt16 throws for a negative product, but the range test keeps the
               // product between 0 and 19999. So this path is reached by text that does not parse.
               string message = "Only number (-199,99 -> 0)";
               string caption = "Only number (-199,99 -> 0)";
               MessageBoxButtons buttons = MessageBoxButtons.OK;

               DialogResult result = MessageBox.Show(message, caption, buttons);
               Tb_Temperature_MinRelativeTempCorrection.Text = lastvalue;
           }
       }
       /// <summary>
       /// Leave path for the minimum correction, which repeats the Return logic on word 32.
       /// </summary>
       private void Tb_Temperature_MinRelativeTempCorrection_Leave(object sender, EventArgs e)
       {
           try
           {
               // Same rule: from -199.99 up to 0.
               if ((Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) <= 0) ^ (Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) < -199.99))
               {
                   Monitor.Enter(this);
                   // Same sign-flipping scale as on Return, so -1.25 becomes 125.
                   ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) * -100);
                   // Word 32 again, the same target as on Return.
                   SetMaskValue(65535, ushortvalue, 32);
                   lastvalue = Tb_Temperature_MinRelativeTempCorrection.Text;
                   Monitor.Exit(this);
               }
               else
               {

                   // Out-of-range message on leaving.
                   string message = "Only number (-199,99 -> 0)";
                   string caption = "Only number (-199,99 -> 0)";
                   MessageBoxButtons buttons = MessageBoxButtons.OK;

                   DialogResult result = MessageBox.Show(message, caption, buttons);
                       Tb_Temperature_MinRelativeTempCorrection.Text = lastvalue;
               }
           }
           catch (Exception ex)
           {

               string message = "Only number (-199,99 -> 0)";
               string caption = "Only number (-199,99 -> 0)";
               MessageBoxButtons buttons = MessageBoxButtons.OK;

               DialogResult result = MessageBox.Show(message, caption, buttons);
               Tb_Temperature_MinRelativeTempCorrection.Text = lastvalue;
           }
       }
       /// <summary>
       /// Saves the restore point for the maximum correction box.
       /// </summary>
       private void Tb_Temperature_MaxRelativeTempCorrection_Enter(object sender, EventArgs e)
       {
           lastvalue = Tb_Temperature_MaxRelativeTempCorrection.Text;
       }
       /// <summary>
       /// Return-key path for the maximum correction, which goes to word 33.
       /// </summary>
       private void Tb_Temperature_MaxRelativeTempCorrection_KeyDown(object sender, KeyEventArgs e)
       {
           try
           {
               if (e.KeyCode == System.Windows.Forms.Keys.Return)
               {
                   // Accepts only values from 0 up to 199.99.
                   if ((Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) <= 199.99) & (Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) >= 0))
                   {
                       // The lock guards the shared fields while the value is written.
                       Monitor.Enter(this);
                       // Positive value in hundredths, for example 3.0 becomes 300.
                       ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) * 100);
                       // Word 33 receives the maximum correction.
                       SetMaskValue(65535, ushortvalue, 33);
                       // The accepted text becomes the new restore point.
                       lastvalue = Tb_Temperature_MaxRelativeTempCorrection.Text;
                       Monitor.Exit(this);
                   }
                   else
                   {

                       // A negative entry such as -1 fails the >= 0 test and reaches this message.
                       string message = "Only number (0 -> 199,99)";
                       string caption = "Only number (0 -> 199,99)";
                       MessageBoxButtons buttons = MessageBoxButtons.OK;

                       DialogResult result = MessageBox.Show(message, caption, buttons);
                           Tb_Temperature_MaxRelativeTempCorrection.Text = lastvalue;
                   }
               }
           }
           catch (Exception ex)
           {

               // The product lies between 0 and 19999, so Convert.ToUInt16 cannot overflow here.
               // This path is reached by text that does not parse.
               string message = "Only number (0 -> 199,99)";
               string caption = "Only number (0 -> 199,99)";
               MessageBoxButtons buttons = MessageBoxButtons.OK;

               DialogResult result = MessageBox.Show(message, caption, buttons);
               Tb_Temperature_MaxRelativeTempCorrection.Text = lastvalue;
           }
       }
       /// <summary>
       /// Leave path for the maximum correction.
       /// </summary>
       private void Tb_Temperature_MaxRelativeTempCorrection_Leave(object sender, EventArgs e)
       {
           try
           {
               // Same rule as on Return: from 0 up to 199.99.
               if ((Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) <= 199.99) & (Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) >= 0))
               {
                   Monitor.Enter(this);
                   // Convert.ToUInt16 rounds ties to even, so 0.125 gives 12.
                   ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) * 100);
                   // Same word 33 as the Return handler.
                   SetMaskValue(65535, ushortvalue, 33);
                   lastvalue = Tb_Temperature_MaxRelativeTempCorrection.Text;
                   Monitor.Exit(this);
               }
               else
               {

                   // Same message as on Return.
                   string message = "Only number (0 -> 199,99)";
                   string caption = "Only number (0 -> 199,99)";
                   MessageBoxButtons buttons = MessageBoxButtons.OK;

                   DialogResult result = MessageBox.Show(message, caption, buttons);
                       Tb_Temperature_MaxRelativeTempCorrection.Text = lastvalue;
               }
           }
           catch (Exception ex)
           {

               string message = "Only number (0 -> 199,99)";
               string caption = "Only number (0 -> 199,99)";
               MessageBoxButtons buttons = MessageBoxButtons.OK;

               DialogResult result = MessageBox.Show(message, caption, buttons);
               Tb_Temperature_MaxRelativeTempCorrection.Text = lastvalue;
           }
       }       
       #endregion
       
       #region 'Town - Center parts settings - Max Correction

       /// <summary>
       /// Saves the restore point for the user minimum box.
       /// </summary>
       private void Tb_Temperature_MinUserSettingsTemp_Enter(object sender, EventArgs e)
       {
           lastvalue = Tb_Temperature_MinUserSettingsTemp.Text;
       }
       /// <summary>
       /// Return-key path for the user minimum, which goes to word 34.
       /// </summary>
       private void Tb_Temperature_MinUserSettingsTemp_KeyDown(object sender, KeyEventArgs e)
       {
           try
           {
               if (e.KeyCode == System.Windows.Forms.Keys.Return)
               {
                   // User minimum uses the general setpoint range: from -199.99 and up to 199.99.
                   if ((Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) < -199.99))
                   {
                       Monitor.Enter(this);
                       // Stored in hundredths as a signed 16-bit pattern: 15 becomes 1500.
                       ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) * 100));
                       // Word 34 receives the user minimum in hundredths.
                       SetMaskValue(65535, ushortvalue, 34);
                       // The accepted text becomes the restore point.
                       lastvalue = Tb_Temperature_MinUserSettingsTemp.Text;
                       Monitor.Exit(this);
                   }
                   else
                   {

                       // Rejected range for the user minimum.
                       string message = "Only number (-199,99 -> +199,99)";
                       string caption = "Only number (-199,99 -> +199,99)";
                       MessageBoxButtons buttons = MessageBoxButtons.OK;

                       DialogResult result = MessageBox.Show(message, caption, buttons);
                           Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
                   }
               }
           }
           catch (Exception ex)
           {

               string message = "Only number (-199,99 -> +199,99)";
               string caption = "Only number (-199,99 -> +199,99)";
               MessageBoxButtons buttons = MessageBoxButtons.OK;

               DialogResult result = MessageBox.Show(message, caption, buttons);
               Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
           }
       }
       /// <summary>
       /// Leave path for the user minimum, which writes word 34.
       /// </summary>
       private void Tb_Temperature_MinUserSettingsTemp_Leave(object sender, EventArgs e)
       {
           try
           {
               if ((Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) < -199.99))
               {
                   Monitor.Enter(this);
                   ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) * 100));
                   // Same word 34 as on Return.
                   SetMaskValue(65535, ushortvalue, 34);
                   lastvalue = Tb_Temperature_MinUserSettingsTemp.Text;
                   Monitor.Exit(this);
               }
               else
               {

                   // Out-of-range message on leaving.
                   string message = "Only number (-199,99 -> +199,99)";
                   string caption = "Only number (-199,99 -> +199,99)";
                   MessageBoxButtons buttons = MessageBoxButtons.OK;

                   DialogResult result = MessageBox.Show(message, caption, buttons);
                       Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
               }
           }
           catch (Exception ex)
           {

               string message = "Only number (-199,99 -> +199,99)";
               string caption = "Only number (-199,99 -> +199,99)";
               MessageBoxButtons buttons = MessageBoxButtons.OK;

               DialogResult result = MessageBox.Show(message, caption, buttons);
               Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
           }
       }

       /// <summary>
       /// Saves the restore point for the user maximum box.
       /// </summary>
       private void Tb_Temperature_MaxUserSettingsTemp_Enter(object sender, EventArgs e)
       {
           lastvalue = Tb_Temperature_MaxUserSettingsTemp.Text;
       }
       /// <summary>
       /// Return-key path for the user maximum, which goes to word 35.
       /// </summary>
       private void Tb_Temperature_MaxUserSettingsTemp_KeyDown(object sender, KeyEventArgs e)
       {
           try
           {
               if (e.KeyCode == System.Windows.Forms.Keys.Return)
               {
                   // User maximum uses the general setpoint range: from -199.99 and up to 199.99.
                   if ((Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) < -199.99))
                   {
                       Monitor.Enter(this);
                       // For example, 30 becomes 3000 hundredths.
                       ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) * 100));
                       // Word 35 receives the user maximum in hundredths.
                       SetMaskValue(65535, ushortvalue, 35);
                       // The accepted text becomes the restore point.
                       lastvalue = Tb_Temperature_MaxUserSettingsTemp.Text;
                       Monitor.Exit(this);
                   }
                   else
                   {

                       // Rejected range for the user maximum.
                       string message = "Only number (-199,99 -> +199,99)";
                       string caption = "Only number (-199,99 -> +199,99)";
                       MessageBoxButtons buttons = MessageBoxButtons.OK;

                       DialogResult result = MessageBox.Show(message, caption, buttons);
                           Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
                   }
               }
           }
           catch (Exception ex)
           {

               string message = "Only number (-199,99 -> +199,99)";
               string caption = "Only number (-199,99 -> +199,99)";
               MessageBoxButtons buttons = MessageBoxButtons.OK;

               DialogResult result = MessageBox.Show(message, caption, buttons);
               Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
           }
       }
       /// <summary>
       /// Leave path for the user maximum, which writes word 35.
       /// </summary>
       private void Tb_Temperature_MaxUserSettingsTemp_Leave(object sender, EventArgs e)
       {
           try
           {
               if ((Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) < -199.99))
               {
                   Monitor.Enter(this);
                   ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) * 100));
                   // Same word 35 as on Return.
                   SetMaskValue(65535, ushortvalue, 35);
                   lastvalue = Tb_Temperature_MaxUserSettingsTemp.Text;
                   Monitor.Exit(this);
               }
               else
               {

                   // Out-of-range message on leaving.
                   string message = "Only number (-199,99 -> +199,99)";
                   string caption = "Only number (-199,99 -> +199,99)";
                   MessageBoxButtons buttons = MessageBoxButtons.OK;

                   DialogResult result = MessageBox.Show(message, caption, buttons);
                       Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
               }
           }
           catch (Exception ex)
           {

               string message = "Only number (-199,99 -> +199,99)";
               string caption = "Only number (-199,99 -> +199,99)";
               MessageBoxButtons buttons = MessageBoxButtons.OK;

               DialogResult result = MessageBox.Show(message, caption, buttons);
               Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
           }
       }

       #endregion
       
       #region 'Inputs -Regulation -Normal State

       /// <summary>
       /// Changes only bit 256 of word 25 and leaves the other bits as they are.
       /// </summary>
       private void Cb_Inputs_DI1_regulation_SelectedIndexChanged(object sender, EventArgs e)
       {
           // Writes happen only while allowwrite is true. Otherwise a change of selection only
           // updates the screen.
           if (allowwrite == true)
           {
               // The comparison is against the exact item text. Any other text writes nothing.
               if (Cb_Inputs_DI1_regulation.Text == "Regulation enable")
               {
                   // Mask 256 with value 256 sets this bit in word 25.
                   SetMaskValue(256, 256, 25);
               }
               if (Cb_Inputs_DI1_regulation.Text == "Regulation disable")
               {
                   // The same mask with value 0 clears the bit.
                   SetMaskValue(256, 0, 25);
               }
           }
       }
       /// <summary>
       /// Bit 1024 of word 25 is set for normally open and cleared for normally closed.
       /// </summary>
       private void Cb_Inputs_DI1_NormalState_SelectedIndexChanged(object sender, EventArgs e)
       {
           if (allowwrite == true)
           {
               // Items are matched by exact text, so the string must read "Normally close" as
               // written here.
               if (Cb_Inputs_DI1_NormalState.Text == "Normally close")
               {
                   // Normally closed clears bit 1024.
                   SetMaskValue(1024, 0, 25);
               }
               if (Cb_Inputs_DI1_NormalState.Text == "Normally open")
               {
                   // Normally open sets bit 1024.
                   SetMaskValue(1024, 1024, 25);
               }
           }
       }
       /// <summary>
       /// Bit 512 of word 25 holds the regulation setting for input 2.
       /// </summary>
       private void Cb_Inputs_DI2_regulation_SelectedIndexChanged(object sender, EventArgs e)
       {
           if (allowwrite == true)
           { 
               // Input 2 uses bit 512, next to the 256 used by input 1.
               if (Cb_Inputs_DI2_regulation.Text == "Regulation enable")
               {
                   SetMaskValue(512, 512, 25);
               }
               if (Cb_Inputs_DI2_regulation.Text == "Regulation disable")
               {
                   SetMaskValue(512, 0, 25);
               }
           }
       }
       /// <summary>
       /// Bit 2048 of word 25 is set for normally open and cleared for normally closed.
       /// </summary>
       private void Cb_Inputs_DI2_NormalState_SelectedIndexChanged(object sender, EventArgs e)
       {
           if (allowwrite == true)
           {
               // Input 2 uses bit 2048 for its normal state.
               if (Cb_Inputs_DI2_NormalState.Text == "Normally close")
               {
                   // Normally closed clears bit 2048.
                   SetMaskValue(2048, 0, 25);
               }
               if (Cb_Inputs_DI2_NormalState.Text == "Normally open")
               {
                   SetMaskValue(2048, 2048, 25);
               }
           }
       }
       #endregion
       
       #region 'Manual overide - Manual control
       /// <summary>
       /// Turning the override on sets the enable bit and then loads a fixed value of 100. Turning
       /// it off clears only the enable bit.
       /// </summary>
       private void Chb_Outputs_ManualOverHeat_CheckedChanged(object sender, EventArgs e)
       {
           // While allowwrite is false the box can change without touching words 9 and 10.
           if (allowwrite == true)
           {
               // Checking turns the override on and loads the value. Unchecking goes to the else
               // branch.
               if (Chb_Outputs_ManualOverHeat.Checked == true)
               {
                   // Bit 2 of word 9 switches the manual heating override on.
                   SetMaskValue(2, 2, 9);
                   // Each time the override is switched on, the value field is reset to 100,
                   // replacing any earlier entry.
                   Tb_Outputs_ManualOverHeat_Value.Text = "100";
                   // Holds the form lock while the value is written and lastvalue is updated.
                   Monitor.Enter(this);
                   // This is a local variable, so the shared field ushortvalue is left untouched
                   // here.
                   ushort ushortvalue = (ushort)Convert.ToInt64(Convert.ToDouble(Tb_Outputs_ManualOverHeat_Value.Text));
                   // Mask 255 limits the write to the low 8 bits of word 10, which is enough for
                   // the value 100.
                   SetMaskValue(255, ushortvalue, 10);
                   // The override value text becomes the shared restore point, replacing whatever
                   // box was entered last.
                   lastvalue = Tb_Outputs_ManualOverHeat_Value.Text;
                   Monitor.Exit(this);
               }
               else
               {
                   // Word 10 keeps its last value. Only the enable bit is cleared.
                   SetMaskValue(2, 0, 9);
               }
           }
       }                      
       #endregion



    }
}
