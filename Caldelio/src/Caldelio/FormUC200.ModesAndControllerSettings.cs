using System;
using System.Threading;
using System.Windows.Forms;

namespace Caldelio
{
    public partial class FormUC200 : System.Windows.Forms.Form
    {


        /// <summary>
        /// Writes the outside temperature to register 21 in hundredths when Return is pressed.
        /// TbOutsideTemp_Leave repeats the same parse, check and write, so an entry confirmed with
        /// Return is written a second time when focus moves away.
        /// </summary>
        private void TbOutsideTemp_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Keys.Return and Keys.Enter are the same value, so this reacts to the Enter key.
                // Every other key leaves the text and the device untouched.
                if (e.KeyCode == Keys.Return)
                {
                    // Accepts only values from -199.99 and at most 199.99. The XOR is true only when
                    // the first test holds and the second fails. For example, 21.5 passes, while
                    // -250 makes both tests true and is rejected.
                    if (Convert.ToDouble(TbOutsideTemp.Text) <= 199.99 ^ Convert.ToDouble(TbOutsideTemp.Text) < -199.99)
                    {

                        //'//'//'//'//'//'Thread strocksection To avoid interferences

                        Monitor.Enter(this);
                        // Convert.ToInt64 rounds to the nearest integer rather than truncating,
                        // which absorbs floating-point error. For example, 21.5 gives 2150 and
                        // -21.5 gives -2150. 0.29 * 100 is held as about 28.999999999999996 and
                        // gives 29, where a cast would give 28.
                        long toset = Convert.ToInt64(Convert.ToDouble(TbOutsideTemp.Text) * 100);
                        // The accepted range scales to -19999..19999, which fits in 16 bits, so
                        // the 0xFFFF mask covers the whole value. Negative temperatures reach
                        // SetMaskValue as negative longs.
                        SetMaskValue(0xFFFFL, toset, 21);
                        // Recording the accepted text here means the next rejected entry restores
                        // this value, not the one seen on entering the box.
                        lastvalue = TbOutsideTemp.Text;
                        // Releases the lock taken on this form instance. Any code that also locks
                        // the form waits until both the write and the lastvalue update are done.
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // Out-of-range numbers show the message and put back the last accepted
                        // text, and nothing is written.
                        System.Windows.Forms.MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                        TbOutsideTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                TbOutsideTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Disabling ReadingTimer stops its events while this box has focus, and Leave turns it
        /// back on. No other box in this file touches the timer. lastvalue is saved so rejected
        /// input can be undone.
        /// </summary>
        private void TbOutsideTemp_Enter(object sender, EventArgs e)
        {
            this.ReadingTimer.Enabled = false;
            lastvalue = TbOutsideTemp.Text;
        }

        /// <summary>
        /// Runs the same range test, scaling and register-21 write as the Return path, so leaving
        /// the box commits whatever it holds.
        /// </summary>
        private void TbOutsideTemp_Leave(object sender, EventArgs e)
        {


            try
            {
                //'//'//'//'//'//'Testing value to avoid an uncorrec value

                if (Convert.ToDouble(TbOutsideTemp.Text) <= 199.99 ^ Convert.ToDouble(TbOutsideTemp.Text) < -199.99)
                {

                    //'//'//'//'//'//'Thread strocksection To avoid interferences

                    Monitor.Enter(this);
                    long toset = Convert.ToInt64(Convert.ToDouble(TbOutsideTemp.Text) * 100);
                    SetMaskValue(0xFFFFL, toset, 21);
                    lastvalue = TbOutsideTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                    // Restores either the text saved on entry or the text of the last accepted
                    // write, whichever came later.
                    TbOutsideTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                TbOutsideTemp.Text = lastvalue;
            }
            // Runs after every outcome, including rejected and unparsable input, because both
            // error branches fall through to here.
            this.ReadingTimer.Enabled = true;

        }

        /// <summary>
        /// Only format and overflow failures from TimeSynchronize are caught and shown in a message
        /// box. Any other exception type passes up out of the click handler.
        /// </summary>
        private void BtSynchronize_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.TimeSynchronize();
            }
            catch (FormatException ex)
            {
                MessageBox.Show(ex.Message, "Synchronize", MessageBoxButtons.OK);
            }
            catch (OverflowException ex)
            {
                MessageBox.Show(ex.Message, "Synchronize", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Calls writealltoeeprom directly, with no allowwrite check and no exception handling at
        /// this level.
        /// </summary>
        private void BtWriteAllToEeprom_Click(object sender, System.EventArgs e)
        {
            this.writealltoeeprom();
        }

        /// <summary>
        /// Selecting a radio button raises CheckedChanged both on the button that becomes checked
        /// and on the one that loses its check. The Checked test lets only the newly checked one
        /// write, so register 22 receives a single value.
        /// </summary>
        private void Rb_PresenceMode_SET_Comfort_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Rb_PresenceMode_SET_Comfort.Checked == true)
                {
                    // 32769 is 0x8001, bit 0x8000 plus the low bit 1, which is also the bit the
                    // Comfort checkbox sets in register 45.
                    this.SetMaskValue(0xFFFFL, 32769L, 22);
                }
            }
        }

        private void Rb_PresenceMode_SET_Precomfort_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Rb_PresenceMode_SET_Precomfort.Checked == true)
                {
                    // 32770 is 0x8002, pairing bit 0x8000 with 2, the bit of the Precomfort
                    // checkbox in register 45.
                    this.SetMaskValue(0xFFFFL, 32770L, 22);
                }
            }
        }

        private void Rb_PresenceMode_SET_Economy_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Rb_PresenceMode_SET_Economy.Checked == true)
                {
                    // 32772 is 0x8004, pairing bit 0x8000 with 4, the bit of the Economy checkbox
                    // in register 45.
                    this.SetMaskValue(0xFFFFFL, 32772L, 22);
                }
            }
        }

        /// <summary>
        /// Day writes the same 32769 as Comfort, so selecting either gives register 22 an identical
        /// value.
        /// </summary>
        private void Rb_PresenceMode_SET_Day_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Rb_PresenceMode_SET_Day.Checked == true)
                {
                    this.SetMaskValue(0xFFFFL, 32769L, 22);
                }
            }
        }

        /// <summary>
        /// Night writes 32770, the same value as Precomfort.
        /// </summary>
        private void Rb_PresenceMode_SET_Night_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Rb_PresenceMode_SET_Night.Checked == true)
                {
                    this.SetMaskValue(0xFFFFL, 32770L, 22);
                }
            }
        }

        /// <summary>
        /// Depression writes 32772, the same value as Economy.
        /// </summary>
        private void Rb_PresenceMode_SET_Depression_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Rb_PresenceMode_SET_Depression.Checked == true)
                {
                    this.SetMaskValue(0xFFFFL, 32772L, 22);
                }
            }
        }

        private void Rb_PresenceMode_SET_Auto_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Rb_PresenceMode_SET_Auto.Checked == true)
                {
                    // 32776 is 0x8008, whose low part 8 matches the Auto checkbox bit in register
                    // 45.
                    this.SetMaskValue(0xFFFFL, 32776L, 22);
                }
            }
        }
        private void Rb_PresenceMode_SET_Party_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Rb_PresenceMode_SET_Party.Checked == true)
                {
                    // 32784 is 0x8010, whose low part 16 matches the Party checkbox bit in
                    // register 45.
                    this.SetMaskValue(0xFFFFL, 32784L, 22);
                }
            }
        }


        /// <summary>
        /// Each allowed-mode checkbox owns one bit of register 45, here bit 1. When checked, that
        /// bit is passed as both mask and value; when cleared, the value is 0. Checkboxes raise
        /// CheckedChanged on every toggle, so both branches are needed.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Comfort_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Comfort.Checked == true)
                {
                    this.SetMaskValue(1L, 1L, 45);
                }
                else
                {
                    this.SetMaskValue(1L, 0L, 45);
                }
            }
        }

        /// <summary>
        /// Bit 2 of register 45.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Precomfort_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Precomfort.Checked == true)
                {
                    this.SetMaskValue(2L, 2L, 45);
                }
                else
                {
                    this.SetMaskValue(2L, 0L, 45);
                }
            }
        }

        /// <summary>
        /// Bit 4 of register 45.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Economy_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Economy.Checked == true)
                {
                    this.SetMaskValue(4L, 4L, 45);
                }
                else
                {
                    this.SetMaskValue(4L, 0L, 45);
                }
            }
        }

        /// <summary>
        /// Day uses bit 1 like Comfort, so toggling either checkbox changes the same bit.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Day_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Day.Checked == true)
                {
                    this.SetMaskValue(1L, 1L, 45);
                }
                else
                {

                    this.SetMaskValue(1L, 0L, 45);
                }
            }
        }

        /// <summary>
        /// Night shares bit 2 with Precomfort.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Night_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Night.Checked == true)
                {
                    this.SetMaskValue(2L, 2L, 45);
                }
                else
                {
                    this.SetMaskValue(2L, 0L, 45);
                }
            }
        }

        /// <summary>
        /// Depression shares bit 4 with Economy.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Depression_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Depression.Checked == true)
                {
                    this.SetMaskValue(4L, 4L, 45);
                }
                else
                {
                    this.SetMaskValue(4L, 0L, 45);
                }
            }
        }

        /// <summary>
        /// Auto has bit 8 of register 45 to itself.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Auto_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Auto.Checked == true)
                {
                    this.SetMaskValue(8L, 8L, 45);
                }
                else
                {
                    this.SetMaskValue(8L, 0L, 45);
                }
            }
        }
        /// <summary>
        /// Party has bit 16, the highest of the five bits used in register 45.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Party_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Party.Checked == true)
                {
                    this.SetMaskValue(16L, 16L, 45);
                }
                else
                {
                    this.SetMaskValue(16L, 0L, 45);
                }
            }
        }
        /// <summary>
        /// Bit 1 of register 25 is written with inverted sense: checked clears it and unchecked
        /// sets it. The handler also switches which of groupBox9 and groupBox10 is enabled, but
        /// only while allowwrite is true. With writes disabled, the group boxes keep their current
        /// state.
        /// </summary>
        private void Rb_ControllerSettings_PresenceMode_Hotel_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Rb_ControllerSettings_PresenceMode_Hotel.Checked == true)
                {
                    this.SetMaskValue(1L, 0L, 25);
                    // After either branch, groupBox9 and groupBox10 are left in opposite enabled
                    // states.
                    this.groupBox9.Enabled = true;
                    this.groupBox10.Enabled = false;
                }
                else
                {
                    // Reached when this button loses its check, because CheckedChanged fires for
                    // that change too.
                    this.SetMaskValue(1L, 1L, 25);
                    this.groupBox10.Enabled = true;
                    this.groupBox9.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Bit 2 of register 25. The else branch runs when the button loses its check, so one
        /// handler keeps the bit in step with both radio states.
        /// </summary>
        private void Rb_ControllerSettings_TempCorr_Absolute_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Rb_ControllerSettings_TempCorr_Absolute.Checked == true)
                {
                    this.SetMaskValue(2L, 2L, 25);
                }
                else
                {
                    this.SetMaskValue(2L, 0L, 25);
                }
            }
        }


        /// <summary>
        /// Bit 16 of register 25, set while the ON button is checked and cleared when it loses its
        /// check.
        /// </summary>
        private void Rb_ControllerSettings_ValveExcercise_ON_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Rb_ControllerSettings_ValveExcercise_ON.Checked == true)
                {
                    this.SetMaskValue(16L, 16L, 25);
                }
                else
                {
                    this.SetMaskValue(16L, 0L, 25);
                }
            }
        }

        /// <summary>
        /// Bit 32 of register 25 follows this checkbox.
        /// </summary>
        private void Chb_ControllerSettings_Valvepolarity_NO_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Chb_ControllerSettings_Valvepolarity_NO.Checked == true)
                {
                    this.SetMaskValue(32L, 32L, 25);
                }
                else
                {
                    this.SetMaskValue(32L, 0L, 25);
                }
            }
        }

        /// <summary>
        /// Bit 64 of register 25 follows this radio button's checked state.
        /// </summary>
        private void Rb_ControllerSettings_ResetTempCorrection_Enable_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Rb_ControllerSettings_ResetTempCorrection_Enable.Checked == true)
                {
                    this.SetMaskValue(64L, 64L, 25);
                }
                else
                {
                    this.SetMaskValue(64L, 0L, 25);
                }
            }
        }

        /// <summary>
        /// Bit 128 of register 25. With the handlers above, register 25 uses bits 1, 2, 16, 32, 64
        /// and 128 here, all in its low byte.
        /// </summary>
        private void Chb_ControllerSettings_RegulationType_PI_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Chb_ControllerSettings_RegulationType_PI.Checked == true)
                {
                    this.SetMaskValue(128L, 128L, 25);
                }
                else
                {
                    this.SetMaskValue(128L, 0L, 25);
                }
            }
        }

        /// <summary>
        /// Bit 16 of register 28.
        /// </summary>
        private void Chb_ControllerSettings_HeatOnly_Enable_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Chb_ControllerSettings_HeatOnly_Enable.Checked == true)
                {
                    this.SetMaskValue(16L, 16L, 28);
                }
                else
                {
                    this.SetMaskValue(16L, 0L, 28);
                }
            }
        }
        /// <summary>
        /// Bit 32 of register 28. This checkbox and the heat-only one write separate bits, each
        /// independently of the other.
        /// </summary>
        private void Chb_ControllerSettings_CoolOnly_Enable_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Chb_ControllerSettings_CoolOnly_Enable.Checked == true)
                {
                    this.SetMaskValue(32L, 32L, 28);
                }
                else
                {
                    this.SetMaskValue(32L, 0L, 28);
                }
            }

        }
        /// <summary>
        /// Bits 1, 2 and 4 of register 40 each follow one show-mode checkbox; this one is bit 1.
        /// </summary>
        private void Chb_ControllerSettings_Showmode_Temp_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Chb_ControllerSettings_Showmode_Temp.Checked == true)
                {
                    this.SetMaskValue(1L, 1L, 40);
                }
                else
                {
                    this.SetMaskValue(1L, 0L, 40);
                }
            }
        }

        /// <summary>
        /// Bit 2 of register 40.
        /// </summary>
        private void Chb_ControllerSettings_Showmode_OutTemp_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Chb_ControllerSettings_Showmode_OutTemp.Checked == true)
                {
                    this.SetMaskValue(2L, 2L, 40);
                }
                else
                {
                    this.SetMaskValue(2L, 0L, 40);
                }
            }
        }

        /// <summary>
        /// Bit 4 of register 40.
        /// </summary>
        private void Chb_ControllerSettings_Showmode_Time_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Chb_ControllerSettings_Showmode_Time.Checked == true)
                {
                    this.SetMaskValue(4L, 4L, 40);
                }
                else
                {
                    this.SetMaskValue(4L, 0L, 40);
                }
            }
        }


        /// <summary>
        /// Maps the combo box text to the low byte of register 42: None gives 0, Presence gives 1
        /// and Fan mode gives 2. The match is on the exact Text, so any other text, including a
        /// renamed item, writes nothing.
        /// </summary>
        private void CbQuickEditMode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.allowwrite)
            {
                if (Cb_ControllerSettings_QuickEditMode.Text == "None")
                {
                    this.SetMaskValue(0xFFL, 0L, 42);
                }

                if (Cb_ControllerSettings_QuickEditMode.Text == "Presence")
                {
                    this.SetMaskValue(0xFFL, 1L, 42);
                }

                if (Cb_ControllerSettings_QuickEditMode.Text == "Fan mode")
                {
                    this.SetMaskValue(0xFFL, 2L, 42);
                }
            }
        }

        /// <summary>
        /// Saves the show-time text so KeyDown and Leave can put it back when input is rejected.
        /// </summary>
        private void TbShowTime_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_Showtime.Text;
        }

        /// <summary>
        /// Writes the show time in tenths to the low byte of register 41 when Return is pressed.
        /// TbShowTime_Leave repeats the same steps when focus leaves.
        /// </summary>
        private void Tb_ControllerSettings_Showtime_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Both bounds are inclusive: 0 and 25.5 pass, while 25.51 and -0.1 are
                    // rejected.
                    if (Convert.ToDouble(Tb_ControllerSettings_Showtime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_Showtime.Text) >= 0)
                    {
                        //'//'//'//'//'//'Thread strocksection To avoid interferences

                        Monitor.Enter(this);
                        // Stores tenths, so 12.3 becomes 123. The limit of 25.5 scales to 255 and
                        // fits the low byte of register 41.
                        UInt16 toset = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_Showtime.Text) * 10));
                        // The 0xFF mask limits the write to the low byte. Convert.ToInt64 rounds
                        // halves to even, so 0.25 scales to 2.5 and becomes 2, while 0.75 scales
                        // to 7.5 and becomes 8.
                        SetMaskValue(0xFFL, toset, 41);
                        this.lastvalue = Tb_ControllerSettings_Showtime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Only number (0 -> 25,5)", "Show time", MessageBoxButtons.OK);
                        Tb_ControllerSettings_Showtime.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Only number (0 -> 25,5)", "Show time", MessageBoxButtons.OK);
                Tb_ControllerSettings_Showtime.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Performs the same check and write as the Return path, so leaving the box commits its
        /// text. Unlike the outside-temperature box, no timer is toggled.
        /// </summary>
        private void TbShowTime_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                //'//'//'//'//'//'Testing value to avoid an uncorrec value

                if (Convert.ToDouble(Tb_ControllerSettings_Showtime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_Showtime.Text) >= 0)
                {
                    //'//'//'//'//'//'Thread strocksection To avoid interferences

                    Monitor.Enter(this);
                    UInt16 toset = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_Showtime.Text) * 10));
                    SetMaskValue(0xFFL, toset, 41);
                    this.lastvalue = Tb_ControllerSettings_Showtime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Only number (0 -> 25,5)", "Show time", MessageBoxButtons.OK);
                    Tb_ControllerSettings_Showtime.Text = this.lastvalue;
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Only number (0 -> 25,5)", "Show time", MessageBoxButtons.OK);
                Tb_ControllerSettings_Showtime.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Saves the long-push text so rejected input can be undone.
        /// </summary>
        private void TbLongPushTime_Enter(System.Object sender, System.EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_TbLongPushTime.Text;
        }

        /// <summary>
        /// Writes the long-push time in tenths to the low byte of register 43 when Return is
        /// pressed. TbLongPushTime_Leave repeats the same steps.
        /// </summary>
        private void TbLongPushTime_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_ControllerSettings_TbLongPushTime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_TbLongPushTime.Text) >= 0)
                    {
                        //'//'//'//'//'//'Thread strocksection To avoid interferences

                        Monitor.Enter(this);
                        UInt16 toset = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TbLongPushTime.Text) * 10));
                        // Register 43 is shared with the super-long-push time, which uses the high
                        // byte. The 0xFF mask here keeps this write to the low byte.
                        SetMaskValue(0xFFL, toset, 43);
                        this.lastvalue = Tb_ControllerSettings_TbLongPushTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Only number (0 -> 25,5)", "Long push time", MessageBoxButtons.OK);
                        Tb_ControllerSettings_TbLongPushTime.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Only number (0 -> 25,5)", "Long push time", MessageBoxButtons.OK);
                Tb_ControllerSettings_TbLongPushTime.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Same check and write as the Return path, run when focus leaves the box.
        /// </summary>
        private void TbLongPushTime_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                //'//'//'//'//'//'Testing value to avoid an uncorrec value

                if (Convert.ToDouble(Tb_ControllerSettings_TbLongPushTime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_TbLongPushTime.Text) >= 0)
                {
                    //'//'//'//'//'//'Thread strocksection To avoid interferences

                    Monitor.Enter(this);
                    UInt16 toset = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TbLongPushTime.Text) * 10));
                    SetMaskValue(0xFFL, toset, 43);
                    this.lastvalue = Tb_ControllerSettings_TbLongPushTime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Only number (0 -> 25,5)", "Long push time", MessageBoxButtons.OK);
                    Tb_ControllerSettings_TbLongPushTime.Text = this.lastvalue;
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Only number (0 -> 25,5)", "Long push time", MessageBoxButtons.OK);
                Tb_ControllerSettings_TbLongPushTime.Text = this.lastvalue;
            }
        }
        /// <summary>
        /// Saves the super-long-push text so rejected input can be undone.
        /// </summary>
        private void TbSuperLongPushTime_Enter(System.Object sender, System.EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
        }

        /// <summary>
        /// Writes the super-long-push time in tenths to the high byte of register 43 when Return is
        /// pressed. The Leave handler repeats it.
        /// </summary>
        private void TbSuperLongPushTime_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) >= 0)
                    {
                        //'//'//'//'//'//'Thread strocksection To avoid interferences

                        Monitor.Enter(this);
                        // The scaled value is shifted up one byte. For example, 12.3 gives 123,
                        // and 123 << 8 = 31488 (0x7B00). The maximum, 25.5, gives 255 << 8 = 65280
                        // (0xFF00), still within UInt16.
                        UInt16 toset = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) * 10) << 8);
                        // The 0xFF00 mask matches the shift and leaves the long-push low byte to
                        // its own handler.
                        SetMaskValue(0xFF00L, toset, 43);
                        this.lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Only number (0 -> 25,5)", "Super long push time", MessageBoxButtons.OK);
                        Tb_ControllerSettings_SuperLongPushTime.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Only number (0 -> 25,5)", "Super long push time", MessageBoxButtons.OK);
                Tb_ControllerSettings_SuperLongPushTime.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Same check, shift and write as the Return path, run when focus leaves the box.
        /// </summary>
        private void TbSuperLongPushTime_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                //'//'//'//'//'//'Testing value to avoid an uncorrec value

                if (Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) <= 25.5 & Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) >= 0)
                {
                    //'//'//'//'//'//'Thread strocksection To avoid interferences

                    Monitor.Enter(this);
                    UInt16 toset = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_SuperLongPushTime.Text) * 10) << 8);
                    SetMaskValue(0xFF00L, toset, 43);
                    this.lastvalue = Tb_ControllerSettings_SuperLongPushTime.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Only number (0 -> 25,5)", "Super long push time", MessageBoxButtons.OK);
                    Tb_ControllerSettings_SuperLongPushTime.Text = this.lastvalue;
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Only number (0 -> 25,5)", "Super long push time", MessageBoxButtons.OK);
                Tb_ControllerSettings_SuperLongPushTime.Text = this.lastvalue;
            }
        }


        /// <summary>
        /// Saves the P-band text so rejected input can be undone.
        /// </summary>
        private void Tb_ControllerSettings_Pband_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_Pband.Text;
        }
        //' Set prop.band to add. 26 with one decimal

        private void TbPband_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // On Return, the P band is checked against 0..6553.5 and written to register 26 in
            // tenths as a full 16-bit word.
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_ControllerSettings_Pband.Text) <= 6553.5 & Convert.ToDouble(Tb_ControllerSettings_Pband.Text) >= 0)
                    {

                        //'//'//'//'//'//'Thread strocksection To avoid interferences

                        Monitor.Enter(this);
                        // 12.3 becomes 123. The top of the range, 6553.5, becomes 65535, the
                        // largest value 16 unsigned bits can hold.
                        long toset = Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_Pband.Text) * 10);
                        SetMaskValue(0xFFFFL, toset, 26);
                        lastvalue = Tb_ControllerSettings_Pband.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Only number (0 -> 6553,5)", "P band", MessageBoxButtons.OK);
                        Tb_ControllerSettings_Pband.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Only number (0 -> 6553,5)", "P band", MessageBoxButtons.OK);
                Tb_ControllerSettings_Pband.Text = lastvalue;
            }
        }

        /// <summary>
        /// Same check and write as TbPband_KeyDown, run when focus leaves the box.
        /// </summary>
        private void TbPband_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                //'//'//'//'//'//'Testing value to avoid an uncorrec value

                if (Convert.ToDouble(Tb_ControllerSettings_Pband.Text) <= 6553.5 & Convert.ToDouble(Tb_ControllerSettings_Pband.Text) >= 0)
                {

                    //'//'//'//'//'//'Thread strocksection To avoid interferences

                    Monitor.Enter(this);
                    long toset = Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_Pband.Text) * 10);
                    SetMaskValue(0xFFFFL, toset, 26);
                    lastvalue = Tb_ControllerSettings_Pband.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Only number (0 -> 6553,5)", "P band", MessageBoxButtons.OK);
                    Tb_ControllerSettings_Pband.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Only number (0 -> 6553,5)", "P band", MessageBoxButtons.OK);
                Tb_ControllerSettings_Pband.Text = lastvalue;
            }
        }

        private void TbIconst_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535.0 & Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) >= 0)
                    {

                        //'//'//'//'//'//'Thread strocksection To avoid interferences

                        Monitor.Enter(this);
                        // There is no scaling, but a fractional entry still rounds: 10.6 becomes
                        // 11, and 2.5 rounds to even, giving 2.
                        long toset = Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_Iconst.Text));
                        SetMaskValue(0xFFFFL, toset, 27);
                        lastvalue = Tb_ControllerSettings_Iconst.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Only number (0 -> 65535)", "I const", MessageBoxButtons.OK);
                        Tb_ControllerSettings_Iconst.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Only number (0 -> 65535)", "I const", MessageBoxButtons.OK);
                Tb_ControllerSettings_Iconst.Text = lastvalue;
            }
        }

        /// <summary>
        /// Same check and write as the Return path, run when focus leaves the box.
        /// </summary>
        private void TbIconst_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                //'//'//'//'//'//'Testing value to avoid an uncorrec value

                if (Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) <= 65535.0 & Convert.ToDouble(Tb_ControllerSettings_Iconst.Text) >= 0)
                {

                    //'//'//'//'//'//'Thread strocksection To avoid interferences

                    Monitor.Enter(this);
                    long toset = Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_Iconst.Text));
                    SetMaskValue(0xFFFFL, toset, 27);
                    lastvalue = Tb_ControllerSettings_Iconst.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Only number (0 -> 65535)", "I const", MessageBoxButtons.OK);
                    Tb_ControllerSettings_Iconst.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Only number (0 -> 65535)", "I const", MessageBoxButtons.OK);
                Tb_ControllerSettings_Iconst.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the I-constant text so KeyDown and Leave can restore it after rejected input.
        /// </summary>
        private void TbIconst_Enter(System.Object sender, System.EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_Iconst.Text;
        }
        //' Set Time sched. step with Tb_ControllerSettings_TimeSchedStepADD 38

        private void TbTimeSchedStep_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // On Return, the schedule step is checked against 0..255, rounded to a whole number
            // and written to the high byte of register 38.
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) <= 255 & Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) >= 0)
                    {

                        //'//'//'//'//'//'Thread strocksection To avoid interferences

                        Monitor.Enter(this);
                        // Shifting by 8 moves the step into the high byte: 10 gives 2560 (0x0A00)
                        // and 255 gives 65280 (0xFF00), matching the 0xFF00 mask passed with it.
                        UInt16 toset = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text)) << 8);
                        SetMaskValue(0xFF00L, toset, 38);
                        lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Only number (0 -> 255)", "Time sched. step", MessageBoxButtons.OK);
                        Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Only number (0 -> 255)", "Time sched. step", MessageBoxButtons.OK);
                Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
            }
        }

        /// <summary>
        /// Same check and write as the Return path, run on leaving; its bound 255.0 equals the 255
        /// used there.
        /// </summary>
        private void TbTimeSchedStep_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                //'//'//'//'//'//'Testing value to avoid an uncorrec value

                if (Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) <= 255.0 & Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text) >= 0)
                {

                    //'//'//'//'//'//'Thread strocksection To avoid interferences

                    Monitor.Enter(this);
                    UInt16 toset = Convert.ToUInt16(Convert.ToInt64(Convert.ToDouble(Tb_ControllerSettings_TimeSchedStep.Text)) << 8);
                    SetMaskValue(0xFF00L, toset, 38);
                    lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Only number (0 -> 255)", "Time sched. step", MessageBoxButtons.OK);
                    Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Only number (0 -> 255)", "Time sched. step", MessageBoxButtons.OK);
                Tb_ControllerSettings_TimeSchedStep.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the schedule-step text so rejected input can be undone.
        /// </summary>
        private void TbTimeSchedStep_Enter(System.Object sender, System.EventArgs e)
        {
            lastvalue = Tb_ControllerSettings_TimeSchedStep.Text;
        }
    }
}
