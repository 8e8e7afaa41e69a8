namespace Caldelio {
    using System;
    using System.Threading;
    using System.Windows.Forms;

    public partial class FormUI09x : Form
    {
        private void Tb_Rem0_ShowPlace_Leave(object sender, EventArgs e)
        {
              try
              {
                  if (Convert.ToDouble(Tb_Rem0_ShowPlace.Text) <= 2 && Convert.ToDouble(Tb_Rem0_ShowPlace.Text) >= 0)
                  {
                      // Locking the form serializes this write with other code that locks the same
                      // object; the finally below releases the lock even when SetValue throws.
                      Monitor.Enter(this);
                      try
                      {
                      // Convert.ToInt64 on a double rounds to the nearest integer, with ties going
                      // to the even one, so 1.5 becomes 2 and 0.5 becomes 0.
                      short places = (short)(Convert.ToInt64(Convert.ToDouble(Tb_Rem0_ShowPlace.Text)));
                      // The set-place box is read as well because both digits go out in one word.
                      // Only the show-place text was range-checked above; this text is just
                      // parsed, and a parse failure here goes to the catch, which restores the
                      // show-place box.
                      short set = (short)(Convert.ToInt64((Convert.ToDouble(Tb_Rem0_SetPlace.Text))));
                      // Packs set-place into bits 8 to 15 and show-place into bits 0 to 7: set 2
                      // and places 1 give 2 << 8 = 512, plus 1, so 513 (0x0201) is written to
                      // decplaces3.
                      this.SetValue(Convert.ToInt16((set << 8)) + Convert.ToInt16(places), this.decplaces3);
                      // Records the accepted text, so a later rejected edit reverts to this value
                      // rather than to the text seen at Enter.
                      this.lastvalue = this.Tb_Rem0_ShowPlace.Text;
                      }
                      finally
                      {
                          Monitor.Exit(this);
                      }
                  }
                  else
                  {
                      // The same text serves as message and caption; OK is the only button, so the
                      // returned result carries no choice.
                      string message = "Only number (0 -> 2)";
                      string caption = "Only number (0 -> 2)";
                      MessageBoxButtons buttons = MessageBoxButtons.OK;
                      DialogResult result;

                      // Displays the MessageBox.
                      result = MessageBox.Show(message, caption, buttons);
                      // Puts back whatever the last Enter or accepted write stored, discarding the
                      // out-of-range entry.
                      this.Tb_Rem0_ShowPlace.Text = this.lastvalue;
                  }
              }
              catch (Exception)
              {
                  // Reached when either place box fails to parse or SetValue throws; the handling
                  // matches the out-of-range branch.
                  string message = "Only number (0 -> 2)";
                  string caption = "Only number (0 -> 2)";
                  MessageBoxButtons buttons = MessageBoxButtons.OK;
                  DialogResult result;

                  // Displays the MessageBox.
                  result = MessageBox.Show(message, caption, buttons);
                  this.Tb_Rem0_ShowPlace.Text = this.lastvalue;
              }
        }

        /// <summary>
        /// Captures the set-place text before editing starts, so a rejected entry in this box can
        /// be reverted.
        /// </summary>
        private void Tb_Rem0_SetPlace_Enter(object sender, EventArgs e)
        {
            this.lastvalue = this.Tb_Rem0_SetPlace.Text;
        }
        /// <summary>
        /// Commits the Rem0 set-place on Return; every other key passes through with no work. The
        /// check and packing match the Leave handlers, so pressing Return and then leaving the box
        /// runs the write twice with the same word.
        /// </summary>
        private void Tb_Rem0_SetPlace_KeyDown(object sender, KeyEventArgs e)
        {
              try
              {
                  if (e.KeyCode == Keys.Return)
                  {
                      if (Convert.ToDouble(Tb_Rem0_SetPlace.Text) <= 2 && Convert.ToDouble(Tb_Rem0_SetPlace.Text) >= 0)
                      {
                          // Released in the finally, so a SetValue exception still frees the form
                          // lock before the catch shows its message.
                          Monitor.Enter(this);
                          try
                          {
                          short places = (short)(Convert.ToInt64(Convert.ToDouble(Tb_Rem0_ShowPlace.Text)));
                          short set = (short)(Convert.ToInt64((Convert.ToDouble(Tb_Rem0_SetPlace.Text))));
                          // Same word layout as the show-place handler: set 0 and places 2 give 0
                          // << 8 plus 2, so 2 is written to decplaces3.
                          this.SetValue(Convert.ToInt16((set << 8)) + Convert.ToInt16(places), this.decplaces3);
                          this.lastvalue = this.Tb_Rem0_SetPlace.Text;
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
                          // Reverts only this box; the show-place box keeps its text, whichever
                          // value it holds.
                          this.Tb_Rem0_SetPlace.Text = this.lastvalue;
                      }
                  }
              }
              catch (Exception)
              {
                  // A parse failure in the show-place text also lands here, yet the revert is
                  // applied to the set-place box.
                  string message = "Only number (0 -> 2)";
                  string caption = "Only number (0 -> 2)";
                  MessageBoxButtons buttons = MessageBoxButtons.OK;
                  DialogResult result;

                  // Displays the MessageBox.
                  result = MessageBox.Show(message, caption, buttons);
                  this.Tb_Rem0_SetPlace.Text = this.lastvalue;
              }
        }

        /// <summary>
        /// Leave counterpart of the Return handler above, with the same 0 to 2 range, the same
        /// packing and the same decplaces3 target.
        /// </summary>
        private void Tb_Rem0_SetPlace_Leave(object sender, EventArgs e)
        {
              try
              {
                  if (Convert.ToDouble(Tb_Rem0_SetPlace.Text) <= 2 && Convert.ToDouble(Tb_Rem0_SetPlace.Text) >= 0)
                  {
                      Monitor.Enter(this);
                      try
                      {
                      short places = (short)(Convert.ToInt64(Convert.ToDouble(Tb_Rem0_ShowPlace.Text)));
                      short set = (short)(Convert.ToInt64((Convert.ToDouble(Tb_Rem0_SetPlace.Text))));
                      // Set 1 and places 1 give 256 + 1 = 257 (0x0101).
                      this.SetValue(Convert.ToInt16((set << 8)) + Convert.ToInt16(places), this.decplaces3);
                      // Stored only after SetValue returns, so a write that throws leaves the
                      // earlier value for the catch to restore.
                      this.lastvalue = this.Tb_Rem0_SetPlace.Text;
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
                      this.Tb_Rem0_SetPlace.Text = this.lastvalue;
                  }
              }
              catch (Exception)
              {
                  string message = "Only number (0 -> 2)";
                  string caption = "Only number (0 -> 2)";
                  MessageBoxButtons buttons = MessageBoxButtons.OK;
                  DialogResult result;

                  // Displays the MessageBox.
                  result = MessageBox.Show(message, caption, buttons);
                  this.Tb_Rem0_SetPlace.Text = this.lastvalue;
              }
        }

        /// <summary>
        /// Captures the Rem1 value text so a rejected entry can be reverted.
        /// </summary>
        private void Tb_Rem1_Value_Enter(object sender, EventArgs e)
        {
            this.lastvalue = this.Tb_Rem1_Value.Text;
        }
        /// <summary>
        /// On Return, writes the Rem1 value to remote1 as a count of hundredths, using the XOR
        /// range test explained below.
        /// </summary>
        private void Tb_Rem1_Value_KeyDown(object sender, KeyEventArgs e)
        {
              try
              {
                  if (e.KeyCode == Keys.Return)
                  {
                      // The XOR accepts exactly the values from -199.99 up to 199.99. Below -199.99
                      // both comparisons are true and the result is false, and above 199.99
                      // both are false. For example 150 passes (true ^ false), -200 fails (true ^
                      // true) and 200 fails (false ^ false).
                      if (Convert.ToDouble(Tb_Rem1_Value.Text) <= 199.99 ^ Convert.ToDouble(Tb_Rem1_Value.Text) < -199.99)
                      {
                          Monitor.Enter(this);
                          // Scaling by 100 turns a two-decimal entry into an integer count of
                          // hundredths, and rounding to the nearest whole number absorbs any
                          // binary error in the product: 12.34 gives 1234 and -199.99 gives
                          // -19999. A third decimal is rounded away, so 1.237 gives 124.
                          this.SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Rem1_Value.Text) * 100), remote1);
                          this.lastvalue = this.Tb_Rem1_Value.Text;
                          Monitor.Exit(this);
                      }
                      else
                      {
                          string message = "Only number (-199,99 -> +199,99)";
                          string caption = "Only number (-199,99 -> +199,99)";
                          MessageBoxButtons buttons = MessageBoxButtons.OK;
                          DialogResult result;

                          // Displays the MessageBox.
                          result = MessageBox.Show(message, caption, buttons);
                          this.Tb_Rem1_Value.Text = this.lastvalue;
                      }
                  }
              }
              catch (Exception)
              {
                  // Any parse failure or exception from SetValue ends here, and the text reverts
                  // to the last captured value.
                  string message = "Only number (-199,99 -> +199,99)";
                  string caption = "Only number (-199,99 -> +199,99)";
                  MessageBoxButtons buttons = MessageBoxButtons.OK;
                  DialogResult result;

                  // Displays the MessageBox.
                  result = MessageBox.Show(message, caption, buttons);
                  this.Tb_Rem1_Value.Text = this.lastvalue;
              }
        }

        /// <summary>
        /// Leave version of the Rem1 value handler, with the same range and scaling, computing the
        /// hundredths count into a local before the write.
        /// </summary>
        private void Tb_Rem1_Value_Leave(object sender, EventArgs e)
        {
              try
              {
                  if (Convert.ToDouble(Tb_Rem1_Value.Text) <= 199.99 ^ Convert.ToDouble(Tb_Rem1_Value.Text) < -199.99)
                  {
                      Monitor.Enter(this);
                      // -0.5 gives -50 and 199.99 gives 19999.
                      long value = Convert.ToInt64(Convert.ToDouble(Tb_Rem1_Value.Text) * 100);
                      this.SetValue(value, this.remote1);
                      this.lastvalue = this.Tb_Rem1_Value.Text;
                      Monitor.Exit(this);
                  }
                  else
                  {
                      string message = "Only number (-199,99 -> +199,99)";
                      string caption = "Only number (-199,99 -> +199,99)";
                      MessageBoxButtons buttons = MessageBoxButtons.OK;
                      DialogResult result;

                      // Displays the MessageBox.
                      result = MessageBox.Show(message, caption, buttons);
                      // The rejected text is replaced before focus moves on, so the box never
                      // shows a value that was not written.
                      this.Tb_Rem1_Value.Text = this.lastvalue;
                  }
              }
              catch (Exception)
              {
                  string message = "Only number (-199,99 -> +199,99)";
                  string caption = "Only number (-199,99 -> +199,99)";
                  MessageBoxButtons buttons = MessageBoxButtons.OK;
                  DialogResult result;

                  // Displays the MessageBox.
                  result = MessageBox.Show(message, caption, buttons);
                  this.Tb_Rem1_Value.Text = this.lastvalue;
              }
        }

        /// <summary>
        /// Captures the Rem1 step text before editing.
        /// </summary>
        private void Tb_Rem1_Step_Enter(object sender, EventArgs e)
        {
            this.lastvalue = this.Tb_Rem1_Step.Text;
        }

        /// <summary>
        /// On Return, writes the Rem1 step into the high byte of step2. This handler neither
        /// records lastvalue nor restores the text when it rejects an entry, so the typed text
        /// stays in the box; the Leave handler below does both.
        /// </summary>
        private void Tb_Rem1_Step_KeyDown(object sender, KeyEventArgs e)
        {
              try
              {
                  if (e.KeyCode == Keys.Return)
                  {
                      // The XOR accepts values above 0 up to 2.55. For 1.2 the result is true ^
                      // false. For 0 or a negative number both tests are true and it fails, and
                      // for 3 both are false and it fails.
                      if (Convert.ToDouble(Tb_Rem1_Step.Text) <= 2.55 ^ Convert.ToDouble(Tb_Rem1_Step.Text) <= 0)
                      {
                          Monitor.Enter(this);
                          // The step in hundredths is at most 255 after the check, so it fits one
                          // byte, and it is shifted into bits 8 to 15: 1.2 gives 120, then 120 <<
                          // 8 = 30720 (0x7800); 2.55 gives 255 << 8 = 65280.
                          ushort value = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_Rem1_Step.Text) * 100) << 8);
                          // Mask 65280 is 0xFF00, the same bits the shifted value fills.
                          this.SetMaskValue(65280, (long)value, this.step2);
                          Monitor.Exit(this);
                      }
                      else
                      {
                          // No revert follows in this branch, so the entry remains on screen until
                          // the Leave handler checks it again.
                          string message = "Only number (0 -> 2,55)";
                          string caption = "Only number (0 -> 2,55)";
                          MessageBoxButtons buttons = MessageBoxButtons.OK;
                          DialogResult result;

                          // Displays the MessageBox.
                          result = MessageBox.Show(message, caption, buttons);
                      }
                  }
              }
              catch (Exception)
              {
                  // Parse failures only show the message here; the Leave handler repeats the check
                  // and reverts.
                  string message = "Only number (0 -> 2,55)";
                  string caption = "Only number (0 -> 2,55)";
                  MessageBoxButtons buttons = MessageBoxButtons.OK;
                  DialogResult result;

                  // Displays the MessageBox.
                  result = MessageBox.Show(message, caption, buttons);
              }
        }

        /// <summary>
        /// Leave counterpart of the Rem1 step handler, with the same range, shift and 0xFF00 mask,
        /// and it also records lastvalue and restores it on failure.
        /// </summary>
        private void Tb_Rem1_Step_Leave(object sender, EventArgs e)
        {
              try
              {
                  if (Convert.ToDouble(Tb_Rem1_Step.Text) <= 2.55 ^ Convert.ToDouble(Tb_Rem1_Step.Text) <= 0)
                  {
                      Monitor.Enter(this);
                      // 0.01 gives 1 << 8 = 256, the smallest value this path can write.
                      ushort value = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_Rem1_Step.Text) * 100) << 8);
                      this.SetMaskValue(65280, (long)value, this.step2);
                      // Updated inside the lock after the write, so a rejected edit later in this
                      // box reverts to this step.
                      this.lastvalue = this.Tb_Rem1_Step.Text;
                      Monitor.Exit(this);
                  }
                  else
                  {
                      // An entry of 0 reaches this branch, because the XOR test rejects it.
                      string message = "Only number (0 -> 2,55)";
                      string caption = "Only number (0 -> 2,55)";
                      MessageBoxButtons buttons = MessageBoxButtons.OK;
                      DialogResult result;

                      // Displays the MessageBox.
                      result = MessageBox.Show(message, caption, buttons);
                      this.Tb_Rem1_Step.Text = this.lastvalue;
                  }
              }
              catch (Exception)
              {
                  // Covers empty or unparseable text and any exception from SetMaskValue.
                  string message = "Only number (0 -> 2,55)";
                  string caption = "Only number (0 -> 2,55)";
                  MessageBoxButtons buttons = MessageBoxButtons.OK;
                  DialogResult result;

                  // Displays the MessageBox.
                  result = MessageBox.Show(message, caption, buttons);
                  this.Tb_Rem1_Step.Text = this.lastvalue;
              }
        }
        /// <summary>
        /// Captures the Rem1 minimum text before editing.
        /// </summary>
        private void Tb_Rem1_Min_Enter(object sender, EventArgs e)
        {
            this.lastvalue = this.Tb_Rem1_Min.Text;
        }

        /// <summary>
        /// On Return, writes the Rem1 minimum to minremote1 in hundredths with the same -199.99 to
        /// 199.99 check as the value box. It neither records lastvalue nor restores the text on
        /// failure; the Leave handler does both.
        /// </summary>
        private void Tb_Rem1_Min_KeyDown(object sender, KeyEventArgs e)
        {
              try
              {
                  if (e.KeyCode == Keys.Return)
                  {
                      // -199.99 passes because it is not below -199.99, and 199.99 passes because
                      // it is not above.
                      if (Convert.ToDouble(Tb_Rem1_Min.Text) <= 199.99 ^ Convert.ToDouble(Tb_Rem1_Min.Text) < -199.99)
                      {
                          Monitor.Enter(this);
                          // -50.5 gives -5050 and 0.07 gives 7.
                          this.SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Rem1_Min.Text) * 100), this.minremote1);
                          Monitor.Exit(this);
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
              catch (Exception)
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
        /// Leave version of the Rem1 minimum handler: the same check and scaling, plus recording
        /// and restoring lastvalue.
        /// </summary>
        private void Tb_Rem1_Min_Leave(object sender, EventArgs e)
        {
              try
              {
                  if (Convert.ToDouble(Tb_Rem1_Min.Text) <= 199.99 ^ Convert.ToDouble(Tb_Rem1_Min.Text) < -199.99)
                  {
                      Monitor.Enter(this);
                      // Only this bound is written; nothing here compares it with the maximum box
                      // or the current value.
                      this.SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Rem1_Min.Text) * 100), this.minremote1);
                      this.lastvalue = this.Tb_Rem1_Min.Text;
                      Monitor.Exit(this);
                  }
                  else
                  {
                      // The text reverts in this branch and in the catch, unlike the Return
                      // handler.
                      string message = "Only number (-199,99 -> +199,99)";
                      string caption = "Only number (-199,99 -> +199,99)";
                      MessageBoxButtons buttons = MessageBoxButtons.OK;
                      DialogResult result;

                      // Displays the MessageBox.
                      result = MessageBox.Show(message, caption, buttons);
                      this.Tb_Rem1_Min.Text = this.lastvalue;
                  }
              }
              catch (Exception)
              {
                  string message = "Only number (-199,99 -> +199,99)";
                  string caption = "Only number (-199,99 -> +199,99)";
                  MessageBoxButtons buttons = MessageBoxButtons.OK;
                  DialogResult result;

                  // Displays the MessageBox.
                  result = MessageBox.Show(message, caption, buttons);
                  this.Tb_Rem1_Min.Text = this.lastvalue;
              }
        }

        /// <summary>
        /// Captures the Rem1 maximum text before editing.
        /// </summary>
        private void Tb_Rem1_Max_Enter(object sender, EventArgs e)
        {
            this.lastvalue = this.Tb_Rem1_Max.Text;
        }
        /// <summary>
        /// On Return, writes the Rem1 maximum to maxremote1 in hundredths. Like the minimum's
        /// Return handler, it leaves lastvalue and the typed text unchanged on both success and
        /// failure.
        /// </summary>
        private void Tb_Rem1_Max_KeyDown(object sender, KeyEventArgs e)
        {
              try
              {
                  if (e.KeyCode == Keys.Return)
                  {
                      if (Convert.ToDouble(Tb_Rem1_Max.Text) <= 199.99 ^ Convert.ToDouble(Tb_Rem1_Max.Text) < -199.99)
                      {
                          Monitor.Enter(this);
                          // 150 gives 15000 and -10.25 gives -1025.
                          this.SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Rem1_Max.Text) * 100), this.maxremote1);
                          Monitor.Exit(this);
                      }
                      else
                      {
                          // The typed text is not reverted here; leaving the box runs the Leave
                          // check and reverts it there.
                          string message = "Only number (-199,99 -> +199,99)";
                          string caption = "Only number (-199,99 -> +199,99)";
                          MessageBoxButtons buttons = MessageBoxButtons.OK;
                          DialogResult result;

                          // Displays the MessageBox.
                          result = MessageBox.Show(message, caption, buttons);
                      }
                  }
              }
              catch (Exception)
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
        /// Leave version of the Rem1 maximum handler, which also records lastvalue and restores it
        /// on failure.
        /// </summary>
        private void Tb_Rem1_Max_Leave(object sender, EventArgs e)
        {
              try
              {
                  if (Convert.ToDouble(Tb_Rem1_Max.Text) <= 199.99 ^ Convert.ToDouble(Tb_Rem1_Max.Text) < -199.99)
                  {
                      Monitor.Enter(this);
                      // Same hundredths scaling and rounding as every value, minimum and maximum
                      // box.
                      this.SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Rem1_Max.Text) * 100), this.maxremote1);
                      this.lastvalue = this.Tb_Rem1_Max.Text;
                      Monitor.Exit(this);
                  }
                  else
                  {
                      // 200 fails because both comparisons are false, and -200 fails because both
                      // are true.
                      string message = "Only number (-199,99 -> +199,99)";
                      string caption = "Only number (-199,99 -> +199,99)";
                      MessageBoxButtons buttons = MessageBoxButtons.OK;
                      DialogResult result;

                      // Displays the MessageBox.
                      result = MessageBox.Show(message, caption, buttons);
                      this.Tb_Rem1_Max.Text = this.lastvalue;
                  }
              }
              catch (Exception)
              {
                  string message = "Only number (-199,99 -> +199,99)";
                  string caption = "Only number (-199,99 -> +199,99)";
                  MessageBoxButtons buttons = MessageBoxButtons.OK;
                  DialogResult result;

                  // Displays the MessageBox.
                  result = MessageBox.Show(message, caption, buttons);
                  this.Tb_Rem1_Max.Text = this.lastvalue;
              }
        }
        /// <summary>
        /// Captures the Rem1 show-place text before editing.
        /// </summary>
        private void Tb_Rem1_ShowPlace_Enter(object sender, EventArgs e)
        {
            this.lastvalue = this.Tb_Rem1_ShowPlace.Text;
        }

        /// <summary>
        /// Rem1's copy of the place logic: the same 0 to 2 check and byte packing as Rem0, reading
        /// both Rem1 place boxes and writing the word to decplaces4.
        /// </summary>
        private void Tb_Rem1_ShowPlace_KeyDown(object sender, KeyEventArgs e)
        {
              try
              {
                  if (e.KeyCode == Keys.Return)
                  {
                      // Only the show-place text is range-checked; the set-place text below is
                      // only parsed.
                      if (Convert.ToDouble(Tb_Rem1_ShowPlace.Text) <= 2 && Convert.ToDouble(Tb_Rem1_ShowPlace.Text) >= 0)
                      {
                          Monitor.Enter(this);
                          try
                          {
                          short places = (short)(Convert.ToInt64(Convert.ToDouble(Tb_Rem1_ShowPlace.Text)));
                          short set = (short)(Convert.ToInt64((Convert.ToDouble(Tb_Rem1_SetPlace.Text))));
                          // Set 2 and places 2 give 512 + 2 = 514 (0x0202).
                          this.SetValue(Convert.ToInt16((set << 8)) + Convert.ToInt16(places), this.decplaces4);
                          this.lastvalue = this.Tb_Rem1_ShowPlace.Text;
                          }
                          finally
                          {
                              Monitor.Exit(this);
                          }
                      }
                      else
                      {
                          // A value such as 3 or -1 reaches this branch; the text then reverts.
                          string message = "Only number (0 -> 2)";
                          string caption = "Only number (0 -> 2)";
                          MessageBoxButtons buttons = MessageBoxButtons.OK;
                          DialogResult result;

                          // Displays the MessageBox.
                          result = MessageBox.Show(message, caption, buttons);
                          this.Tb_Rem1_ShowPlace.Text = this.lastvalue;
                      }
                  }
              }
              catch (Exception)
              {
                  // A parse failure in the Rem1 set-place box also comes here, and the revert is
                  // applied to the show-place box.
                  string message = "Only number (0 -> 2)";
                  string caption = "Only number (0 -> 2)";
                  MessageBoxButtons buttons = MessageBoxButtons.OK;
                  DialogResult result;

                  // Displays the MessageBox.
                  result = MessageBox.Show(message, caption, buttons);
                  this.Tb_Rem1_ShowPlace.Text = this.lastvalue;
              }
        }

        /// <summary>
        /// Leave counterpart of the Rem1 show-place handler, with the same range, packing and
        /// decplaces4 target.
        /// </summary>
        private void Tb_Rem1_ShowPlace_Leave(object sender, EventArgs e)
        {
              try
              {
                  // Both bounds are inclusive, so 0 and 2 pass.
                  if (Convert.ToDouble(Tb_Rem1_ShowPlace.Text) <= 2 && Convert.ToDouble(Tb_Rem1_ShowPlace.Text) >= 0)
                  {
                      Monitor.Enter(this);
                      try
                      {
                      short places = (short)(Convert.ToInt64(Convert.ToDouble(Tb_Rem1_ShowPlace.Text)));
                      short set = (short)(Convert.ToInt64((Convert.ToDouble(Tb_Rem1_SetPlace.Text))));
                      // Set 0 and places 0 give 0, the lowest word this path can write.
                      this.SetValue(Convert.ToInt16((set << 8)) + Convert.ToInt16(places), this.decplaces4);
                      this.lastvalue = this.Tb_Rem1_ShowPlace.Text;
                      }
                      finally
                      {
                          Monitor.Exit(this);
                      }
                  }
                  else
                  {
                      // The message gives the allowed range; lastvalue restores the text.
                      string message = "Only number (0 -> 2)";
                      string caption = "Only number (0 -> 2)";
                      MessageBoxButtons buttons = MessageBoxButtons.OK;
                      DialogResult result;

                      // Displays the MessageBox.
                      result = MessageBox.Show(message, caption, buttons);
                      this.Tb_Rem1_ShowPlace.Text = this.lastvalue;
                  }
              }
              catch (Exception)
              {
                  string message = "Only number (0 -> 2)";
                  string caption = "Only number (0 -> 2)";
                  MessageBoxButtons buttons = MessageBoxButtons.OK;
                  DialogResult result;

                  // Displays the MessageBox.
                  result = MessageBox.Show(message, caption, buttons);
                  this.Tb_Rem1_ShowPlace.Text = this.lastvalue;
              }
        }
        /// <summary>
        /// Captures the Rem1 set-place text before editing.
        /// </summary>
        private void Tb_Rem1_SetPlace_Enter(object sender, EventArgs e)
        {
            this.lastvalue = this.Tb_Rem1_SetPlace.Text;
        }
        /// <summary>
        /// Besides writing the packed word to decplaces4, this Return handler sizes the Rem1 value
        /// box to the chosen set-place; the Leave handler below writes the word but leaves
        /// MaxLength as it is.
        /// </summary>
        private void Tb_Rem1_SetPlace_KeyDown(object sender, KeyEventArgs e)
        {
              try
              {
                  if (e.KeyCode == Keys.Return)
                  {
                      // Fractions pass this check, which matters for the exact-text tests further
                      // down.
                      if (Convert.ToDouble(Tb_Rem1_SetPlace.Text) <= 2 && Convert.ToDouble(Tb_Rem1_SetPlace.Text) >= 0)
                      {
                          Monitor.Enter(this);
                          try
                          {
                          short places = (short)(Convert.ToInt64(Convert.ToDouble(Tb_Rem1_ShowPlace.Text)));
                          short set = (short)(Convert.ToInt64((Convert.ToDouble(Tb_Rem1_SetPlace.Text))));
                          // Same packing as the other place handlers: set 1 and places 2 give 256
                          // + 2 = 258.
                          this.SetValue(Convert.ToInt16((set << 8)) + Convert.ToInt16(places), this.decplaces4);
                          this.lastvalue = this.Tb_Rem1_SetPlace.Text;
                          //set length of textbox 
                          if (Tb_Rem1_SetPlace.Text == "2")
                          {
                              // The tests compare exact strings, so "2" gives 7, "1" gives 6 and
                              // "0" gives 5, while text that passed the numeric check in another
                              // form, such as "1.0" or "0.5", leaves the previous MaxLength.
                              // MaxLength limits only what the user types, not text set from code.
                              this.Tb_Rem1_Value.MaxLength = 7;
                          }
                          else if (Tb_Rem1_SetPlace.Text == "1")
                          {
                              this.Tb_Rem1_Value.MaxLength = 6;
                          }
                          else if (Tb_Rem1_SetPlace.Text == "0")
                          {
                              this.Tb_Rem1_Value.MaxLength = 5;
                          }
                          }
                          finally
                          {
                              // Runs after the MaxLength update, so the lock also covers resizing
                              // the value box.
                              Monitor.Exit(this);
                          }
                      }
                      else
                      {
                          // An out-of-range set-place leaves MaxLength unchanged, since the sizing
                          // runs only after a successful write.
                          string message = "Only number (0 -> 2)";
                          string caption = "Only number (0 -> 2)";
                          MessageBoxButtons buttons = MessageBoxButtons.OK;
                          DialogResult result;

                          // Displays the MessageBox.
                          result = MessageBox.Show(message, caption, buttons);
                          this.Tb_Rem1_SetPlace.Text = this.lastvalue;
                      }
                  }
              }
              catch (Exception)
              {
                  string message = "Only number (0 -> 2)";
                  string caption = "Only number (0 -> 2)";
                  MessageBoxButtons buttons = MessageBoxButtons.OK;
                  DialogResult result;

                  // Displays the MessageBox.
                  result = MessageBox.Show(message, caption, buttons);
                  this.Tb_Rem1_SetPlace.Text = this.lastvalue;
              }
        }

        /// <summary>
        /// Leave counterpart of the Rem1 set-place handler: it checks and writes the packed word
        /// but does not touch the value box's MaxLength.
        /// </summary>
        private void Tb_Rem1_SetPlace_Leave(object sender, EventArgs e)
        {
              try
              {
                  if (Convert.ToDouble(Tb_Rem1_SetPlace.Text) <= 2 && Convert.ToDouble(Tb_Rem1_SetPlace.Text) >= 0)
                  {
                      Monitor.Enter(this);
                      try
                      {
                      short places = (short)(Convert.ToInt64(Convert.ToDouble(Tb_Rem1_ShowPlace.Text)));
                      short set = (short)(Convert.ToInt64((Convert.ToDouble(Tb_Rem1_SetPlace.Text))));
                      // Set 2 and places 1 give 513 (0x0201), written to decplaces4.
                      this.SetValue(Convert.ToInt16((set << 8)) + Convert.ToInt16(places), this.decplaces4);
                      this.lastvalue = this.Tb_Rem1_SetPlace.Text;
                      }
                      finally
                      {
                          Monitor.Exit(this);
                      }
                  }
                  else
                  {
                      // Reverts the set-place box only; the value box's MaxLength keeps whatever
                      // the last Return press set.
                      string message = "Only number (0 -> 2)";
                      string caption = "Only number (0 -> 2)";
                      MessageBoxButtons buttons = MessageBoxButtons.OK;
                      DialogResult result;

                      // Displays the MessageBox.
                      result = MessageBox.Show(message, caption, buttons);
                      this.Tb_Rem1_SetPlace.Text = this.lastvalue;
                  }
              }
              catch (Exception)
              {
                  // Covers parse failures in either Rem1 place box and exceptions from SetValue.
                  string message = "Only number (0 -> 2)";
                  string caption = "Only number (0 -> 2)";
                  MessageBoxButtons buttons = MessageBoxButtons.OK;
                  DialogResult result;

                  // Displays the MessageBox.
                  result = MessageBox.Show(message, caption, buttons);
                  this.Tb_Rem1_SetPlace.Text = this.lastvalue;
              }
        }
        /// <summary>
        /// Captures the Rem2 value text before editing.
        /// </summary>
        private void Tb_Rem2_Value_Enter(object sender, EventArgs e)
        {
            this.lastvalue = this.Tb_Rem2_Value.Text;
        }

        /// <summary>
        /// On Return, this writes the Rem2 value to remote2 in hundredths, accepting -199.99 up
        /// to 199.99.
        /// </summary>
        private void Tb_Rem2_Value_KeyDown(object sender, KeyEventArgs e)
        {
              try
              {
                  if (e.KeyCode == Keys.Return)
                  {
                      // Same XOR range test as Rem1: -199.99 and 199.99 both pass, while 200 and
                      // -200 fail.
                      if (Convert.ToDouble(Tb_Rem2_Value.Text) <= 199.99 ^ Convert.ToDouble(Tb_Rem2_Value.Text) < -199.99)
                      {
                          Monitor.Enter(this);
                          // 25.5 gives 2550 and -0.01 gives -1.
                          this.SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Rem2_Value.Text) * 100), this.remote2);
                          this.lastvalue = this.Tb_Rem2_Value.Text;
                          Monitor.Exit(this);
                      }
                      else
                      {
                          // The comma in the message is the decimal separator; parsing follows the
                          // current culture.
                          string message = "Only number (-199,99 -> +199,99)";
                          string caption = "Only number (-199,99 -> +199,99)";
                          MessageBoxButtons buttons = MessageBoxButtons.OK;
                          DialogResult result;

                          // Displays the MessageBox.
                          result = MessageBox.Show(message, caption, buttons);
                          this.Tb_Rem2_Value.Text = this.lastvalue;
                      }
                  }
              }
              catch (Exception)
              {
                  string message = "Only number (-199,99 -> +199,99)";
                  string caption = "Only number (-199,99 -> +199,99)";
                  MessageBoxButtons buttons = MessageBoxButtons.OK;
                  DialogResult result;

                  // Displays the MessageBox.
                  result = MessageBox.Show(message, caption, buttons);
                  this.Tb_Rem2_Value.Text = this.lastvalue;
              }
        }

        /// <summary>
        /// Leave version of the Rem2 value handler, with the same range, scaling and remote2
        /// target.
        /// </summary>
        private void Tb_Rem2_Value_Leave(object sender, EventArgs e)
        {
              try
              {
                  if (Convert.ToDouble(Tb_Rem2_Value.Text) <= 199.99 ^ Convert.ToDouble(Tb_Rem2_Value.Text) < -199.99)
                  {
                      Monitor.Enter(this);
                      // Rounded to the nearest hundredth, so 1.237 gives 124.
                      this.SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Rem2_Value.Text) * 100), this.remote2);
                      this.lastvalue = this.Tb_Rem2_Value.Text;
                      Monitor.Exit(this);
                  }
                  else
                  {
                      string message = "Only number (-199,99 -> +199,99)";
                      string caption = "Only number (-199,99 -> +199,99)";
                      MessageBoxButtons buttons = MessageBoxButtons.OK;
                      DialogResult result;

                      // Displays the MessageBox.
                      result = MessageBox.Show(message, caption, buttons);
                      // The rejected text is replaced by the last captured or written value.
                      this.Tb_Rem2_Value.Text = this.lastvalue;
                  }
              }
              catch (Exception)
              {
                  string message = "Only number (-199,99 -> +199,99)";
                  string caption = "Only number (-199,99 -> +199,99)";
                  MessageBoxButtons buttons = MessageBoxButtons.OK;
                  DialogResult result;

                  // Displays the MessageBox.
                  result = MessageBox.Show(message, caption, buttons);
                  this.Tb_Rem2_Value.Text = this.lastvalue;
              }
        }
        /// <summary>
        /// Captures the Rem2 step text before editing.
        /// </summary>
        private void Tb_Rem2_Step_Enter(object sender, EventArgs e)
        {
            this.lastvalue = this.Tb_Rem2_Step.Text;
        }

        /// <summary>
        /// On Return, writes the Rem2 step into the low byte of step3. Unlike Rem1's step handler,
        /// it does not shift the value, and it records lastvalue and restores it on failure.
        /// </summary>
        private void Tb_Rem2_Step_KeyDown(object sender, KeyEventArgs e)
        {
              try
              {
                  if (e.KeyCode == Keys.Return)
                  {
                      // The XOR accepts values above 0 up to 2.55: 0 and negatives make both tests
                      // true, and values above 2.55 make both false.
                      if (Convert.ToDouble(Tb_Rem2_Step.Text) <= 2.55 ^ Convert.ToDouble(Tb_Rem2_Step.Text) <= 0)
                      {
                          Monitor.Enter(this);
                          // 1.2 gives 120 (0x78) in bits 0 to 7; the range check caps it at 255,
                          // so the ushort cast keeps it whole.
                          ushort value = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_Rem2_Step.Text) * 100));
                          // Mask 255 is 0xFF, the low byte, while Rem1's step uses 0xFF00 on the
                          // high byte.
                          this.SetMaskValue(255, (long)value, this.step3);
                          this.lastvalue = this.Tb_Rem2_Step.Text;
                          Monitor.Exit(this);
                      }
                      else
                      {
                          string message = "Only number (0 -> 2,55)";
                          string caption = "Only number (0 -> 2,55)";
                          MessageBoxButtons buttons = MessageBoxButtons.OK;
                          DialogResult result;

                          // Displays the MessageBox.
                          result = MessageBox.Show(message, caption, buttons);
                          // Reverts to the value captured at Enter or the last accepted step.
                          this.Tb_Rem2_Step.Text = this.lastvalue;
                      }
                  }
              }
              catch (Exception)
              {
                  string message = "Only number (0 -> 2,55)";
                  string caption = "Only number (0 -> 2,55)";
                  MessageBoxButtons buttons = MessageBoxButtons.OK;
                  DialogResult result;

                  // Displays the MessageBox.
                  result = MessageBox.Show(message, caption, buttons);
                  this.Tb_Rem2_Step.Text = this.lastvalue;
              }
        }

        /// <summary>
        /// Leave counterpart of the Rem2 step handler, with the same range, low-byte mask and step3
        /// target.
        /// </summary>
        private void Tb_Rem2_Step_Leave(object sender, EventArgs e)
        {
              try
              {
                  if (Convert.ToDouble(Tb_Rem2_Step.Text) <= 2.55 ^ Convert.ToDouble(Tb_Rem2_Step.Text) <= 0)
                  {
                      Monitor.Enter(this);
                      // 2.55 gives 255 (0xFF) and 0.01 gives 1.
                      ushort value = (ushort)(Convert.ToInt64(Convert.ToDouble(Tb_Rem2_Step.Text) * 100));
                      this.SetMaskValue(255, (long)value, this.step3);
                      this.lastvalue = this.Tb_Rem2_Step.Text;
                      Monitor.Exit(this);
                  }
                  else
                  {
                      string message = "Only number (0 -> 2,55)";
                      string caption = "Only number (0 -> 2,55)";
                      MessageBoxButtons buttons = MessageBoxButtons.OK;
                      DialogResult result;

                      // Displays the MessageBox.
                      result = MessageBox.Show(message, caption, buttons);
                      this.Tb_Rem2_Step.Text = this.lastvalue;
                  }
              }
              catch (Exception)
              {
                  string message = "Only number (0 -> 2,55)";
                  string caption = "Only number (0 -> 2,55)";
                  MessageBoxButtons buttons = MessageBoxButtons.OK;
                  DialogResult result;

                  // Displays the MessageBox.
                  result = MessageBox.Show(message, caption, buttons);
                  this.Tb_Rem2_Step.Text = this.lastvalue;
              }
        }
        /// <summary>
        /// Captures the Rem2 minimum text before editing.
        /// </summary>
        private void Tb_Rem2_Min_Enter(object sender, EventArgs e)
        {
            this.lastvalue = this.Tb_Rem2_Min.Text;
        }

        /// <summary>
        /// On Return, writes the Rem2 minimum to minremote2 in hundredths. Unlike Rem1's minimum
        /// Return handler, this one records lastvalue and restores it on failure.
        /// </summary>
        private void Tb_Rem2_Min_KeyDown(object sender, KeyEventArgs e)
        {
              try
              {
                  if (e.KeyCode == Keys.Return)
                  {
                      // Same XOR window as the other value boxes: -199.99 through 199.99
                      // inclusive.
                      if (Convert.ToDouble(Tb_Rem2_Min.Text) <= 199.99 ^ Convert.ToDouble(Tb_Rem2_Min.Text) < -199.99)
                      {
                          Monitor.Enter(this);
                          // 0.01 gives 1 and -100 gives -10000.
                          this.SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Rem2_Min.Text) * 100), this.minremote2);
                          this.lastvalue = this.Tb_Rem2_Min.Text;
                          Monitor.Exit(this);
                      }
                      else
                      {
                          string message = "Only number (-199,99 -> +199,99)";
                          string caption = "Only number (-199,99 -> +199,99)";
                          MessageBoxButtons buttons = MessageBoxButtons.OK;
                          DialogResult result;

                          // Displays the MessageBox.
                          result = MessageBox.Show(message, caption, buttons);
                          this.Tb_Rem2_Min.Text = this.lastvalue;
                      }
                  }
              }
              catch (Exception)
              {
                  // Reached on empty or unparseable text and on any exception from SetValue.
                  string message = "Only number (-199,99 -> +199,99)";
                  string caption = "Only number (-199,99 -> +199,99)";
                  MessageBoxButtons buttons = MessageBoxButtons.OK;
                  DialogResult result;

                  // Displays the MessageBox.
                  result = MessageBox.Show(message, caption, buttons);
                  // Restores the last captured value so the box shows the value that was last
                  // written or seen at Enter.
                  this.Tb_Rem2_Min.Text = this.lastvalue;
              }
        }
    }
}
