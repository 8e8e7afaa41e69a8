/*
 * Caches device register values and keeps status text for the form, and commits CO2 and settings
 * edits through SetMaskValue. Register reads one value from the per-channel long[,] blocks in
 * Galsavel.FormMain.Blocks. In each block, row 0 holds the address, start register, count and
 * error code, and rows 1 and 2 hold the values. Popis finds a string[,] entry in
 * Galsavel.FormMain.FormResume by the channel and address text in its row 0, then writes status
 * text into row 2 or removes the entry. The handlers check the control's text and then write a
 * masked value to target 5 or to settings.
 */
using System;
using System.Windows.Forms;

namespace Caldelio{
	public partial class FormUI09x : System.Windows.Forms.Form{
		/// <summary>
		/// Static, so every form instance shares the one array of 138 longs, which starts as all
		/// zeros.
		/// </summary>
		public static long[] SCHEDULE=new long[138];
		private class Register{
			private int channel,adress,register;
			private long longvalue;
			private string stringvalue;
			private int errorvalue;
			
		   /// <summary>
		   /// If no block matches both the address and the register range, the fields keep their
		   /// defaults: 0, null and 0.
		   /// </summary>
		   public Register(int kanal,int adress,int register){
				this.adress=adress;
				this.register=register;
				this.channel=kanal;
				// Blocks are scanned in order, and the first block that matches the address and
				// contains the register wins.
				foreach(long[,] Blocks in Galsavel.FormMain.Blocks[channel]){
						if(Blocks[0,0]==System.Convert.ToInt64(adress)){
							// The block starts at Blocks[0,1] and holds Blocks[0,2] registers.
							// Start 100 with register 103 reads column 3.
							if(Blocks[0,1]<=register&register<(Blocks[0,2]+Blocks[0,1])){
								// With a count of 4 and start 100, registers 100 to 103 pass the
								// range check and 104 does not.
								longvalue=Blocks[1,(register-Blocks[0,1])];
								stringvalue=System.Convert.ToString(Blocks[2,(register-Blocks[0,1])]);
								// The error code comes from row 0, so every register in a block
								// reports the same error value.
								errorvalue=System.Convert.ToInt32(Blocks[0,3]);
								return;
							}
					}
				}
			}
			
			/// <summary>
			/// Does the same lookup as the constructor, so one instance can be pointed at another
			/// register; the old values stay if nothing matches.
			/// </summary>
			public void Update(int channel,int adress,int register){
				this.adress=adress;
				this.register=register;
				foreach(long[,] Blocks in Galsavel.FormMain.Blocks[channel]){
						if(Blocks[0,0]==System.Convert.ToInt64(adress)){
							if(Blocks[0,1]<=register&register<(Blocks[0,2]+Blocks[0,1])){
								longvalue=Blocks[1,(register-Blocks[0,1])];
								stringvalue=System.Convert.ToString(Blocks[2,(register-Blocks[0,1])]);
								errorvalue=System.Convert.ToInt32(Blocks[0,3]);
								return;
							}
					}
				}
			}
			public long LongValue{
				get{
					return longvalue;
				}
			}
			
			public string StringValue{
					get{
					return stringvalue;
					}
				}
			
			public int ErrorValue{
					get{
					return errorvalue;
					}
				}
		}
		
		private  class Popis{
				private int channel,adress,statusindex;
				private string statusvalue;
				
			public Popis(){
			}
			
			/// <summary>
			/// Status text is written only into the first entry whose row 0 matches, at column
			/// statusindex of row 2.
			/// </summary>
			public void Update(int kanal,int adress,string statusvalue,int statusindex){
				this.statusvalue=statusvalue;
				this.adress=adress;
				this.statusindex=statusindex;
				this.channel=kanal;
				foreach(string[,] FormResume in  Galsavel.FormMain.FormResume){
					// Channel and address are compared as their decimal strings, so "7" matches 7
					// but "07" does not.
					if(FormResume[0,0]==(kanal).ToString()){
						if(FormResume[0,1]==(adress).ToString()){
							FormResume[2,statusindex]=statusvalue;
							return;
						}
				   }
				}
			}
		   public void Remove(int kanal, int adress){
				this.adress=adress;
				this.channel=kanal;
					foreach(string[,] FormResume in  Galsavel.FormMain.FormResume){
						if(FormResume[0,0]==(kanal).ToString()){
							if(FormResume[0,1]==(adress).ToString()){
							   // The return right after the removal keeps the loop from stepping
							   // on after the collection has changed.
							   Galsavel.FormMain.FormResume.Remove(FormResume);
							   return;
							}
					}
				}
			}
			
			public string StringValue{
					get{
					return statusvalue;
					}
				}
               }
		
		private void Tb_CO2_CO2Hysteresis_KeyDown(object sender,System.Windows.Forms.KeyEventArgs e){
			try{
				if(e.KeyCode==System.Windows.Forms.Keys.Return){
					// The XOR holds only for 0 to 255. For -5 both sides are true, so the result
					// is false. For 300 both sides are false, so the result is also false.
					if((System.Convert.ToDouble(Tb_CO2_CO2Hysteresis.Text)<=255^System.Convert.ToDouble(Tb_CO2_CO2Hysteresis.Text)<0)){
						lock(this){
							// Convert.ToInt64 rounds half to even, so "12.5" becomes 12 and "13.5"
							// becomes 14.
							long temp=System.Convert.ToInt64(System.Convert.ToDouble(Tb_CO2_CO2Hysteresis.Text));
							// Mask 255 means only the low byte of the value is written, which the
							// range check above keeps the value inside.
							SetMaskValue(255, temp, 5);
							lastvalue=Tb_CO2_CO2Hysteresis.Text;
						}
					}else{
						string messageBoxText = "Only number (0 -> +255)"; 
						string caption = "Only number (0 -> +255)";
						MessageBoxButtons button1 = MessageBoxButtons.OK;
						DialogResult Result = MessageBox.Show(messageBoxText, caption, button1); 
						Tb_CO2_CO2Hysteresis.Text=lastvalue;
						
					}
				}
			}catch(System.Exception ){	
			string messageBoxText = "Only number (0 -> +255)"; 
			string caption = "Only number (0 -> +255)";
			MessageBoxButtons button1 = MessageBoxButtons.OK;
			DialogResult Result = MessageBox.Show(messageBoxText, caption, button1); 
			Tb_CO2_CO2Hysteresis.Text=lastvalue;
			} 
		}
		/// <summary>
		/// Text that cannot be parsed ends up in the catch, which shows the message and puts
		/// lastvalue back.
		/// </summary>
		private void Tb_CO2_CO2Hysteresis_Leave(object sender,System.EventArgs e){
				try{
					// This is the same 0 to 255 check as on Return, so leaving the box commits
					// the value too.
					if(System.Convert.ToDouble(Tb_CO2_CO2Hysteresis.Text)<=255^System.Convert.ToDouble(Tb_CO2_CO2Hysteresis.Text)<0){
						lock(this){   
							SetMaskValue(255, System.Convert.ToInt64(System.Convert.ToDouble(Tb_CO2_CO2Hysteresis.Text)), 5);
							lastvalue=Tb_CO2_CO2Hysteresis.Text;
						}
					}
					else{
						string messageBoxText = "Only number (0 -> +255)"; 
						string caption = "Only number (0 -> +255)";
						MessageBoxButtons button1 = MessageBoxButtons.OK;
						DialogResult Result = MessageBox.Show(messageBoxText, caption, button1); 
						Tb_CO2_CO2Hysteresis.Text=lastvalue;
						
					}
				}catch(System.Exception ){
					string messageBoxText = "Only number (0 -> +255)"; 
					string caption = "Only number (0 -> +255)";
					MessageBoxButtons button1 = MessageBoxButtons.OK;
					DialogResult Result = MessageBox.Show(messageBoxText, caption, button1); 
					Tb_CO2_CO2Hysteresis.Text=lastvalue;
					
				} 
		}
		/// <summary>
		/// Each choice sets bits 8 and 9 to a value from 0 to 3, and text that matches no choice
		/// writes nothing. Nothing is written while allowwrite is false.
		/// </summary>
		private void Cb_CO2_DO1settings_SelectedIndexChanged(object sender,System.EventArgs e){
			if(allowwrite){
			   if(Cb_CO2_DO1settings.Text=="Remote"){
					SetMaskValue(0x0300,0,5);
				}
				else if(Cb_CO2_DO1settings.Text=="CO2stat"){
					SetMaskValue(0x0300,0x100,5);
				}
				else if(Cb_CO2_DO1settings.Text=="Thermostat"){
					SetMaskValue(0x0300,0x200,5);
				}
				else if(Cb_CO2_DO1settings.Text=="Hygrostat"){
					SetMaskValue(0x0300,0x300,5);
				}
			}
	}
		/// <summary>
		/// Exactly one of the two branches runs, and it sets or clears bit 4 (value 16) of
		/// settings.
		/// </summary>
		private void Chb_Settings_WriteProtect_Enable_CheckedChanged(object sender,System.EventArgs e){
			if(allowwrite){
				if(Chb_Settings_WriteProtect_Enable.Checked)
				{
					SetMaskValue(16, 16,settings);
				}
				if (!Chb_Settings_WriteProtect_Enable.Checked)
				{
					SetMaskValue(16, 0,settings);
				}
			}
		}
	}
}
