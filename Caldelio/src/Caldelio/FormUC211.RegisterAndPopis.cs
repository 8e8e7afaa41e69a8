/*
 * Reads register values and writes status text through shared collections on Galsavel.FormMain.
 * Register finds the block for a channel whose header address matches and whose range covers the
 * register. It then takes the value at the register's offset in row 1, the same cell of row 2 as
 * text, and the block's error code. Popis finds a string table in FormResume by its channel and
 * address cells, then writes a status string into its row 2 or removes the table. Register copies
 * values out at lookup time, while Popis edits the shared tables in place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Caldelio
{
    public partial class FormUC211 : Form
    {
        public static long[] SCHEDULE = new long[138];
        /// <summary>
        /// Holds a snapshot of one register, filled at construction or by Update; it does not
        /// follow later changes to the blocks.
        /// </summary>
        private class Register
        {
            private int channel;
            private int adress;
            private int register;
            private Int64 longvalue;
            private string stringvalue;
            private Int32 errorvalue;

            public Register(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;
                this.channel = channel;

                // Blocks are scanned in order and the first one matching both address and range
                // wins. A block with the right address but the wrong range is skipped and the
                // search goes on. If nothing matches, the fields keep their defaults of 0, null
                // and 0.
                foreach (Int64[,] block in Galsavel.FormMain.Blocks[this.channel])
                {
                    if (block[0, 0] == Convert.ToInt64(adress))
                    {
                        // Row 0 is the header: address, first register, span and error code. Start
                        // 100 with span 10 covers registers 100 to 109, which are offsets 0 to 9.
                        if (block[0, 1] <= register && register < block[0, 2] + block[0, 1])
                        {
                            this.longvalue = block[1, (register - block[0, 1])];
                            this.stringvalue = Convert.ToString(block[2, (register - block[0, 1])]);
                            // The error code comes from header cell [0,3], so every register of
                            // one block reports the same code.
                            this.errorvalue = Convert.ToInt32(block[0, 3]);
                            return;
                        }
                    }
                }
            }

            public void Update(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;

                // Looks in the channel passed here, not the stored channel field. If no block
                // matches, the previous values are kept rather than reset.
                foreach (Int64[,] block in Galsavel.FormMain.Blocks[channel])
                {
                    if (block[0, 0] == Convert.ToInt64(adress))
                    {
                        if (block[0, 1] <= register && register < block[0, 2] + block[0, 1])
                        {
                            this.longvalue = block[1, (register - block[0, 1])];
                            this.stringvalue = Convert.ToString(block[2, (register - block[0, 1])]);
                            this.errorvalue = Convert.ToInt32(block[0, 3]);
                            return;
                        }
                    }
                }
            }

            public Int64 LongValue
            {
                get { return longvalue; }
            }

            public string StringValue
            {
                get { return stringvalue; }
            }

            public Int32 ErrorValue
            {
                get { return errorvalue; } 
            }
        }

        private class Popis
        {
            private int channel;
            private int adress;
            private string statusvalue;
            private int statusindex;

            public Popis() { ;}

            public void Update(int channel, int adress, string statusvalue, int statusindex)
            {
                this.statusvalue = statusvalue;
                this.adress = adress;
                this.statusindex = statusindex;
                this.channel = channel;

                foreach (string[,] popis in Galsavel.FormMain.FormResume)
                {
                    // Matching compares text: channel 3 and address 12 match cells "3" and "12",
                    // but not "03".
                    if (popis[0, 0] == channel.ToString())
                    {
                        if (popis[0, 1] == adress.ToString())
                        {
                            // statusindex picks the column in row 2 and must be within that
                            // table's width, or the array access throws.
                            popis[2, statusindex] = statusvalue;
                            return;
                        }
                    }
                }
            }

            public void Remove(int channel, int adress)
            {
                this.adress = adress;
                this.channel = channel;


                foreach (string[,] popis in Galsavel.FormMain.FormResume)
                {
                    if (popis[0, 0] == channel.ToString())
                    {
                        if (popis[0, 1] == adress.ToString())
                        {
                            // Returning straight after Remove ends the loop before the enumerator
                            // moves on over the changed collection.
                            Galsavel.FormMain.FormResume.Remove(popis);
                            return;
                        }
                    }
                }
            }

            public string StringValue
            {
                get { return statusvalue; }
            }
        }
    }
}
