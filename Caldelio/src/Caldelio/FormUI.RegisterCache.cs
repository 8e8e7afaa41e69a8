namespace Caldelio
{
    using System;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System.Drawing.Imaging;
    using System.Data.OleDb;




    public partial class FormUI : System.Windows.Forms.Form
    {
      /// <summary>
      /// Snapshot of one register read from the cached blocks of Galsavel.FormMain.Blocks. Each block
      /// is a long[,] whose row 0 holds device address, first register, count and error code; row 1
      /// holds numeric values and row 2 the values read as text.
      /// </summary>
      private class Register
      {
        public Register(int kanal, int adress, int register)
        {
          
          this.adress = adress;
          this.register = register;
          this.channel = kanal;

          foreach(long[,] value in Galsavel.FormMain.Blocks[channel])
          {
            if(value[0,0] == Convert.ToInt64(adress))
            {
              // The upper bound is exclusive: with first register 10 and count 5, registers 10
              // to 14 pass and read columns 0 to 4.
              if( value[0,1] <= register & register < (value[0,2] + value[0,1]) )
              {
                this.longvalue = value[1,register - value[0,1]];
                this.stringvalue = Convert.ToString(value[2,register - value[0,1]]);
                // The error code belongs to the whole block, not to the single register.
                this.errorvalue = Convert.ToInt32(value[0,3]);
                // The first matching block wins. If none matches, the fields keep their previous
                // values (defaults on construction).
                return;
              }
            }
          }
        }
        
        /// <summary>
        /// Unlike the constructor, this does not change the stored channel.
        /// </summary>
        public void Update(int kanal, int adress, int register)
        {
          this.adress = adress;
          this.register = register;

          foreach(long[,] value in Galsavel.FormMain.Blocks[kanal])
          {
            if(value[0,0] == Convert.ToInt64(adress))
            {
              if( value[0,1] <= register & register < (value[0,2] + value[0,1]) )
              {
                this.longvalue = value[1,register - value[0,1]];
                this.stringvalue = Convert.ToString(value[2,register - value[0,1]]);
                this.errorvalue = Convert.ToInt32(value[0,3]);
                return;
              }
            }
          }
        }
        
        public long LongValue
        {
          get{ return longvalue; }
        }
        
        public string StringValue
        {
          get{ return stringvalue; }
        }

        public int ErrorValue
        {
          get{ return errorvalue; }
        }

        private int channel;
        private int adress;
        private int register;
        private long longvalue;
        private string stringvalue;
        private int errorvalue;
      }

      /// <summary>
      /// Edits per-device status texts in Galsavel.FormMain.FormResume, matched by channel and address
      /// compared as decimal strings.
      /// </summary>
      private class Popis
      {
        public Popis()
        {
          
        }

        //zmena hodnoty v kolekci
        public void Update(int kanal, int adress, string statusvalue, int statusindex)
        {
          this.statusvalue = statusvalue;
          this.adress = adress;
          this.statusindex = statusindex;
          this.channel = kanal;
         
          foreach(string[,] value in Galsavel.FormMain.FormResume)
          {
            //kanal
            if( value[0,0] == kanal.ToString() )
            {
              //adresa
              if( value[0,1] == adress.ToString() )
              {
                // The entry is changed in place, so the shared collection sees the new text
                // without reassignment.
                value[2,statusindex] = statusvalue;
                return;
              }
            }
          }
        }

        //odebrani konkretni polozky
        public void Remove(int kanal, int adress)
        {
          this.adress = adress;
          this.channel = kanal;

          foreach(string[,] value in Galsavel.FormMain.FormResume)
          {
            //kanal
            if( value[0,0] == kanal.ToString() )
            {
              //adresa
              if( value[0,1] == adress.ToString() )
              {
                // Returning right after Remove keeps the foreach from continuing over the modified
                // collection.
                Galsavel.FormMain.FormResume.Remove(value);
                return;
              }
            }
          }
        }

        public string StringValue
        {
          get{ return statusvalue; }
        }

        private int channel;
        private int adress;
        private string statusvalue;
        private int statusindex;
      }

      public static long[] SCHEDULE = new long[138];
    }
}
