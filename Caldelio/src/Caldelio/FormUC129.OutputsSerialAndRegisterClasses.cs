/*
 * Handles the device settings page: text boxes and combo boxes turn user input into a number, and
 * each number is passed to SetMaskValue with a bit mask and an index. Text box handlers save the
 * text in lastvalue on Enter, and they check the value on Return or Leave. A bad value shows a
 * message and puts lastvalue back, and lastvalue changes only after a write. Check box and combo
 * box handlers write only while allowwrite is true. The nested Register and Popis classes read and
 * edit the shared Blocks and FormResume collections on Galsavel.FormMain.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

namespace Caldelio {

    public partial class FormUC129 : Form {

        /// <summary>
        /// Static, so one 138-element array is shared by every FormUC129 instance, and its elements
        /// start at zero.
        /// </summary>
        public static long[] SCHEDULE = new long[138];

        /// <summary>
        /// Runs when the box loses focus. A number in range is sent with mask 65535 (all 16 bits)
        /// for index 35.
        /// </summary>
        private void Tb_Temperature_MaxUserSettingsTemp_Leave(object sender, EventArgs e) {
            try {
                // The XOR accepts only values from -199.99 and up to 199.99. Both sides are true
                // below that range and both are false above it, so those values are rejected.
                if ((Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) < -199.99)) {
                        // Locks the form so the write and the lastvalue update happen together
                        // with respect to other code that locks the same object.
                        Monitor.Enter(this);
                        // The value is stored as hundredths in one 16-bit word, for example 21.5
                        // becomes 2150. A negative product is stored as its 16-bit two's
                        // complement.
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) * 100));
                        SetMaskValue(65535, ushortvalue, 35);
                        // Updated only after a successful write, so a later rejected entry goes
                        // back to the last accepted text.
                        lastvalue = Tb_Temperature_MaxUserSettingsTemp.Text;
                        Monitor.Exit(this);    
                } else {
                    DialogResult result = System.Windows.Forms.MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                    Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
                }

            } catch (Exception ) {
                DialogResult result = System.Windows.Forms.MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
            }
        }


        private void Tb_Outputs_ManualOverheat_CheckedChanged(object sender, EventArgs e) {
            // When allowwrite is false, toggling the check box writes nothing at all.
            if (allowwrite) {
                if (Tb_Outputs_ManualOverheat.Checked) {
                    // Mask 2 with value 2 sets bit 1 of index 9; unchecking writes 0 under the
                    // same mask.
                    SetMaskValue(2, 2, 9);
                    // Checking the box resets the value to 100, and that 100 is written right
                    // below under mask 255 for index 10.
                    Tb_Outputs_ManualOverheat_Value.Text = "100"; 

                    Monitor.Enter(this);                    
                    ushort value = (ushort)Convert.ToInt64(Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text));                  
                    SetMaskValue(255, value, 10);
                    lastvalue = Tb_Outputs_ManualOverheat_Value.Text;
                    Monitor.Exit(this);
                } else {
                    SetMaskValue(2, 0, 9);
                }
            }
        }

        private void Tb_Outputs_ManualOverheat_Value_Enter(object sender, EventArgs e) {
            lastvalue = Tb_Outputs_ManualOverheat_Value.Text;
        }

        /// <summary>
        /// Only Return triggers the check; other keys cause no write and no message.
        /// </summary>
        private void Tb_Outputs_ManualOverheat_Value_KeyDown(object sender, KeyEventArgs e) {
            try {
                if (e.KeyCode == Keys.Return) {
                    // True only for values above -0.1 and up to 100: at or below -0.1 both sides
                    // are true, and above 100 both are false.
                    if ((Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text) <= 100) ^ (Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text) <= -0.1)) {
                            Monitor.Enter(this);
                            // Convert.ToInt64 rounds half to even, so 55.5 becomes 56, 54.5
                            // becomes 54 and -0.05 becomes 0; mask 255 covers the low byte, which
                            // holds 0 to 100.
                            ushort value = (ushort)Convert.ToInt64(Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text));
                            SetMaskValue(255, value, 10); 
                            lastvalue = Tb_Outputs_ManualOverheat_Value.Text;
                            Monitor.Exit(this);    
                    } else {
                        DialogResult result = System.Windows.Forms.MessageBox.Show("Only number (0 -> 100)", "Only number (0 -> 100)", MessageBoxButtons.OK);
                        Tb_Outputs_ManualOverheat_Value.Text = lastvalue;
                    }
                }
            } catch (Exception ) {
                DialogResult result = System.Windows.Forms.MessageBox.Show("Only number (0 -> 100)", "Only number (0 -> 100)", MessageBoxButtons.OK);
                Tb_Outputs_ManualOverheat_Value.Text = lastvalue;
            }
        }

        /// <summary>
        /// Same check and write as pressing Return. A value confirmed with Return is sent again
        /// when focus leaves.
        /// </summary>
        private void Tb_Outputs_ManualOverheat_Value_Leave(object sender, EventArgs e) {
            try {
                if ((Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text) <= 100) ^ (Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text) <= -0.1)) {
                        Monitor.Enter(this);
                        ushort value = (ushort)Convert.ToInt64(Convert.ToDouble(Tb_Outputs_ManualOverheat_Value.Text));
                        SetMaskValue(255, value, 10);
                        lastvalue = Tb_Outputs_ManualOverheat_Value.Text;
                        Monitor.Exit(this);    
                } else {
                    DialogResult result = System.Windows.Forms.MessageBox.Show("Only number (0 -> 100)", "Only number (0 -> 100)", MessageBoxButtons.OK);
                    Tb_Outputs_ManualOverheat_Value.Text = lastvalue;
                }
            } catch (Exception ) {
                DialogResult result = System.Windows.Forms.MessageBox.Show("Only number (0 -> 100)", "Only number (0 -> 100)", MessageBoxButtons.OK);
                Tb_Outputs_ManualOverheat_Value.Text = lastvalue;
            }
        }

        /// <summary>
        /// None, Even and Odd map to 0, 1 and 2 under mask 3 for index 4; any other text writes
        /// nothing.
        /// </summary>
        private void CbSerialPortSettingsParity_SelectedIndexChanged(object sender, EventArgs e) {
            if (allowwrite) {
                if (CbSerialPortSettingsParity.Text == "None") {
                    SetMaskValue(3, 0, 4);
                } if (CbSerialPortSettingsParity.Text == "Even") {
                    SetMaskValue(3, 1, 4);
                } if (CbSerialPortSettingsParity.Text == "Odd") {
                    SetMaskValue(3, 2, 4);
                }
            }
        }

        /// <summary>
        /// Uses index 4 like parity but a different mask, 4 (bit 2): One writes 0 and Two writes 4.
        /// </summary>
        private void CbSerialPortSettingsStopBits_SelectedIndexChanged(object sender, EventArgs e) {
            if (allowwrite) {
                if (CbSerialPortSettingsStopBits.Text == "One") {
                    SetMaskValue(4, 0, 4);
                } if (CbSerialPortSettingsStopBits.Text == "Two") {
                    SetMaskValue(4, 4, 4);
                }
            }
        }

        /// <summary>
        /// Turns ReadingTimer off while this box has focus, and TbOutsideTemp_Leave turns it back
        /// on.
        /// </summary>
        private void TbOutsideTemp_Enter(object sender, EventArgs e) {
            ReadingTimer.Enabled = false;
            lastvalue = TbOutsideTemp.Text;
        }

        private void TbOutsideTemp_KeyDown(object sender, KeyEventArgs e) {
            try {
                if (e.KeyCode == Keys.Return) {
                    if ((Convert.ToDouble(TbOutsideTemp.Text) <= 199.99) ^ (Convert.ToDouble(TbOutsideTemp.Text) < -199.99)) {
                        Monitor.Enter(this);
                        // Same hundredths encoding as the maximum temperature box, sent for index
                        // 21; for example -12.34 becomes -1234 and then 64302.
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(TbOutsideTemp.Text)*100));
                        SetMaskValue(65535, ushortvalue, 21);
                        lastvalue = TbOutsideTemp.Text;
                        Monitor.Exit(this);    
                    } else {
                        DialogResult result = System.Windows.Forms.MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                        TbOutsideTemp.Text = lastvalue;
                    }
                }
            } catch (Exception ) {
                DialogResult result = System.Windows.Forms.MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                TbOutsideTemp.Text = lastvalue;
            }
        }

        private void TbOutsideTemp_Leave(object sender, EventArgs e) {
            try {
                if ((Convert.ToDouble(TbOutsideTemp.Text) <= 199.99) ^ (Convert.ToDouble(TbOutsideTemp.Text) < -199.99)) {
                        Monitor.Enter(this);
                        ushortvalue = unchecked((ushort)Convert.ToInt16(Convert.ToDouble(TbOutsideTemp.Text) * 100));
                        SetMaskValue(65535, ushortvalue, 21);
                        lastvalue = TbOutsideTemp.Text;
                        Monitor.Exit(this);    
                } else {
                    DialogResult result = System.Windows.Forms.MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                    TbOutsideTemp.Text = lastvalue;
                }
            } catch (Exception ) {
                DialogResult result = System.Windows.Forms.MessageBox.Show("Only number (-199,99 -> +199,99)", "Only number (-199,99 -> +199,99)", MessageBoxButtons.OK);
                TbOutsideTemp.Text = lastvalue;
            }
            // Sits after the try and catch, so the timer restarts whether the value was written or
            // rejected.
            ReadingTimer.Enabled = true;
        }

        private void BtWriteAllToEeprom_Click(object sender, EventArgs e) {
            writealltoeeprom();
        }

        /// <summary>
        /// Mask 256 is bit 8 of index 25: Regulation enable sets it, Regulation disable clears it,
        /// and other text writes nothing.
        /// </summary>
        private void CbInputsDI1regulationDI1_SelectedIndexChanged(object sender, EventArgs e) {
            if (allowwrite) {
                if (CbInputsDI1regulationDI1.Text == "Regulation enable") {
                    SetMaskValue(256, 256, 25);
                }
                if (CbInputsDI1regulationDI1.Text == "Regulation disable") {
                    SetMaskValue(256, 0, 25);
                }
            }
        }

        /// <summary>
        /// Mask 1024 is bit 10 of index 25, the word that also holds the DI1 regulation bit:
        /// Normally open sets it, Normally close clears it.
        /// </summary>
        private void CbInputsNormalStateDI1_SelectedIndexChanged(object sender, EventArgs e) {
            if (allowwrite) {
                if (CbInputsNormalStateDI1.Text == "Normally close") {
                    SetMaskValue(1024, 0, 25);
                }
                if (CbInputsNormalStateDI1.Text == "Normally open") {
                    SetMaskValue(1024, 1024, 25);
                }
            }
        }


        /// <summary>
        /// Copies one register from the per-channel block list in Galsavel.FormMain.Blocks. Each
        /// long[,] block has a header row with the address at [0,0], the first register at [0,1],
        /// the count at [0,2] and the error code at [0,3]. Rows 1 and 2 hold the values, indexed by
        /// register minus the first register.
        /// </summary>
        private class Register {

            private int channel;
            private int adress;
            private int register;
            private long longvalue;
            private string stringvalue;
            private int errorvalue;

            public Register(int channel, int adress, int register) {
                this.adress = adress;
                this.register = register;
                this.channel = channel;
                // The first block whose address matches and whose range covers the register wins.
                // A block with the right address but the wrong range is passed over, and with no
                // match the fields keep 0, null and 0.
                foreach (long[,] item in (List<long[,]>)Galsavel.FormMain.Blocks[this.channel]) {
                    if (item[0, 0] == Convert.ToInt64(adress)) {
                        // The upper bound excludes first plus count, so register 10 with count 5
                        // accepts 10 through 14.
                        if ((item[0, 1] <= register) & (register < (item[0, 2] + item[0, 1]))) {
                            // nalezen register
                            longvalue = item[1, register - item[0, 1]];
                            stringvalue = Convert.ToString(item[2, register - item[0, 1]]);
                            errorvalue = Convert.ToInt32(item[0, 3]);
                            return;
                        }
                    }
                }
            }

            /// <summary>
            /// Repeats the constructor's lookup using the channel argument, but the stored channel
            /// field is left unchanged. With no match, the previous LongValue, StringValue and
            /// ErrorValue stay as they were.
            /// </summary>
            public void Update(int channel, int adress, int register) {

                this.adress = adress;
                this.register = register;
                foreach (long[,] item in (List<long[,]>)Galsavel.FormMain.Blocks[channel]) {
                    if (item[0, 0] == Convert.ToInt64(adress)) {
                        if ((item[0, 1] <= register) & (register < (item[0, 2] + item[0, 1]))) {
                            // nalezen register
                            longvalue = item[1, register - item[0, 1]];
                            stringvalue = Convert.ToString(item[2, register - item[0, 1]]);
                            errorvalue = Convert.ToInt32(item[0, 3]);
                            return;
                        }
                    }
                }
            }

            public long LongValue {
                get { return longvalue; }
            }

            public string StringValue {
                get { return stringvalue; }
            }

            public int ErrorValue {
                get { return errorvalue; }
            }
        }

        /// <summary>
        /// Edits or removes entries in Galsavel.FormMain.FormResume. Each string[,] entry is keyed
        /// by channel at [0,0] and address at [0,1], compared as decimal strings, so "07" would not
        /// match channel 7.
        /// </summary>
        private class Popis {

            private int channel;
            private int adress;
            private string statusvalue;
            private int statusindex;

            public Popis() {
            }

            /// <summary>
            /// Stores the arguments even when no entry matches. It then writes statusvalue into row
            /// 2, column statusindex, of the first matching entry only. StringValue returns what
            /// was passed here, not what the entry holds.
            /// </summary>
            public void Update(int channel, int adress, string statusvalue, int statusindex) {
                this.statusvalue = statusvalue;
                this.adress = adress;
                this.statusindex = statusindex;
                this.channel = channel;
                foreach (string[,] item in Galsavel.FormMain.FormResume) {
                    if (item[0, 0] == channel.ToString()) {
                        if (item[0, 1] == adress.ToString()) {
                            item[2,statusindex] = statusvalue;
                            return;
                        }
                    }
                }
            }

            public void Remove(int channel, int adress) {
                this.adress = adress;
                this.channel = channel;
                foreach (string[,] item in Galsavel.FormMain.FormResume) {
                    if (item[0, 0] == channel.ToString()) {
                        if (item[0, 1] == adress.ToString()) {
                            // Returns right after Remove, so only the first matching entry goes
                            // and the enumerator never advances over the changed collection.
                            Galsavel.FormMain.FormResume.Remove(item);
                            return;
                        }
                    }
                }
            }
            public string StringValue {
                get { return statusvalue; }
            }
        }
    }
}
