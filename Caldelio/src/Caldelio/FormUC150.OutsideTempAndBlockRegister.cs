/*
 * Checks what the operator types into two text boxes and passes accepted values to SetMaskValue.
 * When input is rejected, the box gets back the text saved in the shared lastvalue field. The
 * outside temperature box turns ReadingTimer off on Enter and back on in Leave, so an edit happens
 * with polling paused; Return writes at once and Leave writes again. Register reads one register's
 * value, text and block error code from FormMain.Blocks, and Popis changes or removes rows in
 * FormMain.FormResume. The initialization button pauses the timer, sends a command, waits, and
 * then reads a status word to decide whether to reload settings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ESG.RcWare.SCADA.Runtime.Shared.Data;


using Galsavel;

namespace Caldelio
{
    public partial class FormUC150 : Form
    {

        /// <summary>
        /// Runs when the overheat box loses focus; it writes only when the text parses to a value
        /// in range.
        /// </summary>
        private void Tb_Outputs_ManualOverHeatValue_Leave(object sender, System.EventArgs e)
        {
            try
            {

                // The XOR is true only when exactly one test holds, so it accepts -0.1 < x <= 100;
                // for example, -5 makes both tests true (rejected) and 150 makes both false
                // (rejected).
                if (System.Convert.ToDouble(Tb_Outputs_ManualOverHeatValue.Text) <= 100.0 ^ System.Convert.ToDouble(Tb_Outputs_ManualOverHeatValue.Text) <= -0.1)
                {

                    System.Threading.Monitor.Enter(this);
                    // Convert.ToInt64 rounds to the nearest whole number, so 50.6 is sent as 51
                    // and -0.05 as 0.
                    ushort udajInt = (ushort)System.Convert.ToInt64(System.Convert.ToDouble(Tb_Outputs_ManualOverHeatValue.Text));
                    SetMaskValue(255, udajInt, 10);
                    lastvalue = Tb_Outputs_ManualOverHeatValue.Text;
                    System.Threading.Monitor.Exit(this);

                }

                else

                {
                    string message = "Only number (0 -> 100)";
                    string caption = "Only number (0 -> 100)";
                    System.Windows.Forms.MessageBoxButtons buttons = System.Windows.Forms.MessageBoxButtons.OK;
                    System.Windows.Forms.DialogResult result;
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    // Puts back whatever lastvalue holds; this box does not set lastvalue on
                    // entry, so the restored text is the last value saved by either box.
                    Tb_Outputs_ManualOverHeatValue.Text = lastvalue;
                }

            }

            catch (System.Exception ex)
            {
                string message = "Only number (0 -> 100)";
                string caption = "Only number (0 -> 100)";
                System.Windows.Forms.MessageBoxButtons buttons = System.Windows.Forms.MessageBoxButtons.OK;
                System.Windows.Forms.DialogResult result;
                result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                Tb_Outputs_ManualOverHeatValue.Text = lastvalue;
            }


        }



        public static long[] SCHEDULE = new long[138];


        /// <summary>
        /// Snapshot of one register, copied out of the first FormMain.Blocks entry for the channel
        /// whose header matches the address and whose range covers the register.
        /// </summary>
        class Register
        {
            private int channel;
            private int adress;
            private int register;
            private long longvalue;
            private string stringvalue;
            private int errorvalue;

            /// <summary>
            /// In each block, row 0 holds the address, start register, count and error code; rows 1
            /// and 2 hold the per-register values. If no block matches, the fields stay at 0, null
            /// and 0.
            /// </summary>
            public Register(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;
                this.channel = channel;
                foreach (long[,] blok in FormMain.Blocks[channel])
                {
                    if (blok[0, 0] == System.Convert.ToInt64(adress))
                    {
                        // A block starting at 100 with count 10 accepts registers 100 to 109,
                        // which are indexes 0 to 9 in rows 1 and 2.
                        if (blok[0, 1] <= register & register < blok[0, 2] + blok[0, 1])
                        {
                            // Subtracting the start register turns the register number into a
                            // column index into rows 1 and 2.
                            longvalue = blok[1, register - blok[0, 1]];
                            stringvalue = System.Convert.ToString(blok[2, register - blok[0, 1]]);
                            errorvalue = System.Convert.ToInt32(blok[0, 3]);
                            break;
                        }
                    }
                }
            }


            /// <summary>
            /// Repeats the constructor's lookup without updating the stored channel; if nothing
            /// matches, the values from the earlier lookup are kept.
            /// </summary>
            public void Update(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;
                foreach (long[,] blok in FormMain.Blocks[channel])
                {
                    if (blok[0, 0] == System.Convert.ToInt64(adress))
                    {
                        if (blok[0, 1] <= register & register < blok[0, 2] + blok[0, 1])
                        {
                            longvalue = blok[1, register - blok[0, 1]];
                            stringvalue = System.Convert.ToString(blok[2, register - blok[0, 1]]);
                            errorvalue = System.Convert.ToInt32(blok[0, 3]);
                            break;
                        }
                    }
                }
            }



            public long LongValue
            {
                get { return longvalue; }
            }

            public string StringValue
            {
                get { return stringvalue; }
            }

            public int ErrorValue
            {
                get { return errorvalue; }
            }
        }
        /// <summary>
        /// Edits FormMain.FormResume rows, matched by comparing the string headers in row 0 with
        /// the channel and address written as text.
        /// </summary>
        class Popis
        {
            private int channel;
            private int adress;
            private string statusvalue;
            private int statusindex;


            public Popis()
            {

            }
            /// <summary>
            /// Only the first matching row is changed; StringValue still returns the passed status
            /// even when no row matched.
            /// </summary>
            public void Update(int channel, int adress, string statusvalue, int statusindex)
            {
                this.statusvalue = statusvalue;
                this.adress = adress;
                this.statusindex = statusindex;
                this.channel = channel;
                foreach (string[,] blok in FormMain.FormResume)
                {
                    if (blok[0, 0] == channel.ToString())
                    {
                        if (blok[0, 1] == adress.ToString())
                        {
                            // Row 2 of a resume entry holds status strings, and statusindex
                            // chooses the column.
                            blok[2, statusindex] = statusvalue;

                            break;
                        }
                    }
                }
            }
            /// <summary>
            /// Removes the first FormResume entry whose channel and address match; nothing happens
            /// if none match.
            /// </summary>
            public void Remove(int channel, int adress)
            {

                this.adress = adress;

                this.channel = channel;
                foreach (string[,] blok in FormMain.FormResume)
                {
                    if (blok[0, 0] == channel.ToString())
                    {
                        if (blok[0, 1] == adress.ToString())
                        {
                            // The break that follows stops the loop right after the collection has
                            // changed, before it moves to another element.
                            FormMain.FormResume.Remove(blok);

                            break;
                        }
                    }
                }
            }

            public string StringValue
            {
                get { return statusvalue; }
            }
        }

        /// <summary>
        /// Turns polling off for the whole sequence so the status read below is not interleaved
        /// with timer reads, then turns it back on at the end.
        /// </summary>
        private void BtInitialization_Click(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = false;
            TbInitialization.AppendText("");
            TbInitialization.AppendText("Initializating eeprom...\r\n");
            // Sets the bits under mask 16 in item 2, then blocks the UI thread for half a second
            // before reading back.
            SetMaskValue((UInt16)16, (UInt16)16, 2);
            System.Threading.Thread.Sleep(500);

            CreateAndRegisterVariables100((UInt16)2, (UInt16)1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes outAttr;
            // The raw current value of the first variable created just above is used as the status
            // word.
            Int64 status0 = m100Variables[0].GetInt64(ValueSelection.CurrentValueOnly, out outAttr, ValueTransformation.Raw);
            // Only bit 10 (value 1024) is checked; when it is set, readsettings reloads the
            // settings before OK is reported.
            if ((status0 & 1024) > 0)
            {
                readsettings();
                TbInitialization.AppendText("Initialization eeprom: OK!\r\n");
            }
            else
            {
                TbInitialization.AppendText("Initialization eeprom: ERROR!\r\n");
            }
            ReadingTimer.Enabled = true;


        }

        private void BtWriteAllToEeprom_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        /// <summary>
        /// Saves the current text so a rejected edit can be undone; the timer stays off until Leave
        /// turns it back on.
        /// </summary>
        private void TbOutsideTemp_Enter(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = false;
            lastvalue = TbOutsideTemp.Text;
        }

        private void TbOutsideTemp_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {

                // Only Return triggers a write; other keys are left for the text box to handle.
                if (e.KeyCode == Keys.Return)
                {

                    // The XOR accepts -199.99 <= x <= 199.99: below -199.99 both tests are true,
                    // and above 199.99 both are false.
                    if (System.Convert.ToDouble(TbOutsideTemp.Text) <= 199.99 ^ System.Convert.ToDouble(TbOutsideTemp.Text) < -199.99)
                    {

                        System.Threading.Monitor.Enter(this);
                        // The value is scaled by 100 and rounded into a short, then the bits are
                        // reinterpreted as ushort: 21.37 becomes 2137, and -12.5 becomes -1250,
                        // sent as 64286.
                        ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(TbOutsideTemp.Text) * 100));
                        SetMaskValue(0xFFFF, ushortvalue, 21);
                        lastvalue = TbOutsideTemp.Text;
                        System.Threading.Monitor.Exit(this);

                    }

                    else

                    {
                        string message = "Only number (-199,99 -> +199,99)";
                        string caption = "Only number (-199,99 -> +199,99)";
                        System.Windows.Forms.MessageBoxButtons buttons = System.Windows.Forms.MessageBoxButtons.OK;
                        System.Windows.Forms.DialogResult result;
                        result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                        TbOutsideTemp.Text = lastvalue;
                    }
                }

            }

            catch (System.Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                System.Windows.Forms.MessageBoxButtons buttons = System.Windows.Forms.MessageBoxButtons.OK;
                System.Windows.Forms.DialogResult result;
                result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                TbOutsideTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Does the same check and write as the Return handler, so pressing Return and then leaving
        /// sends the value twice.
        /// </summary>
        private void TbOutsideTemp_Leave(object sender, System.EventArgs e)
        {
            try
            {

                if (System.Convert.ToDouble(TbOutsideTemp.Text) <= 199.99 ^ System.Convert.ToDouble(TbOutsideTemp.Text) < -199.99)
                {

                    System.Threading.Monitor.Enter(this);
                    ushortvalue = unchecked((ushort)System.Convert.ToInt16(System.Convert.ToDouble(TbOutsideTemp.Text) * 100));
                    SetMaskValue(0xFFFF, ushortvalue, 21);
                    lastvalue = TbOutsideTemp.Text;
                    System.Threading.Monitor.Exit(this);

                }

                else

                {
                    string message = "Only number (-199,99 -> +199,99)";
                    string caption = "Only number (-199,99 -> +199,99)";
                    System.Windows.Forms.MessageBoxButtons buttons = System.Windows.Forms.MessageBoxButtons.OK;
                    System.Windows.Forms.DialogResult result;
                    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    TbOutsideTemp.Text = lastvalue;
                }

            }

            catch (System.Exception ex)
            {
                string message = "Only number (-199,99 -> +199,99)";
                string caption = "Only number (-199,99 -> +199,99)";
                System.Windows.Forms.MessageBoxButtons buttons = System.Windows.Forms.MessageBoxButtons.OK;
                System.Windows.Forms.DialogResult result;
                result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                TbOutsideTemp.Text = lastvalue;
            }
            // Runs on every path, including rejected input, and ends the pause that started in
            // TbOutsideTemp_Enter.
            ReadingTimer.Enabled = true;
        }

    }
}
