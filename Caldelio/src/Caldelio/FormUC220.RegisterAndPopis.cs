/*
 * Reads register values from the per-channel blocks in FormMain.Blocks, and writes or deletes
 * module status text in the FormMain.FormResume list. Register copies one register's value, text
 * and block error code when it is built or refreshed. Popis writes a status string into the
 * matching FormResume entry, or removes that entry. Both classes look up entries by channel and
 * address, and the first match wins.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Galsavel;

namespace Caldelio
{
    public partial class FormUC220 : System.Windows.Forms.Form
    {
         #region Datapoint structure


        /// <summary>
        /// Because the field is static, every FormUC220 instance shares the same 138 slots, and
        /// each slot starts at zero.
        /// </summary>
        public static long[] SCHEDULE = new long [138];

        class Register
        {            
            
            private int channel;
            private int adress;
            private int register;

            private long longvalue;
            private string stringvalue;
            private int errorvalue;

            #region Divide actuall inputs into blocks


            /// <summary>
            /// If no block matches the address and register, the values keep their defaults:
            /// LongValue is 0, StringValue is null and ErrorValue is 0.
            /// </summary>
            public Register(int channel, int adress, int register)
            {
              

                this.adress = adress;
                this.register = register;
                this.channel = channel;

                
                foreach(long[,] array in FormMain.Blocks[channel])
                {
                    if (array[0, 0] == Convert.ToInt64(adress))
                    {
                        // Row 0 of a block holds address, first register, span and error code. The
                        // upper bound is exclusive, so start 100 with span 10 accepts 100 to 109.
                        // Register 105 reads column 5 of rows 1 and 2.
                        if (array[0, 1] <= register & register < array[0, 2] + array[0, 1])
                        {
                            longvalue = array[1, register - array[0, 1]];
                            // StringValue is the decimal text of the row 2 number, so a stored 42
                            // becomes "42".
                            stringvalue = Convert.ToString(array[2, register - array[0, 1]]);
                            // The error code belongs to the whole block, so every register in that
                            // block reports the same value. Convert.ToInt32 throws if the stored
                            // long is outside the int range.
                            errorvalue = Convert.ToInt32(array[0, 3]);
                            // This break leaves only the foreach, so the first matching block wins
                            // even if later blocks overlap it.
                            break;
                        }
                    }
                }
            }
        #endregion

            #region Update values
            /// <summary>
            /// This method leaves the channel field unchanged. If nothing matches, the values from
            /// the earlier lookup stay in place and are not reset.
            /// </summary>
            public void Update(int channel, int adress, int register)
            {

                
                this.adress = adress;
                this.register = register;

                foreach (long[,] array in FormMain.Blocks[channel])
                {
                    if (array[0, 0] == Convert.ToInt64(adress))
                    {
                        if (array[0, 1] <= register & register < array[0, 2] + array[0, 1])
                        {
                            longvalue = array[1, register - array[0, 1]];
                            stringvalue = Convert.ToString(array[2, register - array[0, 1]]);
                            errorvalue = Convert.ToInt32(array[0, 3]);
                            break;
                        }
                    }
                }
            }
            #endregion 
            #region Values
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
            #endregion
        }
        #endregion


        #region Module status and detach
        class Popis
        {
            private int channel;
            private int adress;
            private string statusvalue;
            private int statusindex;


            #region Statusvalue
            /// <summary>
            /// All state comes from Update, so StringValue is null until Update has been called.
            /// </summary>
            public Popis()
            {
                

            }

            public void  Update(int channel, int adress, string statusvalue, int statusindex)
            {
                this.statusvalue = statusvalue;
                this.adress = adress;
                this.statusindex = statusindex;
                this.channel = channel;

                // Row 0 of each entry holds the channel and the address as text, and row 2 holds
                // the status strings by index. A statusindex outside row 2 throws
                // IndexOutOfRangeException.
                foreach (string[,] array in FormMain.FormResume)
                {
                    if (array[0, 0] == channel.ToString())
                    {
                        if (array[0, 1] == adress.ToString())
                        {                           

                             // The array is changed in place inside the shared list, so the new
                             // status shows in FormResume without being stored back.
                             array[2, statusindex] = statusvalue;
                        break;

                        }

                    }

                }

            } //Update

            public void Remove(int channel, int adress)
            {
                this.adress = adress;
                this.channel = channel;

                foreach (string[,] array in FormMain.FormResume)
                {
                    if (array[0, 0] == channel.ToString())
                    {
                        if (array[0, 1] == adress.ToString())
                        {

                            // The break that follows ends the loop right after the removal, so the
                            // enumeration does not step on past the changed collection. Only the
                            // first matching entry is removed.
                            FormMain.FormResume.Remove(array);                            

                            break;

                        }

                    }

                }

            }

        #endregion       


            #region Character values
            /// <summary>
            /// This returns the status passed to the last Update call. Remove does not clear it.
            /// </summary>
            public string StringValue
            {
                get { return statusvalue; }
            }
            #endregion

        }
        #endregion

    }

   
}
