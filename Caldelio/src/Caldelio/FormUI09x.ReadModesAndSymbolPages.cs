/*
 * Reads mode masks, current mode selections, remote values and symbol registers from the device
 * one value at a time and copies them onto the form's combo boxes, check boxes, radio buttons,
 * text boxes and symbol display controls. Every read takes the same three steps:
 * CreateAndRegisterVariables with a variable number or named constant, then
 * mDriver.UpdateItem(mStatusItem), then a raw, untransformed mStatus.GetInt64. mDriver,
 * mStatusItem and mStatus are therefore shared state that every read reuses. Mask values decide
 * which choices are offered, and the matching set values then pick one of them. Only readTPModes
 * holds a lock for its whole sequence; the other three methods read without one.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ESG.RcWare.SCADA.Runtime.Shared.Data;

using System.Xml.XPath;

using System.IO.Ports;

using Display_V2;

using System.Security.Permissions;
namespace Caldelio
{
    public partial class FormUI09x : Form
    {
        /// <summary>
        /// Fills the Modes page from nine successive reads. Controls are only ever switched on
        /// here, set to "Enabled", ticked or selected, and never switched off, so a clear bit
        /// leaves the control as it was before the call.
        /// </summary>
        private void readTPModes()
        {
            // Locks on the form instance so that this whole run of register, update and read steps
            // is not interleaved with another locked user of mStatusItem; the finally block
            // releases the lock.
            System.Threading.Monitor.Enter(this);
            try
            {
            CreateAndRegisterVariables(64); // 0x0040
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attr;
            Int64 t;
            // Bits with values 256, 512 and 1024 of this value mark the pattern, time and
            // user-pattern features; its lower bits are not looked at here.
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            if ((t & 256) > 0) Cb_Modes_TPG.Text = "Enabled";
            if ((t & 512) > 0) Cb_Modes_Time.Text = "Enabled";
            if ((t & 1024) > 0) CbModesUserPaternEnable.Text = "Enabled";

            CreateAndRegisterVariables(allowedoperationmodes);
            mDriver.UpdateItem(mStatusItem);
            // Each of the low 16 bits of this mask stands for one mode. For example, t = 5 has
            // bits 1 and 4 set, so Temp and DayTemp show "Enabled" and the other fourteen controls
            // are untouched.
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            if ((t & 1) > 0) Cb_Modes_Temp.Text = "Enabled";
            if ((t & 2) > 0) Cb_Modes_Humidity.Text = "Enabled";
            if ((t & 4) > 0) Cb_Modes_DayTemp.Text = "Enabled";
            if ((t & 8) > 0) Cb_Modes_NightTemp.Text = "Enabled";
            if ((t & 16) > 0) Cb_Modes_OutsideTemp.Text = "Enabled";
            if ((t & 32) > 0) Cb_Modes_DHWTemp.Text = "Enabled";
            if ((t & 64) > 0) CbModesFan.Text = "Enabled";
            if ((t & 128) > 0) Cb_Modes_HeatingCurve.Text = "Enabled";
            if ((t & 256) > 0) CbModesPresencemode.Text = "Enabled";
            if ((t & 512) > 0) CbModesDaynightmode.Text = "Enabled";
            if ((t & 1024) > 0) CbModesHeatCool.Text = "Enabled";
            if ((t & 2048) > 0) Cb_Modes_Remote0.Text = "Enabled";
            if ((t & 4096) > 0) Cb_Modes_Remote1.Text = "Enabled";
            if ((t & 8192) > 0) Cb_Modes_Remote2.Text = "Enabled";
            if ((t & 16384) > 0) Cb_Modes_Remote3.Text = "Enabled";
            if ((t & 32768) > 0) Cb_Modes_Remote4.Text = "Enabled";

            CreateAndRegisterVariables(presencemodeeditmask);
            mDriver.UpdateItem(mStatusItem);
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            // The low six bits list the presence options that can be edited, and bits 256 to 16384
            // list the day/night options, so one value feeds both groups.
            if ((t & 1) > 0) ChbModesPresenceComfort.Checked=true;
            if ((t & 2) > 0) ChbModesPresenceStandby.Checked = true;
            if ((t & 4) > 0) ChbModesPresenceOff.Checked = true;
            if ((t & 8) > 0) ChbModesPresenceParty.Checked = true;
            if ((t & 16) > 0) ChbModesPresenceAuto.Checked = true;
            if ((t & 32) > 0) ChbModesPresenceVacation.Checked = true;
            // Besides ticking the box, this enables the matching day/night radio button, so the
            // set value read further down can select it and the user can pick it.
            if ((t & 256) > 0) { ChB_Modes_DayNight_DayAuto.Checked = true; Rb_Modes_DayNight_DayAuto.Enabled = true; }
            if ((t & 512) > 0) { ChB_Modes_DayNight_Nightauto.Checked = true; Rb_Modes_DayNight_Nightauto.Enabled = true; }
            if ((t & 1024) > 0) { ChB_Modes_DayNight_DayManual.Checked = true; Rb_Modes_DayNight_DayManual.Enabled = true; }
            if ((t & 2048) > 0) { ChB_Modes_DayNight_NightManual.Checked = true; Rb_Modes_DayNight_NightManual.Enabled = true; }
            if ((t & 4096) > 0) { ChB_Modes_DayNight_Off.Checked = true; Rb_Modes_DayNight_Off.Enabled = true; }
            if ((t & 8192) > 0) { ChB_Modes_DayNight_Automode.Checked = true; Rb_Modes_DayNight_Automode.Enabled = true; }
            if ((t & 16384) > 0) { ChB_Modes_DayNight_Holiday.Checked = true; Rb_Modes_DayNight_Holiday.Enabled = true; }
            
            CreateAndRegisterVariables(fanmodeeditmask);
            mDriver.UpdateItem(mStatusItem);
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            // Same layout as the presence mask: fan options sit in bits 1 to 16 and heat/cool
            // options in bits 256 to 4096.
            if ((t & 1) > 0) ChbModesFanAuto.Checked = true;
            if ((t & 2) > 0) ChbModesFanOff.Checked = true;
            if ((t & 4) > 0) ChbModesFanMan1.Checked = true;
            if ((t & 8) > 0) ChbModesFanMan2.Checked = true;
            if ((t & 16) > 0) ChbModesFanMan3.Checked = true;
            if ((t & 256) > 0) ChbModesHeatCoolOff.Checked = true;
            if ((t & 512) > 0) ChbModesHeatCoolHeatonly.Checked = true;
            if ((t & 1024) > 0) ChbModesHeatCoolCoolonly.Checked = true;
            if ((t & 2048) > 0) ChbModesHeatCoolFanonly.Checked = true;
            if ((t & 4096) > 0) ChbModesHeatCoolAuto.Checked = true;

            CreateAndRegisterVariables(setdaynightmode);
            mDriver.UpdateItem(mStatusItem);
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            // This else-if chain selects at most one presence radio button, and the lowest set bit
            // wins. For example, t = 6 sets bits 2 and 4, so Standby is selected and Off is not.
            if ((t & 1) > 0) RbModesPresenceSetComfort.Checked = true;
            else
            if ((t & 2) > 0) RbModesPresenceSetStandby.Checked = true;
            else
            if ((t & 4) > 0) RbModesPresenceSetOff.Checked = true;
            else
            if ((t & 8) > 0) RbModesPresenceSetParty.Checked = true;
            else
            if ((t & 16) > 0) RbModesPresenceSetAuto.Checked = true;
            else
            if ((t & 32) > 0) RbModesPresenceSetVacation.Checked = true;
            // A separate chain on the upper bits of the same value, so one presence choice and one
            // day/night choice can both be selected. For example, t = 257 selects Comfort and
            // DayAuto.
            if ((t & 256) > 0) Rb_Modes_DayNight_DayAuto.Checked = true;
            else
            if ((t & 512) > 0) Rb_Modes_DayNight_Nightauto.Checked = true;
            else
            if ((t & 1024) > 0) Rb_Modes_DayNight_DayManual.Checked = true;
            else
            if ((t & 2048) > 0) Rb_Modes_DayNight_NightManual.Checked = true;
            else
            if ((t & 4096) > 0) Rb_Modes_DayNight_Off.Checked = true;
            else
            if ((t & 8192) > 0) Rb_Modes_DayNight_Automode.Checked = true;
            else
            if ((t & 16384) > 0) Rb_Modes_DayNight_Holiday.Checked = true;

            CreateAndRegisterVariables(setfanmode);
            mDriver.UpdateItem(mStatusItem);
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            // Same two-chain pattern on the set fan mode: the lowest set bit among 1 to 16 picks
            // the fan radio button, and the lowest set bit from 256 upward picks the heat/cool
            // one.
            if ((t & 1) > 0) RbModesFanSetAuto.Checked = true;
            else
            if ((t & 2) > 0) RbModesFanSetOff.Checked = true;
            else
            if ((t & 4) > 0) RbModesFanSetMan1.Checked = true;
            else
            if ((t & 8) > 0) RbModesFanSetMan2.Checked = true;
            else
            if ((t & 16) > 0) RbModesFanSetMan3.Checked = true;
            if ((t & 256) > 0) RbModesHeatCoolSetOff.Checked = true;
            else
            if ((t & 512) > 0) RbModesHeatCoolSetHeatonly.Checked = true;
            else
            if ((t & 1024) > 0) RbModesHeatCoolSetCoolonly.Checked = true;
            else
            if ((t & 2048) > 0) RbModesHeatCoolSetFanonly.Checked = true;
            else
            if ((t & 4096) > 0) RbModesHeatCoolSetAuto.Checked = true;
            else
            if ((t & 8192) > 0) Rb_Modes_DayNight_Automode.Checked = true;

            CreateAndRegisterVariables(68); // 0x0044
            mDriver.UpdateItem(mStatusItem);
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            // Bits 1 to 16 tick each available user pattern and enable its radio button, so the
            // selection read next has a button to land on.
            if ((t & 1) > 0) { CbModesUserPatern1.Checked = true; RbModesUserPaternSet1.Enabled = true; }
            if ((t & 2) > 0) { CbModesUserPatern2.Checked = true; RbModesUserPaternSet2.Enabled = true; }
            if ((t & 4) > 0) { CbModesUserPatern3.Checked = true; RbModesUserPaternSet3.Enabled = true; }
            if ((t & 8) > 0) { CbModesUserPatern4.Checked = true; RbModesUserPaternSet4.Enabled = true; }
            if ((t & 16) > 0) { CbModesUserPatern5.Checked = true; RbModesUserPaternSet5.Enabled = true;}

            CreateAndRegisterVariables(21);
            mDriver.UpdateItem(mStatusItem);
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            // Lowest set bit wins, so only one user pattern radio button is selected even if
            // several bits are set.
            if ((t & 1) > 0) RbModesUserPaternSet1.Checked = true;
            else
            if ((t & 2) > 0) RbModesUserPaternSet2.Checked = true;
            else
            if ((t & 4) > 0) RbModesUserPaternSet3.Checked = true;
            else
            if ((t & 8) > 0) RbModesUserPaternSet4.Checked = true;
            else
            if ((t & 16) > 0) RbModesUserPaternSet5.Checked = true;
            }
            finally
            {
                // Runs even if a driver call or read throws, so the lock on the form is always
                // released.
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Loads the symbol registers of the local and remote display controls, first three
        /// remote/local values and then three display values.
        /// </summary>
        private void readTPSymbolControl()
        {
            CreateAndRegisterVariables(remotelocalsymbols0); // 0x0046
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attr;
            Int64 t;
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            // Each remote/local value does two jobs: it becomes the allow mask of Display_Display
            // and the register of Display_Remote. Display_Remote's own allow mask is 65535, which
            // has all 16 low bits set.
            Display_Display.SymbolRegisterAllow0 = t;
            Display_Remote.SymbolRegisterAllow0 = 65535;
            Display_Remote.SymbolRegister0 = t;
            CreateAndRegisterVariables(remotelocalsymbols1); 
            mDriver.UpdateItem(mStatusItem);
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            Display_Display.SymbolRegisterAllow1 = t;
            Display_Remote.SymbolRegisterAllow1 = 65535;
            Display_Remote.SymbolRegister1 = t;
            CreateAndRegisterVariables(remotelocalsymbols2);
            mDriver.UpdateItem(mStatusItem);
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            Display_Display.SymbolRegisterAllow2 = t;
            Display_Remote.SymbolRegisterAllow2 = 65535;
            Display_Remote.SymbolRegister2 = t;

            // Display_Display's registers are written only after all three of its allow masks have
            // been set from the remote/local values above.
            CreateAndRegisterVariables(displaysymbols0);
            mDriver.UpdateItem(mStatusItem);
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            Display_Display.SymbolRegister0 = t;
            CreateAndRegisterVariables(displaysymbols1); 
            mDriver.UpdateItem(mStatusItem);
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            Display_Display.SymbolRegister1 = t;
            CreateAndRegisterVariables(displaysymbols2);
            mDriver.UpdateItem(mStatusItem);
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            Display_Display.SymbolRegister2 = t;
        }
        /// <summary>
        /// Fills the Remote 0 page: the current value, the decimal place settings, three symbol
        /// registers, the minimum and maximum, and the step.
        /// </summary>
        private void readTPRemote0()
        {
            CreateAndRegisterVariables(remote0);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attr;
            Int16 t;
            // The cast keeps only the low 16 bits as a signed value, so a raw reading of 65336
            // becomes -200.
            t = (Int16)mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            // In int arithmetic, (~t) + 1 equals -t, and dividing that by -100 gives t / 100. For
            // example, t = -200 gives 200 / -100 = -2.00. Because the sum is done in int, t =
            // -32768 does not overflow and gives -327.68.
            double valfin = Convert.ToDouble((~t) + 1) / (-100);

            CreateAndRegisterVariables(decplaces3);
            mDriver.UpdateItem(mStatusItem);
            Int64 x;
            x = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            // The low four bits hold the number of places to show. Only the values 0, 1 and 2 are
            // handled; any other value leaves the text box unchanged.
            if ((x & 15) == 0)  {Tb_Rem0_ShowPlace.Text= "0";}
            if ((x & 15) == 1)  {Tb_Rem0_ShowPlace.Text= "1";}
            if ((x & 15) == 2)  {Tb_Rem0_ShowPlace.Text= "2";}
            // Bits 8 to 11 (mask 3840) hold the set place count. The value text is written only in
            // these three cases and always with two decimals. For example, x = 258 gives ShowPlace
            // "2" and SetPlace "1".
            if ((x & 3840) == 0)   { Tb_Rem0_SetPlace.Text = "0"; Tb_Rem0_Value.Text = String.Format("{0:F2}", valfin); }
            if ((x & 3840) == 256) { Tb_Rem0_SetPlace.Text = "1"; Tb_Rem0_Value.Text = String.Format("{0:F2}", valfin); }
            if ((x & 3840) == 512) { Tb_Rem0_SetPlace.Text = "2"; Tb_Rem0_Value.Text = String.Format("{0:F2}", valfin); }
            
            CreateAndRegisterVariables(remote0symbols0);
            mDriver.UpdateItem(mStatusItem);
            x = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            // Every remote symbol register gets the all-16-bits allow mask, so the raw register
            // value alone decides what is shown.
            display_Remote0.SymbolRegisterAllow0 = 65535;
            display_Remote0.SymbolRegister0 = x;

            CreateAndRegisterVariables(remote0symbols1);
            mDriver.UpdateItem(mStatusItem);
            x = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            display_Remote0.SymbolRegisterAllow1 = 65535;
            display_Remote0.SymbolRegister1 = x;

            CreateAndRegisterVariables(remote0symbols2);
            mDriver.UpdateItem(mStatusItem);
            x = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            display_Remote0.SymbolRegisterAllow2 = 65535;
            display_Remote0.SymbolRegister2 = x;
            
            CreateAndRegisterVariables(minremote0);
            mDriver.UpdateItem(mStatusItem);
            Int16 t2;
            // The minimum and maximum use the same signed hundredths decoding as the current value
            // above, so a raw 2150 shows as "21.50".
            t2 = (Int16)mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            double valfin2 = Convert.ToDouble((~t2) + 1) / (-100);
            Tb_Rem0_Min.Text = String.Format("{0:F2}", valfin2);


            CreateAndRegisterVariables(maxremote0);
            mDriver.UpdateItem(mStatusItem);
            Int16 t3;
            t3 = (Int16)mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            double valfin3 = Convert.ToDouble((~t3) + 1) / (-100);
            Tb_Rem0_Max.Text = String.Format("{0:F2}", valfin3);

            CreateAndRegisterVariables(step2);
            mDriver.UpdateItem(mStatusItem);
            x = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            // Only the low byte is used, unsigned and in hundredths. For example, x = 306 masks to
            // 50 and shows "0.50".
            double valfin4 = Convert.ToDouble(x & 255) / (100);
            Tb_Rem0_Step.Text = String.Format("{0:F2}", valfin4);
        }
        /// <summary>
        /// Reads fifteen consecutive variable numbers, 184 to 198, three for each of the five user
        /// pattern displays, going to registers 0, 1 and 2 in that order.
        /// </summary>
        private void readTPUserPattern()
        {
            CreateAndRegisterVariables(184);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attr;
            long t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            // Each pattern display gets the all-16-bits allow mask before its register is set, so
            // every bit in the read value is used.
            display_V2_UserPattern1.SymbolRegisterAllow0 = 65535;
            display_V2_UserPattern1.SymbolRegister0 = t;
            CreateAndRegisterVariables(185);
            mDriver.UpdateItem(mStatusItem);
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            display_V2_UserPattern1.SymbolRegisterAllow1 = 65535;
            display_V2_UserPattern1.SymbolRegister1 = t;
            CreateAndRegisterVariables(186); 
            mDriver.UpdateItem(mStatusItem);
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            display_V2_UserPattern1.SymbolRegisterAllow2 = 65535;
            display_V2_UserPattern1.SymbolRegister2 = t;

            // Pattern 2 starts at 187. Each later pattern starts three numbers after the one
            // before, so pattern n begins at 181 + 3n.
            CreateAndRegisterVariables(187); 
            mDriver.UpdateItem(mStatusItem);
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            display_V2_UserPattern2.SymbolRegisterAllow0 = 65535;
            display_V2_UserPattern2.SymbolRegister0 = t;
            CreateAndRegisterVariables(188); 
            mDriver.UpdateItem(mStatusItem);
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            display_V2_UserPattern2.SymbolRegisterAllow1 = 65535;
            display_V2_UserPattern2.SymbolRegister1 = t;
            CreateAndRegisterVariables(189);
            mDriver.UpdateItem(mStatusItem);
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            display_V2_UserPattern2.SymbolRegisterAllow2 = 65535;
            display_V2_UserPattern2.SymbolRegister2 = t;

            CreateAndRegisterVariables(190);
            mDriver.UpdateItem(mStatusItem);
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            display_V2_UserPattern3.SymbolRegisterAllow0 = 65535;
            display_V2_UserPattern3.SymbolRegister0 = t;
            CreateAndRegisterVariables(191);
            mDriver.UpdateItem(mStatusItem);
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            display_V2_UserPattern3.SymbolRegisterAllow1 = 65535;
            display_V2_UserPattern3.SymbolRegister1 = t;
            CreateAndRegisterVariables(192); 
            mDriver.UpdateItem(mStatusItem);
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            display_V2_UserPattern3.SymbolRegisterAllow2 = 65535;
            display_V2_UserPattern3.SymbolRegister2 = t;

            CreateAndRegisterVariables(193); 
            mDriver.UpdateItem(mStatusItem);
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            display_V2_UserPattern4.SymbolRegisterAllow0 = 65535;
            display_V2_UserPattern4.SymbolRegister0 = t;
            CreateAndRegisterVariables(194);
            mDriver.UpdateItem(mStatusItem);
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            display_V2_UserPattern4.SymbolRegisterAllow1 = 65535;
            display_V2_UserPattern4.SymbolRegister1 = t;
            CreateAndRegisterVariables(195);
            mDriver.UpdateItem(mStatusItem);
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            display_V2_UserPattern4.SymbolRegisterAllow2 = 65535;
            display_V2_UserPattern4.SymbolRegister2 = t;

            // Pattern 5 takes the last three numbers, 196 to 198. Adding a sixth display would
            // continue from 199.
            CreateAndRegisterVariables(196); 
            mDriver.UpdateItem(mStatusItem);
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            display_V2_UserPattern5.SymbolRegisterAllow0 = 65535;
            display_V2_UserPattern5.SymbolRegister0 = t;
            CreateAndRegisterVariables(197); 
            mDriver.UpdateItem(mStatusItem);
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            display_V2_UserPattern5.SymbolRegisterAllow1 = 65535;
            display_V2_UserPattern5.SymbolRegister1 = t;
            CreateAndRegisterVariables(198); 
            mDriver.UpdateItem(mStatusItem);
            t = mStatus.GetInt64(ValueSelection.ValueSelectionRaw, out attr, ValueTransformation.ValueTransformationNone);
            display_V2_UserPattern5.SymbolRegisterAllow2 = 65535;
            display_V2_UserPattern5.SymbolRegister2 = t;
            
        }

    }
}
