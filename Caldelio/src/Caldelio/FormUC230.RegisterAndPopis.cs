using System;
using System.Windows.Forms;

namespace Caldelio{
	/// <summary>
	/// Provádí parametrizaci jednotek Sigma, které používají
	/// novější verzi firmy - jsou schopny zobrazit grafy.
	/// </summary>
    public partial class FormUC230 : Form
    {
		public static long[] SCHEDULE = new long[138];
		/// <summary>
		/// Obsahuje data každého registru.
		/// </summary>
		class Register {
		
			private int channel,adress,register;
			private long longvalue;
			private string stringvalue;
			private int errorvalue;
		
			/// <summary>
			/// Konstruktor.
			/// </summary>
			/// <param name="channel">Kanál jednotky.</param>
			/// <param name="adress">Modbus apdresa jednotky.</param>
			/// <param name="register">Registr.</param>
			public Register(int channel,int adress,int register) {
				this.adress = adress;
				this.register = register;
				this.channel = channel;
            
				// Takes the first block of this channel whose header cell [0,0] equals the
				// address. If none matches, the values keep their defaults: 0, null and 0.
				foreach(long[,] b in Galsavel.FormMain.Blocks[this.channel]) {
                    if (b[0, 0] == System.Convert.ToInt64(adress)) {
                        // Row 0 holds the start register in [0,1] and the count in [0,2], so
                        // start 100 with count 10 accepts registers 100 through 109.
                        if (b[0, 1] <= register & register < b[0, 2] + b[0, 1]) {
                            // Rows 1 and 2 are indexed from the start register, so register 105 in
                            // a block starting at 100 reads column 5.
                            longvalue = b[1, register - b[0, 1]];
                            stringvalue = System.Convert.ToString(b[2, register - b[0, 1]]);
                            // The error code is per block, so every register in the same block
                            // reports the same error.
                            errorvalue = System.Convert.ToInt32(b[0, 3]);
                            return;
                        }
                    }
				}
			}
		
			/// <summary>
			/// Aktualizuje data registru.
			/// </summary>
			/// <param name="channel">Kanál jednotky.</param>
			/// <param name="adress">Modbus apdresa jednotky.</param>
			/// <param name="register">Registr.</param>
			public void Update(int channel,int adress,int register) {
				this.adress = adress;
				this.register = register;
				
				foreach(long[,] b in Galsavel.FormMain.Blocks[channel]) {
                    if (b[0, 0] == System.Convert.ToInt64(adress)) {
                        if (b[0, 1] <= register & register < b[0, 2] + b[0, 1]) {
                            longvalue = b[1, register - b[0, 1]];
                            stringvalue = System.Convert.ToString(b[2, register - b[0, 1]]);
                            errorvalue = System.Convert.ToInt32(b[0, 3]);
                            return;
                        }
                    }
				}
			}
		
			/// <summary>
			/// Hodnota registru v long formátu.
			/// </summary>
			public long LongValue {
				get {
					return longvalue;
				}
			}
			/// <summary>
			/// Hodnota registru v string formátu.
			/// </summary>
			public string StringValue {
				get {
					return stringvalue;
				}
			}
			/// <summary>
			/// Chyba v komunikaci s jednotkou.
			/// </summary>
			public int ErrorValue {
				get {
					return errorvalue;
				}
			}
		}
		
		/// <summary>
		/// Obsahuje a spravuje informace o jednotce, které jsou
		/// zobrazeny v tabulce na hlavním formuláři (Form_Main).
		/// </summary>
		class Popis {
		
			private int channel,adress;
			private string statusvalue;
			private int statusindex;
            public Popis() { }
			/// <summary>
			/// Aktualizuje hodnoty jednotky v tabulce na hlavím formuláři.
			/// </summary>
			/// <param name="channel">Kanál jednotky.</param>
			/// <param name="adress">Modbus adresa jednotky.</param>
			/// <param name="statusvalue">Hodnota, která se má nastavit.</param>
			/// <param name="statusindex">Sloupec v tabulce na hlavním formuláři.</param>
			public void Update(int channel,int adress,string statusvalue,int statusindex) {
				this.statusvalue = statusvalue;
				this.adress = adress;
				this.statusindex = statusindex;
				this.channel = channel;
            
				// Rows are matched by text, so channel 3 matches "3" but not "03". If no row
				// matches, the table is left unchanged.
				foreach(string[,] c in Galsavel.FormMain.FormResume) {
                    if (c[0, 0] == System.Convert.ToString(channel)) {
                        if (c[0, 1] == System.Convert.ToString(adress)) {
                            // Only row 2 of the first matching entry is written, in the column
                            // given by statusindex.
                            c[2, statusindex] = statusvalue;
                            return;
                        }
                    }
				}
			}

            public void Remove(int channel, int adress) {
                this.adress = adress;
                this.channel = channel;

                foreach (string[,] c in Galsavel.FormMain.FormResume) {
                    if (c[0, 0] == System.Convert.ToString(channel)) {
                        if (c[0, 1] == System.Convert.ToString(adress)) {
                            // Returning straight after removal keeps the loop from enumerating the
                            // collection it has just changed.
                            Galsavel.FormMain.FormResume.Remove(c);
                            return;
                        }
                    }
                }
            }


            public string StringValue {
				get {
					return statusvalue;
				}
			}
		}

	}
}
