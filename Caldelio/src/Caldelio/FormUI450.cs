/*
 * Runs a Windows Forms control panel for a device whose registers are reached through a SCADA
 * runtime driver. Before each UpdateItem or WriteItem, the code calls CreateAndRegisterVariables
 * to select the register, because the same mDriver, mStatusItem and mStatus serve every register.
 * Pairs of grey and black pictures act as on/off switches for single bits in displaysymbol0 and
 * displaysymbol1. Combo boxes and text boxes write relay, timing, correction and decimal-place
 * settings through SetMaskValue or SetValue, and buttons trigger EEPROM commands through status
 * register bits. The readingsettings flag stops the combo handlers from writing, and lastvalue
 * keeps the last accepted text of the edit box in focus so bad input can be rolled back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using graph_demo;
using System.IO;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using System.Threading;



namespace Caldelio
{

    public partial class FormUI450 : Form
    {
        
        /// <summary>
        /// Writes a whole value into register registr. It selects the register, refreshes it with
        /// UpdateItem, and reads it only to get its current RuntimeValueAttributes. It then stores
        /// hodnota as the raw value with those attributes and sends it with WriteItem. Unlike the
        /// SetMaskValue callers, it replaces the entire register value: a humidity correction of
        /// 2.5 arrives here as 250 and is written as is.
        /// </summary>
        private void SetValue(long hodnota, int registr)
        {
            // Holds the form's monitor across the select, read and write steps, so other code
            // locking on the form cannot switch the shared mStatusItem to another register midway.
            // Monitor is reentrant, so callers that already hold it, such as the TbCorrRH
            // handlers, do not block here.
            System.Threading.Monitor.Enter(this);
            
            CreateAndRegisterVariables(registr);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes _attribute;
            // The value read is thrown away; only _attribute is needed, so the write carries the
            // register's current attributes.
            Int64 result1 = mStatus.GetInt64(ValueSelection.Value,out _attribute,ValueTransformation.Raw);
            
            result1 = hodnota;

            mStatus.SetInt64Value(ValueSelection.RawValue, result1, _attribute, ValueTransformation.Raw);
            
            mDriver.WriteItem(mStatusItem);

            System.Threading.Monitor.Exit(this);
        }
        /// <summary>
        /// Each grey and black picture pair is a two-state switch for one bit. Clicking grey passes
        /// the bit mask with an equal value, clicking black passes the same mask with 0, and each
        /// handler then swaps which picture of the pair is visible. Here the bit is mask 1 of
        /// displaysymbol1.
        /// </summary>
        private void picture_display_1_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(1, displaysymbol1, 1);
            picture_display_1_black.Visible = true;
            picture_display_1_grey.Visible = false;
        }

        private void picture_display_1_black_Click(object sender, EventArgs e)
        {
            SetMaskValue(1, displaysymbol1, 0);
            picture_display_1_black.Visible = false;
            picture_display_1_grey.Visible = true;
        }

        private void picture_display_2_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(2, displaysymbol1, 2);
            picture_display_2_black.Visible = true;
            picture_display_2_grey.Visible = false;
        }

        private void picture_display_2_black_Click(object sender, EventArgs e)
        {
            SetMaskValue(2, displaysymbol1, 0);
            picture_display_2_black.Visible = false;
            picture_display_2_grey.Visible = true;
        }

        /// <summary>
        /// Masks in displaysymbol1 double from one symbol to the next: display 3 uses 4, display 4
        /// uses 8, and so on up to M at 256 and the fan levels at 512 to 2048.
        /// </summary>
        private void picture_display_3_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(4, displaysymbol1, 4);
            picture_display_3_black.Visible = true;
            picture_display_3_grey.Visible = false;
        }

        private void picture_display_3_black_Click(object sender, EventArgs e)
        {
            SetMaskValue(4, displaysymbol1, 0);
            picture_display_3_black.Visible = false;
            picture_display_3_grey.Visible = true;
        }

        private void picture_display_4_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(8, displaysymbol1, 8);
            picture_display_4_black.Visible = true;
            picture_display_4_grey.Visible = false;
        }

        private void picture_display_4_black_Click(object sender, EventArgs e)
        {
            SetMaskValue(8, displaysymbol1, 0);
            picture_display_4_black.Visible = false;
            picture_display_4_grey.Visible = true;
        }

        private void picture_display_5_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(16, displaysymbol1, 16);
            picture_display_5_black.Visible = true;
            picture_display_5_grey.Visible = false;
        }

        private void picture_display_5_black_Click(object sender, EventArgs e)
        {
            SetMaskValue(16, displaysymbol1, 0);
            picture_display_5_black.Visible = false;
            picture_display_5_grey.Visible = true;
        }

        private void picture_display_6_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(32, displaysymbol1, 32);
            picture_display_6_black.Visible = true;
            picture_display_6_grey.Visible = false;
        }

        private void picture_display_6_black_Click(object sender, EventArgs e)
        {
            SetMaskValue(32, displaysymbol1, 0);
            picture_display_6_black.Visible = false;
            picture_display_6_grey.Visible = true;
        }

        private void picture_display_7_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(64, displaysymbol1, 64);
            picture_display_7_black.Visible = true;
            picture_display_7_grey.Visible = false;
        }

        private void picture_display_7_black_Click(object sender, EventArgs e)
        {
            SetMaskValue(64, displaysymbol1, 0);
            picture_display_7_black.Visible = false;
            picture_display_7_grey.Visible = true;
        }

        private void picture_display_A_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(128, displaysymbol1, 128);
            picture_display_A_black.Visible = true;
            picture_display_A_grey.Visible = false;
        }

        private void picture_display_A_black_Click(object sender, EventArgs e)
        {
            SetMaskValue(128, displaysymbol1, 0);
            picture_display_A_black.Visible = false;
            picture_display_A_grey.Visible = true;
        }

        private void picture_display_M_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(256, displaysymbol1, 256);
            picture_display_M_black.Visible = true;
            picture_display_M_grey.Visible = false;
        }

        private void picture_display_M_black_Click(object sender, EventArgs e)
        {
            SetMaskValue(256, displaysymbol1, 0);
            picture_display_M_black.Visible = false;
            picture_display_M_grey.Visible = true;
        }

        /// <summary>
        /// One bit, 512, drives both the left and right fan pictures of level 1, so both pairs
        /// change together.
        /// </summary>
        private void picture_display_fanl1_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(512, displaysymbol1, 512);
            picture_display_fanl1_black.Visible = true;
            picture_display_fanl1_grey.Visible = false;
            picture_display_fanr1_black.Visible = true;
            picture_display_fanr1_grey.Visible = false;
        }

        private void picture_display_fanl1_black_Click(object sender, EventArgs e)
        {
            SetMaskValue(512, displaysymbol1, 0);
            picture_display_fanl1_black.Visible = false;
            picture_display_fanl1_grey.Visible = true;
            picture_display_fanr1_black.Visible = false;
            picture_display_fanr1_grey.Visible = true;
        }

        private void picture_display_fanl2_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(1024, displaysymbol1, 1024);
            picture_display_fanl2_black.Visible = true;
            picture_display_fanl2_grey.Visible = false;
            picture_display_fanr2_black.Visible = true;
            picture_display_fanr2_grey.Visible = false;
        }

        private void picture_display_fanl2_black_Click(object sender, EventArgs e)
        {
            SetMaskValue(1024, displaysymbol1, 0);
            picture_display_fanl2_black.Visible = false;
            picture_display_fanl2_grey.Visible = true;
            picture_display_fanr2_black.Visible = false;
            picture_display_fanr2_grey.Visible = true;
        }

        private void picture_display_fanl3_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(2048, displaysymbol1, 2048);
            picture_display_fanl3_black.Visible = true;
            picture_display_fanl3_grey.Visible = false;
            picture_display_fanr3_black.Visible = true;
            picture_display_fanr3_grey.Visible = false;
        }

        private void picture_display_fanl3_black_Click(object sender, EventArgs e)
        {
            SetMaskValue(2048, displaysymbol1, 0);
            picture_display_fanl3_black.Visible = false;
            picture_display_fanl3_grey.Visible = true;
            picture_display_fanr3_black.Visible = false;
            picture_display_fanr3_grey.Visible = true;
        }
        
        /// <summary>
        /// The symbols from here on write to displaysymbol0 instead of displaysymbol1, with their
        /// own masks from 1 up to 32768.
        /// </summary>
        private void picture_display_hodiny_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(1, displaysymbol0, 1);
            picture_display_hodiny_black.Visible = true;
            picture_display_hodiny_grey.Visible = false;
        }

        private void picture_display_hodiny_black_Click(object sender, EventArgs e)
        {
            SetMaskValue(1, displaysymbol0, 0);
            picture_display_hodiny_black.Visible = false;
            picture_display_hodiny_grey.Visible = true;
        }

        private void picture_display_teplomer_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(2, displaysymbol0, 2);
            picture_display_teplomer_black.Visible = true;
            picture_display_teplomer_grey.Visible = false;
        }

        private void picture_display_teplomer_black_Click(object sender, EventArgs e)
        {
            SetMaskValue(2, displaysymbol0, 0);
            picture_display_teplomer_black.Visible = false;
            picture_display_teplomer_grey.Visible = true;
        }

        /// <summary>
        /// panacek takes mask 8 while domecek, handled after it, takes mask 4. The masks do not
        /// follow handler order, so check the mask, not the position, when editing.
        /// </summary>
        private void picture_display_panacek_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(8, displaysymbol0, 8);
            picture_display_panacek_black.Visible = true;
            picture_display_panacek_grey.Visible = false;
        }

        private void picture_display_panacek_black_Click(object sender, EventArgs e)
        {
            SetMaskValue(8, displaysymbol0, 0);
            picture_display_panacek_black.Visible = false;
            picture_display_panacek_grey.Visible = true;
        }

        private void picture_display_domecek_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(4, displaysymbol0, 4);
            picture_display_domecek_black.Visible = true;
            picture_display_domecek_grey.Visible = false;
        }

        private void picture_display_domecek_black_Click(object sender, EventArgs e)
        {
            SetMaskValue(4, displaysymbol0, 0);
            picture_display_domecek_black.Visible = false;
            picture_display_domecek_grey.Visible = true;
        }

        private void picture_display_mesicek_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(16, displaysymbol0, 16);
            picture_display_mesicek_black.Visible = true;
            picture_display_mesicek_grey.Visible = false;
        }

        private void picture_display_mesicek_black_Click(object sender, EventArgs e)
        {
            SetMaskValue(16, displaysymbol0, 0);
            picture_display_mesicek_black.Visible = false;
            picture_display_mesicek_grey.Visible = true;
        }

        private void picture_display_slunicko_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(32, displaysymbol0, 32);
            picture_display_slunicko_black.Visible = true;
            picture_display_slunicko_grey.Visible = false;
        }

        private void picture_display_slunicko_black_Click(object sender, EventArgs e)
        {
            SetMaskValue(32, displaysymbol0, 0);
            picture_display_slunicko_black.Visible = false;
            picture_display_slunicko_grey.Visible = true;
        }

        private void picture_display_vypnuto_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(64, displaysymbol0, 64);
            picture_display_vypnuto_black.Visible = true;
            picture_display_vypnuto_grey.Visible = false;
        }

        private void picture_display_vypnuto_black_Click(object sender, EventArgs e)
        {
            SetMaskValue(64, displaysymbol0, 0);
            picture_display_vypnuto_black.Visible = false;
            picture_display_vypnuto_grey.Visible = true;
        }

        private void picture_display_sklenicka_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(128, displaysymbol0, 128);
            picture_display_sklenicka_black.Visible = true;
            picture_display_sklenicka_grey.Visible = false;
        }

        private void picture_display_sklenicka_black_Click(object sender, EventArgs e)
        {
            SetMaskValue(128, displaysymbol0, 0);
            picture_display_sklenicka_black.Visible = false;
            picture_display_sklenicka_grey.Visible = true;
        }

        private void picture_display_topeni_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(256, displaysymbol0, 256);
            picture_display_topeni_black.Visible = true;
            picture_display_topeni_grey.Visible = false;
        }

        private void picture_display_topeni_black_Click(object sender, EventArgs e)
        {
            SetMaskValue(256, displaysymbol0, 0);
            picture_display_topeni_black.Visible = false;
            picture_display_topeni_grey.Visible = true;
        }

        private void picture_display_chlazeni_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(512, displaysymbol0, 512);
            picture_display_chlazeni_black.Visible = true;
            picture_display_chlazeni_grey.Visible = false;
        }

        private void picture_display_chlazeni_black_Click(object sender, EventArgs e)
        {
            SetMaskValue(512, displaysymbol0, 0);
            picture_display_chlazeni_black.Visible = false;
            picture_display_chlazeni_grey.Visible = true;
        }

        /// <summary>
        /// vrtulka uses 32768, the top bit of a 16-bit word; the symbols after it fill 1024 to
        /// 16384.
        /// </summary>
        private void picture_display_vrtulka_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(32768, displaysymbol0, 32768);
            picture_display_vrtulka_black.Visible = true;
            picture_display_vrtulka_grey.Visible = false;
        }

        private void picture_display_vrtulka_black_Click(object sender, EventArgs e)
        {
            SetMaskValue(32768, displaysymbol0, 0);
            picture_display_vrtulka_black.Visible = false;
            picture_display_vrtulka_grey.Visible = true;
        }

        private void picture_display_TUV_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(1024, displaysymbol0, 1024);
            picture_display_TUV_black.Visible = true;
            picture_display_TUV_grey.Visible = false;
        }

        private void picture_display_TUV_black_Click(object sender, EventArgs e)
        {
            SetMaskValue(1024, displaysymbol0, 0);
            picture_display_TUV_black.Visible = false;
            picture_display_TUV_grey.Visible = true;
        }

        private void picture_display_klic_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(2048, displaysymbol0, 2048);
            picture_display_klic_black.Visible = true;
            picture_display_klic_grey.Visible = false;
        }

        private void picture_display_klic_black_Click(object sender, EventArgs e)
        {
            SetMaskValue(2048, displaysymbol0, 0);
            picture_display_klic_black.Visible = false;
            picture_display_klic_grey.Visible = true;
        }

        private void picture_display_kotel_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(4096, displaysymbol0, 4096);
            picture_display_kotel_black.Visible = true;
            picture_display_kotel_grey.Visible = false;
        }

        private void picture_display_kotel_black_Click(object sender, EventArgs e)
        {
            SetMaskValue(4096, displaysymbol0, 0);
            picture_display_kotel_black.Visible = false;
            picture_display_kotel_grey.Visible = true;
        }

        private void picture_display_zvonecek_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(8192, displaysymbol0, 8192);
            picture_display_zvonecek_black.Visible = true;
            picture_display_zvonecek_grey.Visible = false;
        }

        private void picture_display_zvonecek_black_Click(object sender, EventArgs e)
        {
            SetMaskValue(8192, displaysymbol0, 0);
            picture_display_zvonecek_black.Visible = false;
            picture_display_zvonecek_grey.Visible = true;
        }

        private void picture_display_ventilator_grey_Click(object sender, EventArgs e)
        {
            SetMaskValue(16384, displaysymbol0, 16384);
            picture_display_ventilator_black.Visible = true;
            picture_display_ventilator_grey.Visible = false;
        }

        private void picture_display_ventilator_black_Click(object sender, EventArgs e)
        {
           SetMaskValue(16384, displaysymbol0,0);
            picture_display_ventilator_black.Visible = false;
            picture_display_ventilator_grey.Visible = true;
        }

        /// <summary>
        /// Maps the offline action for relay 1 onto bits 0 and 8. None clears bit 0 in relaycom.
        /// Relay On sets both bits of relaystate (0x0101). Relay Off sets bit 0 and clears bit 8
        /// (0x0001). Any other text writes nothing, and nothing is written while readingsettings is
        /// true.
        /// </summary>
        private void CbOfflineAction1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (readingsettings == false)
            {
                if (CbOfflineAction1.Text == "None")
                {
                    SetMaskValue(0x0001, relaycom,0);
                }
                if (CbOfflineAction1.Text == "Relay On")
                {
                    SetMaskValue(0x0101, relaystate, 0x0101);
                }
                if (CbOfflineAction1.Text == "Relay Off")
                {
                    SetMaskValue(0x0101, relaystate, 0x0001);
                }
            }
        }

        /// <summary>
        /// Same scheme for relay 2, moved up one bit: bit 1 (0x0002) and bit 9 (0x0200).
        /// </summary>
        private void CbOfflineAction2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (readingsettings == false)
            {
                if (CbOfflineAction2.Text == "None")
                {
                    SetMaskValue(0x0002, relaycom, 0);
                }
                if (CbOfflineAction2.Text == "Relay On")
                {
                    SetMaskValue(0x0202, relaystate, 0x0202);
                }
                if (CbOfflineAction2.Text == "Relay Off")
                {
                    SetMaskValue(0x0202, relaystate, 0x0002);
                }
            }
        }


       

        /// <summary>
        /// Writes the wait time into the low byte (mask 0x00FF) of relaytime when the text parses
        /// below 256. For example, "45" is written and becomes lastvalue, while "300" fails the
        /// check and the text reverts. "-5" passes the check, but Convert.ToUInt16 throws
        /// OverflowException, so the catch reverts it; "abc" throws FormatException and also
        /// reverts.
        /// </summary>
        private void CbWaitTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (readingsettings == false)
            {
                try
                {

                    if (Convert.ToInt64(CbWaitTime.Text) < 256)
                    {
                        SetMaskValue(0x00FF, relaytime, Convert.ToUInt16(CbWaitTime.Text));
                        lastvalue = CbWaitTime.Text;
                    }
                    else
                    {
                        CbWaitTime.Text = lastvalue;
                    }
                }
                catch (Exception)
                {
                    CbWaitTime.Text = lastvalue;
                }
            }
        }



        /// <summary>
        /// Saves the text on focus so the KeyDown and Leave handlers can roll back to it. lastvalue
        /// is shared with TbCorrRH, which saves its own text on Enter.
        /// </summary>
        private void CbWaitTime_Enter(object sender, EventArgs e)
        {
            lastvalue = CbWaitTime.Text;
        }

        /// <summary>
        /// Return commits with the same check and rollback as SelectedIndexChanged; other keys do
        /// nothing here.
        /// </summary>
        private void CbWaitTime_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode== Keys.Return)
            {
                try
                {
                   
                    if (Convert.ToInt64(CbWaitTime.Text)<256)
                    {
                        SetMaskValue(0x00FF, relaytime, Convert.ToUInt16(CbWaitTime.Text));
                        lastvalue = CbWaitTime.Text;
                    }
                    else
                    {
                        CbWaitTime.Text = lastvalue;
                    }
                }
                catch(Exception)
                {
                    CbWaitTime.Text = lastvalue;
                }
            }
        }

        /// <summary>
        /// Leaving the box checks and writes again even without Return. Unlike
        /// SelectedIndexChanged, it does not look at readingsettings.
        /// </summary>
        private void CbWaitTime_Leave(object sender, EventArgs e)
        {
            try
            {

                if (Convert.ToInt64(CbWaitTime.Text) < 256)
                {
                    SetMaskValue(0x00FF, relaytime, Convert.ToUInt16(CbWaitTime.Text));
                    lastvalue = CbWaitTime.Text;
                }
                else
                {
                    CbWaitTime.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                CbWaitTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// The start action for relay 1 uses an enable bit, 0x0100 in relaystartenable, and a state
        /// bit, 0x0001 in relaystart. None only clears the enable bit and leaves relaystart as it
        /// was. Relay On and Relay Off set the enable bit first, then set or clear the state bit.
        /// </summary>
        private void CbStartAction1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (readingsettings == false)
            {
                if (CbStartAction1.Text == "None")
                {
                    SetMaskValue(0x0100, relaystartenable, 0);
                }
                if (CbStartAction1.Text == "Relay On")
                {
                    SetMaskValue(0x0100, relaystartenable, 0x0100);
                    SetMaskValue(0x0001, relaystart, 0x0001);
                }
                if (CbStartAction1.Text == "Relay Off")
                {
                    SetMaskValue(0x0100, relaystartenable, 0x0100);
                    SetMaskValue(0x0001, relaystart, 0x0000);
                }
            }
        }

        /// <summary>
        /// Relay 2 uses the next bits up: enable 0x0200 and state 0x0002.
        /// </summary>
        private void CbStartAction2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (readingsettings == false)
            {
                if (CbStartAction2.Text == "None")
                {
                    SetMaskValue(0x0200, relaystartenable, 0);
                }
                if (CbStartAction2.Text == "Relay On")
                {
                    SetMaskValue(0x0200, relaystartenable, 0x0200);
                    SetMaskValue(0x0002, relaystart, 0x0002);
                }
                if (CbStartAction2.Text == "Relay Off")
                {
                    SetMaskValue(0x0200, relaystartenable, 0x0200);
                    SetMaskValue(0x0002, relaystart, 0x0000);
                }
            }
        }
        /// <summary>
        /// Pauses ReadingTimer, sets bit 0 of statusLSB, writes the wait time again from the box
        /// text, and restarts the timer only after the confirmation box is closed.
        /// </summary>
        private void BtWriteAllToEeprom_Click(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = false;
            SetMaskValue(0x0001, statusLSB,0x0001);
            SetMaskValue(0x00FF, relaytime, Convert.ToUInt16(CbWaitTime.Text));
            string message = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
            string caption = "Writing to EEPROM finished";
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            DialogResult result;

            result = MessageBox.Show(message, caption, buttons);
            ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// On Return, accepts a humidity correction when exactly one of x &lt;= 10 and x &lt;= -10
        /// holds, which means -10 &lt; x &lt;= 10: 10 is accepted, but -10 and 10.5 are rejected.
        /// The value goes to corrh through SetValue in hundredths: 2.5 becomes 250, and -1.234
        /// becomes -123 after Convert.ToInt64 rounds -123.4. Parsing follows the current culture's
        /// decimal separator. A parse error shows the same message box and restores lastvalue.
        /// </summary>
        private void TbCorrRH_KeyDown(object sender, KeyEventArgs e)
        {
           
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(TbCorrRH.Text) <= 10 ^ Convert.ToDouble(TbCorrRH.Text) <= -10)
                    {
                        // Taken before SetValue, which enters the same monitor again; the lock
                        // also covers the lastvalue update.
                        System.Threading.Monitor.Enter(this);
                        SetValue(Convert.ToInt64(Convert.ToDouble(TbCorrRH.Text) * 100), corrh);
                        lastvalue = TbCorrRH.Text;
                        System.Threading.Monitor.Exit(this);
                    }
                    else
                    {
                        string message = "Only number (-10 -> + 10)";
                        string caption = "Only number (-10 -> + 10)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show(message,caption,buttons);
                        TbCorrRH.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (-10 -> + 10)";
                string caption = "Only number (-10 -> + 10)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);
                TbCorrRH.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leaving the box applies the same range check and scaling as the Return path, so moving
        /// focus away either commits the edit or rolls it back.
        /// </summary>
        private void TbCorrRH_Leave(object sender, EventArgs e)
        {
            
            try
            {
                if (Convert.ToDouble(TbCorrRH.Text) <= 10 ^ Convert.ToDouble(TbCorrRH.Text) <= -10)
                {
                    System.Threading.Monitor.Enter(this);
                    SetValue(Convert.ToInt64(Convert.ToDouble(TbCorrRH.Text) * 100), corrh);
                    lastvalue = TbCorrRH.Text;
                    System.Threading.Monitor.Exit(this);
                }
                else
                {
                    string message = "Only number (-10 -> + 10)";
                    string caption = "Only number (-10 -> + 10)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    result = MessageBox.Show(message, caption, buttons);
                    TbCorrRH.Text = lastvalue;
                }
            }
            catch(Exception)
            {
                string message = "Only number (-10 -> + 10)";
                string caption = "Only number (-10 -> + 10)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);
                TbCorrRH.Text = lastvalue;
            }
        }

        /// <summary>
        /// Saves the text on focus for rollback, replacing any value left in lastvalue by
        /// CbWaitTime.
        /// </summary>
        private void TbCorrRH_Enter(object sender, EventArgs e)
        {
            lastvalue = TbCorrRH.Text;
        }

        /// <summary>
        /// Temperature decimal places go into the low nibble of decplacestemp (mask 0x000F) as 0, 1
        /// or 2; any other text writes nothing.
        /// </summary>
        private void CbDecShowPlacesTemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (readingsettings == false)
            {
                if (CbDecShowPlacesTemp.Text == "0")
                {
                    SetMaskValue(0x000F, decplacestemp, 0);
                }
                if (CbDecShowPlacesTemp.Text == "1")
                {
                    SetMaskValue(0x000F, decplacestemp, 1);
                }
                if (CbDecShowPlacesTemp.Text == "2")
                {
                    SetMaskValue(0x000F, decplacestemp, 2);
                }
            }
        }

        /// <summary>
        /// Humidity decimal places sit in bits 8 to 11 of decplacesrh (mask 0x0F00), so the count
        /// is shifted left by 8: "2" writes 0x0200.
        /// </summary>
        private void CbDecShowPlacesHumidity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (readingsettings == false)
            {
                if (CbDecShowPlacesHumidity.Text == "0")
                {
                    SetMaskValue(0x0F00, decplacesrh, 0);
                }
                if (CbDecShowPlacesHumidity.Text == "1")
                {
                    SetMaskValue(0x0F00, decplacesrh, 0x0100);
                }
                if (CbDecShowPlacesHumidity.Text == "2")
                {
                    SetMaskValue(0x0F00, decplacesrh, 0x0200);
                }
            }
        }
        
        /// <summary>
        /// Starts EEPROM initialization and reports the outcome in TbInitialization. It writes to
        /// statusLSB directly, not through SetValue or SetMaskValue, and does not take the form's
        /// monitor.
        /// </summary>
        private void BtInitialization_Click(object sender, EventArgs e)
        {
            TbInitialization.AppendText("");
            TbInitialization.AppendText("Initializating eeprom...\r\n"); 

            CreateAndRegisterVariables(statusLSB);

            RuntimeValueAttributes _attribute;
            // As in SetValue, the read only supplies _attribute for the write that follows.
            Int64 result1 = mStatus.GetInt64(ValueSelection.Value, out _attribute, ValueTransformation.Raw);

            // 0x0010 replaces the entire statusLSB value, not only bit 4.
            result1 = 0x0010;

            mStatus.SetInt64Value(ValueSelection.RawValue, result1, _attribute, ValueTransformation.Raw);

            mDriver.WriteItem(mStatusItem);
                        
            // Blocks the UI thread for 2 seconds before reading back the result, so the form
            // neither repaints nor responds during the wait.
            Thread.Sleep(2000);
            
            CreateAndRegisterVariables(statusMSB);
            mDriver.UpdateItem(mStatusItem);
            // Reads statusMSB with the engineering transformation, unlike the raw reads elsewhere,
            // and treats bit 10 (0x0400) as success. For example, 0x0400 or 0x0C00 report OK,
            // while 0x0000 reports Failed.
            Int64 mess = mStatus.GetInt64(ValueSelection.Value, out _attribute, ValueTransformation.EngineeringTransformation);

            if ((mess & 0x0400) > 0)
            {
                TbInitialization.AppendText("Initialization eeprom: OK!\r\n");
            }
            else
            {
                TbInitialization.AppendText("Initialization eeprom: Failed!\r\n");
            }
            
        }
        /// <summary>
        /// Compact layout at 320 by 410, with only the Maximalize button of the pair shown.
        /// </summary>
        private void BtMinimalize_Click(object sender, EventArgs e)
        {

            this.Size = new System.Drawing.Size(320, 410);
            BtMinimalize.Visible = false;
            BtMaximalize.Visible = true;
        }

        private void BtMaximalize_Click(object sender, EventArgs e)
        {
            // The initialization menu entry is offered again only when Galsavel.FormMain.heslo is 1,
            // and only if the panel was marked open.
            if(Galsavel.FormMain.heslo==1)
            {
                if (closeInitializationToolStripMenuItem.Visible == true)
                {
                    closeInitializationToolStripMenuItem.Visible = false;
                    initializationToolStripMenuItem.Visible = true;
                }
            }
            // Full width at height 410, the same height the close-initialization handlers use.
            this.Size = new System.Drawing.Size(670, 410);
            BtMinimalize.Visible = true;
            BtMaximalize.Visible = false;
        }

        /// <summary>
        /// This button and initializationToolStripMenuItem do the same thing: grow the form to 520
        /// high and swap which initialization menu entry is visible. BtCloseInitialization and
        /// closeInitializationToolStripMenuItem undo it the same way.
        /// </summary>
        private void BtOpenInitialization_Click(object sender, EventArgs e)
        {
            this.Size = new System.Drawing.Size(670, 520);
            initializationToolStripMenuItem.Visible = false;
            closeInitializationToolStripMenuItem.Visible = true;
            
        }

        private void BtCloseInitialization_Click(object sender, EventArgs e)
        {
            this.Size = new System.Drawing.Size(670, 410);
            initializationToolStripMenuItem.Visible = true;
            closeInitializationToolStripMenuItem.Visible = false;
        }
        
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Creates a new FormGraph on every click and shows it without blocking, so several graph
        /// windows can be open at once.
        /// </summary>
        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormGraph f = new FormGraph();
            f.Show();
        }

        private void initializationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Size = new System.Drawing.Size(670, 520);
            initializationToolStripMenuItem.Visible = false;
            closeInitializationToolStripMenuItem.Visible = true;
            
        }

        private void closeInitializationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Size = new System.Drawing.Size(670, 410);
            initializationToolStripMenuItem.Visible = true;
            closeInitializationToolStripMenuItem.Visible = false;
        }

        /// <summary>
        /// Dumps registers to a file the user chooses. It starts at address 0 and stops at the
        /// first read with the Bad quality flag, which marks the end of the register map. Each line
        /// is "address;\tvalue;\t//comment". Comments come from a .ddf file named after
        /// LbModul.Text in the folder held in Galsavel.FormMain.SAVEDATA[43]. ReadingTimer is
        /// paused first and, once a file is chosen, restarted after the finish message.
        /// </summary>
        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string[] Comments;

            bool error = false;
            int i = 0;
            ReadingTimer.Enabled = false;
            saveFileDialog1.FileName = "";
            saveFileDialog1.Filter = "Register list (*.drl)|*.drl|Text files (*.txt)|*.txt|All files (*.*)|*.*";

            DialogResult result = saveFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                toolStripStatusSTATUS.Text = "Creating register list...";
                toolStripProgressBar1.Visible = true;
                this.Refresh();
                StreamWriter firstWrite = null;
                try
                {
                    // In the .ddf file, line index 1 holds the number of comment slots. Indexes 0
                    // and 1 are then set to null so the loop skips them. Every other line is split
                    // on ';' into a 1-based number and two fields, which are joined back as the
                    // comment: a line "5;abc;def" stores "abc;def" in Comments[4].
                    string[] CommentLines = System.IO.File.ReadAllLines(Galsavel.FormMain.SAVEDATA[43] + "\\" + LbModul.Text + ".ddf");
                    Comments = new String[Convert.ToUInt16(CommentLines[1])];
                    CommentLines[0] = null;
                    CommentLines[1] = null;
                    char[] pole1 = { ';' };
                    foreach (string str in CommentLines)
                    {
                        if (str != null)
                        {
                            string[] pole2 = str.Split(pole1);
                            Comments[Convert.ToUInt16(pole2[0]) - 1] = pole2[1] + ";" + pole2[2];
                        }
                    }

                    // The output file is opened only after the .ddf is parsed, so a missing or
                    // malformed comment file fails before anything is written and goes straight to
                    // the comment-free dump.
                    Stream strm = saveFileDialog1.OpenFile();
                    StreamWriter write = firstWrite = new StreamWriter(strm);

                    // Comments[i] is indexed by the 0-based address, so address 0 gets the entry
                    // numbered 1 in the .ddf. Once i reaches Comments.Length, the index throws and
                    // the catch restarts the dump without comments. A slot that no line filled is
                    // null and prints as an empty comment.
                    while (!error)
                    {
                        CreateAndRegisterVariables(i);
                        mDriver.UpdateItem(mStatusItem);
                        RuntimeValueAttributes _attribute;
                        Int64 _result = mStatus.GetInt64(ValueSelection.Value, out _attribute, ValueTransformation.Raw);

                        // Quality is tested as a flag: the read counts as bad when every bit of
                        // Quality.Bad is set in it.
                        error = ((_attribute.Quality & EsgOpcUaB.Shared.BasicDataTypes.Quality.Bad) == EsgOpcUaB.Shared.BasicDataTypes.Quality.Bad);
                        if (!error)
                        {
                            write.WriteLine(i.ToString()+";\t"+_result.ToString()+";\t"+"//"+Comments[i]);
                            toolStripProgressBar1.Value = i;
                            i++;
                        }
                    }
                    write.Close();
                }
                catch
                {
                    // Fallback used when the comment file is missing or does not match. It writes
                    // the same lines with an empty comment. It starts again from address 0.
                    try
                    {
                        // Closes the writer from the first attempt, if it was created, before
                        // OpenFile is called again on the same dialog.
                        if (firstWrite != null)
                        {
                            firstWrite.Close();
                        }
                        // Resets the address and the stop flag so the comment-free dump starts
                        // again from 0.
                        i = 0;
                        error = false;
                        Stream strm = saveFileDialog1.OpenFile();
                        StreamWriter write = new StreamWriter(strm);
                        while (!error)
                        {
                            CreateAndRegisterVariables(i);
                            mDriver.UpdateItem(mStatusItem);
                            RuntimeValueAttributes _attribute;
                            Int64 _result = mStatus.GetInt64(ValueSelection.Value, out _attribute, ValueTransformation.Raw);

                            error = ((_attribute.Quality & EsgOpcUaB.Shared.BasicDataTypes.Quality.Bad) == EsgOpcUaB.Shared.BasicDataTypes.Quality.Bad);
                            if (!error)
                            {
                                write.WriteLine(i.ToString() + ";\t" + _result.ToString() + ";\t" + "//");
                                toolStripProgressBar1.Value = i;
                                i++;
                            }
                        }
                        write.Close();
                    }
                    catch
                    {
                        string message = "Creating error!";
                        string caption = "Creating error!";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result1;

                        result1 = MessageBox.Show(message, caption, buttons);
                        toolStripProgressBar1.Value = 0;
                    }
                }
                // Shown after success, fallback or error alike. i is the count reached by the last
                // attempt that ran.
                string message1 = "Creating finished! \n("+i+" registers)";
                string caption1 = "Creating finished";
                MessageBoxButtons buttons1 = MessageBoxButtons.OK;
                DialogResult result2;

                result2 = MessageBox.Show(message1, caption1, buttons1);
                toolStripProgressBar1.Value = 0;
                toolStripProgressBar1.Visible = false;
                ReadingTimer.Enabled = true;
            }
        }
    }
}
