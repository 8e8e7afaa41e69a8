/*
 * Moves controller values into the form's controls and sends edited setpoints back. Each read
 * method follows the same order: it calls CreateAndRegisterVariables100, then
 * mDriver.UpdateItem(mStatusItem), and then reads slots of mVariables with GetInt64. Every decoded
 * word is turned into text, check boxes, combo box indexes or radio buttons.
 * tabControl1_SelectedIndexChanged picks which read runs for the selected tab. The text box
 * handlers check a typed temperature, scale it to hundredths and pass it to SetMaskValue. They
 * share the value field, the lastvalue field and the allowwrite flag with the rest of the partial
 * class.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using System.Threading;

namespace Caldelio
{
    public partial class FormFC020old : Form
    {
#region 20 teplotni udaje FB1-FB9

/// <summary>
/// Fills the seven setpoint boxes. Slots 0 and 3 to 8 each hold a signed value in hundredths. Slots
/// 1 and 2 are registered but never read.
/// </summary>
void temperature()//FC020
{
// The second argument matches the slots read afterwards: indexes run up to 8 here, so nine slots.
// The same pairing holds for every CreateAndRegisterVariables100 call below.
CreateAndRegisterVariables100(11, 9);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attrs0;
//FB1
                        long value = (short)((CommunicationVariable)mVariables[0]).GetInt64((ValueSelection)0, out attrs0, ValueTransformation.ApplySimpleTransformation);
                        double wert = Convert.ToDouble(value) / 100;
                        TbSetTempCorrection.Text = string.Format("{0:F2}", wert);

//FB4 HDIDayTemp

                           value = (short)((CommunicationVariable)this.mVariables[3]).GetInt64((ValueSelection)0, out attrs0, ValueTransformation.ApplySimpleTransformation);
                           wert = Convert.ToDouble(value) / 100;
                             TbSetDayHeatingTemp.Text = string.Format("{0:F2}", wert);
//FB5 HNDINightTemp
                           value = (short)((CommunicationVariable)this.mVariables[4]).GetInt64((ValueSelection)0, out attrs0, ValueTransformation.ApplySimpleTransformation);
                           wert = Convert.ToDouble(value) / 100;
                            TbSetNightHeatingTemp.Text = string.Format("{0:F2}", wert);

//FB6 HNDEconomyTemp
                           value = (short)((CommunicationVariable)this.mVariables[5]).GetInt64((ValueSelection)0, out attrs0, ValueTransformation.ApplySimpleTransformation);
                           wert = Convert.ToDouble(value) / 100;
                            TbSetDepressionHeatingTemp.Text = string.Format("{0:F2}", wert);

//FB7 FDIDayTemp
                            value = (short)((CommunicationVariable)this.mVariables[6]).GetInt64((ValueSelection)0, out attrs0, ValueTransformation.ApplySimpleTransformation);
                           wert = Convert.ToDouble(value) / 100;
                           SetDayCoolingTemp.Text = string.Format("{0:F2}", wert);

//FB8 FDINightTemp
                            value = (short)((CommunicationVariable)this.mVariables[7]).GetInt64((ValueSelection)0, out attrs0, ValueTransformation.ApplySimpleTransformation);
                            wert = Convert.ToDouble(value) / 100;
                            TbSetNightCoolingTemp.Text = string.Format("{0:F2}", wert);
                            
//FB9 FDIEconomyTemp
                            value = (short)((CommunicationVariable)this.mVariables[8]).GetInt64((ValueSelection)0, out attrs0, ValueTransformation.ApplySimpleTransformation);
                            wert = Convert.ToDouble(value) / 100;
                            TbSetDepressionCoolingTemp.Text = string.Format("{0:F2}", wert);
}
#endregion 20 teplotni udaje FB1-FB9			
#region 7 manualovl fanoverridehamodule

/// <summary>
/// Decodes two words. The first holds six override flags in its low byte and a fan stage in its
/// high byte. The second holds two byte-wide numbers.
/// </summary>
void outputs()
{
CreateAndRegisterVariables100(9, 2);//z FB10-11
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attrs0;
                      long value;
            // Bits 0 to 5 each drive one check box, and every box has an else branch, so each one
            // always matches its bit. For example, 0x0205 checks the fan and cooling boxes and
            // clears the other four.
            value = ((CommunicationVariable)mVariables[0]).GetInt64((ValueSelection)0, out attrs0, ValueTransformation.ApplySimpleTransformation);
//FB10 vysledek
            if (((value & 1)) > 0){ChbManualoverfan.Checked = true;}
            else{ChbManualoverfan.Checked = false;}
            if (((value & 2)) > 0){ChbManualOverheat.Checked =true;}
            else{ChbManualOverheat.Checked = false;}
            if (((value & 4)) > 0){ChbManualOverCool.Checked=true;}
            else{ChbManualOverCool.Checked = false;}
            if (((value & 8)) > 0) { ChbOutputsManualDO4.Checked = true; }
            else { ChbOutputsManualDO4.Checked = false; }
            if (((value & 16)) > 0) { ChbOutputsManualDO5.Checked = true; }
            else { ChbOutputsManualDO5.Checked = false; }
            if ((value & 32) > 0) { ChbOutputsManualSWCO.Checked = true; }
            else { ChbOutputsManualSWCO.Checked = false;   }
            // Only high-byte values 0 to 3 have text. For 0x0205 the high byte is 0x02, which
            // gives "Stage 2". A high byte of 4 or more leaves CbManualoverfan showing its
            // previous text.
            if ((value & 0x0000FF00) == 0x00000000) { CbManualoverfan.Text = "Off"; }
            if ((value & 0x0000FF00) == 0x00000100) { CbManualoverfan.Text = "Stage 1"; }
            if ((value & 0x0000FF00) == 0x00000200) { CbManualoverfan.Text = "Stage 2"; }
            if ((value & 0x0000FF00) == 0x00000300) { CbManualoverfan.Text = "Stage 3"; }
//FB11
                        value = ((CommunicationVariable)mVariables[1]).GetInt64((ValueSelection)0, out attrs0, ValueTransformation.ApplySimpleTransformation);
                        // The low byte goes to the heating box and bits 8 to 15 go to the cooling
                        // box. For example, 0x1E14 gives 20 and 30.
                        TbManualoverheat.Text = Convert.ToString(value & 255);
                        TbManualovercool.Text = Convert.ToString((value & 65280) >> 8);
            
}
#endregion 7 manualovl fanoverridehamodule
#region 2 seriova-linka
//12fb0bajtu 1=parity even
void serialport()
{CreateAndRegisterVariables100(4,1);
            // The slot holds parity and stop-bit flags in one word.
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attrs0;
            long value = ((CommunicationVariable)this.mVariables[0]).GetInt64((ValueSelection)0, out attrs0, ValueTransformation.ApplySimpleTransformation);
            // Order matters. Bit 0 sets "Even", bit 4 then overrides it with "Mark", and a zero
            // low byte forces "None". For example, 0x11 ends as "Mark". For 0x02 none of the three
            // tests match, so the parity text is left as it was.
            if ((value & 1) > 0) { CbSerialPortSettingsParity.Text = "Even"; }
            if ((value & 16) > 0) { CbSerialPortSettingsParity.Text = "Mark"; }
            if ((value & 0x000000FF) == 0) { CbSerialPortSettingsParity.Text = "None"; }
            // Bit 1 has both branches, so the stop-bit box is always set. For example, 0x02 gives
            // "Two" and 0x00 gives "One".
            if ((value & 2) > 0) { CbSerialPortSettingsStopBits.Text = "Two"; }
            if ((value & 2) == 0) { CbSerialPortSettingsStopBits.Text = "One"; }

            
           }
#endregion 2 seriova-linka
#region special inputs
/// <summary>
/// Reads two single-slot words one after the other. Each needs its own register-and-update pass
/// before mVariables[0] holds the right value.
/// </summary>
void inputss()
{
CreateAndRegisterVariables100(25,1);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attrs0;
            long value = ((CommunicationVariable)this.mVariables[0]).GetInt64((ValueSelection)0, out attrs0, ValueTransformation.ApplySimpleTransformation);
            // Bits 8 to 15 each pick item 0 when set and item 1 when clear for one of the eight DI
            // combo boxes. For example, 0x0100 selects item 0 only for the DI1 regulation box.
            if ((value & 256) > 0) { CbInputsDI1regulationDI1.SelectedIndex=0; }
            else { CbInputsDI1regulationDI1.SelectedIndex = 1; } 
            if ((value & 512) > 0) { CbInputsDI2regulationDI2.SelectedIndex = 0; }
            else { CbInputsDI2regulationDI2.SelectedIndex = 1; }
            if ((value & 1024) > 0) { CbInputsDI3regulationDI3.SelectedIndex = 0; }
            else { CbInputsDI3regulationDI3.SelectedIndex = 1; }
            if ((value & 2048) > 0) { CbInputsDI4regulationDI4.SelectedIndex = 0; }
            else { CbInputsDI4regulationDI4.SelectedIndex = 1; }
            if ((value & 4096) > 0) { CbInputsNormalStateDI1.SelectedIndex = 0; }
            else { CbInputsNormalStateDI1.SelectedIndex = 1; }
            if ((value & 8192) > 0) { CbInputsNormalStateDI2.SelectedIndex = 0; }
            else { CbInputsNormalStateDI2.SelectedIndex = 1; }
            if ((value & 16384) > 0) { CbInputsNormalStateDI3.SelectedIndex = 0; }
            else { CbInputsNormalStateDI3.SelectedIndex = 1; }
            if ((value & 32768) > 0) { CbInputsNormalStateDI4.SelectedIndex = 0; }
            else { CbInputsNormalStateDI4.SelectedIndex = 1; }
   // The second pass reuses mVariables[0], so it has to come after every use of the first word.
   CreateAndRegisterVariables100(39,1);
            this.mDriver.UpdateItem(this.mStatusItem);
            value = ((CommunicationVariable)this.mVariables[0]).GetInt64((ValueSelection)0, out attrs0, ValueTransformation.ApplySimpleTransformation);
            
            // Each 4-bit field, minus one, becomes a combo index. For example, 0x2131 gives AI1
            // index 0, AI2 index 2, AI3 index 0 and AI4 index 1. A field of 0 gives -1, which
            // leaves that ComboBox with no selection.
            CbAI1Range.SelectedIndex=Convert.ToInt16((value & 15)-1);
            CbAI2Range.SelectedIndex=Convert.ToInt16(((value & 240) >>4)-1);
            CbAI3Range.SelectedIndex=Convert.ToInt16(((value & 3840) >>8)-1);
            CbAI4Range.SelectedIndex = Convert.ToInt16(((value & 61440) >> 12) - 1);
}
#endregion
#region 4 regulatorsetings
/// <summary>
/// Runs five register-and-update passes in turn: four words first, then one, three, two and one
/// more. Each pass replaces mVariables, so every block reads only from its own pass.
/// </summary>
void regulatorsett()
{
CreateAndRegisterVariables100(25,4);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attrs0;
            // value here is the class field, not a local, so it is the same variable the setpoint
            // handlers assign before calling SetMaskValue.
            value = ((CommunicationVariable)this.mVariables[0]).GetInt64((ValueSelection)0, out attrs0, ValueTransformation.ApplySimpleTransformation);
            // Every bit has an explicit else branch where a radio pair must always show one side.
            // The valve exercise check clears its ON button when the bit is clear.
            if ((value & 1) > 0) { RbPmResidential.Checked = true; }
            else { RbPmHotel.Checked = true; }
            if ((value & 2) > 0) { RbTcAbsolute.Checked = true; }
            else { RbTcRelative.Checked = true; }
            if ((value & 4) > 0) { RbStopFanWhenHeatingEnable.Checked = true; }
            else { RbStopFanWhenHeatingDisable.Checked = true; }
            if ((value & 8) > 0) { RbStopFanWhenCoolingEnable.Checked = true; }
            else { RbStopFanWhenCoolingDisable.Checked = true; }
            // Bits 4 and 5 select the stage count in reverse: 0 means three stages, 1 means two
            // and 2 means one. The value 3 matches no branch, so no stage button changes.
            if (((value & 48) >> 4) == 0) { RbNumberOfFanStage3.Checked = true; }
            if (((value & 48) >> 4) == 1) { RbNumberOfFanStage2.Checked = true; }
            if (((value & 48) >> 4) == 2) { RbNumberOfFanStage1.Checked = true; }
            if ((value & 64) > 0) { RbValveExcerciseON.Checked = true; }
            else { RbValveExcerciseON.Checked = false; }
            if ((value & 128) > 0) { RbValvePolNO.Checked = true; }
            else { RbValvePolNC.Checked = true; }
            // The proportional band is stored in tenths. For example, a raw 25 shows as 2.5.
            value = ((CommunicationVariable)this.mVariables[1]).GetInt64((ValueSelection)0, out attrs0, ValueTransformation.ApplySimpleTransformation);
            double test = Convert.ToDouble(value) / 10;
            TbPband.Text = string.Format("{0:F1}", test);
            
         value = ((CommunicationVariable)this.mVariables[2]).GetInt64((ValueSelection)0, out attrs0, ValueTransformation.ApplySimpleTransformation);
            // The integral constant is shown as the raw integer, with no scaling.
            TbIconst.Text = string.Format("{0:F0}", value);
            
            
        // The fourth word uses the same bit 4 and 5 pattern as the stage buttons above, but for
        // radioButton1 to radioButton3. Bit 6 picks radioButton4 or radioButton5, and bit 7 picks
        // 4-pipe or 2-pipe.
        value= ((CommunicationVariable)this.mVariables[3]).GetInt64((ValueSelection)0, out attrs0, ValueTransformation.ApplySimpleTransformation);
            if(((value &48)>>4)==0){radioButton3.Checked=true;}
            if(((value &48)>>4)==1){radioButton2.Checked=true;}
            if(((value &48)>>4)==2){radioButton1.Checked=true;}
            if ((value & 64) > 0) { radioButton4.Checked = true; }
            else { radioButton5.Checked = true; }
            if ((value & 128) > 0) { RbFancoilType4pipe.Checked = true; }
            else { RbFancoilType2pipe.Checked = true; }
            
            CreateAndRegisterVariables100(31,1);
            this.mDriver.UpdateItem(this.mStatusItem);
            value = ((CommunicationVariable)this.mVariables[0]).GetInt64((ValueSelection)0, out attrs0, ValueTransformation.ApplySimpleTransformation);
                        // Narrowing to short gives the correction its sign before it is divided by
                        // 100. For example, 65526 becomes -10 and shows as -0.10.
                        int i = (short)value;
                        double wert = Convert.ToDouble(i) / 100;
                        TbPotCorr.Text = string.Format("{0:F2}", wert);
            CreateAndRegisterVariables100(37, 3);
            this.mDriver.UpdateItem(this.mStatusItem);
            value = ((CommunicationVariable)this.mVariables[0]).GetInt64((ValueSelection)0, out attrs0, ValueTransformation.ApplySimpleTransformation);
            i = (short)value;
            // This minimum is scaled by ten, not a hundred, yet still shown with two decimals. For
            // example, a raw 15 shows as 1.50.
            wert = Convert.ToDouble(i) / (double)10;
            TbMinPotCorr.Text = string.Format("{0:F2}", wert);

            value = ((CommunicationVariable)this.mVariables[2]).GetInt64((ValueSelection)0, out attrs0, ValueTransformation.ApplySimpleTransformation);
            // The maximum keeps the full long without narrowing to short, so bit 15 is not read as
            // a sign. For example, a raw 250 shows as 25.00.
            long i2 = (long)value;
            wert = Convert.ToDouble(i2) / (double)10;
            TbMaxPotCorr.Text = string.Format("{0:F2}", wert);
            // Both sensor corrections are signed hundredths, decoded the same way as the
            // temperature setpoints.
            CreateAndRegisterVariables100(36, 2);
            this.mDriver.UpdateItem(this.mStatusItem);
            value = ((CommunicationVariable)this.mVariables[0]).GetInt64((ValueSelection)0, out attrs0, ValueTransformation.ApplySimpleTransformation);
             i = (short)value;
            wert = Convert.ToDouble(i) / 100;
            TbTempSensCorr.Text = string.Format("{0:F2}", wert);

            value = ((CommunicationVariable)this.mVariables[1]).GetInt64((ValueSelection)0, out attrs0, ValueTransformation.ApplySimpleTransformation);
             i = (short)value;
            wert = Convert.ToDouble(i) / 100;
            TbOutTempSensCorr.Text = string.Format("{0:F2}", wert);
            CreateAndRegisterVariables100(42, 1);
            this.mDriver.UpdateItem(this.mStatusItem);
            value = ((CommunicationVariable)this.mVariables[0]).GetInt64((ValueSelection)0, out attrs0, ValueTransformation.ApplySimpleTransformation);
            i2=(long)value;
            // Only bits 8 to 15 are shown. For example, 0x0C05 gives a change-over period of 12,
            // and the low byte is ignored.
            wert = Convert.ToDouble((i2 & 65280) >> 8);
            TbChangeOverPeriod.Text = string.Format("{0:F0}", wert);
}          
#endregion 4 regulatorsetings
#region 22 presencemode

/// <summary>
/// Checks one presence-mode radio button for each set bit in the low five bits. allowwrite is held
/// false while the buttons change and is set true again at the end.
/// </summary>
void readpresencemode()
        {allowwrite = false; 
            CreateAndRegisterVariables100(22, 1);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attrs0;
             value = ((CommunicationVariable)this.mVariables[0]).GetInt64((ValueSelection)0, out attrs0, ValueTransformation.ApplySimpleTransformation);
            // There is no else branch, so a clear bit changes nothing. When several bits are set
            // the checks run in order, so for 9 ComfortDay is set first and Auto after it.
            if ((value & 1) > 0) { RbPresenceModeComfortDay.Checked = true; }
            if ((value & 2) > 0) { RbPresenceModeDepressNight.Checked = true; }
            if ((value & 4) > 0) { RbPresenceModeEconomyDepression.Checked = true; }
            if ((value & 8) > 0) { RbPresenceModeAuto.Checked = true; }
            if ((value & 16) > 0) { RbPresenceModeParty.Checked = true; }
            allowwrite = true;
        }
#endregion 22 presencemode
#region tabcontrol
        /// <summary>
        /// Tab indexes 0 to 5 each map to one read method, and any other index does nothing. Every
        /// read except temperature runs between allowwrite = false and allowwrite = true.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                allowwrite = false; readpresencemode(); allowwrite = true;
            }
            if (tabControl1.SelectedIndex == 1)
            {
                allowwrite = false; regulatorsett(); allowwrite = true;

            }
            if (tabControl1.SelectedIndex == 2)
            {
                // Unlike the other tabs, this read does not change allowwrite, so the flag keeps
                // whatever value it had before.
                temperature();
            }
            if (tabControl1.SelectedIndex == 3)
            {
                allowwrite = false; inputss(); allowwrite = true;
            }
            if (tabControl1.SelectedIndex == 4)
            {
                allowwrite = false; outputs(); allowwrite = true;
            }
           
            if (tabControl1.SelectedIndex == 5)
            {
                allowwrite = false;serialport(); allowwrite = true;
            }
        }
#endregion tabcontrol
#region 7 overarideoutopt
        /// <summary>
        /// Each button passes a single-bit mask: 1 for heating, 2 for cooling, and 4, 8 and 16 for
        /// fan stages 1 to 3.
        /// </summary>
        private void btoutheat_Click(object sender, EventArgs e)
        {
            SetRelayValue(0x00000001);
        }

        private void btoutcool_Click(object sender, EventArgs e)
        {
            SetRelayValue(0x00000002);
        }

        private void btoutfan1_Click(object sender, EventArgs e)
        {
            SetRelayValue(0x00000004);
        }

        private void btoutfan2_Click(object sender, EventArgs e)
        {
            SetRelayValue(0x00000008);
        }

        private void btoutfan3_Click(object sender, EventArgs e)
        {
            SetRelayValue(0x00000010);
        }
#endregion 7 overarideoutopt
#region special inputs 2312
       
        /// <summary>
        /// These three handlers have empty bodies, so events on textBox26 have no effect.
        /// </summary>
        private void textBox26_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void textBox26_Leave(object sender, EventArgs e)
        {
        }

        private void textBox26_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Pressing Return checks the day heating setpoint and sends it. Any other key is ignored.
        /// </summary>
        private void textBox25_KeyDown(object sender, KeyEventArgs e)
        {
            string wer;
            MessageBoxButtons schalter;
            DialogResult satz;
            try
            

            {
                if (e.KeyCode == Keys.Return)
                {
                    // The test accepts -199.99 <= v <= 199.99. For any v at or below 199.99 the left
                    // side is true, and the XOR then rejects v <= -200. Above 199.99 both sides
                    // are false, so that value is rejected too. Example: 25.5 passes, while 200
                    // and -200 both fail.
                    if ((Convert.ToDouble(TbSetDayHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(TbSetDayHeatingTemp.Text) < -199.99))
                    {
                        // The lock and the try/finally make sure the lock is released even if
                        // SetMaskValue throws. Inside it, value is set and then used before
                        // another caller holding the same lock can change it.
                        Monitor.Enter(this);
                        try
                        {
                        // Convert.ToInt64 rounds the scaled double to the nearest whole number,
                        // with ties going to the even neighbour. For example, 21.5 gives 2150 and
                        // -5.25 gives -525. The mask 0xFFFF and the number 14 go to SetMaskValue,
                        // and the sibling setpoints use 15, 16 and 17.
                        value = Convert.ToInt64(Convert.ToDouble(TbSetDayHeatingTemp.Text) * 100);
                        SetMaskValue(0xFFFF, value, 14);
                        // Once the value is sent, the typed text becomes the value a later
                        // rejection falls back to.
                        lastvalue = TbSetDayHeatingTemp.Text;
                        }
                        finally { Monitor.Exit(this); }
                    }
                    else
                    {
                        // A value outside the range shows the message and puts the text from
                        // before the edit back into the box.
                        wer = "Only number (-199,99 -> +199,99)";
                        schalter = MessageBoxButtons.OK;
                        satz = MessageBox.Show(wer, wer, schalter);
                        TbSetDayHeatingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                wer = "Only number (-199,99 -> +199,99)";
                schalter = MessageBoxButtons.OK;
                satz = MessageBox.Show(wer, wer, schalter);
                TbSetDayHeatingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Does the same check and send when focus leaves the box, without waiting for Return.
        /// Pressing Return and then leaving the box sends the same value twice.
        /// </summary>
        private void textBox25_Leave(object sender, EventArgs e)
        {
            string wer;
            MessageBoxButtons schalter;
            DialogResult satz;
            try
            {
                if ((Convert.ToDouble(TbSetDayHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(TbSetDayHeatingTemp.Text) < -199.99))
                {
                    Monitor.Enter(this);
                    value = Convert.ToInt64(Convert.ToDouble(TbSetDayHeatingTemp.Text) * 100);
                    SetMaskValue(0xFFFF, value, 14);
                    lastvalue = TbSetDayHeatingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    wer = "Only number (-199,99 -> +199,99)";
                    schalter = MessageBoxButtons.OK;
                    satz = MessageBox.Show(wer, wer, schalter);
                    TbSetDayHeatingTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                wer = "Only number (-199,99 -> +199,99)";
                schalter = MessageBoxButtons.OK;
                satz = MessageBox.Show(wer, wer, schalter);
                TbSetDayHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the current text when the box gets focus. lastvalue is one field shared by every
        /// setpoint box, so each Enter overwrites the value saved by the previous box.
        /// </summary>
        private void textBox25_Enter(object sender, EventArgs e)
        {
            lastvalue = TbSetDayHeatingTemp.Text;
        }
        /// <summary>
        /// Night heating setpoint on Return. It uses the same range test and hundredths scaling as
        /// the day heating box.
        /// </summary>
        private void textBox29_KeyDown(object sender, KeyEventArgs e)
        {
            string wer;
            MessageBoxButtons schalter;
            DialogResult satz;
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if ((Convert.ToDouble(TbSetNightHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(TbSetNightHeatingTemp.Text) < -199.99))
                    {
                        Monitor.Enter(this);
                        value = Convert.ToInt64(Convert.ToDouble(TbSetNightHeatingTemp.Text) * 100);
                        // Night heating is sent with the number 15.
                        SetMaskValue(0xFFFF, value, 15);
                        lastvalue = TbSetNightHeatingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        wer = "Only number (-199,99 -> +199,99)";
                        schalter = MessageBoxButtons.OK;
                        satz = MessageBox.Show(wer, wer, schalter);
                        TbSetNightHeatingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                wer = "Only number (-199,99 -> +199,99)";
                schalter = MessageBoxButtons.OK;
                satz = MessageBox.Show(wer, wer, schalter);
                TbSetNightHeatingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Night heating send on focus loss, with number 15 as on Return.
        /// </summary>
        private void textBox29_Leave(object sender, EventArgs e)
        {
            string wer;
            MessageBoxButtons schalter;
            DialogResult satz;
            try
            {
                if ((Convert.ToDouble(TbSetNightHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(TbSetNightHeatingTemp.Text) < -199.99))
                {
                    Monitor.Enter(this);
                    value = Convert.ToInt64(Convert.ToDouble(TbSetNightHeatingTemp.Text) * 100);
                    SetMaskValue(0xFFFF, value, 15);
                    lastvalue = TbSetNightHeatingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    wer = "Only number (-199,99 -> +199,99)";
                    schalter = MessageBoxButtons.OK;
                    satz = MessageBox.Show(wer, wer, schalter);
                    TbSetNightHeatingTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                wer = "Only number (-199,99 -> +199,99)";
                schalter = MessageBoxButtons.OK;
                satz = MessageBox.Show(wer, wer, schalter);
                TbSetNightHeatingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Saves the night heating text so a rejected entry can be restored.
        /// </summary>
        private void textBox29_Enter(object sender, EventArgs e)
        {
            lastvalue = TbSetNightHeatingTemp.Text;
        }

        /// <summary>
        /// Depression heating setpoint on Return, sent with the number 16.
        /// </summary>
        private void textBox27_KeyDown(object sender, KeyEventArgs e)
        {
            string wer;
            MessageBoxButtons schalter;
            DialogResult satz;
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if ((Convert.ToDouble(TbSetDepressionHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(TbSetDepressionHeatingTemp.Text) < -199.99))
                    {
                        Monitor.Enter(this);
                        value = Convert.ToInt64(Convert.ToDouble(TbSetDepressionHeatingTemp.Text) * 100);
                        SetMaskValue(0xFFFF, value, 16);
                        lastvalue = TbSetDepressionHeatingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        wer = "Only number (-199,99 -> +199,99)";
                        schalter = MessageBoxButtons.OK;
                        satz = MessageBox.Show(wer, wer, schalter);
                        TbSetDepressionHeatingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                wer = "Only number (-199,99 -> +199,99)";
                schalter = MessageBoxButtons.OK;
                satz = MessageBox.Show(wer, wer, schalter);
                TbSetDepressionHeatingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Depression heating send on focus loss, with the same number 16.
        /// </summary>
        private void textBox27_Leave(object sender, EventArgs e)
        {
            string wer;
            MessageBoxButtons schalter;
            DialogResult satz;
            try
            {
                if ((Convert.ToDouble(TbSetDepressionHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(TbSetDepressionHeatingTemp.Text) < -199.99))
                {
                    Monitor.Enter(this);
                    value = Convert.ToInt64(Convert.ToDouble(TbSetDepressionHeatingTemp.Text) * 100);
                    SetMaskValue(0xFFFF, value, 16);
                    lastvalue = TbSetDepressionHeatingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    wer = "Only number (-199,99 -> +199,99)";
                    schalter = MessageBoxButtons.OK;
                    satz = MessageBox.Show(wer, wer, schalter);
                    TbSetDepressionHeatingTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                wer = "Only number (-199,99 -> +199,99)";
                schalter = MessageBoxButtons.OK;
                satz = MessageBox.Show(wer, wer, schalter);
                TbSetDepressionHeatingTemp.Text = lastvalue;
            }
        }
        private void textBox27_Enter(object sender, EventArgs e)
        {
            lastvalue = TbSetDepressionHeatingTemp.Text;
        }

        /// <summary>
        /// Day cooling setpoint on Return, sent with the number 17. For example, 24 becomes 2400.
        /// </summary>
        private void textBox68_KeyDown(object sender, KeyEventArgs e)
        {
            string wer;
            MessageBoxButtons schalter;
            DialogResult satz;
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if ((Convert.ToDouble(SetDayCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(SetDayCoolingTemp.Text) < -199.99))
                    {
                        Monitor.Enter(this);
                        value = Convert.ToInt64(Convert.ToDouble(SetDayCoolingTemp.Text) * 100);
                        SetMaskValue(0xFFFF, value, 17);
                        lastvalue = SetDayCoolingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        wer = "Only number (-199,99 -> +199,99)";
                        schalter = MessageBoxButtons.OK;
                        satz = MessageBox.Show(wer, wer, schalter);
                        SetDayCoolingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                wer = "Only number (-199,99 -> +199,99)";
                schalter = MessageBoxButtons.OK;
                satz = MessageBox.Show(wer, wer, schalter);
                SetDayCoolingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Day cooling send on focus loss, with the same number 17.
        /// </summary>
        private void textBox68_Leave(object sender, EventArgs e)
        {
            string wer;
            MessageBoxButtons schalter;
            DialogResult satz;
            try
            {
                if ((Convert.ToDouble(SetDayCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(SetDayCoolingTemp.Text) < -199.99))
                {
                    Monitor.Enter(this);
                    value = Convert.ToInt64(Convert.ToDouble(SetDayCoolingTemp.Text) * 100);
                    SetMaskValue(0xFFFF, value, 17);
                    lastvalue = SetDayCoolingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    wer = "Only number (-199,99 -> +199,99)";
                    schalter = MessageBoxButtons.OK;
                    satz = MessageBox.Show(wer, wer, schalter);
                    SetDayCoolingTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                wer = "Only number (-199,99 -> +199,99)";
                schalter = MessageBoxButtons.OK;
                satz = MessageBox.Show(wer, wer, schalter);
                SetDayCoolingTemp.Text = lastvalue;
            }
        }
        /// <summary>
        /// Saves the day cooling text that its KeyDown and Leave handlers restore on rejection.
        /// </summary>
        private void textBox68_Enter(object sender, EventArgs e)
        {
            lastvalue = SetDayCoolingTemp.Text;
        }

        

        #endregion special inputs 2312
    }
}
