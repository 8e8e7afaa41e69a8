/*
 * Lets the user edit the settings of eight outputs on a module and provides two helpers over
 * shared data in FormMain. Register looks up one register's value, text and error in the data
 * blocks that FormMain.Blocks holds for a channel. Popis sets or removes a status text in
 * FormMain.FormResume. The form handlers check what the user typed or picked and write it with
 * SetMaskValue: the offline settings go to register 5, the start-up settings to registers 6 and 7,
 * the PWM period to register 8, and the on-times of outputs 1 to 8 to registers 9 to 16. The
 * buttons pass a single output bit to SetNegativeValue. Every handler here except the button
 * clicks first checks the shared allowwrite flag. The on-time and PWM boxes also share one
 * lastvalue field, which each on-time Enter handler fills before Leave or KeyDown may need to put
 * it back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Galsavel
{
    public partial class Form312 : System.Windows.Forms.Form
    {

        #region Class Helper for work with Data Block

                /// <summary>
        /// This class holds data for required register
        /// </summary>
        class Register
        {
            /// <summary>
            /// Selects which entry of FormMain.Blocks the constructor searches. Only the
            /// constructor sets this field.
            /// </summary>
            int channel;
            /// <summary>
            /// Holds the module address from the last constructor or Update call, whether or not a
            /// block matched. None of the properties below reads it.
            /// </summary>
            int adress;
            /// <summary>
            /// Holds the register number from the last constructor or Update call. None of the
            /// properties reads it.
            /// </summary>
            int register;
            /// <summary>
            /// Holds the numeric value from row 1 of the last matching block. It is 0 until a match
            /// is found.
            /// </summary>
            long longvalue;
            /// <summary>
            /// Holds the row 2 entry as decimal text. It stays null until a block matches.
            /// </summary>
            string stringvalue;
            /// <summary>
            /// Holds the block-wide error from row 0, column 3. Every register in a block shares
            /// this value.
            /// </summary>
            int errorvalue;

            /// <summary>
            /// Copies one register's numeric value, text and block error from the data blocks of
            /// the given channel.
            /// </summary>
            public Register(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;
                this.channel = channel;
                // Match a block by module address, then check that the register falls inside it.
                // Row 0 of a block holds the address, the first register, the register count and
                // the error value. Row 1 holds the numeric values and row 2 the text values.
                foreach (long[,] arr in FormMain.Blocks[this.channel])
                {
                    // For example, take a block whose row 0 starts {3, 10, 4, …}. That block is
                    // address 3 and covers registers 10 to 13. With address 3 and register 12, the
                    // check passes and column 12 − 10 = 2 is read.
                    if (arr[0, 0] == (Convert.ToInt64(adress)))
                        if (arr[0, 1] <= register && register < arr[0, 2] + arr[0, 1])
                        {
                            // The range check above keeps the column index between 0 and count −
                            // 1, so the index cannot fall below zero or past the block's
                            // registers.
                            longvalue = arr[1, register - arr[0, 1]];
                            // Convert.ToString of a long gives its decimal text in the current
                            // culture, so a stored 42 becomes "42".
                            stringvalue = Convert.ToString(arr[2, register - arr[0, 1]]);
                            // Convert.ToInt32 throws an OverflowException if the stored error
                            // value lies outside the int range.
                            errorvalue = Convert.ToInt32(arr[0, 3]);
                            // The first matching block wins. If nothing matches, the value, text
                            // and error keep their defaults: 0, null and 0.
                            return;
                        }
                }
            }
            /// <summary>
            /// This function update data registers
            /// </summary>
            public void Update(int channel, int adress, int register)
            {
                // Address and register are stored before the search, so they change even when no
                // block matches.
                this.adress = adress;
                this.register = register;
                // The channel argument chooses the blocks for this search only. It may differ from
                // the channel the constructor stored.
                foreach (long[,] arr in FormMain.Blocks[channel])
                {
                    // Unlike the constructor, this method never changes the stored channel. If no
                    // block matches, the values read last time stay as they are.
                    if (arr[0, 0] == (Convert.ToInt64(adress)))
                        if (arr[0, 1] <= register && register < arr[0, 2] + arr[0, 1])
                        {
                            longvalue = arr[1, register - arr[0, 1]];
                            stringvalue = Convert.ToString(arr[2, register - arr[0, 1]]);
                            errorvalue = Convert.ToInt32(arr[0, 3]);
                            return;
                        }
                }
            }
            /// <summary>
            /// Returns the value from the last successful match, or 0 if no call has matched yet.
            /// </summary>
            public long LongValue
            {
                get { return longvalue; }
            }
            public string StringValue
            {
                get { return stringvalue; }
            }
            /// <summary>
            /// This error belongs to the whole block the value came from, not to the single
            /// register.
            /// </summary>
            public int ErrorValue
            {
                get { return errorvalue; }
            }
        }

        #endregion
        #region Class Helper for work with List Block

        /// <summary>
        /// Keeps a status text for one channel and address, and writes it into the matching resume
        /// entry.
        /// </summary>
        class Popis
        {
            /// <summary>
            /// Channel and address are saved from the most recent Update or Remove call. Nothing in
            /// this class reads them back.
            /// </summary>
            int channel;
            int adress;
            /// <summary>
            /// Holds the last status passed to Update, which StringValue returns.
            /// </summary>
            string statusvalue;
            /// <summary>
            /// Holds the column of row 2 that Update writes. An index outside the entry's columns
            /// makes the array write throw IndexOutOfRangeException.
            /// </summary>
            int statusindex;

            /// <summary>
            /// Leaves every field at its default, so StringValue returns null until Update is
            /// called.
            /// </summary>
            public Popis()
            {
            }

            /// <summary>
            /// This function update data
            /// </summary>
            public void Update(int channel, int adress, string statusvalue, int statusindex)
            {
                // The fields are set before the search. StringValue therefore reports the new
                // status even when no resume entry matches.
                this.statusvalue = statusvalue;
                this.adress = adress;
                this.statusindex = statusindex;
                this.channel = channel;
                // Each entry keeps its channel and address as text in row 0, columns 0 and 1. The
                // first entry that matches both is used.
                foreach (string[,] element in FormMain.FormResume)
                {
                    // Channel and address are compared as their decimal text, because the resume
                    // entries store them as strings.
                    if (element[0, 0] == channel.ToString() &&
                       element[0, 1] == adress.ToString())
                    {
                        // Only the status cell at statusindex in row 2 is overwritten. Nothing
                        // happens when no entry matches.
                        element[2, statusindex] = statusvalue;
                        // Returning at the first match means that if two entries share a channel
                        // and address, only the earlier one gets the status.
                        return;
                    }
                }
            }
            /// <summary>
            /// Removes the first resume entry for this channel and address, if one exists.
            /// </summary>
            public void Remove(int channel, int adress)
            {
                // Channel and address are stored even when no entry is found to remove.
                this.adress = adress;
                this.channel = channel;
                foreach (string[,] element in FormMain.FormResume)
                {
                    // Matching is by exact text. Channel 2 with address 15 matches the entry "2",
                    // "15" but not "02", "15".
                    if (element[0, 0] == channel.ToString() &&
                       element[0, 1] == adress.ToString())
                    {
                        // The method returns right after removing the entry, so the loop never
                        // moves on over the collection it just changed.
                        FormMain.FormResume.Remove(element);
                        return;
                    }
                }
            }
            /// <summary>
            /// Returns the last status given to Update, whether or not an entry was changed.
            /// </summary>
            public string StringValue
            {
                get { return statusvalue; }
            }
        }

        #endregion

        /// <summary>
        /// Enter writes the on-time at once. Leaving the box writes it again through the Leave
        /// handler. Only outputs 7 and 8 have this key handler.
        /// </summary>
        private void CbSSROnTime7_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys other than Enter are ignored by this handler.
            if (e.KeyCode == Keys.Enter)
            {
                // While allowwrite is false, Enter neither checks nor writes the value, and the
                // box keeps what was typed.
                if (allowwrite == true)
                {
                    try
                    {
                        if (Convert.ToDouble(CbSSROnTime7.Text) > 100 || Convert.ToDouble(CbSSROnTime7.Text) < 0)
                        {
                            MessageBoxButtons buttons = MessageBoxButtons.OK;
                            DialogResult result;

                            result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                            // lastvalue is the text the box held when it got focus, or the last
                            // one written with Enter. Restoring it puts back the module's value.
                            CbSSROnTime7.Text = lastvalue;
                        }
                        else
                        {
                            // The percentage is stored in tenths, so 0 to 100 becomes 0 to 1000
                            // and 37.5 becomes 375. Convert.ToUInt16 rounds to the nearest
                            // integer, so 12.34 is sent as 123.
                            double x = Convert.ToDouble(CbSSROnTime7.Text) * 10;
                            // Outputs 1 to 8 use holding registers 9 to 16, and the full 16-bit
                            // mask replaces the whole register.
                            this.SetMaskValue(65535, Convert.ToUInt16(x), 15);
                            // Only the KeyDown handlers move lastvalue forward after a write. A
                            // bad entry later during the same focus is therefore replaced by this
                            // accepted value, not by the text the box had on focus.
                            lastvalue = CbSSROnTime7.Text;
                        }
                    }
                    catch (Exception)
                    {
                        // An empty box throws a FormatException that is ignored here, so nothing
                        // is written and no warning appears. Any other text that cannot be parsed
                        // shows the warning and restores the previous value.
                        if (CbSSROnTime7.Text != "")
                        {
                            MessageBoxButtons buttons = MessageBoxButtons.OK;
                            DialogResult result;

                            result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                            CbSSROnTime7.Text = lastvalue;
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Handles Enter the same way as output 7, but writes holding register 16 and updates
        /// lastvalue afterwards.
        /// </summary>
        private void CbSSROnTime8_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (allowwrite == true)
                {
                    try
                    {
                        if (Convert.ToDouble(CbSSROnTime8.Text) > 100 || Convert.ToDouble(CbSSROnTime8.Text) < 0)
                        {
                            MessageBoxButtons buttons = MessageBoxButtons.OK;
                            DialogResult result;

                            result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                            CbSSROnTime8.Text = lastvalue;
                        }
                        else
                        {
                            // For example, 100 becomes 1000 and 0.5 becomes 5 before the
                            // conversion to a 16-bit value.
                            double x = Convert.ToDouble(CbSSROnTime8.Text) * 10;
                            this.SetMaskValue(65535, Convert.ToUInt16(x), 16);
                            lastvalue = CbSSROnTime8.Text;
                        }
                    }
                    catch (Exception)
                    {
                        // As with output 7, empty text fails to parse and is ignored here without
                        // a warning.
                        if (CbSSROnTime8.Text != "")
                        {
                            MessageBoxButtons buttons = MessageBoxButtons.OK;
                            DialogResult result;

                            result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                            CbSSROnTime8.Text = lastvalue;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Save the text at focus time so that a rejected entry can be put back.
        /// </summary>
        private void CbSSROnTime1_Enter(object sender, EventArgs e) { lastvalue = CbSSROnTime1.Text; }
        private void CbSSROnTime2_Enter(object sender, EventArgs e) { lastvalue = CbSSROnTime2.Text; }
        private void CbSSROnTime3_Enter(object sender, EventArgs e) { lastvalue = CbSSROnTime3.Text; }
        private void CbSSROnTime4_Enter(object sender, EventArgs e) { lastvalue = CbSSROnTime4.Text; }
        private void CbSSROnTime5_Enter(object sender, EventArgs e) { lastvalue = CbSSROnTime5.Text; }
        private void CbSSROnTime6_Enter(object sender, EventArgs e) { lastvalue = CbSSROnTime6.Text; }
        private void CbSSROnTime7_Enter(object sender, EventArgs e) { lastvalue = CbSSROnTime7.Text; }
        private void CbSSROnTime8_Enter(object sender, EventArgs e) { lastvalue = CbSSROnTime8.Text; }

        /// <summary>
        /// The value is checked and written when the box loses focus, but only while allowwrite is
        /// true.
        /// </summary>
        private void CbSSROnTime1_Leave(object sender, EventArgs e)
        {
            // While allowwrite is false, leaving the box writes nothing and the text typed stays
            // shown.
            if (allowwrite == true)
            {
                try
                {
                    // If the text parses to NaN, both comparisons are false, so the value goes on
                    // to Convert.ToUInt16. That call throws an OverflowException, which the catch
                    // below turns into the warning.
                    if (Convert.ToDouble(CbSSROnTime1.Text) > 100 || Convert.ToDouble(CbSSROnTime1.Text) < 0)
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime1.Text = lastvalue;
                    }
                    else
                    {
                        double x = Convert.ToDouble(CbSSROnTime1.Text) * 10;
                        // Output 1 writes holding register 9. lastvalue is not updated here, so it
                        // keeps the text the box had on focus.
                        this.SetMaskValue(65535, Convert.ToUInt16(x), 9);
                    }
                }
                catch (Exception)
                {
                    // This catch also receives any exception thrown by SetMaskValue. That
                    // exception leads to the same number warning and the same restore when the
                    // text is not empty.
                    if (CbSSROnTime1.Text != "")
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime1.Text = lastvalue;
                    }
                }
            }
        }
        /// <summary>
        /// Works the same as output 1 but writes holding register 10.
        /// </summary>
        private void CbSSROnTime2_Leave(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                try
                {
                    if (Convert.ToDouble(CbSSROnTime2.Text) > 100 || Convert.ToDouble(CbSSROnTime2.Text) < 0)
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime2.Text = lastvalue;
                    }
                    else
                    {
                        double x = Convert.ToDouble(CbSSROnTime2.Text) * 10;
                        this.SetMaskValue(65535, Convert.ToUInt16(x), 10);
                    }
                }
                catch (Exception)
                {
                    if (CbSSROnTime2.Text != "")
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime2.Text = lastvalue;
                    }
                }
            }
        }
        /// <summary>
        /// Works the same as output 1 but writes holding register 11.
        /// </summary>
        private void CbSSROnTime3_Leave(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                try
                {
                    if (Convert.ToDouble(CbSSROnTime3.Text) > 100 || Convert.ToDouble(CbSSROnTime3.Text) < 0)
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime3.Text = lastvalue;
                    }
                    else
                    {
                        double x = Convert.ToDouble(CbSSROnTime3.Text) * 10;
                        this.SetMaskValue(65535, Convert.ToUInt16(x), 11);
                    }
                }
                catch (Exception)
                {
                    if (CbSSROnTime3.Text != "")
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime3.Text = lastvalue;
                    }
                }
            }
        }
        /// <summary>
        /// Works the same as output 1 but writes holding register 12.
        /// </summary>
        private void CbSSROnTime4_Leave(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                try
                {
                    if (Convert.ToDouble(CbSSROnTime4.Text) > 100 || Convert.ToDouble(CbSSROnTime4.Text) < 0)
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime4.Text = lastvalue;
                    }
                    else
                    {
                        double x = Convert.ToDouble(CbSSROnTime4.Text) * 10;
                        this.SetMaskValue(65535, Convert.ToUInt16(x), 12);
                    }
                }
                catch (Exception)
                {
                    if (CbSSROnTime4.Text != "")
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime4.Text = lastvalue;
                    }
                }
            }
        }
        /// <summary>
        /// Works the same as output 1 but writes holding register 13.
        /// </summary>
        private void CbSSROnTime5_Leave(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                try
                {
                    if (Convert.ToDouble(CbSSROnTime5.Text) > 100 || Convert.ToDouble(CbSSROnTime5.Text) < 0)
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime5.Text = lastvalue;
                    }
                    else
                    {
                        double x = Convert.ToDouble(CbSSROnTime5.Text) * 10;
                        this.SetMaskValue(65535, Convert.ToUInt16(x), 13);
                    }
                }
                catch (Exception)
                {
                    if (CbSSROnTime5.Text != "")
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime5.Text = lastvalue;
                    }
                }
            }
        }
        /// <summary>
        /// Works the same as output 1 but writes holding register 14.
        /// </summary>
        private void CbSSROnTime6_Leave(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                try
                {
                    if (Convert.ToDouble(CbSSROnTime6.Text) > 100 || Convert.ToDouble(CbSSROnTime6.Text) < 0)
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime6.Text = lastvalue;
                    }
                    else
                    {
                        double x = Convert.ToDouble(CbSSROnTime6.Text) * 10;
                        this.SetMaskValue(65535, Convert.ToUInt16(x), 14);
                    }
                }
                catch (Exception)
                {
                    if (CbSSROnTime6.Text != "")
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime6.Text = lastvalue;
                    }
                }
            }
        }
        /// <summary>
        /// Works the same as output 1 but writes holding register 15. If Enter has already written
        /// the value, leaving the box sends it again.
        /// </summary>
        private void CbSSROnTime7_Leave(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                try
                {
                    if (Convert.ToDouble(CbSSROnTime7.Text) > 100 || Convert.ToDouble(CbSSROnTime7.Text) < 0)
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime7.Text = lastvalue;
                    }
                    else
                    {
                        double x = Convert.ToDouble(CbSSROnTime7.Text) * 10;
                        this.SetMaskValue(65535, Convert.ToUInt16(x), 15);
                    }
                }
                catch (Exception)
                { 
                    if (CbSSROnTime7.Text != "")
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime7.Text = lastvalue;
                    }
                }
            }
        }
        /// <summary>
        /// Works the same as output 1 but writes holding register 16, the last on-time register.
        /// </summary>
        private void CbSSROnTime8_Leave(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                try
                {
                    if (Convert.ToDouble(CbSSROnTime8.Text) > 100 || Convert.ToDouble(CbSSROnTime8.Text) < 0)
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime8.Text = lastvalue;
                    }
                    else
                    {
                        double x = Convert.ToDouble(CbSSROnTime8.Text) * 10;
                        this.SetMaskValue(65535, Convert.ToUInt16(x), 16);
                    }
                }
                catch (Exception)
                {
                    if (CbSSROnTime8.Text != "")
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show("Only number <0 - 100>", "Warning", buttons);
                        CbSSROnTime8.Text = lastvalue;
                    }
                }
            }
        }

        /// <summary>
        /// Register 6 bits 8 to 15 turn on the start-up state for outputs 1 to 8. Register 7 bits 0
        /// to 7 hold that state. For output 1 these are 256 and 1.
        /// </summary>
        private void CbStartSSR1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While allowwrite is false, changing the selection only changes what the box shows,
            // and nothing is written.
            if (allowwrite == true)
            {
                // "None" clears only the enable bit in register 6. The state bit in register 7
                // keeps whatever it held.
                if (CbStartSSR1.Text == "None")
                    SetMaskValue(256, 0, 6);
                // The text must match exactly. Text that equals none of "None", "OC On" or "OC
                // Off" writes nothing.
                if (CbStartSSR1.Text == "OC On")
                {
                    // The enable bit is written before the state bit. Each call masks a single
                    // bit, so the other outputs' bits are left unchanged.
                    SetMaskValue(256, 256, 6);
                    SetMaskValue(1, 1, 7);
                }
                if (CbStartSSR1.Text == "OC Off")
                {
                    SetMaskValue(256, 256, 6);
                    SetMaskValue(1, 0, 7);
                }
            }
        }
        /// <summary>
        /// Output 2 uses enable bit 9 (512) in register 6 and state bit 1 (2) in register 7.
        /// </summary>
        private void CbStartSSR2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (CbStartSSR2.Text == "None")
                    SetMaskValue(512, 0, 6);
                if (CbStartSSR2.Text == "OC On")
                {
                    SetMaskValue(512, 512, 6);
                    SetMaskValue(2, 2, 7);
                }
                if (CbStartSSR2.Text == "OC Off")
                {
                    SetMaskValue(512, 512, 6);
                    SetMaskValue(2, 0, 7);
                }
            }
        }
        /// <summary>
        /// Output 3 uses enable value 1024 in register 6 and state value 4 in register 7.
        /// </summary>
        private void CbStartSSR3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (CbStartSSR3.Text == "None")
                    SetMaskValue(1024, 0, 6);
                if (CbStartSSR3.Text == "OC On")
                {
                    SetMaskValue(1024, 1024, 6);
                    SetMaskValue(4, 4, 7);
                }
                if (CbStartSSR3.Text == "OC Off")
                {
                    SetMaskValue(1024, 1024, 6);
                    SetMaskValue(4, 0, 7);
                }
            }
        }
        /// <summary>
        /// Output 4 uses enable value 2048 in register 6 and state value 8 in register 7.
        /// </summary>
        private void CbStartSSR4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (CbStartSSR4.Text == "None")
                    SetMaskValue(2048, 0, 6);
                if (CbStartSSR4.Text == "OC On")
                {
                    SetMaskValue(2048, 2048, 6);
                    SetMaskValue(8, 8, 7);
                }
                if (CbStartSSR4.Text == "OC Off")
                {
                    SetMaskValue(2048, 2048, 6);
                    SetMaskValue(8, 0, 7);
                }
            }
        }
        /// <summary>
        /// Output 5 uses enable value 4096 in register 6 and state value 16 in register 7.
        /// </summary>
        private void CbStartSSR5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (CbStartSSR5.Text == "None")
                    SetMaskValue(4096, 0, 6);
                if (CbStartSSR5.Text == "OC On")
                {
                    SetMaskValue(4096, 4096, 6);
                    SetMaskValue(16, 16, 7);
                }
                if (CbStartSSR5.Text == "OC Off")
                {
                    SetMaskValue(4096, 4096, 6);
                    SetMaskValue(16, 0, 7);
                }
            }
        }
        /// <summary>
        /// Output 6 uses enable value 8192 in register 6 and state value 32 in register 7.
        /// </summary>
        private void CbStartSSR6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (CbStartSSR6.Text == "None")
                    SetMaskValue(8192, 0, 6);
                if (CbStartSSR6.Text == "OC On")
                {
                    SetMaskValue(8192, 8192, 6);
                    SetMaskValue(32, 32, 7);
                }
                if (CbStartSSR6.Text == "OC Off")
                {
                    SetMaskValue(8192, 8192, 6);
                    SetMaskValue(32, 0, 7);
                }
            }
        }
        /// <summary>
        /// Output 7 uses enable value 16384 in register 6 and state value 64 in register 7.
        /// </summary>
        private void CbStartSSR7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (CbStartSSR7.Text == "None")
                    SetMaskValue(16384, 0, 6);
                if (CbStartSSR7.Text == "OC On")
                {
                    SetMaskValue(16384, 16384, 6);
                    SetMaskValue(64, 64, 7);
                }
                if (CbStartSSR7.Text == "OC Off")
                {
                    SetMaskValue(16384, 16384, 6);
                    SetMaskValue(64, 0, 7);
                }
            }
        }
        /// <summary>
        /// Output 8 uses the top bit of register 6 (32768) and state value 128 in register 7.
        /// </summary>
        private void CbStartSSR8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (CbStartSSR8.Text == "None")
                    SetMaskValue(32768, 0, 6);
                if (CbStartSSR8.Text == "OC On")
                {
                    SetMaskValue(32768, 32768, 6);
                    SetMaskValue(128, 128, 7);
                }
                if (CbStartSSR8.Text == "OC Off")
                {
                    SetMaskValue(32768, 32768, 6);
                    SetMaskValue(128, 0, 7);
                }
            }
        }

        /// <summary>
        /// Each button passes its output's bit, from 1 for output 1 up to 128 for output 8. These
        /// handlers do not check allowwrite.
        /// </summary>
        private void BtSSR1_Click(object sender, EventArgs e) { SetNegativeValue(1); }
        private void BtSSR2_Click(object sender, EventArgs e) { SetNegativeValue(2); }
        private void BtSSR3_Click(object sender, EventArgs e) { SetNegativeValue(4); }
        private void BtSSR4_Click(object sender, EventArgs e) { SetNegativeValue(8); }
        private void BtSSR5_Click(object sender, EventArgs e) { SetNegativeValue(16); }
        private void BtSSR6_Click(object sender, EventArgs e) { SetNegativeValue(32); }
        private void BtSSR7_Click(object sender, EventArgs e) { SetNegativeValue(64); }
        private void BtSSR8_Click(object sender, EventArgs e) { SetNegativeValue(128); }

        /// <summary>
        /// Register 5 holds both offline settings. Bits 0 to 7 turn on the offline state for
        /// outputs 1 to 8, and bits 8 to 15 hold that state. For output 1 the mask 257 covers bits
        /// 0 and 8.
        /// </summary>
        private void CbOfflineSSR1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While allowwrite is false, nothing is written to register 5.
            if (allowwrite == true)
            {
                // "None" masks only enable bit 0. Bit 8 keeps its last On/Off value until "OC On"
                // or "OC Off" sets it again.
                if (CbOfflineSSR1.Text == "None")
                    SetMaskValue(1, 0, 5);
                if (CbOfflineSSR1.Text == "OC On")
                {
                    // 257 with value 257 sets both the enable bit and the On bit in one write.
                    SetMaskValue(257, 257, 5);
                }
                if (CbOfflineSSR1.Text == "OC Off")
                {
                    // Mask 257 with value 1 keeps output 1 enabled and clears its state bit, which
                    // selects Off.
                    SetMaskValue(257, 1, 5);
                }
            }
        }
        /// <summary>
        /// Output 2 uses mask 514, which is 2 + 512, or bits 1 and 9. "None" clears only the 2.
        /// </summary>
        private void CbOfflineSSR2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (CbOfflineSSR2.Text == "None")
                    SetMaskValue(2, 0, 5);
                if (CbOfflineSSR2.Text == "OC On")
                {
                    SetMaskValue(514, 514, 5);
                }
                if (CbOfflineSSR2.Text == "OC Off")
                {
                    SetMaskValue(514, 2, 5);
                }
            }
        }
        /// <summary>
        /// Output 3 uses mask 1028, which is 4 + 1024, or bits 2 and 10.
        /// </summary>
        private void CbOfflineSSR3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (CbOfflineSSR3.Text == "None")
                    SetMaskValue(4, 0, 5);
                if (CbOfflineSSR3.Text == "OC On")
                {
                    SetMaskValue(1028, 1028, 5);
                }
                if (CbOfflineSSR3.Text == "OC Off")
                {
                    SetMaskValue(1028, 4, 5);
                }
            }
        }
        /// <summary>
        /// Output 4 uses mask 2056, which is 8 + 2048, or bits 3 and 11.
        /// </summary>
        private void CbOfflineSSR4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (CbOfflineSSR4.Text == "None")
                    SetMaskValue(8, 0, 5);
                if (CbOfflineSSR4.Text == "OC On")
                {
                    SetMaskValue(2056, 2056, 5);
                }
                if (CbOfflineSSR4.Text == "OC Off")
                {
                    SetMaskValue(2056, 8, 5);
                }
            }
        }
        /// <summary>
        /// Output 5 uses mask 4112, which is 16 + 4096, or bits 4 and 12.
        /// </summary>
        private void CbOfflineSSR5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (CbOfflineSSR5.Text == "None")
                    SetMaskValue(16, 0, 5);
                if (CbOfflineSSR5.Text == "OC On")
                {
                    SetMaskValue(4112, 4112, 5);
                }
                if (CbOfflineSSR5.Text == "OC Off")
                {
                    SetMaskValue(4112, 16, 5);
                }
            }
        }
        /// <summary>
        /// Output 6 uses mask 8224, which is 32 + 8192, or bits 5 and 13.
        /// </summary>
        private void CbOfflineSSR6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (CbOfflineSSR6.Text == "None")
                    SetMaskValue(32, 0, 5);
                if (CbOfflineSSR6.Text == "OC On")
                {
                    SetMaskValue(8224, 8224, 5);
                }
                if (CbOfflineSSR6.Text == "OC Off")
                {
                    SetMaskValue(8224, 32, 5);
                }
            }
        }
        /// <summary>
        /// Output 7 uses mask 16448, which is 64 + 16384, or bits 6 and 14.
        /// </summary>
        private void CbOfflineSSR7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (CbOfflineSSR7.Text == "None")
                    SetMaskValue(64, 0, 5);
                if (CbOfflineSSR7.Text == "OC On")
                {
                    SetMaskValue(16448, 16448, 5);
                }
                if (CbOfflineSSR7.Text == "OC Off")
                {
                    SetMaskValue(16448, 64, 5);
                }
            }
        }
        /// <summary>
        /// Output 8 uses mask 32896, which is 128 + 32768, or bits 7 and 15.
        /// </summary>
        private void CbOfflineSSR8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite == true)
            {
                if (CbOfflineSSR8.Text == "None")
                    SetMaskValue(128, 0, 5);
                if (CbOfflineSSR8.Text == "OC On")
                {
                    SetMaskValue(32896, 32896, 5);
                }
                if (CbOfflineSSR8.Text == "OC Off")
                {
                    SetMaskValue(32896, 128, 5);
                }
            }
        }
        /// <summary>
        /// The PWM period is written whenever the selection changes, but only while allowwrite is
        /// true.
        /// </summary>
        private void CbPWMTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While allowwrite is false, a new selection is neither checked nor written.
            if (allowwrite == true)
            {
                try
                {
                    // The limits match the 16-bit register in tenths: 0.1 becomes 1 and 6553.5
                    // becomes 65535. Any value above that would overflow Convert.ToUInt16.
                    if (Convert.ToDouble(CbPWMTime.Text) > 6553.5 || Convert.ToDouble(CbPWMTime.Text) < 0.1)
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show("Only number <0,1 - 6553,5>", "Warning", buttons);
                        // lastvalue is one field shared with the on-time boxes. The value restored
                        // here is whatever the most recent Enter handler saved.
                        CbPWMTime.Text = lastvalue;
                    }
                    else
                    {
                        // For example, 2.5 becomes 25, and the result is written as the whole of
                        // register 8.
                        double x = Convert.ToDouble(CbPWMTime.Text) * 10;
                        // Register 8 holds the whole PWM period. lastvalue is not updated after
                        // this write.
                        this.SetMaskValue(65535, Convert.ToUInt16(x), 8);
                    }
                }
                catch
                {
                    // Empty text is ignored silently, the same way as in the on-time boxes.
                    if (CbPWMTime.Text != "")
                    {
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show("Only number <0,1 - 6553,5>", "Warning", buttons);
                        CbPWMTime.Text = lastvalue;
                    }
                }
            }
        }
    }
}
