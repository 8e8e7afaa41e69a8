/*
 * Reads a room controller's settings from its device registers and maps each register's bits and
 * bytes onto the form's radio buttons, check boxes, combo boxes and text boxes. Each read method
 * follows the same pattern: call CreateAndRegisterVariables100 with a register number and a count,
 * call mDriver.UpdateItem(mStatusItem), then decode values from m100Variables by index. The Load
 * handler runs the initial reads before it enables the reading timer, and the allowwrite field
 * keeps some change handlers from writing values back while controls are being filled. The file
 * also holds a serial-port calibration routine, an in-place sort of the stored day programs, and
 * handlers that validate and write a new device address and baud rate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Text;
using System.Drawing.Imaging;

namespace Caldelio
{
    public partial class FormUS100 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Uses two registers. Register 45 decides which presence-mode controls are enabled, and
        /// register 22 decides which are checked. Both use the same bit layout, so one bit covers a
        /// pair of radio buttons. Bit 0x1 covers Day and Comfort, 0x2 covers Night and Precomfort,
        /// 0x4 covers Depression and Economy, 0x8 covers Auto and 0x10 covers Party.
        /// </summary>
        private void setmodes()                                                 //reading actual UI setting from device
        {
            // Register 45 with a count of 1; its single value is then taken from m100Variables[0].
            CreateAndRegisterVariables100(45, 1);
            mDriver.UpdateItem(mStatusItem);
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes rvaAttributes;
            // The same cast, GetInt64 call and ValueSelection/ValueTransformation arguments recur
            // for every read in this file; only the variable index changes.
            long x1 = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)(m100Variables[0])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection)(0), out rvaAttributes, (ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation)(2));
            // Bit 0x1 enables or disables Day and Comfort together with their picture boxes. Each
            // bit below toggles its own group the same way, so every group follows its own bit.
            if ((x1 & (0x1)) > 0)
            {
                Rb_PresenceMode_SET_Day.Enabled = true;
                pictureBox29.Enabled = true;
                pictureBox28.Enabled = true;
                pictureBox30.Enabled = true;
                Rb_PresenceMode_SET_Comfort.Enabled = true;
                pictureBox4.Enabled = true;
                pictureBox1.Enabled = true;
            }
            else
            {
                Rb_PresenceMode_SET_Day.Enabled = false;
                pictureBox29.Enabled = false;
                pictureBox28.Enabled = false;
                pictureBox30.Enabled = false;
                Rb_PresenceMode_SET_Comfort.Enabled = false;
                pictureBox4.Enabled = false;
                pictureBox1.Enabled = false;
            }
            if ((x1 & (0x2)) > 0)
            {
                Rb_PresenceMode_SET_Night.Enabled = true;
                pictureBox27.Enabled = true;
                pictureBox26.Enabled = true;
                pictureBox20.Enabled = true;
                Rb_PresenceMode_SET_Precomfort.Enabled = true;
                pictureBox3.Enabled = true;
            }
            else
            {
                Rb_PresenceMode_SET_Night.Enabled = false;
                pictureBox27.Enabled = false;
                pictureBox26.Enabled = false;
                pictureBox20.Enabled = false;
                Rb_PresenceMode_SET_Precomfort.Enabled = false;
                pictureBox3.Enabled = false;
            }
            if ((x1 & (0x4)) > 0)
            {
                Rb_PresenceMode_SET_Depression.Enabled = true;
                pictureBox9.Enabled = true;
                Rb_PresenceMode_SET_Economy.Enabled = true;
                pictureBox2.Enabled = true;
            }
            else
            {
                Rb_PresenceMode_SET_Depression.Enabled = false;
                pictureBox9.Enabled = false;
                Rb_PresenceMode_SET_Economy.Enabled = false;
                pictureBox2.Enabled = false;
            }
            if ((x1 & (0x8)) > 0)
            {
                Rb_PresenceMode_SET_Auto.Enabled = true;
                pictureBox8.Enabled = true;
            }
            else
            {
                Rb_PresenceMode_SET_Auto.Enabled = false;
                pictureBox8.Enabled = false;
            }
            if ((x1 & (0x10)) > 0)
            {
                Rb_PresenceMode_SET_Party.Enabled = true;
                pictureBox7.Enabled = true;
                pictureBox6.Enabled = true;
                pictureBox5.Enabled = true;
            }
            else
            {
                Rb_PresenceMode_SET_Party.Enabled = false;
                pictureBox7.Enabled = false;
                pictureBox6.Enabled = false;
                pictureBox5.Enabled = false;
            }
            // The m100Variables list is built again for register 22, so index 0 now refers to that
            // register rather than to register 45.
            CreateAndRegisterVariables100(22, 1);
            mDriver.UpdateItem(mStatusItem);
            x1 = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)(m100Variables[0])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection)(0), out rvaAttributes, (ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation)(2));
            // A set bit checks both radio buttons of the pair, and a clear bit unchecks both. With
            // value 0x09, Day, Comfort and Auto are checked and the rest are cleared.
            if ((x1 & (0x1)) > 0)
            {
                Rb_PresenceMode_SET_Comfort.Checked = true;
                Rb_PresenceMode_SET_Day.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Comfort.Checked = false;
                Rb_PresenceMode_SET_Day.Checked = false;
            }
            if ((x1 & (0x2)) > 0)
            {
                Rb_PresenceMode_SET_Precomfort.Checked = true;
                Rb_PresenceMode_SET_Night.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Precomfort.Checked = false;
                Rb_PresenceMode_SET_Night.Checked = false;
            }
            if ((x1 & (0x4)) > 0)
            {
                Rb_PresenceMode_SET_Economy.Checked = true;
                Rb_PresenceMode_SET_Depression.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Economy.Checked = false;
                Rb_PresenceMode_SET_Depression.Checked = false;
            }
            if ((x1 & (0x8)) > 0)
            {
                Rb_PresenceMode_SET_Auto.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Auto.Checked = false;
            }
            if ((x1 & (0x10)) > 0)
            {
                Rb_PresenceMode_SET_Party.Checked = true;
            }
            else
            {
                Rb_PresenceMode_SET_Party.Checked = false;
            }
        }
        /// <summary>
        /// Reads register 45, the same register setmodes uses for enabling. Here the bits become
        /// the Allowed check boxes instead, with the same pairing of bit 0x1 to Comfort/Day, 0x2 to
        /// Night/Precomfort and 0x4 to Depression/Economy, while 0x8 and 0x10 each map to a single
        /// box.
        /// </summary>
        private void allowedmodes()                                             //reading allowed modes in UI
        {
            CreateAndRegisterVariables100(45, 1);
            mDriver.UpdateItem(mStatusItem);
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes rvaAttributes;
            long x1 = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)(m100Variables[0])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection)(0), out rvaAttributes, (ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation)(2));
            // Every check box is written on both branches, so each one ends up matching its bit no
            // matter what it showed before.
            if ((x1 & (0x1)) > 0)
            {
                Chb_PresenceMode_Allowed_Comfort.Checked = true;
                Chb_PresenceMode_Allowed_Day.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Comfort.Checked = false;
                Chb_PresenceMode_Allowed_Day.Checked = false;
            }
            if ((x1 & (0x2)) > 0)
            {
                Chb_PresenceMode_Allowed_Night.Checked = true;
                Chb_PresenceMode_Allowed_Precomfort.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Night.Checked = false;
                Chb_PresenceMode_Allowed_Precomfort.Checked = false;
            }
            if ((x1 & (0x4)) > 0)
            {
                Chb_PresenceMode_Allowed_Depression.Checked = true;
                Chb_PresenceMode_Allowed_Economy.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Depression.Checked = false;
                Chb_PresenceMode_Allowed_Economy.Checked = false;
            }
            if ((x1 & (0x8)) > 0)
            {
                Chb_PresenceMode_Allowed_Auto.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Auto.Checked = false;
            }
            if ((x1 & (0x10)) > 0)
            {
                Chb_PresenceMode_Allowed_Party.Checked = true;
            }
            else
            {
                Chb_PresenceMode_Allowed_Party.Checked = false;
            }
        }
        /// <summary>
        /// Register 44 holds one flag per editable setting. Bits 0x1 to 0x100 and bit 0x400 each
        /// drive a single check box, and bit 0x200 and any higher bits are not read.
        /// </summary>
        private void allowedoperationsmodes()                                   //reading allowed values of changing values
        {
            CreateAndRegisterVariables100(44, 1);
            mDriver.UpdateItem(mStatusItem);
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes rvaAttributes;
            long x1 = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)(m100Variables[0])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection)(0), out rvaAttributes, (ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation)(2));
            // Example: a value of 0x0106 checks DayTemp (0x2), NightTemp (0x4) and the
            // presence-mode box (0x100) and clears all the others.
            if ((x1 & (0x1)) > 0)
            {
                Chb_EditModes_TempCorrection.Checked = true;
            }
            else
            {
                Chb_EditModes_TempCorrection.Checked = false;
            }
            if ((x1 & (0x2)) > 0)
            {
                Chb_EditModes_DayTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_DayTemp.Checked = false;
            }
            if ((x1 & (0x4)) > 0)
            {
                Chb_EditModes_NightTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_NightTemp.Checked = false;
            }
            if ((x1 & (0x8)) > 0)
            {
                Chb_EditModes_DepressTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_DepressTemp.Checked = false;
            }
            if ((x1 & (0x10)) > 0)
            {
                Chb_EditModes_CoolingDayTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_CoolingDayTemp.Checked = false;
            }
            if ((x1 & (0x20)) > 0)
            {
                Chb_EditModes_CoolingNightTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_CoolingNightTemp.Checked = false;
            }
            if ((x1 & (0x40)) > 0)
            {
                Chb_EditModes_CoolingDepressTemp.Checked = true;
            }
            else
            {
                Chb_EditModes_CoolingDepressTemp.Checked = false;
            }
            if ((x1 & (0x80)) > 0)
            {
                Chb_EditModes_Time.Checked = true;
            }
            else
            {
                Chb_EditModes_Time.Checked = false;
            }
            if ((x1 & (0x100)) > 0)
            {
                ChbEditModesPresenceMode.Checked = true;
            }
            else
            {
                ChbEditModesPresenceMode.Checked = false;
            }
            if ((x1 & (0x400)) > 0)
            {
                ChbEditModesTimeProgram.Checked = true;
            }
            else
            {
                ChbEditModesTimeProgram.Checked = false;
            }
        }
        /// <summary>
        /// Reads register 25, the same register inputss and regulatorsett start from. Only bit 0x1
        /// is used, and it chooses which of two pairs of group boxes is enabled.
        /// </summary>
        private void presencemode()                                             //reading actual presence mode (occupied/auto/...)
        {
            // allowwrite stays false while the controls are updated, so change handlers that check
            // it do not write back; the caller sets it again once all values are loaded.
            allowwrite = false;
            CreateAndRegisterVariables100(25, 1);
            mDriver.UpdateItem(mStatusItem);
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes rvaAttributes;
            long x1 = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)(m100Variables[0])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection)(0), out rvaAttributes, (ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation)(2));
            // The two pairs are exclusive. A set bit enables groupBox10 and groupBox13 and
            // disables 9 and 12; a clear bit does the reverse, so exactly two of the four boxes
            // stay enabled.
            if ((x1 & (0x1)) > 0)
            {
                groupBox10.Enabled = true;
                groupBox9.Enabled = false;
                groupBox13.Enabled = true;
                groupBox12.Enabled = false;
            }
            else
            {
                groupBox9.Enabled = true;
                groupBox10.Enabled = false;
                groupBox12.Enabled = true;
                groupBox13.Enabled = false;
            }
        }
        /// <summary>
        /// Reads register 25 again and uses only bits 0x100 and 0x400, which set the text of two
        /// combo boxes. Bit 0x1, which presencemode reads from the same value, is ignored here.
        /// </summary>
        private void inputss()                                                  //reading actual status of function INPUT1
        {
            CreateAndRegisterVariables100(25, 1);
            mDriver.UpdateItem(mStatusItem);
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes rvaAttributes;
            long x1 = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)(m100Variables[0])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection)(0), out rvaAttributes, (ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation)(2));
            // The combo box text is assigned directly. A selection event on the box is not needed
            // for the displayed value to change.
            if ((x1 & (0x100)) > 0)
            {
                Cb_Inputs_Regulation.Text = "Regulation enable";
            }
            else
            {
                Cb_Inputs_Regulation.Text = "Regulation disable";
            }
            if ((x1 & (0x400)) > 0)
            {
                Cb_Inputs_NormalState.Text = "Normally open";
            }
            else
            {
                Cb_Inputs_NormalState.Text = "Normally close";
            }
        }
        /// <summary>
        /// Reads four registers starting at 25, then eight registers starting at 36, and converts
        /// each one into a radio-button choice, a check box or a scaled number in a text box. Bit
        /// flags select one of two radio buttons, byte fields are pulled out by masking, and
        /// several values are divided by 10 or 100 to show them in tenths or hundredths.
        /// </summary>
        private void regulatorsett()                                            //reading some other device settings
        {
            CreateAndRegisterVariables100(25, 4);
            mDriver.UpdateItem(mStatusItem);
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes rvaAttributes;
            long x1 = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)(m100Variables[0])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection)(0), out rvaAttributes, (ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation)(2));
            // For each flag only one radio button of its pair is set to true, and the set or clear
            // state of the bit decides which one.
            if ((x1 & 0x1) > 0)
            {
                RbPmResidential.Checked = true;
            }
            else
            {
                RbPmHotel.Checked = true;
            }
            if ((x1 & 0x2) > 0)
            {
                RbTcAbsolute.Checked = true;
            }
            else
            {
                RbTcRelative.Checked = true;
            }
            if ((x1 & 0x4) > 0)
            {
                RbSymbolStateMediaState.Checked = true;
            }
            else
            {
                RbSymbolStateValveState.Checked = true;
            }
            if ((x1 & 0x10) > 0)
            {
                RbVeOn.Checked = true;
            }
            else
            {
                RbVeOff.Checked = true;
            }
            if ((x1 & 0x20) > 0)
            {
                RbValvePolNOproFC.Checked = true;
            }
            else
            {
                RbValvePolNCproFC.Checked = true;
            }
            if ((x1 & 0x80) > 0)
            {
                RbRegTypeOnOff.Checked = true;
            }
            else
            {
                RbRegTypePI.Checked = true;
            }

            // m100Variables[1] is register 26, kept in tenths. A raw value of 215 is shown as
            // "21.5".
            x1 = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)(m100Variables[1])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection)(0), out rvaAttributes, (ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation)(2));
            double xe = Convert.ToDouble(x1) / 10.0;
            TbPband.Text = String.Format("{0:F1}", xe);

            // m100Variables[2] is shown as a whole number with no scaling.
            x1 = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)(m100Variables[2])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection)(0), out rvaAttributes, (ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation)(2));
            TbIconst.Text = String.Format("{0:F0}", x1);

            // m100Variables[3] holds more flags. Bit 0x8 picks the DI1 function, and bit 0x40
            // picks which of the two COreversed controls is checked.
            x1 = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)(m100Variables[3])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection)(0), out rvaAttributes, (ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation)(2));
            if ((x1 & 0x8) > 0)
            {
                DI1FuncPresence.Checked = true;
            }
            else
            {
                DI1FuncWindow.Checked = true;
            }
            if ((x1 & 0x40) > 0)
            {
                Chb_ControllerSettings_COreversed_On.Checked = true;
            }
            else
            {
                Chb_ControllerSettings_COreversed_Off.Checked = true;
            }
            // Reloads the variable list with registers 36 to 43. Indexes 0 to 7 below refer to
            // those registers, not to the ones read above.
            CreateAndRegisterVariables100(36, 8);
            mDriver.UpdateItem(mStatusItem);
            x1 = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)(m100Variables[0])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection)(0), out rvaAttributes, (ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation)(2));
            // The cast to Int16 reads the low 16 bits as a signed value, which lets a correction
            // be negative. Raw 0xFF9C becomes -100 and is shown as "-1.00".
            long y1 = (Int16)(x1);
            double temp = (double)(y1) / 100.0;
            TbTempSensCorr.Text = String.Format("{0:F2}", temp);

            x1 = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)(m100Variables[1])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection)(0), out rvaAttributes, (ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation)(2));
            long y2 = (Int16)(x1);
            double temp2 = Convert.ToDouble(y2) / 100.0;
            TbOutTempSensCorr.Text = String.Format("{0:F2}", temp2);

            x1 = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)(m100Variables[2])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection)(0), out rvaAttributes, (ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation)(2));
            // One register carries two fields. The low byte is the temperature step in hundredths
            // and the high byte is the time-schedule step. Raw 0x0F32 shows 0.50 and 15.
            long y3 = x1;
            double temp3 = Convert.ToDouble(y3 & 0xff) / 100.0;
            TbTempStep.Text = String.Format("{0:F2}", temp3);
            long y4 = x1;
            double temp4 = Convert.ToDouble((y4 & 0xff00) >> 8);
            TbTimeSchedStep.Text = String.Format("{0:F0}", temp4);

            x1 = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)(m100Variables[4])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection)(0), out rvaAttributes, (ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation)(2));
            // The three boxes are cleared first and only set when their bits are on, so each box
            // ends up equal to its bit (0x1, 0x2, 0x4).
            ChbSmTemp.Checked = false;
            ChbSmOutTemp.Checked = false;
            ChbSmTime.Checked = false;
            if ((x1 & 0x1) > 0)
            {
                ChbSmTemp.Checked = true;
            }
            if ((x1 & 0x2) > 0)
            {
                ChbSmOutTemp.Checked = true;
            }
            if ((x1 & 0x4) > 0)
            {
                ChbSmTime.Checked = true;
            }
            x1 = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)(m100Variables[5])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection)(0), out rvaAttributes, (ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation)(2));
            long y5 = x1;
            // The low byte is in tenths: 0x0F is shown as 1.5.
            double temp5 = Convert.ToDouble(y5 & 0xff) / 10.0;
            TbShowTime.Text = String.Format("{0:F1}", temp5);
            // The high byte is the edit-return time, shown as a whole number.
            long y6 = x1;
            double temp6 = Convert.ToDouble((y6 & 0xff00) >> 8);
            TbEditReturnTime.Text = String.Format("{0:F0}", temp6);

            x1 = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)(m100Variables[6])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection)(0), out rvaAttributes, (ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation)(2));
            // Only low-byte values 0 and 1 have a name. Any other value leaves CbQuickEditMode's
            // text as it was.
            if ((x1 & 0xff) == 0)
            {
                CbQuickEditMode.Text = "None";
            }
            if ((x1 & 0xff) == 1)
            {
                CbQuickEditMode.Text = "Presence";
            }
            // The high byte of the same register is the change-over period, shown as a whole
            // number.
            long y7 = x1;
            double temp7 = Convert.ToDouble((y7 & 0xff00) >> 8);
            TbChangeOverPeriod.Text = String.Format("{0:F0}", temp7);

            x1 = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)(m100Variables[7])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection)(0), out rvaAttributes, (ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation)(2));
            // Both bytes are in tenths. Raw 0x1E0A shows a long-push time of 1.0 and a
            // super-long-push time of 3.0.
            long y8 = x1;
            double temp8 = Convert.ToDouble(y8 & 0xff) / 10.0;
            TbLongPushTime.Text = String.Format("{0:F1}", temp8);
            long y9 = x1;
            double temp9 = Convert.ToDouble((y9 & 0xff00) >> 8) / 10.0;
            TbSuperLongPushTime.Text = String.Format("{0:F1}", temp9);
        }
        /// <summary>
        /// Reads registers 28 to 30 and splits each one into byte-sized fields. The first gives the
        /// start action and the rotation time, the second the whole-position and switch-short
        /// times, and the third the move-short and waiting times.
        /// </summary>
        private void blindsettings()                                            //reading blind function configuratin
        {
            CreateAndRegisterVariables100(28, 3);
            mDriver.UpdateItem(mStatusItem);
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes rvaAttributes;
            long x1 = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)(m100Variables[0])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection)(0), out rvaAttributes, (ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation)(2));
            // The raw word is shifted left by one before decoding, so the mask 3<<2 reads the
            // original bits 1..2 as the start action. Example: raw 0x0002 becomes 0x0004, giving
            // field 1, "Up".
            x1 <<= 1;
            switch ((x1 & (3 << 2)) >> 2)
            {
                // Only field values 0, 1 and 2 have a name. A field value of 3 leaves the previous
                // text in place.
                case 0: CbBlindStartAction.Text = "None"; break;
                case 1: CbBlindStartAction.Text = "Up"; break;
                case 2: CbBlindStartAction.Text = "Down"; break;
            }
            // The rotation time is the original high byte in tenths. Example: raw 0x0500 shows 0.5.
            double value = Convert.ToDouble(((x1 >> 1) & 0xff00) >> 8) / 10.0;
            TbBlindRotationTime.Text = String.Format("{0:F1}", value);

            // The low byte is shown unscaled as a whole number, while the high byte of the same
            // register below is in tenths.
            x1 = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)(m100Variables[1])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection)(0), out rvaAttributes, (ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation)(2));
            TbWholePositionTime.Text = (Convert.ToString(x1 & 0xff));

            x1 = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)(m100Variables[1])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection)(0), out rvaAttributes, (ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation)(2));
            value = Convert.ToDouble((x1 & 0xff00) >> 8) / 10.0;
            TbBlindSwitchShortTime.Text = String.Format("{0:F1}", value);

            // The third register follows the same split: its low byte is the move-short time and
            // its high byte is the waiting time, both in tenths. Raw 0x1405 shows 0.5 and 2.0.
            x1 = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)(m100Variables[2])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection)(0), out rvaAttributes, (ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation)(2));
            value = Convert.ToDouble(x1 & 0xff) / 10.0;
            TbBlindMoveShortTime.Text = String.Format("{0:F1}", value);

            x1 = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)(m100Variables[2])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection)(0), out rvaAttributes, (ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation)(2));
            value = Convert.ToDouble((x1 & 0xff00) >> 8) / 10.0;
            TbBlindWaitingTime.Text = String.Format("{0:F1}", value);
        }
        /// <summary>
        /// Calibrates analog input AI1 against an external calibrator on serialPort1, which
        /// FormUS100_Load takes from the main form. The routine sends the calibrator a resistance
        /// range and three resistance outputs (0, 1600 and 1000 ohms). Between outputs it writes to
        /// device item 2 through SetMaskValue, then it reads back a signed deviation and logs OK or
        /// BAD to textBox43. The sleeps add up to 18 seconds, and the calling thread is blocked for
        /// all of them.
        /// </summary>
        void kalibruj()                                                         //calibration
        {
            string message = "Connect calibrator on AI1.";
            string caption = "Connect calibrator on AI1.";
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            DialogResult result;
            // The message box is modal, so nothing is sent to the port until the user closes it
            // with OK.
            result = MessageBox.Show(message, caption, buttons);
            serialPort1.Open();
            Thread.Sleep(1000);
            serialPort1.Write("REM\n");
            textBox43.AppendText("Calibrator connected\r\n");

            textBox43.AppendText("Calibrating...\r\n");
            // Calibrator commands are plain text lines ending in "\n". This run uses REM first and
            // LOC last, as the port is opened and closed.
            serialPort1.Write("RANGE_OUT OHM5000\n");
            serialPort1.Write("OUT 0.0000e+0000\n");
            Thread.Sleep(3000);
            // At the 0-ohm output this writes value 128 under mask 128, then value 32 under mask
            // 240 (0xF0). The 1600-ohm step below repeats the first write and uses 64 in the
            // masked field instead.
            SetMaskValue(128, 128, 2);
            SetMaskValue(240, 32, 2);
            Thread.Sleep(3000);
            serialPort1.Write("OUT +1.6000e+0003\n");
            Thread.Sleep(3000);
            SetMaskValue(128, 128, 2);
            SetMaskValue(240, 64, 2);
            Thread.Sleep(3000);
            serialPort1.Write("OUT +1.0000e+0003\n");
            Thread.Sleep(5000);

            // This uses CreateAndRegisterVariables with item 21, not the 100-series method, and
            // the value is read from mStatus rather than from m100Variables.
            CreateAndRegisterVariables(21);
            mDriver.UpdateItem(mStatusItem);
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes rvaAttributes;
            // The value is taken as a signed 16-bit number, so raw 0xFF38 gives -200, a deviation
            // of 200.
            int y = (Int16)((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)(mStatus)).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection)(0), out rvaAttributes, (ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation)(2));
            double diff = Math.Abs(y);
            // A deviation below 250 is OK, so 200 passes and 250 or more is reported BAD. The log
            // line includes the deviation either way.
            if (diff < 250)
            {
                textBox43.AppendText
                ("AI1 Range: Pt1000" + "   , Deviation: " + diff + "|OK|\r\n");
            }
            else
            {
                textBox43.AppendText
                ("AI1 Range: Pt1000" + "    , Deviation: " + diff + "|BAD|\r\n");
            }
            serialPort1.Write("LOC\n");
            serialPort1.Close();
        }
        /// <summary>
        /// Sorts seven blocks of SCHEDULE in place, starting at indexes 54, 66, 78, 90, 102, 114
        /// and 126. Each block holds six pairs (key, value) over twelve slots. Pairs are ordered by
        /// ascending key, and each value moves together with its key.
        /// </summary>
        void sortprogram()                                                      //sorting day program
        {
            int j = 1;
            long temp;
            long temp2;
            // Because j is also incremented at the end of the body, this loop makes five passes (j
            // = 1, 3, 5, 7, 9). For six pairs that is enough for the bubble sort to finish
            // ordering the block.
            for (; j < 11; j++)
            {
                // The extra i++ inside the body makes i step by two, visiting 54, 56, 58, 60 and
                // 62. Each step compares the key at i with the next key at i + 2.
                for (int i = 54; i < 64; i++)
                {
                    // The pairs are swapped only on a strict greater-than, so pairs with equal
                    // keys keep their original order. Example: keys 480, 360 swap to 360, 480, and
                    // their values at i + 1 and i + 3 move with them.
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        temp = SCHEDULE[i + 2];
                        temp2 = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = temp;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = temp2;
                    }
                    i++;
                }
                j++;
            }
            // The same five-pass sort runs on each following block. Every block starts 12 slots
            // after the previous one, so the last block ends at index 137.
            j = 1;
            for (; j < 11; j++)
            {
                for (int i = 66; i < 76; i++)
                {
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        temp = SCHEDULE[i + 2];
                        temp2 = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = temp;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = temp2;
                    }
                    i++;
                }
                j++;
            }
            j = 1;
            for (; j < 11; j++)
            {
                for (int i = 78; i < 88; i++)
                {
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        temp = SCHEDULE[i + 2];
                        temp2 = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = temp;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = temp2;
                    }
                    i++;
                }
                j++;
            }
            j = 1;
            for (; j < 11; j++)
            {
                for (int i = 90; i < 100; i++)
                {
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        temp = SCHEDULE[i + 2];
                        temp2 = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = temp;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = temp2;
                    }
                    i++;
                }
                j++;
            }
            j = 1;
            for (; j < 11; j++)
            {
                for (int i = 102; i < 112; i++)
                {
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        temp = SCHEDULE[i + 2];
                        temp2 = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = temp;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = temp2;
                    }
                    i++;
                }
                j++;
            }
            j = 1;
            for (; j < 11; j++)
            {
                for (int i = 114; i < 124; i++)
                {
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        temp = SCHEDULE[i + 2];
                        temp2 = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = temp;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = temp2;
                    }
                    i++;
                }
                j++;
            }
            j = 1;
            for (; j < 11; j++)
            {
                for (int i = 126; i < 136; i++)
                {
                    if (SCHEDULE[i] > SCHEDULE[i + 2])
                    {
                        temp = SCHEDULE[i + 2];
                        temp2 = SCHEDULE[i + 3];
                        SCHEDULE[i + 2] = SCHEDULE[i];
                        SCHEDULE[i] = temp;
                        SCHEDULE[i + 3] = SCHEDULE[i + 1];
                        SCHEDULE[i + 1] = temp2;
                    }
                    i++;
                }
                j++;
            }
        }
        /// <summary>
        /// The order matters here: the device address is taken from FormTransferChannel first, the
        /// settings are read next, and the reading timer starts last, so its ticks only begin after
        /// the initial load has run.
        /// </summary>
        private void FormUS100_Load(object sender, System.EventArgs e)
        {
            // FrameBorderSize.Width is the system's sizing-border width in pixels, stored for
            // later use.
            bordersize = System.Windows.Forms.SystemInformation.FrameBorderSize.Width;
            realadresamoduluUS100 = FormTransferChannel.adress;
            readusermode();
            readsettings();                                             //loading actual setting of device, one time
            createresumedata();
            // serialPort1 is replaced with the port object owned by FormMain. kalibruj then opens
            // and closes this shared port rather than a port of its own.
            serialPort1 = Galsavel.FormMain.calibratorport;                //takes calibrator port from other form (galsavel)
            ReadingTimer.Enabled = true;                                //enable reading timer
        }
        /// <summary>
        /// When the form closes, its address is removed from frmTransfer's block list and from the
        /// Popis list for this channel.
        /// </summary>
        private void FormUS100_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            frmTransfer.BlockRemove(realadresamoduluUS100);
            Popis opr = new Popis();
            opr.Remove(channel, realadresamoduluUS100);
        }
        /// <summary>
        /// Application.DoEvents handles pending window messages only while the form is minimized.
        /// </summary>
        private void FormUS100_Activated(object sender, System.EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
                Application.DoEvents();
        }
        /// <summary>
        /// F5 re-reads all settings from the device, and F8 calls writealltoeeprom.
        /// </summary>
        private void FormUS100_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                readsettings();
            }
            if (e.KeyCode == Keys.F8)
            {
                writealltoeeprom();
            }
        }
        /// <summary>
        /// The index-changed, Return-key and Leave handlers below share the same check-and-write
        /// logic. Enter saves the current text in lastvalue, so rejected input returns to the
        /// address shown when the box gained focus.
        /// </summary>
        private void CbNewAddress_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Valid addresses are 1..255; zero and negative numbers are refused. Text that is
                // not a number or is out of Int16 range throws and is caught, and the previous
                // value is restored.
                if ((Convert.ToInt16(CbNewAddress.Text) > 255) || (Convert.ToInt16(CbNewAddress.Text) <= 0))
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    // Example: text "17" passes the check, and 17 is written into the low byte
                    // (mask 0xff) of item 3. lastvalue is then updated, so a later rejected entry
                    // falls back to 17.
                    ushort valuetowrite = (ushort)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(0xff, valuetowrite, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }
        /// <summary>
        /// Only the Return key triggers validation; other keys leave the text alone until selection
        /// change or Leave.
        /// </summary>
        private void CbNewAddress_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if ((Convert.ToInt16(CbNewAddress.Text) > 255) || (Convert.ToInt16(CbNewAddress.Text) <= 0))
                    {
                        CbNewAddress.Text = lastvalue;
                    }
                    else
                    {
                        ushort valuetowrite = (ushort)Convert.ToInt16(CbNewAddress.Text);
                        SetMaskValue(0xff, valuetowrite, 3);
                        lastvalue = CbNewAddress.Text;
                    }
                }
                catch (Exception)
                {
                    CbNewAddress.Text = lastvalue;
                }
            }
        }
        /// <summary>
        /// Leaving the box validates again. An address that was typed but not confirmed with Return
        /// is still written or reverted.
        /// </summary>
        private void CbNewAddress_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if ((Convert.ToInt16(CbNewAddress.Text) > 255) || (Convert.ToInt16(CbNewAddress.Text) <= 0))
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    ushort valuetowrite = (ushort)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(0xff, valuetowrite, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }
        private void CbNewAddress_Enter(object sender, System.EventArgs e)
        {
            lastvalue = CbNewAddress.Text;
        }
        /// <summary>
        /// Maps the selected baud rate to a code from 10 (1200) to 17 (115200) and writes it into
        /// the high byte of item 3. The low byte of that item holds the address written by the
        /// CbNewAddress handlers. Nothing is written while allowwrite is false.
        /// </summary>
        private void CbBaudrate_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (allowwrite)
            {
                // br is a field. If the text matches none of the listed rates, br keeps its
                // previous code and that code is written again.
                if (CbBaudrate.Text == "1200")
                {
                    br = 10;
                }
                if (CbBaudrate.Text == "2400")
                {
                    br = 11;
                }
                if (CbBaudrate.Text == "4800")
                {
                    br = 12;
                }
                if (CbBaudrate.Text == "9600")
                {
                    br = 13;
                }
                if (CbBaudrate.Text == "19200")
                {
                    br = 14;
                }
                if (CbBaudrate.Text == "38400")
                {
                    br = 15;
                }
                if (CbBaudrate.Text == "57600")
                {
                    br = 16;
                }
                if (CbBaudrate.Text == "115200")
                {
                    br = 17;
                }
                // The code goes into the high byte under mask 0xff00. For 9600 the code is 13,
                // giving 0x0D00, and the address byte is left unchanged.
                ushort datatowrite = (ushort)(br << 8);
                SetMaskValue(0xff00, datatowrite, 3);
                // The back color is reset to the normal window color once the value has been
                // written.
                CbBaudrate.BackColor = SystemColors.Window;
            }
        }

    }
}
