/*
 * Handles edits on the form for a heating-curve value, several humidity values, the two
 * decimal-place counts and a humidity step. It also changes unit labels and drives digital latch
 * bits through SetMaskValue. Most numeric text boxes use three handlers in turn: a focus _Enter
 * handler copies the text into the shared lastvalue field; the KeyDown handler (on the Enter key)
 * or the Leave handler parses, range-checks, scales and writes the value; then the accepted text
 * is stored back in lastvalue. Rejected or unparsable input shows a message box and puts lastvalue
 * back into the box. Because every box shares one lastvalue field, the text restored is whatever
 * was captured last, usually by the box that has focus.
 */
using System;
using System.Windows.Forms;

using ESG.RcWare.SCADA.Runtime.Shared.Data;

namespace Caldelio
{
    public partial class FormUI : Form
    {
        /// <summary>
        /// Commits the heating-curve text when Enter is pressed. Accepted text is rounded to a
        /// whole number before SetValue. Convert.ToInt64 rounds halves to even, so 2.5 sends 2 and
        /// 3.5 sends 4, while 2.6 sends 3.
        /// </summary>
        private void Tb_Temperature_SetHeatingCurve_KeyDown(object sender, KeyEventArgs e)
        {
            long i;
            try
            {
                // Only the Enter key leads to a parse or a write. Any other key leaves the try
                // block at once, so non-numeric typing raises nothing until Enter is pressed or
                // focus leaves.
                if (e.KeyCode == Keys.Enter)
                {
                    // The XOR accepts exactly 1 <= x <= 4. Inside that range (x <= 4) is true and
                    // (x < 1) is false, while below 1 both are true and cancel out. The
                    // parse uses the current culture's decimal separator.
                    if ((Convert.ToDouble(Tb_Temperature_SetHeatingCurve.Text) <= 4) ^ (Convert.ToDouble(Tb_Temperature_SetHeatingCurve.Text) < 1))
                    {
                        // The lock on the form object is held across SetValue and the lastvalue
                        // update. Other code that locks the same form therefore cannot run between
                        // the write and the bookkeeping.
                        lock (this)
                        {
                            // Priprava dat
                            i = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetHeatingCurve.Text));
                            // Zapis do RcWare
                            SetValue(i, setheatingcurve);
                            // Vypocet
                            lastvalue = Tb_Temperature_SetHeatingCurve.Text;
                        }
                    }
                    else
                    {
                        // Out-of-range numbers such as 0 or 4.5 arrive here. Nothing is sent for
                        // them, and after the message box closes the text returns to lastvalue.
                        string message = "Only number (1 -> 4)";
                        string title = "Only number (1 -> 4)";
                        System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                        // Zobraz MessageBox
                        System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                        // Navrat ke stare hodnote
                        Tb_Temperature_SetHeatingCurve.Text = lastvalue;
                    }
                }
            }
            catch (Exception) 
            {
                // Any exception in the try block ends here: a FormatException for empty or
                // non-numeric text, or anything thrown by SetValue. lastvalue is assigned only
                // after SetValue returns, so a failed write restores the text accepted before it
                // rather than the rejected entry.
                string message = "Only number (1 -> 4)";
                string title = "Only number (1 -> 4)";
                System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                // Zobraz MessageBox
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                // Navrat ke stare hodnote
                Tb_Temperature_SetHeatingCurve.Text = lastvalue;
            }
        }

        /// <summary>
        /// Repeats the same check and write as the Enter-key path when the box loses focus. A value
        /// already committed with Enter is therefore sent a second time when focus moves on, and a
        /// value typed without Enter is still written.
        /// </summary>
        private void Tb_Temperature_SetHeatingCurve_Leave(object sender, EventArgs e)
        {
            long i;
            try
            {
                // Uses the same 1 to 4 window as the key handler. For example, 0.5 gives true XOR
                // true, which is false and rejected; 4.0 gives true XOR false and is accepted.
                if ((Convert.ToDouble(Tb_Temperature_SetHeatingCurve.Text) <= 4) ^ (Convert.ToDouble(Tb_Temperature_SetHeatingCurve.Text) < 1))
                {
                    // The lock, rounding and write match the key handler exactly. A change to the
                    // scaling must be made in both places, or Enter and Leave will send different
                    // numbers for the same text.
                    lock (this)
                    {
                        // Priprava dat
                        i = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetHeatingCurve.Text));
                        // Zapis do RcWare
                        SetValue(i, setheatingcurve);
                        // Vypocet
                        lastvalue = Tb_Temperature_SetHeatingCurve.Text;
                    }
                }
                else
                {
                    // This rejection path runs while focus is already moving away. The message box
                    // appears during the focus change, and the box text is set back to lastvalue.
                    string message = "Only number (1 -> 4)";
                    string title = "Only number (1 -> 4)";
                    System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                    // Zobraz MessageBox
                    System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                    // Navrat ke stare hodnote
                    Tb_Temperature_SetHeatingCurve.Text = lastvalue;
                }
            }
            catch (Exception) 
            {
                // A parse failure while leaving gives the same message and restore as an
                // out-of-range value, so an emptied box snaps back to lastvalue.
                string message = "Only number (1 -> 4)";
                string title = "Only number (1 -> 4)";
                System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                // Zobraz MessageBox
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                // Navrat ke stare hodnote
                Tb_Temperature_SetHeatingCurve.Text = lastvalue;
            }
        }

        /// <summary>
        /// Sets the unit text on thirteen labels to match the selected entry. Only label text
        /// changes; no displayed or written number is converted between scales. A selection whose
        /// text is neither string leaves every label as it was.
        /// </summary>
        private void Cb_Temperature_OperationMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The comparison is exact and case-sensitive, so the item text must be "°F" including
            // the degree sign for this branch to run.
            if (Cb_Temperature_OperationMode.Text == "°F")
            {
                // TU layout
                label22.Text = "°F";
                label23.Text = "°F";
                label27.Text = "°F";
                label36.Text = "°F";
                label37.Text = "°F";
                label47.Text = "°F";
                label51.Text = "°F";
                label28.Text = "°F";
                label40.Text = "°F";
                label41.Text = "°F";
                label29.Text = "°F";
                label44.Text = "°F";
                label45.Text = "°F";
            }

            // This is a second independent test rather than an else branch. The two strings
            // differ, so at most one of the two blocks runs per event.
            if (Cb_Temperature_OperationMode.Text == "°C")
            {
                // TU layout
                label22.Text = "°C";
                label23.Text = "°C";
                label27.Text = "°C";
                label36.Text = "°C";
                label37.Text = "°C";
                label47.Text = "°C";
                label51.Text = "°C";
                label28.Text = "°C";
                label40.Text = "°C";
                label41.Text = "°C";
                label29.Text = "°C";
                label44.Text = "°C";
                label45.Text = "°C";
            }
        }

        /// <summary>
        /// Captures the set-RH text on focus as the rollback value. lastvalue is shared with every
        /// other box in this file, so it must be refreshed here before any rejection in this box
        /// can restore the right text.
        /// </summary>
        private void Tb_Humidity_SetRH_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Humidity_SetRH.Text;
        }

        /// <summary>
        /// Commits the relative-humidity set value on Enter. Accepted text is multiplied by 100 and
        /// rounded, so 45.67 is sent as 4567 and 50 as 5000, which lets two decimal places travel
        /// as an integer.
        /// </summary>
        private void Tb_Humidity_SetRH_KeyDown(object sender, KeyEventArgs e)
        {
            long i;
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Below -0.01 both sides are true and the XOR is false; above 100 both are
                    // false. The accepted range is therefore anything above -0.01 up to 100. A
                    // small negative such as -0.004 passes, scales to -0.4 and rounds to 0.
                    if ((Convert.ToDouble(Tb_Humidity_SetRH.Text) <= 100) ^ (Convert.ToDouble(Tb_Humidity_SetRH.Text) <= -0.01))
                    {
                        // Multiplying a decimal entry by 100 in binary floating point can land a
                        // hair off the whole number. Convert.ToInt64 rounds to the nearest value,
                        // where a plain cast would truncate and could lose one count.
                        lock (this)
                        {
                            // Priprava dat
                            i = Convert.ToInt64(Convert.ToDouble(Tb_Humidity_SetRH.Text) * 100);
                            // Zapis do RcWare
                            SetValue(i, setrh);
                            // Vypocet
                            lastvalue = Tb_Humidity_SetRH.Text;
                        }
                    }
                    else
                    {
                        // Numbers above 100 or at or below -0.01 end here. The box returns to
                        // lastvalue and setrh is not written.
                        string message = "Only number (0 -> 100)";
                        string title = "Only number (0 -> 100)";
                        System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                        // Zobraz MessageBox
                        System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                        // Navrat ke stare hodnote
                        Tb_Humidity_SetRH.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Non-numeric text and exceptions from SetValue share this restore. lastvalue is
                // still the text from before this attempt, because its assignment follows
                // SetValue.
                string message = "Only number (0 -> 100)";
                string title = "Only number (0 -> 100)";
                System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                // Zobraz MessageBox
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                // Navrat ke stare hodnote
                Tb_Humidity_SetRH.Text = lastvalue;
            }
        }

        /// <summary>
        /// Does the same check, times-100 scaling and SetValue on setrh when focus moves away. A
        /// value already committed with Enter is sent again.
        /// </summary>
        private void Tb_Humidity_SetRH_Leave(object sender, EventArgs e)
        {
            long i;
            try
            {
                // Same window as the key handler: greater than -0.01 and at most 100.
                if ((Convert.ToDouble(Tb_Humidity_SetRH.Text) <= 100) ^ (Convert.ToDouble(Tb_Humidity_SetRH.Text) <= -0.01))
                {
                    // The scale factor 100 here must stay equal to the one in the key handler;
                    // otherwise leaving the box writes a different number than pressing Enter.
                    lock (this)
                    {
                        // Priprava dat
                        i = Convert.ToInt64(Convert.ToDouble(Tb_Humidity_SetRH.Text) * 100);
                        // Zapis do RcWare
                        SetValue(i, setrh);
                        // Vypocet
                        lastvalue = Tb_Humidity_SetRH.Text;
                    }
                }
                else
                {
                    // Rejection on leaving restores lastvalue, which at this point holds either
                    // the text captured on focus or the text of the last accepted Enter.
                    string message = "Only number (0 -> 100)";
                    string title = "Only number (0 -> 100)";
                    System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                    // Zobraz MessageBox
                    System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                    // Navrat ke stare hodnote
                    Tb_Humidity_SetRH.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                // A parse failure on leaving, such as an emptied box, is rolled back here the same
                // way.
                string message = "Only number (0 -> 100)";
                string title = "Only number (0 -> 100)";
                System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                // Zobraz MessageBox
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                // Navrat ke stare hodnote
                Tb_Humidity_SetRH.Text = lastvalue;
            } 
        }

        /// <summary>
        /// Captures the minimum-RH text on focus so that a rejected entry in this box restores its
        /// own previous text.
        /// </summary>
        private void Tb_Humidity_MinRH_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Humidity_MinRH.Text;
        }

        /// <summary>
        /// Same flow as the set-RH handler but writes to minrh. For example, 12.5 is sent as 1250.
        /// This box is checked against 0 to 100 on its own; no comparison with the maximum-RH box
        /// is made here.
        /// </summary>
        private void Tb_Humidity_MinRH_KeyDown(object sender, KeyEventArgs e)
        {
            long i;
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Accepts values above -0.01 up to 100. For example, 100.01 makes both sides
                    // false and is refused.
                    if ((Convert.ToDouble(Tb_Humidity_MinRH.Text) <= 100) ^ (Convert.ToDouble(Tb_Humidity_MinRH.Text) <= -0.01))
                    {
                        // Scaling by 100 and rounding happen inside the lock, together with the
                        // write to minrh and the lastvalue update.
                        lock (this)
                        {
                            // Priprava dat
                            i = Convert.ToInt64(Convert.ToDouble(Tb_Humidity_MinRH.Text) * 100);
                            // Zapis do RcWare
                            SetValue(i, minrh);
                            // Vypocet
                            lastvalue = Tb_Humidity_MinRH.Text;
                        }
                    }
                    else
                    {
                        // Out-of-range entries leave minrh unchanged and put lastvalue back into
                        // the box.
                        string message = "Only number (0 -> 100)";
                        string title = "Only number (0 -> 100)";
                        System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                        // Zobraz MessageBox
                        System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                        // Navrat ke stare hodnote
                        Tb_Humidity_MinRH.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Parse errors and exceptions from SetValue both restore the text from before this
                // attempt.
                string message = "Only number (0 -> 100)";
                string title = "Only number (0 -> 100)";
                System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                // Zobraz MessageBox
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                // Navrat ke stare hodnote
                Tb_Humidity_MinRH.Text = lastvalue;
            } 
        }

        /// <summary>
        /// Repeats the minrh write when focus leaves, so an Enter-committed value is written twice.
        /// </summary>
        private void Tb_Humidity_MinRH_Leave(object sender, EventArgs e)
        {
            long i;
            try
            {
                // Same range rule as the key handler.
                if ((Convert.ToDouble(Tb_Humidity_MinRH.Text) <= 100) ^ (Convert.ToDouble(Tb_Humidity_MinRH.Text) <= -0.01))
                {
                    // The conversion is identical to the key handler; keep the two in step.
                    lock (this)
                    {
                        // Priprava dat
                        i = Convert.ToInt64(Convert.ToDouble(Tb_Humidity_MinRH.Text) * 100);
                        // Zapis do RcWare
                        SetValue(i, minrh);
                        // Vypocet
                        lastvalue = Tb_Humidity_MinRH.Text;
                    }
                }
                else
                {
                    // Rejected input on leaving is replaced with lastvalue.
                    string message = "Only number (0 -> 100)";
                    string title = "Only number (0 -> 100)";
                    System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                    // Zobraz MessageBox
                    System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                    // Navrat ke stare hodnote
                    Tb_Humidity_MinRH.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                // Unparsable input on leaving is replaced with lastvalue.
                string message = "Only number (0 -> 100)";
                string title = "Only number (0 -> 100)";
                System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                // Zobraz MessageBox
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                // Navrat ke stare hodnote
                Tb_Humidity_MinRH.Text = lastvalue;
            }
        }

        /// <summary>
        /// Captures the maximum-RH text on focus for rollback.
        /// </summary>
        private void Tb_Humidity_MaxRH_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Humidity_MaxRH.Text;
        }

        /// <summary>
        /// Same flow as the other RH boxes but writes to maxrh. For example, 80 is sent as 8000.
        /// Its range is checked alone, with no reference to the minimum.
        /// </summary>
        private void Tb_Humidity_MaxRH_KeyDown(object sender, KeyEventArgs e)
        {
            long i;
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Accepts values above -0.01 up to 100.
                    if ((Convert.ToDouble(Tb_Humidity_MaxRH.Text) <= 100) ^ (Convert.ToDouble(Tb_Humidity_MaxRH.Text) <= -0.01))
                    {
                        // The write to maxrh and the lastvalue update happen together under the
                        // form lock.
                        lock (this)
                        {
                            // Priprava dat
                            i = Convert.ToInt64(Convert.ToDouble(Tb_Humidity_MaxRH.Text) * 100);
                            // Zapis do RcWare
                            SetValue(i, maxrh);
                            // Vypocet
                            lastvalue = Tb_Humidity_MaxRH.Text;
                        }
                    }
                    else
                    {
                        // Out-of-range entries are not written and the box text is rolled back.
                        string message = "Only number (0 -> 100)";
                        string title = "Only number (0 -> 100)";
                        System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                        // Zobraz MessageBox
                        System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                        // Navrat ke stare hodnote
                        Tb_Humidity_MaxRH.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, including one from SetValue, rolls the text back to lastvalue.
                string message = "Only number (0 -> 100)";
                string title = "Only number (0 -> 100)";
                System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                // Zobraz MessageBox
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                // Navrat ke stare hodnote
                Tb_Humidity_MaxRH.Text = lastvalue;
            }
        }

        /// <summary>
        /// Writes maxrh again when focus leaves the box.
        /// </summary>
        private void Tb_Humidity_MaxRH_Leave(object sender, EventArgs e)
        {
            long i;
            try
            {
                // Same range rule as the key handler.
                if ((Convert.ToDouble(Tb_Humidity_MaxRH.Text) <= 100) ^ (Convert.ToDouble(Tb_Humidity_MaxRH.Text) <= -0.01))
                {
                    // Keep this scaling identical to the key handler.
                    lock (this)
                    {
                        // Priprava dat
                        i = Convert.ToInt64(Convert.ToDouble(Tb_Humidity_MaxRH.Text) * 100);
                        // Zapis do RcWare
                        SetValue(i, maxrh);
                        // Vypocet
                        lastvalue = Tb_Humidity_MaxRH.Text;
                    }
                }
                else
                {
                    // Rejected text on leaving returns to lastvalue.
                    string message = "Only number (0 -> 100)";
                    string title = "Only number (0 -> 100)";
                    System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                    // Zobraz MessageBox
                    System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                    // Navrat ke stare hodnote
                    Tb_Humidity_MaxRH.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                // Unparsable text on leaving returns to lastvalue.
                string message = "Only number (0 -> 100)";
                string title = "Only number (0 -> 100)";
                System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                // Zobraz MessageBox
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                // Navrat ke stare hodnote
                Tb_Humidity_MaxRH.Text = lastvalue;
            }
        }

        /// <summary>
        /// Captures the correction-RH text on focus for rollback.
        /// </summary>
        private void Tb_Humidity_CorrRH_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Humidity_CorrRH.Text;
        }

        /// <summary>
        /// Same flow as the other RH boxes but writes to corrh. The window is the same 0 to 100
        /// (strictly above -0.01), and 3.25 is sent as 325.
        /// </summary>
        private void Tb_Humidity_CorrRH_KeyDown(object sender, KeyEventArgs e)
        {
            long i;
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Negative corrections at or below -0.01 are refused by this window, like the
                    // other RH values.
                    if ((Convert.ToDouble(Tb_Humidity_CorrRH.Text) <= 100) ^ (Convert.ToDouble(Tb_Humidity_CorrRH.Text) <= -0.01))
                    {
                        // The value is scaled by 100, rounded and written to corrh under the form
                        // lock.
                        lock (this)
                        {
                            // Priprava dat
                            i = Convert.ToInt64(Convert.ToDouble(Tb_Humidity_CorrRH.Text) * 100);
                            // Zapis do RcWare
                            SetValue(i, corrh);
                            // Vypocet
                            lastvalue = Tb_Humidity_CorrRH.Text;
                        }
                    }
                    else
                    {
                        // Out-of-range input leaves corrh unchanged.
                        string message = "Only number (0 -> 100)";
                        string title = "Only number (0 -> 100)";
                        System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                        // Zobraz MessageBox
                        System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                        // Navrat ke stare hodnote
                        Tb_Humidity_CorrRH.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Parse or write failures restore lastvalue.
                string message = "Only number (0 -> 100)";
                string title = "Only number (0 -> 100)";
                System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                // Zobraz MessageBox
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                // Navrat ke stare hodnote
                Tb_Humidity_CorrRH.Text = lastvalue;
            }
        }

        /// <summary>
        /// Writes corrh again when focus leaves the box.
        /// </summary>
        private void Tb_Humidity_CorrRH_Leave(object sender, EventArgs e)
        {
            long i;
            try
            {
                // Same range rule as the key handler.
                if ((Convert.ToDouble(Tb_Humidity_CorrRH.Text) <= 100) ^ (Convert.ToDouble(Tb_Humidity_CorrRH.Text) <= -0.01))
                {
                    // Keep this conversion identical to the key handler.
                    lock (this)
                    {
                        // Priprava dat
                        i = Convert.ToInt64(Convert.ToDouble(Tb_Humidity_CorrRH.Text) * 100);
                        // Zapis do RcWare
                        SetValue(i, corrh);
                        // Vypocet
                        lastvalue = Tb_Humidity_CorrRH.Text;
                    }
                }
                else
                {
                    // Rejected text on leaving returns to lastvalue.
                    string message = "Only number (0 -> 100)";
                    string title = "Only number (0 -> 100)";
                    System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                    // Zobraz MessageBox
                    System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                    // Navrat ke stare hodnote
                    Tb_Humidity_CorrRH.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                // Unparsable text on leaving returns to lastvalue.
                string message = "Only number (0 -> 100)";
                string title = "Only number (0 -> 100)";
                System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                // Zobraz MessageBox
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                // Navrat ke stare hodnote
                Tb_Humidity_CorrRH.Text = lastvalue;
            }
        }

        /// <summary>
        /// Captures the shown-decimals text on focus for rollback.
        /// </summary>
        private void Tb_Humidity_DecShowPlace_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Humidity_DecShowPlace.Text;
        }

        /// <summary>
        /// Both decimal counts share the one decplaces2 word, so this handler reads the other box
        /// too. DecSetPlaces goes into the high byte and DecShowPlace into the low byte. With show
        /// 1 and set 2, the word is (2 &lt;&lt; 8) + 1 = 513 (0x0201).
        /// </summary>
        private void Tb_Humidity_DecShowPlace_KeyDown(object sender, KeyEventArgs e)
        {
            short dsp, dep;
            long i;
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Values from 0 to 2 are accepted here. Fractions are rounded by
                    // Convert.ToInt64 before packing.
                    if ((Convert.ToDouble(Tb_Humidity_DecShowPlace.Text) <= 2) ^ (Convert.ToDouble(Tb_Humidity_DecShowPlace.Text) < 0))
                    {
                        lock (this)
                        {
                            // Only this box's text has passed the range check, so dsp is 0, 1 or 2
                            // after rounding; 0.4 becomes 0 and 1.6 becomes 2.
                            dsp = (short)Convert.ToInt64(Convert.ToDouble(Tb_Humidity_DecShowPlace.Text));
                            // DecSetPlaces is parsed here without a range check of its own. If its
                            // text does not parse, the exception lands in the catch below, and it
                            // is this box, not that one, that gets rolled back.
                            dep = (short)Convert.ToInt64(Convert.ToDouble(Tb_Humidity_DecSetPlaces.Text));
                            // Priprava dat
                            i = Convert.ToInt16(dep << 8) + Convert.ToInt16(dsp);
                            // Zapis do RcWare
                            SetValue(i, decplaces2);
                            // Vypocet
                            lastvalue = Tb_Humidity_DecShowPlace.Text;
                        }
                    }
                    else
                    {
                        string message = "Only number (0 -> 2)";
                        string title = "Only number (0 -> 2)";
                        System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                        // Zobraz MessageBox
                        System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                        // Navrat ke stare hodnote
                        Tb_Humidity_DecShowPlace.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 2)";
                string title = "Only number (0 -> 2)";
                System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                // Zobraz MessageBox
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                // Navrat ke stare hodnote
                Tb_Humidity_DecShowPlace.Text = lastvalue;
            }
        }

        /// <summary>
        /// Rebuilds and writes decplaces2 from both boxes when focus leaves this box.
        /// </summary>
        private void Tb_Humidity_DecShowPlace_Leave(object sender, EventArgs e)
        {
            short dsp, dep;
            long i;
            try
            {
                // Accepts 0 to 2. For example, 2.4 makes both sides false and -0.4 makes both
                // true, so both are refused.
                if ((Convert.ToDouble(Tb_Humidity_DecShowPlace.Text) <= 2) ^ (Convert.ToDouble(Tb_Humidity_DecShowPlace.Text) < 0))
                {
                    lock (this)
                    {
                        // dep << 8 is computed as int, and Convert.ToInt16 throws
                        // OverflowException above 32767. An unchecked set-places value of 128 or
                        // more therefore ends in the catch instead of producing a wrapped word.
                        dsp = (short)Convert.ToInt64(Convert.ToDouble(Tb_Humidity_DecShowPlace.Text));
                        dep = (short)Convert.ToInt64(Convert.ToDouble(Tb_Humidity_DecSetPlaces.Text));
                        // Priprava dat
                        i = Convert.ToInt16(dep << 8) + Convert.ToInt16(dsp);
                        // Zapis do RcWare
                        SetValue(i, decplaces2);
                        // Vypocet
                        lastvalue = Tb_Humidity_DecShowPlace.Text;
                    }
                }
                else
                {
                    // Rejection restores this box's text; the other decimal box is left as it is.
                    string message = "Only number (0 -> 2)";
                    string title = "Only number (0 -> 2)";
                    System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                    // Zobraz MessageBox
                    System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                    // Navrat ke stare hodnote
                    Tb_Humidity_DecShowPlace.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                // A failure to parse either decimal box on leaving ends here.
                string message = "Only number (0 -> 2)";
                string title = "Only number (0 -> 2)";
                System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                // Zobraz MessageBox
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                // Navrat ke stare hodnote
                Tb_Humidity_DecShowPlace.Text = lastvalue;
            }
        }

        /// <summary>
        /// Captures the set-decimals text on focus for rollback.
        /// </summary>
        private void Tb_Humidity_DecSetPlaces_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Humidity_DecSetPlaces.Text;
        }

        /// <summary>
        /// Mirror of the shown-decimals handler. Here DecSetPlaces is the range-checked box and
        /// DecShowPlace is read without a check. Both still pack into decplaces2 the same way; with
        /// show 2 and set 0 the word is 2.
        /// </summary>
        private void Tb_Humidity_DecSetPlaces_KeyDown(object sender, KeyEventArgs e)
        {
            short dsp, dep;
            long i;
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Accepts 0 to 2 for the set-decimals box. For example, 0.4 passes and rounds
                    // to 0.
                    if ((Convert.ToDouble(Tb_Humidity_DecSetPlaces.Text) <= 2) ^ (Convert.ToDouble(Tb_Humidity_DecSetPlaces.Text) < 0))
                    {
                        // The high and low byte order must match the shown-decimals handlers, or
                        // the two boxes would overwrite each other's byte.
                        lock (this)
                        {
                            dsp = (short)Convert.ToInt64(Convert.ToDouble(Tb_Humidity_DecShowPlace.Text));
                            dep = (short)Convert.ToInt64(Convert.ToDouble(Tb_Humidity_DecSetPlaces.Text));
                            // Priprava dat
                            i = Convert.ToInt16(dep << 8) + Convert.ToInt16(dsp);
                            // Zapis do RcWare
                            SetValue(i, decplaces2);
                            // Vypocet
                            lastvalue = Tb_Humidity_DecSetPlaces.Text;
                        }
                    }
                    else
                    {
                        // Rejection restores this box's text from lastvalue.
                        string message = "Only number (0 -> 2)";
                        string title = "Only number (0 -> 2)";
                        System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                        // Zobraz MessageBox
                        System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                        // Navrat ke stare hodnote
                        Tb_Humidity_DecSetPlaces.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // A parse failure of either box, or an overflow in the packing, rolls this box
                // back.
                string message = "Only number (0 -> 2)";
                string title = "Only number (0 -> 2)";
                System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                // Zobraz MessageBox
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                // Navrat ke stare hodnote
                Tb_Humidity_DecSetPlaces.Text = lastvalue;
            }
        }

        /// <summary>
        /// Packs and writes decplaces2 when focus leaves this box. This path does not assign
        /// lastvalue.
        /// </summary>
        private void Tb_Humidity_DecSetPlaces_Leave(object sender, EventArgs e)
        {
            short dsp, dep;
            long i;
            try
            {
                // Same 0 to 2 window as the key handler.
                if ((Convert.ToDouble(Tb_Humidity_DecSetPlaces.Text) <= 2) ^ (Convert.ToDouble(Tb_Humidity_DecSetPlaces.Text) < 0))
                {
                    // The packing and write match the key handler, inside the form lock.
                    lock (this)
                    {
                        dsp = (short)Convert.ToInt64(Convert.ToDouble(Tb_Humidity_DecShowPlace.Text));
                        dep = (short)Convert.ToInt64(Convert.ToDouble(Tb_Humidity_DecSetPlaces.Text));
                        // Priprava dat
                        i = Convert.ToInt16(dep << 8) + Convert.ToInt16(dsp);
                        // Zapis do RcWare
                        SetValue(i, decplaces2);
                    }
                }
                else
                {
                    // Rejection on leaving restores lastvalue.
                    string message = "Only number (0 -> 2)";
                    string title = "Only number (0 -> 2)";
                    System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                    // Zobraz MessageBox
                    System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                    // Navrat ke stare hodnote
                    Tb_Humidity_DecSetPlaces.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                // Parse or overflow failures on leaving restore lastvalue.
                string message = "Only number (0 -> 2)";
                string title = "Only number (0 -> 2)";
                System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                // Zobraz MessageBox
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                // Navrat ke stare hodnote
                Tb_Humidity_DecSetPlaces.Text = lastvalue;
            }
        }

        /// <summary>
        /// Captures the Step1 text on focus for rollback.
        /// </summary>
        private void Tb_Humidity_Step1_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Humidity_Step1.Text;
        }

        /// <summary>
        /// Replaces only bits 8 to 15 of the status item with the Step1 value and keeps the other
        /// bits as read. The steps run in this order: CreateAndRegisterVariables(step1),
        /// UpdateItem, read FirstValue with its attributes, clear the high byte, OR in the scaled
        /// step, store it as SecondValue, then call WriteItem unless the attributes carry the Bad
        /// flag.
        /// </summary>
        private void Tb_Humidity_Step1_KeyDown(object sender, KeyEventArgs e)
        {
            RuntimeValueAttributes WriteValueAttributes;
            Int64 dep;
            Double sum;
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Passing this 0 to 100 check does not guarantee a write. The later byte
                    // conversion refuses larger steps, which then reach the catch with this same
                    // message.
                    if ((Convert.ToDouble(Tb_Humidity_Step1.Text) <= 100) ^ (Convert.ToDouble(Tb_Humidity_Step1.Text) <= -0.01))
                    {
                        lock (this)
                        {
                            // The read of FirstValue must come after these two calls. The bits
                            // kept unchanged in the written word are taken from that read.
                            CreateAndRegisterVariables(step1);
                            mDriver.UpdateItem(mStatusItem);
                            // Priprava dat
                            dep = mStatus.GetInt64(ValueSelection.FirstValue, out WriteValueAttributes, ValueTransformation.AttributeOnly);
                            // Mask example: 0x12345 & ~0xFF00 gives 0x10045, and ORing 0x3200 for
                            // a step of 0.5 gives 0x13245. Bits below 8 and above 15 pass through
                            // unchanged.
                            dep &= ~0xFF00L;
                            sum = Convert.ToDouble(Tb_Humidity_Step1.Text);
                            sum *= 100;
                            // The step goes in as hundredths shifted into the high byte. For
                            // example 0.5 becomes 50, and 50 << 8 = 12800 (0x3200). Anything above
                            // 2.55 scales past 255 and is refused by the byte conversion, so
                            // nothing lands above bit 15.
                            dep |= Convert.ToInt64(Convert.ToByte(sum)) << 8;
                            // Zapis do RcWare
                            mStatus.SetInt64Value(ValueSelection.SecondValue, dep, WriteValueAttributes, ValueTransformation.AttributeOnly);
                            // Zapis do RcWare
                            if ((WriteValueAttributes.Quality & ValueQuality.Bad) != ValueQuality.Bad)
                            {
                                // The write is skipped when the read attributes include
                                // ValueQuality.Bad, so nothing reaches the driver. lastvalue is
                                // still set to the typed text afterwards.
                                mDriver.WriteItem(mStatusItem);
                            }
                            // Vypocet
                            lastvalue = Tb_Humidity_Step1.Text;
                        }
                    }
                    else
                    {
                        // Values outside the 0 to 100 check are not written, and the text is
                        // rolled back.
                        string message = "Only number (0 -> 100)";
                        string title = "Only number (0 -> 100)";
                        System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                        // Zobraz MessageBox
                        System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                        // Navrat ke stare hodnote
                        Tb_Humidity_Step1.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Byte overflow from Convert.ToByte, parse errors and exceptions from the driver
                // calls all restore lastvalue here.
                string message = "Only number (0 -> 100)";
                string title = "Only number (0 -> 100)";
                System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                // Zobraz MessageBox
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                // Navrat ke stare hodnote
                Tb_Humidity_Step1.Text = lastvalue;
            }
        }

        /// <summary>
        /// Does the same read-modify-write of the status item when focus leaves. This path does not
        /// assign lastvalue.
        /// </summary>
        private void Tb_Humidity_Step1_Leave(object sender, EventArgs e)
        {
            RuntimeValueAttributes WriteValueAttributes;
            Int64 dep;
            Double sum;
            try
            {
                if ((Convert.ToDouble(Tb_Humidity_Step1.Text) <= 100) ^ (Convert.ToDouble(Tb_Humidity_Step1.Text) <= -0.01))
                {
                    lock (this)
                    {
                        CreateAndRegisterVariables(step1);
                        mDriver.UpdateItem(mStatusItem);
                        // Priprava dat
                        dep = mStatus.GetInt64(ValueSelection.FirstValue, out WriteValueAttributes, ValueTransformation.AttributeOnly);
                        // Clears bits 8 to 15 only; the rest of the word read above is kept for
                        // the write.
                        dep &= ~0xFF00L;
                        sum = Convert.ToDouble(Tb_Humidity_Step1.Text);
                        sum *= 100;
                        // Convert.ToByte rounds and then checks the 0 to 255 range. An
                        // out-of-range step throws here before anything is stored or written.
                        dep |= Convert.ToInt64(Convert.ToByte(sum)) << 8;
                        // Zapis do RcWare
                        mStatus.SetInt64Value(ValueSelection.SecondValue, dep, WriteValueAttributes, ValueTransformation.AttributeOnly);
                        // Zapis do RcWare
                        if ((WriteValueAttributes.Quality & ValueQuality.Bad) != ValueQuality.Bad)
                        {
                            // As in the key handler, WriteItem runs only when the read quality
                            // lacks the Bad flag.
                            mDriver.WriteItem(mStatusItem);
                        }
                    }
                }
                else
                {
                    // Rejection on leaving restores lastvalue.
                    string message = "Only number (0 -> 100)";
                    string title = "Only number (0 -> 100)";
                    System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                    // Zobraz MessageBox
                    System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                    // Navrat ke stare hodnote
                    Tb_Humidity_Step1.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                // Parse, byte-range or driver failures on leaving restore lastvalue.
                string message = "Only number (0 -> 100)";
                string title = "Only number (0 -> 100)";
                System.Windows.Forms.MessageBoxButtons buttons = MessageBoxButtons.OK;
                // Zobraz MessageBox
                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(message, title, buttons);
                // Navrat ke stare hodnote
                Tb_Humidity_Step1.Text = lastvalue;
            }
        }

        /// <summary>
        /// Makes two calls on 6 with mask 0x0100: first with 0x0000, then with 0x0100. The order
        /// matters, because the call carrying the mask value must come last so the bit ends set
        /// after being driven to zero.
        /// </summary>
        private void Bt_Digital_LatchDI1Clear_Click(object sender, EventArgs e)
        {
            SetMaskValue(0x0100, 0x0000, 6);
            SetMaskValue(0x0100, 0x0100, 6);
        }

        /// <summary>
        /// Same zero-then-mask pair as the DI1 button, using mask 0x0200 on 6.
        /// </summary>
        private void Bt_Digital_DI2Clear_Click(object sender, EventArgs e)
        {
            SetMaskValue(0x0200, 0x0000, 6);
            SetMaskValue(0x0200, 0x0200, 6);
        }

        /// <summary>
        /// Same zero-then-mask pair, using mask 0x0400 on 6.
        /// </summary>
        private void Bt_Digital_PUSHClear_Click(object sender, EventArgs e)
        {
            SetMaskValue(0x0400, 0x0000, 6);
            SetMaskValue(0x0400, 0x0400, 6);
        }

        /// <summary>
        /// Maps the combo text to bit writes. Disabled writes 0x0000 under mask 0x0100 on 6. Log(1)
        /// and Log(0) both write 0x0100 there, then write 0x0001 or 0x0000 under mask 0x0001 on 23.
        /// Nothing is written while allowwrite is false, and any other text writes nothing.
        /// </summary>
        private void Cb_Digital_LatchStateDI1Enabled_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Disabled touches 6 only, so the bit on 23 keeps whatever Log(1) or Log(0) wrote
                // last.
                if (Cb_Digital_LatchStateDI1Enabled.Text == "Disabled")
                {
                    SetMaskValue(0x0100, 0x0000, 6);
                }
                if (Cb_Digital_LatchStateDI1Enabled.Text == "Log(1)")
                {
                    // 0x00100 is the same number as 0x0100.
                    SetMaskValue(0x0100, 0x00100, 6);
                    SetMaskValue(0x0001, 0x0001, 23); // Set logic state
                }
                if (Cb_Digital_LatchStateDI1Enabled.Text == "Log(0)")
                {
                    SetMaskValue(0x0100, 0x00100, 6);
                    SetMaskValue(0x0001, 0x0000, 23); // Set logic state
                }
            }
        }

        /// <summary>
        /// Same mapping as the DI1 combo, with mask 0x0200 on 6 and mask 0x0002 on 23.
        /// </summary>
        private void Cb_Digital_LatchStateDI2Enabled_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_Digital_LatchStateDI2Enabled.Text == "Disabled")
                {
                    SetMaskValue(0x0200, 0x0000, 6);
                }
                if (Cb_Digital_LatchStateDI2Enabled.Text == "Log(1)")
                {
                    SetMaskValue(0x0200, 0x0200, 6);
                    SetMaskValue(0x0002, 0x0002, 23); // Set logic state
                }
                if (Cb_Digital_LatchStateDI2Enabled.Text == "Log(0)")
                {
                    SetMaskValue(0x0200, 0x0200, 6);
                    SetMaskValue(0x0002, 0x0000, 23); // Set logic state
                }
            }
        }

        /// <summary>
        /// Has only two branches. Disabled writes 0x0000 under mask 0x0400 on 6, and Log(1) writes
        /// 0x0400 there with no write on 23. Any other text, including Log(0), writes nothing.
        /// </summary>
        private void Cb_Digital_LatchStatePUSHEnabled_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_Digital_LatchStatePUSHEnabled.Text == "Disabled")
                {
                    SetMaskValue(0x0400, 0x0000, 6);
                }
                if (Cb_Digital_LatchStatePUSHEnabled.Text == "Log(1)")
                {
                    SetMaskValue(0x0400, 0x0400, 6);
                }
            }
        }
    }
}
