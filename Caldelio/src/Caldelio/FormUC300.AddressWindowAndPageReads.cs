/*
 * Fills this form from controller data: each read method calls CreateAndRegisterVariables100,
 * refreshes with mDriver.UpdateItem(mStatusItem), then decodes m100Variables entries read with
 * High2Low into text, checks, colors and enabled states. The load handler sets the border size and
 * the real address first, lays out the form by user level, reads the settings and starts
 * ReadingTimer. F5 rereads the data and F8 runs the EEPROM write, which pauses the timer while it
 * polls a status bit. Three address box handlers validate the typed address and either pass it to
 * SetMaskValue or restore lastvalue, a field that temperature() also writes.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using ESG.RcWare.SCADA.Runtime.Shared.Data;

namespace Caldelio
{
    public partial class FormUC300 : Form
    {
        /// <summary>
        /// Reads two words and shows the module address from the low byte of the second. Bit 8 of
        /// the first marks initialization mode, shown as "(INIT)" on yellow; otherwise the box
        /// turns red when the read address differs from realadresamoduluUC300, which the load
        /// handler takes from FormTransferChannel.adress.
        /// </summary>
        private void readaddress()
        {
            CreateAndRegisterVariables100(2, 2);
            mDriver.UpdateItem(mStatusItem);
            Int64 value1 = m100Variables[0].GetInt64(0, out attributes, ValueTransformation.High2Low);
            Int64 value2 = m100Variables[1].GetInt64(0, out attributes, ValueTransformation.High2Low);

            // Only the low byte is the address: raw 0x0134 gives 52.
            readadresamoduluUC300 = Convert.ToInt32(value2 & 0xFF);

            // 256 is bit 8; with value1 = 0x0100 the box shows "52 (INIT)" and the mismatch check
            // is skipped.
            if ((value1 & 256) > 0)
            {
                TbAddress.Text = Convert.ToString(readadresamoduluUC300) + " (INIT)";
                TbAddress.BackColor = System.Drawing.Color.Yellow;
            }
            else
            {
                TbAddress.Text = Convert.ToString(readadresamoduluUC300);
                // Resetting to Control first clears any red left by an earlier mismatch before the
                // check runs again.
                TbAddress.BackColor = System.Drawing.SystemColors.Control;
                if (readadresamoduluUC300 != realadresamoduluUC300) { TbAddress.BackColor = System.Drawing.Color.Red; }
            }

            // The title shows the configured address rather than the read one, so a mismatch can
            // be seen by comparing the title with the box.
            this.Text = "UC300 (" + Convert.ToString(realadresamoduluUC300) + ")";
            // Seeds the new-address box with the current address, which CbNewAddress_Enter later
            // saves as lastvalue.
            CbNewAddress.Text = Convert.ToString(readadresamoduluUC300);
        }

        /// <summary>
        /// The baud code is the high byte: (longvalue &amp; 65280) &gt;&gt; 8 turns raw 0x0D05 into
        /// 13, which shows as 9600. Codes 10 to 17 map to 1200 through 115200. Any other code keeps
        /// the previous text and turns the box red.
        /// </summary>
        private void readbaudrate()
        {
            CreateAndRegisterVariables100(3, 1);
            mDriver.UpdateItem(mStatusItem);

            // Resetting the color first stops a red from an earlier unknown code from staying
            // after a valid read.
            CbBaudrate.BackColor = System.Drawing.SystemColors.Window;
            longvalue = m100Variables[0].GetInt64(0, out attributes, ValueTransformation.High2Low);
            br = Convert.ToInt16((longvalue & 65280) >> 8);
            if (br == 10) { CbBaudrate.Text = "1200"; }
            else if (br == 11) { CbBaudrate.Text = "2400"; }
            else if (br == 12) { CbBaudrate.Text = "4800"; }
            else if (br == 13) { CbBaudrate.Text = "9600"; }
            else if (br == 14) { CbBaudrate.Text = "19200"; }
            else if (br == 15) { CbBaudrate.Text = "38400"; }
            else if (br == 16) { CbBaudrate.Text = "57600"; }
            else if (br == 17) { CbBaudrate.Text = "115200"; }
            else
                CbBaudrate.BackColor = System.Drawing.Color.Red;
        }

        /// <summary>
        /// Lays the form out for the access level in Galsavel.FormMain.heslo. Level 0 is 320 by 510
        /// with baud rate, initialization group and size buttons hidden. Level 1 is 725 by 630 with
        /// all of them shown. Level 2 is 725 by 510 with baud rate and size buttons but no
        /// initialization group. Equal minimum and maximum sizes fix the window size. Any other
        /// heslo value leaves the layout unchanged.
        /// </summary>
        private void readusermode()
        {
            if (Galsavel.FormMain.heslo == 0)
            {
                // bordersize must already be set, and the load handler sets it before calling this
                // method.
                this.MaximumSize = new System.Drawing.Size(320 + bordersize, 510 + bordersize);
                this.MinimumSize = new System.Drawing.Size(320 + bordersize, 510 + bordersize);
                this.Size = new System.Drawing.Size(320 + bordersize, 510 + bordersize);
                LbBaudrate.Visible = false;
                CbBaudrate.Visible = false;
                GbInitialization.Visible = false;
                PbMinSize.Visible = false;
                PbMaxSize.Visible = false;
            }
            if (Galsavel.FormMain.heslo == 1)
            {
                this.MaximumSize = new System.Drawing.Size(725 + bordersize, 630 + bordersize);
                this.MinimumSize = new System.Drawing.Size(725 + bordersize, 630 + bordersize);
                this.Size = new System.Drawing.Size(725, 630);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                GbInitialization.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
            }
            if (Galsavel.FormMain.heslo == 2)
            {
                this.MaximumSize = new System.Drawing.Size(725 + bordersize, 510 + bordersize);
                this.MinimumSize = new System.Drawing.Size(725 + bordersize, 510 + bordersize);
                this.Size = new System.Drawing.Size(725 + bordersize, 510 + bordersize);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
                GbInitialization.Visible = false;
            }
        }

        /// <summary>
        /// Reads two requests, four words and then eight, and decodes bit flags, byte fields and
        /// scaled numbers into the controller settings controls.
        /// </summary>
        private void readnastaveni()
        {
            //Settings 1
            CreateAndRegisterVariables100(25, 4);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            Int64 value1 = m100Variables[0].GetInt64(0, out attributes, ValueTransformation.High2Low);

            // Bits 0 to 2 and 5 each choose between two options, so exactly one radio button of
            // each pair is set; the other single-bit options only set the checked state when the
            // bit is 1 and leave it otherwise.
            if ((value1 & 1) > 0) { RbPmResidential.Checked = true; }   //0
            else { Rb_ControllerSettings_PresenceMode_Hotel.Checked = true; }
            if ((value1 & 2) > 0) { Rb_ControllerSettings_TempCorr_Absolute.Checked = true; }    //1
            else { RbTcRelative.Checked = true; }
            if ((value1 & 4) > 0) { Chb_ControllerSettings_RegulationType_ONOFF.Checked = true; }//2
            else { Chb_ControllerSettings_RegulationType_PI.Checked = true; }
            if ((value1 & 16) > 0) { Rb_ControllerSettings_ValveExercise_On.Checked = true; }    //4
            if ((value1 & 32) > 0) { Rb_ControllerSettings_ValvePolarity_NO.Checked = true; }    //5
            else { RbValvePolNCproFC.Checked = true; }
            if ((value1 & 64) > 0) { Rb_ControllerSettings_TracingRegulation_ON.Checked = true; }//6
            if ((value1 & 128) > 0) { Rb_ControllerSettings_ResetTempCorrection_Enable.Checked = true; }//7
            if ((value1 & 4096) > 0) { Rb_ControllerSettings_DIFunction_Window.Checked = true; } //12

            Int64 value2 = m100Variables[1].GetInt64(0, out attributes, ValueTransformation.High2Low);
            // The value is in tenths: raw 215 shows as 21.5.
            double vysledek = System.Convert.ToDouble(value2) / 10;
            Tb_ControllerSettings_PBand.Text = String.Format("{0:F1}", vysledek);     
            //*******************************************************************************
            Int64 value3 = m100Variables[2].GetInt64(0, out attributes, ValueTransformation.High2Low);
            Tb_ControllerSettings_Iconst.Text = String.Format("{0:F0}", value3);

            Int64 value4 = m100Variables[3].GetInt64(0, out attributes, ValueTransformation.High2Low);
            // Only the low byte selects the controller type; a value above 2 leaves all three
            // buttons as they were.
            if ((value4 & 255) == 0) { Rb_ControllerSettings_ControllerType_FloorController.Checked = true; }    //7-0
            if ((value4 & 255) == 1) { Rb_ControllerSettings_ControllerType_IRCExternalTemp.Checked = true; }    //7-0
            if ((value4 & 255) == 2) { Rb_ControllerSettings_ControllerType_IRCAverageTemp.Checked = true; }      //7-0


            //Settings 2
            CreateAndRegisterVariables100(36, 8);
            mDriver.UpdateItem(mStatusItem);
            Int64 value5 = m100Variables[0].GetInt64(0, out attributes, ValueTransformation.High2Low);
            // The cast keeps the low 16 bits as a signed value so negative corrections show: raw
            // 65486 becomes -50, shown as -0.50.
            Int64 value51 = (Int16)value5;
            vysledek = System.Convert.ToDouble(value51) / 100;
            Tb_ControllerSettings_TempSensorCorr.Text = String.Format("{0:F2}", vysledek);
            //*******************************************************************************
            Int64 value6 = m100Variables[1].GetInt64(0, out attributes, ValueTransformation.High2Low);
            Int64 value61 = (Int16)value6;
            vysledek = System.Convert.ToDouble(value61) / 100;
            Tb_ControllerSettings_OutTempSensorCorr.Text = String.Format("{0:F2}", vysledek);
            //*******************************************************************************
            Int64 value7 = m100Variables[2].GetInt64(0, out attributes, ValueTransformation.High2Low);
            Int64 value71 = value7;
            // One word holds two fields. Raw 0x0532 gives a temperature step of 50 hundredths
            // (0.50) from the low byte and a time step of 5 from the high byte.
            vysledek = System.Convert.ToDouble(value71 & 255) / 100;
            Tb_ControllerSettings_TemperatureStep.Text = String.Format("{0:F2}", vysledek);
            Int64 value72 = value7;
            vysledek = System.Convert.ToDouble((value72 & 65280) >> 8);
            Tb_ControllerSettings_TimeSchedStep.Text = String.Format("{0:F0}", vysledek); 
            //*******************************************************************************
            Int64 value8 = m100Variables[4].GetInt64(0, out attributes, ValueTransformation.High2Low);
            // All four boxes are cleared first so that bits now at 0 uncheck their boxes, because
            // the ifs below only set them.
            Chb_ControllerSettings_ShowMode_Temp.Checked = false;
            Chb_ControllerSettings_ShowMode_OutTemp.Checked = false;
            Chb_ControllerSettings_ShowMode_Time.Checked = false;
            Chb_ControllerSettings_ShowMode_RegulationTemp.Checked = false;
            if ((value8 & 1) > 0) { Chb_ControllerSettings_ShowMode_Temp.Checked = true; }   //0
            if ((value8 & 2) > 0) { Chb_ControllerSettings_ShowMode_OutTemp.Checked = true; }   //1
            if ((value8 & 4) > 0) { Chb_ControllerSettings_ShowMode_Time.Checked = true; }    //2
            if ((value8 & 8) > 0) { Chb_ControllerSettings_ShowMode_RegulationTemp.Checked = true; }//3
            //*******************************************************************************
            Int64 value9 = m100Variables[5].GetInt64(0, out attributes, ValueTransformation.High2Low);
            Int64 value91 = value9;
            // The low byte is in tenths: a raw 25 is shown as 2.5.
            vysledek = System.Convert.ToDouble(value91 & 255) / 10;
            Tb_ControllerSettings_ShowTime.Text = String.Format("{0:F1}", vysledek);
            Int64 value92 = value9;
            vysledek = System.Convert.ToDouble((value92 & 65280) >> 8);
            Tb_ControllerSettings_EditReturnTime.Text = String.Format("{0:F0}", vysledek);
            //*******************************************************************************
            Int64 value10 = m100Variables[6].GetInt64(0, out attributes, ValueTransformation.High2Low);
            // Low byte values 0 to 2 pick the text; any other value leaves the previous text.
            if ((value10 & 255) == 0) { Cb_ControllerSettings_QuickEditMode.Text = "None"; }    //7-0
            if ((value10 & 255) == 1) { Cb_ControllerSettings_QuickEditMode.Text = "Presence"; }    //7-0
            if ((value10 & 255) == 2) { Cb_ControllerSettings_QuickEditMode.Text = "Fan mode"; }      //7-0
            //********************************************************************************
            Int64 value11 = m100Variables[7].GetInt64(0, out attributes, ValueTransformation.High2Low);
            Int64 value111 = value11;
            vysledek = System.Convert.ToDouble(value111 & 255) / 10;
            Tb_ControllerSettings_LongPushTime.Text = String.Format("{0:F1}", vysledek);
            Int64 value112 = value11;
            // Both push times are in tenths. Raw 0x1408 gives 0.8 from the low byte and 2.0 from
            // the high byte.
            vysledek = System.Convert.ToDouble((value112 & 65280) >> 8) / 10;
            Tb_ControllerSettings_SuperLongPushTime.Text = String.Format("{0:F1}", vysledek); 
            //********************************************************************************
        }

        /// <summary>
        /// Requests the EEPROM write with SetMaskValue(1, 1, 2), then reads the status word up to
        /// three times and sleeps 100 ms after each read that lacks bit 9 (512). When the bit
        /// appears, it calls SetMaskValue(1, 0, 2) and reports success. After three misses it
        /// reports failure.
        /// </summary>
        private void writealltoeeprom()
        {
            // The timer stays off during the request and polling, and each of the two exits turns
            // it back on.
            ReadingTimer.Enabled = false;

            SetMaskValue(1, 1, 2);
            // Three tries sleep at most 300 ms on the calling thread, and the form does not
            // respond during that time.
            for (int n = 0; n < 3; n++)
            {
                CreateAndRegisterVariables100(2, 1);
                mDriver.UpdateItem(mStatusItem);
                longvalue = m100Variables[0].GetInt64(0, out attributes, ValueTransformation.High2Low);
                if ((longvalue & 512) > 0) //Eeprom is written
                {
                    SetMaskValue(1, 0, 2);
                    String zprava = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
                    String titulek = "Writing to EEPROM finished";
                    MessageBoxButtons tlacitka = MessageBoxButtons.OK;
                    DialogResult vysledek = MessageBox.Show(zprava, titulek, tlacitka);
                    ReadingTimer.Enabled = true;
                    return;
                }
                else
                    Thread.Sleep(100);
            }

            String zprava1 = "Cannot write to EEPROM!";
            String titulek1 = "Writing to EEPROM finished";
            MessageBoxButtons tlacitka1 = MessageBoxButtons.OK;
            DialogResult vysledek1 = MessageBox.Show(zprava1, titulek1, tlacitka1);
            ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// bordersize comes first because readusermode adds it to each size. realadresamoduluUC300
        /// must be set before createresumedata, which stores it. ReadingTimer starts last, after
        /// the first reads and after serialPort1 is assigned.
        /// </summary>
        private void FormUC300_Load(object sender, EventArgs e)
        {
            bordersize = SystemInformation.FrameBorderSize.Width;
            realadresamoduluUC300 = FormTransferChannel.adress;
            readusermode();
            readsettings(); 
            tabControl1_SelectedIndexChanged(sender, e);
            createresumedata();
            serialPort1 = Galsavel.FormMain.calibratorport;
            ReadingTimer.Enabled = true;
        }

        private void FormUC300_Activated(object sender, EventArgs e)
        {
            // Application.DoEvents processes pending messages, and it runs only when the form is
            // activated while minimized.
            if (WindowState == FormWindowState.Minimized) { Application.DoEvents(); }
        }

        private void FormUC300_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 runs both tab handlers and readsettings again to refresh the shown data.
            if (e.KeyCode == Keys.F5)
            {
                tabControl1_SelectedIndexChanged(sender, e);
                tabControl2_SelectedIndexChanged(sender, e);
                readsettings();
            }
            if (e.KeyCode == Keys.F8)
            {
                writealltoeeprom();
            }
        }

        /// <summary>
        /// Releases this form's address in the transfer form and removes its channel and address
        /// entry through a new Popis instance.
        /// </summary>
        private void FormUC300_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmTransfer.BlockRemove(realadresamoduluUC300);
            FormUC300.Popis soucast = new FormUC300.Popis();
            soucast.Remove(channel, realadresamoduluUC300);
        }

        /// <summary>
        /// Runs when a list item is picked. Text from 1 to 255 is sent through SetMaskValue(255,
        /// address, 3) and saved as lastvalue. For example, "300" and "0" restore lastvalue, and
        /// "12" sends 12.
        /// </summary>
        private void CbNewAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The XOR rejects a value above 255 or below 1, but a value that is both cannot
                // occur, so it acts as an OR here. Non-numeric text or a value beyond Int16 range
                // throws and falls into the catch, which restores the last accepted text.
                if (((Convert.ToInt16(CbNewAddress.Text) > 255) ^ (Convert.ToInt16(CbNewAddress.Text) <= 0)))
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    UInt16 newaddress = (UInt16)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(255, (UInt16)newaddress, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception) { CbNewAddress.Text = lastvalue; }
        }

        /// <summary>
        /// Saves the text on focus so invalid input can be rolled back. temperature() also writes
        /// lastvalue, so a read between focus and validation changes the text that gets restored.
        /// </summary>
        private void CbNewAddress_Enter(object sender, EventArgs e)
        {
            lastvalue = CbNewAddress.Text;
        }

        /// <summary>
        /// Runs the same check when focus leaves, which also covers typed values not confirmed with
        /// Enter.
        /// </summary>
        private void CbNewAddress_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same check as the selection handler: above 255 or below 1 restores the previous
                // text, non-numeric input restores it through the catch.
                if (((Convert.ToInt16(CbNewAddress.Text) > 255) ^ (Convert.ToInt16(CbNewAddress.Text) <= 0)))
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    UInt16 newaddress = (UInt16)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(255, (UInt16)newaddress, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception) { CbNewAddress.Text = lastvalue; }
        }

        /// <summary>
        /// Only the Enter key triggers the check, and it uses the same rules as the selection
        /// handler.
        /// </summary>
        private void CbNewAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // For example, "-5" gives false XOR true, which restores lastvalue, and "256"
                    // gives true XOR false, which does the same.
                    if (((Convert.ToInt16(CbNewAddress.Text) > 255) ^ (Convert.ToInt16(CbNewAddress.Text) <= 0)))
                    {
                        CbNewAddress.Text = lastvalue;
                    }
                    else
                    {
                        UInt16 newaddress = (UInt16)Convert.ToInt16(CbNewAddress.Text);
                        SetMaskValue(255, (UInt16)newaddress, 3);
                        lastvalue = CbNewAddress.Text;
                    }
                }
                catch (Exception) { CbNewAddress.Text = lastvalue; }
            }
        }

        /// <summary>
        /// Builds a 3 by 13 string table for Galsavel.FormMain.FormResume. Row 0 holds the channel,
        /// the address, the module label and "6". Row 1 holds six signal names. Every other cell,
        /// including all of row 2, stays null.
        /// </summary>
        private void createresumedata()
        {
            String[,] pole = new String[3, 13];
            pole[0, 0] = channel.ToString();
            pole[0, 1] = realadresamoduluUC300.ToString();
            pole[0, 2] = LbModul.Text;
            pole[0, 3] = "6";
            pole[1, 0] = "DI1"; pole[1, 1] = "DO2"; 
            pole[1, 2] = "OUTHEAT"; pole[1, 3] = "PIDOUTHEAT";
            pole[1, 4] = "ACTUALTEMP"; pole[1, 5] = "ACTUALOUTTEMP"; 
            Galsavel.FormMain.FormResume.Add(pole);
        }

        /// <summary>
        /// Reads nine words and then seven, and decodes each as a signed 16-bit value in
        /// hundredths: raw 0xFF38 (65336) becomes -200, shown as -2.00. The first request uses only
        /// indices 0, 3, 4 and 5.
        /// </summary>
        private void temperature()
        {
            //Temperatures
            CreateAndRegisterVariables100(11, 9);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            Int64 value1 = m100Variables[0].GetInt64(0, out attributes, ValueTransformation.High2Low);
            Int16 convertedvalue1 = (Int16)value1;
            double vysledek = System.Convert.ToDouble(convertedvalue1) / 100;
            Tb_Temperature_SetTempCorrection.Text = String.Format("{0:F2}", vysledek);
            //*******************************************************************************
            Int64 value2 = m100Variables[3].GetInt64(0, out attributes, ValueTransformation.High2Low);
            Int16 convertedvalue2 = (Int16)value2;
            vysledek = System.Convert.ToDouble(convertedvalue2) / 100;
            Tb_Temperature_SetDayHeatingTemp.Text = String.Format("{0:F2}", vysledek);
            //*******************************************************************************
            Int64 value3 = m100Variables[4].GetInt64(0, out attributes, ValueTransformation.High2Low);
            Int16 convertedvalue3 = (Int16)value3;
            vysledek = System.Convert.ToDouble(convertedvalue3) / 100;
            Tb_Temperature_SetNightHeatingTemp.Text = String.Format("{0:F2}", vysledek);
            //*******************************************************************************
            Int64 value4 = m100Variables[5].GetInt64(0, out attributes, ValueTransformation.High2Low);
            Int16 convertedvalue4 = (Int16)value4;
            vysledek = System.Convert.ToDouble(convertedvalue4) / 100;
            Tb_Temperature_SetDepressionHeatingTemp.Text = String.Format("{0:F2}", vysledek);


            //Temperatures 2
            CreateAndRegisterVariables100(30, 7);
            mDriver.UpdateItem(mStatusItem);
            Int64 value5 = m100Variables[0].GetInt64(0, out attributes, ValueTransformation.High2Low);
            Int16 convertedvalue5 = (Int16)value5;
            vysledek = System.Convert.ToDouble(convertedvalue5) / 100;
            Tb_Temperature_MaxExternalTemp.Text = String.Format("{0:F2}", vysledek);
            //*******************************************************************************
            lastvalue = Tb_Temperature_MinRelativeTempCorrection.Text;
            Int64 value6 = m100Variables[1].GetInt64(0, out attributes, ValueTransformation.High2Low);
            Int16 convertedvalue6 = (Int16)value6;
            vysledek = System.Convert.ToDouble(convertedvalue6) / 100;
            Tb_Temperature_MaxTracingExternalTemp.Text = String.Format("{0:F2}", vysledek);
            lastvalue = Tb_Temperature_MaxTracingExternalTemp.Text;            
            //*******************************************************************************
            Int64 value7 = m100Variables[2].GetInt64(0, out attributes, ValueTransformation.High2Low);
            Int16 convertedvalue7 = (Int16)value7;
            // The minimum relative correction is shown negated: raw 150 shows as -1.50.
            vysledek = -System.Convert.ToDouble(convertedvalue7) / 100;
            Tb_Temperature_MinRelativeTempCorrection.Text = String.Format("{0:F2}", vysledek);
            // The displayed texts are kept in valueminreltempcorr and valuemaxreltempcorr.
            valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;    
            //*******************************************************************************
            Int64 value8 = m100Variables[3].GetInt64(0, out attributes, ValueTransformation.High2Low);
            Int16 convertedvalue8 = (Int16)value8;
            vysledek = System.Convert.ToDouble(convertedvalue8) / 100;
            Tb_Temperature_MaxRelativeTempCorrection.Text = String.Format("{0:F2}", vysledek);
            valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text;
            //*******************************************************************************
            Int64 value9 = m100Variables[4].GetInt64(0, out attributes, ValueTransformation.High2Low);
            Int16 convertedvalue9 = (Int16)value9;
            vysledek = System.Convert.ToDouble(convertedvalue9) / 100;
            Tb_Temperature_MinUserSettingsTemp.Text = String.Format("{0:F2}", vysledek);
            //*******************************************************************************
            Int64 value10 = m100Variables[5].GetInt64(0, out attributes, ValueTransformation.High2Low);
            Int16 convertedvalue10 = (Int16)value10;
            vysledek = System.Convert.ToDouble(convertedvalue10) / 100;
            Tb_Temperature_MaxUserSettingsTemp.Text = String.Format("{0:F2}", vysledek);
        }

        /// <summary>
        /// Reads two words. Bit 1 of the first sets or clears the manual overheat box, and the low
        /// byte of the second is shown as an integer, so 0x0132 shows 50.
        /// </summary>
        private void outputs()
        {
            //Outputs
            CreateAndRegisterVariables100(9, 2);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            Int64 value1 = m100Variables[0].GetInt64(0, out attributes, ValueTransformation.High2Low);

            if ((value1 & 2) > 0) { Chb_Outputs_ManualOverHeat.Checked = true; }
            else { Chb_Outputs_ManualOverHeat.Checked = false; }

            Int64 value2 = m100Variables[1].GetInt64(0, out attributes, ValueTransformation.High2Low);
            Tb_Outputs_ManualOverHeat_Value.Text = Convert.ToString(value2 & 255);
        }

        private void serialport()
        {
            //Serial port settings
            CreateAndRegisterVariables100(4, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            // For example, raw 0x13 sets bits 0, 1 and 4, which gives Odd parity and Two stop
            // bits.
            Int64 value1 = m100Variables[0].GetInt64(0, out attributes, ValueTransformation.High2Low);
            // Odd wins over Even when both bits are set because it is assigned later; neither bit
            // gives None, whatever the stop bit holds.
            if ((value1 & 1) > 0 ) { Cb_SerialPortSettings_Parity.Text = "Even"; }
            if ((value1 & 16) > 0 ) { Cb_SerialPortSettings_Parity.Text = "Odd"; }
            if ((value1 & 17) == 0) { Cb_SerialPortSettings_Parity.Text = "None"; }    //7-0
            // Bit 1 alone picks the stop bits: set gives Two and clear gives One.
            if ((value1 & 2) > 0) { Cb_SerialPortSettings_StopBits.Text = "Two"; }
            if ((value1 & 2) == 0) { Cb_SerialPortSettings_StopBits.Text = "One"; }
        }

        /// <summary>
        /// The word from the (45, 1) request enables or disables each group of presence-mode
        /// controls by bits 0 to 4. The word from the (22, 1) request checks the matching buttons.
        /// Every bit writes both of its states, so each call fully reflects the read values.
        /// </summary>
        private void setmodes()
        {
            //Modes
            CreateAndRegisterVariables100(45, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            Int64 value1 = m100Variables[0].GetInt64(0, out attributes, ValueTransformation.High2Low);

            if ((value1 & 1) > 0) { Rb_PresenceMode_SET_Day.Enabled = true;
                                    pictureBox29.Enabled = true; pictureBox28.Enabled = true;
                                    pictureBox30.Enabled = true;  Rb_PresenceMode_SET_Comfort.Enabled = true;
                                    pictureBox4.Enabled = true; pictureBox1.Enabled = true;
            } else  { Rb_PresenceMode_SET_Day.Enabled = false;
                                    pictureBox29.Enabled = false; pictureBox28.Enabled = false;
                                    pictureBox30.Enabled = false;  Rb_PresenceMode_SET_Comfort.Enabled = false;
                                    pictureBox4.Enabled = false; pictureBox1.Enabled = false;
            }    //0
            if ((value1 & 2) > 0) { Rb_PresenceMode_SET_Night.Enabled = true;
                                    pictureBox27.Enabled = true; pictureBox26.Enabled = true;
                                    pictureBox20.Enabled = true;  Rb_PresenceMode_SET_Precomfort.Enabled = true;
                                    pictureBox3.Enabled = true;
            } else { Rb_PresenceMode_SET_Night.Enabled = false;
                                    pictureBox27.Enabled = false; pictureBox26.Enabled = false;
                                    pictureBox20.Enabled = false;  Rb_PresenceMode_SET_Precomfort.Enabled = false;
                                    pictureBox3.Enabled = false;
            }    //1
            if ((value1 & 4) > 0) { Rb_PresenceMode_SET_Depression.Enabled = true;
                                    pictureBox9.Enabled = true;
                                    Rb_PresenceMode_SET_Economy.Enabled = true;
                                    pictureBox2.Enabled = true;
            } else { Rb_PresenceMode_SET_Depression.Enabled = false;
                                    pictureBox9.Enabled = false;
                                    Rb_PresenceMode_SET_Economy.Enabled = false;
                                    pictureBox2.Enabled = false;
            }    //2
            if ((value1 & 8) > 0) { Rb_PresenceMode_SET_Auto.Enabled = true;
                                    pictureBox8.Enabled = true;
            } else { Rb_PresenceMode_SET_Auto.Enabled = false;
                                    pictureBox8.Enabled = false;
            }    //3
            if ((value1 & 16) > 0) { Rb_PresenceMode_SET_Party.Enabled = true;
                                     pictureBox7.Enabled = true;
                                     pictureBox6.Enabled = true;
                                     pictureBox5.Enabled = true;
            } else { Rb_PresenceMode_SET_Party.Enabled = false;
                                     pictureBox7.Enabled = false;
                                     pictureBox6.Enabled = false;
                                     pictureBox5.Enabled = false;
            }    //4

            CreateAndRegisterVariables100(22, 1);
            mDriver.UpdateItem(mStatusItem);
            // value1 is reused for the second request, so the bits tested below come from the (22,
            // 1) word.
            value1 = m100Variables[0].GetInt64(0, out attributes, ValueTransformation.High2Low);
            // Bits 0 to 2 each drive two buttons together. Raw 0x05 checks Comfort, Day, Economy
            // and Depression and unchecks the rest.
            if ((value1 & 1) > 0) { Rb_PresenceMode_SET_Comfort.Checked = true; Rb_PresenceMode_SET_Day.Checked = true; }    //0
            else { Rb_PresenceMode_SET_Comfort.Checked = false; Rb_PresenceMode_SET_Day.Checked = false; }
            if ((value1 & 2) > 0) { Rb_PresenceMode_SET_Precomfort.Checked = true; Rb_PresenceMode_SET_Night.Checked = true; }    //1
            else { Rb_PresenceMode_SET_Precomfort.Checked = false; Rb_PresenceMode_SET_Night.Checked = false; }
            if ((value1 & 4) > 0) { Rb_PresenceMode_SET_Economy.Checked = true; Rb_PresenceMode_SET_Depression.Checked = true; }    //2
            else { Rb_PresenceMode_SET_Economy.Checked = false; Rb_PresenceMode_SET_Depression.Checked = false; }
            if ((value1 & 8) > 0) { Rb_PresenceMode_SET_Auto.Checked = true; }   //3
            else { Rb_PresenceMode_SET_Auto.Checked = false; }
            if ((value1 & 16) > 0) { Rb_PresenceMode_SET_Party.Checked = true; }    //4
            else { Rb_PresenceMode_SET_Party.Checked = false; }
        }
    }
}
