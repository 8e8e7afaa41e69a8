/*
 * Reads a UC220 module's identity, bus address, baud rate and controller settings through the
 * runtime driver and shows them in the form's controls; it also sends a new address and commits
 * settings to EEPROM. Every read uses the same steps: CreateAndRegisterVariables100 sets up a
 * block of registers from a start offset, mDriver.UpdateItem(mStatusItem) refreshes it, and
 * m100Variables is then indexed from 0 for that block. m100Variables, attributes, longvalue and br
 * are shared fields, so each new registration replaces the previous block and values must be taken
 * before the next one. The load handler sets the expected address first, and the reading timer is
 * paused while the EEPROM write polls.
 */
#region HEADER

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using System.IO.Ports;

#endregion

namespace Caldelio
{
    public partial class FormUC220 : Form
    {
        #region Private

        #region Reading
        /// <summary>
        /// Reads register 0x0000 and accepts the module only when it reads 776, for example shown
        /// as "776 (308)" in decimal and hex. On a mismatch LbModul.Text is left as it was and only
        /// the value box turns red.
        /// </summary>
        private void readmodule()
        {
            CreateAndRegisterVariables100(0x0000, 1); //Check type of module  
            mDriver.UpdateItem(mStatusItem);
            Int64 value2 = m100Variables[0].GetInt64(ValueSelection.OriginalValue, out attributes, ValueTransformation.NoTransform);
            if (value2 == 776)
            {
                LbModul.Text = "UC220";
                TbModulHexa.Text = Convert.ToString(value2) + " (" + String.Format("{0:X}", value2) + ")";
                TbModulHexa.BackColor = SystemColors.Control;
            }
            else
            {
                TbModulHexa.Text = Convert.ToString(value2) + " (" + String.Format("{0:X}", value2) + ")";
                TbModulHexa.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Registers two words from 0x0002, so index 0 is the status register 2 and index 1 is
        /// register 3. Register 3 holds the address in its low byte and the baud code in its high
        /// byte, which readbaudrate decodes. For example, 0x0D05 gives address 5.
        /// </summary>
        private void readaddress()
        {
            CreateAndRegisterVariables100(0x0002, 2);
            mDriver.UpdateItem(mStatusItem);
            Int64 value1 = m100Variables[0].GetInt64(ValueSelection.OriginalValue, out attributes, ValueTransformation.NoTransform);
            Int64 value2 = m100Variables[1].GetInt64(ValueSelection.OriginalValue, out attributes, ValueTransformation.NoTransform);
            readadresamoduluUC220 = Convert.ToInt32(value2 & 0xFF);
            // Bit 0x100 of register 2 marks a module in initialization. Its address is shown in
            // yellow and not compared with the expected one.
            if ((value1 & 0x100) > 0)
            {
                TbAddress.Text = Convert.ToString(readadresamoduluUC220 + " (INIT)");
                TbAddress.BackColor = Color.Yellow;
            }
            else
            {
                TbAddress.Text = Convert.ToString(readadresamoduluUC220);
                TbAddress.BackColor = SystemColors.Control;
                // realadresamoduluUC220 is the address the form was opened for. A module that
                // answers with a different stored address is marked red.
                if (readadresamoduluUC220 != realadresamoduluUC220)
                {
                    TbAddress.BackColor = Color.Red;
                }
            }
            // The title shows the expected address, while the new-address box is preloaded with
            // the address the module reported.
            this.Text = "UC220" + " (" + Convert.ToString(realadresamoduluUC220) + ")";
            CbNewAddress.Text = Convert.ToString(readadresamoduluUC220);
        }

        private void readbaudrate()
        {
            // Register 0x0003 is read again here, and only its high byte is used.
            CreateAndRegisterVariables100(0x0003, 1); //REGISTERS Read baudrate from slave
            mDriver.UpdateItem(mStatusItem);
            // Resetting the colour first clears a red mark left by an earlier unknown code.
            CbBaudrate.BackColor = SystemColors.Window;
            longvalue = m100Variables[0].GetInt64(ValueSelection.OriginalValue, out attributes, ValueTransformation.NoTransform);
            // Codes 10 to 17 map to 1200 to 115200 baud, doubling each step. For example, 0x0D05
            // gives br = 13, which is 9600. Any other code leaves the previous text and turns the
            // box red.
            br = Convert.ToInt16((longvalue & 0xFF00) >> 0x8);

            if (br == 10)
            {
                CbBaudrate.Text = "1200";
            }
            else if (br == 11)
            {
                CbBaudrate.Text = "2400";
            }
            else if (br == 12)
            {
                CbBaudrate.Text = "4800";
            }
            else if (br == 13)
            {
                CbBaudrate.Text = "9600";
            }
            else if (br == 14)
            {
                CbBaudrate.Text = "19200";
            }
            else if (br == 15)
            {
                CbBaudrate.Text = "38400";
            }
            else if (br == 16)
            {
                CbBaudrate.Text = "57600";
            }
            else if (br == 17)
            {
                CbBaudrate.Text = "115200";
            }
            else CbBaudrate.BackColor = Color.Red;
        }

        /// <summary>
        /// Picks the layout from the user level in Galsavel.FormMain.heslo. Minimum and maximum are
        /// set equal to the size, so the form cannot be resized. Values other than 0, 1 and 2 keep
        /// the designer layout.
        /// </summary>
        private void readusermode()
        {
            if (Galsavel.FormMain.heslo == 0) //customer
            {
                this.MaximumSize = new System.Drawing.Size(320, 510);
                this.MinimumSize = new System.Drawing.Size(320, 510);
                this.Size = new System.Drawing.Size(320, 510);
                this.LbBaudrate.Visible = false;
                this.CbBaudrate.Visible = false;
                this.GbInitialization.Visible = false;
                this.PbMinSize.Visible = false;
                this.PbMaxSize.Visible = false;
            }

            if (Galsavel.FormMain.heslo == 1) //technic
            {
                this.MaximumSize = new System.Drawing.Size(725, 630);
                this.MinimumSize = new System.Drawing.Size(725, 630);
                this.Size = new System.Drawing.Size(725, 630);
                this.LbBaudrate.Visible = true;
                this.CbBaudrate.Visible = true;
                this.GbInitialization.Visible = true;
                this.PbMinSize.Visible = true;
                this.PbMaxSize.Visible = true;
            }
            if (Galsavel.FormMain.heslo == 2) //service technic
            {
                // The service level gets the wide layout with the baud rate, but at the shorter
                // height and without the initialization group.
                this.MaximumSize = new System.Drawing.Size(725, 510);
                this.MinimumSize = new System.Drawing.Size(725, 510);
                this.Size = new System.Drawing.Size(725, 510);
                this.LbBaudrate.Visible = true;
                this.CbBaudrate.Visible = true;
                this.PbMinSize.Visible = true;
                this.PbMaxSize.Visible = true;
                this.GbInitialization.Visible = false;                
            }

         }

        private void readnastaveni()
        {
            long value2;
            RuntimeValueAttributes valueAttributes1;

            CreateAndRegisterVariables100(0x0019, 0x0004);
            mDriver.UpdateItem(mStatusItem);

            Int64 value1 = m100Variables[0].GetInt64(ValueSelection.OriginalValue, out valueAttributes1, ValueTransformation.NoTransform);

            // Each flag bit of register 0x0019 checks one of a pair of radio buttons, so the other
            // one of the pair is cleared.
            if ((value1 & 0x001) > 0)
            {
                Rb_ControllerSettings_PresenceMode_Residential.Checked = true;
            }
            else
            {
                Rb_ControllerSettings_PresenceMode_Hotel.Checked = true;
            }


            if ((value1 & 0x002) > 0)
            {
                Rb_ControllerSettings_TempCorr_Absolute.Checked = true;
            }
            else
            {
                Rb_ControllerSettings_TempCorr_Relative.Checked = true;
            }

            if ((value1 & 0x004) > 0)
            {
                Rb_ControllerSettings_SymbolState_MediaState.Checked = true;
            }
            else
            {
                RbSymbolStateValveState.Checked = true;
            }


            if ((value1 & 0x010) > 0)
            {
                Rb_ControllerSettings_ValveExcercise_ON.Checked = true;
            }
            else
            {
                ValveExcerciseOFFproUC.Checked = true;
            }

            if ((value1 & 0x020) > 0)
            {
                Chb_ControllerSettings_Valvepolarity_NO.Checked = true;
            }
            else
            {
                Chb_ControllerSettings_NC.Checked = true;
            }


            if ((value1 & 0x40) > 0)
            {
                Rb_ControllerSettings_ResetTempCorrection_Enable.Checked = true;
            }
            else
            {
                ResetTempCorrectionDisable.Checked = true;
            }


            if ((value1 & 0x080) > 0)
            {
                Chb_ControllerSettings_RegulationType_ONOFF.Checked = true;
            }
            else
            {
                Chb_ControllerSettings_RegulationType_PI.Checked = true;
            }



            value2 = m100Variables[1].GetInt64(ValueSelection.OriginalValue, out valueAttributes1, ValueTransformation.NoTransform);
            // The P band is stored in tenths, so 35 becomes "3.5".
            Double value3 = Convert.ToDouble(value2) / 10.0;
            Tb_ControllerSettings_Pband.Text = String.Format("{0:F1}", value3);

            value2 = m100Variables[2].GetInt64(ValueSelection.OriginalValue, out valueAttributes1, ValueTransformation.NoTransform);
            Tb_ControllerSettings_Iconst.Text = String.Format("{0:F0}", value2);

            // This registration replaces the first block, so from here on index 0 is register
            // 0x0024, index 2 is 0x0026, and so on.
            CreateAndRegisterVariables100(0x0024, 0x0008);
            mDriver.UpdateItem(mStatusItem);
            value2 = m100Variables[0].GetInt64(ValueSelection.OriginalValue, out valueAttributes1, ValueTransformation.NoTransform);
            // The cast to Int16 reads the low 16 bits as a signed value, so a raw 0xFFCE (65486)
            // becomes -50 and is shown as "-0.50".
            Int16 resulttempcorr = (Int16)value2;
            Double value4 = Convert.ToDouble(resulttempcorr) / 100.0;
            Tb_ControllerSettings_TempSensCorr.Text = String.Format("{0:F2}", value4);

            value2 = m100Variables[2].GetInt64(ValueSelection.OriginalValue, out valueAttributes1, ValueTransformation.NoTransform);
            // Register 0x0026 packs two values: a low byte in hundredths and a high byte as a
            // whole number. For example, 0x1432 gives a temperature step of 0.50 and a
            // time-schedule step of 20.
            Double value5 = Convert.ToDouble(value2 & 0xFF) / 100.0;
            Tb_ControllerSettings_TempStep.Text = String.Format("{0:F2}", value5);
            Double value6 = Convert.ToDouble((value2 & 0xFF00) >> 0x8);
            Tb_ControllerSettings_TimeSchedStep.Text = String.Format("{0:F0}", value6);

            value2 = m100Variables[4].GetInt64(ValueSelection.OriginalValue, out valueAttributes1, ValueTransformation.NoTransform);
            // These are independent checkboxes, so all of them are cleared first; otherwise a flag
            // switched off on the module would stay checked from an earlier read.
            Chb_ControllerSettings_Showmode_Temp.Checked = false;
            Chb_ControllerSettings_Showmode_OutTemp.Checked = false;
            Chb_ControllerSettings_Showmode_Time.Checked = false;
            if ((value2 & 0x001) > 0)
            {
                Chb_ControllerSettings_Showmode_Temp.Checked = true;
            }

            if ((value2 & 0x002) > 0)
            {
                Chb_ControllerSettings_Showmode_OutTemp.Checked = true;
            }

            if ((value2 & 0x004) > 0)
            {
                Chb_ControllerSettings_Showmode_Time.Checked = true;
            }

            value2 = m100Variables[5].GetInt64(ValueSelection.OriginalValue, out valueAttributes1, ValueTransformation.NoTransform);
            // The low byte is in tenths: 25 is shown as 2.5.
            Double value7 = Convert.ToDouble(value2 & 0xFF) / 10.0;
            Tb_ControllerSettings_Showtime.Text = String.Format("{0:F1}", value7);
            Double value8 = Convert.ToDouble((value2 & 0xFF00) >> 0x8);
            Tb_ControllerSettings_EditReturnTime.Text = String.Format("{0:F0}", value8);

            value2 = m100Variables[6].GetInt64(ValueSelection.OriginalValue, out valueAttributes1, ValueTransformation.NoTransform);
            // Only codes 0, 1 and 2 are mapped. Any other low byte leaves the combo text as it
            // was, while the high byte still fills the change-over period.
            if ((value2 & 0xFF) == 0)
            {
                Cb_ControllerSettings_QuickEditMode.Text = "None";
            }
            if ((value2 & 0xFF) == 1)
            {
                Cb_ControllerSettings_QuickEditMode.Text = "Presence";
            }
            if ((value2 & 0xFF) == 2)
            {
                Cb_ControllerSettings_QuickEditMode.Text = "Fan mode";
            }
            Double value9 = Convert.ToDouble((value2 & 0xFF00) >> 0x8);
            Tb_ControllerSettings_ChangeOverPeriod.Text = String.Format("{0:F0}", value9);

            value2 = m100Variables[7].GetInt64(ValueSelection.OriginalValue, out valueAttributes1, ValueTransformation.NoTransform);
            // Both bytes are in tenths: 0x0F05 gives a long push of 0.5 and a super-long push of
            // 1.5.
            Double value10 = Convert.ToDouble(value2 & 0xFF) / 10.0;
            Tb_ControllerSettings_TbLongPushTime.Text = String.Format("{0:F1}", value10);
            Double value11 = Convert.ToDouble((value2 & 0xFF00) >> 0x8) / 10.0;
            Tb_ControllerSettings_SuperLongPushTime.Text = String.Format("{0:F1}", value11);


        }

        /// <summary>
        /// Requests that the module save its settings to EEPROM, then polls for completion and
        /// reports the result. The timer is stopped first so that its reads do not run during the
        /// polling, and it is re-enabled on both the success path and the failure path.
        /// </summary>
        private void writealltoeeprom()
        {
            int i;
            this.ReadingTimer.Enabled = false;
            // Sets bit 0 of register 2 to start the save. Only the masked bit is changed.
            SetMaskValue(0x0001, 0x0001, 0x0002); //write all to eeprom

            // The module gets at most three checks, 100 ms apart. Thread.Sleep runs on the UI
            // thread, so the form does not respond during the wait.
            for (i = 0; i < 3; i++)
            {
                // Re-registering on each pass makes m100Variables hold only register 2 again.
                CreateAndRegisterVariables100(0x0002, 0x0001); //check
                mDriver.UpdateItem(mStatusItem);
                longvalue = m100Variables[0].GetInt64(ValueSelection.OriginalValue, out attributes, ValueTransformation.NoTransform);
                // Bit 0x200 of register 0x0002 signals that the write is complete. The request
                // bit is then cleared in register 2.
                if ((longvalue & 0x0200) > 0)
                {
                    SetMaskValue(0x0001, 0x0000, 0x0002);
                    // New address or baud values written to register 3 take effect only after this
                    // save and a reboot of the controller.
                    string messageboxbody = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
                    string messageboxcaption = "Writing to EEPROM finished";
                    MessageBoxButtons infobutton = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(messageboxbody, messageboxcaption, infobutton);
                    this.ReadingTimer.Enabled = true;
                    return;
                }
                Thread.Sleep(100);
            }

            string messageboxbody1 = "Cannot write to EEPROM!";
            string messageboxcaption1 = "Writing to EEPROM finished";
            MessageBoxButtons infobutton1 = MessageBoxButtons.OK;
            DialogResult result1 = MessageBox.Show(messageboxbody1, messageboxcaption1, infobutton1);

            this.ReadingTimer.Enabled = true;
        }
        #endregion

        #region Events

        /// <summary>
        /// The expected address is taken before anything else, because readaddress, the title and
        /// createresumedata all use realadresamoduluUC220.
        /// </summary>
        private void FormUC220_Load(object sender, EventArgs e)
        {
            realadresamoduluUC220 = FormTransferChannel.adress;
            readusermode();

            readsettings();
            // The tab handler is called directly so that the first visible tab is filled without
            // waiting for a selection change.
            tabControl1_SelectedIndexChanged(sender, e);

            // This runs after the reads, so the resume row gets the module label as it stands
            // then.
            createresumedata();
            serialPort1 = Galsavel.FormMain.calibratorport;
            // The timer is enabled only after the serial port is assigned and the first reads are
            // done.
            this.ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// Removes this module's address from the transfer block and from the Popis list for its
        /// channel, so the address is no longer tracked once the window closes.
        /// </summary>
        private void FormUC220_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmTransfer.BlockRemove(realadresamoduluUC220);
            FormUC220.Popis popis = new FormUC220.Popis();
            popis.Remove(channel, realadresamoduluUC220);
            
        }

        private void FormUC220_Activated(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                // When the form is activated while minimized, pending window messages are
                // processed first.
                Application.DoEvents();
            }
        }

        private void FormUC220_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 reloads the settings and refreshes both tab pages, and F8 runs the same EEPROM
            // save as the menu item.
            if (e.KeyCode == Keys.F5)
            {
                readsettings();
                tabControl1_SelectedIndexChanged(sender, e);
                tabControl2_SelectedIndexChanged(sender, e);
            }
            if (e.KeyCode == Keys.F8)
            {
                writealltoeeprom();
            }
        }
        #region Setting new address
        private void CbNewAddress_Enter(object sender, EventArgs e)
        {
            // Stores the current text so that an invalid entry can be rolled back.
            lastvalue = CbNewAddress.Text;
        }
        /// <summary>
        /// Accepts 1 to 255 and writes it to the low byte of register 3 under mask 0x00FF, which
        /// leaves the baud code in the high byte unchanged. Text that cannot be parsed, or that is
        /// outside Int16 (for example "70000"), throws and is caught. In that case, and for values
        /// such as "0" or "300", the last good text is restored.
        /// </summary>
        private void CbNewAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt16(CbNewAddress.Text) > 255 || Convert.ToInt16(CbNewAddress.Text) <= 0)
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    UInt16 newaddress = (UInt16)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(0x00FF, newaddress, 0x0003); //Updated address
                    // Updating lastvalue after a successful write makes it the value restored on
                    // the next bad entry.
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }
        /// <summary>
        /// Repeats the selection-change check when Return is pressed in the box.
        /// </summary>
        private void CbNewAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (Convert.ToInt16(CbNewAddress.Text) > 255 || Convert.ToInt16(CbNewAddress.Text) <= 0)
                    {
                        CbNewAddress.Text = lastvalue;
                    }
                    else
                    {
                        UInt16 newaddress = (UInt16)Convert.ToInt16(CbNewAddress.Text);
                        SetMaskValue(0x00FF, newaddress, 0x0003); //Updated address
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
        /// Checks the typed text again when focus leaves the box, so an address typed without
        /// pressing Return is still written or rolled back.
        /// </summary>
        private void CbNewAddress_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt16(CbNewAddress.Text) > 255 || Convert.ToInt16(CbNewAddress.Text) <= 0)
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    UInt16 newaddress = (UInt16)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(0x00FF, newaddress, 0x0003); //Updated address
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }

        }
        #endregion Setting new address

#region Resume data
        /// <summary>
        /// Builds a 3-by-13 table for the main form's resume view. Row 0 holds the channel, the
        /// expected address, the module label and the signal count. Row 1 holds the signal names,
        /// and row 2 is left unset here.
        /// </summary>
        private void createresumedata()
        {
            string[,] data5 = new string[3, 13];

            //data for address
            data5[0, 0] = channel.ToString();
            data5[0, 1] = realadresamoduluUC220.ToString();
            data5[0, 2] = LbModul.Text;
            // "13" matches the thirteen names in row 1, from index 0 to index 12.
            data5[0, 3] = "13";
            data5[1, 0] = "DI1";
            data5[1, 1] = "DI2";
            data5[1, 2] = "OUTHEAT";
            data5[1, 3] = "OUTCOOL";
            data5[1, 4] = "OUTFAN1";
            data5[1, 5] = "OUTFAN2";
            data5[1, 6] = "OUTFAN3";
            data5[1, 7] = "PIDOUTHEAT";
            data5[1, 8] = "PIDOUTCOOL";
            data5[1, 9] = "FANSPEED";
            data5[1, 10] = "UCCOMSTATE";
            data5[1, 11] = "ACTUALTEMP";
            data5[1, 12] = "ACTUALOUTTEMP";
            Galsavel.FormMain.FormResume.Add(data5);         
        }

        #endregion
        /// <summary>
        /// The menu path to the same save that F8 triggers.
        /// </summary>
        private void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each click opens a separate, non-modal graph window.
        /// </summary>
        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            graph_demo.FormGraph graph1 = new graph_demo.FormGraph();
            graph1.Show();
        }
        #endregion


    }
}
#endregion
