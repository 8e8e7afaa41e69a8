/*
 * Fills the settings pages of the form from a device. For each register group it prepares
 * communication variables, has mDriver refresh mStatusItem, then decodes the returned words into
 * text boxes, combo boxes, check boxes and radio buttons. Single-register groups are read through
 * mStatus and multi-register blocks through m100Variables. Every group reuses both, so each value
 * must be read after its own UpdateItem and before the next CreateAndRegisterVariables call. Each
 * method holds the monitor on the form for its whole sequence, and the digital and settings
 * readers clear allowwrite while they run.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;

using ESG.RcWare.SCADA.Runtime.Shared.Data;

namespace Caldelio
{
    public partial class FormUI09x : Form
    {
        /// <summary>
        /// Fills the temperature page in a fixed order: six set-point words, six min/max limit
        /// words, the unit flag, the decimal-place word, the correction and the step.
        /// </summary>
        private void readTPTemperature()
        {
            // Other code that locks on the form cannot re-point mStatus or m100Variables between a
            // refresh and the reads that depend on it, because the monitor is held until the
            // method's last line.
            System.Threading.Monitor.Enter(this);

            // Registers a block of six values starting at settemp; the reads below take them from
            // m100Variables[0] to [5].
            CreateAndRegisterVariables100(settemp, 6);
            // The refresh fills the registered variables; reading before it would return whatever
            // the previous group left behind.
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes attributes;

            // The short cast keeps the low 16 bits and sign-extends them, so a raw word above
            // 0x7FFF becomes negative.
            Int64 ltemp1 = (short)((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            // ~x + 1 equals -x, and dividing by -100.0 restores the sign, so the result is the
            // signed word divided by 100: raw 0xFF38 is -200, becomes 200, and shows as -2.00; raw
            // 2150 shows as 21.50.
            double dtemp1 = Convert.ToDouble(~ltemp1 + 1) / -100.0;
            Tb_Temperature_SetTemp.Text = string.Format("{0:F2}", dtemp1);

            Int64 ltemp2 = (short)((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            double dtemp2 = Convert.ToDouble(~ltemp2 + 1) / -100.0;
            Tb_Temperature_SetDayTemp.Text = string.Format("{0:F2}", dtemp2);

            Int64 ltemp3 = (short)((CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            double dtemp3 = Convert.ToDouble(~ltemp3 + 1) / -100.0;
            Tb_Temperature_SetNightTemp.Text = string.Format("{0:F2}", dtemp3);

            Int64 ltemp4 = (short)((CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            double dtemp4 = Convert.ToDouble(~ltemp4 + 1) / -100.0;
            Tb_Temperature_SetOutsideTemp.Text = string.Format("{0:F2}", dtemp4);

            Int64 ltemp5 = (short)((CommunicationVariable)m100Variables[4]).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            double dtemp5 = Convert.ToDouble(~ltemp5 + 1) / -100.0;
            Tb_Temperature_SetDHWTemp.Text = string.Format("{0:F2}", dtemp5);

            // The heating curve skips both the short cast and the scaling, so the whole Int64 is
            // shown with no decimals.
            Int64 ltemp6 = ((CommunicationVariable)m100Variables[5]).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            Tb_Temperature_SetHeatingCurve.Text = string.Format("{0:F0}", ltemp6);

            // m100Variables is re-pointed at six limit values from mintemp, so indexes 0 to 5 now
            // hold the min/max pairs, not the set points read above.
            CreateAndRegisterVariables100(mintemp, 6);
            mDriver.UpdateItem(mStatusItem);

            Int64 ltemp7 = (short)((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            double dtemp7 = Convert.ToDouble(~ltemp7 + 1) / -100.0;
            Tb_Temperature_SetTemp_Min.Text = string.Format("{0:F2}", dtemp7);

            Int64 ltemp8 = (short)((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            double dtemp8 = Convert.ToDouble(~ltemp8 + 1) / -100.0;
            Tb_Temperature_SetTemp_Max.Text = string.Format("{0:F2}", dtemp8);

            Int64 ltemp9 = (short)((CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            double dtemp9 = Convert.ToDouble(~ltemp9 + 1) / -100.0;
            Tb_Temperature_SetOutsideTemp_Min.Text = string.Format("{0:F2}", dtemp9);

            Int64 ltemp10 = (short)((CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            double dtemp10 = Convert.ToDouble(~ltemp10 + 1) / -100.0;
            Tb_Temperature_SetOutsideTemp_Max.Text = string.Format("{0:F2}", dtemp10);

            Int64 ltemp11 = (short)((CommunicationVariable)m100Variables[4]).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            double dtemp11 = Convert.ToDouble(~ltemp11 + 1) / -100.0;
            Tb_Temperature_SetDHWTemp_Min.Text = string.Format("{0:F2}", dtemp11);

            Int64 ltemp12 = (short)((CommunicationVariable)m100Variables[5]).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            double dtemp12 = Convert.ToDouble(~ltemp12 + 1) / -100.0;
            Tb_Temperature_SetDHWTemp_Max.Text = string.Format("{0:F2}", dtemp12);

            // The settings word is read here only for bit 0, which selects the temperature unit.
            CreateAndRegisterVariables(settings);
            mDriver.UpdateItem(mStatusItem);

            Int64 lstatus = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            // A clear bit 0 shows °C and a set bit 0 shows °F; the other bits are ignored on this
            // page.
            if ((lstatus & 0x0001) == 0)
            {
                Cb_Temperature_OperationMode.Text = "°C";
            }
            else
            {
                Cb_Temperature_OperationMode.Text = "°F";
            }


            // decplaces1 packs the displayed decimal places in the low nibble and the set-point
            // decimal places in bits 8 to 11.
            CreateAndRegisterVariables(decplaces1);
            mDriver.UpdateItem(mStatusItem);
            lstatus = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            // Only 0, 1 and 2 are matched in each nibble, and any other value leaves the text box
            // as it was. For example, 0x0201 gives 1 shown place and 2 set places.
            if ((lstatus & 0x000F) == 0)
            {
                Tb_Temperature_DecShowPlace.Text = "0";
            }
            if ((lstatus & 0x000F) == 1)
            {
                Tb_Temperature_DecShowPlace.Text = "1";
            }
            if ((lstatus & 0x000F) == 2)
            {
                Tb_Temperature_DecShowPlace.Text = "2";
            }
            // The upper nibble is compared without shifting, so 0x0100 means one place and 0x0200
            // two.
            if ((lstatus & 0x0F00) == 0)
            {
                Tb_Temperature_DecSetPlace.Text = "0";
            }
            if ((lstatus & 0x0F00) == 0x0100)
            {
                Tb_Temperature_DecSetPlace.Text = "1";
            }
            if ((lstatus & 0x0F00) == 0x0200)
            {
                Tb_Temperature_DecSetPlace.Text = "2";
            }


            // The correction is a single register read through mStatus and decoded as a signed
            // word divided by 100, like the set points.
            CreateAndRegisterVariables(corrtemp);
            mDriver.UpdateItem(mStatusItem);

            Int64 ltemp13 = (short)((CommunicationVariable)mStatus).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            double dtemp13 = Convert.ToDouble(~ltemp13 + 1) / -100.0;
            Tb_Temperature_Corr.Text = string.Format("{0:F2}", dtemp13);

            CreateAndRegisterVariables(step1);
            mDriver.UpdateItem(mStatusItem);

            // step1 holds the temperature step in its low byte and the humidity step in its high
            // byte; this page uses the low byte.
            Int64 ltemp14 = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            // Masking drops the high byte and keeps the step unsigned: 0x0A32 keeps 0x32 = 50,
            // which shows as 0.50.
            ltemp14 &= 0xFF;
            double dtemp14 = Convert.ToDouble(ltemp14) / 100;
            Tb_Temperature_Step.Text = string.Format("{0:F2}", dtemp14);

            // The monitor is released only after every control on the page has been written.
            System.Threading.Monitor.Exit(this);
        }

        /// <summary>
        /// Fills the humidity page: set point, a min/max/correction block, decimal places and step,
        /// under the same lock as the temperature reader.
        /// </summary>
        private void readTPHumidity()
        {
            System.Threading.Monitor.Enter(this);

            CreateAndRegisterVariables(setrh);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes attributes;

            // The set point has no short cast, so it is divided by 100 as returned, without sign
            // extension: 4550 shows 45.50.
            Int64 ltemp1 = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            double dtemp1 = Convert.ToDouble(ltemp1) / 100;
            Tb_Humidity_SetRH.Text = string.Format("{0:F2}", dtemp1);

            // Three values from minrh are read below as minimum, maximum and correction at indexes
            // 0, 1 and 2.
            CreateAndRegisterVariables100(minrh, 3);
            mDriver.UpdateItem(mStatusItem);

            // Minimum and maximum are sign-extended and divided straight by 100, which gives the
            // same number as the negate-and-divide form used for the correction at index 2.
            Int64 ltemp2 = (short)((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            double dtemp2 = Convert.ToDouble(ltemp2) / 100;
            Tb_Humidity_MinRH.Text = string.Format("{0:F2}", dtemp2);

            Int64 ltemp3 = (short)((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            double dtemp3 = Convert.ToDouble(ltemp3) / 100;
            Tb_Humidity_MaxRH.Text = string.Format("{0:F2}", dtemp3);

            Int64 ltemp4 = (short)((CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            double dtemp4 = Convert.ToDouble(~ltemp4 + 1) / -100.0;
            Tb_Humidity_CorrRH.Text = string.Format("{0:F2}", dtemp4);

            CreateAndRegisterVariables(decplaces2);
            mDriver.UpdateItem(mStatusItem);

            // decplaces2 uses the same nibble layout as decplaces1, and values other than 0, 1 and
            // 2 again leave the boxes unchanged.
            Int64 lstatus = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            if ((lstatus & 0x000F) == 0)
            {
                Tb_Humidity_DecShowPlace.Text = "0";
            }
            if ((lstatus & 0x000F) == 1)
            {
                Tb_Humidity_DecShowPlace.Text = "1";
            }
            if ((lstatus & 0x000F) == 2)
            {
                Tb_Humidity_DecShowPlace.Text = "2";
            }
            if ((lstatus & 0x0F00) == 0)
            {
                Tb_Humidity_DecSetPlaces.Text = "0";
            }
            if ((lstatus & 0x0F00) == 0x0100)
            {
                Tb_Humidity_DecSetPlaces.Text = "1";
            }
            if ((lstatus & 0x0F00) == 0x0200)
            {
                Tb_Humidity_DecSetPlaces.Text = "2";
            }


            // step1 is read again so the humidity step can be taken from its high byte.
            CreateAndRegisterVariables(step1);
            mDriver.UpdateItem(mStatusItem);

            Int64 ltemp5 = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            // The high byte is shifted down before scaling: 0x0A32 gives 0x0A = 10, which shows as
            // 0.10.
            double dtemp5 = Convert.ToDouble((ltemp5 & 0xFF00) >> 8 ) / 100;
            Tb_Humidity_Step1.Text = string.Format("{0:F2}", dtemp5);

            System.Threading.Monitor.Exit(this);
        }

        /// <summary>
        /// Fills the digital page: latch state, latch enable, relay start action, relay offline
        /// action and wait time. The raw words are kept in longvalue1 to longvalue4.
        /// </summary>
        private void readTPDigital()
        {
            // allowwrite is cleared before the lock is taken and set again only after it is
            // released, so it covers every control update in this method.
            allowwrite = false;
            System.Threading.Monitor.Enter(this);
            CreateAndRegisterVariables(latchstate);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;

            // Bit 0 holds the DI1 latch level and bit 2 the push-button latch level.
            Int64 lstatus = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            // The raw words go into fields: latch state in longvalue2, latch enable in longvalue1,
            // relay start in longvalue4 and relay state in longvalue3.
            longvalue2 = lstatus;
            // Each bit is tested both ways, so one of the two texts is always written for DI1 and
            // for the push button.
            if ((lstatus & 1) == 0)
            {
                Cb_Digital_LatchStateDI1Enabled.Text = "Log(0)";
            }
            if ((lstatus & 1) >0)
            {
                Cb_Digital_LatchStateDI1Enabled.Text = "Log(1)";
            }
            if ((lstatus & 4) == 0)
            {
                Cb_Digital_LatchStatePUSHEnabled.Text = "Log(0)";
            }
            if ((lstatus & 4) >0)
            {
                Cb_Digital_LatchStatePUSHEnabled.Text = "Log(1)";
            }


            // The enable word is read after the levels on purpose. A clear bit 8 replaces the DI1
            // text, and a clear bit 10 replaces the push text, with "Disabled"; set bits keep the
            // Log text. For example, 0x0100 keeps DI1's level and shows push as Disabled.
            CreateAndRegisterVariables(latchenable);
            mDriver.UpdateItem(mStatusItem);
            lstatus = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            longvalue1 = lstatus;
            if ((lstatus & 0x100) == 0)
            {
                Cb_Digital_LatchStateDI1Enabled.Text = "Disabled";
            }
            if ((lstatus & 0x400) == 0)
            {
                Cb_Digital_LatchStatePUSHEnabled.Text = "Disabled";
            }



            // Bit 8 picks "Relay On" or "Relay Off", then a clear bit 0 overwrites either with
            // "None", so these tests must stay in this order. 0x0100 ends as "None" and 0x0101 as
            // "Relay On".
            CreateAndRegisterVariables(relaystart);
            mDriver.UpdateItem(mStatusItem);
            lstatus = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            longvalue4 = lstatus;
            if ((lstatus & 0x100) >0)
            {
                Cb_Digital_DO1_StartAction.Text = "Relay On";
            }
            if ((lstatus & 0x100) == 0)
            {
                Cb_Digital_DO1_StartAction.Text = "Relay Off";
            }
            if ((lstatus & 0x01) == 0)
            {
                Cb_Digital_DO1_StartAction.Text = "None";
            }




            CreateAndRegisterVariables(relaystate);
            mDriver.UpdateItem(mStatusItem);
            lstatus = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            longvalue3 = lstatus;
            // Bit 0 of the relay-state word gives the offline action, which the final latch-state
            // read can still replace.
            if ((lstatus & 1) > 0)
            {
                Cb_Digital_DO1_OfflineAction.Text = "Relay On";
            }
            if ((lstatus & 1) == 0)
            {
                Cb_Digital_DO1_OfflineAction.Text = "Relay Off";
            }


            // The wait time is every bit above bit 7, not masked to one byte: 0x0A01 gives a wait
            // time of 10 and an offline action of "Relay On".
            Cb_Digital_WaitTime.Text = Convert.ToString(lstatus >> 8);



            // Runs last so that a clear bit 8 of the latch-state word replaces the offline action
            // with "None".
            CreateAndRegisterVariables(latchstate);
            mDriver.UpdateItem(mStatusItem);
            lstatus = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            if ((lstatus & 0x100) == 0)
            {
                Cb_Digital_DO1_OfflineAction.Text = "None";
            }


            // The lock is released before allowwrite is set back to true.
            System.Threading.Monitor.Exit(this);
            allowwrite = true;
        }

        /// <summary>
        /// Fills the settings page: show-mode flags, display and edit-return times, MB receive
        /// timing, quick-edit and instant-edit choices, knob settings, flags and delay time. The
        /// page ends with a call to serialport.
        /// </summary>
        private void readTPSettings()
        {
            allowwrite = false;
            System.Threading.Monitor.Enter(this);
            CreateAndRegisterVariables(showmode);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;


            // Each of the 16 bits ticks one show-mode box. A clear bit leaves its box as it was
            // rather than unticking it.
            Int64 lstatus = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            if ((lstatus & 0x0001) > 0)
            {
                Chb_Settings_ShowMode_Temperature.Checked = true;
            }
            if ((lstatus & 0x0002) > 0)
            {
                Chb_Settings_ShowMode_Humidity.Checked = true;
            }
            if ((lstatus & 0x0004) > 0)
            {
                Chb_Settings_ShowMode_Time.Checked = true;
            }
            if ((lstatus & 0x0008) > 0)
            {
                Chb_Settings_ShowMode_DayTemp.Checked = true;
            }
            if ((lstatus & 0x0010) > 0)
            {
                Chb_Settings_ShowMode_NightTemp.Checked = true;
            }
            if ((lstatus & 0x0020) > 0)
            {
                Chb_Settings_ShowMode_OutsideTemp.Checked = true;
            }
            if ((lstatus & 0x0040) > 0)
            {
                Chb_Settings_ShowMode_DHWTemp.Checked = true;
            }
            if ((lstatus & 0x0080) > 0)
            {
                Chb_Settings_ShowMode_HeatingCurve.Checked = true;
            }
            if ((lstatus & 0x0100) > 0)
            {
                Chb_Settings_ShowMode_Remote0.Checked = true;
            }
            if ((lstatus & 0x0200) > 0)
            {
                Chb_Settings_ShowMode_Remote1.Checked = true;
            }
            if ((lstatus & 0x0400) > 0)
            {
                Chb_Settings_ShowMode_Remote2.Checked = true;
            }
            if ((lstatus & 0x0800) > 0)
            {
                Chb_Settings_ShowMode_Remote3.Checked = true;
            }
            if ((lstatus & 0x1000) > 0)
            {
                Chb_Settings_ShowMode_Remote4.Checked = true;
            }
            if ((lstatus & 0x2000) > 0)
            {
                Chb_Settings_ShowMode_TPO.Checked = true;
            }
            if ((lstatus & 0x4000) > 0)
            {
                Chb_Settings_ShowMode_CO2.Checked = true;
            }
            if ((lstatus & 0x8000) > 0)
            {
                Chb_Settings_ShowMode_SetTemp.Checked = true;
            }



            CreateAndRegisterVariables(showtime);
            mDriver.UpdateItem(mStatusItem);
            lstatus = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            // The low byte is the show time and the high byte the edit return time, both in
            // tenths: 0x3214 gives 2.00 (0x14 = 20) and 5.00 (0x32 = 50).
            double dtemp1 = Convert.ToDouble(lstatus & 0x00FF) / 10;
            Tb_Settings_ShowTime.Text = string.Format("{0:F2}", dtemp1);
            double dtemp2 = Convert.ToDouble((lstatus & 0xFF00) >> 8) / 10;
            Tb_Settings_EditReturnTime.Text = string.Format("{0:F2}", dtemp2);


            CreateAndRegisterVariables(mbtimeout);
            mDriver.UpdateItem(mStatusItem);
            lstatus = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            // The high byte times 5 is the answer delay and the low byte times 5 is the timeout:
            // 0x0408 gives 20 and 40.
            double dtemp3 = Convert.ToDouble(((lstatus & 0xFF00) >> 8));
            Cb_Settings_MBReceive_AnswerDelay.Text = Convert.ToString(dtemp3 * 5);
            double dtemp4 = Convert.ToDouble((lstatus & 0x00FF));
            Cb_Settings_MBReceive_Timeout.Text = Convert.ToString(dtemp4 * 5);



            CreateAndRegisterVariables(quckeditmodenumber);
            mDriver.UpdateItem(mStatusItem);
            lstatus = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            // The quick-edit mode is the high byte compared unshifted against 0x0000 to 0x0600.
            // Any other value checks no button here and leaves the current one selected.
            if ((lstatus & 0xFF00) == 0) 
            {
                Rb_Settings_QuickEditMode_None.Checked = true;
            }
            if ((lstatus & 0xFF00) == 0x0100)
            {
                Rb_Settings_QuickEditMode_PresenceMode.Checked = true;
            }
            if ((lstatus & 0xFF00) == 0x0200)
            {
                Rb_Settings_QuickEditMode_DayNIghtMode.Checked = true;
            }
            if ((lstatus & 0xFF00) == 0x0300)
            {
                Rb_Settings_QuickEditMode_Fan.Checked = true;
            }
            if ((lstatus & 0xFF00) == 0x0400)
            {
                Rb_Settings_QuickEditMode_HeatCoolMode.Checked = true;
            }
            if ((lstatus & 0xFF00) == 0x0500)
            {
                Rb_Settings_QuickEditMode_ChangeShowMode.Checked = true;
            }
            if ((lstatus & 0xFF00) == 0x0600)
            {
                Rb_Settings_QuickEditMode_UserPatternMode.Checked = true;
            }



            CreateAndRegisterVariables(instantedit);
            mDriver.UpdateItem(mStatusItem);
            lstatus = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            // The instant-edit choice is the low byte, 0 to 11. Out-of-range values leave the
            // current radio button as it was.
            if ((lstatus & 0x00FF) == 0)
            {
                Rb_Settings_InstantEdit_Temp.Checked = true;
            }
            if ((lstatus & 0x00FF) == 1)
            {
                Rb_Settings_InstantEdit_Humidity.Checked = true;
            }
            if ((lstatus & 0x00FF) == 2)
            {
                Rb_Settings_InstantEdit_DayTemp.Checked = true;
            }
            if ((lstatus & 0x00FF) == 3)
            {
                Rb_Settings_InstantEdit_NightTemp.Checked = true;
            }
            if ((lstatus & 0x00FF) == 4)
            {
                Rb_Settings_InstantEdit_OutsideTemp.Checked = true;
            }
            if ((lstatus & 0x00FF) == 5)
            {
                Rb_Settings_InstantEdit_DHWTemp.Checked = true;
            }
            if ((lstatus & 0x00FF) == 6)
            {
                Rb_Settings_InstantEdit_HeatingCurve.Checked = true;
            }
            if ((lstatus & 0x00FF) == 7)
            {
                Rb_Settings_InstantEdit_Remote0.Checked = true;
            }
            if ((lstatus & 0x00FF) == 8)
            {
                Rb_Settings_InstantEdit_Remote1.Checked = true;
            }
            if ((lstatus & 0x00FF) == 9)
            {
                Rb_Settings_InstantEdit_Remote2.Checked = true;
            }
            if ((lstatus & 0x00FF) == 10)
            {
                Rb_Settings_InstantEdit_Remote3.Checked = true;
            }
            if ((lstatus & 0x00FF) == 11)
            {
                Rb_Settings_InstantEdit_Remote4.Checked = true;
            }


            CreateAndRegisterVariables(longpushtime);
            mDriver.UpdateItem(mStatusItem);
            lstatus = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            // Only the low byte counts, in tenths: 25 shows as 2.50.
            double dtemp5 = Convert.ToDouble(lstatus & 0x00FF) / 10;
            Tb_Settings_LongPushTime.Text = string.Format("{0:F2}", dtemp5);


            CreateAndRegisterVariables(settings);
            mDriver.UpdateItem(mStatusItem);
            lstatus = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            // Bits 8 to 11, shifted down, give the knob instant-edit value: 0x3200 gives 2.
            Chb_Settings_KnobSettings_InstantEdit.Text = Convert.ToString((lstatus & 0x0F00) >> 8);

            
            // The settings word is refreshed again, and the long-edit field and both flag tests
            // below use this second reading.
            CreateAndRegisterVariables(settings);
            mDriver.UpdateItem(mStatusItem);
            lstatus = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            // Bits 12 to 15 give the knob long-edit value: 0x3200 gives 3.
            Chb_Settings_KnobSettings_LongEdit.Text = Convert.ToString((lstatus & 0xF000) >> 12);


            // Bit 1 sets the per-partes box and bit 4 the write-protect box. Unlike the show-mode
            // boxes, both are written for set and clear bits.
            if ((lstatus & 0x0002) > 0)
            {
                Chb_Settings_MBReceive_PerPartes.Checked = true;
            }
            else
            {
                Chb_Settings_MBReceive_PerPartes.Checked = false;
            }

            if ((lstatus & 0x0010) > 0)
            {
                Chb_Settings_WriteProtect_Enable.Checked = true;
            }
            else
            {
                Chb_Settings_WriteProtect_Enable.Checked = false;
            }

            // The group is selected by the number 21, and the delay time shown is its high byte:
            // 0x0500 gives 5.
            CreateAndRegisterVariables(21);
            mDriver.UpdateItem(mStatusItem);
            lstatus = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Cooked, out attributes, ValueTransformation.NoTransformation);
            Tb_Settings_DelayTime.Text = Convert.ToString((lstatus & 0xFF00) >> 8);

            // serialport runs with allowwrite cleared and the monitor still held, and allowwrite
            // is restored before the lock is released.
            allowwrite = false;
            serialport();
            allowwrite = true;

            System.Threading.Monitor.Exit(this);
        }
    }
}
