/*
 * Reads and writes a UC100 controller's settings through a driver and shows them on this form.
 * Each read uses the same sequence: CreateAndRegisterVariables100 is called with a start value and
 * a count, mDriver.UpdateItem(mStatusItem) refreshes, and then the indexed entries of
 * m100Variables are decoded from bit flags, packed bytes or scaled integers into controls. On load
 * the form records the address it was opened for, sets its layout from the user level, reads the
 * settings, registers a resume record and then starts ReadingTimer. Writing to EEPROM pauses that
 * timer and polls a status bit, and the new-address box validates input before sending it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.IO.Ports;
using System.Threading;

using ESG.RcWare.SCADA.Runtime.Shared.Data;

namespace Caldelio
{
    public partial class FormUC100 : Form
    {
        /// <summary>
        /// Shows the address the device reports next to realadresamoduluUC100, the address this
        /// form was opened for.
        /// </summary>
        private void readaddress()
        {
            CreateAndRegisterVariables100(0x02, 2);
            mDriver.UpdateItem( mStatusItem );

            // Index 0 holds the status flags; index 1 holds the reported address in its low byte.
            long longvalue0 = m100Variables[0].GetInt64((ValueSelection)(0), out attributes, (ValueTransformation)(2));
            long longvalue1 = m100Variables[1].GetInt64((ValueSelection)(0), out attributes, (ValueTransformation)(2));

            // Only the low byte is kept, so a raw 0x1234 gives address 0x34 = 52.
            readadresamoduluUC100 = Convert.ToInt32(
                longvalue1 & 0x000000FF
            );
            // Bit 0x0100 set marks the device as in its init state; the address is then shown in
            // yellow with an "(INIT)" suffix and is not compared with the expected one.
            if ((longvalue0 & 0x0100) > 0) {
                TbAddress.Text = Convert.ToString(readadresamoduluUC100) + " (INIT)";
                TbAddress.BackColor = Color.Yellow;
            } else {
                TbAddress.Text = Convert.ToString(readadresamoduluUC100);
                TbAddress.BackColor = SystemColors.Control;
                // Red means the device answered with an address other than the one this form was
                // opened for.
                if (readadresamoduluUC100 != realadresamoduluUC100) {
                    TbAddress.BackColor = Color.Red;
                }
            }
            // The title always shows the expected address, while the new-address box is prefilled
            // with the one read back.
            Text = "UC100 (" + Convert.ToString(realadresamoduluUC100) + ")";
            CbNewAddress.Text = Convert.ToString(readadresamoduluUC100);
        }

        private void readbaudrate()
        {
            CreateAndRegisterVariables100(0x03, 1);
            mDriver.UpdateItem( mStatusItem );
            // The colour is reset first, so a red left by an earlier unknown code clears once a
            // known code is read.
            CbBaudrate.BackColor = SystemColors.Window;

            longvalue = m100Variables[0].GetInt64((ValueSelection)(0), out attributes, (ValueTransformation)(2));
            // The baud code sits in the high byte, so a raw 0x0D00 gives 0x0D, which shows as
            // 9600.
            br = Convert.ToInt16(
                (longvalue & 0x0000FF00) >> 8
            );
            if (br == 0x0A) {
                CbBaudrate.Text = "1200";
            } else if (br == 0x0B) {
                CbBaudrate.Text = "2400";
            } else if (br == 0x0C) {
                CbBaudrate.Text = "4800";
            } else if (br == 0x0D) {
                CbBaudrate.Text = "9600";
            } else if (br == 0x0E) {
                CbBaudrate.Text = "19200";
            } else if (br == 0x0F) {
                CbBaudrate.Text = "38400";
            } else if (br == 0x10) {
                CbBaudrate.Text = "57600";
            } else if (br == 0x11) {
                CbBaudrate.Text = "115200";
            } else CbBaudrate.BackColor = Color.Red;
        }

        /// <summary>
        /// Sets the window size and which controls are visible from Galsavel.FormMain.heslo; any
        /// value other than 0, 1 or 2 leaves the layout unchanged.
        /// </summary>
        void readusermode()
        {
            if (Galsavel.FormMain.heslo == 0)
            {
                // Equal minimum, maximum and current sizes keep the user from resizing the window.
                this.MaximumSize = new Size(320, 510);
                this.MinimumSize = new Size(320, 510);
                this.Size = new Size(320, 510);
                LbBaudrate.Visible = false;
                CbBaudrate.Visible = false;
                GbInitialization.Visible = false;
                PbMinSize.Visible = false;
                PbMaxSize.Visible = false;
            }
            if (Galsavel.FormMain.heslo == 1)
            {
                // Level 1 uses the large, tall layout with the initialization group visible.
                this.MaximumSize = new Size(725, 630);
                this.MinimumSize = new Size(725, 630);
                this.Size = new Size(725, 630);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                GbInitialization.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
            }
            if (Galsavel.FormMain.heslo == 2)
            {
                // Level 2 is as wide as level 1 but has level 0's height, and the initialization
                // group is hidden.
                this.MaximumSize = new Size(725, 510);
                this.MinimumSize = new Size(725, 510);
                this.Size = new Size(725, 510);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
                GbInitialization.Visible = false;
            }
        }


        /// <summary>
        /// Reads two blocks: four values from 0x19, then eight from 0x24, decoding each into its
        /// control.
        /// </summary>
        private void readnastaveni()
        {

            CreateAndRegisterVariables100(0x19, 4);
            mDriver.UpdateItem( mStatusItem );
            // This local shadows the field of the same name for the rest of the method.
            RuntimeValueAttributes attributes;

            long longvalue = m100Variables[0].GetInt64((ValueSelection)(0), out attributes, (ValueTransformation)(2));
            // Each bit of this value chooses one of a pair of mutually exclusive controls, so
            // every pair ends with one choice set; bit 0x0008 is not read here.
            if ((longvalue & 0x0001) > 0) {
                Rb_ControllerSettings_PresenceMode_Residential.Checked = true;
            } else {
                Rb_ControllerSettings_PresenceMode_Hotel.Checked = true;
            }

            if ((longvalue & 0x0002) > 0) {
                Rb_ControllerSettings_TempCorr_Absolute.Checked = true;
            } else {
                Rb_ControllerSettings_TempCorr_Relative.Checked = true;
            }

            if ((longvalue & 0x0004) > 0) {
                Rb_ControllerSettings_SymbolState_MediaState.Checked = true;
            } else {
                RbSymbolStateValveState.Checked = true;
            }

            if ((longvalue & 0x0010) > 0) {
                Rb_ControllerSettings_ValveExcercise_ON.Checked = true;
            } else {
                ValveExcerciseOFFproUC.Checked = true;
            }

            if ((longvalue & 0x0020) > 0) {
                Chb_ControllerSettings_Valvepolarity_NO.Checked = true;
            } else {
                Chb_ControllerSettings_NC.Checked = true;
            }

            if ((longvalue & 0x0040) > 0) {
                Rb_ControllerSettings_ResetTempCorrection_Enable.Checked = true;
            } else {
                ResetTempCorrectionDisable.Checked = true;
            }

            if ((longvalue & 0x0080) > 0) {
                Chb_ControllerSettings_RegulationType_ONOFF.Checked = true;
            } else {
                Chb_ControllerSettings_RegulationType_PI.Checked = true;
            }


//-------------------------------------
            longvalue = m100Variables[ 1 ].GetInt64((ValueSelection)(0), out attributes, (ValueTransformation)(2));
            // Stored in tenths: a raw 235 is shown as 23.5.
            double doublevalue = Convert.ToDouble(longvalue) / 10.0;
            Tb_ControllerSettings_Pband.Text = string.Format("{0:F1}", doublevalue );

//-------------------------------------
            longvalue = m100Variables[ 2 ].GetInt64((ValueSelection)(0), out attributes, (ValueTransformation)(2));
            doublevalue = Convert.ToDouble( longvalue );
            Tb_ControllerSettings_Iconst.Text = string.Format("{0:F0}", doublevalue );

//-------------------------------------
            longvalue = m100Variables[ 3 ].GetInt64((ValueSelection)(0), out attributes, (ValueTransformation)(2));
            // Only bit 0x0040 of this value is used.
            if ((longvalue & 0x0040) > 0) {
                Chb_ControllerSettings_COreversed_On.Checked = true;
            } else {
                Chb_ControllerSettings_COreversed_Off.Checked = true;
            }



//##############

            CreateAndRegisterVariables100(0x24, 0x08);
            mDriver.UpdateItem( mStatusItem );

//------------------------------------- signed 'short' value for ADDR 0x24
            longvalue = (short) m100Variables[0].GetInt64((ValueSelection)(0), out attributes, (ValueTransformation)(2));
            doublevalue = Convert.ToDouble(longvalue) / 100.0;
            Tb_ControllerSettings_TempSensCorr.Text = string.Format("{0:F2}", doublevalue );

//-------------------------------------
            longvalue = m100Variables[ 2 ].GetInt64((ValueSelection)(0), out attributes, (ValueTransformation)(2));
            // Two settings share this value: the low byte is in hundredths (raw 0x0532 gives 0.50)
            // and the high byte is a whole number (5).
            doublevalue = Convert.ToDouble(longvalue & 0x000000FF) / 100.0;
            Tb_ControllerSettings_TempStep.Text = string.Format("{0:F2}", doublevalue );

            doublevalue = Convert.ToDouble(( longvalue & 0x0000FF00) >> 8);
            Tb_ControllerSettings_TimeSchedStep.Text = string.Format("{0:F0}", doublevalue );

//-------------------------------------
            longvalue = m100Variables[ 4 ].GetInt64((ValueSelection)(0), out attributes, (ValueTransformation)(2));
            // All three are cleared first so that a bit which is not set shows as unchecked
            // instead of keeping an old tick.
            Chb_ControllerSettings_Showmode_Temp.Checked = false;
            Chb_ControllerSettings_Showmode_OutTemp.Checked = false;
            Chb_ControllerSettings_Showmode_Time.Checked = false;

            if ((longvalue & 0x0001) > 0) {
                Chb_ControllerSettings_Showmode_Temp.Checked = true;
            }
            if ((longvalue & 0x0002) > 0) {
                Chb_ControllerSettings_Showmode_OutTemp.Checked = true;
            }
            if ((longvalue & 0x0004) > 0) {
                Chb_ControllerSettings_Showmode_Time.Checked = true;
            }

//-------------------------------------
            longvalue = m100Variables[ 5 ].GetInt64((ValueSelection)(0), out attributes, (ValueTransformation)(2));
            // The low byte is in tenths: a raw 15 is shown as 1.5.
            doublevalue = Convert.ToDouble(longvalue & 0x000000FF) / 10.0;
            Tb_ControllerSettings_Showtime.Text = string.Format("{0:F1}", doublevalue );

            doublevalue = Convert.ToDouble((longvalue & 0x0000FF00) >> 8);
            Tb_ControllerSettings_EditReturnTime.Text = string.Format("{0:F0}", doublevalue );


//-------------------------------------
            longvalue = m100Variables[ 6 ].GetInt64((ValueSelection)(0), out attributes, (ValueTransformation)(2));
            // Low-byte codes 0, 1 and 2 select the text; any other code leaves the previous text
            // in place.
            if ((longvalue & 0x000000FF) == 0) {
                Cb_ControllerSettings_QuickEditMode.Text = "None";
            }
            if ((longvalue & 0x000000FF) == 1) {
                Cb_ControllerSettings_QuickEditMode.Text = "Presence";
            }
            if ((longvalue & 0x000000FF) == 2) {
                Cb_ControllerSettings_QuickEditMode.Text = "Fan mode";
            }

            doublevalue = Convert.ToDouble((longvalue & 0x0000FF00) >> 8);
            Tb_ControllerSettings_ChangeOverPeriod.Text = string.Format("{0:F0}", doublevalue );

//-------------------------------------
            longvalue = m100Variables[ 7 ].GetInt64((ValueSelection)(0), out attributes, (ValueTransformation)(2));

            doublevalue = Convert.ToDouble(longvalue & 0x000000FF) / 10.0;
            Tb_ControllerSettings_TbLongPushTime.Text = string.Format("{0:F1}", doublevalue );

            // Both bytes of this value are in tenths, so a raw 0x1E0A shows 1.0 and 3.0.
            doublevalue = Convert.ToDouble((longvalue & 0x0000FF00) >> 8) / 10.0;
            Tb_ControllerSettings_SuperLongPushTime.Text = string.Format("{0:F1}", doublevalue );

        }


        /// <summary>
        /// Asks the device to store its settings and then polls bit 0x0200 of the first value read
        /// from 0x02 up to three times, 100 ms apart.
        /// </summary>
        void writealltoeeprom()
        {

            // Periodic reads are paused so they do not interleave with the write request and its
            // polling.
            ReadingTimer.Enabled = false;

            // The same mask is sent again with value 0x00 once the write succeeds.
            SetMaskValue(0x01, 0x01, 2);

            for (int i = 0; i < 3; i++)
            {
                CreateAndRegisterVariables100(0x02, 0x01);
                mDriver.UpdateItem(mStatusItem);

                longvalue = m100Variables[0].GetInt64((ValueSelection)(0), out attributes, (ValueTransformation)(2));

                if ((longvalue & 0x0200) > 0)
                {
                    SetMaskValue(0x01, 0x00, 2);
                    string messageBoxText0 = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
                    string caption0 = "Writing to EEPROM finished";
                    MessageBoxButtons button0 = MessageBoxButtons.OK;
                    DialogResult result0 = MessageBox.Show(messageBoxText0, caption0, button0);
                    // The timer is re-enabled on both the success and the failure path.
                    ReadingTimer.Enabled = true;
                    return;

                }
                else
                {
                    // Sleep blocks the UI thread, so the whole attempt can freeze the form for
                    // about 300 ms before the failure message.
                    System.Threading.Thread.Sleep(100);
                }

            }

            string messageBoxText = "Cannot write to EEPROM!";
            string caption = "Writing to EEPROM finished";
            MessageBoxButtons button = MessageBoxButtons.OK;
            DialogResult result = MessageBox.Show(messageBoxText, caption, button);

            ReadingTimer.Enabled = true;
        }


        /// <summary>
        /// The order matters: realadresamoduluUC100 is set before createresumedata records it, and
        /// ReadingTimer starts only after the first read and layout are done.
        /// </summary>
        void FormUC100_Load(object sender, EventArgs e)
        {
            realadresamoduluUC100 = Caldelio.FormTransferChannel.adress;
            readusermode();
            readsettings();
            // Called directly so the initially selected tab loads its data without a real
            // selection change.
            tabControl1_SelectedIndexChanged(sender, e);
            createresumedata();

            serialPort1 = Galsavel.FormMain.calibratorport;
            this.ReadingTimer.Enabled = true;


        }

        void FormUC100_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Both removals use realadresamoduluUC100, the same address recorded at load, so they
            // match the entries made for this form.
            frmTransfer.BlockRemove(realadresamoduluUC100);

            Popis p = new Popis();
            p.Remove(channel, realadresamoduluUC100);
        }


        void FormUC100_Activated(object sender, EventArgs e)
        {
        
            if (WindowState == FormWindowState.Minimized)
            {
                // Lets pending window messages run when the form is activated while minimized.
                Application.DoEvents();
            }
        }

        void FormUC100_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 rereads the settings and refreshes both tab controls; F8 runs the same EEPROM
            // write as the menu item.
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



        void CbNewAddress_Enter(object sender, EventArgs e)
        {
            // Saves the text on entry so that an invalid edit can be put back.
            lastvalue = CbNewAddress.Text;
        }
        void CbNewAddress_SelectedIndexChanged(object sender, EventArgs e){
            try
            {
                // Valid new addresses are 1..255; zero, negative and larger numbers, non-numbers
                // and values outside the Int16 range are rejected and the last accepted value is
                // restored.
                // The same check runs on selection, Enter and leaving the box, so each of them can
                // write the address.
                if (Convert.ToInt16(CbNewAddress.Text) > 255 | Convert.ToInt16(CbNewAddress.Text) <= 0) {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    // The value is already checked to lie in 1..255, so this cast cannot wrap.
                    ushort val1 = (ushort)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(0x00ff, val1, 3 );

                    // lastvalue moves forward only after a successful send, so later rejections
                    // fall back to the last address written.
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }
        /// <summary>
        /// Only the Return key triggers validation; other keys pass through unchanged.
        /// </summary>
        void CbNewAddress_KeyDown(object sender, KeyEventArgs e){
            if(e.KeyCode==Keys.Return){
                try
                {
                    if (Convert.ToInt16(CbNewAddress.Text) > 255 | Convert.ToInt16(CbNewAddress.Text) <= 0) {
                        CbNewAddress.Text = lastvalue;
                    }
                    else
                    {
                        ushort val1 = (ushort)Convert.ToInt16(CbNewAddress.Text);
                        SetMaskValue(0x00ff, val1, 3 );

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
        /// Leaving the box re-sends the current text even if it was unchanged.
        /// </summary>
        void CbNewAddress_Leave(object sender, EventArgs e){
            try
            {
                if (Convert.ToInt16(CbNewAddress.Text) > 255 | Convert.ToInt16(CbNewAddress.Text) <= 0) {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    ushort val1 = (ushort)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(0x00ff, val1, 3 );

                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }



        /// <summary>
        /// Builds a 3x13 table for the resume view: row 0 holds channel, address, module label and
        /// the variable count, and row 1 holds the 13 variable names.
        /// </summary>
        void createresumedata()
        {
            string[,] rec = new string[3, 13];
            rec[0, 0] = channel.ToString();     //channel
            rec[0, 1] = realadresamoduluUC100.ToString();     //address
            rec[0, 2] = LbModul.Text;     //device
            // "13" matches the number of names filled into row 1.
            rec[0, 3] = "13";     //number of variables

            rec[1, 0] = "DI1";
            rec[1, 1] = "DI2";
            rec[1, 2] = "OUTHEAT";
            rec[1, 3] = "OUTCOOL";
            rec[1, 4] = "OUTFAN1";
            rec[1, 5] = "OUTFAN2";
            rec[1, 6] = "OUTFAN3";
            rec[1, 7] = "PIDOUTHEAT";
            rec[1, 8] = "PIDOUTCOOL";
            rec[1, 9] = "FANSPEED";
            rec[1, 10] = "UCCOMSTATE";
            rec[1, 11] = "ACTUALTEMP";
            rec[1, 12] = "ACTUALOUTTEMP";

            // Row 2 is left null when the table is handed to the resume form.
            Galsavel.FormMain.FormResume.Add(rec);

        }


        void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }
        void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click opens a new, non-modal graph window.
            graph_demo.FormGraph form1 = new graph_demo.FormGraph();
            form1.Show();
        }
    }
}
