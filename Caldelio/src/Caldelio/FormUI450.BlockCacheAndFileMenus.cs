/*
 * Holds two small lookup helpers and two File-menu handlers for this form. Popis edits or drops
 * entries in the form's FormResume collection, matched by channel and address text. Register
 * copies one register's number, text and error code out of the per-channel block arrays in Blocks.
 * The open handler reads a semicolon-separated register list line by line, creates driver
 * variables from each first field and writes each second field through the SCADA driver, advancing
 * the progress bar as it goes. The other handler hands its work to Readsettings.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;

namespace Caldelio
{
    public partial class FormUI450 : System.Windows.Forms.Form
    {
        private class Popis
        {
            private int channel;
            private int adress;
            private string statusvalue;
            private int statusindex;
            public Popis()
            { }
            /// <summary>
            /// Stores the arguments, then finds the first FormResume entry whose cell [0,0] equals
            /// the channel and [0,1] the address as decimal text. It writes statusvalue into row 2
            /// at column statusindex; for example, channel 3 and address 12 match an entry holding
            /// "3" and "12". With no match, FormResume is left unchanged.
            /// </summary>
            public void Update(int channel, int adress, string statusvalue, int statusindex)
            {
                this.statusvalue = statusvalue;
                this.adress = adress;
                this.statusindex = statusindex;
                this.channel = channel;
                foreach (string[,] x in Galsavel.FormMain.FormResume)
                {
                    {
                        if (x[0, 0] == channel.ToString())
                        {

                            if (x[0, 1] == adress.ToString())
                            {
                                x[2, statusindex] = statusvalue;
                                // This break leaves the foreach, not just the if, so only the
                                // first matching entry is written.
                                break;
                            }
                        }
                    }
                }



            }
            public void Remove(int channel, int adress)
            {
                this.adress = adress;
                this.channel = channel;

                foreach (string[,] x in Galsavel.FormMain.FormResume)
                {
                    {
                        if (x[0, 0] == channel.ToString())
                        {

                            if (x[0, 1] == adress.ToString())
                            {
                                // Breaking right after Remove stops the foreach from stepping on
                                // over the collection it just shrank, so only the first matching
                                // entry is removed.
                                Galsavel.FormMain.FormResume.Remove(x);

                                break;
                            }
                        }
                    }
                }



            }
            /// <summary>
            /// Returns the value last passed to Update; Remove does not change it.
            /// </summary>
            public string StringValue
            {
                //Getting
                get
                {
                    return this.statusvalue;
                }
            }

        }
        private class Register
        {
            private int channel;
            private int adress;
            private int register;
            private long longvalue;
            private string stringvalue;
            private int errorvalue;

            public Register(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;
                this.channel = channel;

                // In each block, row 0 holds the address, first register, register count and error
                // code, row 1 the raw values and row 2 the values to show as text. Only the first
                // block that matches both address and register is read; if none matches, the
                // fields stay 0, null and 0.
                foreach (long[,] x in Galsavel.FormMain.Blocks[this.channel])
                {
                    {
                        // Blocks are matched by address first; with first register 100 and count
                        // 10, register 105 is served from column 5 of rows 1 and 2, while register
                        // 110 falls outside and the search moves on.
                        if (x[0, 0] == Convert.ToInt64(adress))
                        {
                            // The block covers start to start plus count minus 1.
                            if (x[0, 1] <= register && register < (x[0, 2] + x[0, 1]))
                            {
                                //read from exist array
                                this.longvalue = x[1, register - x[0, 1]];
                                this.stringvalue = Convert.ToString(x[2, register - x[0, 1]]);
                                // The error code is stored once per block, so every register in
                                // the same block reports the same value.
                                this.errorvalue = Convert.ToInt32(x[0, 3]);

                                break;

                            }
                        }
                    }
                }
            }
            /// <summary>
            /// Repeats the constructor's lookup for a new address and register on the given
            /// channel; if nothing matches, the values from the earlier lookup stay in place.
            /// </summary>
            public void Update(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;

                foreach (long[,] x in Galsavel.FormMain.Blocks[channel])
                {
                    {
                        if (x[0, 0] == Convert.ToInt64(adress))
                        {
                            if (x[0, 1] <= register && register < (x[0, 2] + x[0, 1]))
                            {
                                //read from exist array
                                this.longvalue = x[1, register - x[0, 1]];
                                stringvalue = Convert.ToString(x[2, register - x[0, 1]]);
                                this.errorvalue = Convert.ToInt32(x[0, 3]);
                                break;

                            }
                        }
                    }
                }
            }
            public long LongValue
            {
                //Getting
                get
                {
                    return longvalue;
                }
            }
            public string StringValue
            {
                //Getting
                get
                {
                    return stringvalue;
                }
            }
            public int ErrorValue
            {
                //Getting
                get
                {
                    return errorvalue;
                }
            }

        }
        private void openSettingFileToolStripMenuItem_Click(object sender, System.EventArgs e)
        {      
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "Register list (*.drl)|*.drl|Text files (*.txt)|*.txt|All files (*.*)|*.*";
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK) // Test result.
            {
                //load new setting file
                toolStripStatusSTATUS.Text = "Reading block list and writing to memory...";
                toolStripProgressBar1.Visible = true;
                // Refresh repaints the status text and progress bar now, because the loop below
                // runs on the UI thread and holds off painting until it ends.
                this.Refresh();
                Stream myStream = openFileDialog1.OpenFile();
                StreamReader _reader = new StreamReader(myStream);
                
                char[] delimiterChars = { ';' };
                string[] strings;
                // At most 27 lines are read; each line needs an integer in its first field and a
                // 64-bit integer in its second.
                for (int i = 0; i < 27; i++)
                {
                    try
                    {
                        strings = _reader.ReadLine().Split(delimiterChars);
                        CreateAndRegisterVariables(Convert.ToInt32(strings[0]));
                        // And update their values:
                        // Because the timestamp of the data is approximate, we need to be ale to differentiate which read was done
                        // after the last write. To insure this support, we will use 1/1000th value transformation when reading from & writing to this data.
                        this.mDriver.UpdateItem(this.mStatusItem);
                        long valueint;
                        ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes attributes;
                        // The read supplies the current attributes that the write below reuses;
                        // the value it returns is replaced by the file's number straight after.
                        valueint = this.mStatus.GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Value, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Milliseconds);

                        valueint = Convert.ToInt64(strings[1]);
                        this.mStatus.SetInt64Value(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.WriteValue, valueint, attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Milliseconds);
                        this.mDriver.WriteItem(this.mStatusItem);

                        // If the bar's Maximum is below 26, this assignment throws and the catch
                        // ends the loop early.
                        toolStripProgressBar1.Value = i;
                    }
                    catch
                    {
                        // Any failure, including the null that ReadLine returns at end of file,
                        // ends the loop by pushing i to 27; lines already written stay written.
                        i = 27;
                    }
                }
                _reader.Close();
                String Text1;
                String Text2;
                MessageBoxButtons buttons;
                DialogResult result1;
                // This message is shown whether all 27 lines were processed or the loop stopped
                // early.
                Text1 = "Writing finished! Restart this window!";
                Text2 = "Writing finished";
                buttons = MessageBoxButtons.OK;
                result1 = MessageBox.Show(Text1, Text2, buttons);
                toolStripProgressBar1.Value = 0;
                toolStripProgressBar1.Visible = false;
            }
        }
        private void writeAllToEepromToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Everything this menu item does happens in Readsettings.
            Readsettings();
        }
    }
}
