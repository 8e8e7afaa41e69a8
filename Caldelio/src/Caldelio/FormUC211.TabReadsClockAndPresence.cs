/*
 * Loads controller settings into the form's tabs and writes user edits back, all through numbered
 * device registers. Each loader registers a run of variables from a start register, reads
 * m100Variables by index and unpacks bits, bytes or scaled integers into checkboxes, radio buttons
 * and text boxes. Tab handlers run the loaders with the shared allowwrite flag cleared, so the
 * CheckedChanged handlers the loaders raise skip their SetMaskValue writes; afterwards a user
 * click writes one masked bit or word. TimeSynchronize packs the date and time as BCD digits and
 * sends them word by word with pauses, and sortprogram reorders pairs in SCHEDULE.
 */
using System;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using System.Reflection;
using System.Threading;
//FOR DispCommands - sends authorative start
using System.Timers;
//
using System.IO.Ports;
using Display_V2;

namespace Caldelio
{
    /// <summary>
    /// Summary description for FormUC211.
    /// </summary>
    public partial class FormUC211 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shows register 44 as the edit-mode checkboxes: bit 0 (1) through bit 10 (1024) each
        /// drive one box, and the Chb_EditModes_*_CheckedChanged handlers below write the same bits
        /// back with the same masks. Setting Checked here raises those handlers, so callers clear
        /// allowwrite first, as tabControl1 does for index 1. Example: a value of 0x0103 checks
        /// TempCorrection, DayTemp and PresenceMode and unchecks every other box.
        /// </summary>
        private void allowedoperationsmodes()
        {
            // Registers one variable starting at register 44, so m100Variables[0] below holds that
            // register; UpdateItem on the status item comes after the registration and before the
            // read.
            CreateAndRegisterVariables100(44, 1);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes value;
            Int64 value_int;

            // Each test below uses > 0 against a single-bit mask, so only bits 0 to 10 are looked
            // at and any higher bits in the value are ignored.
            value_int = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.RefreshedOrWritten, out value, ValueTransformation.NativeValue);

            //Allowed temp. correction setting
            if ((value_int & 1) > 0)
            {
                Chb_EditModes_TempCorrection.Checked = true;
            }
            else
            {
                Chb_EditModes_TempCorrection.Checked = false;
            }
            //Allowed day temperature setting
            if ((value_int & 2) > 0)
            {
                Chb_EditModes_DayTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_DayTemp.Checked = false;
            }
            //Allowed night temperature setting
            if ((value_int & 4) > 0)
            {
                Chb_EditModes_NightTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_NightTemp.Checked = false;
            }
            //Allowed depress temperature setting
            if ((value_int & 8) > 0)
            {
                Chb_EditModes_DepressTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_DepressTemp.Checked = false;
            }
            //Allowed cooling day temperature setting
            if ((value_int & 16) > 0)
            {
                Chb_EditModes_CoolingDayTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_CoolingDayTemp.Checked = false;
            }

            //Allowed cooling night temperature setting
            if ((value_int & 32) > 0)
            {
                Chb_EditModes_CoolingNightTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_CoolingNightTemp.Checked = false;
            }

            //Allowed cooling depress temperature setting
            if ((value_int & 64) > 0)
            {
                Chb_EditModes_CoolingDepressTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_CoolingDepressTemp.Checked = false;
            }

            //Allow time setting
            if ((value_int & 128) > 0)
            {
                Chb_EditModes_Time.Checked = true;
            }
            else
            {
                Chb_EditModes_Time.Checked = false;
            }
            //Allow presence mode setting
            if ((value_int & 256) > 0)
            {
                Chb_EditModes_PresenceMode.Checked = true;
            }
            else
            {
                Chb_EditModes_PresenceMode.Checked = false;
            }
            //Allow fan mode setting
            if ((value_int & 512) > 0)
            {
                Chb_EditModes_FanMode.Checked = true;
            }
            else
            {
                Chb_EditModes_FanMode.Checked = false;
            }
            //Allow time programm setting
            if ((value_int & 1024) > 0)
            {
                Chb_EditModes_TimeProgram.Checked = true;
            }
            else
            {
                Chb_EditModes_TimeProgram.Checked = false;
            }

        }

        /// <summary>
        /// Reads bit 0 of register 25 and enables one of two pairs of group boxes. When the bit is
        /// set, groupBox10 and groupBox13 are enabled; when it is clear, groupBox9 and groupBox12
        /// are. The other pair is disabled in each case, so exactly one pair is usable at a time.
        /// The method clears allowwrite itself and leaves it false; the tabControl1 handler sets it
        /// true again after allowedmodes returns.
        /// </summary>
        private void presencemode()
        {
            allowwrite = false;
            CreateAndRegisterVariables100(25, 1);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes value;
            Int64 value_int;

            // This is the same register 25 that regulatorsett reads as its first value, where bit
            // 0 also chooses between the residential and hotel presence radio buttons.
            value_int = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.RefreshedOrWritten, out value, ValueTransformation.NativeValue);

            if ((value_int & 1) > 0) //Decentralized
            {
                groupBox10.Enabled = true;
                groupBox9.Enabled = false;
                groupBox13.Enabled = true;
                groupBox12.Enabled = false;
            }
            else //Concentrated
            {
                groupBox9.Enabled = true;
                groupBox10.Enabled = false;
                groupBox12.Enabled = true;
                groupBox13.Enabled = false;
            }
        }

        /// <summary>
        /// Reads register 25 again and fills the two DI1 combo boxes from bit 8 (256) and bit 10
        /// (1024). Example: 0x0500 gives "Regulation enable" and "Normally open", while 0x0100
        /// gives "Regulation enable" and "Normally close".
        /// </summary>
        private void inputss()
        {
            CreateAndRegisterVariables100(25, 1);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes value;
            Int64 value_int;

            value_int = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.RefreshedOrWritten, out value, ValueTransformation.NativeValue);

            //DI1 function
            if ((value_int & 256) > 0)
            {
                Cb_Inputs_DI1_regulation.Text = "Regulation enable";
            }
            else
            {
                Cb_Inputs_DI1_regulation.Text = "Regulation disable";
            }

            //Contact type
            if ((value_int & 1024) > 0)
            {
                Cb_Inputs_DI1_NormalState.Text = "Normally open";
            }
            else
            {
                Cb_Inputs_DI1_NormalState.Text = "Normally close";
            }
        }

        /// <summary>
        /// Fills the controller settings tab from two register blocks: four variables from register
        /// 25, then eight from register 36. Each block is registered and UpdateItem is called
        /// before its reads. After the second registration the reads start again at index 0, which
        /// the register comments below number as register 36. Values are unpacked as single bits,
        /// whole bytes, or integers scaled by 10 or 100.
        /// </summary>
        private void regulatorsett()
        {
            //-------------------------------------------------------------------------------------------------------
            CreateAndRegisterVariables100(25, 4);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes value;
            Int64 value_int;

            // RadioButtons
            value_int = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.RefreshedOrWritten, out value, ValueTransformation.NativeValue);

            // Presence mode -> In UC212 exists the "DefaultPresenceFunc" variable for collective function / Presence mode changeover
            if ((value_int & 1) > 0)
            {
                // Each flag sets Checked only on the button for its state. This relies on radio
                // buttons in one container unchecking their siblings, so the other button is
                // cleared without being assigned. Both buttons raise CheckedChanged, which is why
                // the caller clears allowwrite.
                RbPmResidential.Checked = true;
            }
            else
            {
                Rb_ControllerSettings_PresenceMode_Hotel.Checked = true;
            }

            // Temperature correction
            if ((value_int & 2) > 0)
            {
                Rb_ControllerSettings_TempCorr_Absolute.Checked = true;
            }
            else
            {
                RbTcRelative.Checked = true;
            }

            //Relay symbol state
            if ((value_int & 4) > 0)
            {
                Rb_ControllerSettings_Symbolstate_Media.Checked = true;
            }
            else
            {
                RbSymbolStateValveState.Checked = true;
            }

            //Module version
            if ((value_int & 8) > 0)
            {
                Rb_ControllerSettings_RendarioVersion_V2.Checked = true;
            }
            else
            {
                Rb_ControllerSettings_RendarioVersion_V1.Checked = true;
            }

            //Valve exercise
            if ((value_int & 16) > 0)
            {
                Rb_ControllerSettings_ValveExercise_On.Checked = true;
            }
            else
            {
                Rb_ControllerSettings_ValveExercise_Off.Checked = true;
            }

            //Valve polarity
            if ((value_int & 32) > 0)
            {
                Rb_ControllerSettings_ValvePolarity_NO.Checked = true;
            }
            else
            {
                RbValvePolNCproUC.Checked = true;
            }

            //Temperature correction reset
            if ((value_int & 64) > 0)
            {
                Rb_ControllerSettings_ResetTempCorrection_Enable.Checked = true;
            }
            else
            {
                Rb_ControllerSettings_ResetTempCorrection_Disable.Checked = true;
            }

            //Type of regulation
            if ((value_int & 128) > 0)
            {
                Rb_ControllerSettings_RegType_OnOff.Checked = true;
            }
            else
            {
                Rb_ControllerSettings_RegulationType_PI.Checked = true;
            }
            // P-Band
            value_int = ((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.RefreshedOrWritten, out value, ValueTransformation.NativeValue);
            // P-band is held in tenths: a raw 25 shows as 2.5, and F1 keeps one decimal, so a raw
            // 30 shows as 3.0.
            double P_band = (Convert.ToDouble(value_int)) / 10;
            Tb_ControllerSettings_PBand.Text = string.Format("{0:F1}", P_band);

            // Integral
            value_int = ((CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.RefreshedOrWritten, out value, ValueTransformation.NativeValue);
            // The integral constant is shown as a whole number with no scaling.
            Tb_ControllerSettings_Iconst.Text = string.Format("{0:F0}", value_int);

            //Reset fan mode to auto
            value_int = ((CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.RefreshedOrWritten, out value, ValueTransformation.NativeValue);
            // m100Variables[3] carries two flags used here: bit 0 for the fan auto reset and bit 3
            // (8) for the DI1 function. A raw 9 selects auto reset enable and the presence
            // function.
            if ((value_int & 1) > 0)
            {
                Rb_ControllerSettings_AutoResetFan_Enable.Checked = true;
            }
            else
            {
                AutoResetFanDisable.Checked = true;
            }

            //DI1 function
            if ((value_int & 8) > 0)
            {
                Rb_ControllerSettings_DI1Function_Presence.Checked = true;
            }
            else
            {
                Rb_ControllerSettings_DI1Function_Window.Checked = true;
            }
            //------------------------------------------------------------------------------

            CreateAndRegisterVariables100(36, 8);
            // The second block starts at register 36 with eight variables. The comments below map
            // index 0 to 36, index 2 to 38, index 4 to 40, and so on up to index 7 for 43.
            mDriver.UpdateItem(mStatusItem);

            // Modbus register 36
            value_int = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.RefreshedOrWritten, out value, ValueTransformation.NativeValue);
            // Temperature sensor correction
            long temp_int = (short)value_int;
            // Casting to short keeps the low 16 bits as a signed value, so a raw 0xFFCE (65486)
            // becomes -50 and shows as -0.50. Without the cast, a negative correction would show
            // as 654.86.
            double p = (Convert.ToDouble(temp_int)) / 100;
            Tb_ControllerSettings_TempSensorCorr.Text = string.Format("{0:F2}", p);

            // Modbus register 38
            value_int = ((CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.RefreshedOrWritten, out value, ValueTransformation.NativeValue);
            //Temperature step
            long temp_2 = value_int;
            // Register 38 packs two fields. The low byte, in hundredths, is the temperature step,
            // and the high byte is the time-schedule step as a whole number. A raw 0x0F32 gives
            // 0x32 = 50, shown as 0.50, and 0x0F = 15, shown as 15.
            double p2 = (Convert.ToDouble(temp_2 & 0xFF)) / 100;
            Tb_ControllerSettings_TemperatureStep.Text = string.Format("{0:F2}", p2);

            //Time-schedule step
            long temp2_int_2 = temp_2;
            // Masking with 0xFF00 before shifting right by 8 drops any bits above the second byte,
            // so only that byte reaches the text box.
            double tem = (Convert.ToDouble((temp2_int_2 & 0xFF00) >> 8));
            Tb_ControllerSettings_TimeSchedStep.Text = string.Format("{0:F0}", tem);

            // Modbus register 40
            value_int = ((CommunicationVariable)m100Variables[4]).GetInt64(ValueSelection.RefreshedOrWritten, out value, ValueTransformation.NativeValue);
            //Temperature on the display
            Chb_ControllerSettings_ShowMode_Temp.Checked = false;
            Chb_ControllerSettings_ShowMode_OutTemp.Checked = false;
            Chb_ControllerSettings_ShowMode_Time.Checked = false;

            // All three display checkboxes are cleared first, so each one ends up checked only
            // when its bit (1, 2 or 4) is set. A raw 5 checks Temp and Time and leaves OutTemp
            // clear.
            if ((value_int & 1) > 0)
            {
                Chb_ControllerSettings_ShowMode_Temp.Checked = true;
            }
            if ((value_int & 2) > 0)
            {
                Chb_ControllerSettings_ShowMode_OutTemp.Checked = true;
            }
            if ((value_int & 4) > 0)
            {
                Chb_ControllerSettings_ShowMode_Time.Checked = true;
            }

            // Modbus register 41
            value_int = ((CommunicationVariable)m100Variables[5]).GetInt64(ValueSelection.RefreshedOrWritten, out value, ValueTransformation.NativeValue);
            // Display temperature - time
            long temp4_int_2 = value_int;
            // Register 41 splits like register 38 but with other scales. The low byte, in tenths,
            // is the show time, and the high byte, as a whole number, is the edit return time. A
            // raw 0x1E32 gives 50, shown as 5.0, and 30, shown as 30.
            double tem2 = (Convert.ToDouble(temp4_int_2 & 0xFF)) / 10;
            Tb_ControllerSettings_ShowTime.Text = string.Format("{0:F1}", tem2);

            long tep = value_int;
            double tep2 = (Convert.ToDouble((tep & 0xFF00) >> 8));
            Tb_ControllerSettings_EditReturnTime.Text = string.Format("{0:F0}", tep2);

            // Modbus register 42
            value_int = ((CommunicationVariable)m100Variables[6]).GetInt64(ValueSelection.RefreshedOrWritten, out value, ValueTransformation.NativeValue);


            //Quick edit mode          
            if (((value_int & 0xFF) == 0))
            {
                Cb_ControllerSettings_QuickEditMode.Text = "None";
            }
            // The three tests are independent ifs on the low byte, so at most one matches. A value
            // such as 3 matches none and leaves the combo box showing its previous text.
            if (((value_int & 0xFF) == 1))
            {
                Cb_ControllerSettings_QuickEditMode.Text = "Presence";
            }
            if (((value_int & 0xFF) == 2))
            {
                Cb_ControllerSettings_QuickEditMode.Text = "Fan mode";
            }


            // Modbus register 43
            value_int = ((CommunicationVariable)m100Variables[7]).GetInt64(ValueSelection.RefreshedOrWritten, out value, ValueTransformation.NativeValue);

            // Long push time
            long temp7_int_2 = value_int;
            // Register 43 holds both push times in tenths, one per byte. A raw 0x2814 gives a low
            // byte of 20, shown as 2.0 for the long push, and a high byte of 40, shown as 4.0 for
            // the super long push.
            double temp7 = (Convert.ToDouble(temp7_int_2 & 0xFF)) / 10;
            Tb_ControllerSettings_LongPushTime.Text = string.Format("{0:F1}", temp7);

            long tep2r = value_int;
            double tep2r2 = (Convert.ToDouble((tep2r & 0xFF00) >> 8)) / 10;
            Tb_ControllerSettings_SuperLongPushTime.Text = string.Format("{0:F1}", tep2r2);
        }

        /// <summary>
        /// Reloads the selected page's controls from the device each time the page changes. Every
        /// branch except index 3 sets allowwrite false around its loader and true afterwards, so
        /// the CheckedChanged handlers raised while the controls are filled do not write the values
        /// just read. The ifs are independent, but SelectedIndex holds one value, so only one
        /// branch runs per event.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (tabControl1.SelectedIndex == 3) //Set temperature page
            {
                temperature();
            }

            if (tabControl1.SelectedIndex == 5) //Output page- čte se z řídícího modulu pouze po kliknutí na daný tab
            {
                allowwrite = false;
                outputs();
                allowwrite = true;
            }
            if (tabControl1.SelectedIndex == 0) //Presence page
            {
                // The presence page loads in two steps: presencemode enables the group boxes and
                // clears allowwrite itself, then allowedmodes fills the checkboxes. The flag is
                // set true only after both have run.
                allowwrite = false;
                presencemode();
                allowedmodes();
                allowwrite = true;
            }
            if (tabControl1.SelectedIndex == 2) //Setting page
            {
                allowwrite = false;
                regulatorsett();
                allowwrite = true;
            }
            if (tabControl1.SelectedIndex == 6) //Serial port setting page
            {
                allowwrite = false;
                serialport();
                allowwrite = true;
            }

            if (tabControl1.SelectedIndex == 4) //Inputs page
            {
                allowwrite = false;
                inputss();
                allowwrite = true;
            }
            if (tabControl1.SelectedIndex == 1) //Allowed operation modes page
            {
                allowwrite = false;
                allowedoperationsmodes();
                allowwrite = true;
            }

            if (tabControl1.SelectedIndex == 7) //Fan algoritmus page
            {
                allowwrite = false;
                fanmode();
                allowwrite = true;
            }
        }

        /// <summary>
        /// Reloads the presence sub-pages: index 0 refills the allowed modes and index 1 the set
        /// modes. Each runs with allowwrite cleared, so the controls it sets do not trigger writes.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (tabControl2.SelectedIndex == 0) //Allowed & Set page
            {
                allowwrite = false;
                allowedmodes();
                allowwrite = true;
            }
            if (tabControl2.SelectedIndex == 1) //Set page
            {
                allowwrite = false;
                setmodes();
                allowwrite = true;
            }
        }

        /// <summary>
        /// Both sub-tabs reload through fanmode, so switching in either direction reads the fan
        /// settings again with allowwrite cleared.
        /// </summary>
        private void tabControl3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (tabControl3.SelectedIndex == 0)
            {
                allowwrite = false;
                fanmode();
                allowwrite = true;
            }
            if (tabControl3.SelectedIndex == 1)
            {
                allowwrite = false;
                fanmode();
                allowwrite = true;
            }
        }

        /// <summary>
        /// Each output button passes one bit to SetRelayValue: heat 0x0001, cool 0x0002, and fan
        /// stages 1 to 3 as 0x0004, 0x0008 and 0x0010.
        /// </summary>
        private void btoutheat_Click(object sender, System.EventArgs e)
        {
            SetRelayValue(0x0001);
        }

        private void btoutcool_Click(object sender, System.EventArgs e)
        {
            SetRelayValue(0x0002);
        }

        private void btoutfan1_Click(object sender, System.EventArgs e)
        {
            SetRelayValue(0x0004);
        }

        private void btoutfan2_Click(object sender, System.EventArgs e)
        {
            SetRelayValue(0x0008);
        }

        private void btoutfan3_Click(object sender, System.EventArgs e)
        {
            SetRelayValue(0x0010);
        }

        /// <summary>
        /// Sends the controller a date and time, taken either from the PC clock or from the
        /// synchronize fields, as four BCD-packed words to registers 48 to 51. Before each word it
        /// calls SetMaskValue on bit 0 of register 2, and after each word it pauses, holding the UI
        /// thread. The button and the reading timer are disabled for the whole sequence and
        /// re-enabled in the finally block. A parse failure in the typed fields therefore still
        /// restores them before BtSynchronize_Click reports the error.
        /// </summary>
        private void TimeSynchronize()
        {
            BtSynchronize.Enabled = false;
            // Stops the reading timer so it does not fire during the write sequence; the finally
            // block turns it back on.
            ReadingTimer.Enabled = false;
            // Refresh repaints the form immediately, so the disabled button is drawn before the
            // sleeps below block the UI thread.
            this.Refresh();
            try
            {
            //--odesílám den, čas
            long g;
            // Uses the PC's current date and time.
            if (ChbSynchronizePCTime.Checked)//--aktuální čas a datum PC
            {
                //--zjišťuji den
                if (System.DateTime.Now.DayOfWeek.ToString() == "Monday")
                    den = 0x01;
                else if (System.DateTime.Now.DayOfWeek.ToString() == "Tuesday")
                    den = 0x02;
                else if (System.DateTime.Now.DayOfWeek.ToString() == "Wednesday")
                    den = 0x03;
                else if (System.DateTime.Now.DayOfWeek.ToString() == "Thursday")
                    den = 0x04;
                else if (System.DateTime.Now.DayOfWeek.ToString() == "Friday")
                    den = 0x05;
                else if (System.DateTime.Now.DayOfWeek.ToString() == "Saturday")
                    den = 0x06;
                else if (System.DateTime.Now.DayOfWeek.ToString() == "Sunday")
                    den = 0x07;

                //--minuty a sekundy
                g = (((System.DateTime.Now.Minute / 10) << 12) + ((System.DateTime.Now.Minute % 10) << 8) + ((Math.Min(System.DateTime.Now.Second + 1, 59) / 10) << 4) + (Math.Min(System.DateTime.Now.Second + 1, 59) % 10));
                // Minutes and seconds share one word as four BCD digits, one digit per nibble,
                // with the seconds advanced by one and capped at 59. At 14:37:42 the word is
                // 0x3743: 3 and 7 for the minutes, then 4 and 3 for the seconds. At second 59 the
                // cap keeps the value at 59 rather than 60.
                SetMaskValue(0x0001, 1, 2);
                SetMaskValue(0xFFFF, (ushort)(g), 48);
                // Each write is followed by a 300 ms pause before the next word. The PC branch
                // sends registers 48, 49 and 51, then 50.
                System.Threading.Thread.Sleep(300);

                // The high byte holds den and the low byte the hour as two BCD digits, so on a
                // Wednesday at 14:00 den is 3 and the word is 0x0314. den comes from
                // DayOfWeek.ToString, which gives the culture-independent enum name, so one of the
                // seven branches always matches.
                g = ((den << 8) + ((System.DateTime.Now.Hour / 10) << 4) + ((System.DateTime.Now.Hour % 10)));  //--den, hodiny
                SetMaskValue(0x0001, 1, 2);
                SetMaskValue(0xFFFF, (ushort)(g), 49);
                System.Threading.Thread.Sleep(300);
                // The year is stored as two BCD digits counted from 2000. For example, 2024 gives
                // 0x24.
                g = ((((System.DateTime.Now.Year - 2000) / 10) << 4) + ((System.DateTime.Now.Year - 2000) % 10)); //--rok
                SetMaskValue(0x0001, 1, 2);
                SetMaskValue(0xFFFF, (ushort)(g), 51);
                System.Threading.Thread.Sleep(300);
                // Month and day of month share one word as four BCD digits, month in the high byte
                // and day in the low byte. For 5 November the word is 0x1105.
                g = (((System.DateTime.Now.Month / 10) << 12) + ((System.DateTime.Now.Month % 10) << 8) + ((((System.DateTime.Now.Day / 10) << 4) + (System.DateTime.Now.Day % 10)))); //--měsíc, den
                SetMaskValue(0x0001, 1, 2);
                SetMaskValue(0xFFFF, (ushort)(g), 50);
                System.Threading.Thread.Sleep(300);
            }
            else//--z okna uživatele
            {
                //--minuty a sekundy
                g = (((Convert.ToInt16(TbSynchronizeMinute.Text)) / 10) << 12) + ((Convert.ToInt16(TbSynchronizeMinute.Text)) % 10 << 8) + (((Math.Min(Convert.ToInt16(TbSynchronizeSeconds.Text) + 1, 59)) / 10) << 4) + (Math.Min(Convert.ToInt16(TbSynchronizeSeconds.Text) + 1, 59) % 10);
                // The typed fields use the same packing, with Convert.ToInt16 parsing each text. A
                // blank or non-numeric field throws FormatException, and a value outside short
                // range throws OverflowException; BtSynchronize_Click shows either one after the
                // finally block has run. Words already sent before the exception stay sent.
                SetMaskValue(0x0001, 1, 2);
                SetMaskValue(0xFFFF, (ushort)(g), 48);
                System.Threading.Thread.Sleep(300);
                //--den
                if (CbSynchronizeDay.Text == "Monday")
                    den = 0x01;
                else if (CbSynchronizeDay.Text == "Tuesday")
                    den = 0x02;
                else if (CbSynchronizeDay.Text == "Wednesday")
                    den = 0x03;
                else if (CbSynchronizeDay.Text == "Thursday")
                    den = 0x04;
                else if (CbSynchronizeDay.Text == "Friday")
                    den = 0x05;
                else if (CbSynchronizeDay.Text == "Saturday")
                    den = 0x06;
                else if (CbSynchronizeDay.Text == "Sunday")
                    den = 0x07;

                // If CbSynchronizeDay.Text matches none of the seven names, den keeps whatever
                // value it held before this call.
                g = ((den << 8) + (((Convert.ToInt16(TbSynchronizeHour.Text)) / 10) << 4) + ((Convert.ToInt16(TbSynchronizeHour.Text)) % 10));
                SetMaskValue(0x0001, 1, 2);
                SetMaskValue(0xFFFF, (ushort)(g), 49);
                // This branch pauses 500 ms after the hour word and after each later word, and it
                // sends register 50 before 51.
                System.Threading.Thread.Sleep(500);

                g = (((Convert.ToInt16(TbSynchronizeMonth.Text)) / 10) << 12) + ((Convert.ToInt16(TbSynchronizeMonth.Text)) % 10 << 8) +
                (((((Convert.ToInt16(TbSynchronizeDaynumber.Text)) / 10) << 4) + ((Convert.ToInt16(TbSynchronizeDaynumber.Text)) % 10)));
                SetMaskValue(0x0001, 1, 2);
                SetMaskValue(0xFFFF, (ushort)(g), 50);
                System.Threading.Thread.Sleep(500);
                // The typed year is reduced by 2000 before the BCD split, so 2031 is sent as 0x31.
                g = (((((Convert.ToInt16(TbSynchronizeYear.Text) - 2000)) / 10) << 4) + (((Convert.ToInt16(TbSynchronizeYear.Text) - 2000)) % 10));
                SetMaskValue(0x0001, 1, 2);
                SetMaskValue(0xFFFF, (ushort)(g), 51);
                System.Threading.Thread.Sleep(500);
            }
            }
            finally
            {
                // Runs on success and on any exception, so the button and the timer are re-enabled
                // whenever the method exits.
                BtSynchronize.Enabled = true;
                ReadingTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Sorts seven 12-entry blocks of SCHEDULE, starting at 54, 66, 78, 90, 102, 114 and 126,
        /// each as six pairs ordered by their first entry. Every block uses the same bubble-sort
        /// pattern: it compares entry o with o + 2 and swaps the whole pair (o, o + 1) with (o + 2,
        /// o + 3), so each second entry stays with its first. Equal keys are not swapped, so their
        /// order is kept.
        /// </summary>
        private void sortprogram()
        {
            int p;
            int o;
            long hodnota1;
            long hodnota2;

            // p is incremented both in the loop body and in the header, so it takes the values 1,
            // 3, 5, 7 and 9: five passes, which is enough to order six pairs. The inner o loop
            // also steps by two, visiting 54, 56, 58, 60 and 62, the first entries of pairs one to
            // five.
            for (p = 1; p < 11; p++)
            {//1.den                
                for (o = 54; o < 64; o++)
                {
                    // Example: keys 600 and 300 at entries 54 and 56, with partners 20 and 10,
                    // become 300, 10, 600, 20 after the swap. The larger key then keeps moving
                    // toward the end of the block on later comparisons.
                    if (SCHEDULE[o] > SCHEDULE[o + 2])
                    {
                        hodnota1 = SCHEDULE[o + 2];
                        hodnota2 = SCHEDULE[o + 3];
                        SCHEDULE[o + 2] = SCHEDULE[o];
                        SCHEDULE[o] = hodnota1;
                        SCHEDULE[o + 3] = SCHEDULE[o + 1];
                        SCHEDULE[o + 1] = hodnota2;
                    }
                    o++;
                }
                p++;
            }
            for (p = 1; p < 11; p++)
            {//2.den                
                for (o = 66; o < 76; o++)
                {
                    if (SCHEDULE[o] > SCHEDULE[o + 2])
                    {
                        hodnota1 = SCHEDULE[o + 2];
                        hodnota2 = SCHEDULE[o + 3];
                        SCHEDULE[o + 2] = SCHEDULE[o];
                        SCHEDULE[o] = hodnota1;
                        SCHEDULE[o + 3] = SCHEDULE[o + 1];
                        SCHEDULE[o + 1] = hodnota2;
                    }
                    o++;
                }
                p++;
            }
            for (p = 1; p < 11; p++)
            {//3.den                
                for (o = 78; o < 88; o++)
                {
                    if (SCHEDULE[o] > SCHEDULE[o + 2])
                    {
                        hodnota1 = SCHEDULE[o + 2];
                        hodnota2 = SCHEDULE[o + 3];
                        SCHEDULE[o + 2] = SCHEDULE[o];
                        SCHEDULE[o] = hodnota1;
                        SCHEDULE[o + 3] = SCHEDULE[o + 1];
                        SCHEDULE[o + 1] = hodnota2;
                    }
                    o++;
                }
                p++;
            }
            for (p = 1; p < 11; p++)
            {//4.den                
                for (o = 90; o < 100; o++)
                {
                    if (SCHEDULE[o] > SCHEDULE[o + 2])
                    {
                        hodnota1 = SCHEDULE[o + 2];
                        hodnota2 = SCHEDULE[o + 3];
                        SCHEDULE[o + 2] = SCHEDULE[o];
                        SCHEDULE[o] = hodnota1;
                        SCHEDULE[o + 3] = SCHEDULE[o + 1];
                        SCHEDULE[o + 1] = hodnota2;
                    }
                    o++;
                }
                p++;
            }
            for (p = 1; p < 11; p++)
            {//5.den                
                for (o = 102; o < 112; o++)
                {
                    if (SCHEDULE[o] > SCHEDULE[o + 2])
                    {
                        hodnota1 = SCHEDULE[o + 2];
                        hodnota2 = SCHEDULE[o + 3];
                        SCHEDULE[o + 2] = SCHEDULE[o];
                        SCHEDULE[o] = hodnota1;
                        SCHEDULE[o + 3] = SCHEDULE[o + 1];
                        SCHEDULE[o + 1] = hodnota2;
                    }
                    o++;
                }
                p++;
            }
            for (p = 1; p < 11; p++)
            {//6.den                
                for (o = 114; o < 124; o++)
                {
                    if (SCHEDULE[o] > SCHEDULE[o + 2])
                    {
                        hodnota1 = SCHEDULE[o + 2];
                        hodnota2 = SCHEDULE[o + 3];
                        SCHEDULE[o + 2] = SCHEDULE[o];
                        SCHEDULE[o] = hodnota1;
                        SCHEDULE[o + 3] = SCHEDULE[o + 1];
                        SCHEDULE[o + 1] = hodnota2;

                    }
                    o++;
                }
                p++;
            }

            for (p = 1; p < 11; p++)
            {//7.den                
                // The last block reaches SCHEDULE[137] through o + 3 when o is 134, so the array
                // must hold at least 138 entries.
                for (o = 126; o < 136; o++)
                {
                    if (SCHEDULE[o] > SCHEDULE[o + 2])
                    {
                        hodnota1 = SCHEDULE[o + 2];
                        hodnota2 = SCHEDULE[o + 3];
                        SCHEDULE[o + 2] = SCHEDULE[o];
                        SCHEDULE[o] = hodnota1;
                        SCHEDULE[o + 3] = SCHEDULE[o + 1];
                        SCHEDULE[o + 1] = hodnota2;
                    }
                    o++;
                }
                p++;
            }
        }

        /// <summary>
        /// Runs the synchronization and turns a FormatException or OverflowException from parsing
        /// the typed fields into a message box. Other exceptions are not caught here.
        /// </summary>
        private void BtSynchronize_Click(object sender, System.EventArgs e)
        {
            try
            {
                TimeSynchronize();
            }
            catch (FormatException ex)
            {
                MessageBox.Show(ex.Message, "Synchronize", MessageBoxButtons.OK);
            }
            catch (OverflowException ex)
            {
                MessageBox.Show(ex.Message, "Synchronize", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// The allowed presence mode checkboxes each set or clear one bit of register 45 through
        /// SetMaskValue, and only while allowwrite is set, so values loaded by the tab handlers are
        /// not echoed back. Comfort here and Day below both use mask 0x0001; likewise Precomfort
        /// and Night use 0x0002, and Economy and Depression use 0x0004. The two sets of checkboxes
        /// therefore address the same bits.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Comfort_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Comfort.Checked)
                {
                    // zapisuji 1 na bit 0
                    SetMaskValue(0x0001, 1, 45);
                }
                else
                {
                    // zapisuji 0 na bit 0
                    SetMaskValue(0x0001, 0, 45);
                }
            }
        }

        private void Chb_PresenceMode_Allowed_Precomfort_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Precomfort.Checked)
                {
                    SetMaskValue(0x0002, 0x0002, 45);
                }
                else
                {
                    SetMaskValue(0x0002, 0x0000, 45);
                }
            }
        }

        private void Chb_PresenceMode_Allowed_Economy_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Economy.Checked)
                {
                    SetMaskValue(0x0004, 0x0004, 45);
                }
                else
                {
                    SetMaskValue(0x0004, 0x0000, 45);
                }
            }
        }

        private void Chb_PresenceMode_Allowed_Day_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Day.Checked)
                {
                    SetMaskValue(0x0001, 1, 45);
                }
                else
                {
                    SetMaskValue(0x0001, 0x0000, 45);
                }
            }
        }

        private void Chb_PresenceMode_Allowed_Night_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Night.Checked)
                {
                    SetMaskValue(0x0002, 0x0002, 45);
                }
                else
                {
                    SetMaskValue(0x0002, 0x0000, 45);
                }
            }
        }

        private void Chb_PresenceMode_Allowed_Depression_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Depression.Checked)
                {
                    SetMaskValue(0x0004, 0x0004, 45);
                }
                else
                {
                    SetMaskValue(0x0004, 0x0000, 45);
                }
            }
        }

        /// <summary>
        /// Auto and Party use bits 3 (0x0008) and 4 (0x0010), which no other checkbox in this group
        /// writes.
        /// </summary>
        private void Chb_PresenceMode_Allowed_Auto_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Auto.Checked)
                {
                    SetMaskValue(0x0008, 0x0008, 45);
                }
                else
                {
                    SetMaskValue(0x0008, 0x0000, 45);
                }
            }
        }

        private void Chb_PresenceMode_Allowed_Party_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_PresenceMode_Allowed_Party.Checked)
                {
                    SetMaskValue(0x0010, 0x0010, 45);
                }
                else
                {
                    SetMaskValue(0x0010, 0x0000, 45);
                }
            }
        }

        /// <summary>
        /// The set presence radio buttons write a whole word to register 22: bit 15 (0x8000)
        /// together with one mode bit, so Comfort sends 0x8001 and Party sends 0x8010. Only the
        /// button that became checked writes. The button losing its check also raises
        /// CheckedChanged and would otherwise send a second word. Day, Night and Depression send
        /// the same words as Comfort, Precomfort and Economy.
        /// </summary>
        private void Rb_PresenceMode_SET_Comfort_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {

                if (Rb_PresenceMode_SET_Comfort.Checked)
                {
                    SetMaskValue(0xFFFF, 0x8001, 22);
                }
            }
        }

        private void Rb_PresenceMode_SET_Precomfort_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Precomfort.Checked)
                {
                    SetMaskValue(0xFFFF, 0x8002, 22);
                }
            }
        }

        private void Rb_PresenceMode_SET_Economy_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Economy.Checked)
                {
                    SetMaskValue(0xFFFFF, 0x8004, 22);
                }
            }
        }

        private void Rb_PresenceMode_SET_Day_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Day.Checked)
                {
                    SetMaskValue(0xFFFF, 0x8001, 22);
                }
            }
        }

        private void Rb_PresenceMode_SET_Night_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Night.Checked)
                {
                    SetMaskValue(0xFFFF, 0x8002, 22);
                }
            }
        }

        private void Rb_PresenceMode_SET_Depression_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Depression.Checked)
                {
                    SetMaskValue(0xFFFF, 0x8004, 22);
                }
            }
        }

        private void Rb_PresenceMode_SET_Auto_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Auto.Checked)
                {
                    SetMaskValue(0xFFFF, 0x8008, 22);
                }
            }
        }

        private void Rb_PresenceMode_SET_Party_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Party.Checked)
                {
                    SetMaskValue(0xFFFF, 0x8010, 22);
                }
            }
        }
        /// <summary>
        /// The edit mode checkboxes write single bits of register 44, the same bits
        /// allowedoperationsmodes reads, so a loaded value and a user click refer to the same flag.
        /// Like the other handlers, they do nothing while allowwrite is false.
        /// </summary>
        private void Chb_EditModes_TempCorrection_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_TempCorrection.Checked)
                {
                    SetMaskValue(0x0001, 0x0001, 44);
                }
                else
                {
                    SetMaskValue(0x0001, 0x0000, 44);
                }
            }
        }

        private void Chb_EditModes_DayTemp_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_DayTemp.Checked)
                {
                    SetMaskValue(0x0002, 0x0002, 44);
                }
                else
                {
                    SetMaskValue(0x0002, 0x0000, 44);
                }
            }
        }

        private void Chb_EditModes_NightTemp_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_NightTemp.Checked)
                {
                    SetMaskValue(0x0004, 0x0004, 44);
                }
                else
                {
                    SetMaskValue(0x0004, 0x0000, 44);
                }
            }
        }

        private void Chb_EditModes_DepressTemp_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_DepressTemp.Checked)
                {
                    SetMaskValue(0x0008, 0x0008, 44);
                }
                else
                {
                    SetMaskValue(0x0008, 0x0000, 44);
                }
            }
        }

        private void Chb_EditModes_CoolingDayTemp_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_CoolingDayTemp.Checked)
                {
                    SetMaskValue(0x0010, 0x0010, 44);
                }
                else
                {
                    SetMaskValue(0x0010, 0x0000, 44);
                }
            }
        }

        private void Chb_EditModes_CoolingNightTemp_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_CoolingNightTemp.Checked)
                {
                    SetMaskValue(0x0020, 0x0020, 44);
                }
                else
                {
                    SetMaskValue(0x0020, 0x0000, 44);
                }
            }
        }

        private void Chb_EditModes_CoolingDepressTemp_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_CoolingDepressTemp.Checked)
                {
                    SetMaskValue(0x0040, 0x0040, 44);
                }
                else
                {
                    SetMaskValue(0x0040, 0x0000, 44);
                }
            }
        }

        private void Chb_EditModes_Time_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_Time.Checked)
                {
                    SetMaskValue(0x0080, 0x0080, 44);
                }
                else
                {
                    SetMaskValue(0x0080, 0x0000, 44);
                }
            }
        }

        /// <summary>
        /// Time program uses bit 10 (0x0400), while the presence mode and fan mode handlers below
        /// use 0x0100 and 0x0200. These match the 1024, 256 and 512 tests in
        /// allowedoperationsmodes.
        /// </summary>
        private void Chb_EditModes_TimeProgram_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_TimeProgram.Checked)
                {
                    SetMaskValue(0x0400, 0x0400, 44);
                }
                else
                {
                    SetMaskValue(0x0400, 0x0000, 44);
                }
            }
        }

        private void Chb_EditModes_PresenceMode_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_PresenceMode.Checked)
                {
                    SetMaskValue(0x0100, 0x0100, 44);
                }
                else
                {
                    SetMaskValue(0x0100, 0x0000, 44);
                }
            }
        }

        /// <summary>
        /// Fan mode, bit 9, completes the set of eleven edit mode flags from bit 0 to bit 10. Bits
        /// above 10 are neither read nor written by these handlers.
        /// </summary>
        private void Chb_EditModes_FanMode_CheckedChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_FanMode.Checked)
                {
                    SetMaskValue(0x0200, 0x0200, 44);
                }
                else
                {
                    SetMaskValue(0x0200, 0x0000, 44);
                }
            }
        }
    }
}
