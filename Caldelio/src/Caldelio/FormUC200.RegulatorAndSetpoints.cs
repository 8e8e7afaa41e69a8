/*
 * Loads a device's regulator settings into the form's controls and sends temperature setpoints and
 * a temperature correction typed by the user back through SetMaskValue. Selecting a tab in
 * tabControl1 or tabControl2 runs the matching loader, and every loader except the one for index 3
 * of tabControl1 runs with allowwrite set to false until it returns. regulatorsett reads two
 * blocks of raw integers through m100Variables and splits them into bit flags, scaled decimals,
 * and low and high bytes. The setpoint text boxes share the lastvalue field. Enter records the
 * text, an accepted Return or Leave sends the value times 100 and updates lastvalue, and a
 * rejected or unreadable entry shows a message and restores lastvalue. The relay buttons each pass
 * one bit value to SetRelayValue.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using System.Data;
using System.Media;
namespace Caldelio

{ 
    public partial class FormUC200 : System.Windows.Forms.Form
    {
        

        /// <summary>
        /// Fills the regulator settings controls from two blocks of raw values. Each block is set
        /// up by CreateAndRegisterVariables100 and then mDriver.UpdateItem(mStatusItem) runs before
        /// any m100Variables entry is read. The first block is read at indices 0 to 3 for a count
        /// of 4, and the second at indices up to 7 for a count of 8. Because the values are fetched
        /// with ValueTransformation.Raw, all scaling (/10 for one decimal, /100 for two) is done by
        /// hand here.
        /// </summary>
        private void regulatorsett()
        {
            CreateAndRegisterVariables100(25, 4);
            mDriver.UpdateItem(mStatusItem);
            // valueAttributes is filled as an out parameter by every GetInt64 call and is not
            // inspected anywhere in this method.
            RuntimeValueAttributes valueAttributes;
            long value;
            // Entry 0 is a bit field. The bits tested are 1, 2, 16, 32, 64 and 128, and each picks
            // one of two controls. For example, raw 49 (32 + 16 + 1) checks RbPmResidential,
            // Rb_ControllerSettings_ValveExcercise_ON and Chb_ControllerSettings_Valvepolarity_NO,
            // while the clear bits 2, 64 and 128 check RbTcRelative, ResetTempCorrectionDisable
            // and RegulationTypePI.
            value = ((CommunicationVariable)(m100Variables[0])).GetInt64(ValueSelection.Value, out valueAttributes, ValueTransformation.Raw);
            // Each branch only assigns Checked = true to one control; nothing in this method sets
            // the other control of the pair to false.
            if ((value & 1) > 0)
            {
                this.RbPmResidential.Checked = true;
            }
            else
            {
                this.Rb_ControllerSettings_PresenceMode_Hotel.Checked = true;
            }

            if ((value & 2) > 0)
            {
                this.Rb_ControllerSettings_TempCorr_Absolute.Checked = true;
            }
            else
            {
                this.RbTcRelative.Checked = true;
            }

            // Bits 4 and 8 of entry 0 are skipped; the tests continue at 16.
            if ((value & 16) > 0)
            {
                this.Rb_ControllerSettings_ValveExcercise_ON.Checked = true;
            }
            else
            {
                this.RbValveExcerciseOff.Checked = true;
            }

            if ((value & 32) > 0)
            {
                this.Chb_ControllerSettings_Valvepolarity_NO.Checked = true;
            }
            else
            {
                this.RbValvePolNCproFC.Checked = true;
            }

            if ((value & 64) > 0)
            {
                this.Rb_ControllerSettings_ResetTempCorrection_Enable.Checked = true;
            }
            else
            {
                this.ResetTempCorrectionDisable.Checked = true;
            }

            // A set bit 128 checks Chb_ControllerSettings_RegulationType_PI and a clear bit checks
            // RegulationTypePI; the names are used as they stand.
            if ((value & 128) > 0)
            {
                this.Chb_ControllerSettings_RegulationType_PI.Checked = true;
            }
            else
            {
                this.RegulationTypePI.Checked = true;
            }

            // Entry 1 is in tenths. Raw 25 becomes 2.5 and is formatted with one decimal, using
            // the current culture's decimal separator.
            value = ((CommunicationVariable)(m100Variables[1])).GetInt64(ValueSelection.Value, out valueAttributes, ValueTransformation.Raw);
            Double Convert_value = Convert.ToDouble(value) / 10;
            this.Tb_ControllerSettings_Pband.Text = String.Format("{0:F1}", Convert_value);
            value = ((CommunicationVariable)(m100Variables[2])).GetInt64(ValueSelection.Value, out valueAttributes, ValueTransformation.Raw);
            // Entry 2 is shown unscaled; F0 on a long gives a plain integer, so raw 120 shows as
            // 120.
            this.Tb_ControllerSettings_Iconst.Text = String.Format("{0:F0}", value);
            // Entry 3 is another bit field in which only bits 16 and 32 are tested; each chooses
            // between an Enable and a Disable control.
            value = ((CommunicationVariable)(m100Variables[3])).GetInt64(ValueSelection.Value, out valueAttributes, ValueTransformation.Raw);
            if ((value & 16) > 0)
            {
                this.Chb_ControllerSettings_HeatOnly_Enable.Checked = true;
            }
            else
            {
                this.Chb_ControllerSettings_HeatOnly_Disable.Checked = true;
            }

            if ((value & 32) > 0)
            {
                this.Chb_ControllerSettings_CoolOnly_Enable.Checked = true;
            }
            else
            {
                this.Chb_ControllerSettings_CoolOnly_Disable.Checked = true;
            }
            // Second block. From here on, m100Variables indices are read again after this setup
            // call and the following update, so they are not the entries read above.
            CreateAndRegisterVariables100(36, 8);
            mDriver.UpdateItem(mStatusItem);
            value = ((CommunicationVariable)(m100Variables[0])).GetInt64(ValueSelection.Value, out valueAttributes, ValueTransformation.Raw);
            // The cast to short keeps the low 16 bits and reads them as signed. A raw 0xFFCE
            // (65486) becomes -50 and shows as -0.50; without the cast it would show 654.86.
            Int64 Tempvalue = (short)value;
            Convert_value = Convert.ToDouble(Tempvalue) / 100;
            this.Tb_ControllerSettings_TempSensCorr.Text = String.Format("{0:F2}", Convert_value);

            value = ((CommunicationVariable)(m100Variables[2])).GetInt64(ValueSelection.Value, out valueAttributes, ValueTransformation.Raw);
            // Entry 2 packs two values. The low byte, in hundredths, goes to TempStep and the high
            // byte, as a whole number, goes to TimeSchedStep. For 0x0A32, the low byte 0x32 = 50
            // shows as 0.50 and the high byte 0x0A = 10 shows as 10.
            Int64 Tempvalue1 = value;
            Convert_value = Convert.ToDouble((Tempvalue1 & 0x00FF)) / 100;
            this.Tb_ControllerSettings_TempStep.Text = String.Format("{0:F2}", Convert_value);

            Int64 Tempvalue2 = value;
            // Masking with 0xFF00 before shifting right by 8 leaves only bits 8 to 15, so any bits
            // above the low 16 are dropped from this field.
            Convert_value = Convert.ToDouble((Tempvalue2 & 0xFF00) >> 8);
            this.Tb_ControllerSettings_TimeSchedStep.Text = String.Format("{0:F0}", Convert_value);

            // Entry 4 holds three independent display flags: bit 1 for Temp, bit 2 for OutTemp and
            // bit 4 for Time.
            value = ((CommunicationVariable)(m100Variables[4])).GetInt64(ValueSelection.Value, out valueAttributes, ValueTransformation.Raw);

            // The three boxes are cleared first because each flag has a single checkbox that only
            // a set bit changes. Without this, a flag that is now clear would stay checked from an
            // earlier load.
            this.Chb_ControllerSettings_Showmode_Temp.Checked = false;
            this.Chb_ControllerSettings_Showmode_OutTemp.Checked = false;
            this.Chb_ControllerSettings_Showmode_Time.Checked = false;
            if ((value & 1) > 0)
            {
                this.Chb_ControllerSettings_Showmode_Temp.Checked = true;
            }

            if ((value & 2) > 0)
            {
                this.Chb_ControllerSettings_Showmode_OutTemp.Checked = true;
            }

            if ((value & 4) > 0)
            {
                this.Chb_ControllerSettings_Showmode_Time.Checked = true;
            }

            value = ((CommunicationVariable)(m100Variables[5])).GetInt64(ValueSelection.Value, out valueAttributes, ValueTransformation.Raw);
            Int64 Tempvalue3 = value;
            // The low byte is in tenths. For example, a low byte of 0x64 (100) shows 10.0.
            Convert_value = Convert.ToDouble((Tempvalue3 & 0x00FF)) / 10;
            this.Tb_ControllerSettings_Showtime.Text = String.Format("{0:F1}", Convert_value);

            // The high byte of entry 5 is shown unscaled: 0x1E05 gives 30 here, while its low byte
            // 5 gives 0.5 above.
            Int64 Tempvalue4 = value;
            Convert_value = Convert.ToDouble((Tempvalue4 & 0xFF00) >> 8);
            this.Tb_ControllerSettings_EditReturnTime.Text = String.Format("{0:F0}", Convert_value);

            // Only the low byte of entry 6 is mapped: 0 becomes "None" and 1 becomes "Presence".
            // Any other value leaves the combo box text as it was.
            value = ((CommunicationVariable)(m100Variables[6])).GetInt64(ValueSelection.Value, out valueAttributes, ValueTransformation.Raw);
            if ((value & 0x00FF) == 0)
            {
                this.Cb_ControllerSettings_QuickEditMode.Text = "None";
            }
            if ((value & 0x00FF) == 1)
            {
                this.Cb_ControllerSettings_QuickEditMode.Text = "Presence";
            }

            // Entry 7 holds two byte fields, both in tenths. For 0x3205, the low byte 5 shows as
            // 0.5 for TbLongPushTime and the high byte 0x32 = 50 shows as 5.0 for
            // SuperLongPushTime.
            value = ((CommunicationVariable)(m100Variables[7])).GetInt64(ValueSelection.Value, out valueAttributes, ValueTransformation.Raw);
            Int64 Tempvalue5 = value;
            Convert_value = Convert.ToDouble((Tempvalue5 & 0x00FF)) / 10;
            this.Tb_ControllerSettings_TbLongPushTime.Text = String.Format("{0:F1}", Convert_value);

            Int64 Tempvalue6 = value;
            // Unlike the high bytes of entries 2 and 5, this high byte is divided by 10.
            Convert_value = Convert.ToDouble((Tempvalue6 & 0xFF00) >> 8) / 10;
            this.Tb_ControllerSettings_SuperLongPushTime.Text = String.Format("{0:F1}", Convert_value);


        }

        /// <summary>
        /// Reloads the tab that was just selected. Every if is tested, but SelectedIndex holds a
        /// single value, so at most one branch runs. For indices 0, 1, 2, 4, 5 and 6 the loaders
        /// run with allowwrite false, and it is set to true again afterwards; index 3 calls
        /// temperature() without changing allowwrite.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.tabControl1.SelectedIndex == 3)
            {
                temperature();
            }
            if (this.tabControl1.SelectedIndex == 5)
            {
                allowwrite = false;
                outputs();
                allowwrite = true;
            }
            // Index 0 runs presencemode, allowedmodes and setmodes in that order, all under one
            // allowwrite = false window.
            if (this.tabControl1.SelectedIndex == 0)
            {
                allowwrite = false;
                presencemode();
                allowedmodes();
                setmodes();
                allowwrite = true;
            }
            if (this.tabControl1.SelectedIndex == 2)
            {
                allowwrite = false;
                regulatorsett();
                allowwrite = true;
            }
            if (this.tabControl1.SelectedIndex == 6)
            {
                allowwrite = false;
                serialport();
                allowwrite = true;
            }
            if (this.tabControl1.SelectedIndex == 4)
            {
                allowwrite = false;
                inputss();
                allowwrite = true;
            }
            if (this.tabControl1.SelectedIndex == 1)
            {
                allowwrite = false;
                allowedoperationsmodes();
                allowwrite = true;
            }
        }

       

        /// <summary>
        /// Handles the nested tabControl2 the same way: index 0 reloads through allowedmodes and
        /// index 1 through setmodes. These are two of the three loaders that index 0 of tabControl1
        /// runs together.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.tabControl2.SelectedIndex == 0)
            {
                allowwrite = false;
                allowedmodes();
                allowwrite = true;
            }
            if (this.tabControl2.SelectedIndex == 1)
            {
                allowwrite = false;
                setmodes();
                allowwrite = true;
            }
        }
        
        /// <summary>
        /// The five relay buttons pass distinct single bits to SetRelayValue: 1 for heat, 2 for
        /// cool, and 4, 8 and 16 for the three fan outputs.
        /// </summary>
        private void btoutheat_Click(object sender, System.EventArgs e)
        {
            SetRelayValue(1);
        }

        private void btoutcool_Click(object sender, System.EventArgs e)
        {
            SetRelayValue(2);
        }

        private void btoutfan1_Click(object sender, System.EventArgs e)
        {
            SetRelayValue(4);
        }

        private void btoutfan2_Click(object sender, System.EventArgs e)
        {
            SetRelayValue(8);
        }

        private void btoutfan3_Click(object sender, System.EventArgs e)
        {
            SetRelayValue(16);
        }

        /// <summary>
        /// Acts only on Return; any other key passes through without a check, so partly typed text
        /// is not validated here. The accepted range comes from valueminreltempcorr and
        /// valuemaxreltempcorr, and each is converted to a double every time it is used.
        /// </summary>
        private void TbSetTempCorrection_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if ((Convert.ToDouble(this.Tb_Temperature_SetTempCorrection.Text) <= Convert.ToDouble(valuemaxreltempcorr)) ^ (Convert.ToDouble(this.Tb_Temperature_SetTempCorrection.Text) < Convert.ToDouble(valueminreltempcorr)))
                    {
                        // Monitor.Enter and Monitor.Exit on this bracket the write and the update
                        // of lastvalue. The lock is re-entrant for the thread that holds it, so it
                        // only keeps out other threads that lock the same form object.
                        Monitor.Enter(this);
                        // Scaling by 100 turns the value into hundredths. Convert.ToInt64 rounds
                        // to the nearest integer, with ties to even, rather than truncating: 0.29
                        // * 100 is 28.999999999999996 as a double and becomes 29, not 28.
                        Int64 Value = Convert.ToInt64((Convert.ToDouble(this.Tb_Temperature_SetTempCorrection.Text) * 100));
                        // The value is sent with mask 0xFFFF and 11 as the third argument; the
                        // heating and cooling setpoints below use 14 to 19 in that position.
                        SetMaskValue(0xFFFF, Value, 11);
                        // lastvalue changes only after the write has been made, so a later
                        // rejection goes back to the most recent accepted text.
                        lastvalue = Tb_Temperature_SetTempCorrection.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // The message is built from the same two variables as the check, so the
                        // range it shows is the range that was applied.
                        String sMessageBoxText = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                        String sCaption = "Value out of range";

                        MessageBoxButtons btnMessageBox = MessageBoxButtons.OK;
                        DialogResult dsRsult;

                        dsRsult = MessageBox.Show(sMessageBoxText, sCaption, btnMessageBox);
                        // Puts back the text saved by Enter or by the last accepted write,
                        // discarding the rejected entry.
                        Tb_Temperature_SetTempCorrection.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception in the try lands here with the same out-of-range message and the
                // same restore. This includes a FormatException for text such as "" or "abc", and
                // any exception raised inside SetMaskValue.
                String sMessageBoxText = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                String sCaption = "Value out of range";

                MessageBoxButtons btnMessageBox = MessageBoxButtons.OK;
                DialogResult dsRsult;

                dsRsult = MessageBox.Show(sMessageBoxText, sCaption, btnMessageBox);
                Tb_Temperature_SetTempCorrection.Text = lastvalue;
            }
            
        }

        /// <summary>
        /// Applies the same check and write as the Return path when focus leaves the box. Nothing
        /// compares the text with lastvalue, so an in-range value is sent again even if Return
        /// already sent it or the text never changed.
        /// </summary>
        private void TbSetTempCorrection_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if ((Convert.ToDouble(this.Tb_Temperature_SetTempCorrection.Text) <= Convert.ToDouble(valuemaxreltempcorr)) ^ (Convert.ToDouble(this.Tb_Temperature_SetTempCorrection.Text) < Convert.ToDouble(valueminreltempcorr)))
                {
                    Monitor.Enter(this);
                    Int64 Value = Convert.ToInt64((Convert.ToDouble(this.Tb_Temperature_SetTempCorrection.Text) * 100));
                    SetMaskValue(0xFFFF, Value, 11);
                    lastvalue = Tb_Temperature_SetTempCorrection.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String sMessageBoxText = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                    String sCaption = "Value out of range";

                    MessageBoxButtons btnMessageBox = MessageBoxButtons.OK;
                    DialogResult dsRsult;

                    dsRsult = MessageBox.Show(sMessageBoxText, sCaption, btnMessageBox);
                    Tb_Temperature_SetTempCorrection.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                String sMessageBoxText = "Only number (" + valueminreltempcorr + " ->" + valuemaxreltempcorr + ")";
                String sCaption = "Value out of range";

                MessageBoxButtons btnMessageBox = MessageBoxButtons.OK;
                DialogResult dsRsult;

                dsRsult = MessageBox.Show(sMessageBoxText, sCaption, btnMessageBox);
                Tb_Temperature_SetTempCorrection.Text = lastvalue;
            }
        }

        /// <summary>
        /// Records the text on focus so that a rejected entry can be restored. lastvalue is one
        /// field shared by all the setpoint boxes, so it holds only the value of the box most
        /// recently entered or written.
        /// </summary>
        private void TbSetTempCorrection_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Temperature_SetTempCorrection.Text;
        }

        /// <summary>
        /// From here the setpoint handlers use a fixed range of -199.99 to 199.99 instead of
        /// variables, with the same XOR test: 150 passes, while 200 and -200 fail. After scaling by
        /// 100, the sent values run from -19999 to 19999, which fits within a signed 16-bit range.
        /// </summary>
        private void TbSetDayHeatingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if ((Convert.ToDouble(this.Tb_Temperature_SetDayHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetDayHeatingTemp.Text) < -199.99))
                    {
                        Monitor.Enter(this);
                        Int64 Value = Convert.ToInt64((Convert.ToDouble(this.Tb_Temperature_SetDayHeatingTemp.Text) * 100));
                        // The day heating setpoint is sent with 14 as the third argument.
                        SetMaskValue(0xFFFF, Value, 14);
                        lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        // The text writes the bounds with a comma as the decimal separator and is
                        // also used as the caption.
                        String sMessageBoxText = "Only number (-199,99 -> +199,99)";
                        String sCaption = "Only number (-199,99 -> +199,99)";

                        MessageBoxButtons btnMessageBox = MessageBoxButtons.OK;
                        DialogResult dsRsult;

                        dsRsult = MessageBox.Show(sMessageBoxText, sCaption, btnMessageBox);
                        Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                String sMessageBoxText = "Only number (-199,99 -> +199,99)";
                String sCaption = "Only number (-199,99 -> +199,99)";

                MessageBoxButtons btnMessageBox = MessageBoxButtons.OK;
                DialogResult dsRsult;

                dsRsult = MessageBox.Show(sMessageBoxText, sCaption, btnMessageBox);
                Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
            }            
        }

        /// <summary>
        /// Leave path for the day heating box: same check, scaling and argument 14 as KeyDown, run
        /// on every focus loss.
        /// </summary>
        private void TbSetDayHeatingTemp_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Both bounds are inclusive: 199.99 passes because of <=, and -199.99 passes
                // because it is not < -199.99.
                if ((Convert.ToDouble(this.Tb_Temperature_SetDayHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetDayHeatingTemp.Text) < -199.99))
                {
                    Monitor.Enter(this);
                    Int64 Value = Convert.ToInt64((Convert.ToDouble(this.Tb_Temperature_SetDayHeatingTemp.Text) * 100));
                    SetMaskValue(0xFFFF, Value, 14);
                    lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String sMessageBoxText = "Only number (-199,99 -> +199,99)";
                    String sCaption = "Only number (-199,99 -> +199,99)";

                    MessageBoxButtons btnMessageBox = MessageBoxButtons.OK;
                    DialogResult dsRsult;

                    dsRsult = MessageBox.Show(sMessageBoxText, sCaption, btnMessageBox);
                    Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                String sMessageBoxText = "Only number (-199,99 -> +199,99)";
                String sCaption = "Only number (-199,99 -> +199,99)";

                MessageBoxButtons btnMessageBox = MessageBoxButtons.OK;
                DialogResult dsRsult;

                dsRsult = MessageBox.Show(sMessageBoxText, sCaption, btnMessageBox);
                Tb_Temperature_SetDayHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Records the day heating text into the shared lastvalue when the box gains focus.
        /// </summary>
        private void TbSetDayHeatingTemp_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDayHeatingTemp.Text;
        }

        /// <summary>
        /// Night heating setpoint: same Return-only check, scaling and revert as the day heating
        /// box, sent with 15.
        /// </summary>
        private void TbSetNightHeatingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if ((Convert.ToDouble(this.Tb_Temperature_SetNightHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetNightHeatingTemp.Text) < -199.99))
                    {
                        Monitor.Enter(this);
                        Int64 Value = Convert.ToInt64((Convert.ToDouble(this.Tb_Temperature_SetNightHeatingTemp.Text) * 100));
                        // Example: text 21.5 becomes 2150 and is sent with mask 0xFFFF and 15.
                        SetMaskValue(0xFFFF, Value, 15);
                        lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        String sMessageBoxText = "Only number (-199,99 -> +199,99)";
                        String sCaption = "Only number (-199,99 -> +199,99)";

                        MessageBoxButtons btnMessageBox = MessageBoxButtons.OK;
                        DialogResult dsRsult;

                        dsRsult = MessageBox.Show(sMessageBoxText, sCaption, btnMessageBox);
                        Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                String sMessageBoxText = "Only number (-199,99 -> +199,99)";
                String sCaption = "Only number (-199,99 -> +199,99)";

                MessageBoxButtons btnMessageBox = MessageBoxButtons.OK;
                DialogResult dsRsult;

                dsRsult = MessageBox.Show(sMessageBoxText, sCaption, btnMessageBox);
                Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave path for night heating; it sends with 15 whenever the value is in range.
        /// </summary>
        private void TbSetNightHeatingTemp_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if ((Convert.ToDouble(this.Tb_Temperature_SetNightHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetNightHeatingTemp.Text) < -199.99))
                {
                    Monitor.Enter(this);
                    Int64 Value = Convert.ToInt64((Convert.ToDouble(this.Tb_Temperature_SetNightHeatingTemp.Text) * 100));
                    SetMaskValue(0xFFFF, Value, 15);
                    lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String sMessageBoxText = "Only number (-199,99 -> +199,99)";
                    String sCaption = "Only number (-199,99 -> +199,99)";

                    MessageBoxButtons btnMessageBox = MessageBoxButtons.OK;
                    DialogResult dsRsult;

                    dsRsult = MessageBox.Show(sMessageBoxText, sCaption, btnMessageBox);
                    Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                String sMessageBoxText = "Only number (-199,99 -> +199,99)";
                String sCaption = "Only number (-199,99 -> +199,99)";

                MessageBoxButtons btnMessageBox = MessageBoxButtons.OK;
                DialogResult dsRsult;

                dsRsult = MessageBox.Show(sMessageBoxText, sCaption, btnMessageBox);
                Tb_Temperature_SetNightHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Records the night heating text so that an out-of-range entry can be put back.
        /// </summary>
        private void TbSetNightHeatingTemp_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Temperature_SetNightHeatingTemp.Text;
        }

        /// <summary>
        /// Depression heating setpoint: same pattern as the other heating boxes, sent with 16.
        /// </summary>
        private void TbSetDepressionHeatingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if ((Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) < -199.99))
                    {
                        Monitor.Enter(this);
                        Int64 Value = Convert.ToInt64((Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) * 100));
                        // Text -3.25 becomes -325 here, so negative setpoints are passed as
                        // negative Int64 values to SetMaskValue.
                        SetMaskValue(0xFFFF, Value, 16);
                        lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        String sMessageBoxText = "Only number (-199,99 -> +199,99)";
                        String sCaption = "Only number (-199,99 -> +199,99)";

                        MessageBoxButtons btnMessageBox = MessageBoxButtons.OK;
                        DialogResult dsRsult;

                        dsRsult = MessageBox.Show(sMessageBoxText, sCaption, btnMessageBox);
                        Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                String sMessageBoxText = "Only number (-199,99 -> +199,99)";
                String sCaption = "Only number (-199,99 -> +199,99)";

                MessageBoxButtons btnMessageBox = MessageBoxButtons.OK;
                DialogResult dsRsult;

                dsRsult = MessageBox.Show(sMessageBoxText, sCaption, btnMessageBox);
                Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave path for depression heating, sent with 16.
        /// </summary>
        private void TbSetDepressionHeatingTemp_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if ((Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) < -199.99))
                {
                    Monitor.Enter(this);
                    Int64 Value = Convert.ToInt64((Convert.ToDouble(this.Tb_Temperature_SetDepressionHeatingTemp.Text) * 100));
                    SetMaskValue(0xFFFF, Value, 16);
                    lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String sMessageBoxText = "Only number (-199,99 -> +199,99)";
                    String sCaption = "Only number (-199,99 -> +199,99)";

                    MessageBoxButtons btnMessageBox = MessageBoxButtons.OK;
                    DialogResult dsRsult;

                    dsRsult = MessageBox.Show(sMessageBoxText, sCaption, btnMessageBox);
                    Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                String sMessageBoxText = "Only number (-199,99 -> +199,99)";
                String sCaption = "Only number (-199,99 -> +199,99)";

                MessageBoxButtons btnMessageBox = MessageBoxButtons.OK;
                DialogResult dsRsult;

                dsRsult = MessageBox.Show(sMessageBoxText, sCaption, btnMessageBox);
                Tb_Temperature_SetDepressionHeatingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Records the depression heating text into lastvalue when the box gains focus.
        /// </summary>
        private void TbSetDepressionHeatingTemp_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDepressionHeatingTemp.Text;
        }

        /// <summary>
        /// Day cooling setpoint: same range, scaling and revert as the heating boxes, sent with 17.
        /// </summary>
        private void SetDayCoolingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if ((Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) < -199.99))
                    {
                        Monitor.Enter(this);
                        Int64 Value = Convert.ToInt64((Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) * 100));
                        SetMaskValue(0xFFFF, Value, 17);
                        lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        String sMessageBoxText = "Only number (-199,99 -> +199,99)";
                        String sCaption = "Only number (-199,99 -> +199,99)";

                        MessageBoxButtons btnMessageBox = MessageBoxButtons.OK;
                        DialogResult dsRsult;

                        dsRsult = MessageBox.Show(sMessageBoxText, sCaption, btnMessageBox);
                        Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                String sMessageBoxText = "Only number (-199,99 -> +199,99)";
                String sCaption = "Only number (-199,99 -> +199,99)";

                MessageBoxButtons btnMessageBox = MessageBoxButtons.OK;
                DialogResult dsRsult;

                dsRsult = MessageBox.Show(sMessageBoxText, sCaption, btnMessageBox);
                Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave path for day cooling, sent with 17.
        /// </summary>
        private void SetDayCoolingTemp_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if ((Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) < -199.99))
                {
                    Monitor.Enter(this);
                    Int64 Value = Convert.ToInt64((Convert.ToDouble(this.Tb_Temperature_SetDayCoolingTemp.Text) * 100));
                    SetMaskValue(0xFFFF, Value, 17);
                    lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String sMessageBoxText = "Only number (-199,99 -> +199,99)";
                    String sCaption = "Only number (-199,99 -> +199,99)";

                    MessageBoxButtons btnMessageBox = MessageBoxButtons.OK;
                    DialogResult dsRsult;

                    dsRsult = MessageBox.Show(sMessageBoxText, sCaption, btnMessageBox);
                    Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                String sMessageBoxText = "Only number (-199,99 -> +199,99)";
                String sCaption = "Only number (-199,99 -> +199,99)";

                MessageBoxButtons btnMessageBox = MessageBoxButtons.OK;
                DialogResult dsRsult;

                dsRsult = MessageBox.Show(sMessageBoxText, sCaption, btnMessageBox);
                Tb_Temperature_SetDayCoolingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Records the day cooling text into lastvalue when the box gains focus.
        /// </summary>
        private void SetDayCoolingTemp_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDayCoolingTemp.Text;
        }

        /// <summary>
        /// Night cooling setpoint: same pattern, sent with 18.
        /// </summary>
        private void TbSetNightCoolingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if ((Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) < -199.99))
                    {
                        Monitor.Enter(this);
                        Int64 Value = Convert.ToInt64((Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) * 100));
                        SetMaskValue(0xFFFF, Value, 18);
                        lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        String sMessageBoxText = "Only number (-199,99 -> +199,99)";
                        String sCaption = "Only number (-199,99 -> +199,99)";

                        MessageBoxButtons btnMessageBox = MessageBoxButtons.OK;
                        DialogResult dsRsult;

                        dsRsult = MessageBox.Show(sMessageBoxText, sCaption, btnMessageBox);
                        Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                String sMessageBoxText = "Only number (-199,99 -> +199,99)";
                String sCaption = "Only number (-199,99 -> +199,99)";

                MessageBoxButtons btnMessageBox = MessageBoxButtons.OK;
                DialogResult dsRsult;

                dsRsult = MessageBox.Show(sMessageBoxText, sCaption, btnMessageBox);
                Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave path for night cooling, sent with 18.
        /// </summary>
        private void TbSetNightCoolingTemp_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if ((Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) < -199.99))
                {
                    Monitor.Enter(this);
                    Int64 Value = Convert.ToInt64((Convert.ToDouble(this.Tb_Temperature_SetNightCoolingTemp.Text) * 100));
                    SetMaskValue(0xFFFF, Value, 18);
                    lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    String sMessageBoxText = "Only number (-199,99 -> +199,99)";
                    String sCaption = "Only number (-199,99 -> +199,99)";

                    MessageBoxButtons btnMessageBox = MessageBoxButtons.OK;
                    DialogResult dsRsult;

                    dsRsult = MessageBox.Show(sMessageBoxText, sCaption, btnMessageBox);
                    Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                String sMessageBoxText = "Only number (-199,99 -> +199,99)";
                String sCaption = "Only number (-199,99 -> +199,99)";

                MessageBoxButtons btnMessageBox = MessageBoxButtons.OK;
                DialogResult dsRsult;

                dsRsult = MessageBox.Show(sMessageBoxText, sCaption, btnMessageBox);
                Tb_Temperature_SetNightCoolingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Records the night cooling text into lastvalue when the box gains focus.
        /// </summary>
        private void TbSetNightCoolingTemp_Enter(object sender, System.EventArgs e)
        {
            lastvalue = Tb_Temperature_SetNightCoolingTemp.Text;
        }

        /// <summary>
        /// Depression cooling setpoint: same Return-only check and scaling, sent with 19.
        /// </summary>
        private void TbSetDepressionCoolingTemp_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if ((Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) < -199.99))
                    {
                        Monitor.Enter(this);
                        Int64 Value = Convert.ToInt64((Convert.ToDouble(this.Tb_Temperature_SetDepressionCoolingTemp.Text) * 100));
                        // The value 19 completes the sequence 14 to 19 used for the six heating
                        // and cooling setpoints.
                        SetMaskValue(0xFFFF, Value, 19);
                        lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        String sMessageBoxText = "Only number (-199,99 -> +199,99)";
                        String sCaption = "Only number (-199,99 -> +199,99)";

                        MessageBoxButtons btnMessageBox = MessageBoxButtons.OK;
                        DialogResult dsRsult;

                        dsRsult = MessageBox.Show(sMessageBoxText, sCaption, btnMessageBox);
                        Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                // As with the other boxes, unreadable text and any failure in the write both end
                // here, showing the fixed-range message and restoring lastvalue.
                String sMessageBoxText = "Only number (-199,99 -> +199,99)";
                String sCaption = "Only number (-199,99 -> +199,99)";

                MessageBoxButtons btnMessageBox = MessageBoxButtons.OK;
                DialogResult dsRsult;

                dsRsult = MessageBox.Show(sMessageBoxText, sCaption, btnMessageBox);
                Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
            }
        }


    }
}
