/*
 * Reads a regulator's packed setting words and shows them on the form's controls, and writes
 * temperature setpoints that the user types back out as scaled integers. Selecting a tab in
 * tabControl1 or tabControl2 runs that page's refresh routine, and most of those calls run with
 * allowwrite set to false. regulatorsett registers two batches of values in turn and reads each
 * batch through m100Variables. It splits each word into bit flags, byte fields and fixed-point
 * numbers. Each setpoint box sends on Return or on Leave: it checks the range, scales by 100,
 * calls SetMaskValue while holding a lock on the form, and uses the shared lastvalue field to put
 * back the last accepted text after a bad entry.
 */
using System;

using System.Data;
using System.Threading;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;

namespace Caldelio
{
    public partial class FormUC230 : Form
    {

        

        /// <summary>
        /// Decodes the regulator settings page from two batches. After
        /// CreateAndRegisterVariables100(25, 4) it reads m100Variables indexes 0 to 3. After
        /// CreateAndRegisterVariables100(36, 8) it reads indexes 0, 1, 2, 4, 5, 6 and 7. The same
        /// index means a different field in each batch: index 0 is a flag word the first time and a
        /// sensor correction the second time. Each read must therefore stay after its own
        /// registration call and the UpdateItem call that follows it.
        /// </summary>
        private void regulatorsett()
        {

            CreateAndRegisterVariables100(25, 4);

            // UpdateItem on mStatusItem runs between registering a batch and reading it. Every
            // read below takes ValueSelection.LastSubmittedValue and ignores the attributes it
            // returns.
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes lAttributes;
            // Word 0 is a flag set, and each tested bit picks one of a pair of controls. For
            // example, raw 0x31 sets bits 0x1, 0x10 and 0x20, which gives residential presence,
            // relative correction (0x2 clear), valve exercise on, valve polarity NO, reset
            // correction disabled, and RegulationTypePI (0x80 clear). Bits 0x4 and 0x8 are not
            // read.
            long lValue = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.LastSubmittedValue, out lAttributes);
            if ((lValue & 0x1) > 0)
            { RbPmResidential.Checked = true; }
            else
            { Rb_ControllerSettings_PresenceMode_Hotel.Checked = true; }

            if ((lValue & 0x2) > 0)
            { Rb_ControllerSettings_TempCorr_Absolute.Checked = true; }
            else
            { RbTcRelative.Checked = true; }
            if ((lValue & 0x10) > 0)
            { Rb_ControllerSettings_ValveExcercise_ON.Checked = true; }
            else
            { RbValveExcerciseOff.Checked = true; }
            if ((lValue & 0x20) > 0)
            { Chb_ControllerSettings_Valvepolarity_NO.Checked = true; }
            else
            { RbValvePolNCproFC.Checked = true; }
            if ((lValue & 0x40) > 0)
            { Rb_ControllerSettings_ResetTempCorrection_Enable.Checked = true; }
            else
            { ResetTempCorrectionDisable.Checked = true; }
           
            if ((lValue & 0x80) > 0)
            { Chb_ControllerSettings_RegulationType_PI.Checked = true; }
            else
            { RegulationTypePI.Checked = true; }
            //----------- setvalue
            lValue = ((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.LastSubmittedValue, out lAttributes);
            // Word 1 is the P band in tenths, so raw 123 becomes 12.3 and shows as "12.3".
            double pband = Convert.ToDouble(lValue) / 10;
            Tb_ControllerSettings_Pband.Text = String.Format("{0:F1}", pband);

            lValue = ((CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.LastSubmittedValue, out lAttributes);
            // Word 2 is shown with no scaling. F0 formatting of the long prints raw 120 as "120".
            Tb_ControllerSettings_Iconst.Text = String.Format("{0:F0}", lValue);
            //-------- sett
            lValue = ((CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.LastSubmittedValue, out lAttributes);
            // The low two bits of word 3 pick one of three configurations: 0 internal, 1 external,
            // 2 average. The value 3 matches none of them, so the button that was already checked
            // stays checked. For example, raw 0x15 has low bits 1 (External), 0x4 set (ignore
            // function enabled), 0x10 set (heat only enabled) and 0x20 clear (cool only disabled).
            if ((lValue & 0x3) == 0)
            { Rb_ControllerSettings_RegulationConfig_Internal.Checked = true; }
            else if ((lValue & 0x3) == 1)
            { Rb_ControllerSettings_RegulationConfig_External.Checked = true; }
            else if ((lValue & 0x3) == 2)
            { Rb_ControllerSettings_RegulationConfig_Average.Checked = true; }
            if ((lValue & 0x4) > 0)
            { Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Enable.Checked = true; }
            else
            { Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Disable.Checked = true; }
            if ((lValue & 0x10) > 0)
            { Chb_ControllerSettings_HeatOnly_Enable.Checked = true; }
            else
            { Chb_ControllerSettings_HeatOnly_Disable.Checked = true; }
            if ((lValue & 0x20) > 0)
            { Chb_ControllerSettings_CoolOnly_Enable.Checked = true; }
            else
            { Chb_ControllerSettings_CoolOnly_Disable.Checked = true; }

            // From here on, indexes 0 to 7 refer to the words registered by this second call, not
            // to the first batch decoded above.
            CreateAndRegisterVariables100(36, 8);

            mDriver.UpdateItem(mStatusItem);

            //-------------sensor corr

            lValue = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.LastSubmittedValue, out lAttributes);
            // The cast keeps only the low 16 bits and reads them as signed. Raw 0xFF9C (65436)
            // becomes -100 and shows "-1.00"; without the cast it would show "654.36".
            Int16 sensorcorr = (Int16)(lValue);
            double sensorCorr = Convert.ToDouble(sensorcorr) / 100;
            Tb_ControllerSettings_TempSensCorr.Text = String.Format("{0:F2}", sensorCorr);

            lValue = ((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.LastSubmittedValue, out lAttributes);
            // The external sensor correction uses the same signed 16-bit reading and the same
            // division by 100 as the internal one above.
            Int16 sensorcorr2 = (Int16)(lValue);
            double extSensorCorr = Convert.ToDouble(sensorcorr2) / 100;
            Tb_ControllerSettings_ExtSensCorr.Text = String.Format("{0:F2}", extSensorCorr);

            //-------------step

            lValue = ((CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.LastSubmittedValue, out lAttributes);
            // Word 2 packs two fields: the low byte is the temperature step in hundredths, and the
            // high byte is the time schedule step as a whole number. For raw 0x0A32, the low byte
            // 0x32 (50) shows "0.50" and the high byte 0x0A (10) shows "10". Bits above the low 16
            // are masked off.
            double tempStep = Convert.ToDouble(lValue & 0xFF) / 100;
            Tb_ControllerSettings_TempStep.Text = String.Format("{0:F2}", tempStep);

            double timeSchedStep = Convert.ToDouble((lValue & 0xFF00) >> 8);
            Tb_ControllerSettings_TimeSchedStep.Text = String.Format("{0:F0}", timeSchedStep);

            //------- show mode

            lValue = ((CommunicationVariable)m100Variables[4]).GetInt64(ValueSelection.LastSubmittedValue, out lAttributes);
            // Word 4 has one check box per bit: 0x1 temperature, 0x2 outside temperature, 0x4 time
            // and 0x8 regulation temperature. Raw 0x5 checks Temp and Time and unchecks the other
            // two. Each of the four if/else pairs below sets its box either way, whatever was
            // cleared here.
            Chb_ControllerSettings_Showmode_Temp.Checked = false;
            Chb_ControllerSettings_Showmode_OutTemp.Checked = false;
            Chb_ControllerSettings_Showmode_Time.Checked = false;
            if ((lValue & 0x1) > 0)
            { Chb_ControllerSettings_Showmode_Temp.Checked = true; }
            else
            { Chb_ControllerSettings_Showmode_Temp.Checked = false; }
            if ((lValue & 0x2) > 0)
            { Chb_ControllerSettings_Showmode_OutTemp.Checked = true; }
            else
            { Chb_ControllerSettings_Showmode_OutTemp.Checked = false; }

            if ((lValue & 0x4) > 0)
            { Chb_ControllerSettings_Showmode_Time.Checked = true; }
            else
            { Chb_ControllerSettings_Showmode_Time.Checked = false; }
            if ((lValue & 0x8) > 0)
            { Chb_ControllerSettings_Showmode_RegTemp.Checked = true; }
            else
            { Chb_ControllerSettings_Showmode_RegTemp.Checked = false; }
            //------- show mode a live view
            lValue = ((CommunicationVariable)m100Variables[5]).GetInt64(ValueSelection.LastSubmittedValue, out lAttributes);
            // The low byte is in tenths, so raw 25 shows "2.5". The high byte is shown as stored.
            double showTime = Convert.ToDouble(lValue & 0xFF) / 10;
            Tb_ControllerSettings_Showtime.Text = String.Format("{0:F1}", showTime);

            double editReturnTime = Convert.ToDouble((lValue & 0xFF00) >> 8);
            Tb_ControllerSettings_EditReturnTime.Text = String.Format("{0:F0}", editReturnTime);

            //-----quick mode

            lValue = ((CommunicationVariable)m100Variables[6]).GetInt64(ValueSelection.LastSubmittedValue, out lAttributes);
            // Only the low byte is compared, so raw 0x100 counts as 0 and shows "None". Any other
            // low byte, such as 2, matches neither test and leaves the combo box text as it was
            // before.
            if ((lValue & 0xFF) == 0)
            {
                Cb_ControllerSettings_QuickEditMode.Text = "None";
            }
            if ((lValue & 0xFF) == 1)
            {
                Cb_ControllerSettings_QuickEditMode.Text = "Presence";
            }

            //--------push time            
            lValue = ((CommunicationVariable)m100Variables[7]).GetInt64(ValueSelection.LastSubmittedValue, out lAttributes);
            // Word 7 keeps both bytes in tenths, unlike word 5, whose high byte is shown unscaled.
            // Raw 0x1E0F gives a low byte of 15, shown as "1.5", and a high byte of 30, shown as
            // "3.0".
            double longPushTime = Convert.ToDouble(lValue & 0xFF) / 10;
            Tb_ControllerSettings_TbLongPushTime.Text = String.Format("{0:F1}", longPushTime);

            double superLongPushTime = Convert.ToDouble((lValue & 0xFF00) >> 8) / 10;
            Tb_ControllerSettings_SuperLongPushTime.Text = String.Format("{0:F1}", superLongPushTime);

        }



        /// <summary>
        /// Picks the refresh routine from tabControl1's selected index. Index 0 calls presencemode,
        /// allowedmodes and setmodes; 1 calls allowedoperationsmodes; 2 calls regulatorsett; 3
        /// calls temperature; 4 calls inputss; 5 calls outputs; 6 calls serialport. Any other index
        /// does nothing. At most one branch matches for each event.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // temperature() is the only call here that runs without allowwrite being cleared
            // first.
            if (tabControl1.SelectedIndex == 3)
            { temperature(); }

            if (tabControl1.SelectedIndex == 5)
            { allowwrite = false; outputs(); allowwrite = true; }


            if (tabControl1.SelectedIndex == 0)
            {
                // The three routines run in this order while allowwrite stays false. It goes back
                // to true only after setmodes returns.
                allowwrite = false;
                presencemode();
                allowedmodes();
                setmodes();
                allowwrite = true;


            } 

            if (tabControl1.SelectedIndex == 2)
            {
                allowwrite = false;
                regulatorsett();
                allowwrite = true;

            } 
            

            if (tabControl1.SelectedIndex == 6)
            { allowwrite = false; serialport(); allowwrite = true; }

            if (tabControl1.SelectedIndex == 4)
            {
                allowwrite = false;
                inputss();
                allowwrite = true;

            }

            if (tabControl1.SelectedIndex == 1)
            {
                allowwrite = false;
                allowedoperationsmodes();               
                allowwrite = true;
            }
        }

        /// <summary>
        /// On tabControl2, index 0 refreshes through allowedmodes and index 1 through setmodes,
        /// each with allowwrite false during the call. Other indexes do nothing.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl2.SelectedIndex == 0)
            { allowwrite = false; allowedmodes(); allowwrite = true; }

            if (tabControl2.SelectedIndex == 1)
            { allowwrite = false; setmodes(); allowwrite = true; }

        }

        /// <summary>
        /// The five relay buttons each pass a different single bit to SetRelayValue (1, 2, 4, 8 and
        /// 16), so no two buttons share a value.
        /// </summary>
        private void btoutheat_Click(object sender, EventArgs e)
        { SetRelayValue(1); }

        private void btoutcool_Click(object sender, EventArgs e)
        { SetRelayValue(2);}

        private void btoutfan1_Click(object sender, EventArgs e)
        { SetRelayValue(4); }

        private void btoutfan2_Click(object sender, EventArgs e)
        { SetRelayValue(8); }

        private void btoutfan3_Click(object sender, EventArgs e)
        { SetRelayValue(16); }
       

        

        private void TbSetTempCorrection_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            long value;
            try
            {
                //send on enter
                if (e.KeyCode == Keys.Return)
                {
                    // With min below max, the XOR is true only inside the closed range. Inside it,
                    // the left side is true and the right side false; below min, both are true;
                    // above max, both are false. For example, with -5 and 5, "5" passes but
                    // "-5.01" and "6" are rejected.
                    if ((Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) <= Convert.ToDouble(valuemaxreltempcorr)) ^ (Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) < Convert.ToDouble(valueminreltempcorr)))
                    {
                        // Holds a lock on the form while writing and updating lastvalue. The
                        // finally block releases it even if SetMaskValue throws. That exception
                        // then reaches the catch, which restores the previous text because
                        // lastvalue was never updated.
                        Monitor.Enter(this);
                        try
                        {
                        // Convert.ToInt64 rounds to the nearest whole number, with halves going to
                        // the even one. So "1.5" sends 150, and "0.125" gives 12.5, which sends
                        // 12.
                        value = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) * 100);
                        SetMaskValue(0xFFFF, value, 11);
                        // lastvalue changes only after a successful write, so a later rejected
                        // entry reverts to this accepted text.
                        lastvalue = Tb_Temperature_SetTempCorrection.Text;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        // The message shows the current bounds as they convert to text. The box is
                        // then reset to the text it had on entry or after its last accepted write.
                        string zpravaline = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                        string hlaslov = "Value out of range";
                        MessageBoxButtons buttonshlas = MessageBoxButtons.OK;
                        DialogResult hlasresult;
                        hlasresult = MessageBox.Show(zpravaline, hlaslov, buttonshlas);
                        Tb_Temperature_SetTempCorrection.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string zpravaline = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                string hlaslov = "Value out of range";
                MessageBoxButtons buttonshlas = MessageBoxButtons.OK;
                DialogResult hlasresult;
                hlasresult = MessageBox.Show(zpravaline, hlaslov, buttonshlas);
                Tb_Temperature_SetTempCorrection.Text = lastvalue;
            } // catch
        }

        /// <summary>
        /// Runs the same check, scaling and write to index 11 whenever focus leaves the box,
        /// whether or not Return already sent the same text.
        /// </summary>
        private void TbSetTempCorrection_Leave(object sender, EventArgs e)
        {
            long value;
            try
            {
                if ((Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) <= Convert.ToDouble(valuemaxreltempcorr)) ^ (Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) < Convert.ToDouble(valueminreltempcorr)))
                {
                Monitor.Enter(this);
                value = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetTempCorrection.Text) * 100);
                SetMaskValue(0xFFFF, value, 11);
                // After this assignment, a rejected edit made later in the same box reverts to
                // this value.
                lastvalue = Tb_Temperature_SetTempCorrection.Text;
                Monitor.Exit(this);
            }
                else
                {
                    string zpravaline = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                    string hlaslov = "Value out of range";
                    MessageBoxButtons buttonshlas = MessageBoxButtons.OK;
                    DialogResult hlasresult;
                    hlasresult = MessageBox.Show(zpravaline, hlaslov, buttonshlas);
                    Tb_Temperature_SetTempCorrection.Text = lastvalue;
                }  
            }
            catch (Exception)
            {
                // Reached when the text cannot be parsed or converted. The user sees the same
                // range message as for an out-of-range number.
                string zpravaline = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                string hlaslov = "Value out of range";
                MessageBoxButtons buttonshlas = MessageBoxButtons.OK;
                DialogResult hlasresult;
                hlasresult = MessageBox.Show(zpravaline, hlaslov, buttonshlas);
                Tb_Temperature_SetTempCorrection.Text = lastvalue;
            } // catch
        }

        /// <summary>
        /// Records the text when focus arrives, so a rejected value reverts to what was shown then.
        /// lastvalue is one field shared by every setpoint box, so this box's Enter must have run
        /// before its KeyDown or Leave restores anything.
        /// </summary>
        private void TbSetTempCorrection_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetTempCorrection.Text;
        }

        /// <summary>
        /// The day heating setpoint uses fixed bounds instead of fields and writes to index 14.
        /// Otherwise it follows the same Return-only, parse, check, scale and revert steps as the
        /// temperature correction box.
        /// </summary>
        private void TbSetDayHeatingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            long value;
            try
            {
                //send on enter
                if (e.KeyCode == Keys.Return)
                {

                    // Accepts values from -199.99 up to 199.99. Below -199.99 both sides are true
                    // and the XOR fails; above 199.99 both sides are false. So -199.99 passes but
                    // -199.995 does not. After scaling, the values sent run from -19999
                    // to 19999.
                    if ((Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) <= Convert.ToDouble(199.99)) ^ (Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) < Convert.ToDouble(-199.99)))
                    {
                        Monitor.Enter(this);
                        // "21.5" becomes 2150 and is written under mask 0xFFFF. The whole accepted
                        // range, -19999 to 19999, fits in a signed 16-bit value (-32768 to 32767).
                        value = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) * 100);
                        SetMaskValue(0xFFFF, value, 14);
                        lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
                        Monitor.Exit(this);
                    }

                    else
                    {
                        // The same fixed text serves as both the message and the caption. Its
                        // commas are display text only, since parsing follows the current culture.
                        string hlaslovline = "Only number (-199,99 -> +199,99)";
                        string hlaslov = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttonshlas = MessageBoxButtons.OK;
                        DialogResult hlasresult;
                        hlasresult = MessageBox.Show(hlaslovline, hlaslov, buttonshlas);
                        Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Text that cannot be parsed lands here and gets the same message and revert as an
                // out-of-range number.
                string hlaslovline = "Only number (-199,99 -> +199,99)";
                string hlaslov = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttonshlas = MessageBoxButtons.OK;
                DialogResult hlasresult;
                hlasresult = MessageBox.Show(hlaslovline, hlaslov, buttonshlas);
                Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
            } // catch
        }

        /// <summary>
        /// On leaving the box, repeats the Return path's check and its write to index 14.
        /// </summary>
        private void TbSetDayHeatingTemp_Leave(object sender, EventArgs e)
        {
            long value;
            try
            {

                if ((Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) <= Convert.ToDouble(199.99)) ^ (Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) < Convert.ToDouble(-199.99)))
                {
                    // This lock is taken and released with no finally block around the write.
                    Monitor.Enter(this);
                    value = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDayHeatingTemp.Text) * 100);
                    SetMaskValue(0xFFFF, value, 14);
                    lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
                    Monitor.Exit(this);
                    
                }

                else
                {
                    string hlaslovline = "Only number (-199,99 -> +199,99)";
                    string hlaslov = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttonshlas = MessageBoxButtons.OK;
                    DialogResult hlasresult;
                    hlasresult = MessageBox.Show(hlaslovline, hlaslov, buttonshlas);
                    Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
                }

            }
            catch (Exception)
            {
                string hlaslovline = "Only number (-199,99 -> +199,99)";
                string hlaslov = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttonshlas = MessageBoxButtons.OK;
                DialogResult hlasresult;
                hlasresult = MessageBox.Show(hlaslovline, hlaslov, buttonshlas);
                Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
            } // catch
        }

        private void TbSetDayHeatingTemp_Enter(object sender, EventArgs e)
        {
            // Saves the day heating text on entry into the shared lastvalue that the two handlers
            // above restore from.
            lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
        }

        /// <summary>
        /// The night heating setpoint follows the day heating rules with the same ±199.99 bounds,
        /// but writes to index 15.
        /// </summary>
        private void TbSetNightHeatingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            long value;
            try
            {
                //send on enter
                if (e.KeyCode == Keys.Return)
                {
                    if ((Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) <= Convert.ToDouble(199.99)) ^ (Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) < Convert.ToDouble(-199.99)))
                    {
                        Monitor.Enter(this);
                        // "18" becomes 1800, and "-199.99" becomes -19999, the lowest value this
                        // box can send.
                        value = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) * 100);
                        SetMaskValue(0xFFFF, value, 15);
                        lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string hlaslovline = "Only number (-199,99 -> +199,99)";
                        string hlaslov = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttonshlas = MessageBoxButtons.OK;
                        DialogResult hlasresult;
                        hlasresult = MessageBox.Show(hlaslovline, hlaslov, buttonshlas);
                        Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
                    }

                    
                }

            }
            catch (Exception)
            {
                string hlaslovline = "Only number (-199,99 -> +199,99)";
                string hlaslov = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttonshlas = MessageBoxButtons.OK;
                DialogResult hlasresult;
                hlasresult = MessageBox.Show(hlaslovline, hlaslov, buttonshlas);
                Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
            } // catch
        }

        /// <summary>
        /// On leaving the box, sends the night heating value to index 15 again using the same
        /// check.
        /// </summary>
        private void TbSetNightHeatingTemp_Leave(object sender, EventArgs e)
        {
            long value;
            try
            {

                if ((Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) <= Convert.ToDouble(199.99)) ^ (Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) < Convert.ToDouble(-199.99)))
                {
                    Monitor.Enter(this);
                    value = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetNightHeatingTemp.Text) * 100);
                    SetMaskValue(0xFFFF, value, 15);
                    lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string hlaslovline = "Only number (-199,99 -> +199,99)";
                    string hlaslov = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttonshlas = MessageBoxButtons.OK;
                    DialogResult hlasresult;
                    hlasresult = MessageBox.Show(hlaslovline, hlaslov, buttonshlas);
                    Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string hlaslovline = "Only number (-199,99 -> +199,99)";
                string hlaslov = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttonshlas = MessageBoxButtons.OK;
                DialogResult hlasresult;
                hlasresult = MessageBox.Show(hlaslovline, hlaslov, buttonshlas);
                Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
            } // catch
        }

        private void TbSetNightHeatingTemp_Enter(object sender, EventArgs e)
        {
            // Saves the night heating text on entry so a rejected edit can be restored.
            lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
        }

        /// <summary>
        /// The depression heating setpoint has the same bounds and steps and writes to index 16.
        /// </summary>
        private void TbSetDepressionHeatingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            long value;
            try
            {
                //send on enter
                if (e.KeyCode == Keys.Return)
                {
                    if ((Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) <= Convert.ToDouble(199.99)) ^ (Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) < Convert.ToDouble(-199.99)))
                    {
                        Monitor.Enter(this);
                        // "-5.25" becomes -525, which is sent as a negative long with mask 0xFFFF.
                        value = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) * 100);
                        SetMaskValue(0xFFFF, value, 16);
                        lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string hlaslovline = "Only number (-199,99 -> +199,99)";
                        string hlaslov = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttonshlas = MessageBoxButtons.OK;
                        DialogResult hlasresult;
                        hlasresult = MessageBox.Show(hlaslovline, hlaslov, buttonshlas);
                        Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
                    }
                }

            }
            catch (Exception)
            {
                string hlaslovline = "Only number (-199,99 -> +199,99)";
                string hlaslov = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttonshlas = MessageBoxButtons.OK;
                DialogResult hlasresult;
                hlasresult = MessageBox.Show(hlaslovline, hlaslov, buttonshlas);
                Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
            } // catch
        }

        /// <summary>
        /// On leaving the box, sends the depression heating value to index 16 with the same range
        /// check.
        /// </summary>
        private void TbSetDepressionHeatingTemp_Leave(object sender, EventArgs e)
        {
            long value;
            try
            {

                if ((Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) <= Convert.ToDouble(199.99)) ^ (Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) < Convert.ToDouble(-199.99)))
                {
                    Monitor.Enter(this);
                    value = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDepressionHeatingTemp.Text) * 100);
                    SetMaskValue(0xFFFF, value, 16);
                    lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string hlaslovline = "Only number (-199,99 -> +199,99)";
                    string hlaslov = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttonshlas = MessageBoxButtons.OK;
                    DialogResult hlasresult;
                    hlasresult = MessageBox.Show(hlaslovline, hlaslov, buttonshlas);
                    Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string hlaslovline = "Only number (-199,99 -> +199,99)";
                string hlaslov = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttonshlas = MessageBoxButtons.OK;
                DialogResult hlasresult;
                hlasresult = MessageBox.Show(hlaslovline, hlaslov, buttonshlas);
                Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
            } // catch
        }

        private void TbSetDepressionHeatingTemp_Enter(object sender, EventArgs e)
        {
            // Saves the depression heating text on entry into the shared lastvalue.
            lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
        }

        /// <summary>
        /// The day cooling setpoint has the same bounds and steps and writes to index 17.
        /// </summary>
        private void SetDayCoolingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            long value;
            try
            {
                //send on enter
                if (e.KeyCode == Keys.Return)
                {
                    if ((Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) <= Convert.ToDouble(199.99)) ^ (Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) < Convert.ToDouble(-199.99)))
                    
                    {
                        Monitor.Enter(this);
                        // "24.994" times 100 is about 2499.4, which rounds to 2499. Digits past
                        // hundredths are lost.
                        value = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) * 100);
                        SetMaskValue(0xFFFF, value, 17);
                        lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string hlaslovline = "Only number (-199,99 -> +199,99)";
                        string hlaslov = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttonshlas = MessageBoxButtons.OK;
                        DialogResult hlasresult;
                        hlasresult = MessageBox.Show(hlaslovline, hlaslov, buttonshlas);
                        Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
                    }
                }

            }
            catch (Exception)
            {
                string hlaslovline = "Only number (-199,99 -> +199,99)";
                string hlaslov = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttonshlas = MessageBoxButtons.OK;
                DialogResult hlasresult;
                hlasresult = MessageBox.Show(hlaslovline, hlaslov, buttonshlas);
                Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
            } // catch
        }

        /// <summary>
        /// On leaving the box, sends the day cooling value to index 17 after the same check.
        /// </summary>
        private void SetDayCoolingTemp_Leave(object sender, EventArgs e)
        {
            long value;
            try
            {

                if ((Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) <= Convert.ToDouble(199.99)) ^ (Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) < Convert.ToDouble(-199.99)))
                
                {
                    Monitor.Enter(this);
                    value = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDayCoolingTemp.Text) * 100);
                    SetMaskValue(0xFFFF, value, 17);
                    lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;
                    Monitor.Exit(this);

                }
                else
                {
                    string hlaslovline = "Only number (-199,99 -> +199,99)";
                    string hlaslov = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttonshlas = MessageBoxButtons.OK;
                    DialogResult hlasresult;
                    hlasresult = MessageBox.Show(hlaslovline, hlaslov, buttonshlas);
                    Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string hlaslovline = "Only number (-199,99 -> +199,99)";
                string hlaslov = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttonshlas = MessageBoxButtons.OK;
                DialogResult hlasresult;
                hlasresult = MessageBox.Show(hlaslovline, hlaslov, buttonshlas);
                Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
            } // catch
        }

        private void SetDayCoolingTemp_Enter(object sender, EventArgs e)
        {
            // Saves the day cooling text on entry so a rejected edit can be restored.
            lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;
        }

        /// <summary>
        /// The night cooling setpoint has the same bounds and steps and writes to index 18.
        /// </summary>
        private void TbSetNightCoolingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            long value;
            try
            {
                //send on enter
                if (e.KeyCode == Keys.Return)
                {
                    if ((Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) <= Convert.ToDouble(199.99)) ^ (Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) < Convert.ToDouble(-199.99)))
                    {
                        Monitor.Enter(this);
                        // "199.99" becomes 19999, the highest value this box can send. "200" fails
                        // the range check before it is scaled.
                        value = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) * 100);
                        SetMaskValue(0xFFFF, value, 18);
                        lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string hlaslovline = "Only number (-199,99 -> +199,99)";
                        string hlaslov = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttonshlas = MessageBoxButtons.OK;
                        DialogResult hlasresult;
                        hlasresult = MessageBox.Show(hlaslovline, hlaslov, buttonshlas);
                        Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string hlaslovline = "Only number (-199,99 -> +199,99)";
                string hlaslov = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttonshlas = MessageBoxButtons.OK;
                DialogResult hlasresult;
                hlasresult = MessageBox.Show(hlaslovline, hlaslov, buttonshlas);
                Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
            } // catch
        }

        /// <summary>
        /// On leaving the box, sends the night cooling value to index 18 after the same check.
        /// </summary>
        private void TbSetNightCoolingTemp_Leave(object sender, EventArgs e)
        {
            long value;
            try
            {

                if ((Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) <= Convert.ToDouble(199.99)) ^ (Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) < Convert.ToDouble(-199.99)))
                {
                    Monitor.Enter(this);
                    value = Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetNightCoolingTemp.Text) * 100);
                    SetMaskValue(0xFFFF, value, 18);
                    lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string hlaslovline = "Only number (-199,99 -> +199,99)";
                    string hlaslov = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttonshlas = MessageBoxButtons.OK;
                    DialogResult hlasresult;
                    hlasresult = MessageBox.Show(hlaslovline, hlaslov, buttonshlas);
                    Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string hlaslovline = "Only number (-199,99 -> +199,99)";
                string hlaslov = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttonshlas = MessageBoxButtons.OK;
                DialogResult hlasresult;
                hlasresult = MessageBox.Show(hlaslovline, hlaslov, buttonshlas);
                Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
            } // catch
        }

        private void TbSetNightCoolingTemp_Enter(object sender, EventArgs e)
        {
            // Saves the night cooling text on entry into the shared lastvalue that its KeyDown and
            // Leave handlers restore from.
            lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;
        }

    }
}
