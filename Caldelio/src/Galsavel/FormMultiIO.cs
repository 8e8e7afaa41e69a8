/*
 * Event handlers of a device-settings form. They choose the sensor type of analog inputs 7 and 8,
 * accept values for analog outputs 1–5, set digital-input latching, relay start-up states and a
 * baud-rate code, and start a save through writealltoeeprom. Most settings are applied through
 * calls to SetMaskValue with a mask, a value lying inside that mask, and a word number (5, 6, 8 or
 * 9). The sensor-type, latch and relay handlers do nothing while allowwrite is false; the
 * baud-rate, button and analog-output handlers do not test it. An analog output is applied on
 * Leave or on a Return key: the text is checked, converted to longvalue and passed on by rozsah
 * with an index of 10–14 while the form is locked, and a rejected entry restores the text kept in
 * AO1–AO5. Sensor-type changes also store a span and a lower bound (r7/d7 or r8/d8) and a unit
 * label, and pause ReadingTimer around a prompt.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Galsavel
{
	public partial class FormMultiIO : System.Windows.Forms.Form
	{


		/// <summary>
		/// Sets the sensor type of analog input 7. Each choice stores a span in r7 and a lower
		/// bound in d7, and writes a type code into bits 8–11 of word 5. Nothing runs unless
		/// allowwrite is set.
		/// </summary>
		private void comboBox7_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // Branches match the combo text exactly, so text that equals none of the ten listed
            // strings falls through every branch. In that case no prompt appears and r7, d7, word
            // 5 and label44 keep their old values.
            if (allowwrite)
            {

                // The timer is stopped while the prompt is open and started again afterwards. The
                // prompt is only a reminder, and its result is never checked, so the setting is
                // applied whatever the user does.
                if (comboBox7.Text == "0-20mA")
                {
                    ReadingTimer.Enabled = false;
                    string message, caption;
                    System.Windows.Forms.DialogResult result;
                    // Each message names the kind of sensor the chosen range expects: current,
                    // voltage, resistance, or a specific thermometer with its coefficient.
                    message = "Check if current sensor connected!";
                    caption = "CHECK!";
                    MessageBoxButtons buttons = (MessageBoxButtons)MessageBoxButtons.OK;
                    // MessageBox.Show blocks until the prompt is closed, so the values below are
                    // written only after the user presses OK or closes the box.
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    // For 0-20mA the span is 20 and the lower bound is 0, so the range covers 0 to
                    // 20.
                    r7 = 20; d7 = 0;
                    // Mask 0x0F00 selects bits 8–11 only, so the input-8 field (0xF000) and the
                    // low byte of word 5 are outside this write. Value 0x0000 gives type code 0
                    // for 0-20mA.
                    SetMaskValue(0x0F00, 0x0000, 5);
                    // label44 holds the unit shown for input 7. The temperature choices later put
                    // °C here even though their span is stated in ohms.
                    label44.Text = "mA";
                    // Because the restart comes last here, the next tick sees r7, d7 and the type
                    // code already updated together.
                    ReadingTimer.Enabled = true;
                }
                else if (comboBox7.Text == "20-200Ohm")
                {
                    // This is the same pause-and-prompt sequence as 0-20mA; only the message, the
                    // two numbers and the code differ.
                    ReadingTimer.Enabled = false;
                    string message, caption;
                    System.Windows.Forms.DialogResult result;
                    message = "Check if resistance sensor connected!";
                    caption = "CHECK!";
                    MessageBoxButtons buttons = (MessageBoxButtons)MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    // The span is the width of the range above d7. For 20-200Ohm that is 200 - 20
                    // = 180.
                    r7 = 180; d7 = 20;
                    // 0x0100 >> 8 = 1, so this choice puts code 1 into the input-7 field.
                    SetMaskValue(0x0F00, 0x0100, 5);
                    label44.Text = "Ohm";
                    ReadingTimer.Enabled = true;
                }
                else if (comboBox7.Text == "0-10V")
                {
                    ReadingTimer.Enabled = false;
                    string message, caption;
                    System.Windows.Forms.DialogResult result;
                    message = "Check if voltage sensor connected!";
                    caption = "CHECK!";
                    MessageBoxButtons buttons = (MessageBoxButtons)MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    ReadingTimer.Enabled = true;
                    // The 0-10V range starts at zero, so d7 is 0, as for 0-20mA, and the span
                    // equals the top of the range.
                    r7 = 10; d7 = 0;
                    // In this branch the timer is started before r7, d7 and the mask are written.
                    // Other branches start it last.
                    SetMaskValue(0x0F00, 0x0200, 5);
                    label44.Text = "V";
                }
                else if (comboBox7.Text == "20-1600Ohm")
                {
                    ReadingTimer.Enabled = false;
                    string message, caption;
                    System.Windows.Forms.DialogResult result;
                    message = "Check if resistance sensor connected!";
                    caption = "CHECK!";
                    MessageBoxButtons buttons = (MessageBoxButtons)MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    // From this branch to the end of the chain, except Pt100, the timer is
                    // restarted before r7, d7 and word 5 change, following the 0-10V order.
                    ReadingTimer.Enabled = true;
                    // Span 1600 - 20 = 1580 above the lower bound of 20. Type code 0x0300.
                    r7 = 1600 - 20; d7 = 20;
                    // 0x0300 >> 8 = 3. Five of the ten choices end with this code: 20-1600Ohm,
                    // both Ni1000 entries, Pt500 and Pt1000.
                    SetMaskValue(0x0F00, 0x0300, 5);
                    label44.Text = "Ohm";
                }
                else if (comboBox7.Text == "20-5000Ohm")
                {
                    // This branch differs from 20-1600Ohm only in the span, 4980 instead of 1580,
                    // and in the code.
                    ReadingTimer.Enabled = false;
                    string message, caption;
                    System.Windows.Forms.DialogResult result;
                    message = "Check if resistance sensor connected!";
                    caption = "CHECK!";
                    MessageBoxButtons buttons = (MessageBoxButtons)MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    ReadingTimer.Enabled = true;
                    // Span 5000 - 20 = 4980 above 20. This is the only choice that uses code
                    // 0x0400.
                    r7 = 5000 - 20; d7 = 20;
                    SetMaskValue(0x0F00, 0x0400, 5);
                    label44.Text = "Ohm";
                }
                else if (comboBox7.Text == "Ni1000/5000")
                {
                    // The two Ni1000 branches write identical r7, d7, word-5 code and label; only
                    // the coefficient in the prompt text differs.
                    ReadingTimer.Enabled = false;
                    string message, caption;
                    System.Windows.Forms.DialogResult result;
                    message = "Check if Ni1000 (Tk = 5000ppm/°C) sensor connected!";
                    caption = "CHECK!";
                    MessageBoxButtons buttons = (MessageBoxButtons)MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    ReadingTimer.Enabled = true;
                    // The Ni1000 and Pt500/Pt1000 choices write the same span, lower bound and
                    // code 0x0300 as 20-1600Ohm. Only the unit label differs.
                    r7 = 1600 - 20; d7 = 20;
                    SetMaskValue(0x0F00, 0x0300, 5);
                    label44.Text = "°C";
                }
                else if (comboBox7.Text == "Ni1000/6180")
                {
                    // The prompt mentions 6180ppm/°C, but the stored values are the same as for
                    // Ni1000/5000.
                    ReadingTimer.Enabled = false;
                    string message, caption;
                    System.Windows.Forms.DialogResult result;
                    message = "Check if Ni1000 (Tk = 6180ppm/°C) sensor connected!";
                    caption = "CHECK!";
                    MessageBoxButtons buttons = (MessageBoxButtons)MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    ReadingTimer.Enabled = true;
                    // d7 = 20 and r7 = 1580, so the stored range runs from 20 to 20 + 1580 = 1600.
                    r7 = 1600 - 20; d7 = 20;
                    SetMaskValue(0x0F00, 0x0300, 5);
                    label44.Text = "°C";
                }
                else if (comboBox7.Text == "Pt100/3850")
                {
                    // Pt100 is the one temperature branch that keeps the 0-20mA order: the timer
                    // stays off until after the label is set.
                    ReadingTimer.Enabled = false;
                    string message, caption;
                    System.Windows.Forms.DialogResult result;
                    message = "Check if Pt100 (Tk = 3850ppm/°C) sensor connected!";
                    caption = "CHECK!";
                    MessageBoxButtons buttons = (MessageBoxButtons)MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    // Pt100 writes the same code (0x0100) and span (180) as 20-200Ohm, and shows
                    // the value in °C.
                    r7 = 200 - 20; d7 = 20;
                    SetMaskValue(0x0F00, 0x0100, 5);
                    label44.Text = "°C";
                    // Last step of the Pt100 branch, so no tick runs between the prompt and the
                    // new settings.
                    ReadingTimer.Enabled = true;
                }
                else if (comboBox7.Text == "Pt500/3850")
                {
                    // Pt500 and Pt1000 take the full 20-1600Ohm settings; only the prompt text
                    // names the thermometer.
                    ReadingTimer.Enabled = false;
                    string message, caption;
                    System.Windows.Forms.DialogResult result;
                    message = "Check if Pt500 (Tk = 3850ppm/°C) sensor connected!";
                    caption = "CHECK!";
                    MessageBoxButtons buttons = (MessageBoxButtons)MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    ReadingTimer.Enabled = true;
                    r7 = 1600 - 20; d7 = 20;
                    // Same mask and code as 20-1600Ohm: bits 8–11 of word 5 get 3.
                    SetMaskValue(0x0F00, 0x0300, 5);
                    label44.Text = "°C";
                }
                else if (comboBox7.Text == "Pt1000/3850")
                {
                    // Last choice in the chain; text that differs from all ten strings, in case or
                    // spacing for example, reaches no branch.
                    ReadingTimer.Enabled = false;
                    string message, caption;
                    System.Windows.Forms.DialogResult result;
                    message = "Check if Pt1000 (Tk = 3850ppm/°C) sensor connected!";
                    caption = "CHECK!";
                    MessageBoxButtons buttons = (MessageBoxButtons)MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    ReadingTimer.Enabled = true;
                    r7 = 1600 - 20; d7 = 20;
                    // Code 3 again, shared with Pt500 and the Ni1000 choices.
                    SetMaskValue(0x0F00, 0x0300, 5);
                    // The unit is °C although r7 and d7 hold the same ohm range as 20-1600Ohm.
                    label44.Text = "°C";
                }
            }
		}

		/// <summary>
		/// Same scheme as input 7, but for input 8. The type code goes into bits 12–15 of word 5,
		/// so each code is the input-7 code shifted left by 4 bits (for example, 0x0300 becomes
		/// 0x3000).
		/// </summary>
		private void comboBox8_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // This handler touches only r8, d8, label45 and bits 12–15 of word 5, so input 7's
            // settings remain as they were.
            if (allowwrite)
            {
                // The branch texts and their order are the same as in the input-7 handler, so the
                // two lists map to codes in the same way.
                if (comboBox8.Text == "0-20mA")
                {
                    ReadingTimer.Enabled = false;
                    string message, caption;
                    System.Windows.Forms.DialogResult result;
                    message = "Check if current sensor connected!";
                    caption = "CHECK!";
                    MessageBoxButtons buttons = (MessageBoxButtons)MessageBoxButtons.OK;
                    // As for input 7, the prompt result is not read, and the setting is applied
                    // whatever button closes it.
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    // 0-20mA clears bits 12–15, giving type code 0.
                    r8 = 20; d8 = 0;
                    SetMaskValue(0xF000, 0x0000, 5);
                    // label45 is the unit label for input 8, the counterpart of label44.
                    label45.Text = "mA";
                    ReadingTimer.Enabled = true;
                }
                else if (comboBox8.Text == "20-200Ohm")
                {
                    ReadingTimer.Enabled = false;
                    string message, caption;
                    System.Windows.Forms.DialogResult result;
                    message = "Check if resistance sensor connected!";
                    caption = "CHECK!";
                    MessageBoxButtons buttons = (MessageBoxButtons)MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    // Span 180 = 200 - 20, written here as a single literal, with lower bound 20.
                    r8 = 180; d8 = 20;
                    // 0x1000 >> 12 = 1, the same code 1 that input 7 stores as 0x0100.
                    SetMaskValue(0xF000, 0x1000, 5);
                    label45.Text = "Ohm";
                    ReadingTimer.Enabled = true;
                }
                else if (comboBox8.Text == "0-10V")
                {
                    ReadingTimer.Enabled = false;
                    string message, caption;
                    System.Windows.Forms.DialogResult result;
                    message = "Check if voltage sensor connected!";
                    caption = "CHECK!";
                    MessageBoxButtons buttons = (MessageBoxButtons)MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    // The timer is restarted before r8, d8 and word 5 change, in the same order as
                    // the input-7 0-10V branch.
                    ReadingTimer.Enabled = true;
                    r8 = 10; d8 = 0;
                    // 0x2000 >> 12 = 2.
                    SetMaskValue(0xF000, 0x2000, 5);
                    label45.Text = "V";
                }
                else if (comboBox8.Text == "20-1600Ohm")
                {
                    ReadingTimer.Enabled = false;
                    string message, caption;
                    System.Windows.Forms.DialogResult result;
                    message = "Check if resistance sensor connected!";
                    caption = "CHECK!";
                    MessageBoxButtons buttons = (MessageBoxButtons)MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    ReadingTimer.Enabled = true;
                    // Span 1580 above 20. The temperature choices below reuse this code (0x3000).
                    r8 = 1600 - 20; d8 = 20;
                    // 0x3000 >> 12 = 3.
                    SetMaskValue(0xF000, 0x3000, 5);
                    label45.Text = "Ohm";
                }
                else if (comboBox8.Text == "20-5000Ohm")
                {
                    ReadingTimer.Enabled = false;
                    string message, caption;
                    System.Windows.Forms.DialogResult result;
                    message = "Check if resistance sensor connected!";
                    caption = "CHECK!";
                    MessageBoxButtons buttons = (MessageBoxButtons)MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    ReadingTimer.Enabled = true;
                    // Span 5000 - 20 = 4980 above a lower bound of 20.
                    r8 = 5000 - 20; d8 = 20;
                    // 0x4000 >> 12 = 4; no other choice for input 8 gives code 4.
                    SetMaskValue(0xF000, 0x4000, 5);
                    label45.Text = "Ohm";
                }
                else if (comboBox8.Text == "Ni1000/5000")
                {
                    // The Ni1000, Pt500 and Pt1000 branches below write exactly what 20-1600Ohm
                    // writes, and show °C instead of Ohm.
                    ReadingTimer.Enabled = false;
                    string message, caption;
                    System.Windows.Forms.DialogResult result;
                    message = "Check if Ni1000 (Tk = 5000ppm/°C) sensor connected!";
                    caption = "CHECK!";
                    MessageBoxButtons buttons = (MessageBoxButtons)MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    ReadingTimer.Enabled = true;
                    r8 = 1600 - 20; d8 = 20;
                    SetMaskValue(0xF000, 0x3000, 5);
                    label45.Text = "°C";
                }
                else if (comboBox8.Text == "Ni1000/6180")
                {
                    // Only the prompt text separates this branch from Ni1000/5000.
                    ReadingTimer.Enabled = false;
                    string message, caption;
                    System.Windows.Forms.DialogResult result;
                    message = "Check if Ni1000 (Tk = 6180ppm/°C) sensor connected!";
                    caption = "CHECK!";
                    MessageBoxButtons buttons = (MessageBoxButtons)MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    ReadingTimer.Enabled = true;
                    r8 = 1600 - 20; d8 = 20;
                    SetMaskValue(0xF000, 0x3000, 5);
                    label45.Text = "°C";
                }
                else if (comboBox8.Text == "Pt100/3850")
                {
                    // As for input 7, Pt100 keeps the timer off until the settings and label are
                    // in place.
                    ReadingTimer.Enabled = false;
                    string message, caption;
                    System.Windows.Forms.DialogResult result;
                    message = "Check if Pt100 (Tk = 3850ppm/°C) sensor connected!";
                    caption = "CHECK!";
                    MessageBoxButtons buttons = (MessageBoxButtons)MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    // Pt100 shares code 0x1000 and span 180 with 20-200Ohm.
                    r8 = 200 - 20; d8 = 20;
                    SetMaskValue(0xF000, 0x1000, 5);
                    label45.Text = "°C";
                    // The restart is the final step, unlike the neighbouring temperature branches.
                    ReadingTimer.Enabled = true;
                }
                else if (comboBox8.Text == "Pt500/3850")
                {
                    // Pt500 uses the 20-1600Ohm span and code 3.
                    ReadingTimer.Enabled = false;
                    string message, caption;
                    System.Windows.Forms.DialogResult result;
                    message = "Check if Pt500 (Tk = 3850ppm/°C) sensor connected!";
                    caption = "CHECK!";
                    MessageBoxButtons buttons = (MessageBoxButtons)MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    ReadingTimer.Enabled = true;
                    r8 = 1600 - 20; d8 = 20;
                    SetMaskValue(0xF000, 0x3000, 5);
                    label45.Text = "°C";
                }
                else if (comboBox8.Text == "Pt1000/3850")
                {
                    // Pt1000 also uses the 20-1600Ohm span and code 3; the only difference from
                    // Pt500 is the prompt text.
                    ReadingTimer.Enabled = false;
                    string message, caption;
                    System.Windows.Forms.DialogResult result;
                    message = "Check if Pt1000 (Tk = 3850ppm/°C) sensor connected!";
                    caption = "CHECK!";
                    MessageBoxButtons buttons = (MessageBoxButtons)MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    ReadingTimer.Enabled = true;
                    r8 = 1600 - 20; d8 = 20;
                    // Code 3 in bits 12–15 of word 5.
                    SetMaskValue(0xF000, 0x3000, 5);
                    label45.Text = "°C";
                }
            }
		}
		/// <summary>
		/// This handler is separate from button2_Click_1 further down, which starts the save to
		/// device memory.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			// Sets the form to a fixed size and shows PbMaxSize.
			this.Size = new System.Drawing.Size(317,486);
			// The size is set first, so PbMaxSize becomes visible on the form after it has been
			// resized.
			PbMaxSize.Visible = true;
		}
		/// <summary>
		/// Maps the chosen baud rate to the code kept in br, from 1200 → 10 up to 19200 → 14. Any
		/// other text leaves br unchanged.
		/// </summary>
		private void comboBox23_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// These are independent if statements, not else-if, but the five texts differ, so at
			// most one assignment runs. This handler does not test allowwrite.
			if (comboBox23.Text == "1200")
				br = 10;
			if (comboBox23.Text == "2400")
				br = 11;
			if (comboBox23.Text == "4800")
				br = 12;
			if (comboBox23.Text == "9600")
				br = 13;
			// The codes follow the order of the rates: each doubling of the rate adds 1 to br,
			// starting from 10 at 1200.
			if (comboBox23.Text == "19200")
				br = 14;
		}
		/// <summary>
		/// Clears bit 8 of word 9 and then sets it. The same bit gets a 0 followed by a 1, so the
		/// order of the two calls matters. Buttons 18–24 do the same for bits 9–15.
		/// </summary>
		private void button17_Click_1(object sender, System.EventArgs e)
		{
            // 0x0100 is 1 << 8, bit 8 of word 9. This call writes 0 into it.
            SetMaskValue(0x0100, 0x0000, 9);
            // This call writes 1 into the same bit, so after a click bit 8 ends at 1 whatever it
            // held before. The latch handler for digital input 1 also sets this bit.
            SetMaskValue(0x0100, 0x0100, 9);
        }
		/// <summary>
		/// Bit 9 (0x0200) of word 9 is cleared and then set, the pair also written by the latch
		/// handler for digital input 2.
		/// </summary>
		private void button18_Click(object sender, System.EventArgs e)
		{
            SetMaskValue(0x0200, 0x0000, 9);
            SetMaskValue(0x0200, 0x0200, 9); 
		}
		/// <summary>
		/// Bit 10 (0x0400) is cleared and then set; digital input 3's latch handler sets the same
		/// bit.
		/// </summary>
		private void button19_Click(object sender, System.EventArgs e)
		{
            SetMaskValue(0x0400, 0x0000, 9);
            SetMaskValue(0x0400, 0x0400, 9); 
		}
		/// <summary>
		/// Bit 11 (0x0800), shared with digital input 4's latch handler.
		/// </summary>
		private void button20_Click(object sender, System.EventArgs e)
		{
            SetMaskValue(0x0800, 0x0000, 9);
            SetMaskValue(0x0800, 0x0800, 9);
		}
		/// <summary>
		/// Bit 12 (0x1000), shared with digital input 5's latch handler.
		/// </summary>
		private void button21_Click(object sender, System.EventArgs e)
		{
            SetMaskValue(0x1000, 0x0000, 9);
            SetMaskValue(0x1000, 0x1000, 9); 
		}
		/// <summary>
		/// Bit 13 (0x2000), shared with digital input 6's latch handler.
		/// </summary>
		private void button22_Click(object sender, System.EventArgs e)
		{
            SetMaskValue(0x2000, 0x0000, 9);
            SetMaskValue(0x2000, 0x2000, 9); 
		}
		/// <summary>
		/// Bit 14 (0x4000), shared with digital input 7's latch handler.
		/// </summary>
		private void button23_Click(object sender, System.EventArgs e)
		{
            SetMaskValue(0x4000, 0x0000, 9);
            SetMaskValue(0x4000, 0x4000, 9); 
		}
		/// <summary>
		/// Bit 15 (0x8000), the top bit of the word and the last of the eight buttons; digital
		/// input 8's latch handler sets it too.
		/// </summary>
		private void button24_Click(object sender, System.EventArgs e)
		{
            SetMaskValue(0x8000, 0x0000, 9);
            SetMaskValue(0x8000, 0x8000, 9); 
		}

		/// <summary>
		/// When the box loses focus, checks the analog output 1 value and applies it. A non-numeric
		/// entry, or a value above 10, puts back the last accepted text from AO1.
		/// </summary>
		private void comboBox9_Leave(object sender, System.EventArgs e)
		{
            // These locals serve both the out-of-range branch and the catch block, which show the
            // same prompt.
            string message, caption;
            System.Windows.Forms.DialogResult result;
            MessageBoxButtons buttons;
            try
            {
                // Only the upper bound of 10 is tested here.
                if (Convert.ToDouble(comboBox9.Text) <= 10)
                {
                    // The conversion and the write run while holding the form's monitor, so they
                    // do not interleave with other code that locks the form.
                    System.Threading.Monitor.Enter(this);
                    // The text is converted to a raw value. For example, 5 / 2.442002442002442e-08
                    // = 204,750,000, then / 100000 = 2047, and 10 gives 4095. The integer division
                    // drops any fraction.
                    longvalue = Convert.ToInt64(Convert.ToDouble(comboBox9.Text) / 2.442002442002442e-08) / 100000;
                    // rozsah is called with 10 for output 1. Outputs 2–5 pass 11–14.
                    rozsah(10);
                    // AO1 is updated only after rozsah returns. This keeps the last value that was
                    // written to the device.
                    AO1 = comboBox9.Text;
                    // Exit uses the same object as the Enter above; the lock covers the
                    // conversion, rozsah and the AO1 update.
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    // The message and the caption carry the same text.
                    message = "Only number (0-10)";
                    caption = "Only number (0-10)";
                    buttons = MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    // AO1 holds the text recorded by the last click on the box or by the last
                    // accepted entry, so the box shows that text again.
                    comboBox9.Text = AO1;
                }
            }
            catch (Exception)
            {
                // Unreadable text gets the same prompt and the same rollback as a number above 10.
                message = "Only number (0-10)";
                caption = "Only number (0-10)";
                buttons = MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                // After the rollback the box holds AO1, so leaving it again re-applies that value
                // through the same checks.
                comboBox9.Text = AO1;
            }
        }

		/// <summary>
		/// Same as comboBox9_Leave, for output 2 (rozsah 11, value kept in AO2).
		/// </summary>
		private void comboBox10_Leave(object sender, System.EventArgs e)
		{
            string message, caption;
            System.Windows.Forms.DialogResult result;
            MessageBoxButtons buttons;
            try
            {
                // A value of exactly 10 passes, because the test is <= 10.
                if (Convert.ToDouble(comboBox10.Text) <= 10)
                {
                    // The lock is on the form itself, the same object that every analog-output
                    // handler here locks.
                    System.Threading.Monitor.Enter(this);
                    // Convert.ToInt64 rounds the quotient to a whole number, and the division by
                    // 100000 then truncates. For 2.5: 2.5 / 2.442002442002442e-08 = 102,375,000,
                    // and 102,375,000 / 100000 = 1023.
                    longvalue = Convert.ToInt64(Convert.ToDouble(comboBox10.Text) / 2.442002442002442e-08) / 100000;
                    // Index 11 selects output 2; longvalue must be set before this call, because
                    // the value is passed only through that field.
                    rozsah(11);
                    // AO2 changes only after rozsah returns, so a failed call does not record the
                    // new text.
                    AO2 = comboBox10.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    message = "Only number (0-10)";
                    caption = "Only number (0-10)";
                    buttons = MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    // Restores the text of the last click or of the last accepted entry for output
                    // 2.
                    comboBox10.Text = AO2;
                }
            }
            catch (Exception)
            {
                message = "Only number (0-10)";
                caption = "Only number (0-10)";
                buttons = MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                comboBox10.Text = AO2;
            }
        }

		/// <summary>
		/// Same as comboBox9_Leave, for output 3 (rozsah 12, value kept in AO3).
		/// </summary>
		private void comboBox11_Leave(object sender, System.EventArgs e)
		{
            string message, caption;
            System.Windows.Forms.DialogResult result;
            MessageBoxButtons buttons;
            try
            {
                // As for the other outputs, only the upper bound is checked, and 10 itself is
                // accepted.
                if (Convert.ToDouble(comboBox11.Text) <= 10)
                {
                    System.Threading.Monitor.Enter(this);
                    // For 7.3: 7.3 / 2.442002442002442e-08 = 298,935,000, and 298,935,000 / 100000
                    // = 2989.
                    longvalue = Convert.ToInt64(Convert.ToDouble(comboBox11.Text) / 2.442002442002442e-08) / 100000;
                    // Index 12 selects output 3.
                    rozsah(12);
                    AO3 = comboBox11.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    message = "Only number (0-10)";
                    caption = "Only number (0-10)";
                    buttons = MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    // Rejected text gives way to the AO3 text.
                    comboBox11.Text = AO3;
                }
            }
            catch (Exception)
            {
                message = "Only number (0-10)";
                caption = "Only number (0-10)";
                buttons = MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                comboBox11.Text = AO3;
            }
		}

		/// <summary>
		/// Same as comboBox9_Leave, for output 4 (rozsah 13, value kept in AO4).
		/// </summary>
		private void comboBox12_Leave(object sender, System.EventArgs e)
		{
            string message, caption;
            System.Windows.Forms.DialogResult result;
            MessageBoxButtons buttons;
            try
            {
                // Same check as outputs 1–3 for output 4.
                if (Convert.ToDouble(comboBox12.Text) <= 10)
                {
                    System.Threading.Monitor.Enter(this);
                    // For 0.1: 4,095,000 / 100000 = 40.95, which the integer division cuts to 40.
                    longvalue = Convert.ToInt64(Convert.ToDouble(comboBox12.Text) / 2.442002442002442e-08) / 100000;
                    // Index 13 selects output 4.
                    rozsah(13);
                    AO4 = comboBox12.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    message = "Only number (0-10)";
                    caption = "Only number (0-10)";
                    buttons = MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    // Rejected text gives way to the AO4 text.
                    comboBox12.Text = AO4;
                }
            }
            catch (Exception)
            {
                message = "Only number (0-10)";
                caption = "Only number (0-10)";
                buttons = MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                comboBox12.Text = AO4;
            }
		}

		/// <summary>
		/// Same as comboBox9_Leave, for output 5 (rozsah 14, value kept in AO5).
		/// </summary>
		private void comboBox13_Leave(object sender, System.EventArgs e)
		{
            string message, caption;
            System.Windows.Forms.DialogResult result;
            MessageBoxButtons buttons;
            try
            {
                // Same check for output 5, the last of the five.
                if (Convert.ToDouble(comboBox13.Text) <= 10)
                {
                    System.Threading.Monitor.Enter(this);
                    // For 10 the result is 409,500,000 / 100000 = 4095.
                    longvalue = Convert.ToInt64(Convert.ToDouble(comboBox13.Text) / 2.442002442002442e-08) / 100000;
                    // Index 14 selects output 5, the highest index used by these handlers.
                    rozsah(14);
                    AO5 = comboBox13.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    message = "Only number (0-10)";
                    caption = "Only number (0-10)";
                    buttons = MessageBoxButtons.OK;
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    // Rejected text gives way to the AO5 text.
                    comboBox13.Text = AO5;
                }
            }
            catch (Exception)
            {
                message = "Only number (0-10)";
                caption = "Only number (0-10)";
                buttons = MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                comboBox13.Text = AO5;
            }
		}
		/// <summary>
		/// Records the text before editing starts, so a rejected entry can be put back. Handlers
		/// 10–13 do the same for AO2–AO5.
		/// </summary>
		private void comboBox9_Click(object sender, System.EventArgs e)
		{
            // Only a click refreshes AO1 here; the Leave and KeyDown handlers also set it after a
            // successful write.
            AO1 = comboBox9.Text;
		}

		/// <summary>
		/// Records the output-2 text on click.
		/// </summary>
		private void comboBox10_Click(object sender, System.EventArgs e)
		{
			// AO2 is the rollback text used by comboBox10_Leave and comboBox10_KeyDown.
			AO2 = comboBox10.Text;
		}

		private void comboBox11_Click(object sender, System.EventArgs e)
		{
			// AO3 is the rollback text used by the output-3 Leave and KeyDown handlers.
			AO3 = comboBox11.Text;
		}

		private void comboBox12_Click(object sender, System.EventArgs e)
		{
            // AO4 is the rollback text used by the output-4 Leave and KeyDown handlers.
            AO4 = comboBox12.Text;
		}

		private void comboBox13_Click(object sender, System.EventArgs e)
		{
			// AO5 is the rollback text used by the output-5 Leave and KeyDown handlers.
			AO5 = comboBox13.Text;
		}
		/// <summary>
		/// Stores all current settings in the device's memory.
		/// </summary>
		private void button2_Click_1(object sender, System.EventArgs e)
		{
            // writealltoeeprom takes no arguments, so anything it stores comes from state the form
            // already holds.
            writealltoeeprom();
		}

		/// <summary>
		/// Applies output 1 when Return is pressed. Other keys pass without any check. The
		/// conversion and the rollback are the same as in comboBox9_Leave.
		/// </summary>
		private void comboBox9_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            // KeyDown fires for every key, so these locals are set up on each press even though
            // only Return leads anywhere.
            string message, caption;
            System.Windows.Forms.DialogResult result;
            MessageBoxButtons buttons;
            try
            {
                // Because the key test sits inside the try block, only a Return press can lead to
                // the error prompt.
                if (e.KeyCode == Keys.Return)
                {
                    // Focus stays in the box after Return, so leaving the box later runs
                    // comboBox9_Leave and applies the same text a second time.
                    if (Convert.ToDouble(comboBox9.Text) <= 10)
                    {
                        // This locks the same object as the Leave handler, so the two paths for
                        // output 1 never convert and write at the same time.
                        System.Threading.Monitor.Enter(this);
                        longvalue = Convert.ToInt64(Convert.ToDouble(comboBox9.Text) / 2.442002442002442e-08) / 100000;
                        rozsah(10);
                        AO1 = comboBox9.Text;
                        // The lock is released only after AO1 is updated.
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        message = "Only number (0-10)";
                        caption = "Only number (0-10)";
                        buttons = MessageBoxButtons.OK;
                        result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                        // The box returns to AO1 while still holding focus, and the user can edit
                        // again.
                        comboBox9.Text = AO1;
                    }
                }
            }
            catch (Exception)
            {
                // Only a Return press can reach this catch, because the key test runs before any
                // conversion.
                message = "Only number (0-10)";
                caption = "Only number (0-10)";
                buttons = MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                comboBox9.Text = AO1;
            }
        }

		/// <summary>
		/// The Return-key version of comboBox10_Leave (output 2).
		/// </summary>
		private void comboBox10_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            string message, caption;
            System.Windows.Forms.DialogResult result;
            MessageBoxButtons buttons;
            try
            {
                // Only Return starts the conversion; typing digits does nothing here.
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(comboBox10.Text) <= 10)
                    {
                        System.Threading.Monitor.Enter(this);
                        longvalue = Convert.ToInt64(Convert.ToDouble(comboBox10.Text) / 2.442002442002442e-08) / 100000;
                        // Index 11, the same output as comboBox10_Leave.
                        rozsah(11);
                        AO2 = comboBox10.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        message = "Only number (0-10)";
                        caption = "Only number (0-10)";
                        buttons = MessageBoxButtons.OK;
                        result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                        // Rejected text gives way to the AO2 text, as in the Leave handler.
                        comboBox10.Text = AO2;
                    }
                }
            }
            catch (Exception)
            {
                message = "Only number (0-10)";
                caption = "Only number (0-10)";
                buttons = MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                comboBox10.Text = AO2;
            }
		}

		/// <summary>
		/// The Return-key version of comboBox11_Leave (output 3).
		/// </summary>
		private void comboBox11_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            string message, caption;
            System.Windows.Forms.DialogResult result;
            MessageBoxButtons buttons;
            try
            {
                // Only Return starts the conversion for output 3.
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(comboBox11.Text) <= 10)
                    {
                        System.Threading.Monitor.Enter(this);
                        longvalue = Convert.ToInt64(Convert.ToDouble(comboBox11.Text) / 2.442002442002442e-08) / 100000;
                        // Index 12, the same output as comboBox11_Leave.
                        rozsah(12);
                        AO3 = comboBox11.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        message = "Only number (0-10)";
                        caption = "Only number (0-10)";
                        buttons = MessageBoxButtons.OK;
                        result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                        comboBox11.Text = AO3;
                    }
                }
            }
            catch (Exception)
            {
                message = "Only number (0-10)";
                caption = "Only number (0-10)";
                buttons = MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                comboBox11.Text = AO3;
            }
		}

		/// <summary>
		/// The Return-key version of comboBox12_Leave (output 4).
		/// </summary>
		private void comboBox12_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            string message, caption;
            System.Windows.Forms.DialogResult result;
            MessageBoxButtons buttons;
            try
            {
                // Only Return starts the conversion for output 4.
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(comboBox12.Text) <= 10)
                    {
                        System.Threading.Monitor.Enter(this);
                        longvalue = Convert.ToInt64(Convert.ToDouble(comboBox12.Text) / 2.442002442002442e-08) / 100000;
                        // Index 13, the same output as comboBox12_Leave.
                        rozsah(13);
                        AO4 = comboBox12.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        message = "Only number (0-10)";
                        caption = "Only number (0-10)";
                        buttons = MessageBoxButtons.OK;
                        result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                        comboBox12.Text = AO4;
                    }
                }
            }
            catch (Exception)
            {
                message = "Only number (0-10)";
                caption = "Only number (0-10)";
                buttons = MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                comboBox12.Text = AO4;
            }
		}

		/// <summary>
		/// The Return-key version of comboBox13_Leave (output 5).
		/// </summary>
		private void comboBox13_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            string message, caption;
            System.Windows.Forms.DialogResult result;
            MessageBoxButtons buttons;
            try
            {
                // Only Return starts the conversion for output 5.
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(comboBox13.Text) <= 10)
                    {
                        System.Threading.Monitor.Enter(this);
                        longvalue = Convert.ToInt64(Convert.ToDouble(comboBox13.Text) / 2.442002442002442e-08) / 100000;
                        // Index 14, the same output as comboBox13_Leave.
                        rozsah(14);
                        AO5 = comboBox13.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        message = "Only number (0-10)";
                        caption = "Only number (0-10)";
                        buttons = MessageBoxButtons.OK;
                        result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                        comboBox13.Text = AO5;
                    }
                }
            }
            catch (Exception)
            {
                message = "Only number (0-10)";
                caption = "Only number (0-10)";
                buttons = MessageBoxButtons.OK;
                result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                // After a rejected Return the box shows AO5 and keeps focus.
                comboBox13.Text = AO5;
            }
        }

		/// <summary>
		/// Cancels the running jobs by clearing their check boxes. The prompt is shown first, so
		/// the boxes are cleared only after the user closes it.
		/// </summary>
		private void button4_Click_2(object sender, System.EventArgs e)
		{
            // The handler only shows a prompt, clears check boxes and logs a line; any work stops
            // through whatever reacts to those boxes.
            string message, caption;
            System.Windows.Forms.DialogResult result;
            message = "Wait for finish!";
            caption = "Canceling...................";
            MessageBoxButtons buttons = (MessageBoxButtons)MessageBoxButtons.OK;
            // MessageBox.Show blocks, so none of the boxes change until the prompt is closed.
            result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
            // Setting Checked to false raises CheckedChanged on each box that was checked, so any
            // handlers attached to those events run here, one after another in this order.
            checkBox1.Checked = false;
            checkBox2.Checked = false;
            checkBox3.Checked = false;
            checkBox4.Checked = false;
            checkBox5.Checked = false;
            checkBox6.Checked = false;
            // checkBox9 is cleared last, after checkBox1 to checkBox6.
            checkBox9.Checked = false;
            // The text goes to the end of textBox1, and \r\n ends the line so the next message
            // starts on its own line.
            textBox1.AppendText("Canceled by user!\r\n");
		}

		/// <summary>
		/// Sets latching for digital input 1. It first sets bit 8 of word 9, then writes the latch
		/// level into bit 0 of word 6. Any text other than Log(1) or Log(0) writes nothing.
		/// </summary>
		private void comboBox33_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // The text is read from TbLatchDI1 and not from the sender, so the handler acts on
            // that control's text whichever control raised the event.
            if (allowwrite)
            { 
                // Both accepted texts set the same word-9 bit; only the word-6 value differs.
                if (TbLatchDI1.Text == "Log(1)")
                {
                    // The bit for digital input n in word 9 is n + 7; for input 1 that gives bit
                    // 8, 0x0100.
                    SetMaskValue(0x0100, 0x0100, 9);
                    // The word-6 bit for input n is n - 1, so input 1 uses bit 0, which gets 1
                    // here.
                    SetMaskValue(0x0001, 0x0001, 6); 
                }
                // This is a separate if rather than an else; the two texts differ, so at most one
                // branch runs.
                if (TbLatchDI1.Text == "Log(0)")
                {
                    SetMaskValue(0x0100, 0x0100, 9);
                    // For Log(0), bit 0 of word 6 gets 0, after the word-9 bit has been set.
                    SetMaskValue(0x0001, 0x0000, 6); 
                }
            }
		}

		/// <summary>
		/// Digital input 2: sets bit 9 of word 9, then writes the level into bit 1 of word 6.
		/// </summary>
		private void comboBox34_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // Input 2 reads TbLatchDI2.Text.
            if (allowwrite)
            {
                if (TbLatchDI2.Text == "Log(1)")
                {
                    // Input 2: 2 + 7 = 9, so 0x0200 in word 9.
                    SetMaskValue(0x0200, 0x0200, 9);
                    // Input 2: 2 - 1 = 1, so 0x0002 in word 6.
                    SetMaskValue(0x0002, 0x0002, 6); 
                }
                if (TbLatchDI2.Text == "Log(0)")
                {
                    SetMaskValue(0x0200, 0x0200, 9);
                    SetMaskValue(0x0002, 0x0000, 6); 
                }
            }
		}

		/// <summary>
		/// Digital input 3: sets bit 10 of word 9, then writes the level into bit 2 of word 6.
		/// </summary>
		private void comboBox35_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // Input 3 reads TbLatchDI3.Text.
            if (allowwrite)
            {
                if (TbLatchDI3.Text == "Log(1)")
                {
                    // Input 3: bit 10 (0x0400) in word 9 and bit 2 (0x0004) in word 6.
                    SetMaskValue(0x0400, 0x0400, 9);
                    SetMaskValue(0x0004, 0x0004, 6); 
                }
                if (TbLatchDI3.Text == "Log(0)")
                {
                    SetMaskValue(0x0400, 0x0400, 9);
                    SetMaskValue(0x0004, 0x0000, 6); 
                }
            }
		}

		/// <summary>
		/// Digital input 4: sets bit 11 of word 9, then writes the level into bit 3 of word 6.
		/// </summary>
		private void comboBox36_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // Input 4 reads TbLatchDI4.Text.
            if (allowwrite)
            {
                if (TbLatchDI4.Text == "Log(1)")
                {
                    // Input 4: bit 11 (0x0800) in word 9 and bit 3 (0x0008) in word 6.
                    SetMaskValue(0x0800, 0x0800, 9);
                    SetMaskValue(0x0008, 0x0008, 6); 
                }
                if (TbLatchDI4.Text == "Log(0)")
                {
                    SetMaskValue(0x0800, 0x0800, 9);
                    SetMaskValue(0x0008, 0x0000, 6); 
                }
            }
		}

		/// <summary>
		/// Digital input 5: sets bit 12 of word 9, then writes the level into bit 4 of word 6.
		/// </summary>
		private void comboBox37_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // Input 5 reads TbLatchDI5.Text.
            if (allowwrite)
            { 
                if (TbLatchDI5.Text == "Log(1)")
                {
                    // Input 5: bit 12 (0x1000) in word 9 and bit 4 (0x0010) in word 6.
                    SetMaskValue(0x1000, 0x1000, 9);
                    SetMaskValue(0x0010, 0x0010, 6); 
                }
                if (TbLatchDI5.Text == "Log(0)")
                {
                    SetMaskValue(0x1000, 0x1000, 9);
                    SetMaskValue(0x0010, 0x0000, 6); 
                }
            }
		}

		/// <summary>
		/// Digital input 6: sets bit 13 of word 9, then writes the level into bit 5 of word 6.
		/// </summary>
		private void comboBox38_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // Input 6 reads TbLatchDI6.Text.
            if (allowwrite)
            { 
                if (TbLatchDI6.Text == "Log(1)")
                {
                    // Input 6: bit 13 (0x2000) in word 9 and bit 5 (0x0020) in word 6.
                    SetMaskValue(0x2000, 0x2000, 9);
                    SetMaskValue(0x0020, 0x0020, 6); 
                }
                if (TbLatchDI6.Text == "Log(0)")
                {
                    SetMaskValue(0x2000, 0x2000, 9);
                    SetMaskValue(0x0020, 0x0000, 6); 
                }
            }
		}

		/// <summary>
		/// Digital input 7: sets bit 14 of word 9, then writes the level into bit 6 of word 6.
		/// </summary>
		private void comboBox39_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // Input 7 reads TbLatchDI7.Text.
            if (allowwrite)
            {  
                if (TbLatchDI7.Text == "Log(1)")
                {
                    // Input 7: bit 14 (0x4000) in word 9 and bit 6 (0x0040) in word 6.
                    SetMaskValue(0x4000, 0x4000, 9);
                    SetMaskValue(0x0040, 0x0040, 6); 
                }
                if (TbLatchDI7.Text == "Log(0)")
                {
                    SetMaskValue(0x4000, 0x4000, 9);
                    SetMaskValue(0x0040, 0x0000, 6); 
                }
            }
		}

		/// <summary>
		/// Digital input 8: sets bit 15 of word 9, then writes the level into bit 7 of word 6.
		/// </summary>
		private void comboBox40_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // Input 8 reads TbLatchDI8.Text.
            if (allowwrite)
            { 
                if (TbLatchDI8.Text == "Log(1)")
                {
                    // Input 8 uses the top bit of word 9, bit 15 (0x8000), and bit 7 (0x0080), the
                    // top bit of the low byte of word 6.
                    SetMaskValue(0x8000, 0x8000, 9);
                    SetMaskValue(0x0080, 0x0080, 6); 
                }
                if (TbLatchDI8.Text == "Log(0)")
                {
                    SetMaskValue(0x8000, 0x8000, 9);
                    SetMaskValue(0x0080, 0x0000, 6); 
                }
            }
		}

		/// <summary>
		/// Sets the start-up state of relay 1 in word 8. Bit 0 turns the start-up state on or off,
		/// and bit 8 chooses On or Off.
		/// </summary>
		private void comboxstart1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // Relay n uses bit n - 1 of word 8 to turn the start-up state on, and bit n + 7 for On
            // or Off. For relay 1 that is 0x0001 and 0x0100.
            if (allowwrite)
            {
                // Texts other than None, Relay On and Relay Off reach no branch and write nothing.
                if (comboxstart1.Text == "None")
                {
                    // None clears only the bit that turns the start-up state on. Bit 8 keeps its
                    // previous value.
                    SetMaskValue(0x0001, 0x0000, 8);
                }
                if (comboxstart1.Text == "Relay On")
                {
                    // The start-up state is turned on before the On/Off bit is written.
                    SetMaskValue(0x0001, 0x0001, 8);
                    SetMaskValue(0x0100, 0x0100, 8);
                }
                // Relay Off turns the start-up state on and then writes 0 into the On/Off bit.
                if (comboxstart1.Text == "Relay Off")
                {
                    SetMaskValue(0x0001, 0x0001, 8);
                    // Here bit 8 gets 0; Relay On writes 1 into the same bit.
                    SetMaskValue(0x0100, 0x0000, 8);
                }
            }
		}

		/// <summary>
		/// Relay 2: bit 1 turns the start-up state on, and bit 9 chooses On or Off.
		/// </summary>
		private void comboxstart2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // Relay 2 uses bits 1 (0x0002) and 9 (0x0200) of word 8.
            if (allowwrite)
            {
                if (comboxstart2.Text == "None")
                {
                    // None for relay 2 clears bit 1 only, and bit 9 keeps its previous value.
                    SetMaskValue(0x0002, 0x0000, 8);
                }
                if (comboxstart2.Text == "Relay On")
                {
                    SetMaskValue(0x0002, 0x0002, 8);
                    SetMaskValue(0x0200, 0x0200, 8);
                }
                if (comboxstart2.Text == "Relay Off")
                {
                    SetMaskValue(0x0002, 0x0002, 8);
                    SetMaskValue(0x0200, 0x0000, 8);
                }
            }
		}

		/// <summary>
		/// Relay 3: bit 2 turns the start-up state on, and bit 10 chooses On or Off.
		/// </summary>
		private void comboxstart3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // Relay 3 uses bits 2 (0x0004) and 10 (0x0400) of word 8.
            if (allowwrite)
            {
                if (comboxstart3.Text == "None")
                {
                    SetMaskValue(0x0004, 0x0000, 8);
                }
                if (comboxstart3.Text == "Relay On")
                {
                    // Relay 3's start-up state is turned on before its On/Off bit is written.
                    SetMaskValue(0x0004, 0x0004, 8);
                    SetMaskValue(0x0400, 0x0400, 8);
                }
                if (comboxstart3.Text == "Relay Off")
                {
                    SetMaskValue(0x0004, 0x0004, 8);
                    SetMaskValue(0x0400, 0x0000, 8);
                }
            }
		}

		/// <summary>
		/// Relay 4: bit 3 turns the start-up state on, and bit 11 chooses On or Off.
		/// </summary>
		private void comboxstart4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // Relay 4 uses bits 3 (0x0008) and 11 (0x0800) of word 8, the highest pair written by
            // these four handlers.
            if (allowwrite)
            {
                if (comboxstart4.Text == "None")
                {
                    SetMaskValue(0x0008, 0x0000, 8);
                }
                if (comboxstart4.Text == "Relay On")
                {
                    SetMaskValue(0x0008, 0x0008, 8);
                    SetMaskValue(0x0800, 0x0800, 8);
                }
                if (comboxstart4.Text == "Relay Off")
                {
                    SetMaskValue(0x0008, 0x0008, 8);
                    // Relay Off for relay 4 writes 0 into bit 11 after bit 3 has been set.
                    SetMaskValue(0x0800, 0x0000, 8);
                }
            }
		}
	}
}
