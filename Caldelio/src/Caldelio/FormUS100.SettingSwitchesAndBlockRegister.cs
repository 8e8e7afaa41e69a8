/*
 * Event handlers that turn the form's check box, radio button, combo box and text box changes into
 * SetMaskValue calls on numbered device registers. Most handlers write only while allowwrite is
 * set. Two button handlers start an EEPROM write or an initialization, and the initialization
 * pauses ReadingTimer, sets a register bit, waits, refreshes and then tests a returned status bit.
 * The manual heat and blind handlers share the lastvalue field and lock on the form while they use
 * it. Two nested helper classes read register snapshots from Galsavel.FormMain.Blocks and edit or
 * remove status rows in Galsavel.FormMain.FormResume.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using System.Threading;


namespace Caldelio
{
    public partial class FormUS100 : Form
    {
        #region nastavení
        /// <summary>
        /// Checks the manual heat text when the box loses focus, and does so whether or not
        /// allowwrite is set. An accepted value is written to the low byte of register 10, and a
        /// rejected one brings back the last accepted text.
        /// </summary>
        private void TbManualHeat_Leave(object sender, EventArgs e)
        {
            try
            {
                // The accepted range is above -0.1 and up to 100, so "-0.05" passes and "100.4"
                // fails. The single & evaluates both sides, so the text is parsed twice.
                if ((Convert.ToDouble(TbManualHeat.Text) <= 100) & (Convert.ToDouble(TbManualHeat.Text) > -0.1))
                {
                    // The lock on the form covers the register write and the lastvalue update,
                    // which the blind and heat check box handlers also perform under the same
                    // lock.
                    Monitor.Enter(this);
                    // Convert.ToInt64 rounds half to even, so "42.6" becomes 43, "99.5" becomes
                    // 100 and "-0.05" becomes 0. Every accepted value therefore fits in one byte.
                    ushort getintvalue = (ushort)(Convert.ToInt64(Convert.ToDouble(TbManualHeat.Text)));
                    // The first argument, 255, selects the low byte of register 10. The blind
                    // handler writes the high byte of the same register.
                    SetMaskValue(255, getintvalue, 10);
                    // The blind handlers also set lastvalue, so a later rejection restores the
                    // last value accepted in either box.
                    lastvalue = TbManualHeat.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string myMessage = "Only number (0 -> 100)";
                    string myCaption = "Only number (0 -> 100)";
                    MessageBoxButtons myButtons = MessageBoxButtons.OK;
                    DialogResult myResult = MessageBox.Show(myMessage, myCaption, myButtons);

                    // Putting lastvalue back leaves the box showing the last accepted text instead
                    // of the rejected input.
                    TbManualHeat.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string myMessage = "Only number (0 -> 100)";
                string myCaption = "Only number (0 -> 100)";
                MessageBoxButtons myButtons = MessageBoxButtons.OK;
                DialogResult myResult = MessageBox.Show(myMessage, myCaption, myButtons);

                TbManualHeat.Text = lastvalue;
            }

        }

        /// <summary>
        /// With allowwrite clear, toggling the box changes only the form and writes nothing to the
        /// device.
        /// </summary>
        private void ChbManualBlind_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (ChbManualBlind.Checked == true)
                {
                    // Bit 64 of register 9 turns manual control on. The high byte of register 10 is
                    // then forced to 100, so switching to manual starts at full output.
                    SetMaskValue(64, 64, 9);
                    TbManualBlind.Text = "100";
                    Monitor.Enter(this);
                    // The text was just set to "100", so the shift gives 100 << 8 = 25600
                    // (0x6400), which lands in the high byte.
                    ushort getintvalue = (ushort)(Convert.ToInt64(Convert.ToDouble(TbManualBlind.Text)) << 8);
                    // The blind uses the high byte of register 10, the manual heat box the low byte.
                    SetMaskValue(0xFF00, getintvalue, 10);
                    lastvalue = TbManualBlind.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // Unchecking clears only the flag bit. The byte already written to register 10
                    // is left as it is.
                    SetMaskValue(64, 0, 9);
                }
            }
        }

        /// <summary>
        /// Checking the box sets bit 2 of register 9 and writes 100 into the low byte of register
        /// 10, which is the same byte that TbManualHeat_Leave writes.
        /// </summary>
        private void ChbManualControlHeat_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (ChbManualControlHeat.Checked == true)
                {
                    SetMaskValue(2, 2, 9);
                    // Assigning Text in code does not raise the Leave event, so the value is
                    // written directly below instead of going through the range check.
                    TbManualHeat.Text = "100";
                    Monitor.Enter(this);
                    ushort getintvalue = (ushort)(Convert.ToInt64(Convert.ToDouble(TbManualHeat.Text)));
                    SetMaskValue(255, getintvalue, 10);
                    lastvalue = TbManualHeat.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    // Unchecking clears only bit 2 of register 9, and the heat byte in register 10
                    // keeps its value.
                    SetMaskValue(2, 0, 9);
                }
            }
        }

        /// <summary>
        /// The selection is matched on its displayed text. Any text other than the two shown causes
        /// no write.
        /// </summary>
        private void Cb_Inputs_Regulation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_Inputs_Regulation.Text == "Regulation enable")
                {
                    SetMaskValue(256, 256, 25);
                }
                if (Cb_Inputs_Regulation.Text == "Regulation disable")
                {
                    SetMaskValue(256, 0, 25);
                }
            }
        }

        /// <summary>
        /// The mapping here runs opposite to the nearby handlers: "Normally close" clears bit 1024
        /// of register 25 and "Normally open" sets it.
        /// </summary>
        private void Cb_Inputs_NormalState_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_Inputs_NormalState.Text == "Normally close")
                {
                    SetMaskValue(1024, 0, 25);
                }
                if (Cb_Inputs_NormalState.Text == "Normally open")
                {
                    SetMaskValue(1024, 1024, 25);
                }
            }
        }

        /// <summary>
        /// Each edit-mode check box owns one bit of register 44: 1, 2, 4, 8, 16, 32, 64, 128, 256
        /// and 1024. A checked box sets its bit and an unchecked box clears it.
        /// </summary>
        private void Chb_EditModes_TempCorrection_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_TempCorrection.Checked)
                {
                    SetMaskValue(1, 1, 44);
                }
                else
                {
                    SetMaskValue(1, 0, 44);
                }
            }
        }

        private void Chb_EditModes_DayTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_DayTemp.Checked)
                {
                    SetMaskValue(2, 2, 44);
                }
                else
                {
                    SetMaskValue(2, 0, 44);
                }
            }
        }

        private void Chb_EditModes_NightTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_NightTemp.Checked)
                {
                    SetMaskValue(4, 4, 44);
                }
                else
                {
                    SetMaskValue(4, 0, 44);
                }
            }
        }

        private void Chb_EditModes_DepressTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_DepressTemp.Checked)
                {
                    SetMaskValue(8, 8, 44);
                }
                else
                {
                    SetMaskValue(8, 0, 44);
                }
            }
        }

        private void Chb_EditModes_CoolingDayTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_CoolingDayTemp.Checked)
                {
                    SetMaskValue(16, 16, 44);
                }
                else
                {
                    SetMaskValue(16, 0, 44);
                }
            }
        }

        private void Chb_EditModes_CoolingNightTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_CoolingNightTemp.Checked)
                {
                    SetMaskValue(32, 32, 44);
                }
                else
                {
                    SetMaskValue(32, 0, 44);
                }
            }
        }

        private void Chb_EditModes_CoolingDepressTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_CoolingDepressTemp.Checked)
                {
                    SetMaskValue(64, 64, 44);
                }
                else
                {
                    SetMaskValue(64, 0, 44);
                }
            }
        }

        private void Chb_EditModes_Time_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_Time.Checked)
                {
                    SetMaskValue(128, 128, 44);
                }
                else
                {
                    SetMaskValue(128, 0, 44);
                }
            }
        }

        /// <summary>
        /// The time-program box uses bit 1024 of register 44, which is not next to the 1 to 128
        /// bits used by the earlier boxes.
        /// </summary>
        private void ChbEditModesTimeProgram_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (ChbEditModesTimeProgram.Checked)
                {
                    SetMaskValue(1024, 1024, 44);
                }
                else
                {
                    SetMaskValue(1024, 0, 44);
                }
            }
        }

        /// <summary>
        /// The presence-mode box uses bit 256 of register 44.
        /// </summary>
        private void ChbEditModesPresenceMode_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (ChbEditModesPresenceMode.Checked)
                {
                    SetMaskValue(256, 256, 44);
                }
                else
                {
                    SetMaskValue(256, 0, 44);
                }
            }
        }

        /// <summary>
        /// A radio button raises CheckedChanged both when it is selected and when it is deselected,
        /// so the else branch covers the case where another option took the selection. Here
        /// selection clears bit 1 of register 25, and deselection sets it.
        /// </summary>
        private void RbPmHotel_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (RbPmHotel.Checked)
                {
                    SetMaskValue(1, 0, 25);

                    // The two group boxes switch along with the register bit, and they do so only
                    // while allowwrite is set. While allowwrite is clear, their enabled state is
                    // left unchanged.
                    groupBox9.Enabled = true;
                    groupBox10.Enabled = false;

                }
                else
                {
                    SetMaskValue(1, 1, 25);
                    groupBox10.Enabled = true;
                    groupBox9.Enabled = false;
                }
            }
        }


        /// <summary>
        /// Because this handler also runs when the button loses its selection, bit 2 of register 25
        /// follows the button's own state, with no handler needed on the paired button.
        /// </summary>
        private void RbTcAbsolute_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (RbTcAbsolute.Checked)
                {
                    SetMaskValue(2, 2, 25);
                }
                else
                {
                    SetMaskValue(2, 0, 25);
                }
            }
        }

        /// <summary>
        /// This handler drives bit 16 of register 25 in the same way.
        /// </summary>
        private void RbVeOn_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (RbVeOn.Checked)
                {
                    SetMaskValue(16, 16, 25);
                }
                else
                {
                    SetMaskValue(16, 0, 25);
                }
            }
        }

        /// <summary>
        /// This handler drives bit 32 of register 25 in the same way.
        /// </summary>
        private void RbValvePolNOproFC_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (RbValvePolNOproFC.Checked)
                {
                    SetMaskValue(32, 32, 25);
                }
                else
                {
                    SetMaskValue(32, 0, 25);
                }
            }
        }


        /// <summary>
        /// Register 40 takes bits 1, 2 and 4 from this box and the two boxes that follow.
        /// </summary>
        private void ChbSmTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (ChbSmTemp.Checked)
                {
                    SetMaskValue(1, 1, 40);
                }
                else
                {
                    SetMaskValue(1, 0, 40);
                }
            }
        }

        private void ChbSmOutTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (ChbSmOutTemp.Checked)
                {
                    SetMaskValue(2, 2, 40);
                }
                else
                {
                    SetMaskValue(2, 0, 40);
                }
            }
        }

        private void ChbSmTime_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (ChbSmTime.Checked)
                {
                    SetMaskValue(4, 4, 40);
                }
                else
                {
                    SetMaskValue(4, 0, 40);
                }
            }
        }

        /// <summary>
        /// This handler drives bit 4 of register 25, with the same pattern of setting on selection
        /// and clearing on deselection.
        /// </summary>
        private void RbSymbolStateMediaState_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (RbSymbolStateMediaState.Checked)
                {
                    SetMaskValue(4, 4, 25);
                }
                else
                {
                    SetMaskValue(4, 0, 25);
                }
            }
        }

        /// <summary>
        /// This handler drives bit 128 of register 25 in the same way.
        /// </summary>
        private void RbRegTypeOnOff_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (RbRegTypeOnOff.Checked)
                {
                    SetMaskValue(128, 128, 25);
                }
                else
                {
                    SetMaskValue(128, 0, 25);
                }
            }
        }

        /// <summary>
        /// This handler drives bit 8 of register 28. Bit 64 of the same register is driven by the
        /// CO-reversed check box further down.
        /// </summary>
        private void DI1FuncPresence_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (DI1FuncPresence.Checked)
                {
                    SetMaskValue(8, 8, 28);
                }
                else
                {
                    SetMaskValue(8, 0, 28);
                }
            }
        }

        #endregion

        #region BUTTONS

        /// <summary>
        /// The button calls writealltoeeprom directly, without checking allowwrite.
        /// </summary>
        private void BtWriteAllToEeprom_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        /// <summary>
        /// Runs the initialization sequence on the UI thread and reports progress in textBox43, so
        /// the form does not respond until the sequence ends.
        /// </summary>
        private void BtInitialization_Click(object sender, EventArgs e)
        {
            // Polling is stopped so that ReadingTimer does not touch the device between the
            // command and the status check. It is turned back on at the end.
            ReadingTimer.Enabled = false;
            textBox43.AppendText("");
            textBox43.AppendText("Initializating eeprom...\r\n");

            // Bit 16 of register 2 is set to start the initialization.
            SetMaskValue(16, 16, 2);

            // The fixed 500 ms pause gives the device time to act before the status is read back.
            System.Threading.Thread.Sleep(500);

            // The variables are recreated and the status item is updated, so the read that follows
            // sees the current state of the device.
            CreateAndRegisterVariables100(2, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes ValAttr;
            // The raw 64-bit value is taken with no scaling, so the bit test below works on the
            // register bits as they are.
            long controlreg1 = m100Variables[0].GetInt64(ValueSelection.RawValue, out ValAttr,
               ValueTransformation.Raw);
            // Bit 1024 decides the outcome. For example, 1040 & 1024 = 1024, which reports OK,
            // while 16 & 1024 = 0, which reports ERROR.
            if ((controlreg1 & 1024) > 0)
            {
                textBox43.AppendText("Initialization eeprom: OK!\r\n");
                // Calibration runs only after a successful initialization and only if checkBox19
                // is checked.
                if (checkBox19.Checked)
                {
                    kalibruj();
                }
            }
            else
            {
                textBox43.AppendText("Initialization eeprom: ERROR!\r\n");
            }

            ReadingTimer.Enabled = true;
        }
        #endregion

        #region Kominazcni parametry nastaven
        /// <summary>
        /// Parity uses two bits of register 4, selected by mask 17 (1 + 16). "None" clears both
        /// bits, "Even" gives 1 and "Odd" gives 16, so the two bits are never set together.
        /// </summary>
        private void Cb_SerialPort_Parity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_SerialPort_Parity.Text == "None")
                {
                    SetMaskValue(17, 0, 4);
                }
                if (Cb_SerialPort_Parity.Text == "Even")
                {
                    SetMaskValue(17, 1, 4);
                }
                if (Cb_SerialPort_Parity.Text == "Odd")
                {
                    SetMaskValue(17, 16, 4);
                }
            }
        }

        /// <summary>
        /// Stop bits use bit 2 of register 4. "One" clears it and "Two" sets it.
        /// </summary>
        private void Cb_SerialPort_StopBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_SerialPort_StopBits.Text == "One")
                {
                    SetMaskValue(2, 0, 4);
                }
                if (Cb_SerialPort_StopBits.Text == "Two")
                {
                    SetMaskValue(2, 2, 4);
                }
            }
        }
        /// <summary>
        /// Mask 65535 rewrites all 16 bits of register 22. Each presence option writes 0x8000
        /// together with one low bit: 1, 2, 4, 8 or 16.
        /// </summary>
        private void Rb_PresenceMode_SET_Day_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Day.Checked)
                {
                    // Only the newly selected button writes, because a deselected button leaves
                    // the register unchanged and the next selected button overwrites the whole
                    // register.
                    SetMaskValue(65535, 0x8001, 22);
                }
            }
        }

        private void Rb_PresenceMode_SET_Night_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Night.Checked)
                {
                    SetMaskValue(65535, 0x8002, 22);
                }
            }
        }

        private void Rb_PresenceMode_SET_Depression_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Depression.Checked)
                {
                    SetMaskValue(65535, 0x8004, 22);
                }
            }
        }

        private void Rb_PresenceMode_SET_Auto_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Auto.Checked)
                {
                    SetMaskValue(65535, 0x8008, 22);
                }
            }
        }

        private void Rb_PresenceMode_SET_Party_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Rb_PresenceMode_SET_Party.Checked)
                {
                    SetMaskValue(65535, 0x8010, 22);
                }
            }
        }

        #endregion

        /// <summary>
        /// The menu item calls readsettings to reload the settings.
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            readsettings();
        }


        /// <summary>
        /// This handler drives bit 64 of register 28, setting it when checked and clearing it when
        /// unchecked.
        /// </summary>
        private void Chb_ControllerSettings_COreversed_On_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_ControllerSettings_COreversed_On.Checked)
                {
                    SetMaskValue(64, 64, 28);
                }
                else
                {
                    SetMaskValue(64, 0, 28);
                }
            }
        }

        /// <summary>
        /// This is a snapshot of one register value taken from Galsavel.FormMain.Blocks for the given
        /// channel, device address and register number.
        /// </summary>
        private class Register
        {
            /// <summary>
            /// These fields keep the lookup key and the values copied from the last matching block.
            /// </summary>
            private int channel;
            private int adress;
            private int register;
            private long longvalue;
            private string stringvalue;
            private int errorvalue;

            /// <summary>
            /// The constructor searches the channel's block list for the first block whose address
            /// matches and whose register range holds the requested register. If no block matches,
            /// the value fields keep their defaults of 0, null and 0.
            /// </summary>
            public Register(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;
                this.channel = channel;


                // Blocks is indexed by channel, and each entry is a long[,]. Row 0 holds the
                // address, start register, length and error value. Row 1 holds the register
                // values, and row 2 holds the values from which the string form is made.
                foreach (long[,] value in Galsavel.FormMain.Blocks[this.channel])
                {
                    // The address is compared as a long against column 0 of row 0.
                    if (value[0,0] == Convert.ToInt64(adress))
                    {
                        // The block covers start to start plus length minus 1. For start 10 and
                        // length 5, register 14 maps to column 4.
                        if ((value[0, 1] <= register) & (register < value[0, 2] + value[0, 1]))
                        {
                            // The column is the register minus the block start, so the same offset
                            // is used for both row 1 and row 2.
                            longvalue = value[1, register - value[0, 1]];
                            stringvalue = Convert.ToString(value[2, register - value[0, 1]]);
                            // The error value comes from the block header, so every register in
                            // one block reports the same error.
                            errorvalue = Convert.ToInt32(value[0, 3]);
                            // The break keeps the first matching block if more than one block
                            // covers the register.
                            break;
                        }
                    }
                }
            }

            /// <summary>
            /// Update repeats the constructor's search, using the channel argument only for the
            /// lookup, so the stored channel field is not changed. If no block matches, the values
            /// from the earlier lookup are kept.
            /// </summary>
            public void Update(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;

                foreach (long[,] value in Galsavel.FormMain.Blocks[channel])
                {
                    if (value[0,0] == Convert.ToInt64(adress))
                    {
                        if ((value[0, 1] <= register) & (register < value[0, 2] + value[0, 1]))
                        {
                            longvalue = value[1, register - value[0, 1]];
                            stringvalue = Convert.ToString(value[2, register - value[0, 1]]);
                            errorvalue = Convert.ToInt32(value[0, 3]);
                            break;
                        }
                    }

                }

            }

            /// <summary>
            /// The properties return the values copied at the last lookup. They do not read Blocks
            /// again.
            /// </summary>
            public long LongValue
            {
                get
                {
                    return longvalue;
                }
            }

            public string StringValue
            {
                get
                {
                    return stringvalue;
                }
            }

            public int ErrorValue
            {
                get
                {
                    return errorvalue;
                }
            }
        }

        /// <summary>
        /// Writes or removes status text for one channel and address in Galsavel.FormMain.FormResume.
        /// Entries are matched on their string forms in row 0.
        /// </summary>
        private class Popis
        {
            /// <summary>
            /// These fields keep the arguments of the last Update or Remove call.
            /// </summary>
            private int channel;
            private int adress;
            private string statusvalue;
            private int statusindex;

            public Popis()
            {
            }

            /// <summary>
            /// Update writes statusvalue into row 2, column statusindex, of the first FormResume
            /// entry whose row 0 holds the channel and the address as strings. If no entry matches,
            /// nothing is written.
            /// </summary>
            public void Update(int channel, int adress, string statusvalue, int statusindex)
            {
                this.statusvalue = statusvalue;
                this.adress = adress;
                this.statusindex = statusindex;
                this.channel = channel;

                foreach (string[,] value in Galsavel.FormMain.FormResume)
                {
                    // Channel and address are compared as their decimal strings, so an entry that
                    // stores "07" does not match channel 7.
                    if (value[0,0] == channel.ToString())
                    {
                        if (value[0,1] == adress.ToString())
                        {
                            // The array is changed in place, so the string[,] held in FormResume
                            // sees the new text. A statusindex outside the array's columns makes
                            // the indexer throw.
                            value[2, statusindex] = statusvalue;
                            break;
                        }
                    }
                }

            }

            /// <summary>
            /// Remove deletes the first FormResume entry that matches the channel and address. If
            /// no entry matches, nothing is removed.
            /// </summary>
            public void Remove(int channel, int adress)
            {
                this.adress = adress;
                this.channel = channel;

                foreach (string[,] value in Galsavel.FormMain.FormResume)
                {
                    if (value[0,0] == channel.ToString())
                    {
                        if (value[0,1] == adress.ToString())
                        {
                            // The break ends the foreach right after Remove, so the loop does not
                            // go on to the next item of a collection that has just been changed.
                            Galsavel.FormMain.FormResume.Remove(value);
                            break;
                        }
                    }
                }
            }

            /// <summary>
            /// The property returns the text from the last Update call, and Remove does not clear
            /// it.
            /// </summary>
            public string StringValue
            {
                get
                {
                    return statusvalue;
                }
            }
        }
        /// <summary>
        /// Because the array is static, every FormUS100 instance shares this one array of 138
        /// longs, and all its elements start at 0.
        /// </summary>
        public static long[] SCHEDULE = new long[138];
    }
}
