/*
 * Loads controller settings from the device into the form's controls and writes a few of them
 * back. Each loader calls CreateAndRegisterVariables100 with a number and a count, refreshes
 * mStatusItem through mDriver.UpdateItem, then reads m100Variables by index as Int64 and maps bits
 * or bytes to checked, enabled or text states. The tab SelectedIndexChanged handlers pick which
 * loaders run and clear the shared allowwrite flag around them, so the register 45 CheckedChanged
 * handlers only write when the user changes a box. TimeSynchronize packs a date and time into BCD
 * words and writes them to registers 48 to 51 with SetMaskValue, and sortprogram orders pairs of
 * entries in the SCHEDULE array.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;

namespace Caldelio
{
    public partial class FormFC010 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Function that read adn change status of presence mode
        /// </summary>
        private void setmodes()
        {
            // Register 45 decides which mode buttons are enabled, and register 22, read further
            // down, decides which are checked. The value is taken from index 0 right after
            // UpdateItem, because the later call for register 22 is read from m100Variables[0] as
            // well.
            CreateAndRegisterVariables100(45, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes tva;
            long result = ((CommunicationVariable)(m100Variables[0])).GetInt64(ValueSelection.Value, out tva, ValueTransformation.Default);
            // The low five bits each drive one group: 0x0001 Day and Comfort, 0x0002 Night and
            // Precomfort, 0x0004 Depression and Economy, 0x0008 Auto, 0x0010 Party, each with its
            // pictures. For example 0x0009 enables Day, Comfort and Auto and disables the rest,
            // and bits above 0x0010 are ignored.
            if ((result & 0x0001) > 0)
            {
                Rb_PresenceMode_SET_Day.Enabled = true; pictureBox29.Enabled = true; pictureBox28.Enabled = true; pictureBox30.Enabled = true;
                Rb_PresenceMode_SET_Comfort.Enabled = true; pictureBox4.Enabled = true; pictureBox1.Enabled = true;
            }
            else
            {
                Rb_PresenceMode_SET_Day.Enabled = false; pictureBox29.Enabled = false; pictureBox28.Enabled = false; pictureBox30.Enabled = false;
                Rb_PresenceMode_SET_Comfort.Enabled = false; pictureBox4.Enabled = false; pictureBox1.Enabled = false;
            }

            if ((result & 0x0002) > 0)
            {
                Rb_PresenceMode_SET_Night.Enabled = true; pictureBox27.Enabled = true; pictureBox26.Enabled = true; pictureBox20.Enabled = true;
                Rb_PresenceMode_SET_Precomfort.Enabled = true; pictureBox3.Enabled = true;
            }
            else
            {
                Rb_PresenceMode_SET_Night.Enabled = false; pictureBox27.Enabled = false; pictureBox26.Enabled = false; pictureBox20.Enabled = false;
                Rb_PresenceMode_SET_Precomfort.Enabled = false; pictureBox3.Enabled = false;
            }

            if ((result & 0x0004) > 0)
            {
                Rb_PresenceMode_SET_Depression.Enabled = true; pictureBox9.Enabled = true;
                Rb_PresenceMode_SET_Economy.Enabled = true; pictureBox2.Enabled = true;
            }
            else
            {
                Rb_PresenceMode_SET_Depression.Enabled = false; pictureBox9.Enabled = false;
                Rb_PresenceMode_SET_Economy.Enabled = false; pictureBox2.Enabled = false;
            }


            if ((result & 0x0008) > 0)
            {
                Rb_PresenceMode_SET_Auto.Enabled = true; pictureBox8.Enabled = true;
            }
            else
            {
                Rb_PresenceMode_SET_Auto.Enabled = false; pictureBox8.Enabled = false;
            }

            if ((result & 0x0010) > 0)
            {
                Rb_PresenceMode_SET_Party.Enabled = true; pictureBox7.Enabled = true; pictureBox6.Enabled = true; pictureBox5.Enabled = true;
            }
            else
            {
                Rb_PresenceMode_SET_Party.Enabled = false; pictureBox7.Enabled = false; pictureBox6.Enabled = false; pictureBox5.Enabled = false;
            }


            // Register 22 uses the same bit-to-group mapping as register 45 but sets Checked
            // instead of Enabled, so a mode can show as checked while its button is disabled.
            CreateAndRegisterVariables100(22, 1);
            mDriver.UpdateItem(mStatusItem);
            result = ((CommunicationVariable)(m100Variables[0])).GetInt64(ValueSelection.Value, out tva, ValueTransformation.Default);
            if ((result & 0x0001) > 0) { Rb_PresenceMode_SET_Comfort.Checked = true; Rb_PresenceMode_SET_Day.Checked = true; }
            else { Rb_PresenceMode_SET_Comfort.Checked = false; Rb_PresenceMode_SET_Day.Checked = false; }

            if ((result & 0x0002) > 0) { Rb_PresenceMode_SET_Precomfort.Checked = true; Rb_PresenceMode_SET_Night.Checked = true; }
            else { Rb_PresenceMode_SET_Precomfort.Checked = false; Rb_PresenceMode_SET_Night.Checked = false; }

            if ((result & 0x0004) > 0) { Rb_PresenceMode_SET_Economy.Checked = true; Rb_PresenceMode_SET_Depression.Checked = true; }
            else { Rb_PresenceMode_SET_Economy.Checked = false; Rb_PresenceMode_SET_Depression.Checked = false; }

            if ((result & 0x0008) > 0) { Rb_PresenceMode_SET_Auto.Checked = true; }
            else { Rb_PresenceMode_SET_Auto.Checked = false; }

            if ((result & 0x0010) > 0) { Rb_PresenceMode_SET_Party.Checked = true; }
            else { Rb_PresenceMode_SET_Party.Checked = false; }
        }

        /// <summary>
        /// Function that read and change check state of allowed modes
        /// </summary>
        private void allowedmodes()
        {
            // Fills the allowed-mode check boxes from the same register 45 bits that setmodes uses
            // for enabling. Setting Checked raises CheckedChanged when the state actually changes,
            // and the Comfort, Precomfort and Economy handlers below would then write the bit back
            // to register 45 unless allowwrite is false, as both tab handlers arrange before
            // calling this.
            CreateAndRegisterVariables100(45, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes tva;
            long result = ((CommunicationVariable)(m100Variables[0])).GetInt64(ValueSelection.Value, out tva, ValueTransformation.Default);
            // One bit drives two boxes: for 0x0005, Comfort, Day, Depression and Economy end up
            // checked and Night, Precomfort, Auto and Party are cleared.
            if ((result & 0x0001) > 0)
            {
                Chb_PresenceMode_Allowed_Comfort.Checked = true;
                Chb_PresenceMode_Allowed_Day.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Comfort.Checked = false;
                Chb_PresenceMode_Allowed_Day.Checked = false;
            }

            if ((result & 0x0002) > 0)
            {
                Chb_PresenceMode_Allowed_Night.Checked = true;
                Chb_PresenceMode_Allowed_Precomfort.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Night.Checked = false;
                Chb_PresenceMode_Allowed_Precomfort.Checked = false;
            }

            if ((result & 0x0004) > 0)
            {
                Chb_PresenceMode_Allowed_Depression.Checked = true;
                Chb_PresenceMode_Allowed_Economy.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Depression.Checked = false;
                Chb_PresenceMode_Allowed_Economy.Checked = false;
            }

            if ((result & 0x0008) > 0) { Chb_PresenceMode_Allowed_Auto.Checked = true; }
            else { Chb_PresenceMode_Allowed_Auto.Checked = false; }

            if ((result & 0x0010) > 0) { Chb_PresenceMode_Allowed_Party.Checked = true; }
            else { Chb_PresenceMode_Allowed_Party.Checked = false; }
        }

        /// <summary>
        /// Function that  read and change check state of allowed operation modes
        /// </summary>
        private void allowedoperationsmodes()
        {
            // Register 44 holds one bit per check box, from 0x0001 for temperature correction up
            // to 0x0400 for the time program, and bits above 0x0400 are not looked at. Each box is
            // set or cleared explicitly, so a state left from an earlier read is always
            // overwritten.
            CreateAndRegisterVariables100(44, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes tva;
            long result = ((CommunicationVariable)(m100Variables[0])).GetInt64(ValueSelection.Value, out tva, ValueTransformation.Default);
            if ((result & 0x0001) > 0) { Chb_EditModes_TempCorrection.Checked = true; }
            else { Chb_EditModes_TempCorrection.Checked = false; }

            if ((result & 0x0002) > 0) { Chb_EditModes_DayTemp.Checked = true; }
            else { Chb_EditModes_DayTemp.Checked = false; }

            if ((result & 0x0004) > 0) { Chb_EditModes_NightTemp.Checked = true; }
            else { Chb_EditModes_NightTemp.Checked = false; }

            if ((result & 0x0008) > 0) { Chb_EditModes_DepressTemp.Checked = true; }
            else { Chb_EditModes_DepressTemp.Checked = false; }

            if ((result & 0x0010) > 0) { Chb_EditModes_CoolingDayTemp.Checked = true; }
            else { Chb_EditModes_CoolingDayTemp.Checked = false; }

            if ((result & 0x0020) > 0) { Chb_EditModes_CoolingNightTemp.Checked = true; }
            else { Chb_EditModes_CoolingNightTemp.Checked = false; }

            if ((result & 0x0040) > 0) { Chb_EditModes_CoolingDepressTemp.Checked = true; }
            else { Chb_EditModes_CoolingDepressTemp.Checked = false; }

            if ((result & 0x0080) > 0) { Chb_EditModes_Time.Checked = true; }
            else { Chb_EditModes_Time.Checked = false; }

            if ((result & 0x0100) > 0) { Chb_EditModes_PresenceMode.Checked = true; }
            else { Chb_EditModes_PresenceMode.Checked = false; }

            if ((result & 0x0200) > 0) { Chb_EditModes_FanMode.Checked = true; }
            else { Chb_EditModes_FanMode.Checked = false; }

            if ((result & 0x0400) > 0) { Chb_EditModes_TimeProgram.Checked = true; }
            else { Chb_EditModes_TimeProgram.Checked = false; }
        }

        /// <summary>
        ///Function thet read presence mode and enable the matching group boxes
        /// </summary>
        private void presencemode()
        {
            // Setting allowwrite false keeps CheckedChanged handlers from writing back values that
            // are only being loaded. The caller sets it true again when its loading is done.
            allowwrite = false;
            // Only bit 0x0001 of register 25 is used here: when set, groupBox10 and groupBox13 are
            // enabled and 9 and 12 disabled, and when clear the reverse, so exactly one box of
            // each pair is enabled.
            CreateAndRegisterVariables100(25, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes tva;
            long result = ((CommunicationVariable)(m100Variables[0])).GetInt64(ValueSelection.Value, out tva, ValueTransformation.Default);

            if ((result & 0x0001) > 0)
            {
                groupBox10.Enabled = true; groupBox9.Enabled = false;
                groupBox13.Enabled = true;groupBox12.Enabled=false;
            }
            else
            {
                groupBox9.Enabled = true; groupBox10.Enabled = false;
                groupBox12.Enabled = true; groupBox13.Enabled = false;
            }
        }

        /// <summary>
        /// Function read and change diigital inputs configuration in tab screen 5
        /// </summary>
        private void inputss()
        {
            // Reads register 25 again, this time bits 8 to 11: 0x0100 and 0x0200 pick the
            // regulation text for DI1 and DI2, and 0x0400 and 0x0800 pick the normal-state text.
            // For 0x0500, DI1 shows "Regulation enable" and "Normally open" while DI2 shows
            // "Regulation disable" and "Normally close".
            CreateAndRegisterVariables100(25, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes tva;
            long result = ((CommunicationVariable)(m100Variables[0])).GetInt64(ValueSelection.Value, out tva, ValueTransformation.Default);
            if ((result & 0x0100) > 0) { Cb_Inputs_DI1_regulation.Text = "Regulation enable"; }
            else { Cb_Inputs_DI1_regulation.Text = "Regulation disable"; }

            if ((result & 0x0200) > 0) { Cb_Inputs_DI2_regulation.Text = "Regulation enable"; }
            else { Cb_Inputs_DI2_regulation.Text = "Regulation disable"; }
            if ((result & 0x0400) > 0) { Cb_Inputs_DI1_NormalState.Text = "Normally open"; }
            else { Cb_Inputs_DI1_NormalState.Text = "Normally close"; }
            if ((result & 0x0800) > 0) { Cb_Inputs_DI2_NormalState.Text = "Normally open"; }
            else { Cb_Inputs_DI2_NormalState.Text = "Normally close"; }
        }

        /// <summary>
        /// Function that read and change regulator settings 
        /// </summary>
        private void regulatorsett()
    {
        // Four values are requested starting from 25 and are read below from indices 0 to 3.
        CreateAndRegisterVariables100(25, 4);
        mDriver.UpdateItem(mStatusItem);
        RuntimeValueAttributes tva;
        long result = ((CommunicationVariable)(m100Variables[0])).GetInt64(ValueSelection.Value, out tva, ValueTransformation.Default);
        // Each option is a pair of radio buttons and only the matching one is set to Checked. The
        // other is left for the radio group to clear, so both buttons of a pair need to share a
        // container for the display to stay consistent.
        if ((result & 0x0001) > 0) { Rb_ControllerSettings_PresenceMode_Residential.Checked = true; }
        else { Rb_ControllerSettings_PresenceMode_Hotel.Checked = true; }

        if ((result & 0x0002) > 0) { Rb_ControllerSettings_TempCorr_Absolute.Checked = true; }
        else { Rb_ControllerSettings_TempCorr_Relative.Checked = true; }

        if ((result & 0x0004) > 0) { Rb_ControllerSettings_StopFanWhenHeating_Enable.Checked = true; }
        else { Rb_ControllerSettings_StopFanWhenHeating_Disable.Checked = true; }

        if ((result & 0x0008) > 0) { Rb_ControllerSettings_StopFanWhenCooling_Enable.Checked = true; }
        else { Rb_ControllerSettings_StopFanWhenCooling_Disable.Checked = true; }

        // The two fan stage bits are checked independently. Neither set means three stages.
        if ((result & 0x0010) > 0) { Rb_ControllerSettings_NumberFanStage_2.Checked = true; }

        // When both 0x0010 and 0x0020 are set, stage 2 is checked first and stage 1 last.
        if ((result & 0x0020) > 0) { Rb_ControllerSettings_NumberFanStage_1.Checked = true; }
        if ((result & 0x0030) == 0) { Rb_ControllerSettings_NumberFanStage_3.Checked = true; }

        if ((result & 0x0040) > 0) { Rb_ControllerSettings_ValveExercise_On.Checked = true; }
        else {  Rb_ControllerSettings_ValveExercise_Off.Checked = true; }

        if ((result & 0x0800) > 0) { Rb_ControllerSettings_ValvePolarity_NO.Checked = true; }
        else {  Rb_ControllerSettings_ValvePolarity_NC.Checked = true; }


        result = ((CommunicationVariable)(m100Variables[1])).GetInt64(ValueSelection.Value, out tva, ValueTransformation.Default);
        // Index 1 is stored in tenths: 35 becomes 3.5 and is shown as "3.5".
        double result1 = System.Convert.ToDouble(result) / 10;
        Tb_ControllerSettings_PBand.Text = String.Format("{0:F1}", result1);

        result = ((CommunicationVariable)(m100Variables[2])).GetInt64(ValueSelection.Value, out tva, ValueTransformation.Default);
        // Index 2 is shown as a whole number, with no scaling.
        Tb_ControllerSettings_Iconst.Text = String.Format("{0:F0}", result);

        // Index 3 mixes flags in the low byte with the number of slaves in the high byte.
        result = ((CommunicationVariable)(m100Variables[3])).GetInt64(ValueSelection.Value, out tva, ValueTransformation.Default);
        if ((result & 0x0001) > 0) { Rb_ControllerSettings_AutoResetFan_Enable.Checked = true; }
        else { Rb_ControllerSettings_AutoResetFan_Disable.Checked = true; }

        // When slave mode is enabled the number-of-slaves box is disabled, but its text is still
        // filled from the high byte further down.
        if ((result & 0x0002) > 0)
        {
            Rb_ControllerSettings_Slave_Enable.Checked = true;
            Tb_ControllerSettings_NumberOfSlave.Enabled = false;
        }
        else
        {
            Rb_ControllerSettings_Slave_Disable.Checked = true;
            Tb_ControllerSettings_NumberOfSlave.Enabled = true;
        }
        if ((result & 0x0004) > 0) { Rb_ControllerSettings_DI2AlarmFunction_Enable.Checked = true; }
        else { Rb_ControllerSettings_DI2AlarmFunction_Disable.Checked = true; }

        if ((result & 0x0008) > 0) { Rb_ControllerSettings_ResetTempCorrection_Enable.Checked = true; }
        else { Rb_ControllerSettings_ResetTempCorrection_Disable.Checked = true; }

        if ((result & 0x0010) > 0) { Rb_ControllerSettings_RegulationType_OnOff.Checked = true; }
        else { Rb_ControllerSettings_RegulationType_PI.Checked = true; }


        if ((result & 0x80) > 0) { Rb_ControllerType_FancoilType_4pipe.Checked = true; }
        else {  Rb_ControllerType_FancoilType_2pipe.Checked = true; }


        // The high byte is the slave count: 0x0592 gives 0x0500 >> 8 = 5, and its low byte 0x92
        // has 0x80, 0x10 and 0x02 set, so 4-pipe, on/off regulation and slave enable are checked.
        Tb_ControllerSettings_NumberOfSlave.Text = (System.Convert.ToString((result & 0xFF00) >> 8));

        // After this call the indices are read again from 0, now for the values requested from 36,
        // so the reads of the earlier four values have to stay above it.
        CreateAndRegisterVariables100(36, 8);
        mDriver.UpdateItem(mStatusItem);
        result = ((CommunicationVariable)(m100Variables[0])).GetInt64(ValueSelection.Value, out tva, ValueTransformation.Default);
        // The cast keeps the low 16 bits as a signed value in the default unchecked context, so
        // 65486 (0xFFCE) becomes -50 and is shown as "-0.50". This lets the sensor correction be
        // negative.
        Int16 result5 = (Int16)result;
        double result8 = System.Convert.ToDouble(result5) / 100;
        Tb_ControllerSettings_TempSensorCorr.Text = String.Format("{0:F2}", result8);


        result = ((CommunicationVariable)(m100Variables[2])).GetInt64(ValueSelection.Value, out tva, ValueTransformation.Default);
        Int16 result3 = (Int16)result;
        // Index 2 packs two bytes: the low byte in hundredths for the temperature step and the
        // high byte as a whole number for the schedule step. For 0x0A32 the step is 50/100, shown
        // as "0.50", and the schedule step is 10.
        double result2 = System.Convert.ToDouble((result3 & 0xFF)) / 100;
        Tb_ControllerSettings_TemperatureStep.Text = String.Format("{0:F2}", result2);
        Int16 result1_1 = (Int16)result;
        // The Int16 is sign-extended when promoted to int, but masking with 0xFF00 and shifting by
        // 8 still gives 0 to 255, so a high byte of 0x80 or more reads as positive.
        double result7 = System.Convert.ToDouble((result1_1 & 0xFF00) >> 8);
        Tb_ControllerSettings_TimeSchedStep.Text = String.Format("{0:F0}", result7);

        result = ((CommunicationVariable)(m100Variables[4])).GetInt64(ValueSelection.Value, out tva, ValueTransformation.Default);
        // All three show-mode boxes are cleared first because the checks below only ever set them.
        // A reading of 0x05 leaves Temp and Time checked and OutTemp cleared.
        Chb_ControllerSettings_ShowMode_Temp.Checked = false;
        Chb_ControllerSettings_ShowMode_OutTemp.Checked = false;
        Chb_ControllerSettings_ShowMode_Time.Checked = false;

        if ((result & 0x01) > 0) { Chb_ControllerSettings_ShowMode_Temp.Checked = true; }
        if ((result & 0x02) > 0) { Chb_ControllerSettings_ShowMode_OutTemp.Checked = true; }
        if ((result & 0x04) > 0) { Chb_ControllerSettings_ShowMode_Time.Checked = true; }


        result = ((CommunicationVariable)(m100Variables[5])).GetInt64(ValueSelection.Value, out tva, ValueTransformation.Default);
        Int16 result9 = (Int16)result;
        // The low byte is in tenths: 25 is shown as 2.5.
        double result10 = System.Convert.ToDouble((result9 & 0xFF)) / 10;
        Tb_ControllerSettings_ShowTime.Text = String.Format("{0:F1}", result10);

        Int16 result11 = (Int16)result;
        // The high byte of index 5 is a whole number with no scaling, so 0x1E19 shows 2.5 and 30.
        double result12 = System.Convert.ToDouble((result11 & 0xFF00) >> 8);
        Tb_ControllerSettings_EditReturnTime.Text = String.Format("{0:F0}", result12);

        result = ((CommunicationVariable)(m100Variables[6])).GetInt64(ValueSelection.Value, out tva, ValueTransformation.Default);
        // Only the low-byte values 0, 1 and 2 map to a text, and any other value leaves the combo
        // box text as it was.
        if ((result & 0xFF) == 0) { Cb_ControllerSettings_QuickEditMode.Text = "None"; }
        if ((result & 0xFF) == 1) { Cb_ControllerSettings_QuickEditMode.Text = "Presence"; }
        if ((result & 0xFF) == 2) { Cb_ControllerSettings_QuickEditMode.Text = "Fan mode"; }

        result = ((CommunicationVariable)(m100Variables[7])).GetInt64(ValueSelection.Value, out tva, ValueTransformation.Default);
        Int16 result13 = (Int16)result;
        // Both bytes of index 7 are in tenths, so 0x1E0F gives a long push of 1.5 and a super long
        // push of 3.0.
        double result14 = System.Convert.ToDouble((result13 & 0xFF)) / 10;
        Tb_ControllerSettings_LongPushTime.Text = String.Format("{0:F1}", result14);  

        Int16 result15 = (Int16)result;
        double result16 = System.Convert.ToDouble((result15 & 0xFF00) >>8) /10;
        Tb_ControllerSettings_SuperLongPushTime.Text = String.Format("{0:F1}", result16);                                

    }

        /// <summary>
        /// Function that is done when the diferrent pages are opened
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
    {

     
       // Only one SelectedIndex is current, so at most one branch runs per event. Each loader
       // except temperature() is wrapped in allowwrite false and true, so loading values does not
       // trigger writes.
       if (tabControl1.SelectedIndex==3)
        {  
            temperature();
        }
       if (tabControl1.SelectedIndex == 5)
       {
           allowwrite = false;
           outputs();
           allowwrite = true;
       }
       
       // The start page runs three loaders in a row. presencemode also clears allowwrite itself,
       // and allowedmodes and setmodes each read register 45 again instead of sharing one reading.
       if (tabControl1.SelectedIndex == 0)
       {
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
        {
            allowwrite = false;
            serialport();
            allowwrite = true;
        }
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
        if (tabControl1.SelectedIndex == 7)
        {
            allowwrite = false;
            fanmode();
            allowwrite = true;
        }
    }

    

    /// <summary>
    /// Function that is done when the diferrent pages are opened
    /// </summary>
    private void tabControl2_SelectedIndexChanged(object sender, System.EventArgs e) //zobrazi modove pri zmene mode zobrazi tie ktore su povolene
    {
        // Index 0 refreshes the allowed-mode boxes and index 1 the set-mode buttons, so each page
        // shows the current device state when it is opened.
        if (tabControl2.SelectedIndex == 0)
        {
            allowwrite = false;
            allowedmodes();
            allowwrite = true;
        }
        if (tabControl2.SelectedIndex == 1)
        {
            allowwrite = false;
            setmodes();
            allowwrite = true;
        }
    }

    private void tabControl3_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // Both pages of tabControl3 reload through fanmode(), so switching between them always
        // reads again, and any other index does nothing.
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
    /// Function that set the time to the module
    /// </summary>
    private void TimeSynchronize() //synchronizuje cas
    {
        // The button and the reading timer are disabled so that polling and repeated clicks do not
        // mix with the clock writes. Both are re-enabled at the end of the method, also when a
        // text box does not convert.
        BtSynchronize.Enabled = false;
        ReadingTimer.Enabled = false;
        // Refresh repaints the disabled button now, because the Sleep calls below block the UI
        // thread and nothing would repaint until the method returns.
        this.Refresh();
        try
        {
        long result;
        if (ChbSynchronizePCTime.Checked == true)
        {

            // den is a field: Monday maps to 1 and Sunday to 7. The match is on the enum name,
            // which Convert.ToString returns in English whatever the culture.
            if (Convert.ToString(DateTime.Now.DayOfWeek) == "Monday") { den = 1; }
            else if (Convert.ToString(DateTime.Now.DayOfWeek) == "Tuesday") { den = 2; }
            else if (Convert.ToString(DateTime.Now.DayOfWeek) == "Wednesday") { den = 3; }
            else if (Convert.ToString(DateTime.Now.DayOfWeek) == "Thursday") { den = 4; }
            else if (Convert.ToString(DateTime.Now.DayOfWeek) == "Friday") { den = 5; }
            else if (Convert.ToString(DateTime.Now.DayOfWeek) == "Saturday") { den = 6; }
            else if (Convert.ToString(DateTime.Now.DayOfWeek) == "Sunday") { den = 7; }

            // Minutes and seconds are packed as BCD digits, one second ahead (59 stays 59). For
            // example, 37:05 becomes (3<<12)+(7<<8)+(0<<4)+6 = 0x3706, written to register 48.
            result = (DateTime.Now.Minute / 10 << 12) + (DateTime.Now.Minute % 10 << 8) + (Math.Min(DateTime.Now.Second + 1, 59) / 10 << 4) + (Math.Min(DateTime.Now.Second + 1, 59) % 10);  //Minuty Sekundy
            // Each clock word is preceded by writing value 1 under mask 1 to register 2. The word
            // itself is then written with a full 0xffff mask, followed by a pause before the next
            // pair.
            SetMaskValue(1, 1, 2);//prepinac
            SetMaskValue(0xffff, result, 48);
            System.Threading.Thread.Sleep(300); // cakanie na preslanie              
            // The high byte holds den and the low byte holds the hour in BCD, so Wednesday at hour
            // 14 gives (3<<8)+(1<<4)+4 = 0x0314 for register 49.
            result = (den << 8) + ((DateTime.Now.Hour / 10 << 4) + (DateTime.Now.Hour % 10)); //Day Hour
            SetMaskValue(1, 1, 2);//prepinac
            SetMaskValue(0xffff, result, 49);
            System.Threading.Thread.Sleep(300); // cakanie na preslanie
            // The year goes out as BCD. For example, 2024 becomes 0x24 and is written to
            // register 51.
            result = ((DateTime.Now.Year - 2000) / 10 << 4) + (DateTime.Now.Year - 2000) % 10;  //rok
            SetMaskValue(1, 1, 2);//prepinac
            SetMaskValue(0xffff, result, 51);
            System.Threading.Thread.Sleep(300); // cakanie na preslanie
            // Month goes in the high byte and day in the low byte, both in BCD, so month 7 and day
            // 9 give 0x0709. In this branch register 50 is written after register 51.
            result = (DateTime.Now.Month / 10 << 12) + (DateTime.Now.Month % 10 << 8) + ((DateTime.Now.Day / 10 << 4) + (DateTime.Now.Day % 10));  //mesiac den 
            SetMaskValue(1, 1, 2);//prepinac
            SetMaskValue(0xffff, result, 50);
            System.Threading.Thread.Sleep(300); // cakanie na preslanie
        }
        else
        {
            // The manual branch takes the minute and second from text boxes with the same packing
            // and the same one-second step. It writes the registers in the order 48, 49, 50, 51,
            // with 500 ms pauses after the first.
            result = (Convert.ToInt16(TbSynchronizeMinute.Text) / 10 << 12) + (Convert.ToInt16(TbSynchronizeMinute.Text) % 10 << 8) + (Math.Min(Convert.ToInt16(TbSynchronizeSeconds.Text) + 1, 59) / 10 << 4) + (Math.Min(Convert.ToInt16(TbSynchronizeSeconds.Text) + 1, 59) % 10);  //Minuty Sekundy
            SetMaskValue(1, 1, 2);//prepinac
            SetMaskValue(0xffff, result, 48);
            System.Threading.Thread.Sleep(300); // cakanie na preslanie
            // If CbSynchronizeDay holds none of the seven names, den keeps whatever value it had
            // before.
            if (CbSynchronizeDay.Text == "Monday") { den = 1; }
            else if (CbSynchronizeDay.Text == "Tuesday") { den = 2; }
            else if (CbSynchronizeDay.Text == "Wednesday") { den = 3; }
            else if (CbSynchronizeDay.Text == "Thursday") { den = 4; }
            else if (CbSynchronizeDay.Text == "Friday") { den = 5; }
            else if (CbSynchronizeDay.Text == "Saturday") { den = 6; }
            else if (CbSynchronizeDay.Text == "Sunday") { den = 7; }
            result = (den << 8) + ((Convert.ToInt16(TbSynchronizeHour.Text) / 10 << 4) + Convert.ToInt16(TbSynchronizeHour.Text) % 10); //Day Hour
            SetMaskValue(1, 1, 2);//prepinac
            SetMaskValue(0xffff, result, 49);
            System.Threading.Thread.Sleep(500); // cakanie na preslanie
            result = (Convert.ToInt16(TbSynchronizeMonth.Text) / 10 << 12) + (Convert.ToInt16(TbSynchronizeMonth.Text) % 10 << 8) + ((Convert.ToInt16(TbSynchronizeDaynumber.Text) / 10 << 4) + Convert.ToInt16(TbSynchronizeDaynumber.Text) % 10);  //mesiac den 
            SetMaskValue(1, 1, 2);//prepinac
            SetMaskValue(0xffff, result, 50);
            System.Threading.Thread.Sleep(500); // cakanie na preslanie

            // A typed year of 2031 becomes (31/10<<4)+31%10 = 0x31.
            result = ((Convert.ToInt16(TbSynchronizeYear.Text) - 2000) / 10 << 4) + (Convert.ToInt16(TbSynchronizeYear.Text) - 2000) % 10;  //rok
            SetMaskValue(1, 1, 2);//prepinac
            SetMaskValue(0xffff, result, 51);
            System.Threading.Thread.Sleep(500); // cakanie na preslanie            
        }
        }
        finally
        {
            BtSynchronize.Enabled = true;
            ReadingTimer.Enabled = true;
        }
    }

    //*******************************sortovanie programov*************************
    /// <summary>
    /// Function that sort value in array schedule
    /// </summary>
    private void sortprogram() //sortovanie 
    {
        // Sorts seven blocks of SCHEDULE, starting at 54, 66, 78, 90, 102, 114 and 126, each
        // holding six pairs. The sort is by the first element of each pair, and the second element
        // moves with it.
        int z = 1;

        int j;
        long x;
        long y;

        // Both z and j are incremented in the loop body and in the for header. So z takes 1, 3, 5,
        // 7, 9 (five passes) and j takes 54, 56, 58, 60, 62 (five comparisons), and five bubble
        // passes over six pairs are enough to order them fully.
        for (z = 1; z < 11; z++)
        {
            j = 54;
            for (j = 54; j < 64; j++)
            {
                // The comparison is strict, so pairs with equal first values keep their order. For
                // pairs (600, 22) at 54 and (420, 18) at 56, the two swap to give (420, 18) then
                // (600, 22).
                if (SCHEDULE[j] > SCHEDULE[j + 2])
                {
                    x = SCHEDULE[j + 2];
                    y = SCHEDULE[j + 3];
                    SCHEDULE[j + 2] = SCHEDULE[j];
                    SCHEDULE[j] = x;
                    SCHEDULE[j + 3] = SCHEDULE[j + 1];
                    SCHEDULE[j + 1] = y;
                }
                j++;
            }
            z++;
        }
        z = 1;
        // The same passes repeat for the block from 66 to 77, and each later block follows the
        // same pattern twelve entries further on.
        for (z = 1; z < 11; z++)
        {
            j = 66;
            for (j = 66; j < 76; j++)
            {
                if (SCHEDULE[j] > SCHEDULE[j + 2])
                {
                    x = SCHEDULE[j + 2];
                    y = SCHEDULE[j + 3];
                    SCHEDULE[j + 2] = SCHEDULE[j];
                    SCHEDULE[j] = x;
                    SCHEDULE[j + 3] = SCHEDULE[j + 1];
                    SCHEDULE[j + 1] = y;
                }
                j++;
            }
            z++;
        }

        z = 1;
        for (z = 1; z < 11; z++)
        {
            j = 78;
            for (j = 78; j < 88; j++)
            {
                if (SCHEDULE[j] > SCHEDULE[j + 2])
                {
                    x = SCHEDULE[j + 2];
                    y = SCHEDULE[j + 3];
                    SCHEDULE[j + 2] = SCHEDULE[j];
                    SCHEDULE[j] = x;
                    SCHEDULE[j + 3] = SCHEDULE[j + 1];
                    SCHEDULE[j + 1] = y;
                }
                j++;
            }
            z++;
        }

        z = 1;
        for (z = 1; z < 11; z++)
        {
            j = 90;
            for (j = 90; j < 100; j++)
            {
                if (SCHEDULE[j] > SCHEDULE[j + 2])
                {
                    x = SCHEDULE[j + 2];
                    y = SCHEDULE[j + 3];
                    SCHEDULE[j + 2] = SCHEDULE[j];
                    SCHEDULE[j] = x;
                    SCHEDULE[j + 3] = SCHEDULE[j + 1];
                    SCHEDULE[j + 1] = y;
                }
                j++;
            }
            z++;
        }

        z = 1;
        for (z = 1; z < 11; z++)
        {
            j = 102;
            for (j = 102; j < 112; j++)
            {
                if (SCHEDULE[j] > SCHEDULE[j + 2])
                {
                    x = SCHEDULE[j + 2];
                    y = SCHEDULE[j + 3];
                    SCHEDULE[j + 2] = SCHEDULE[j];
                    SCHEDULE[j] = x;
                    SCHEDULE[j + 3] = SCHEDULE[j + 1];
                    SCHEDULE[j + 1] = y;
                }
                j++;
            }
            z++;
        }

        z = 1;
        for (z = 1; z < 11; z++)
        {
            j = 114;
            for (j = 114; j < 124; j++)
            {
                if (SCHEDULE[j] > SCHEDULE[j + 2])
                {
                    x = SCHEDULE[j + 2];
                    y = SCHEDULE[j + 3];
                    SCHEDULE[j + 2] = SCHEDULE[j];
                    SCHEDULE[j] = x;
                    SCHEDULE[j + 3] = SCHEDULE[j + 1];
                    SCHEDULE[j + 1] = y;
                }
                j++;
            }
            z++;
        }

        // The last block covers indices 126 to 137, so SCHEDULE needs at least 138 elements.
        z = 1;
        for (z = 1; z < 11; z++)
        {
            j = 126;
            for (j = 126; j < 136; j++)
            {
                if (SCHEDULE[j] > SCHEDULE[j + 2])
                {
                    x = SCHEDULE[j + 2];
                    y = SCHEDULE[j + 3];
                    SCHEDULE[j + 2] = SCHEDULE[j];
                    SCHEDULE[j] = x;
                    SCHEDULE[j + 3] = SCHEDULE[j + 1];
                    SCHEDULE[j + 1] = y;
                }
                j++;
            }
            z++;
        }
    }

        #region Change allowed presence mode in register 45
        /// <summary>
        /// Function that set bit in value if allowed mode comfort checked
        /// </summary>
        private void Chb_PresenceMode_Allowed_Comfort_CheckedChanged(object sender, EventArgs e)
        {
            // Writes only when allowwrite is true, so loaders that set Checked do not send
            // register 45 back to the device.
            if (allowwrite)
            {
                // Mask 0x0001 limits the write to bit 0 of register 45. allowedmodes also shows
                // that bit on the Day box, so this box sets or clears the bit shared by Comfort
                // and Day.
                if (Chb_PresenceMode_Allowed_Comfort.Checked)
                { SetMaskValue(0x0001, 0x0001, 45); }
                else { SetMaskValue(0x0001, 0x0000, 45); }
            }
        }
        /// <summary>
        /// Function that set bit in value if allowed mode precomfort checked
        /// </summary>
        private void Chb_PresenceMode_Allowed_Precomfort_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Same pattern with mask 0x0002, the bit that allowedmodes shows on both
                // Precomfort and Night.
                if (Chb_PresenceMode_Allowed_Precomfort.Checked)
                { SetMaskValue(0x0002, 0x0002, 45); }
                else { SetMaskValue(0x0002, 0x0000, 45); }
            }
        }
        /// <summary>
        /// Function that set bit in value if allowed mode econommy checked
        /// </summary>
        private void Chb_PresenceMode_Allowed_Economy_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {                
                // Same pattern with mask 0x0004, the bit that also drives the Depression box in
                // allowedmodes.
                if (Chb_PresenceMode_Allowed_Economy.Checked)
                { SetMaskValue(0x0004, 0x0004, 45); }
                else { SetMaskValue(0x0004, 0x0000, 45); }
            }
        }
        #endregion
    }
}
