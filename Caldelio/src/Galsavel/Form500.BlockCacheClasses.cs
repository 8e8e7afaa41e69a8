using System;
using System.Windows.Forms;


namespace Galsavel
{
    public partial class Form500 : System.Windows.Forms.Form
    {
        #region Třídy

        /// <summary>
        /// Holds a snapshot of one register's value, its text form and its block's error code,
        /// copied from the block cache in FormMain.Blocks for a given channel.
        /// </summary>
        private class Register
        {
            private int channel;
            private int adress;

            private int register;

            //hodnoty
            private Int64 longvalue;
            private string stringvalue;
            private int errorvalue;

            public Register(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;
                this.channel = channel;

                // Each block is an Int64 table: row 0 holds the address at [0,0], the first
                // register at [0,1], the register count at [0,2] and an error code at [0,3]; rows
                // 1 and 2 hold one value per register.
                foreach (Int64[,] x in FormMain.Blocks[this.channel])
                {
                    if (x[0, 0] == Convert.ToInt64(adress))
                    {
                        // The register must lie in the half-open range starting at the first
                        // register, e.g. start 100 and count 10 accept 100 to 109, and register
                        // 105 reads column 5.
                        if (x[0, 1] <= register && register < (x[0, 2] + x[0, 1]))
                        {
                            //načtení hodnot
                            longvalue = x[1, (register - x[0, 1])];
                            stringvalue = Convert.ToString(x[2, (register - x[0, 1])]);
                            // The error code comes from the block header, so every register of one
                            // block reports the same error value.
                            errorvalue = Convert.ToInt32(x[0, 3]);
                            // The first matching block wins; with no match the fields keep their
                            // defaults of 0, null and 0.
                            return;
                        }
                    }
                }
            }

            /// <summary>
            /// Repeats the constructor's lookup but leaves the stored channel unchanged, and with
            /// no match the previous values stay in place.
            /// </summary>
            public void Update(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;
                //aktualizuje promene z pole
                foreach (Int64[,] x in FormMain.Blocks[channel])
                {
                    if (x[0, 0] == Convert.ToInt64(adress))
                    {
                        if (x[0, 1] <= register && register < (x[0, 2] + x[0, 1]))
                        {
                            //načtení hodnot
                            longvalue = x[1, (register - x[0, 1])];
                            stringvalue = Convert.ToString(x[2, (register - x[0, 1])]);
                            errorvalue = Convert.ToInt32(x[0, 3]);

                            return;
                        }
                    }
                }
            }

            //metody pro načtení
            public Int64 LongValue
            {
                get
                {
                    return longvalue;
                }
            }

            public string StringValue
            {
                get
                {
                    return stringvalue;
                }
            }

            public int ErrorValue
            {
                get
                {
                    return errorvalue;
                }
            }
        }

        //Popis jednotlivých Bloků - Třída
        private class Popis
        {
            private int channel;
            private int adress;
            private string statusvalue;
            private int statusindex;

            //Konstruktory
            public Popis()
            {
            }

            /// <summary>
            /// Writes statusvalue into row 2, column statusindex, of the first FormMain.FormResume
            /// table whose row 0 matches the channel and address compared as decimal strings.
            /// </summary>
            public void Update(int channel, int adress, string statusvalue, int statusindex)
            {
                this.statusvalue = statusvalue;
                this.adress = adress;
                this.statusindex = statusindex;
                this.channel = channel;

                //Vyhledání a uložení hodnoty s popisem
                foreach (string[,] x in FormMain.FormResume)
                {
                    if (x[0, 0] == channel.ToString())
                    {
                        if (x[0, 1] == adress.ToString())
                        {
                            // statusindex must be a valid column of that table's row 2.
                            x[2,statusindex] = statusvalue;
                            return;
                        }
                    }
                }
            }

            /// <summary>
            /// Removes the first FormResume table whose channel and address match, doing nothing if
            /// none does.
            /// </summary>
            public void Remove(int channel, int adress)
            {
                this.adress = adress;
                this.channel = channel;
                //Vyhledání a odstranění prvku z pole
                foreach (string[,] x in FormMain.FormResume)
                {
                    if (x[0, 0] == channel.ToString())
                    {
                        if (x[0, 1] == adress.ToString())
                        {
                            FormMain.FormResume.Remove(x);
                            // Returning right after Remove stops the foreach before it moves on
                            // over the collection it has just changed.
                            return;
                        }
                    }
                }
            }

            //Metody pro načtení
            public string StringValue
            {
                // Returns the last value given to Update, even when Update found no matching
                // table.
                get
                {
                    return statusvalue;
                }
            }
        }
        #endregion
    }
}
