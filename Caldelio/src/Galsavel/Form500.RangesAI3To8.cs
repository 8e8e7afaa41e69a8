/*
 * Turns the range chosen in each analog input combo box, AI3 to AI8, into form state and masked
 * writes. Each handler compares the box text with six fixed range strings. On a match it stores a
 * span and half-span pair in that channel's r and d fields, writes a range code under a four-bit
 * mask through SetMaskValue, sets the unit label, and sets the channel's own bit with third
 * argument 14. AI3 and AI4 pass third argument 4; AI5 to AI8 pass 5. Nothing is written unless
 * allowwrite is true.
 */
namespace Galsavel {
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    
    public partial class Form500 : Form {
        
        /// <summary>
        /// Writes the range code under mask 0x0F00 with third argument 4, and uses bit 0x04 with
        /// third argument 14. Codes follow list order from 0xA00 to 0xF00, so -10+10V writes 0xA00
        /// and -20+20mA writes 0xF00.
        /// </summary>
        private void CbRangeAI3_SelectedIndexChanged(object sender, System.EventArgs e) {
            // While allowwrite is false, a selection change leaves every field and label unchanged
            // and makes no SetMaskValue call. The r/d pair and the written code can then differ
            // from what the box shows until the handler runs again with allowwrite true.
            if (allowwrite == true) {
                // The match uses C# string equality on the displayed text, which is ordinal and
                // case-sensitive, so text that differs in spacing or case falls through every
                // branch. r holds the full span and d its half, both in the unit shown. For
                // -0.15+0.15V the 0.3 V span is stored as 300 with d 150, because the unit label
                // becomes mV.
                if (CbRangeAI3.Text == "-10+10V") { r3 = 20.0; d3 = 10.0; SetMaskValue((long)0x00000F00, 0x00000A00, 4); AnalogInputsUnit3.Text = "V"; SetMaskValue((long)0x00000004, 0x00000004, 14); }
                else if (CbRangeAI3.Text == "-5+5V") { r3 = 10.0; d3 = 5.0; SetMaskValue((long)0x00000F00, 0x00000B00, 4); AnalogInputsUnit3.Text = "V"; SetMaskValue((long)0x00000004, 0x00000004, 14); }
                else if (CbRangeAI3.Text == "-1+1V") { r3 = 2.0; d3 = 1.0; SetMaskValue((long)0x00000F00, 0x00000C00, 4); AnalogInputsUnit3.Text = "V"; SetMaskValue((long)0x00000004, 0x00000004, 14); }
                else if (CbRangeAI3.Text == "-0.5+0.5V") { r3 = 1000.0; d3 = 500.0; SetMaskValue((long)0x00000F00, 0x00000D00, 4); AnalogInputsUnit3.Text = "mV"; SetMaskValue((long)0x00000004, 0x00000004, 14); }
                else if (CbRangeAI3.Text == "-0.15+0.15V") { r3 = 300.0; d3 = 150.0; SetMaskValue((long)0x00000F00, 0x00000E00, 4); AnalogInputsUnit3.Text = "mV"; SetMaskValue((long)0x00000004, 0x00000004, 14); }
                else if (CbRangeAI3.Text == "-20+20mA") { r3 = 40.0; d3 = 20.0; SetMaskValue((long)0x00000F00, 0x00000F00, 4); AnalogInputsUnit3.Text = "mA"; SetMaskValue((long)0x00000004, 0x00000004, 14); }
                else if (CbRangeAI3.SelectedIndex == 6) { AnalogInputsValue3.Text = "x"; LbAnalogInputsHexAI3.Text = "x"; AnalogInputsUnit3.Text = "x"; SetMaskValue((long)0x00000004, 0x00000000, 14); }
            }
        }
        
        /// <summary>
        /// Same shape as the AI3 handler but one nibble higher: mask 0xF000 with third argument 4,
        /// codes 0xA000 to 0xF000, and channel bit 0x08 with third argument 14.
        /// </summary>
        private void CbRangeAI4_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (allowwrite == true) {
                // As for AI3, the final branch tests SelectedIndex 6 rather than text. It only
                // shows x in the three labels and clears bit 0x08, so r4, d4 and the range nibble
                // keep their last values.
                if (CbRangeAI4.Text == "-10+10V") { r4 = 20.0; d4 = 10.0; SetMaskValue((long)0x0000F000, 0x0000A000, 4); AnalogInputsUnit4.Text = "V"; SetMaskValue((long)0x00000008, 0x00000008, 14); }
                else if (CbRangeAI4.Text == "-5+5V") { r4 = 10.0; d4 = 5.0; SetMaskValue((long)0x0000F000, 0x0000B000, 4); AnalogInputsUnit4.Text = "V"; SetMaskValue((long)0x00000008, 0x00000008, 14); }
                else if (CbRangeAI4.Text == "-1+1V") { r4 = 2.0; d4 = 1.0; SetMaskValue((long)0x0000F000, 0x0000C000, 4); AnalogInputsUnit4.Text = "V"; SetMaskValue((long)0x00000008, 0x00000008, 14); }
                else if (CbRangeAI4.Text == "-0.5+0.5V") { r4 = 1000.0; d4 = 500.0; SetMaskValue((long)0x0000F000, 0x0000D000, 4); AnalogInputsUnit4.Text = "mV"; SetMaskValue((long)0x00000008, 0x00000008, 14); }
                else if (CbRangeAI4.Text == "-0.15+0.15V") { r4 = 300.0; d4 = 150.0; SetMaskValue((long)0x0000F000, 0x0000E000, 4); AnalogInputsUnit4.Text = "mV"; SetMaskValue((long)0x00000008, 0x00000008, 14); }
                else if (CbRangeAI4.Text == "-20+20mA") { r4 = 40.0; d4 = 20.0; SetMaskValue((long)0x0000F000, 0x0000F000, 4); AnalogInputsUnit4.Text = "mA"; SetMaskValue((long)0x00000008, 0x00000008, 14); }
                else if (CbRangeAI4.SelectedIndex == 6) { AnalogInputsValue4.Text = "x"; LbAnalogInputsHexAI4.Text = "x"; AnalogInputsUnit4.Text = "x"; SetMaskValue((long)0x00000008, 0x00000000, 14); }
            }
        }
        
        /// <summary>
        /// Switches to third argument 5 and starts again at the low nibble: mask 0x000F, codes 0x0A
        /// to 0x0F, and channel bit 0x10 with third argument 14.
        /// </summary>
        private void CbRangeAI5_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (allowwrite == true) {
                // The off branch here tests SelectedIndex 5, not 6 as for AI3 and AI4. Any other
                // index whose text matches none of the six strings changes nothing.
                if (CbRangeAI5.Text == "-10+10V") { r5 = 20.0; d5 = 10.0; SetMaskValue((long)0x0000000F, 0x0000000A, 5); AnalogInputsUnit5.Text = "V"; SetMaskValue((long)0x00000010, 0x00000010, 14); }
                else if (CbRangeAI5.Text == "-5+5V") { r5 = 10.0; d5 = 5.0; SetMaskValue((long)0x0000000F, 0x0000000B, 5); AnalogInputsUnit5.Text = "V"; SetMaskValue((long)0x00000010, 0x00000010, 14); }
                else if (CbRangeAI5.Text == "-1+1V") { r5 = 2.0; d5 = 1.0; SetMaskValue((long)0x0000000F, 0x0000000C, 5); AnalogInputsUnit5.Text = "V"; SetMaskValue((long)0x00000010, 0x00000010, 14); }
                else if (CbRangeAI5.Text == "-0.5+0.5V") { r5 = 1000.0; d5 = 500.0; SetMaskValue((long)0x0000000F, 0x0000000D, 5); AnalogInputsUnit5.Text = "mV"; SetMaskValue((long)0x00000010, 0x00000010, 14); }
                else if (CbRangeAI5.Text == "-0.15+0.15V") { r5 = 300.0; d5 = 150.0; SetMaskValue((long)0x0000000F, 0x0000000E, 5); AnalogInputsUnit5.Text = "mV"; SetMaskValue((long)0x00000010, 0x00000010, 14); }
                else if (CbRangeAI5.Text == "-20+20mA") { r5 = 40.0; d5 = 20.0; SetMaskValue((long)0x0000000F, 0x0000000F, 5); AnalogInputsUnit5.Text = "mA"; SetMaskValue((long)0x00000010, 0x00000010, 14); }
                else if (CbRangeAI5.SelectedIndex == 5) { AnalogInputsValue5.Text = "x"; LbAnalogInputsHexAI5.Text = "x"; AnalogInputsUnit5.Text = "x"; SetMaskValue((long)0x00000010, 0x00000000, 14); }
            }
        }
        
        /// <summary>
        /// Uses mask 0x00F0 with third argument 5, codes 0xA0 to 0xF0, and channel bit 0x20 with
        /// third argument 14. The off branch is again at index 5.
        /// </summary>
        private void CbRangeAI6_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (allowwrite == true) {
                if (CbRangeAI6.Text == "-10+10V") { r6 = 20.0; d6 = 10.0; SetMaskValue((long)0x000000F0, 0x000000A0, 5); AnalogInputsUnit6.Text = "V"; SetMaskValue((long)0x00000020, 0x00000020, 14); }
                else if (CbRangeAI6.Text == "-5+5V") { r6 = 10.0; d6 = 5.0; SetMaskValue((long)0x000000F0, 0x000000B0, 5); AnalogInputsUnit6.Text = "V"; SetMaskValue((long)0x00000020, 0x00000020, 14); }
                else if (CbRangeAI6.Text == "-1+1V") { r6 = 2.0; d6 = 1.0; SetMaskValue((long)0x000000F0, 0x000000C0, 5); AnalogInputsUnit6.Text = "V"; SetMaskValue((long)0x00000020, 0x00000020, 14); }
                else if (CbRangeAI6.Text == "-0.5+0.5V") { r6 = 1000.0; d6 = 500.0; SetMaskValue((long)0x000000F0, 0x000000D0, 5); AnalogInputsUnit6.Text = "mV"; SetMaskValue((long)0x00000020, 0x00000020, 14); }
                else if (CbRangeAI6.Text == "-0.15+0.15V") { r6 = 300.0; d6 = 150.0; SetMaskValue((long)0x000000F0, 0x000000E0, 5); AnalogInputsUnit6.Text = "mV"; SetMaskValue((long)0x00000020, 0x00000020, 14); }
                else if (CbRangeAI6.Text == "-20+20mA") { r6 = 40.0; d6 = 20.0; SetMaskValue((long)0x000000F0, 0x000000F0, 5); AnalogInputsUnit6.Text = "mA"; SetMaskValue((long)0x00000020, 0x00000020, 14); }
                else if (CbRangeAI6.SelectedIndex == 5) { AnalogInputsValue6.Text = "x"; LbAnalogInputsHexAI6.Text = "x"; AnalogInputsUnit6.Text = "x"; SetMaskValue((long)0x00000020, 0x00000000, 14); }
            }
        }
        
        /// <summary>
        /// Uses the same mask, 0x0F00, as AI3, but with third argument 5 instead of 4. Its channel
        /// bit is 0x40, and the off branch is at index 5.
        /// </summary>
        private void CbRangeAI7_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (allowwrite == true) {
                // For example, -1+1V stores r7 = 2.0 and d7 = 1.0, writes 0xC00 under 0x0F00 with
                // argument 5, shows V, and sets 0x40 with argument 14.
                if (CbRangeAI7.Text == "-10+10V") { r7 = 20.0; d7 = 10.0; SetMaskValue((long)0x00000F00, 0x00000A00, 5); AnalogInputsUnit7.Text = "V"; SetMaskValue((long)0x00000040, 0x00000040, 14); }
                else if (CbRangeAI7.Text == "-5+5V") { r7 = 10.0; d7 = 5.0; SetMaskValue((long)0x00000F00, 0x00000B00, 5); AnalogInputsUnit7.Text = "V"; SetMaskValue((long)0x00000040, 0x00000040, 14); }
                else if (CbRangeAI7.Text == "-1+1V") { r7 = 2.0; d7 = 1.0; SetMaskValue((long)0x00000F00, 0x00000C00, 5); AnalogInputsUnit7.Text = "V"; SetMaskValue((long)0x00000040, 0x00000040, 14); }
                else if (CbRangeAI7.Text == "-0.5+0.5V") { r7 = 1000.0; d7 = 500.0; SetMaskValue((long)0x00000F00, 0x00000D00, 5); AnalogInputsUnit7.Text = "mV"; SetMaskValue((long)0x00000040, 0x00000040, 14); }
                else if (CbRangeAI7.Text == "-0.15+0.15V") { r7 = 300.0; d7 = 150.0; SetMaskValue((long)0x00000F00, 0x00000E00, 5); AnalogInputsUnit7.Text = "mV"; SetMaskValue((long)0x00000040, 0x00000040, 14); }
                else if (CbRangeAI7.Text == "-20+20mA") { r7 = 40.0; d7 = 20.0; SetMaskValue((long)0x00000F00, 0x00000F00, 5); AnalogInputsUnit7.Text = "mA"; SetMaskValue((long)0x00000040, 0x00000040, 14); }
                else if (CbRangeAI7.SelectedIndex == 5) { AnalogInputsValue7.Text = "x"; LbAnalogInputsHexAI7.Text = "x"; AnalogInputsUnit7.Text = "x"; SetMaskValue((long)0x00000040, 0x00000000, 14); }
            }
        }
        
        /// <summary>
        /// Uses mask 0xF000 with third argument 5, codes 0xA000 to 0xF000, and channel bit 0x80.
        /// Across AI3 to AI8 the channel bits are 0x04, 0x08, 0x10, 0x20, 0x40 and 0x80, so each
        /// channel owns one of bits 2 through 7.
        /// </summary>
        private void CbRangeAI8_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (allowwrite == true) {
                // The mV ranges scale r and d by 1000 against the volt figures in the text:
                // -0.5+0.5V stores 1000 and 500, while -10+10V stores 20 and 10 in V.
                if (CbRangeAI8.Text == "-10+10V") { r8 = 20.0; d8 = 10.0; SetMaskValue((long)0x0000F000, 0x0000A000, 5); AnalogInputsUnit8.Text = "V"; SetMaskValue((long)0x00000080, 0x00000080, 14); }
                else if (CbRangeAI8.Text == "-5+5V") { r8 = 10.0; d8 = 5.0; SetMaskValue((long)0x0000F000, 0x0000B000, 5); AnalogInputsUnit8.Text = "V"; SetMaskValue((long)0x00000080, 0x00000080, 14); }
                else if (CbRangeAI8.Text == "-1+1V") { r8 = 2.0; d8 = 1.0; SetMaskValue((long)0x0000F000, 0x0000C000, 5); AnalogInputsUnit8.Text = "V"; SetMaskValue((long)0x00000080, 0x00000080, 14); }
                else if (CbRangeAI8.Text == "-0.5+0.5V") { r8 = 1000.0; d8 = 500.0; SetMaskValue((long)0x0000F000, 0x0000D000, 5); AnalogInputsUnit8.Text = "mV"; SetMaskValue((long)0x00000080, 0x00000080, 14); }
                else if (CbRangeAI8.Text == "-0.15+0.15V") { r8 = 300.0; d8 = 150.0; SetMaskValue((long)0x0000F000, 0x0000E000, 5); AnalogInputsUnit8.Text = "mV"; SetMaskValue((long)0x00000080, 0x00000080, 14); }
                else if (CbRangeAI8.Text == "-20+20mA") { r8 = 40.0; d8 = 20.0; SetMaskValue((long)0x0000F000, 0x0000F000, 5); AnalogInputsUnit8.Text = "mA"; SetMaskValue((long)0x00000080, 0x00000080, 14); }
                else if (CbRangeAI8.SelectedIndex == 5) { AnalogInputsValue8.Text = "x"; LbAnalogInputsHexAI8.Text = "x"; AnalogInputsUnit8.Text = "x"; SetMaskValue((long)0x00000080, 0x00000000, 14); }
            }
        }
        #region Windows Forms Designer generated code
        /// <summary>
        /// The components container is disposed only on an explicit dispose, and only if it exists.
        /// When disposing is false, as on a finalizer path, managed members are left alone.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // base.Dispose runs on both paths so the Form releases its own window handle and child
            // controls.
            base.Dispose(disposing);
        }
        #endregion
    }
}
