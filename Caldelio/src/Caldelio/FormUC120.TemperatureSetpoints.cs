/*
 * Validates and writes temperature setpoints, relative correction limits and user setting limits
 * typed into the form's text boxes. Each box runs the same cycle. Its Enter handler saves the
 * current text, its KeyDown handler acts only on the Enter key, and its Leave handler repeats the
 * same check when focus moves on. An accepted value is parsed as a double, scaled by 100 into a
 * 16-bit value and passed to SetMaskValue with a full mask and a register number, all while the
 * form is locked. A rejected value shows a warning and puts back the saved text.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
namespace Caldelio
{
	public partial class FormUC120 : Form
	{
        /// <summary>
        /// Writes the day heating setpoint to register 14 when its box loses focus. There is no key
        /// check, so every Leave runs the full parse, range check and write, even when the text has
        /// not changed since the last write.
        /// </summary>
        private void Tb_Temperature_SetDayHeatingTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                // The bounds allow two decimals, which is the most the register's scale of 100 can
                // hold. Text is parsed with the current culture, so the decimal separator follows
                // the system settings; the warning text shows a comma.
                if ((Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) <= 199.99) && (Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) >= -199.99))
                {
                    // Locking the form object serializes the shared ushortvalue field and the
                    // register write with any other code that locks the same object. The finally
                    // releases the lock even if SetMaskValue throws, before the catch shows its
                    // warning. A negative entry passes through Int16 and is reinterpreted as
                    // unsigned, so -5 becomes -500 and is stored as 65036.
                    Monitor.Enter(this); try {
                    // Scaling by 100 turns °C into hundredths, e.g. 21.5 becomes 2150.
                    // Convert.ToInt16 rounds to the nearest whole number, so 21.555 × 100 is
                    // stored as 2156 or 2155, depending on how the double lands.
                    ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) * 100));
                    // A full 0xFFFF mask makes the whole register take the new value. Register 14
                    // holds the day heating setpoint.
                    SetMaskValue(0xFFFF, ushortvalue, 14);
                    // lastvalue is updated only after the write, so a later rejected entry falls
                    // back to the last value that was written.
                    lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
                    } finally { Monitor.Exit(this); }
                }
                else
                {
                    // The message and caption carry the same text. MessageBox.Show is modal, so
                    // the restore below runs only after the user clicks OK.
                    const string message = "Only number (-199,99 -> +199,99)";
                    const string caption = "Only number (-199,99 -> +199,99)";
                    var buttons = MessageBoxButtons.OK;
                    var result = MessageBox.Show(message, caption, buttons);
                    // Restoring lastvalue undoes the bad entry, so the box keeps showing what the
                    // device last got.
                    Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
                }

            }
            catch (Exception)
            {
                // Any exception from the try lands here, including a parse failure on text such as
                // "abc" and one thrown by SetMaskValue. The user sees the range warning whatever
                // the cause.
                const string message = "Only number (-199,99 -> +199,99)";
                const string caption = "Only number (-199,99 -> +199,99)";
                var buttons = MessageBoxButtons.OK;
                var result = MessageBox.Show(message, caption, buttons);
                // Focus still moves on after this restore, so the box shows lastvalue and nothing
                // has been written for the rejected entry.
                Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Focusing the box saves its text so it can be restored. lastvalue is shared by all
        /// setpoint and user-limit boxes, so it only holds the value of the box that last got
        /// focus.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_Enter(object sender, EventArgs e) { lastvalue = Tb_Temperature_SetNightHeatingTemp.Text; }
        /// <summary>
        /// Only the Enter key writes a value; other keys fall through with no effect. Leave checks
        /// and writes the same value again when focus moves on.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            // The key check sits inside the try. An Enter press on bad text therefore ends in the
            // catch, while any other key never parses the text and never shows a warning.
            try
            {
                // Only Keys.Enter leads to a write. The key event itself is not marked handled
                // here, so the text box still receives it.
                if (e.KeyCode == Keys.Enter)
                {
                    // For the night heating setpoint, 18 passes and is stored as 1800. 200 fails
                    // the upper bound and goes to the warning branch without any write.
                    if ((Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) <= 199.99) && (Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) >= -199.99))
                    {
                        // The lock covers conversion, write and restore-value update together. No
                        // other code that locks the form sees ushortvalue change between being set
                        // and being sent.
                        Monitor.Enter(this); try {
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) * 100));
                        // Register 15 holds the night heating setpoint.
                        SetMaskValue(0xFFFF, ushortvalue, 15);
                        // Recording the written text here means a later bad entry in this box
                        // falls back to this value, not to the text the box had when it got focus.
                        lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
                        } finally { Monitor.Exit(this); }
                    }
                    else
                    {
                        // The warning shows a comma as decimal separator whatever culture was used
                        // to parse the input.
                        const string message = "Only number (-199,99 -> +199,99)";
                        const string caption = "Only number (-199,99 -> +199,99)";
                        var buttons = MessageBoxButtons.OK;
                        var result = MessageBox.Show(message, caption, buttons);
                        // After this restore, the Leave that follows parses the restored text and
                        // writes it again to register 15, provided it is a valid number in range.
                        Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
                    }

                }
            }
            catch (Exception)
            {
                const string message = "Only number (-199,99 -> +199,99)";
                const string caption = "Only number (-199,99 -> +199,99)";
                var buttons = MessageBoxButtons.OK;
                var result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// This does the same check and write as the KeyDown handler, so a value is written even if
        /// the user tabs away without pressing Enter.
        /// </summary>
        private void Tb_Temperature_SetNightHeatingTemp_Leave(object sender, EventArgs e)
        {
            // Leave for night heating runs whether or not Enter was pressed first. A value already
            // confirmed with Enter is sent a second time, to the same register with the same
            // number.
            try
            {
                // Both bounds are inclusive, so -199.99 and 199.99 themselves pass. They scale to
                // -19999 and 19999, which fit in Int16's range of -32768 to 32767, so
                // Convert.ToInt16 cannot overflow here.
                if ((Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) <= 199.99) && (Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) >= -199.99))
                {
                    // Every write in this group takes the same lock object, the form itself, so
                    // two writes from these handlers never interleave.
                    Monitor.Enter(this); try {
                    ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) * 100));
                    // Register 15 again, the same register the KeyDown path for this box uses.
                    SetMaskValue(0xFFFF, ushortvalue, 15);
                    lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
                    } finally { Monitor.Exit(this); }
                }
                else
                {
                    const string message = "Only number (-199,99 -> +199,99)";
                    const string caption = "Only number (-199,99 -> +199,99)";
                    var buttons = MessageBoxButtons.OK;
                    var result = MessageBox.Show(message, caption, buttons);
                    // Setting Text from inside Leave does not raise Leave again, so this handler
                    // never writes the restored value.
                    Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
                }

            }
            catch (Exception)
            {
                const string message = "Only number (-199,99 -> +199,99)";
                const string caption = "Only number (-199,99 -> +199,99)";
                var buttons = MessageBoxButtons.OK;
                var result = MessageBox.Show(message, caption, buttons);
                // The restore uses the shared lastvalue. It holds this box's text only while no
                // other box using lastvalue has taken focus since.
                Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Depression is the setback setpoint; it has the same range and scale as day and night.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_Enter(object sender, EventArgs e) { lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text; }
        /// <summary>
        /// Writes the heating setback setpoint when Enter is pressed. The flow matches the night
        /// heating handler; only the box and register 16 differ.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // For example, a setback of 16.5 passes and becomes 1650, while -250 fails the
                    // lower bound and nothing is written.
                    if ((Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) <= 199.99) && (Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) >= -199.99))
                    {
                        // A third decimal is rounded rather than rejected. 16.504 scales to
                        // 1650.4, which Convert.ToInt16 rounds to 1650.
                        Monitor.Enter(this); try {
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) * 100));
                        // Register 16 holds the heating setback setpoint.
                        SetMaskValue(0xFFFF, ushortvalue, 16);
                        lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
                        } finally { Monitor.Exit(this); }
                    }
                    else
                    {
                        // An out-of-range setback leaves the device untouched; only the box text
                        // changes back.
                        const string message = "Only number (-199,99 -> +199,99)";
                        const string caption = "Only number (-199,99 -> +199,99)";
                        var buttons = MessageBoxButtons.OK;
                        var result = MessageBox.Show(message, caption, buttons);
                        Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
                    }

                }
            }
            catch (Exception)
            {
                // Text that is not a number reaches this catch only on Enter, because other keys
                // skip the parse entirely.
                const string message = "Only number (-199,99 -> +199,99)";
                const string caption = "Only number (-199,99 -> +199,99)";
                var buttons = MessageBoxButtons.OK;
                var result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Writes the heating setback when focus leaves the box. After an Enter write, the same
        /// number goes to register 16 once more.
        /// </summary>
        private void Tb_Temperature_SetDepressionHeatingTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                // The text is parsed twice, once per bound. Both calls read the same text, so both
                // bounds are checked against one value.
                if ((Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) <= 199.99) && (Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) >= -199.99))
                {
                    Monitor.Enter(this); try {
                    ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) * 100));
                    // Register 16 again, matching the KeyDown path, so both ways of confirming
                    // write the same place.
                    SetMaskValue(0xFFFF, ushortvalue, 16);
                    // lastvalue is shared. Once focus moves to another box that uses it, that
                    // box's Enter handler overwrites this value.
                    lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
                    } finally { Monitor.Exit(this); }
                }
                else
                {
                    const string message = "Only number (-199,99 -> +199,99)";
                    const string caption = "Only number (-199,99 -> +199,99)";
                    var buttons = MessageBoxButtons.OK;
                    var result = MessageBox.Show(message, caption, buttons);
                    // The restore here is final for this focus cycle, because leaving the box is
                    // what triggered this handler.
                    Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
                }

            }
            catch (Exception)
            {
                const string message = "Only number (-199,99 -> +199,99)";
                const string caption = "Only number (-199,99 -> +199,99)";
                var buttons = MessageBoxButtons.OK;
                var result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// The cooling setpoints follow the heating ones with the same range and scaling, in
        /// registers 17 to 19.
        /// </summary>
        private void Tb_Temperature_SetDayCoolingTemp_Enter(object sender, EventArgs e) { lastvalue = Tb_Temperature_SetDayCoolingTemp.Text; }
        /// <summary>
        /// Handles the Enter key for the day cooling setpoint in register 17, with the same range
        /// and scaling as the heating setpoints.
        /// </summary>
        private void Tb_Temperature_SetDayCoolingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // For example, 26 passes and becomes 2600. A text such as "26°" does not parse
                    // and ends in the catch.
                    if ((Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) <= 199.99) && (Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) >= -199.99))
                    {
                        // Negative cooling setpoints are accepted too: -10.25 becomes -1025 and is
                        // sent as 64511.
                        Monitor.Enter(this); try {
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) * 100));
                        // Register 17 holds the day cooling setpoint.
                        SetMaskValue(0xFFFF, ushortvalue, 17);
                        lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;
                        } finally { Monitor.Exit(this); }
                    }
                    else
                    {
                        const string message = "Only number (-199,99 -> +199,99)";
                        const string caption = "Only number (-199,99 -> +199,99)";
                        var buttons = MessageBoxButtons.OK;
                        var result = MessageBox.Show(message, caption, buttons);
                        // The rejected text is replaced before the user can leave the box, so the
                        // following Leave writes the restored value rather than the rejected one.
                        Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
                    }

                }
            }
            catch (Exception)
            {
                const string message = "Only number (-199,99 -> +199,99)";
                const string caption = "Only number (-199,99 -> +199,99)";
                var buttons = MessageBoxButtons.OK;
                var result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Writes the day cooling setpoint on focus loss, giving the same register value as
        /// pressing Enter in the box.
        /// </summary>
        private void Tb_Temperature_SetDayCoolingTemp_Leave(object sender, EventArgs e)
        {
            // Any failure in the packed statement below, from parsing or from SetMaskValue, passes
            // through the finally and then reaches the catch.
            try
            {
                // Same check, scale and write as the other Leave handlers, packed on one line;
                // register 17.
                if ((Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) <= 199.99) && (Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) >= -199.99)) { Monitor.Enter(this); try { ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) * 100)); SetMaskValue(0xFFFF, ushortvalue, 17); lastvalue = Tb_Temperature_SetDayCoolingTemp.Text; } finally { Monitor.Exit(this); } }
                else
                {
                    const string message = "Only number (-199,99 -> +199,99)";
                    const string caption = "Only number (-199,99 -> +199,99)";
                    var buttons = MessageBoxButtons.OK;
                    var result = MessageBox.Show(message, caption, buttons);
                    // The user sees the warning before focus settles on the next control, and the
                    // box keeps the restored text.
                    Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
                }

            }
            catch (Exception)
            {
                const string message = "Only number (-199,99 -> +199,99)";
                const string caption = "Only number (-199,99 -> +199,99)";
                var buttons = MessageBoxButtons.OK;
                var result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Saves the night cooling text when the box gets focus, so a rejected entry can be undone.
        /// </summary>
        private void Tb_Temperature_SetNightCoolingTemp_Enter(object sender, EventArgs e) { lastvalue = Tb_Temperature_SetNightCoolingTemp.Text; }
        /// <summary>
        /// Enter-key handler for the night cooling setpoint in register 18.
        /// </summary>
        private void Tb_Temperature_SetNightCoolingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // 199.99 is the largest entry that passes and is stored as 19999. 199.995
                    // fails the check, even though it would round close to that limit.
                    if ((Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) <= 199.99) && (Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) >= -199.99))
                    {
                        Monitor.Enter(this); try {
                        // Register 18 gets the hundredths value, e.g. 24.75 as 2475.
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) * 100));
                        // Register 18 holds the night cooling setpoint.
                        SetMaskValue(0xFFFF, ushortvalue, 18);
                        lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;
                        } finally { Monitor.Exit(this); }

                    }
                    else
                    {
                        const string message = "Only number (-199,99 -> +199,99)";
                        const string caption = "Only number (-199,99 -> +199,99)";
                        var buttons = MessageBoxButtons.OK;
                        var result = MessageBox.Show(message, caption, buttons);
                        // The restored text is what this box held on focus, or its last written
                        // value if an entry has been accepted since.
                        Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
                    }

                }
            }
            catch (Exception)
            {
                const string message = "Only number (-199,99 -> +199,99)";
                const string caption = "Only number (-199,99 -> +199,99)";
                var buttons = MessageBoxButtons.OK;
                var result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Leave for night cooling repeats the KeyDown check and writes to register 18.
        /// </summary>
        private void Tb_Temperature_SetNightCoolingTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                // The range here matches the KeyDown path, so Enter and tabbing away accept
                // exactly the same entries.
                if ((Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) <= 199.99) && (Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) >= -199.99))
                {
                    Monitor.Enter(this); try {
                    ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) * 100));
                    SetMaskValue(0xFFFF, ushortvalue, 18);
                    lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;
                    } finally { Monitor.Exit(this); }
                }
                else
                {
                    const string message = "Only number (-199,99 -> +199,99)";
                    const string caption = "Only number (-199,99 -> +199,99)";
                    var buttons = MessageBoxButtons.OK;
                    var result = MessageBox.Show(message, caption, buttons);
                    // A rejected entry on leaving is replaced by lastvalue without writing, so
                    // register 18 keeps its earlier value.
                    Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
                }

            }
            catch (Exception)
            {
                const string message = "Only number (-199,99 -> +199,99)";
                const string caption = "Only number (-199,99 -> +199,99)";
                var buttons = MessageBoxButtons.OK;
                var result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Saves the cooling setback text into the shared lastvalue on focus.
        /// </summary>
        private void Tb_Temperature_SetDepressionCoolingTemp_Enter(object sender, EventArgs e) { lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text; }
        /// <summary>
        /// Enter-key handler for the cooling setback setpoint in register 19.
        /// </summary>
        private void Tb_Temperature_SetDepressionCoolingTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // For example, 30 passes and becomes 3000, and 0 passes and is stored as 0.
                    if ((Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99) && (Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) >= -199.99))
                    {
                        Monitor.Enter(this); try {
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) * 100));
                        // Register 19 holds the cooling setback setpoint.
                        SetMaskValue(0xFFFF, ushortvalue, 19);
                        lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;
                        } finally { Monitor.Exit(this); }
                    }
                    else
                    {
                        const string message = "Only number (-199,99 -> +199,99)";
                        const string caption = "Only number (-199,99 -> +199,99)";
                        var buttons = MessageBoxButtons.OK;
                        var result = MessageBox.Show(message, caption, buttons);
                        // As with the other setpoints, the Leave that follows this restore writes
                        // lastvalue to register 19 if it parses and lies in range.
                        Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
                    }

                }
            }
            catch (Exception)
            {
                const string message = "Only number (-199,99 -> +199,99)";
                const string caption = "Only number (-199,99 -> +199,99)";
                var buttons = MessageBoxButtons.OK;
                var result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Leave handler for the cooling setback, writing to register 19 like its KeyDown path.
        /// </summary>
        private void Tb_Temperature_SetDepressionCoolingTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99) && (Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) >= -199.99))
                {
                    Monitor.Enter(this); try {
                    ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) * 100));
                    // Register 19 again, so the cooling setback has one target whichever way the
                    // user confirms.
                    SetMaskValue(0xFFFF, ushortvalue, 19);
                    lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;
                    } finally { Monitor.Exit(this); }
                }
                else
                {
                    const string message = "Only number (-199,99 -> +199,99)";
                    const string caption = "Only number (-199,99 -> +199,99)";
                    var buttons = MessageBoxButtons.OK;
                    var result = MessageBox.Show(message, caption, buttons);
                    Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
                }

            }
            catch (Exception)
            {
                const string message = "Only number (-199,99 -> +199,99)";
                const string caption = "Only number (-199,99 -> +199,99)";
                var buttons = MessageBoxButtons.OK;
                var result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// The relative correction boxes keep their own restore fields, not lastvalue, so focusing
        /// other boxes does not change what they restore.
        /// </summary>
        private void Tb_Temperature_MinRelativeTempCorrection_Enter(object sender, EventArgs e) { valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text; }
        /// <summary>
        /// Writes the lower relative correction limit on Enter. On failure this box restores
        /// valueminreltempcorr, not lastvalue.
        /// </summary>
        private void Tb_Temperature_MinRelativeTempCorrection_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // The lower correction limit must be zero or below, down to -199.99.
                    if ((Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) <= 0.00) && (Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) >= -199.99))
                    {
                        // Convert.ToUInt16 takes the scaled value directly. The check above keeps
                        // the entry at zero or below, and the factor of -100 turns that into zero
                        // or more, so -199.99 gives 19999.
                        Monitor.Enter(this);
                        // The factor is -100 rather than 100, so the register gets the size of the
                        // negative limit, e.g. -1.5 is stored as 150 and 0 as 0.
                        ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) * -100);
                        // Register 32 holds the lower relative correction limit.
                        SetMaskValue(0xFFFF, ushortvalue, 32);
                        // The restore value changes only after SetMaskValue returns. If the write
                        // throws, the catch puts back the earlier text.
                        valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // The message range matches the check: from -199,99 up to 0 inclusive.
                        const string message = "Only number (-199,99 -> 0)";
                        const string caption = "Only number (-199,99 -> 0)";
                        var buttons = MessageBoxButtons.OK;
                        var result = MessageBox.Show(message, caption, buttons);
                        // valueminreltempcorr is set only by this box's Enter handler and by its
                        // accepted writes.
                        Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
                    }

                }
            }
            catch (Exception)
            {
                // A positive entry such as 1.5 reaches the else branch above, while text that is
                // not a number lands here. Both show this message.
                const string message = "Only number (-199,99 -> 0)";
                const string caption = "Only number (-199,99 -> 0)";
                var buttons = MessageBoxButtons.OK;
                var result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
            }
        }
        /// <summary>
        /// Leave repeats the Enter-key check so a value is written when focus moves away.
        /// </summary>
        private void Tb_Temperature_MinRelativeTempCorrection_Leave(object sender, EventArgs e)
        {
            // Leave handler for the lower correction limit. As with the setpoints, a value already
            // confirmed with Enter is written to register 32 again.
            try
            {
                // For example, 0 passes and is written as 0, and 0.5 fails the upper bound of
                // zero.
                if ((Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) <= 0.00) && (Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) >= -199.99))
                {
                    Monitor.Enter(this);
                    // Same sign flip as the KeyDown path: -2.25 becomes 225.
                    ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) * -100);
                    SetMaskValue(0xFFFF, ushortvalue, 32);
                    valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    const string message = "Only number (-199,99 -> 0)";
                    const string caption = "Only number (-199,99 -> 0)";
                    var buttons = MessageBoxButtons.OK;
                    var result = MessageBox.Show(message, caption, buttons);
                    // Only the text returns to the saved value; register 32 keeps whatever was
                    // last written to it.
                    Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
                }

            }
            catch (Exception)
            {
                const string message = "Only number (-199,99 -> 0)";
                const string caption = "Only number (-199,99 -> 0)";
                var buttons = MessageBoxButtons.OK;
                var result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
            }
        }
        /// <summary>
        /// The upper correction limit saves its own restore value, separate from the lower limit
        /// and from lastvalue.
        /// </summary>
        private void Tb_Temperature_MaxRelativeTempCorrection_Enter(object sender, EventArgs e) { valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text; }
        /// <summary>
        /// Writes the upper relative correction limit on Enter, restoring from valuemaxreltempcorr
        /// if the entry is rejected.
        /// </summary>
        private void Tb_Temperature_MaxRelativeTempCorrection_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Using > -0.01 as the lower bound lets 0 through, and the limit stays between
                    // 0 and 199,99.
                    if ((Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) <= 199.99) && (Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) > -0.01))
                    {
                        // This value also goes straight to Convert.ToUInt16. An entry such as
                        // -0.009 passes the > -0.01 check but scales to -0.9. Convert.ToUInt16
                        // rejects that with an OverflowException, so the entry ends in the catch
                        // with the range warning.
                        Monitor.Enter(this);
                        // A positive factor is used here, e.g. 3.5 is stored as 350.
                        ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) * 100);
                        // Register 33 holds the upper relative correction limit.
                        SetMaskValue(0xFFFF, ushortvalue, 33);
                        // The restore field is updated only after the write to register 33
                        // succeeds.
                        valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // The bounds in the message match the check, with 0 as the lowest accepted
                        // limit.
                        const string message = "Only number (0 -> 199,99)";
                        const string caption = "Only number (0 -> 199,99)";
                        var buttons = MessageBoxButtons.OK;
                        var result = MessageBox.Show(message, caption, buttons);
                        Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
                    }

                }
            }
            catch (Exception)
            {
                // Non-numeric text falls back to valuemaxreltempcorr here, which is independent of
                // the lower limit's restore field.
                const string message = "Only number (0 -> 199,99)";
                const string caption = "Only number (0 -> 199,99)";
                var buttons = MessageBoxButtons.OK;
                var result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
            }
        }
        /// <summary>
        /// Leave handler for the upper correction limit in register 33, using the same restore
        /// field as its KeyDown path.
        /// </summary>
        private void Tb_Temperature_MaxRelativeTempCorrection_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same bounds as the KeyDown path, so both ways of confirming accept the same
                // values.
                if ((Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) <= 199.99) && (Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) > -0.01))
                {
                    Monitor.Enter(this);
                    // 199.99 is the largest accepted value and is stored as 19999. 200 goes to the
                    // warning instead.
                    ushortvalue = Convert.ToUInt16(Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) * 100);
                    // Register 33 again, matching the KeyDown path.
                    SetMaskValue(0xFFFF, ushortvalue, 33);
                    valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    const string message = "Only number (0 -> 199,99)";
                    const string caption = "Only number (0 -> 199,99)";
                    var buttons = MessageBoxButtons.OK;
                    var result = MessageBox.Show(message, caption, buttons);
                    // Restoring from valuemaxreltempcorr means focusing other boxes in between
                    // does not change what this box falls back to.
                    Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
                }

            }
            catch (Exception)
            {
                const string message = "Only number (0 -> 199,99)";
                const string caption = "Only number (0 -> 199,99)";
                var buttons = MessageBoxButtons.OK;
                var result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
            }
        }
        /// <summary>
        /// The user setting limits use lastvalue like the setpoints, and the full ±199,99 range.
        /// </summary>
        private void Tb_Temperature_MinUserSettingsTemp_Enter(object sender, EventArgs e) { lastvalue = Tb_Temperature_MinUserSettingsTemp.Text; }
        /// <summary>
        /// Writes the lower user setting limit to register 34 on Enter, using the shared lastvalue
        /// for restore.
        /// </summary>
        private void Tb_Temperature_MinUserSettingsTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the Enter key triggers the check; typing other keys leaves the register
                // unchanged.
                if (e.KeyCode == Keys.Enter)
                {
                    if ((Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) <= 199.99) && (Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) >= -199.99))
                    {
                        // A negative lower limit is sent in two's complement, so -2 becomes -200
                        // and arrives in register 34 as 65336.
                        Monitor.Enter(this); try {
                        // Scaled by 100 like the setpoints, e.g. 16 becomes 1600.
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) * 100));
                        // Register 34 holds the lowest setpoint the user may set.
                        SetMaskValue(0xFFFF, ushortvalue, 34);
                        lastvalue = Tb_Temperature_MinUserSettingsTemp.Text;
                        } finally { Monitor.Exit(this); }
                    }
                    else
                    {
                        const string message = "Only number (-199,99 -> +199,99)";
                        const string caption = "Only number (-199,99 -> +199,99)";
                        var buttons = MessageBoxButtons.OK;
                        var result = MessageBox.Show(message, caption, buttons);
                        // The rejected entry is undone before the following Leave, which then
                        // writes the restored text to register 34 if it is valid.
                        Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
                    }

                }
            }
            catch (Exception)
            {
                const string message = "Only number (-199,99 -> +199,99)";
                const string caption = "Only number (-199,99 -> +199,99)";
                var buttons = MessageBoxButtons.OK;
                var result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Leave repeats the Enter-key write for register 34.
        /// </summary>
        private void Tb_Temperature_MinUserSettingsTemp_Leave(object sender, EventArgs e)
        {
            // Each user limit is checked on its own against ±199.99; neither handler reads the
            // other box.
            try
            {
                if ((Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) <= 199.99) && (Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) >= -199.99))
                {
                    Monitor.Enter(this); try {
                    ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) * 100));
                    SetMaskValue(0xFFFF, ushortvalue, 34);
                    lastvalue = Tb_Temperature_MinUserSettingsTemp.Text;
                    } finally { Monitor.Exit(this); }
                }
                else
                {
                    const string message = "Only number (-199,99 -> +199,99)";
                    const string caption = "Only number (-199,99 -> +199,99)";
                    var buttons = MessageBoxButtons.OK;
                    var result = MessageBox.Show(message, caption, buttons);
                    Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
                }

            }
            catch (Exception)
            {
                const string message = "Only number (-199,99 -> +199,99)";
                const string caption = "Only number (-199,99 -> +199,99)";
                var buttons = MessageBoxButtons.OK;
                var result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// The upper user limit starts from the same shared lastvalue when its box gets focus.
        /// </summary>
        private void Tb_Temperature_MaxUserSettingsTemp_Enter(object sender, EventArgs e) { lastvalue = Tb_Temperature_MaxUserSettingsTemp.Text; }
        /// <summary>
        /// Writes the upper user setting limit to register 35 when Enter is pressed.
        /// </summary>
        private void Tb_Temperature_MaxUserSettingsTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // For example, 30 passes and becomes 3000, and -200 fails the lower bound.
                    if ((Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) <= 199.99) && (Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) >= -199.99))
                    {
                        // The finally releases the form lock before any exception from
                        // SetMaskValue reaches the catch below.
                        Monitor.Enter(this); try {
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) * 100));
                        // Register 35 holds the highest setpoint the user may set.
                        SetMaskValue(0xFFFF, ushortvalue, 35);
                        lastvalue = Tb_Temperature_MaxUserSettingsTemp.Text;
                        } finally { Monitor.Exit(this); }
                    }
                    else
                    {
                        // The warning both explains the allowed range and blocks the write;
                        // nothing reaches the device on this path.
                        const string message = "Only number (-199,99 -> +199,99)";
                        const string caption = "Only number (-199,99 -> +199,99)";
                        var buttons = MessageBoxButtons.OK;
                        var result = MessageBox.Show(message, caption, buttons);
                        Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
                    }

                }
            }
            catch (Exception)
            {
                // A parse error for this box also falls back to lastvalue, which holds this box's
                // text from focus or from its last accepted write.
                const string message = "Only number (-199,99 -> +199,99)";
                const string caption = "Only number (-199,99 -> +199,99)";
                var buttons = MessageBoxButtons.OK;
                var result = MessageBox.Show(message, caption, buttons);
                Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
            }
        }
    }
}
