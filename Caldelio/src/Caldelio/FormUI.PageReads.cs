using System;
using System.Data;
using System.Windows.Forms;

// SCADA Data Server Includes
using ESG.RcWare.SCADA.Runtime.Shared.Data;

using System.IO.Ports;
using System.Threading;
using System.Drawing.Printing;

namespace Caldelio
{
    public partial class FormUI : Form
    {        
        /// <summary>
        /// Refreshes the selected tab from the unit each time it becomes active. Every read follows
        /// the same three steps: register one item, pull it through the driver, then take the value
        /// from mStatus. Because mStatus is shared, each read must finish before the next register
        /// is registered.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            allowwrite = false;
            
            // SBdata
            if (tabControl1.SelectedIndex == 13)
            {
                SBdata();
            }

            RuntimeValueAttributes a;
            long registerValue;
            double shownValue;
            Int16 signedRegisterValue;
            double db_remoteSetVal;

            // Display mode
            if (tabControl1.SelectedIndex == 12)
            {
                CreateAndRegisterVariables(184);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                // 65535 sets all 16 bits of the allow mask, so every symbol bit read from the
                // register can be shown.
                display_V2_UserPattern1.SymbolRegisterAllow0 = 65535;
                display_V2_UserPattern1.SymbolRegister0 = registerValue;




                CreateAndRegisterVariables(185);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                display_V2_UserPattern1.SymbolRegisterAllow1 = 65535;
                display_V2_UserPattern1.SymbolRegister1 = registerValue;




                CreateAndRegisterVariables(186);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                display_V2_UserPattern1.SymbolRegisterAllow2 = 65535;
                display_V2_UserPattern1.SymbolRegister2 = registerValue;


                CreateAndRegisterVariables(187);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                display_V2_UserPattern2.SymbolRegisterAllow0 = 65535;
                display_V2_UserPattern2.SymbolRegister0 = registerValue;




                CreateAndRegisterVariables(188);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                display_V2_UserPattern2.SymbolRegisterAllow1 = 65535;
                display_V2_UserPattern2.SymbolRegister1 = registerValue;




                CreateAndRegisterVariables(189);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                display_V2_UserPattern2.SymbolRegisterAllow2 = 65535;
                display_V2_UserPattern2.SymbolRegister2 = registerValue;

                CreateAndRegisterVariables(190);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                display_V2_UserPattern3.SymbolRegisterAllow0 = 65535;
                display_V2_UserPattern3.SymbolRegister0 = registerValue;


                CreateAndRegisterVariables(191);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                display_V2_UserPattern3.SymbolRegisterAllow1 = 65535;
                display_V2_UserPattern3.SymbolRegister1 = registerValue;

                CreateAndRegisterVariables(192);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                display_V2_UserPattern3.SymbolRegisterAllow2 = 65535;
                display_V2_UserPattern3.SymbolRegister2 = registerValue;

                CreateAndRegisterVariables(193);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                display_V2_UserPattern4.SymbolRegisterAllow0 = 65535;
                display_V2_UserPattern4.SymbolRegister0 = registerValue;


                CreateAndRegisterVariables(194);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                display_V2_UserPattern4.SymbolRegisterAllow1 = 65535;
                display_V2_UserPattern4.SymbolRegister1 = registerValue;

                CreateAndRegisterVariables(195);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                display_V2_UserPattern4.SymbolRegisterAllow2 = 65535;
                display_V2_UserPattern4.SymbolRegister2 = registerValue;

                CreateAndRegisterVariables(196);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                display_V2_UserPattern5.SymbolRegisterAllow0 = 65535;
                display_V2_UserPattern5.SymbolRegister0 = registerValue;


                CreateAndRegisterVariables(197);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                display_V2_UserPattern5.SymbolRegisterAllow1 = 65535;
                display_V2_UserPattern5.SymbolRegister1 = registerValue;

                CreateAndRegisterVariables(198);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                display_V2_UserPattern5.SymbolRegisterAllow2 = 65535;
                display_V2_UserPattern5.SymbolRegister2 = registerValue;



            }

            if (tabControl1.SelectedIndex == 0)
            {
                // read temperature
                readtemperature();
            }

            if (tabControl1.SelectedIndex == 11)
            {
                allowwrite = false;

                // setings TPG
                CreateAndRegisterVariables(22);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                if ((registerValue & 0x4) > 0)
                { Rb_TPG_Presence.Checked = true; }

                if ((registerValue & 0x8) > 0)
                { Rb_TPG_DayNight.Checked = true; }

                // When both bits 0x4 and 0x8 are set, this runs last, so Analog overrides the
                // Presence and DayNight selections made just above.
                if ((registerValue & 0x4) > 0 & (registerValue & 0x8) > 0)
                { Rb_TPG_Analog.Checked = true; }

                // Writes are allowed again before the remaining TPG fields are filled. Later field
                // changes on this tab may therefore fire their write handlers.
                allowwrite = true;


                CreateAndRegisterVariables(46);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                shownValue = System.Convert.ToDouble(registerValue) / 100;
                Tb_TPG_MinTime.Text = string.Format("{0:F2}", shownValue);


                CreateAndRegisterVariables(47);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                shownValue = System.Convert.ToDouble(registerValue) / 100;
                Tb_TPG_MaxTime.Text = string.Format("{0:F2}", shownValue);


                CreateAndRegisterVariables(55);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                if ((registerValue & 0xf) == 0)
                { Tb_TPG_TimeDecPlaces.Text = "0"; }

                if ((registerValue & 0xf) == 1)
                { Tb_TPG_TimeDecPlaces.Text = "1"; }

                if ((registerValue & 0xf) == 2)
                { Tb_TPG_TimeDecPlaces.Text = "2"; }

                CreateAndRegisterVariables(59);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                // The high byte is a step in hundredths. Example: 0x3200 gives 0x32 = 50, which
                // displays as 0.50.
                shownValue = System.Convert.ToDouble((registerValue & 0xff00) >> 8) / 100;
                Tb_TPG_TimeStep.Text = string.Format("{0:F2}", shownValue);

                // Register 55 is read a second time. Its high byte is shown here as a whole number
                // of minutes, while its low nibble was already used above for decimal places.
                CreateAndRegisterVariables(55);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                shownValue = System.Convert.ToDouble((registerValue & 0xff00) >> 8);
                TPG_Step_Minutes.Text = shownValue.ToString();
            }

            if (tabControl1.SelectedIndex == 2)
            {
                allowwrite = false;
                // Every Monitor.Enter in this method is paired with a Monitor.Exit in a finally
                // block, so the lock is released even when a read throws.
                Monitor.Enter(this);
                try
                {

                // Digital settings
                // State stetus 
                CreateAndRegisterVariables(latchstate);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                if ((registerValue & 0x1) == 0)
                { Cb_Digital_LatchStateDI1Enabled.Text = "Log(0)"; }
                if ((registerValue & 0x1) > 0)
                { Cb_Digital_LatchStateDI1Enabled.Text = "Log(1)"; }

                if ((registerValue & 0x2) == 0)
                { Cb_Digital_LatchStateDI2Enabled.Text = "Log(0)"; }
                if ((registerValue & 0x2) > 0)
                { Cb_Digital_LatchStateDI2Enabled.Text = "Log(1)"; }

                // Only the cleared bit is handled here; a set bit 0x4 leaves the PUSH box
                // unchanged. The enable check below can still overwrite this with "Disabled".
                if ((registerValue & 0x4) == 0)
                { Cb_Digital_LatchStatePUSHEnabled.Text = "Log(1)"; }

                // Enable Digital
                CreateAndRegisterVariables(latchenable);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                // This runs after the state texts so that a disabled input shows "Disabled" in
                // place of its Log(0) or Log(1) state.
                if ((registerValue & 0x100) == 0)
                { Cb_Digital_LatchStateDI1Enabled.Text = "Disabled"; }

                if ((registerValue & 0x200) == 0)
                { Cb_Digital_LatchStateDI2Enabled.Text = "Disabled"; }

                if ((registerValue & 0x400) == 0)
                { Cb_Digital_LatchStatePUSHEnabled.Text = "Disabled"; }



                // Relay action after start 
                CreateAndRegisterVariables(relaystart);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                // The order of these checks matters. The low bit 0x1 is checked last, so a cleared
                // low bit forces "None" regardless of the on/off bit 0x100.
                if ((registerValue & 0x100) > 0)
                { Cb_Digital_DO1_StartAction.Text = "Relay On"; }
                if ((registerValue & 0x100) == 0)
                { Cb_Digital_DO1_StartAction.Text = "Relay Off"; }
                if ((registerValue & 0x1) == 0)
                { Cb_Digital_DO1_StartAction.Text = "None"; }

                if ((registerValue & 0x200) > 0)
                { Cb_Digital_DO2_StartAction.Text = "Relay On"; }
                if ((registerValue & 0x200) == 0)
                { Cb_Digital_DO2_StartAction.Text = "Relay Off"; }
                if ((registerValue & 0x2) == 0)
                { Cb_Digital_DO2_StartAction.Text = "None"; }


                // Relay action if SCADA offline
                CreateAndRegisterVariables(relaystate);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                if ((registerValue & 0x1) > 0)
                { Cb_Digital_DO1_OfflineAction.Text = "Relay On"; }
                if ((registerValue & 0x2) > 0)
                { Cb_Digital_DO2_OfflineAction.Text = "Relay On"; }
                if ((registerValue & 0x1) == 0)
                { Cb_Digital_DO1_OfflineAction.Text = "Relay Off"; }
                if ((registerValue & 0x2) == 0)
                { Cb_Digital_DO2_OfflineAction.Text = "Relay Off"; }
                // The high part of the relaystate word is shown as the wait time, for example
                // 0x0A03 gives 10.
                Cb_Digital_WaitTime.Text = System.Convert.ToString(registerValue >> 8);


                // Relay action action es enable
                CreateAndRegisterVariables(relaystartenable);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                // relaystartenable is read after relaystate so that a cleared enable bit replaces
                // the Relay On/Off text with "None".
                if ((registerValue & 0x100) == 0)
                { Cb_Digital_DO1_OfflineAction.Text = "None"; }

                if ((registerValue & 0x200) == 0)
                { Cb_Digital_DO2_OfflineAction.Text = "None"; }

                
                }
                finally
                {
                    Monitor.Exit(this);
                }

                allowwrite = true;
            }

            if (tabControl1.SelectedIndex == 1)
            {
                Monitor.Enter(this);
                try
                {

                // Humidity settings  
                // Set RH 
                CreateAndRegisterVariables(setrh);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                shownValue = System.Convert.ToDouble(registerValue) / 100;
                Tb_Humidity_SetRH.Text = string.Format("{0:F2}", shownValue);


                // Min. RH 
                CreateAndRegisterVariables(minrh);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                shownValue = System.Convert.ToDouble(registerValue) / 100;
                Tb_Humidity_MinRH.Text = string.Format("{0:F2}", shownValue);


                // Max. RH 
                CreateAndRegisterVariables(maxrh);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                shownValue = System.Convert.ToDouble(registerValue) / 100;
                Tb_Humidity_MaxRH.Text = string.Format("{0:F2}", shownValue);

                // Corr. RH
                CreateAndRegisterVariables(corrh);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                // The cast to Int16 keeps only the low 16 bits, so a register word above 32767 is
                // read as a negative correction.
                signedRegisterValue = (Int16)registerValue;
                // ~x + 1 is the two's complement of x, so this yields -x, and dividing by -100
                // gives x / 100 back with its sign. Example: a raw 0xFF9C casts to -100, ~(-100) +
                // 1 = 100, and 100 / -100 = -1.00.
                shownValue = System.Convert.ToDouble(~signedRegisterValue + 1) / -100;
                Tb_Humidity_CorrRH.Text = string.Format("{0:F2}", shownValue);

                // Dec. Places  
                CreateAndRegisterVariables(decplaces2);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);


                // The low nibble holds the display places and bits 8..11 the set places. Values
                // other than 0, 1 or 2 leave the box showing its previous text.
                if ((registerValue & 0x000f) == 0)
                { Tb_Humidity_DecShowPlace.Text = "0"; }

                if ((registerValue & 0x000f) == 1)
                { Tb_Humidity_DecShowPlace.Text = "1"; }

                if ((registerValue & 0x000f) == 2)
                { Tb_Humidity_DecShowPlace.Text = "2"; }

                if ((registerValue & 0x0f00) == 0)
                { Tb_Humidity_DecSetPlaces.Text = "0"; }

                if ((registerValue & 0x0f00) == 256)
                { Tb_Humidity_DecSetPlaces.Text = "1"; }

                if ((registerValue & 0x0f00) == 512)
                { Tb_Humidity_DecSetPlaces.Text = "2"; }


                //TimeStep  
                CreateAndRegisterVariables(step1);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                shownValue = System.Convert.ToDouble((registerValue & 0xff00) >> 8) / 100;
                Tb_Humidity_Step1.Text = string.Format("{0:F2}", shownValue);

                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            if (tabControl1.SelectedIndex == 7)
            {
                // Remote1 parameters
                // Value Temperature  
                CreateAndRegisterVariables(remote1);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                signedRegisterValue = (Int16)mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                // Held aside in db_remoteSetVal. It is only written to Tb_Rem1_Value once the
                // set-places nibble of decplaces4 is checked below.
                db_remoteSetVal = System.Convert.ToDouble(~signedRegisterValue + 1) / -100;




                // dec places 
                CreateAndRegisterVariables(decplaces4);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                if ((registerValue & 0x000f) == 0)
                { Tb_Rem1_ShowPlace.Text = "0"; }

                if ((registerValue & 0x000f) == 1)
                { Tb_Rem1_ShowPlace.Text = "1"; }

                if ((registerValue & 0x000f) == 2)
                { Tb_Rem1_ShowPlace.Text = "2"; }

                // Bits 8..11 hold the set-places count, so they are compared against 0, 256 and
                // 512 (1 << 8 and 2 << 8). If the nibble holds any other value, neither the
                // set-places box nor the value box is updated.
                if ((registerValue & 0x0f00) == 0)
                {
                    Tb_Rem1_SetPlace.Text = "0";
                    Tb_Rem1_Value.Text = string.Format("{0:F2}", db_remoteSetVal);
                }

                if ((registerValue & 0x0f00) == 256)
                {
                    Tb_Rem1_SetPlace.Text = "1";
                    Tb_Rem1_Value.Text = string.Format("{0:F2}", db_remoteSetVal);

                }

                if ((registerValue & 0x0f00) == 512)
                {
                    Tb_Rem1_SetPlace.Text = "2";
                    Tb_Rem1_Value.Text = string.Format("{0:F2}", db_remoteSetVal);
                }


                // symbols

                CreateAndRegisterVariables(remote1symbols0);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                display_Remote1.SymbolRegisterAllow0 = 65535;
                display_Remote1.SymbolRegister0 = registerValue;



                CreateAndRegisterVariables(remote1symbols1);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                display_Remote1.SymbolRegisterAllow1 = 65535;
                display_Remote1.SymbolRegister1 = registerValue;


                CreateAndRegisterVariables(remote1symbols2);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                display_Remote1.SymbolRegisterAllow2 = 65535;
                display_Remote1.SymbolRegister2 = registerValue;





                // Min value  
                CreateAndRegisterVariables(minremote1);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                signedRegisterValue = (Int16)mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                shownValue = System.Convert.ToDouble(~signedRegisterValue + 1) / -100;
                Tb_Rem1_Min.Text = string.Format("{0:F2}", shownValue);


                // Max value  
                CreateAndRegisterVariables(maxremote1);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                signedRegisterValue = (Int16)mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                shownValue = System.Convert.ToDouble(~signedRegisterValue + 1) / -100;
                Tb_Rem1_Max.Text = string.Format("{0:F2}", shownValue);




                //TimeStep  
                CreateAndRegisterVariables(step2);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                shownValue = System.Convert.ToDouble((registerValue & 0xff00) >> 8) / 100;
                Tb_Rem1_Step.Text = string.Format("{0:F2}", shownValue);


            }

            if (tabControl1.SelectedIndex == 8)
            {
                // Remote2 parameters
                // Value Temperature  
                CreateAndRegisterVariables(remote2);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                signedRegisterValue = (Int16)mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                // The +2 and the +0.01 together give the same result as the +1 form used for
                // Remote0 and Remote1. Example: raw 250 gives ~250 + 2 = -249, -249 / -100 = 2.49,
                // and 2.49 + 0.01 = 2.50.
                db_remoteSetVal = System.Convert.ToDouble(~signedRegisterValue + 2) / -100 + 0.01;


                // dec places 
                CreateAndRegisterVariables(decplaces5);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                if ((registerValue & 0x000f) == 0)
                { Tb_Rem2_ShowPlace.Text = "0"; }
                
                if ((registerValue & 0x000f) == 1)
                { Tb_Rem2_ShowPlace.Text = "1"; }

                if ((registerValue & 0x000f) == 2)
                { Tb_Rem2_ShowPlace.Text = "2"; }

                if ((registerValue & 0x0f00) == 0)
                {
                    Tb_Rem2_SetPlace.Text = "0";
                    Tb_Rem2_Value.Text = string.Format("{0:F2}", db_remoteSetVal);
                }

                if ((registerValue & 0x0f00) == 256)
                {
                    Tb_Rem2_SetPlace.Text = "1";
                    Tb_Rem2_Value.Text = string.Format("{0:F2}", db_remoteSetVal);

                }

                if ((registerValue & 0x0f00) == 512)
                {
                    Tb_Rem2_SetPlace.Text = "2";
                    Tb_Rem2_Value.Text = string.Format("{0:F2}", db_remoteSetVal);
                }


                // symbols
                
                CreateAndRegisterVariables(remote2symbols0);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                display_Remote2.SymbolRegisterAllow0 = 65535;
                display_Remote2.SymbolRegister0 = registerValue;



                CreateAndRegisterVariables(remote2symbols1);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                
                display_Remote2.SymbolRegisterAllow1 = 65535;
                display_Remote2.SymbolRegister1 = registerValue;


                CreateAndRegisterVariables(remote2symbols2);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                
                display_Remote2.SymbolRegisterAllow2 = 65535;
                display_Remote2.SymbolRegister2 = registerValue;




                
                // Min value  
                CreateAndRegisterVariables(minremote2);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                signedRegisterValue = (Int16)mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                shownValue = System.Convert.ToDouble(~signedRegisterValue + 1) / -100;
                Tb_Rem2_Min.Text = string.Format("{0:F2}", shownValue);


                // Max value  
                CreateAndRegisterVariables(maxremote2);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                signedRegisterValue = (Int16)mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                shownValue = System.Convert.ToDouble(~signedRegisterValue + 1) / -100;
                Tb_Rem2_Max.Text = string.Format("{0:F2}", shownValue);




                //TimeStep  
                CreateAndRegisterVariables(step3);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                // Remote2 takes its step from the low byte of step3. Remote3 also reads step3 but
                // uses the high byte.
                shownValue = System.Convert.ToDouble(registerValue & 0x00ff) / 100;
                Tb_Rem2_Step.Text = string.Format("{0:F2}", shownValue);


            }

            if (tabControl1.SelectedIndex == 9)
            {
                // Remote3 parameters
                // Value Temperature  
                CreateAndRegisterVariables(remote3);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                signedRegisterValue = (Int16)mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                db_remoteSetVal = System.Convert.ToDouble(~signedRegisterValue + 2) / -100 + 0.01;


                // dec places 
                CreateAndRegisterVariables(decplaces6);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                if ((registerValue & 0x000f) == 0)
                { Tb_Rem3_ShowPlace.Text = "0"; }

                if ((registerValue & 0x000f) == 1)
                { Tb_Rem3_ShowPlace.Text = "1"; }

                if ((registerValue & 0x000f) == 2)
                { Tb_Rem3_ShowPlace.Text = "2"; }

                if ((registerValue & 0x0f00) == 0)
                {
                    Tb_Rem3_SetPlace.Text = "0";
                    Tb_Rem3_Value.Text = string.Format("{0:F2}", db_remoteSetVal);
                }

                if ((registerValue & 0x0f00) == 256)
                {
                    Tb_Rem3_SetPlace.Text = "1";
                    Tb_Rem3_Value.Text = string.Format("{0:F2}", db_remoteSetVal);

                }

                if ((registerValue & 0x0f00) == 512)
                {
                    Tb_Rem3_SetPlace.Text = "2";
                    Tb_Rem3_Value.Text = string.Format("{0:F2}", db_remoteSetVal);
                }


                // symbols

                CreateAndRegisterVariables(remote3symbols0);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                display_Remote3.SymbolRegisterAllow0 = 65535;
                display_Remote3.SymbolRegister0 = registerValue;



                CreateAndRegisterVariables(remote3symbols1);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                display_Remote3.SymbolRegisterAllow1 = 65535;
                display_Remote3.SymbolRegister1 = registerValue;


                CreateAndRegisterVariables(remote3symbols2);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                display_Remote3.SymbolRegisterAllow2 = 65535;
                display_Remote3.SymbolRegister2 = registerValue;





                // Min value  
                CreateAndRegisterVariables(minremote3);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                signedRegisterValue = (Int16)mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                shownValue = System.Convert.ToDouble(~signedRegisterValue + 1) / -100;
                Tb_Rem3_Min.Text = string.Format("{0:F2}", shownValue);


                // Max value  
                CreateAndRegisterVariables(maxremote3);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                signedRegisterValue = (Int16)mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                shownValue = System.Convert.ToDouble(~signedRegisterValue + 1) / -100;
                Tb_Rem3_Max.Text = string.Format("{0:F2}", shownValue);




                //TimeStep  
                CreateAndRegisterVariables(step3);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                shownValue = System.Convert.ToDouble((registerValue & 0xff00) >> 8) / 100;
                Tb_Rem3_Step.Text = string.Format("{0:F2}", shownValue);


            }

            if (tabControl1.SelectedIndex == 10)
            {
                // Remote4 parameters
                // Value Temperature  
                CreateAndRegisterVariables(remote4);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                signedRegisterValue = (Int16)mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                db_remoteSetVal = System.Convert.ToDouble(~signedRegisterValue + 2) / -100 + 0.01;


                // dec places 
                CreateAndRegisterVariables(decplaces7);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                if ((registerValue & 0x000f) == 0)
                { Tb_Rem4_ShowPlace.Text = "0"; }

                if ((registerValue & 0x000f) == 1)
                { Tb_Rem4_ShowPlace.Text = "1"; }

                if ((registerValue & 0x000f) == 2)
                { Tb_Rem4_ShowPlace.Text = "2"; }

                if ((registerValue & 0x0f00) == 0)
                {
                    Tb_Rem4_SetPlace.Text = "0";
                    Tb_Rem4_Value.Text = string.Format("{0:F2}", db_remoteSetVal);
                }

                if ((registerValue & 0x0f00) == 256)
                {
                    Tb_Rem4_SetPlace.Text = "1";
                    Tb_Rem4_Value.Text = string.Format("{0:F2}", db_remoteSetVal);

                }

                if ((registerValue & 0x0f00) == 512)
                {
                    Tb_Rem4_SetPlace.Text = "2";
                    Tb_Rem4_Value.Text = string.Format("{0:F2}", db_remoteSetVal);
                }


                // symbols

                CreateAndRegisterVariables(remote4symbols0);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                display_Remote4.SymbolRegisterAllow0 = 65535;
                display_Remote4.SymbolRegister0 = registerValue;



                CreateAndRegisterVariables(remote4symbols1);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                display_Remote4.SymbolRegisterAllow1 = 65535;
                display_Remote4.SymbolRegister1 = registerValue;


                CreateAndRegisterVariables(remote4symbols2);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                display_Remote4.SymbolRegisterAllow2 = 65535;
                display_Remote4.SymbolRegister2 = registerValue;





                // Min value  
                CreateAndRegisterVariables(minremote4);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                signedRegisterValue = (Int16)mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                shownValue = System.Convert.ToDouble(~signedRegisterValue + 1) / -100;
                Tb_Rem4_Min.Text = string.Format("{0:F2}", shownValue);


                // Max value  
                CreateAndRegisterVariables(maxremote4);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                signedRegisterValue = (Int16)mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                shownValue = System.Convert.ToDouble(~signedRegisterValue + 1) / -100;
                Tb_Rem4_Max.Text = string.Format("{0:F2}", shownValue);




                //TimeStep  
                CreateAndRegisterVariables(step4);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                shownValue = System.Convert.ToDouble((registerValue & 0xff00) >> 8) / 100;
                Tb_Rem4_Step.Text = string.Format("{0:F2}", shownValue);


            }

            if (tabControl1.SelectedIndex == 6)
            {
                // Remote0 parameters
                // Value Temperature  
                CreateAndRegisterVariables(remote0);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                signedRegisterValue = (Int16)mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                db_remoteSetVal = System.Convert.ToDouble(~signedRegisterValue + 1) / -100;


                // dec places 
                CreateAndRegisterVariables(decplaces3);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                if ((registerValue & 0x000f) == 0)
                { Tb_Rem0_ShowPlace.Text = "0"; }
                
                if ((registerValue & 0x000f) == 1)
                { Tb_Rem0_ShowPlace.Text = "1"; }

                if ((registerValue & 0x000f) == 2)
                { Tb_Rem0_ShowPlace.Text = "2"; }

                if ((registerValue & 0x0f00) == 0)
                {
                    Tb_Rem0_SetPlace.Text = "0";
                    Tb_Rem0_Value.Text = string.Format("{0:F2}", db_remoteSetVal);
                }

                if ((registerValue & 0x0f00) == 256)
                {
                    Tb_Rem0_SetPlace.Text = "1";
                    Tb_Rem0_Value.Text = string.Format("{0:F2}", db_remoteSetVal);

                }

                if ((registerValue & 0x0f00) == 512)
                {
                    Tb_Rem0_SetPlace.Text = "2";
                    Tb_Rem0_Value.Text = string.Format("{0:F2}", db_remoteSetVal);
                }


                // symbols
                
                CreateAndRegisterVariables(remote0symbols0);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                display_Remote0.SymbolRegisterAllow0 = 65535;
                display_Remote0.SymbolRegister0 = registerValue;



                CreateAndRegisterVariables(remote0symbols1);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                display_Remote0.SymbolRegisterAllow1 = 65535;
                display_Remote0.SymbolRegister1 = registerValue;


                CreateAndRegisterVariables(remote0symbols2);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                display_Remote0.SymbolRegisterAllow2 = 65535;
                display_Remote0.SymbolRegister2 = registerValue;





                // Min value  
                CreateAndRegisterVariables(minremote0);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                signedRegisterValue = (Int16)mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                shownValue = System.Convert.ToDouble(~signedRegisterValue + 1) / -100;
                Tb_Rem0_Min.Text = string.Format("{0:F2}", shownValue);


                // Max value  
                CreateAndRegisterVariables(maxremote0);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                signedRegisterValue = (Int16)mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                shownValue = System.Convert.ToDouble(~signedRegisterValue + 1) / -100;
                Tb_Rem0_Max.Text = string.Format("{0:F2}", shownValue);




                //TimeStep  
                CreateAndRegisterVariables(step2);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                // Remote0 uses the low byte of step2, while Remote1 reads the high byte of the
                // same step2 register.
                shownValue = System.Convert.ToDouble(registerValue & 0x00ff) / 100;
                Tb_Rem0_Step.Text = string.Format("{0:F2}", shownValue);


            }

            if (tabControl1.SelectedIndex == 4)
            {
                Monitor.Enter(this);
                try
                {

                // read vakue of edits allowed bits.
                CreateAndRegisterVariables(64);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                // Only set bits write "Enabled". A cleared bit leaves whatever text the box held
                // before, and the same applies to the flag checks below.
                if ((registerValue & 0x100) > 0)
                { Cb_Modes_TPG.Text = "Enabled"; }
                if ((registerValue & 0x200) > 0)
                { Cb_Modes_Time.Text = "Enabled"; }
                if ((registerValue & 0x400) > 0)
                { CbModesUserPaternEnable.Text = "Enabled"; }

                CreateAndRegisterVariables(allowedoperationmodes);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);


                if ((registerValue & 0x1) > 0)
                { Cb_Modes_Temp.Text = "Enabled"; }
                if ((registerValue & 0x2) > 0)
                { Cb_Modes_Humidity.Text = "Enabled"; }
                if ((registerValue & 0x4) > 0)
                { Cb_Modes_DayTemp.Text = "Enabled"; }
                if ((registerValue & 0x8) > 0)
                { Cb_Modes_NightTemp.Text = "Enabled"; }
                if ((registerValue & 0x10) > 0)
                { Cb_Modes_OutsideTemp.Text = "Enabled"; }
                if ((registerValue & 0x20) > 0)
                { Cb_Modes_DHWTemp.Text = "Enabled"; }
                if ((registerValue & 0x40) > 0)
                { CbModesFan.Text = "Enabled"; }
                if ((registerValue & 0x80) > 0)
                { Cb_Modes_HeatingCurve.Text = "Enabled"; }
                if ((registerValue & 0x100) > 0)
                { CbModesPresencemode.Text = "Enabled"; }
                if ((registerValue & 0x200) > 0)
                { CbModesDaynightmode.Text = "Enabled"; }
                if ((registerValue & 0x400) > 0)
                { CbModesHeatCool.Text = "Enabled"; }
                if ((registerValue & 0x800) > 0)
                { Cb_Modes_Remote0.Text = "Enabled"; }
                if ((registerValue & 0x1000) > 0)
                { Cb_Modes_Remote1.Text = "Enabled"; }
                if ((registerValue & 0x2000) > 0)
                { Cb_Modes_Remote2.Text = "Enabled"; }
                if ((registerValue & 0x4000) > 0)
                { Cb_Modes_Remote3.Text = "Enabled"; }
                if ((registerValue & 0x8000) > 0)
                { Cb_Modes_Remote4.Text = "Enabled"; }


                // Presence mode
                CreateAndRegisterVariables(presencemodeeditmask);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                if ((registerValue & 0x0001) > 0)
                { ChbModesPresenceComfort.Checked = true; }

                if ((registerValue & 0x0002) > 0)
                { ChbModesPresenceStandby.Checked = true; }

                if ((registerValue & 0x0004) > 0)
                { ChbModesPresenceOff.Checked = true; }

                if ((registerValue & 0x0008) > 0)
                { ChbModesPresenceParty.Checked = true; }

                if ((registerValue & 0x0010) > 0)
                { ChbModesPresenceAuto.Checked = true; }

                if ((registerValue & 0x0020) > 0)
                { ChbModesPresenceVacation.Checked = true; }


                // Day Night mode
                if ((registerValue & 0x100) > 0)
                {
                    ChB_Modes_DayNight_DayAuto.Checked = true;
                    Rb_Modes_DayNight_DayAuto.Enabled = true;
                }

                if ((registerValue & 0x200) > 0)
                { 
                    ChB_Modes_DayNight_Nightauto.Checked = true;
                    Rb_Modes_DayNight_Nightauto.Enabled = true;
                }

                if ((registerValue & 0x400) > 0)
                { 
                    ChB_Modes_DayNight_DayManual.Checked = true;
                    Rb_Modes_DayNight_DayManual.Enabled = true;
                }

                if ((registerValue & 0x800) > 0)
                { 
                    ChB_Modes_DayNight_NightManual.Checked = true;
                    Rb_Modes_DayNight_NightManual.Enabled = true;
                }

                if ((registerValue & 0x1000) > 0)
                { 
                    ChB_Modes_DayNight_Off.Checked = true;
                    Rb_Modes_DayNight_Off.Enabled = true;
                }

                if ((registerValue & 0x2000) > 0)
                { 
                    ChB_Modes_DayNight_Automode.Checked = true;
                    Rb_Modes_DayNight_Automode.Enabled = true;
                }

                if ((registerValue & 0x4000) > 0)
                { 
                    ChB_Modes_DayNight_Holiday.Checked = true;
                    Rb_Modes_DayNight_Holiday.Enabled = true;
                }


                // Fan mode enable
                CreateAndRegisterVariables(fanmodeeditmask);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                if ((registerValue & 0x1) > 0)
                { ChbModesFanAuto.Checked = true; }

                if ((registerValue & 0x2) > 0)
                { ChbModesFanOff.Checked = true; }

                if ((registerValue & 0x4) > 0)
                { ChbModesFanMan1.Checked = true; }

                if ((registerValue & 0x8) > 0)
                { ChbModesFanMan2.Checked = true; }

                if ((registerValue & 0x10) > 0)
                { ChbModesFanMan3.Checked = true; }

                // Heat/Cool mode enable
                if ((registerValue & 0x100) > 0)
                { ChbModesHeatCoolOff.Checked = true; }

                if ((registerValue & 0x200) > 0)
                { ChbModesHeatCoolHeatonly.Checked = true; }

                if ((registerValue & 0x400) > 0)
                { ChbModesHeatCoolCoolonly.Checked = true; }

                if ((registerValue & 0x800) > 0)
                { ChbModesHeatCoolFanonly.Checked = true; }

                if ((registerValue & 0x1000) > 0)
                { ChbModesHeatCoolAuto.Checked = true; }




                // read preset mode
                CreateAndRegisterVariables(setdaynightmode);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                // The else-if chain picks only the lowest set bit, so exactly one preset radio is
                // checked even if several bits are set.
                if ((registerValue & 0x1) > 0)
                { RbModesPresenceSetComfort.Checked = true; }
                else
                if ((registerValue & 0x2) > 0)
                { RbModesPresenceSetStandby.Checked = true; }
                else
                if ((registerValue & 0x4) > 0)
                { RbModesPresenceSetOff.Checked = true; }
                else
                if ((registerValue & 0x8) > 0)
                { RbModesPresenceSetParty.Checked = true; }
                else
                if ((registerValue & 0x10) > 0)
                { RbModesPresenceSetAuto.Checked = true; }
                else
                if ((registerValue & 0x20) > 0)
                { RbModesPresenceSetVacation.Checked = true; }

                // read preset Day Night mode
                if ((registerValue & 0x100) > 0)
                { Rb_Modes_DayNight_DayAuto.Checked = true; }
                else
                if ((registerValue & 0x200) > 0)
                { Rb_Modes_DayNight_Nightauto.Checked = true; }
                else
                if ((registerValue & 0x400) > 0)
                { Rb_Modes_DayNight_DayManual.Checked = true; }
                else
                if ((registerValue & 0x800) > 0)
                { Rb_Modes_DayNight_NightManual.Checked = true; }
                else
                if ((registerValue & 0x1000) > 0)
                { Rb_Modes_DayNight_Off.Checked = true; }
                else
                if ((registerValue & 0x2000) > 0)
                { Rb_Modes_DayNight_Automode.Checked = true; }
                else
                if ((registerValue & 0x4000) > 0)
                { Rb_Modes_DayNight_Holiday.Checked = true; }


                // read preset Fan mode
                CreateAndRegisterVariables(setfanmode);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                if ((registerValue & 0x1) > 0)
                { RbModesFanSetAuto.Checked = true; }
                else
                if ((registerValue & 0x2) > 0)
                { RbModesFanSetOff.Checked = true; }
                else
                if ((registerValue & 0x4) > 0)
                { RbModesFanSetMan1.Checked = true; }
                else
                if ((registerValue & 0x8) > 0)
                { RbModesFanSetMan2.Checked = true; }
                else
                if ((registerValue & 0x10) > 0)
                { RbModesFanSetMan3.Checked = true; }

                // read preset Heat/Cool mode
                if ((registerValue & 0x100) > 0)
                { RbModesHeatCoolSetOff.Checked = true; }
                else
                if ((registerValue & 0x200) > 0)
                { RbModesHeatCoolSetHeatonly.Checked = true; }
                else
                if ((registerValue & 0x400) > 0)
                { RbModesHeatCoolSetCoolonly.Checked = true; }
                else
                if ((registerValue & 0x800) > 0)
                { RbModesHeatCoolSetFanonly.Checked = true; }
                else
                if ((registerValue & 0x1000) > 0)
                { RbModesHeatCoolSetAuto.Checked = true; }
                else
                if ((registerValue & 0x2000) > 0)
                { Rb_Modes_DayNight_Automode.Checked = true; }




                // User Pattern mode enable
                CreateAndRegisterVariables(68);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                if ((registerValue & 0x1) > 0)
                {
                    CbModesUserPatern1.Checked = true;
                    RbModesUserPaternSet1.Enabled = true;
                }
                    

                if ((registerValue & 0x2) > 0)
                { 
                    CbModesUserPatern2.Checked = true; 
                    RbModesUserPaternSet2.Enabled = true;
                }

                if ((registerValue & 0x4) > 0)
                {
                    CbModesUserPatern3.Checked = true;
                    RbModesUserPaternSet3.Enabled = true;
                }

                if ((registerValue & 0x8) > 0)
                {
                    CbModesUserPatern4.Checked = true;
                    RbModesUserPaternSet4.Enabled = true;
                }

                if ((registerValue & 0x10) > 0)
                {
                    CbModesUserPatern5.Checked = true;
                    RbModesUserPaternSet5.Enabled = true;
                }




                // read preset User Pattern mode
                CreateAndRegisterVariables(21);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                if ((registerValue & 0x1) > 0)
                { RbModesUserPaternSet1.Checked = true; }
                else
                if ((registerValue & 0x2) > 0)
                { RbModesUserPaternSet2.Checked = true; }
                else
                if ((registerValue & 0x4) > 0)
                { RbModesUserPaternSet3.Checked = true; }
                else
                if ((registerValue & 0x8) > 0)
                { RbModesUserPaternSet4.Checked = true; }
                else
                if ((registerValue & 0x10) > 0)
                { RbModesUserPaternSet5.Checked = true; }


                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            if (tabControl1.SelectedIndex == 5)
            {
                CreateAndRegisterVariables(remotelocalsymbols0);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                
                // On Display_Display the raw register becomes the allow mask, and the symbol
                // registers come from 73..75 further down. Display_Remote instead shows the same
                // value with every bit allowed.
                Display_Display.SymbolRegisterAllow0 = registerValue;
                Display_Remote.SymbolRegisterAllow0 = 65535;
                Display_Remote.SymbolRegister0 = registerValue;



                CreateAndRegisterVariables(remotelocalsymbols1);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                
                Display_Display.SymbolRegisterAllow1 = registerValue;
                Display_Remote.SymbolRegisterAllow1 = 65535;
                Display_Remote.SymbolRegister1 = registerValue;




                CreateAndRegisterVariables(remotelocalsymbols2);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                
                Display_Display.SymbolRegisterAllow2 = registerValue;
                Display_Remote.SymbolRegisterAllow2 = 65535;
                Display_Remote.SymbolRegister2 = registerValue;


                CreateAndRegisterVariables(displaysymbols0);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                Display_Display.SymbolRegister0 = registerValue;

              



                CreateAndRegisterVariables(displaysymbols1);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                Display_Display.SymbolRegister1 = registerValue;



                CreateAndRegisterVariables(displaysymbols2);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                Display_Display.SymbolRegister2 = registerValue;
            }

            
            if (tabControl1.SelectedIndex == 3)
            {
                allowwrite = false;
                Monitor.Enter(this);
                try
                {

                // read preset showmode
                CreateAndRegisterVariables(showmode);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                if ((registerValue & 0x1) > 0)
                { Chb_Settings_ShowMode_Temperature.Checked = true; }

                if ((registerValue & 0x2) > 0)
                { Chb_Settings_ShowMode_Humidity.Checked = true; }

                if ((registerValue & 0x4) > 0)
                { Chb_Settings_ShowMode_Time.Checked = true; }

                if ((registerValue & 0x8) > 0)
                { Chb_Settings_ShowMode_DayTemp.Checked = true; }

                if ((registerValue & 0x10) > 0)
                { Chb_Settings_ShowMode_NightTemp.Checked = true; }

                if ((registerValue & 0x20) > 0)
                { Chb_Settings_ShowMode_OutsideTemp.Checked = true; }
                
                if ((registerValue & 0x40) > 0)
                { Chb_Settings_ShowMode_DHWTemp.Checked = true; }
                
                if ((registerValue & 0x80) > 0)
                { Chb_Settings_ShowMode_HeatingCurve.Checked = true; }
                
                if ((registerValue & 0x100) > 0)
                { Chb_Settings_ShowMode_Remote0.Checked = true; }
                
                if ((registerValue & 0x200) > 0)
                { Chb_Settings_ShowMode_Remote1.Checked = true; }
                
                if ((registerValue & 0x400) > 0)
                { Chb_Settings_ShowMode_Remote2.Checked = true; }
                
                if ((registerValue & 0x800) > 0)
                { Chb_Settings_ShowMode_Remote3.Checked = true; }
                
                if ((registerValue & 0x1000) > 0)
                { Chb_Settings_ShowMode_Remote4.Checked = true; }

                if ((registerValue & 0x2000) > 0)
                { Chb_Settings_ShowMode_TPO.Checked = true; }

                if ((registerValue & 0x8000) > 0)
                { Chb_Settings_ShowMode_SetTemp.Checked = true; }




                CreateAndRegisterVariables(showtime);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                // The low byte is in tenths of a unit: 25 shows as 2.50. The high byte of the same
                // word is the edit return time, using the same scale.
                shownValue = System.Convert.ToDouble(registerValue & 0x00ff) / 10;
                Tb_Settings_ShowTime.Text = string.Format("{0:F2}", shownValue);

                // Edit return time 
                shownValue = System.Convert.ToDouble((registerValue & 0xff00) >> 8) / 10;
                Tb_Settings_EditReturnTime.Text = string.Format("{0:F2}", shownValue);




                CreateAndRegisterVariables(mbtimeout);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                shownValue = System.Convert.ToDouble((registerValue & 0xff00) >> 8);
                // Each byte counts in steps of five. Example: a high byte of 4 gives an answer
                // delay of 20.
                Cb_Settings_MBReceive_AnswerDelay.Text = System.Convert.ToString(shownValue*5);

                shownValue = System.Convert.ToDouble(registerValue & 0x00ff);
                Cb_Settings_MBReceive_Timeout.Text = System.Convert.ToString(shownValue*5);


                // Quick Edit mode 
                CreateAndRegisterVariables(quckeditmodenumber);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);

                // The high byte is an enumerated code times 256. Example: 768 = 3 << 8 selects
                // Fan. Codes not listed here check no radio button.
                if ((registerValue & 0xff00) == 0)
                { Rb_Settings_QuickEditMode_None.Checked = true; }
                if ((registerValue & 0xff00) == 256)
                { Rb_Settings_QuickEditMode_PresenceMode.Checked = true; }
                if ((registerValue & 0xff00) == 512)
                { Rb_Settings_QuickEditMode_DayNIghtMode.Checked = true; }
                if ((registerValue & 0xff00) == 768)
                { Rb_Settings_QuickEditMode_Fan.Checked = true; }
                if ((registerValue & 0xff00) == 1024)
                { Rb_Settings_QuickEditMode_HeatCoolMode.Checked = true; }
                if ((registerValue & 0xff00) == 1280)
                { Rb_Settings_QuickEditMode_ChangeShowMode.Checked = true; }
                if ((registerValue & 0xff00) == 1536)
                { Rb_Settings_QuickEditMode_UserPatternMode.Checked = true; }


                // Knob Instant edit
                CreateAndRegisterVariables(instantedit);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);


                if ((registerValue & 0x00ff) == 0)
                { Rb_Settings_InstantEdit_Temp.Checked = true; }
                if ((registerValue & 0x00ff) == 1)
                { Rb_Settings_InstantEdit_Humidity.Checked = true; }
                if ((registerValue & 0x00ff) == 2)
                { Rb_Settings_InstantEdit_DayTemp.Checked = true; }
                if ((registerValue & 0x00ff) == 3)
                { Rb_Settings_InstantEdit_NightTemp.Checked = true; }
                if ((registerValue & 0x00ff) == 4)
                { Rb_Settings_InstantEdit_OutsideTemp.Checked = true; }
                if ((registerValue & 0x00ff) == 5)
                { Rb_Settings_InstantEdit_DHWTemp.Checked = true; }
                if ((registerValue & 0x00ff) == 6)
                { Rb_Settings_InstantEdit_HeatingCurve.Checked = true; }
                if ((registerValue & 0x00ff) == 7)
                { Rb_Settings_InstantEdit_Remote0.Checked = true; }
                if ((registerValue & 0x00ff) == 8)
                { Rb_Settings_InstantEdit_Remote1.Checked = true; }
                if ((registerValue & 0x00ff) == 9)
                { Rb_Settings_InstantEdit_Remote2.Checked = true; }
                if ((registerValue & 0x00ff) == 10)
                { Rb_Settings_InstantEdit_Remote3.Checked = true; }
                if ((registerValue & 0x00ff) == 11)
                { Rb_Settings_InstantEdit_Remote4.Checked = true; }




                CreateAndRegisterVariables(longpushtime);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                shownValue = System.Convert.ToDouble(registerValue & 0x00ff) / 10;
                Tb_Settings_LongPushTime.Text = string.Format("{0:F2}", shownValue);




                // KnobEditMode state
                CreateAndRegisterVariables(settings);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                // Bits 8..11 and 12..15 of the settings word hold the instant-edit and long-edit
                // values. Reading the word twice gives the second read, which the flag checks
                // below also use.
                Chb_Settings_KnobSettings_InstantEdit.Text = System.Convert.ToString((registerValue & 0x0f00) >> 8);
                // LongEdit state 
                CreateAndRegisterVariables(settings);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                Chb_Settings_KnobSettings_LongEdit.Text = System.Convert.ToString((registerValue & 0xf000) >> 12);



                // Unlike the flag checks elsewhere, these two set both states, so a cleared bit
                // unticks the box.
                if ((registerValue & 0x0002) > 0) { Chb_Settings_MBReceive_PerPartes.Checked = true; }
                else
                { Chb_Settings_MBReceive_PerPartes.Checked = false; }

                if ((registerValue & 0x0010) > 0) { Chb_Settings_WriteProtect_Enable.Checked = true; }
                else
                { Chb_Settings_WriteProtect_Enable.Checked = false; }



                CreateAndRegisterVariables(21);
                // Client: Execute a ping through Unsolicited Channel "mChannel".
                // This will trigger a LoopUp to SCADA Data Server side.
                mDriver.UpdateItem(mStatusItem);
                registerValue = mStatus.GetInt64(ValueSelection.Value, out a, ValueTransformation.None);
                Tb_Settings_DelayTime.Text = System.Convert.ToString((registerValue & 0xff00) >> 8);




                // Writes stay blocked while serialport() fills its fields, so that loading does
                // not echo values back to the unit.
                allowwrite = false;
                serialport();
                allowwrite = true;
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }

            // Writes are re-enabled on every path, including tabs that never disabled them.
            allowwrite = true;
        }

        
    }

    
}
