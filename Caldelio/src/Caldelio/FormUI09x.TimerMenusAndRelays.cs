/*
 * Polls one module's registers on a timer and handles the form's controls for reading and changing
 * its settings. Each tick reads status, uptime, digital, relay, temperature, humidity and CO2
 * registers into one reused Register object, shows them, and passes each value as text to a Popis
 * slot. Setpoint boxes check typed numbers against [-199.99, 199.99], scale them by 100 and write
 * them with SetValue. They use the shared field lastvalue to put back the previous text when input
 * is rejected. Tab changes reload values with allowwrite cleared, so that filling controls does
 * not write back. Symbol displays, relay buttons and menu items pass their changes straight to
 * register writes, forms or window resizing.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;


using ESG.RcWare.SCADA.Runtime.Shared.Data;



#endregion

namespace Caldelio
{
    public partial class FormUI09x : Form
    {
        #region Event Handlers

        /// <summary>
        /// Reads a fixed sequence of registers and updates the status bar, buttons and text boxes.
        /// It holds the form's monitor for the whole tick, and the setpoint handlers lock the same
        /// object around their writes, so a write and a poll never interleave.
        /// </summary>
        private void ReadingTimer_Tick(object sender, EventArgs e)
        {
            // TimeModule is reused for every read below. After each Update its LongValue holds
            // that register until the next Update, so each group of bit tests must stay directly
            // after the Update it belongs to.
            Register TimeModule = new Register(channel, realadresamoduluUI, 1);
            // BitState gets each shown value as a string with a slot number. Each control always
            // uses the same slot: 0, 3 and 5 for the buttons, and 6 to 11 for the measurements.
            Popis BitState = new Popis();

            Monitor.Enter(this);
            //Connection state
            TimeModule.Update(channel, realadresamoduluUI, 3);
            // An ErrorValue of 1 after reading register 3 means disconnected; any other value
            // means connected. The same register value also drives two indicators: bit 0x0100
            // shows PictureInit, and either bit 0x0800 or bit 0x1000 shows PictureWriteLock.
            if (TimeModule.ErrorValue == 1)
            {
                toolStripStatusSTATUS.Text = "Disconnected!";
            }
            else
            {
                toolStripStatusSTATUS.Text = "Connected...";
            }

            //Error flag
            if ((TimeModule.LongValue & 0x0100) == 0) PictureInit.Visible = false;
            else PictureInit.Visible = true;

            //Uptime
            if ((TimeModule.LongValue & 0x0800) == 0 & (TimeModule.LongValue & 0x1000) == 0) PictureWriteLock.Visible = false;
            else PictureWriteLock.Visible = true;

            // Uptime is built from two 16-bit words, register 1000 low and register 1001 high. For
            // example, low 5 and high 2 give 5 + (2 << 16) = 131077. The low word is kept in the
            // field uptime.
            TimeModule.Update(channel, realadresamoduluUI, 1000);
            uptime = Convert.ToInt64(TimeModule.LongValue);
            TimeModule.Update(channel, realadresamoduluUI, 1001);
            toolStripStatusUPTIME.Text = Convert.ToString(uptime + Convert.ToInt64((TimeModule.LongValue) << 16));

           
            // State of digital values
            TimeModule.Update(channel, realadresamoduluUI, 10);
            // Bit 0x0001 of register 10 turns BtDI1 green and sends "1" to slot 3. Otherwise
            // Color.Empty puts back the default background and "0" is sent.
            if ((TimeModule.LongValue & 0x0001) > 0)
            {
                BtDI1.BackColor = Color.LightGreen;
                BitState.Update(channel, realadresamoduluUI, "1", 3);
            }
            else
            {
                BtDI1.BackColor = Color.Empty;
                BitState.Update(channel, realadresamoduluUI, "0", 3);
            }


            // Bit 0x0004 of the same register 10 drives BtPush and slot 5.
            if ((TimeModule.LongValue & 0x0004) > 0)
            {
                BtPush.BackColor = Color.LightGreen;
                BitState.Update(channel, realadresamoduluUI, "1", 5);
            }
            else
            {
                BtPush.BackColor = Color.Empty;
                BitState.Update(channel, realadresamoduluUI, "0", 5);
            }

            // Register 7 bit 0x0001 drives BTRelay1 and slot 0.
            TimeModule.Update(channel, realadresamoduluUI, 7);
            if ((TimeModule.LongValue & 0x0001) > 0)
            {
                BTRelay1.BackColor = Color.LightGreen;
                BitState.Update(channel, realadresamoduluUI, "1", 0);
            }
            else
            {
                BTRelay1.BackColor = Color.Empty;
                BitState.Update(channel, realadresamoduluUI, "0", 0);
            }

            // The latch buttons are updated only while the tab at index 2 is selected, using the
            // register 7 value still held in TimeModule. Bit 0x0100 is for DI1 and bit 0x0400 is
            // for Push. On other tabs they keep their last colour.
            if (tabControl1.SelectedIndex == 2)
            {
                if ((TimeModule.LongValue & 0x0100) > 0) BtLatchDI1.BackColor = Color.LightGreen;
                else BtLatchDI1.BackColor = Color.Empty;

                if ((TimeModule.LongValue & 0x0400) > 0) BtLatchPush.BackColor = Color.LightGreen;
                else BtLatchPush.BackColor = Color.Empty;
            }

            // Temperature
            TimeModule.Update(channel, realadresamoduluUI, 11);
            // The cast to short sign-extends the low 16 bits. ~x + 1 equals -x, and multiplying by
            // -1 gives x back, so the result is raw / 100. For example, 0xFF9C gives -100 and then
            // -1.00 °C, while 2275 gives 22.75 °C.
            long templong = (short)TimeModule.LongValue;
            double templongdouble = (Convert.ToDouble(~templong + 1)) * (-1) / 100;
            TbTimeSetTemp.Text = String.Format("{0:F2}", templongdouble) + "°C";
            BitState.Update(channel, realadresamoduluUI, String.Format("{0:F2}", templongdouble), 6);

            // Register 17 is decoded the same way as register 11 and goes to slot 7.
            TimeModule.Update(channel, realadresamoduluUI, 17);
            templong = (short)TimeModule.LongValue;
            templongdouble = (Convert.ToDouble(~templong + 1)) * (-1) / 100;
            TbTimeActualTemp.Text = String.Format("{0:F2}", templongdouble) + "°C";
            BitState.Update(channel, realadresamoduluUI, String.Format("{0:F2}", templongdouble), 7);


            // rH 
            TimeModule.Update(channel, realadresamoduluUI, 18);
            // Humidity is read in hundredths without the short cast, so it is not sign-extended.
            // For example, 4550 gives 45.50%.
            long humilong = Convert.ToInt64(TimeModule.LongValue);
            double humiglongdouble = Convert.ToDouble(humilong) / 100;
            TbTimeSetRH.Text = String.Format("{0:F2}", humiglongdouble) + "%";
            BitState.Update(channel, realadresamoduluUI, String.Format("{0:F2}", humiglongdouble), 8);

            // Register 19 is decoded the same way and goes to slot 9.
            TimeModule.Update(channel, realadresamoduluUI, 19);
            humilong = Convert.ToInt64(TimeModule.LongValue);
            humiglongdouble = Convert.ToDouble(humilong) / 100;
            TbTimeActualRH.Text = String.Format("{0:F2}", humiglongdouble) + "%";
            BitState.Update(channel, realadresamoduluUI, String.Format("{0:F2}", humiglongdouble), 9);


            // CO2 ppm
            TimeModule.Update(channel, realadresamoduluUI, 200);
            // CO2 in ppm is a whole number. The text box shows it with no decimals, but slot 10
            // gets two decimals, so 412 appears as "412 ppm" on screen and as 412.00 in the slot.
            long CO2ppmlong = Convert.ToInt64(TimeModule.LongValue);
            
            double CO2ppm = Convert.ToDouble(CO2ppmlong);
            Tb_CO2_ActualCO2ppm.Text = String.Format("{0:F0}", CO2ppm) + " ppm";

            BitState.Update(channel, realadresamoduluUI, String.Format("{0:F2}", CO2ppm), 10);

            // CO2 %
            TimeModule.Update(channel, realadresamoduluUI, 201);
            // Register 201 is handled like register 200: no decimals on screen, two decimals in
            // slot 11.
            long CO2percentlong = Convert.ToInt64(TimeModule.LongValue);

            double CO2percent = Convert.ToDouble(CO2percentlong);
            Tb_CO2_ActualCO2percent.Text = String.Format("{0:F0}", CO2percent) + " %";

            BitState.Update(channel, realadresamoduluUI, String.Format("{0:F2}", CO2percent), 11);
            Monitor.Exit(this);
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // Writes 0xFFFF under the full mask 0xFFFF to remote1symbols0. The other picture box
            // writes 0x0000 under the same mask.
            SetMaskValue(0xFFFF, 0xFFFF, remote1symbols0);

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            SetMaskValue(0xFFFF, 0x0000, remote1symbols0);
        }


        /// <summary>
        /// Writes 16 into statusMSB, waits one second on the UI thread, reads the register back,
        /// and reports success only if bit 0x0400 is set.
        /// </summary>
        private void BtInitialization_Click(object sender, EventArgs e)
        {
            TbInitialization.AppendText("");
            TbInitialization.AppendText("Initializating eeprom..." + "\r\n");
            long data;
            data = 16;
            CreateAndRegisterVariables(statusMSB);
            long mStatusBytemask;
            RuntimeValueAttributes statusvalue;
            // This read is needed only for the statusvalue attributes that SetInt64Value takes.
            // Its result is replaced by data on the next line.
            mStatusBytemask = mStatus.GetInt64(ValueSelection.CurrentValue, out statusvalue, ValueTransformation.MaskOut);
            mStatusBytemask = data;
            mStatus.SetInt64Value(ValueSelection.WriteValue, mStatusBytemask, statusvalue, ValueTransformation.MaskOut);
            mDriver.WriteItem(mStatusItem);
            Thread.Sleep(1000);
            // Registers statusMSB again before UpdateItem, keeping the register, update, read
            // order used everywhere mStatus is read.
            CreateAndRegisterVariables(statusMSB);
            mDriver.UpdateItem(mStatusItem);
            String value = mStatus.GetInt64(ValueSelection.CurrentValue, out statusvalue).ToString();
            // The value is read without MaskOut and converted through a string to an int before
            // testing bit 0x0400.
            if ((Convert.ToInt32(value) & 0x0400) > 0)
            {
                TbInitialization.AppendText("Initialization eeprom: OK!" + "\r\n");
            }
            else
            {
                TbInitialization.AppendText("Initialization eeprom: Failed!" + "\r\n");
            }
        }

        /// <summary>
        /// Writes the chosen baud rate only when allowwrite is true. Selection changes while
        /// allowwrite is false, such as during tabControl1_SelectedIndexChanged, write nothing.
        /// </summary>
        private void CbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Maps the text to a code: 1200 gives 10, and each step up gives the next code, up
                // to 115200 giving 17. Text that matches none of these leaves br unchanged, so the
                // previous code is written again.
                if (CbBaudrate.Text == "1200") br = 10;
                if (CbBaudrate.Text == "2400") br = 11;
                if (CbBaudrate.Text == "4800") br = 12;
                if (CbBaudrate.Text == "9600") br = 13;
                if (CbBaudrate.Text == "19200") br = 14;
                if (CbBaudrate.Text == "38400") br = 15;
                if (CbBaudrate.Text == "57600") br = 16;
                if (CbBaudrate.Text == "115200") br = 17;
                // The code is shifted into the high byte and written with mask 0xFF00 to register
                // 3. For example, 9600 gives 13, which is written as 0x0D00.
                SetMaskValue(0xFF00, (ushort)(br << 8), 3);
                CbBaudrate.BackColor = System.Drawing.SystemColors.Window;
            }
        }

        /// <summary>
        /// On leaving the box, a number in range is scaled by 100, written to maxremote2 and saved
        /// as lastvalue. Out-of-range text shows a message and puts back lastvalue.
        /// </summary>
        private void TbRemote2Max_Leave(object sender, EventArgs e)
        {
            try
            {
                // The XOR is true only when the value is at least -199.99 and at most 199.99, so
                // the accepted range is [-199.99, 199.99].
                if (Convert.ToDouble(Tb_Rem2_Max.Text) <= 199.99 ^ Convert.ToDouble(Tb_Rem2_Max.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    // Scaling example: -12.5 is sent as -1250. The monitor stops this write from
                    // overlapping a timer poll.
                    SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Rem2_Max.Text) * 100), maxremote2);
                    lastvalue = Tb_Rem2_Max.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string caption = "Only number (-199,99 -> +199,99)";
                    string message = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    result = MessageBox.Show(caption, message, buttons);
                    Tb_Rem2_Max.Text = lastvalue;
                }
            }
            catch (Exception q)
            {
                string caption = "Only number (-199,99 -> +199,99)";
                string message = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(caption, message, buttons);
                Tb_Rem2_Max.Text = lastvalue;
            }
        }

        /// <summary>
        /// Uses the same range check and scaling to write minremote4. This handler neither saves
        /// nor restores lastvalue, so rejected text stays in the box after the message.
        /// </summary>
        private void TbRemote4Min_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Rem4_Min.Text) <= 199.99 ^ Convert.ToDouble(Tb_Rem4_Min.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Rem4_Min.Text) * 100), minremote4);
                    Monitor.Exit(this);
                }
                else
                {
                    string caption = "Only number (-199,99 -> +199,99)";
                    string message = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    result = MessageBox.Show(caption, message, buttons);
                }
            }
            catch (Exception q)
            {
                string caption = "Only number (-199,99 -> +199,99)";
                string message = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(caption, message, buttons);
            }
        }



        /// <summary>
        /// Reloads only the newly selected tab, chosen by its Name. A tab whose name matches none
        /// of these checks reloads nothing.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Clearing allowwrite while a readTP method fills controls stops handlers such as
            // CbBaudrate_SelectedIndexChanged from writing those values back. It is set back to
            // true at the end.
            allowwrite = false;
            if (tabControl1.SelectedTab.Name == "TPTemperature")
            {
                readTPTemperature();
            }
            if (tabControl1.SelectedTab.Name == "TPHumidity")
            {
                readTPHumidity();
            }
            if (tabControl1.SelectedTab.Name == "TPDigital")
            {
                readTPDigital();
            }
            if (tabControl1.SelectedTab.Name == "TPSettings")
            {
                readTPSettings();
            }
            if (tabControl1.SelectedTab.Name == "TPModes")
            {
                readTPModes();
            }
            if (tabControl1.SelectedTab.Name == "TPSymbolControl")
            {
                readTPSymbolControl();
            }
            if (tabControl1.SelectedTab.Name == "TPUserPattern")
            {
                readTPUserPattern();
            }
            if (tabControl1.SelectedTab.Name == "TPRemote0")
            {
                readTPRemote0();
            }
            if (tabControl1.SelectedTab.Name == "TPRemote1")
            {
                readTPRemote1();
            }
            if (tabControl1.SelectedTab.Name == "TPRemote2")
            {
                readTPRemote2();
            }
            if (tabControl1.SelectedTab.Name == "TPRemote3")
            {
                readTPRemote3();
            }
            if (tabControl1.SelectedTab.Name == "TPRemote4")
            {
                readTPRemote4();
            }
            if (tabControl1.SelectedTab.Name == "TPCO2")
            {
                readTPCO2();
            }
            allowwrite = true;
        }

        /// <summary>
        /// Index 0 and index 1 load the same six symbol registers into the two displays. Only index
        /// 1 also forces a repaint, and other indices do nothing.
        /// </summary>
        private void tabControl2_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (tabControl2.SelectedIndex == 1)
            {
                // mStatus and mStatusItem are shared. Each register must be registered, then
                // updated, then read, in that order, or the read returns the previous register's
                // value.
                CreateAndRegisterVariables(remotelocalsymbols0);
                mDriver.UpdateItem(mStatusItem);
                long maska;
                RuntimeValueAttributes statusvalue;
                maska = mStatus.GetInt64(ValueSelection.CurrentValue, out statusvalue,ValueTransformation.MaskOut);
                // The remotelocalsymbols value does two things: it is the allow mask for
                // Display_Display and the symbol state for Display_Remote. Display_Remote's own
                // allow mask is all 16 bits.
                Display_Display.SymbolRegisterAllow0 = maska;
                Display_Remote.SymbolRegisterAllow0 = 0xFFFF;
                Display_Remote.SymbolRegister0 = maska;

                CreateAndRegisterVariables(remotelocalsymbols1);
                mDriver.UpdateItem(mStatusItem);
                maska = mStatus.GetInt64(ValueSelection.CurrentValue, out statusvalue, ValueTransformation.MaskOut);
                Display_Display.SymbolRegisterAllow1 = maska;
                Display_Remote.SymbolRegisterAllow1 = 0xFFFF;
                Display_Remote.SymbolRegister1 = maska;

                CreateAndRegisterVariables(remotelocalsymbols2);
                mDriver.UpdateItem(mStatusItem);
                maska = mStatus.GetInt64(ValueSelection.CurrentValue, out statusvalue, ValueTransformation.MaskOut);
                Display_Display.SymbolRegisterAllow2 = maska;
                Display_Remote.SymbolRegisterAllow2 = 0xFFFF;
                Display_Remote.SymbolRegister2 = maska;

                // The displaysymbols registers set only Display_Display's symbol state.
                CreateAndRegisterVariables(displaysymbols0);
                mDriver.UpdateItem(mStatusItem);
                maska = mStatus.GetInt64(ValueSelection.CurrentValue, out statusvalue, ValueTransformation.MaskOut);
                Display_Display.SymbolRegister0 = maska;
                
                CreateAndRegisterVariables(displaysymbols1);
                mDriver.UpdateItem(mStatusItem);
                maska = mStatus.GetInt64(ValueSelection.CurrentValue, out statusvalue, ValueTransformation.MaskOut);
                Display_Display.SymbolRegister1 = maska;
                
                CreateAndRegisterVariables(displaysymbols2);
                mDriver.UpdateItem(mStatusItem);
                maska = mStatus.GetInt64(ValueSelection.CurrentValue, out statusvalue, ValueTransformation.MaskOut);
                Display_Display.SymbolRegister2 = maska;

                // The repaint shows the newly loaded registers at once in the index 1 branch.
                Display_Display.Refresh();
                Display_Remote.Refresh();
            }

            // Same loads as index 1, without the forced repaint.
            if (tabControl2.SelectedIndex == 0)
            {
                CreateAndRegisterVariables(remotelocalsymbols0);
                mDriver.UpdateItem(mStatusItem);
                long maska;
                RuntimeValueAttributes statusvalue;
                maska = mStatus.GetInt64(ValueSelection.CurrentValue, out statusvalue, ValueTransformation.MaskOut);
                Display_Display.SymbolRegisterAllow0 = maska;   
                Display_Remote.SymbolRegisterAllow0 = 0xFFFF;
                Display_Remote.SymbolRegister0 = maska;

                CreateAndRegisterVariables(remotelocalsymbols1);
                mDriver.UpdateItem(mStatusItem);
                maska = mStatus.GetInt64(ValueSelection.CurrentValue, out statusvalue, ValueTransformation.MaskOut);
                Display_Display.SymbolRegisterAllow1 = maska;
                Display_Remote.SymbolRegisterAllow1 = 0xFFFF;
                Display_Remote.SymbolRegister1 = maska;

                CreateAndRegisterVariables(remotelocalsymbols2);
                mDriver.UpdateItem(mStatusItem);
                maska = mStatus.GetInt64(ValueSelection.CurrentValue, out statusvalue, ValueTransformation.MaskOut);
                Display_Display.SymbolRegisterAllow2 = maska;
                Display_Remote.SymbolRegisterAllow2 = 0xFFFF;
                Display_Remote.SymbolRegister2 = maska;

                CreateAndRegisterVariables(displaysymbols0);
                mDriver.UpdateItem(mStatusItem);
                maska = mStatus.GetInt64(ValueSelection.CurrentValue, out statusvalue, ValueTransformation.MaskOut);
                Display_Display.SymbolRegister0 = maska;

                CreateAndRegisterVariables(displaysymbols1);
                mDriver.UpdateItem(mStatusItem);
                maska = mStatus.GetInt64(ValueSelection.CurrentValue, out statusvalue, ValueTransformation.MaskOut);
                Display_Display.SymbolRegister1 = maska;

                CreateAndRegisterVariables(displaysymbols2);
                mDriver.UpdateItem(mStatusItem);
                maska = mStatus.GetInt64(ValueSelection.CurrentValue, out statusvalue, ValueTransformation.MaskOut);
                Display_Display.SymbolRegister2 = maska;
            }
        }

        /// <summary>
        /// Any symbol change on Display_Display writes all three of its registers back, including
        /// any that did not change.
        /// </summary>
        private void display_V22_SymbolRegisterChange(object sender, EventArgs e)
        {
            SetValue(Display_Display.SymbolRegister0, displaysymbols0);
            SetValue(Display_Display.SymbolRegister1, displaysymbols1);
            SetValue(Display_Display.SymbolRegister2, displaysymbols2);
        }

        /// <summary>
        /// Writes Display_Remote's symbols to remotelocalsymbols. tabControl2 later reloads these
        /// same registers as Display_Display's allow masks.
        /// </summary>
        private void display_V21_SymbolRegisterChange(object sender, EventArgs e)
        {
            SetValue(Display_Remote.SymbolRegister0, remotelocalsymbols0);
            SetValue(Display_Remote.SymbolRegister1, remotelocalsymbols1);
            SetValue(Display_Remote.SymbolRegister2, remotelocalsymbols2);
        }

        /// <summary>
        /// Each remote display writes its three symbol registers to its own remote's register set.
        /// </summary>
        private void display_Remote0_SymbolRegisterChange(object sender, EventArgs e)
        {
            SetValue(display_Remote0.SymbolRegister0, remote0symbols0);
            SetValue(display_Remote0.SymbolRegister1, remote0symbols1);
            SetValue(display_Remote0.SymbolRegister2, remote0symbols2);
        }

        private void display_Remote1_SymbolRegisterChange(object sender, EventArgs e)
        {
            SetValue(display_Remote1.SymbolRegister0, remote1symbols0);
            SetValue(display_Remote1.SymbolRegister1, remote1symbols1);
            SetValue(display_Remote1.SymbolRegister2, remote1symbols2);
        }

        private void display_Remote2_SymbolRegisterChange(object sender, EventArgs e)
        {
            SetValue(display_Remote2.SymbolRegister0, remote2symbols0);
            SetValue(display_Remote2.SymbolRegister1, remote2symbols1);
            SetValue(display_Remote2.SymbolRegister2, remote2symbols2);
        }

        private void display_Remote3_SymbolRegisterChange(object sender, EventArgs e)
        {
            SetValue(display_Remote3.SymbolRegister0, remote3symbols0);
            SetValue(display_Remote3.SymbolRegister1, remote3symbols1);
            SetValue(display_Remote3.SymbolRegister2, remote3symbols2);
        }

        private void display_Remote4_SymbolRegisterChange(object sender, EventArgs e)
        {
            SetValue(display_Remote4.SymbolRegister0, remote4symbols0);
            SetValue(display_Remote4.SymbolRegister1, remote4symbols1);
            SetValue(display_Remote4.SymbolRegister2, remote4symbols2);
        }

        
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        /// <summary>
        /// Opens a new non-modal FormRegisterList for this module and channel. It differs from the
        /// setting-file menu item only in the final false argument.
        /// </summary>
        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegisterList TransferFrm = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUI, channel,false);
            TransferFrm.Show();
        }

        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click opens a new non-modal graph window.
            graph_demo.FormGraph demo = new graph_demo.FormGraph();
            demo.Show();
        }

        private void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        private void initializationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MaximumSize is raised before Size is set, because otherwise the 578-pixel height
            // would be clamped to the old maximum. Closing the initialization view goes back to
            // 465.
            this.MaximumSize = new System.Drawing.Size(780, 578);
            this.Size = new System.Drawing.Size(780, 578);
        }

        private void closeInitializationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.MaximumSize = new System.Drawing.Size(780, 465);
            this.Size = new System.Drawing.Size(780, 465);
        }

        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same form as the register-file item, opened with true as the final argument.
            FormRegisterList TransferFrm = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUI, channel,true);
            TransferFrm.Show();
        }

        private void webSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The address comes from column 1 of the COMCHANNEL row for this channel and is opened
            // with the system's default handler for http links.
            System.Diagnostics.Process.Start("http://" + Galsavel.FormMain.COMCHANNEL[channel, 1]);
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reloads the settings and then runs the tab handler again, so the current tab is
            // refilled under the allowwrite guard.
            readsettings();
            tabControl1_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Expands the window to full width. An extra 125 pixels of height, along with the
        /// initialisation group, are shown only when Galsavel.FormMain.heslo is 1.
        /// </summary>
        private void PbMaxSize_Click(object sender, EventArgs e)
        {
            // Setting MinimumSize, MaximumSize and Size to the same value fixes the window at 770
            // wide plus bordersize. The same border is added to the height.
            this.MinimumSize = new System.Drawing.Size(770 + bordersize, 465 + bordersize);
            this.MaximumSize = new System.Drawing.Size(770 + bordersize, 465 + bordersize);
            this.Size = new System.Drawing.Size(770 + bordersize, 465 + bordersize);
            PbMaxSize.Visible = false;
            PbMinSize.Visible = true;
            GbInitialization.Visible = false;
            if (Galsavel.FormMain.heslo == 1)
            {
                this.MinimumSize = new System.Drawing.Size(770 + bordersize, (465 + 125) + bordersize);
                this.MaximumSize = new System.Drawing.Size(770 + bordersize, (465 + 125) + bordersize);
                this.Size = new System.Drawing.Size(770 + bordersize, (465 + 125) + bordersize);
                GbInitialization.Visible = true;
            }
        }

        private void PbMinSize_Click(object sender, EventArgs e)
        {
            // The narrow 320-pixel view locks the window size the same way, hides the
            // initialization group and swaps which size button is visible.
            this.MinimumSize = new System.Drawing.Size(320 + bordersize, 465 + bordersize);
            this.MaximumSize = new System.Drawing.Size(320 + bordersize, 465 + bordersize);
            this.Size = new System.Drawing.Size(320 + bordersize, 465 + bordersize);
            GbInitialization.Visible = false;
            PbMinSize.Visible = false;
            PbMaxSize.Visible = true;
        }

        private void BTRelay1_Click(object sender, EventArgs e)
        {
            // Each relay button passes its own relay number to SetRelayValue.
            SetRelayValue(1);
        }

        private void BtRelay2_Click(object sender, EventArgs e)
        {
            SetRelayValue(2);
        }

        private void BtRelay3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the text on entry so that a rejected entry can be put back. lastvalue is one field
        /// shared by all the setpoint boxes.
        /// </summary>
        private void Tb_Temperature_SetTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetTemp.Text;
        }

        private void Tb_Temperature_SetTemp_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {

                // Only the Enter key acts. Any other key passes through and nothing is written.
                if (e.KeyCode == Keys.Enter)
                {
                    // Same [-199.99, 199.99] check and hundredths scaling as the other setpoints. For
                    // example, 22.75 is sent as 2275.
                    if (Convert.ToDouble(Tb_Temperature_SetTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetTemp.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetTemp.Text) * 100), settemp);
                        lastvalue = Tb_Temperature_SetTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string caption = "Only number (-199,99 -> +199,99)";
                        string message = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show(caption, message, buttons);
                        Tb_Temperature_SetTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception f)
            {
                string caption = "Only number (-199,99 -> +199,99)";
                string message = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(caption, message, buttons);
                Tb_Temperature_SetTemp.Text = lastvalue;
            }

        }


        /// <summary>
        /// Runs the same check and write on leaving the box, so pressing Enter and then leaving
        /// writes the same setpoint twice.
        /// </summary>
        private void Tb_Temperature_SetTemp_Leave(object sender, EventArgs e)
        {

            try
            {

                if (Convert.ToDouble(Tb_Temperature_SetTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetTemp.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetTemp.Text) * 100), settemp);
                    lastvalue = Tb_Temperature_SetTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string caption = "Only number (-199,99 -> +199,99)";
                    string message = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    result = MessageBox.Show(caption, message, buttons);
                    Tb_Temperature_SetTemp.Text = lastvalue;
                }
            }
            catch (Exception f)
            {
                string caption = "Only number (-199,99 -> +199,99)";
                string message = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(caption, message, buttons);
                Tb_Temperature_SetTemp.Text = lastvalue;
            }

        }

        /// <summary>
        /// Saves the day setpoint text for a later restore.
        /// </summary>
        private void Tb_Temperature_SetDayTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDayTemp.Text;
        }

        /// <summary>
        /// Same pattern as the main setpoint: it acts only on the Enter key, checks the range,
        /// scales by 100 and writes to setdaytemp.
        /// </summary>
        private void Tb_Temperature_SetDayTemp_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {

                if (e.KeyCode == Keys.Enter)
                {
                    if (Convert.ToDouble(Tb_Temperature_SetDayTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDayTemp.Text) < -199.99)
                    {
                        Monitor.Enter(this);
                        SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDayTemp.Text) * 100), setdaytemp);
                        lastvalue = Tb_Temperature_SetDayTemp.Text;
                        Monitor.Exit(this);
                    }
                    else
                    {
                        string caption = "Only number (-199,99 -> +199,99)";
                        string message = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        result = MessageBox.Show(caption, message, buttons);
                        Tb_Temperature_SetDayTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception f)
            {
                string caption = "Only number (-199,99 -> +199,99)";
                string message = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(caption, message, buttons);
                Tb_Temperature_SetDayTemp.Text = lastvalue;
            }

        }

        /// <summary>
        /// Writes the day setpoint again on leaving the box, or puts back lastvalue if the text is
        /// rejected.
        /// </summary>
        private void Tb_Temperature_SetDayTemp_Leave(object sender, EventArgs e)
        {

            try
            {

                if (Convert.ToDouble(Tb_Temperature_SetDayTemp.Text) <= 199.99 ^ Convert.ToDouble(Tb_Temperature_SetDayTemp.Text) < -199.99)
                {
                    Monitor.Enter(this);
                    SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDayTemp.Text) * 100), setdaytemp);
                    lastvalue = Tb_Temperature_SetDayTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    string caption = "Only number (-199,99 -> +199,99)";
                    string message = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    result = MessageBox.Show(caption, message, buttons);
                    Tb_Temperature_SetDayTemp.Text = lastvalue;
                }
            }
            catch (Exception f)
            {
                string caption = "Only number (-199,99 -> +199,99)";
                string message = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(caption, message, buttons);
                Tb_Temperature_SetDayTemp.Text = lastvalue;
            }

        }

        /// <summary>
        /// Saves the night setpoint text in the shared lastvalue field on entry.
        /// </summary>
        private void Tb_Temperature_SetNightTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetNightTemp.Text;
        }


    }
}
