/*
 * Turns operator edits on the form's setpoint, correction and user-limit text boxes, digital-input
 * combo boxes and manual-override controls into masked writes through SetMaskValue, each aimed at
 * a fixed register number. Text boxes follow one pattern: the Enter handler saves the current text
 * as a fallback, then Return or Leave parses the text, checks its range, scales it by 100 and
 * writes it under the form lock, or shows a message and restores the fallback. Six boxes share the
 * lastvalue field as their fallback, while the two relative corrections keep their own fields.
 * Combo boxes and check boxes write only while allowwrite is true, and they set or clear single
 * bits or one byte so that neighbouring fields in the same register keep their values.
 */
namespace Caldelio
{
    using System;
    using System.Threading;
    using System.Windows.Forms;

    public partial class FormFC010 : Form
    {
        /// <summary>
        /// Only the Return key commits the depression heating value; any other key leaves the
        /// handler without parsing, writing or changing the text.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            // The try block covers both the parse and the write, so an exception raised inside
            // SetMaskValue is also reported with the number-range message and restores the
            // fallback text.
            try
            {
                // Checking the key first means typing never triggers a parse, so partial text such
                // as "-" or "21," is not rejected while it is still being entered.
                if (e.KeyCode == Keys.Return)
                {
                    // The XOR accepts a value only when it is at most 199.99 and from -199.99.0.
                    // Above 199.99 both tests are false, and below -199.99 both are true, so
                    // either way the value is rejected. For example, 21.5 passes and -200 fails.
                    if (Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) < -199.99)
                    {
                        // The form lock is held around the write and the fallback update, so other
                        // code that locks this form instance sees both steps happen together.
                        Monitor.Enter(this);
                        // The value is stored in hundredths and rounded to the nearest integer.
                        // For example, 21.5 becomes 2150 and -5.255 becomes -526. The register is
                        // addressed as 0x10 and the mask 65535 covers its full 16 bits.
                        long MyValue = (long)Math.Round(Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) * 100.0);
                        this.SetMaskValue(65535L, MyValue, 0x10);
                        // The accepted text becomes the new fallback, so a later invalid entry
                        // restores this value rather than an older one.
                        this.lastvalue = this.Tb_Temperature_SetDepressionHeatingTemp.Text;
                        // The lock is taken only on the accepted path; the reject branch and the
                        // catch block never enter it.
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string Message = "Only number (-199,99 -> +199,99)";
                        string Caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons Btn = MessageBoxButtons.OK;
                        // MessageBox.Show is modal, so the restore below runs only after the user
                        // presses OK; the returned result is not used.
                        DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                        // The text box is reset to the last accepted or entered text, so an
                        // out-of-range value never stays on screen.
                        this.Tb_Temperature_SetDepressionHeatingTemp.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception exception)
            {
                string Message = "Only number (-199,99 -> +199,99)";
                string Caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons Btn = MessageBoxButtons.OK;
                DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                this.Tb_Temperature_SetDepressionHeatingTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Leaving the box runs the same check and write as pressing Return. After Return and then
        /// a focus change, the same value is written twice.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_Leave(object sender, EventArgs e)
        {
            // Leave has no key check, so every loss of focus re-parses the text and, when it is
            // valid, writes it again even if nothing was edited.
            try
            {
                // The range rule is the same as in the KeyDown handler: from -199.99.0 and at most
                // 199.99.
                if (Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    long MyValue = (long)Math.Round(Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) * 100.0);
                    // The same mask and register as the Return path are used, so the two ways of
                    // committing always write to the same place.
                    this.SetMaskValue(65535L, MyValue, 0x10);
                    this.lastvalue = this.Tb_Temperature_SetDepressionHeatingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string Message = "Only number (-199,99 -> +199,99)";
                    string Caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons Btn = MessageBoxButtons.OK;
                    DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                    // Only the screen changes here; the restored text is not written to the
                    // register on this path.
                    this.Tb_Temperature_SetDepressionHeatingTemp.Text = this.lastvalue;
                }
            }
            catch (Exception exception)
            {
                // Parse failures on leaving the box are handled exactly as on Return, with the
                // same message and restore.
                string Message = "Only number (-199,99 -> +199,99)";
                string Caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons Btn = MessageBoxButtons.OK;
                DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                this.Tb_Temperature_SetDepressionHeatingTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// This saves the text present on entry. It is the value restored when an edit is rejected.
        /// The lastvalue field is shared by several boxes, so it holds whichever box was entered
        /// last.
        /// </summary>
        private void Tb_Temperature_SetDayCoolingTemp_Enter(object sender, EventArgs e)
        {
            this.lastvalue = this.Tb_Temperature_SetDayCoolingTemp.Text;
        }

        /// <summary>
        /// Same flow as the depression heating KeyDown: Return parses, checks the range and writes
        /// hundredths, while any other key does nothing.
        /// </summary>
        private void Tb_Temperature_SetDayCoolingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The bounds themselves pass: -199.99 and 199.99 are accepted, while 200 or
                    // -200 are rejected.
                    if (Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) < -199.99)
                    {
                        // The lock, the write to 0x11 and the fallback update follow the same
                        // order as in every other setpoint handler.
                        Monitor.Enter(this);
                        long MyValue = (long)Math.Round(Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) * 100.0);
                        // The day cooling setpoint goes to register 0x11, scaled by 100 in the
                        // same way as the other setpoints.
                        this.SetMaskValue(65535L, MyValue, 0x11);
                        this.lastvalue = this.Tb_Temperature_SetDayCoolingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string Message = "Only number (-199,99 -> +199,99)";
                        string Caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons Btn = MessageBoxButtons.OK;
                        DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                        this.Tb_Temperature_SetDayCoolingTemp.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception exception)
            {
                // Text that is not a number, such as a value with a trailing letter, also restores
                // lastvalue and shows the range message.
                string Message = "Only number (-199,99 -> +199,99)";
                string Caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons Btn = MessageBoxButtons.OK;
                DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                this.Tb_Temperature_SetDayCoolingTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Commits the day cooling value when focus leaves, with the same check and register 0x11
        /// as the Return path.
        /// </summary>
        private void Tb_Temperature_SetDayCoolingTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    long MyValue = (long)Math.Round(Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) * 100.0);
                    // For example, 24 is written as 2400 and -3.5 as -350, both under the full
                    // 16-bit mask.
                    this.SetMaskValue(65535L, MyValue, 0x11);
                    this.lastvalue = this.Tb_Temperature_SetDayCoolingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string Message = "Only number (-199,99 -> +199,99)";
                    string Caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons Btn = MessageBoxButtons.OK;
                    DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                    // A rejected value on leaving shows the dialog and puts back lastvalue,
                    // without any write.
                    this.Tb_Temperature_SetDayCoolingTemp.Text = this.lastvalue;
                }
            }
            catch (Exception exception)
            {
                string Message = "Only number (-199,99 -> +199,99)";
                string Caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons Btn = MessageBoxButtons.OK;
                DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                this.Tb_Temperature_SetDayCoolingTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Saves the night cooling text into the shared lastvalue field on entry, replacing
        /// whatever another sharing box stored there.
        /// </summary>
        private void Tb_Temperature_SetNightCoolingTemp_Enter(object sender, EventArgs e)
        {
            this.lastvalue = this.Tb_Temperature_SetNightCoolingTemp.Text;
        }

        /// <summary>
        /// Return commits the night cooling value to register 0x12; other keys leave everything
        /// unchanged.
        /// </summary>
        private void Tb_Temperature_SetNightCoolingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // For example, 18.25 passes and is written as 1825, while 250 makes both
                    // comparisons false and is rejected.
                    if (Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        long MyValue = (long)Math.Round(Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) * 100.0);
                        // The night cooling setpoint goes to register 0x12.
                        this.SetMaskValue(65535L, MyValue, 0x12);
                        this.lastvalue = this.Tb_Temperature_SetNightCoolingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string Message = "Only number (-199,99 -> +199,99)";
                        string Caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons Btn = MessageBoxButtons.OK;
                        DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                        this.Tb_Temperature_SetNightCoolingTemp.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception exception)
            {
                string Message = "Only number (-199,99 -> +199,99)";
                string Caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons Btn = MessageBoxButtons.OK;
                DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                this.Tb_Temperature_SetNightCoolingTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Leave path for night cooling, identical to its KeyDown branch apart from the missing key
        /// check.
        /// </summary>
        private void Tb_Temperature_SetNightCoolingTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    // Extra decimals are rounded away before the write: 18.004 becomes 1800 and
                    // 18.006 becomes 1801.
                    long MyValue = (long)Math.Round(Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) * 100.0);
                    this.SetMaskValue(65535L, MyValue, 0x12);
                    this.lastvalue = this.Tb_Temperature_SetNightCoolingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string Message = "Only number (-199,99 -> +199,99)";
                    string Caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons Btn = MessageBoxButtons.OK;
                    DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                    // On rejection the box shows lastvalue again and register 0x12 keeps its
                    // previous content.
                    this.Tb_Temperature_SetNightCoolingTemp.Text = this.lastvalue;
                }
            }
            catch (Exception exception)
            {
                string Message = "Only number (-199,99 -> +199,99)";
                string Caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons Btn = MessageBoxButtons.OK;
                DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                this.Tb_Temperature_SetNightCoolingTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Saves the depression cooling text as the shared fallback before editing starts.
        /// </summary>
        private void Tb_Temperature_SetDepressionCoolingTemp_Enter(object sender, EventArgs e)
        {
            this.lastvalue = this.Tb_Temperature_SetDepressionCoolingTemp.Text;
        }

        /// <summary>
        /// Return commits the depression cooling value to register 0x13 after the usual check from
        /// -199.99 to 199.99.
        /// </summary>
        private void Tb_Temperature_SetDepressionCoolingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        long MyValue = (long)Math.Round(Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) * 100.0);
                        // The depression cooling setpoint goes to register 0x13.
                        this.SetMaskValue(65535L, MyValue, 0x13);
                        this.lastvalue = this.Tb_Temperature_SetDepressionCoolingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string Message = "Only number (-199,99 -> +199,99)";
                        string Caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons Btn = MessageBoxButtons.OK;
                        DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                        this.Tb_Temperature_SetDepressionCoolingTemp.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception exception)
            {
                string Message = "Only number (-199,99 -> +199,99)";
                string Caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons Btn = MessageBoxButtons.OK;
                DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                this.Tb_Temperature_SetDepressionCoolingTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Leave path for depression cooling, committing to register 0x13 like the Return path.
        /// </summary>
        private void Tb_Temperature_SetDepressionCoolingTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    long MyValue = (long)Math.Round(Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) * 100.0);
                    // Register 0x13 is written from both the Return and the Leave paths with the
                    // full 16-bit mask.
                    this.SetMaskValue(65535L, MyValue, 0x13);
                    this.lastvalue = this.Tb_Temperature_SetDepressionCoolingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string Message = "Only number (-199,99 -> +199,99)";
                    string Caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons Btn = MessageBoxButtons.OK;
                    DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                    // The rejected text is replaced on screen by lastvalue; nothing is written.
                    this.Tb_Temperature_SetDepressionCoolingTemp.Text = this.lastvalue;
                }
            }
            catch (Exception exception)
            {
                string Message = "Only number (-199,99 -> +199,99)";
                string Caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons Btn = MessageBoxButtons.OK;
                DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                this.Tb_Temperature_SetDepressionCoolingTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// The minimum correction keeps its own fallback field, separate from lastvalue, so
        /// entering other boxes does not overwrite it.
        /// </summary>
        private void Tb_Temperature_MinRelativeTempCorrection_Enter(object sender, EventArgs e)
        {
            this.valueminreltempcorr = this.Tb_Temperature_MinRelativeTempCorrection.Text;
        }

        /// <summary>
        /// Return commits the minimum relative correction, a value that may not be positive; other
        /// keys do nothing.
        /// </summary>
        private void Tb_Temperature_MinRelativeTempCorrection_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The value is accepted only when it is at most 0.0 and from -199.99.0. The
                    // range is therefore [-199.99, 0], and 0 itself passes.
                    if (Convert.ToDouble(this.Tb_Temperature_MinRelativeTempCorrection.Text) <= 0.0 ^ Convert.ToDouble(this.Tb_Temperature_MinRelativeTempCorrection.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        // The value is multiplied by -100, so the register receives a non-negative
                        // magnitude in hundredths. For example, -3.5 is written as 350 to register
                        // 0x20.
                        long MyValue = (long)Math.Round(Convert.ToDouble(this.Tb_Temperature_MinRelativeTempCorrection.Text) * -100.0);
                        // Register 0x20 therefore receives values from 0 to 19999: 0 gives 0 and
                        // -199.99 gives 19999.
                        this.SetMaskValue(65535L, MyValue, 0x20);
                        // The fallback is this box's own field, so a rejected edit here restores
                        // the last committed or entered correction.
                        this.valueminreltempcorr = this.Tb_Temperature_MinRelativeTempCorrection.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // The message states this box's narrower range, from -199,99 to 0.
                        string Message = "Only number (-199,99 -> 0)";
                        string Caption = "Only number (-199,99 -> 0)";
                        MessageBoxButtons Btn = MessageBoxButtons.OK;
                        DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                        this.Tb_Temperature_MinRelativeTempCorrection.Text = this.valueminreltempcorr;
                    }
                }
            }
            catch (Exception exception)
            {
                // A parse failure restores valueminreltempcorr, not the shared lastvalue.
                string Message = "Only number (-199,99 -> 0)";
                string Caption = "Only number (-199,99 -> 0)";
                MessageBoxButtons Btn = MessageBoxButtons.OK;
                DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                this.Tb_Temperature_MinRelativeTempCorrection.Text = this.valueminreltempcorr;
            }
        }

        /// <summary>
        /// Leave path for the minimum correction, with the same sign flip and register 0x20 as the
        /// Return path.
        /// </summary>
        private void Tb_Temperature_MinRelativeTempCorrection_Leave(object sender, EventArgs e)
        {
            try
            {
                // For example, 0.5 makes both comparisons false and is rejected, while -0.5 makes
                // only the first true and is accepted.
                if (Convert.ToDouble(this.Tb_Temperature_MinRelativeTempCorrection.Text) <= 0.0 ^ Convert.ToDouble(this.Tb_Temperature_MinRelativeTempCorrection.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    // The -100 factor matches the Return path, so both commits store the same
                    // magnitude.
                    long MyValue = (long)Math.Round(Convert.ToDouble(this.Tb_Temperature_MinRelativeTempCorrection.Text) * -100.0);
                    this.SetMaskValue(65535L, MyValue, 0x20);
                    this.valueminreltempcorr = this.Tb_Temperature_MinRelativeTempCorrection.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string Message = "Only number (-199,99 -> 0)";
                    string Caption = "Only number (-199,99 -> 0)";
                    MessageBoxButtons Btn = MessageBoxButtons.OK;
                    DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                    // Only this box's own fallback is put back, so other boxes' saved texts are
                    // not involved.
                    this.Tb_Temperature_MinRelativeTempCorrection.Text = this.valueminreltempcorr;
                }
            }
            catch (Exception exception)
            {
                string Message = "Only number (-199,99 -> 0)";
                string Caption = "Only number (-199,99 -> 0)";
                MessageBoxButtons Btn = MessageBoxButtons.OK;
                DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                this.Tb_Temperature_MinRelativeTempCorrection.Text = this.valueminreltempcorr;
            }
        }

        /// <summary>
        /// Saves the maximum correction text into valuemaxreltempcorr, its own fallback field kept
        /// apart from lastvalue.
        /// </summary>
        private void Tb_Temperature_MaxRelativeTempCorrection_Enter(object sender, EventArgs e)
        {
            this.valuemaxreltempcorr = this.Tb_Temperature_MaxRelativeTempCorrection.Text;
        }

        /// <summary>
        /// Return commits the maximum relative correction to register 0x21; other keys do nothing.
        /// </summary>
        private void Tb_Temperature_MaxRelativeTempCorrection_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The range check that follows is a plain AND of both bounds instead of the XOR
                // form used by the other boxes, and the non-short-circuit & evaluates both
                // comparisons every time.
                if (e.KeyCode == Keys.Return)
                {
                    // The value is accepted only when it is from 0.0 to 199.99.
                    if (Convert.ToDouble(this.Tb_Temperature_MaxRelativeTempCorrection.Text) <= 199.99 & Convert.ToDouble(this.Tb_Temperature_MaxRelativeTempCorrection.Text) >= 0.0)
                    {
                        Monitor.Enter(this);
                        // The value is stored in hundredths, so 2.75 is written as 275 to register
                        // 0x21.
                        long MyValue = (long)Math.Round(Convert.ToDouble(this.Tb_Temperature_MaxRelativeTempCorrection.Text) * 100.0);
                        // 0 writes 0 and 199.99 writes 19999, the same span as the magnitude
                        // stored for the minimum correction.
                        this.SetMaskValue(65535L, MyValue, 0x21);
                        this.valuemaxreltempcorr = this.Tb_Temperature_MaxRelativeTempCorrection.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // The message gives this box's range, from 0 to 199,99; entries such as -1
                        // or 200 land here.
                        string Message = "Only number (0 -> 199,99)";
                        string Caption = "Only number (0 -> 199,99)";
                        MessageBoxButtons Btn = MessageBoxButtons.OK;
                        DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                        this.Tb_Temperature_MaxRelativeTempCorrection.Text = this.valuemaxreltempcorr;
                    }
                }
            }
            catch (Exception exception)
            {
                // Non-numeric text restores valuemaxreltempcorr rather than the shared lastvalue.
                string Message = "Only number (0 -> 199,99)";
                string Caption = "Only number (0 -> 199,99)";
                MessageBoxButtons Btn = MessageBoxButtons.OK;
                DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                this.Tb_Temperature_MaxRelativeTempCorrection.Text = this.valuemaxreltempcorr;
            }
        }

        /// <summary>
        /// Leave path for the maximum correction, committing to register 0x21 with the same AND
        /// check.
        /// </summary>
        private void Tb_Temperature_MaxRelativeTempCorrection_Leave(object sender, EventArgs e)
        {
            try
            {
                // For example, 0 passes, -0.01 fails the lower bound and 199.995 fails the upper
                // one.
                if (Convert.ToDouble(this.Tb_Temperature_MaxRelativeTempCorrection.Text) <= 199.99 & Convert.ToDouble(this.Tb_Temperature_MaxRelativeTempCorrection.Text) >= 0.0)
                {
                    Monitor.Enter(this);
                    long MyValue = (long)Math.Round(Convert.ToDouble(this.Tb_Temperature_MaxRelativeTempCorrection.Text) * 100.0);
                    this.SetMaskValue(65535L, MyValue, 0x21);
                    this.valuemaxreltempcorr = this.Tb_Temperature_MaxRelativeTempCorrection.Text;
                    // Releasing the lock after the fallback update keeps the write and the saved
                    // text together, as in the Return path.
                    Monitor.Exit(this);
                }
                else
                {
                    string Message = "Only number (0 -> 199,99)";
                    string Caption = "Only number (0 -> 199,99)";
                    MessageBoxButtons Btn = MessageBoxButtons.OK;
                    DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                    this.Tb_Temperature_MaxRelativeTempCorrection.Text = this.valuemaxreltempcorr;
                }
            }
            catch (Exception exception)
            {
                string Message = "Only number (0 -> 199,99)";
                string Caption = "Only number (0 -> 199,99)";
                MessageBoxButtons Btn = MessageBoxButtons.OK;
                DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                this.Tb_Temperature_MaxRelativeTempCorrection.Text = this.valuemaxreltempcorr;
            }
        }

        /// <summary>
        /// Stores the minimum user setting text in the shared lastvalue on entry.
        /// </summary>
        private void Tb_Temperature_MinUserSettingsTemp_Enter(object sender, EventArgs e)
        {
            this.lastvalue = this.Tb_Temperature_MinUserSettingsTemp.Text;
        }

        /// <summary>
        /// Return commits the minimum user setting to register 0x22 after the standard check from
        /// -199.99 to 199.99.
        /// </summary>
        private void Tb_Temperature_MinUserSettingsTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        long MyValue = (long)Math.Round(Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) * 100.0);
                        // The minimum user setting goes to register 0x22 with the same range and
                        // scaling as the setpoints.
                        this.SetMaskValue(65535L, MyValue, 0x22);
                        this.lastvalue = this.Tb_Temperature_MinUserSettingsTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string Message = "Only number (-199,99 -> +199,99)";
                        string Caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons Btn = MessageBoxButtons.OK;
                        DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                        // A rejected value shows the common range message and puts back lastvalue.
                        this.Tb_Temperature_MinUserSettingsTemp.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception exception)
            {
                string Message = "Only number (-199,99 -> +199,99)";
                string Caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons Btn = MessageBoxButtons.OK;
                DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                this.Tb_Temperature_MinUserSettingsTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Leave path for the minimum user setting, writing register 0x22 exactly as on Return.
        /// </summary>
        private void Tb_Temperature_MinUserSettingsTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    long MyValue = (long)Math.Round(Convert.ToDouble(this.Tb_Temperature_MinUserSettingsTemp.Text) * 100.0);
                    // For example, 5 is written as 500 and -12.5 as -1250.
                    this.SetMaskValue(65535L, MyValue, 0x22);
                    this.lastvalue = this.Tb_Temperature_MinUserSettingsTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string Message = "Only number (-199,99 -> +199,99)";
                    string Caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons Btn = MessageBoxButtons.OK;
                    DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                    this.Tb_Temperature_MinUserSettingsTemp.Text = this.lastvalue;
                }
            }
            catch (Exception exception)
            {
                string Message = "Only number (-199,99 -> +199,99)";
                string Caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons Btn = MessageBoxButtons.OK;
                DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                this.Tb_Temperature_MinUserSettingsTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Stores the maximum user setting text in lastvalue on entry, like the other boxes that
        /// share that field.
        /// </summary>
        private void Tb_Temperature_MaxUserSettingsTemp_Enter(object sender, EventArgs e)
        {
            this.lastvalue = this.Tb_Temperature_MaxUserSettingsTemp.Text;
        }

        /// <summary>
        /// Return commits the maximum user setting to register 0x23; other keys do nothing.
        /// </summary>
        private void Tb_Temperature_MaxUserSettingsTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(this.Tb_Temperature_MaxUserSettingsTemp.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_Temperature_MaxUserSettingsTemp.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        // For example, 30 becomes 3000 and -10 becomes -1000 before the 16-bit
                        // masked write.
                        long MyValue = (long)Math.Round(Convert.ToDouble(this.Tb_Temperature_MaxUserSettingsTemp.Text) * 100.0);
                        // The maximum user setting goes to register 0x23. No check against the
                        // minimum user setting is made here.
                        this.SetMaskValue(65535L, MyValue, 0x23);
                        this.lastvalue = this.Tb_Temperature_MaxUserSettingsTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string Message = "Only number (-199,99 -> +199,99)";
                        string Caption = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons Btn = MessageBoxButtons.OK;
                        DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                        this.Tb_Temperature_MaxUserSettingsTemp.Text = this.lastvalue;
                    }
                }
            }
            catch (Exception exception)
            {
                string Message = "Only number (-199,99 -> +199,99)";
                string Caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons Btn = MessageBoxButtons.OK;
                DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                this.Tb_Temperature_MaxUserSettingsTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Leave path for the maximum user setting, committing to register 0x23 with the same range
        /// check.
        /// </summary>
        private void Tb_Temperature_MaxUserSettingsTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(this.Tb_Temperature_MaxUserSettingsTemp.Text) <= 199.99 ^ Convert.ToDouble(this.Tb_Temperature_MaxUserSettingsTemp.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    long MyValue = (long)Math.Round(Convert.ToDouble(this.Tb_Temperature_MaxUserSettingsTemp.Text) * 100.0);
                    // The same register and mask as the Return path, so a Return followed by a
                    // focus change writes the value twice.
                    this.SetMaskValue(65535L, MyValue, 0x23);
                    this.lastvalue = this.Tb_Temperature_MaxUserSettingsTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string Message = "Only number (-199,99 -> +199,99)";
                    string Caption = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons Btn = MessageBoxButtons.OK;
                    DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                    this.Tb_Temperature_MaxUserSettingsTemp.Text = this.lastvalue;
                }
            }
            catch (Exception exception)
            {
                string Message = "Only number (-199,99 -> +199,99)";
                string Caption = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons Btn = MessageBoxButtons.OK;
                DialogResult Result = MessageBox.Show(Message, Caption, Btn);
                this.Tb_Temperature_MaxUserSettingsTemp.Text = this.lastvalue;
            }
        }

        /// <summary>
        /// Register 0x19 is written only while allowwrite is true. While it is false, a change in
        /// selection updates only the screen. Any text other than the two listed leaves the
        /// register unchanged.
        /// </summary>
        private void Cb_Inputs_DI1_regulation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each text is compared with ==, an exact and case-sensitive match, so at most one of
            // the two branches runs per change.
            if (this.allowwrite)
            {
                if (this.Cb_Inputs_DI1_regulation.Text == "Regulation enable")
                {
                    // The mask 256 limits the write to bit 8, so the other input flags in register
                    // 0x19 keep their values.
                    this.SetMaskValue(256L, 256L, 0x19);
                }
                if (this.Cb_Inputs_DI1_regulation.Text == "Regulation disable")
                {
                    this.SetMaskValue(256L, 0L, 0x19);
                }
            }
        }

        /// <summary>
        /// Sets or clears DI2 regulation in register 0x19 when the selection changes, only while
        /// allowwrite is true.
        /// </summary>
        private void Cb_Inputs_DI2_regulation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.allowwrite)
            {
                // For example, "Regulation enable" passes value 512 with mask 512, and "Regulation
                // disable" passes 0 with the same mask.
                if (this.Cb_Inputs_DI2_regulation.Text == "Regulation enable")
                {
                    // DI2 regulation uses bit 9 (512) of the same register.
                    this.SetMaskValue(512L, 512L, 0x19);
                }
                if (this.Cb_Inputs_DI2_regulation.Text == "Regulation disable")
                {
                    this.SetMaskValue(512L, 0L, 0x19);
                }
            }
        }

        /// <summary>
        /// DI1 normal state uses bit 10 (1024). A set bit means "Normally open" and a cleared bit
        /// means "Normally close".
        /// </summary>
        private void Cb_Inputs_DI1_NormalState_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes only while allowwrite is true; any text other than the two states leaves bit
            // 10 as it is.
            if (this.allowwrite)
            {
                // "Normally close" passes value 0 under mask 1024, which clears only that bit.
                if (this.Cb_Inputs_DI1_NormalState.Text == "Normally close")
                {
                    this.SetMaskValue(1024L, 0L, 0x19);
                }
                if (this.Cb_Inputs_DI1_NormalState.Text == "Normally open")
                {
                    this.SetMaskValue(1024L, 1024L, 0x19);
                }
            }
        }

        /// <summary>
        /// Selection handler for DI2 normal state, writing bit 11 of register 0x19 while allowwrite
        /// is true.
        /// </summary>
        private void Cb_Inputs_DI2_NormalState_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.allowwrite)
            {
                if (this.Cb_Inputs_DI2_NormalState.Text == "Normally close")
                {
                    // DI2 normal state uses bit 11 (2048), with the same meaning as DI1.
                    this.SetMaskValue(2048L, 0L, 0x19);
                }
                // "Normally open" passes 2048 under mask 2048, setting only bit 11.
                if (this.Cb_Inputs_DI2_NormalState.Text == "Normally open")
                {
                    this.SetMaskValue(2048L, 2048L, 0x19);
                }
            }
        }

        /// <summary>
        /// Register 9 holds the manual override flags. Bit 0 is fan, bit 1 is heat and bit 2 is
        /// cool. The high byte holds the fan stage.
        /// </summary>
        private void Chb_Outputs_ManualOverFan_CheckedChanged(object sender, EventArgs e)
        {
            // With allowwrite false, the check box changes only on screen and neither the write
            // nor the stage text update happens.
            if (this.allowwrite)
            {
                if (this.Chb_Outputs_ManualOverFan.Checked)
                {
                    // Bit 0 of register 9 is set alone, under mask 1, leaving the heat flag, the
                    // cool flag and the stage byte untouched.
                    this.SetMaskValue(1L, 1L, 9);
                    // Enabling the fan override sets the stage box to "Stage 1" on screen.
                    // Unchecking clears only bit 0 and leaves the stage byte as it is.
                    this.Cb_Outputs_ManualOverFan_Stage.Text = "Stage 1";
                }
                else
                {
                    // Unchecking passes value 0 with mask 1.
                    this.SetMaskValue(1L, 0L, 9);
                }
            }
        }

        /// <summary>
        /// Turns the heat override on or off through bit 1 of register 9, writing only while
        /// allowwrite is true.
        /// </summary>
        private void Chb_Outputs_ManualOverHeat_CheckedChanged(object sender, EventArgs e)
        {
            if (this.allowwrite)
            {
                if (this.Chb_Outputs_ManualOverHeat.Checked)
                {
                    // Bit 1 enables the heat override. The heat value is then forced to 100 and
                    // written right after.
                    this.SetMaskValue(2L, 2L, 9);
                    // The value box is set to "100" before it is read back, so the write that
                    // follows always uses 100 whatever was shown before.
                    this.Cb_Outputs_ManualOverHeat_Value.Text = "100";
                    Monitor.Enter(this);
                    // The heat value goes into the low byte of register 10 through the mask 255.
                    // The value 100 is written as 100 (0x0064).
                    ushort MyValue = (ushort)Convert.ToInt64(Convert.ToDouble(this.Cb_Outputs_ManualOverHeat_Value.Text));
                    this.SetMaskValue(255L, MyValue, 10);
                    // The shared lastvalue field now holds "100" until a box that uses it is
                    // entered again or commits a value.
                    this.lastvalue = this.Cb_Outputs_ManualOverHeat_Value.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // Unchecking clears only the enable bit. The last heat value stays in register
                    // 10.
                    this.SetMaskValue(2L, 0L, 9);
                }
            }
        }

        /// <summary>
        /// Turns the cool override on or off through bit 2 of register 9, writing only while
        /// allowwrite is true.
        /// </summary>
        private void Chb_Outputs_ManualOverCool_CheckedChanged(object sender, EventArgs e)
        {
            if (this.allowwrite)
            {
                if (this.Chb_Outputs_ManualOverCool.Checked)
                {
                    // Bit 2 is set under mask 4, so the fan and heat flags keep their values.
                    this.SetMaskValue(4L, 4L, 9);
                    // As with heat, the value box is forced to "100" before it is parsed, so the
                    // written cool value is always 100.
                    this.Cb_Outputs_ManualOverCool_Value.Text = "100";
                    Monitor.Enter(this);
                    // The cool value occupies the high byte of register 10, so it is shifted left
                    // by 8. For example, 100 becomes 25600 (0x6400). The mask 65280 then keeps the
                    // heat byte intact.
                    ushort MyValue = (ushort)(Convert.ToInt64(Convert.ToDouble(this.Cb_Outputs_ManualOverCool_Value.Text)) << 8);
                    this.SetMaskValue(65280L, MyValue, 10);
                    // lastvalue is overwritten with "100" here as well, just as in the heat
                    // override handler.
                    this.lastvalue = this.Cb_Outputs_ManualOverCool_Value.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // Unchecking clears only bit 2. The cool value byte in register 10 is left
                    // unchanged.
                    this.SetMaskValue(4L, 0L, 9);
                }
            }
        }

        /// <summary>
        /// The fan stage is stored in the high byte of register 9, so the stage number is shifted
        /// by 8. Off is 0, Stage 1 is 256, Stage 2 is 512 and Stage 3 is 768. The mask 65280 leaves
        /// the override flags in the low byte untouched.
        /// </summary>
        private void Cb_Outputs_ManualOverFan_Stage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes only while allowwrite is true; text matching none of the four stage names
            // leaves register 9 unchanged.
            if (this.allowwrite)
            {
                // "Off" passes 0 under mask 65280, clearing the whole high byte while the low-byte
                // flags stay as they are.
                if (this.Cb_Outputs_ManualOverFan_Stage.Text == "Off")
                {
                    this.SetMaskValue(65280L, 0L, 9);
                }
                if (this.Cb_Outputs_ManualOverFan_Stage.Text == "Stage 1")
                {
                    this.SetMaskValue(65280L, 256L, 9);
                }
                if (this.Cb_Outputs_ManualOverFan_Stage.Text == "Stage 2")
                {
                    this.SetMaskValue(65280L, 512L, 9);
                }
                if (this.Cb_Outputs_ManualOverFan_Stage.Text == "Stage 3")
                {
                    // Stage 3 is 3 shifted left by 8, which gives 768.
                    this.SetMaskValue(65280L, 768L, 9);
                }
            }
        }
    }
}
