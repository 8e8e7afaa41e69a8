/*
 * Two nested helpers work on block and summary data held in static collections on FormMain.
 * Register searches the blocks of one channel for a device address and a register number, and
 * keeps that register's value, its text form and the block's error code. Popis writes a status
 * string into, or removes, the summary row for a channel and address in FormMain.FormResume. Both
 * need those collections filled before they are called.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Galsavel;

namespace Caldelio
{
    public partial class FormUC100 : Form
    {
        /// <summary>
        /// Static, so every instance of the form shares this one 138-entry array.
        /// </summary>
        public static long[] SCHEDULE = new long[138];

        private class Register
        {
            private int channel;
            private int adress;
            private int register;
            private long longvalue;
            private string stringvalue;
            private int errorvalue;

            /// <summary>
            /// Each block holds the address at [0,0], the first register at [0,1], the register
            /// count at [0,2] and the error code at [0,3]. Row 1 holds values and row 2 holds the
            /// source of the string. With first 100 and count 10, register 105 matches because 100
            /// &lt;= 105 &lt; 110, and column 5 is read. The first matching block wins. With no
            /// match the fields stay 0, null and 0.
            /// </summary>
            public Register(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;                
                this.channel = channel;
                foreach (long[,] blok in FormMain.Blocks[this.channel])
                {
                    if (blok[0, 0] == Convert.ToInt64(adress))
                    {
                        // Both operands are bool, so & gives the same result as && here.
                        if (blok[0, 1] <= register & register < blok[0, 2] + blok[0, 1])
                        {
                            this.longvalue = blok[1, register - blok[0, 1]];
                            this.stringvalue = Convert.ToString(blok[2, register - blok[0, 1]]);
                            this.errorvalue = Convert.ToInt32(blok[0, 3]);
                            
                            return;
                        }
                    }
                }
            }
            /// <summary>
            /// Uses the same lookup as the constructor but does not store the channel. With no
            /// match, the values from the previous lookup stay in place.
            /// </summary>
            public void Update(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;
                
                foreach (long[,] blok in FormMain.Blocks[channel])
                {
                    if (blok[0, 0] == Convert.ToInt64(adress))
                    {
                        if (blok[0, 1] <= register & register < blok[0, 2] + blok[0, 1])
                        {
                            this.longvalue = blok[1, register - blok[0, 1]];
                            this.stringvalue = Convert.ToString(blok[2, register - blok[0, 1]]);
                            errorvalue = Convert.ToInt32(blok[0, 3]);
                            
                            return;
                        }
                    }
                }
            }
            public long LongValue
            {
                get
                {
                    return this.longvalue;
                }
            }
            public string StringValue
            {
                get
                {
                    return this.stringvalue;
                }
            }
            public int ErrorValue
            {
                get
                {
                    return this.errorvalue;
                }
            }
        }
        private class Popis
        {
            private int channel;
            private int adress;
            private string statusvalue;
            private int statusindex;

            public Popis()
            { }

            /// <summary>
            /// The first row whose [0,0] and [0,1] match the channel and address as text gets the
            /// status at row 2, column statusindex. With no match, nothing changes.
            /// </summary>
            public void Update(int channel, int adress, string statusvalue, int statusindex)
            {
                this.statusvalue = statusvalue;
                this.adress = adress;
                this.statusindex = statusindex;
                this.channel = channel;
                

                foreach (string[,] obdelniky in FormMain.FormResume)
                {
                    if (obdelniky[0, 0] == Convert.ToString(channel))
                        if (obdelniky[0, 1] == Convert.ToString(adress))
                        {
                            obdelniky[2, statusindex] = statusvalue;
                            return;
                        }
                }
            }

            public void Remove(int channel, int adress)
            {
                this.adress = adress;                
                this.channel = channel;

                foreach (string[,] obdelniky in FormMain.FormResume)
                {                    
                    if (obdelniky[0, 0] == Convert.ToString(channel))
                        if (obdelniky[0, 1] == Convert.ToString(adress))
                        {
                            // The return ends the loop right after Remove, so the enumerator is
                            // never advanced over the changed collection.
                            FormMain.FormResume.Remove(obdelniky);
                            return;
                        }
                }
            }

            /// <summary>
            /// Returns the status last passed to Update, or null before any call.
            /// </summary>
            public string StringValue
            {
                get
                {
                    return this.statusvalue;
                }
            }
        }

    }
}
