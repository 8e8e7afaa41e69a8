/*
 * Two nested helpers read and write tables held on Galsavel.FormMain. Register takes a channel, an
 * address and a register number, scans the Int64[,] blocks listed for that channel, and uses the
 * first block whose [0,0] equals the address and whose range holds the register. From it, Register
 * copies the numeric value, its text form and the block's error code. Popis works on the string[,]
 * entries of FormResume instead: it matches an entry by channel text in [0,0] and address text in
 * [0,1], then either writes a status string into row 2 or removes the entry. A static array of
 * longs is also shared by all instances of this form.
 */
#region Imported Types

using System;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion

namespace Caldelio
{
    public partial class FormUC250 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds one register's data copied out of a block: row 1 holds numbers, row 2 is read as
        /// text, and both are indexed by the register minus the block start in [0,1].
        /// </summary>
        private class Register
        {
            private int channel;
            private int adress;
            private int register;
            private Int64 longvalue;
            private string stringvalue;
            private int errorvalue;
            /// <summary>
            /// When no block matches the address and range, the constructor returns with the fields
            /// still at their defaults: LongValue 0, StringValue null and ErrorValue 0.
            /// </summary>
            public Register(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;
                this.channel = channel;
                foreach (Int64[,] myblock in Galsavel.FormMain.Blocks[channel])
                {

                    if (myblock[0, 0] == Convert.ToInt64(adress))
                    {
                        // The register must lie between the block's start [0,1] and start plus
                        // [0,2], the end excluded. For example, start 100 and [0,2] 10 accept
                        // registers 100 to 109, and register 105 reads column 5.
                        if (myblock[0, 1] <= register & register < myblock[0, 2] + myblock[0, 1])
                        {
                            // The first matching block wins, so a later block with the same
                            // address and an overlapping range is never read for that register.
                            this.longvalue = myblock[1, register - myblock[0, 1]];
                            this.stringvalue = Convert.ToString(myblock[2, register - myblock[0, 1]]);
                            this.errorvalue = Convert.ToInt32(myblock[0, 3]);
                            return;
                        }

                    }

                }
                return;
            }
            /// <summary>
            /// Repeats the constructor's lookup on an existing object. If nothing matches, the
            /// values from the previous lookup stay in place, so a caller cannot tell a miss from
            /// an unchanged value.
            /// </summary>
            public void Update(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;
                foreach (Int64[,] myblock in Galsavel.FormMain.Blocks[channel])
                {
                    if (myblock[0, 0] == Convert.ToInt64(adress))
                    {
                        if (myblock[0, 1] <= register & register < myblock[0, 2] + myblock[0, 1])
                        {
                            this.longvalue = myblock[1, register - myblock[0, 1]];
                            this.stringvalue = Convert.ToString(myblock[2, register - myblock[0, 1]]);
                            this.errorvalue = Convert.ToInt32(myblock[0, 3]);
                            return;
                        }

                    }
                }
                return;
            }
            public Int64 LongValue
            {
                get
                {
                    return (longvalue);
                }

            }
            public string StringValue
            {
                get
                {
                    return (stringvalue);
                }
            }
            public int ErrorValue
            {
                get
                {
                    return (errorvalue);
                }
            }


        }

        /// <summary>
        /// Matching uses string equality on the decimal text of the numbers, so channel 3 matches
        /// "3" in [0,0] but not "03".
        /// </summary>
        private class Popis
        {
            int channel;
            int adress;
            string statusvalue;
            int statusindex;
            public Popis() { }
            /// <summary>
            /// Only the first matching entry is changed, at row 2 and column statusindex. If no
            /// entry matches, FormResume is left as it was, but the stored status still becomes
            /// statusvalue, which StringValue then returns.
            /// </summary>
            public void Update(int channel, int adress, string statusvalue, int statusindex)
            {

                this.statusvalue = statusvalue;
                this.adress = adress;
                this.statusindex = statusindex;
                this.channel = channel;
                foreach (string[,] mystatus in Galsavel.FormMain.FormResume)
                {
                    if (mystatus[0, 0] == channel.ToString())
                    {

                        if (mystatus[0, 1] == adress.ToString())
                        {

                            mystatus[2, statusindex] = statusvalue;
                            return;
                        }
                    }
                }

            }
            /// <summary>
            /// Removes only the first entry found for the channel and address, using the same text
            /// matching as Update.
            /// </summary>
            public void Remove(int channel, int adress)
            {
                this.adress = adress;
                this.channel = channel;
                foreach (string[,] mystatus in Galsavel.FormMain.FormResume)
                {
                    if (mystatus[0, 0] == channel.ToString())
                    {

                        if (mystatus[0, 1] == adress.ToString())
                        {

                            // Returning straight after Remove means the loop never steps on over
                            // the collection it has just changed.
                            Galsavel.FormMain.FormResume.Remove(mystatus);
                            return;
                        }
                    }
                }

            }
            public string StringValue
            {
                get
                {
                    return (statusvalue);
                }
            }







        }



        /// <summary>
        /// Static, so every FormUC250 shares this one array, and all of its entries start at zero.
        /// </summary>
        public static long[] SCHEDULE = new long[138];
    }
}
