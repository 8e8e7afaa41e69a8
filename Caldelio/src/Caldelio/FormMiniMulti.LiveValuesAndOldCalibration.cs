/*
 * Drives the MiniIO configuration window: it resizes the form, refreshes the live module readings
 * on each ReadingTimer tick, and runs a guided calibration check of the analog inputs against an
 * external calibrator on a serial port. Each tick reads module registers through Register, turns
 * the bits and raw counts into button colours and label text, and passes the same values to Popis
 * under fixed indexes 0 to 14. The calibration routine runs on the calling thread, with modal
 * wiring dialogs and fixed Thread.Sleep pauses between calibrator commands and SetMaskValue
 * writes. ReadingTimer is switched off around the final module writes and switched back on at the
 * end, on success and on failure alike.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ESG.RcWare.SCADA.Runtime.Shared.Data;

namespace Caldelio
{
    // vytvoreni tridy pro konfiguracni okenko miniIO 
    public partial class FormMiniMulti : Form
    {
        #region FUNKCE - udalosti

        /// <summary>
        /// Widens the form to 645 pixels. Minimum, maximum and current size are all set to the same
        /// value, which locks the window at that size until the other button changes it.
        /// </summary>
        private void PbMaxSize_Click(object sender, EventArgs e)
        {                  
            MinimumSize = new System.Drawing.Size(645, 490);
            MaximumSize = new System.Drawing.Size(645, 490);
            Size = new System.Drawing.Size(645, 490);

            PbMinSize.Visible = true;
            PbMaxSize.Visible = false;

            // When Galsavel.FormMain.heslo equals 1, the taller 645x620 size replaces the one just
            // set and the initialization group is shown. In every other case that group keeps its
            // earlier visibility.
            if (Galsavel.FormMain.heslo == 1)
            {
                MinimumSize = new System.Drawing.Size(645, 620);
                MaximumSize = new System.Drawing.Size(645, 620);
                Size = new System.Drawing.Size(645, 620);
                GbInitialization.Visible = true;
            }

        }

        /// <summary>
        /// Shrinks the form back to the fixed 325x490 size and swaps which resize button is
        /// visible. This undoes PbMaxSize_Click.
        /// </summary>
        private void PbMinSize_Click(object sender, EventArgs e)
        {
            MinimumSize = new System.Drawing.Size(325, 490);
            MaximumSize = new System.Drawing.Size(325, 490);
            Size = new System.Drawing.Size(325, 490);

            PbMinSize.Visible = false;
            PbMaxSize.Visible = true;

            // Hidden here on every call, whatever heslo is, so only the widen path can show it
            // again.
            GbInitialization.Visible = false;
        }
        /// <summary>
        /// Called on every timer tick. It reuses one Register object for several reads and sends
        /// each result to Popis, so the order of the sections decides which register value each
        /// block sees.
        /// </summary>
        private void ReadingTimer_Tick(object sender, EventArgs e)
        {
            //stav vstupu
            #region MODBUS spojeni
            Register Stav1 = new Register(channel, realadresamoduluMiniIO, 3);
            // Receives every displayed value as text with a slot index: 0-3 for digital inputs,
            // 4-10 for relays, 11-14 for analog inputs. The local inputs at the end get no slot.
            Popis Popis1 = new Popis();
            // An ErrorValue of 1 on the first read marks the link as down. Any other value counts
            // as connected.
            if (Stav1.ErrorValue == 1)
            {
                toolStripStatusSTATUS.Text = "Disconnected!";
            }
            else
            {
                toolStripStatusSTATUS.Text = "Connected...";
            }
            // Bit 0x100 of register 3 drives the INIT status label. Example: 0x0105 has the bit
            // set, so the label is shown.
            if ((Stav1.LongValue & 0x100) == 0)
            {
                toolStripStatusINIT.Visible = false;
            }
            else
            {
                toolStripStatusINIT.Visible = true;
            }
            #endregion

            #region Zobrazeni digitalniho vstupu 

            // Register 12 holds the four digital inputs in its low four bits. The same register is
            // read again at the end for bits 8-11.
            Stav1.Update(channel, realadresamoduluMiniIO, 12);
            // Each input is tested by its own mask (0x1, 0x2, 0x4, 0x8). A set bit turns the
            // button green and sends "1" to its Popis slot, and a clear bit resets the colour and
            // sends "0".
            if ((Stav1.LongValue & 0x1) > 0)
            {
                BtDI1.BackColor = System.Drawing.Color.LightGreen;
                Popis1.Update(channel, realadresamoduluMiniIO, "1", 0); 
            }
            else 
            {
                BtDI1.BackColor = System.Drawing.Color.Empty;
                Popis1.Update(channel, realadresamoduluMiniIO, "0", 0); 
            }

            if ((Stav1.LongValue & 0x2) > 0)
            {
                BtDI2.BackColor = System.Drawing.Color.LightGreen;
                Popis1.Update(channel, realadresamoduluMiniIO, "1", 1); 
            }
            else 
            { 
                BtDI2.BackColor = System.Drawing.Color.Empty;
                Popis1.Update(channel, realadresamoduluMiniIO, "0", 1); 
            }
            
            if ((Stav1.LongValue & 0x4) > 0)
            {
                BtDI3.BackColor = System.Drawing.Color.LightGreen;
                Popis1.Update(channel, realadresamoduluMiniIO, "1", 2); 
            }
            else 
            { 
                BtDI3.BackColor = System.Drawing.Color.Empty;
                Popis1.Update(channel, realadresamoduluMiniIO, "0", 2); 
            }
            
            if ((Stav1.LongValue & 0x8) > 0)
            {
                BtDI4.BackColor = System.Drawing.Color.LightGreen;
                Popis1.Update(channel, realadresamoduluMiniIO, "1", 3); 
            }
            else 
            { 
                BtDI4.BackColor = System.Drawing.Color.Empty;
                Popis1.Update(channel, realadresamoduluMiniIO, "0", 3); 
            }
            #endregion

            #region Zobrazeni stavu releoveho vystupu

            // Register 9 holds the seven relay states in bits 0x1 to 0x40, which go to Popis slots
            // 4 to 10 in order.
            Stav1.Update(channel, realadresamoduluMiniIO, 9);
            if ((Stav1.LongValue & 0x1) > 0)
            {
                BtRelay1.BackColor = System.Drawing.Color.LightGreen;
                Popis1.Update(channel, realadresamoduluMiniIO, "1", 4);
            }
            else 
            { 
                BtRelay1.BackColor = System.Drawing.Color.Empty;
                Popis1.Update(channel, realadresamoduluMiniIO, "0", 4);
            }

            if ((Stav1.LongValue & 0x2) > 0)
            {
                BtRelay2.BackColor = System.Drawing.Color.LightGreen;
                Popis1.Update(channel, realadresamoduluMiniIO, "1", 5);
            }
            else 
            { 
                BtRelay2.BackColor = System.Drawing.Color.Empty;
                Popis1.Update(channel, realadresamoduluMiniIO, "0", 5);
            }
            
            if ((Stav1.LongValue & 0x4) > 0)
            {
                BtRelay3.BackColor = System.Drawing.Color.LightGreen;
                Popis1.Update(channel, realadresamoduluMiniIO, "1", 6);
            }
            else 
            { 
                BtRelay3.BackColor = System.Drawing.Color.Empty;
                Popis1.Update(channel, realadresamoduluMiniIO, "0", 6);
            }
            
            if ((Stav1.LongValue & 0x8) > 0)
            {
                BtRelay4.BackColor = System.Drawing.Color.LightGreen;
                Popis1.Update(channel, realadresamoduluMiniIO, "1", 7);
            }
            else 
            { 
                BtRelay4.BackColor = System.Drawing.Color.Empty;
                Popis1.Update(channel, realadresamoduluMiniIO, "0", 7);
            }

            // Example: a relay word of 0x30 sets bits 0x10 and 0x20, so relays 5 and 6 show green
            // and relays 1-4 and 7 do not.
            if ((Stav1.LongValue & 0x10) > 0)
            {
                BtRelay5.BackColor = System.Drawing.Color.LightGreen;
                Popis1.Update(channel, realadresamoduluMiniIO, "1", 8);
            }
            else 
            { 
                BtRelay5.BackColor = System.Drawing.Color.Empty;
                Popis1.Update(channel, realadresamoduluMiniIO, "0", 8);
            }
            
            if ((Stav1.LongValue & 0x20) > 0)
            {
                BtRelay6.BackColor = System.Drawing.Color.LightGreen;
                Popis1.Update(channel, realadresamoduluMiniIO, "1", 9);
            }
            else 
            {
                BtRelay6.BackColor = System.Drawing.Color.Empty;
                Popis1.Update(channel, realadresamoduluMiniIO, "0", 9);
            }
            
            if ((Stav1.LongValue & 0x40) > 0)
            {
                BtRelay7.BackColor = System.Drawing.Color.LightGreen;
                Popis1.Update(channel, realadresamoduluMiniIO, "1", 10);
            }
            else 
            { 
                BtRelay7.BackColor = System.Drawing.Color.Empty;
                Popis1.Update(channel, realadresamoduluMiniIO, "0", 10);
            }
            #endregion

            #region Zobrazeni stavu analogoveho vstupu

            // Registers 13 to 16 hold the raw counts of analog inputs 1 to 4. The range chosen in
            // the matching combo box decides how the count is scaled for display.
            Stav1.Update(channel, realadresamoduluMiniIO, 13);
            // The branches compare the combo text exactly. If it matches none of them, both labels
            // keep their last text, and that old text is what gets sent to Popis below.
            if (CbAOChangeRange1.Text == "0-10V")
            {
                double inputvalue = System.Convert.ToDouble(Stav1.LongValue);
                // 0-10V uses 1 count = 1 mV and shows three decimals. Example: 5000 counts gives
                // "5.000".
                double result = inputvalue / 1000;
                LbAIvalue1.Text = string.Format("{0:F3}", result);
                LbAOvalueHexa1.Text = string.Format("{0:X}", Stav1.LongValue);
            }
            else if (CbAOChangeRange1.Text == "Pt1000/3850")
            {
                double inputvalue = System.Convert.ToDouble(Stav1.LongValue);
                // Pt1000 is shown as count/100 - 50. Example: 7500 counts gives 75.00 - 50 =
                // "25.00".
                double result = inputvalue / 100-50;
                LbAIvalue1.Text = string.Format("{0:F2}", result);
                LbAOvalueHexa1.Text = string.Format("{0:X}", Stav1.LongValue);
            }
            else
                if (CbAOChangeRange1.Text == "0-20mA")
                {
                    double inputvalue = System.Convert.ToDouble(Stav1.LongValue);
                    // 0-20mA also divides by 1000 but shows only two decimals. Example: 12345
                    // counts gives "12.35".
                    double result = inputvalue / 1000;
                    LbAIvalue1.Text = string.Format("{0:F2}", result);
                    LbAOvalueHexa1.Text = string.Format("{0:X}", Stav1.LongValue);
                }

                else
                    if (CbAOChangeRange1.Text == "0-1600Ohm")
                    {
                        double inputvalue = System.Convert.ToDouble(Stav1.LongValue);
                        // Both resistance ranges divide by 10. Example: 8000 counts gives
                        // "800.00".
                        double result = inputvalue / 10;
                        LbAIvalue1.Text = string.Format("{0:F2}", result);
                        LbAOvalueHexa1.Text = string.Format("{0:X}", Stav1.LongValue);
                    }
                    else
                        if (CbAOChangeRange1.Text == "0-5000Ohm")
                        {
                            double inputvalue = System.Convert.ToDouble(Stav1.LongValue);
                            double result = inputvalue / 10;
                            LbAIvalue1.Text = string.Format("{0:F2}", result);
                            LbAOvalueHexa1.Text = string.Format("{0:X}", Stav1.LongValue);
                        }

            // The label text itself, not the number, goes to slot 11, so Popis receives it in the
            // current culture's format.
            Popis1.Update(channel, realadresamoduluMiniIO, LbAIvalue1.Text, 11);
            //--------------------------------------------------------------------------//

            Stav1.Update(channel, realadresamoduluMiniIO, 14);
            // Input 2 repeats input 1's five ranges and scaling, but with register 14 and Popis
            // slot 12.
            if (CbAOChangeRange2.Text == "0-10V")
            {
                double inputvalue = System.Convert.ToDouble(Stav1.LongValue);
                double result = inputvalue / 1000;
                LbAIValue2.Text = string.Format("{0:F3}", result);
                LbAOvalueHexa2.Text = string.Format("{0:X}", Stav1.LongValue);
            }
            else if (CbAOChangeRange2.Text == "Pt1000/3850")
            {
                double inputvalue = System.Convert.ToDouble(Stav1.LongValue);
                double result = inputvalue / 100-50;
                LbAIValue2.Text = string.Format("{0:F2}", result);
                LbAOvalueHexa2.Text = string.Format("{0:X}", Stav1.LongValue);
            }
            else
                if (CbAOChangeRange2.Text == "0-20mA")
                {
                    double inputvalue = System.Convert.ToDouble(Stav1.LongValue);
                    double result = inputvalue / 1000;
                    LbAIValue2.Text = string.Format("{0:F2}", result);
                    LbAOvalueHexa2.Text = string.Format("{0:X}", Stav1.LongValue);
                }

                else
                    if (CbAOChangeRange2.Text == "0-1600Ohm")
                    {
                        double inputvalue = System.Convert.ToDouble(Stav1.LongValue);
                        double result = inputvalue / 10;
                        LbAIValue2.Text = string.Format("{0:F2}", result);
                        LbAOvalueHexa2.Text = string.Format("{0:X}", Stav1.LongValue);
                    }
                    else
                        if (CbAOChangeRange2.Text == "0-5000Ohm")
                        {
                            double inputvalue = System.Convert.ToDouble(Stav1.LongValue);
                            double result = inputvalue / 10;
                            LbAIValue2.Text = string.Format("{0:F2}", result);
                            LbAOvalueHexa2.Text = string.Format("{0:X}", Stav1.LongValue);
                        }

            Popis1.Update(channel, realadresamoduluMiniIO, LbAIValue2.Text, 12);
            //---------------------------------------------------------------------------//

            Stav1.Update(channel, realadresamoduluMiniIO, 15);
            // Inputs 3 and 4 handle only Pt1000 and the two resistance ranges. Any other selection
            // leaves their labels unchanged.
            if (CbAOChangeRange3.Text == "Pt1000/3850")
            {
                double inputvalue = System.Convert.ToDouble(Stav1.LongValue);
                double result = inputvalue / 100-50;
                LbAIValue3.Text = string.Format("{0:F2}", result);
                LbAOvalueHexa3.Text = string.Format("{0:X}", Stav1.LongValue);
            }
            else
                if (CbAOChangeRange3.Text == "0-1600Ohm")
                {
                    double inputvalue = System.Convert.ToDouble(Stav1.LongValue);
                    double result = inputvalue / 10;
                    LbAIValue3.Text = string.Format("{0:F2}", result);
                    LbAOvalueHexa3.Text = string.Format("{0:X}", Stav1.LongValue);
                }
                else
                    if (CbAOChangeRange3.Text == "0-5000Ohm")
                    {
                        double inputvalue = System.Convert.ToDouble(Stav1.LongValue);
                        double result = inputvalue / 10;
                        LbAIValue3.Text = string.Format("{0:F2}", result);
                        LbAOvalueHexa3.Text = string.Format("{0:X}", Stav1.LongValue);
                    }

            // Slot 13 gets input 3's label text, whether it was updated on this tick or not.
            Popis1.Update(channel, realadresamoduluMiniIO, LbAIValue3.Text, 13);

            // Input 4 uses register 16 and the same three ranges as input 3, and reports to slot
            // 14.
            Stav1.Update(channel, realadresamoduluMiniIO, 16);
            if (CbAOChangeRange4.Text == "Pt1000/3850")
            {
                double inputvalue = System.Convert.ToDouble(Stav1.LongValue);
                double result = inputvalue / 100-50;
                LbAIValue4.Text = string.Format("{0:F2}", result);
                LbAOvalueHexa4.Text = string.Format("{0:X}", Stav1.LongValue);
            }
            else if (CbAOChangeRange4.Text == "0-1600Ohm")
            {
                double inputvalue = System.Convert.ToDouble(Stav1.LongValue);
                double result = inputvalue / 10;
                LbAIValue4.Text = string.Format("{0:F2}", result);
                LbAOvalueHexa4.Text = string.Format("{0:X}", Stav1.LongValue);
            }
            else if (CbAOChangeRange4.Text == "0-5000Ohm")
            {
                double inputvalue = System.Convert.ToDouble(Stav1.LongValue);
                double result = inputvalue / 10;
                LbAIValue4.Text = string.Format("{0:F2}", result);
                LbAOvalueHexa4.Text = string.Format("{0:X}", Stav1.LongValue);
            }

            Popis1.Update(channel, realadresamoduluMiniIO, LbAIValue4.Text, 14);
            #endregion

            #region Zobrazeni stavu lokalnich digitalnich vstupu

            // Register 12 is read again instead of reusing the earlier value, because Stav1 now
            // holds register 16. The local inputs sit in bits 0x100 to 0x800.
            Stav1.Update(channel, realadresamoduluMiniIO, 12);
            // The local inputs only change button colours and are not passed to Popis.
            if ((Stav1.LongValue & 0x100) > 0) BtLDI1.BackColor = System.Drawing.Color.LightGreen;
            else BtLDI1.BackColor = System.Drawing.Color.Empty;

            if ((Stav1.LongValue & 0x200) > 0) BtLDI2.BackColor = System.Drawing.Color.LightGreen;
            else BtLDI2.BackColor = System.Drawing.Color.Empty;

            if ((Stav1.LongValue & 0x400) > 0) BtLDI3.BackColor = System.Drawing.Color.LightGreen;
            else BtLDI3.BackColor = System.Drawing.Color.Empty;

            if ((Stav1.LongValue & 0x800) > 0) BtLDI4.BackColor = System.Drawing.Color.LightGreen;
            else BtLDI4.BackColor = System.Drawing.Color.Empty;
            #endregion

            
        }

        /// <summary>
        /// Runs the whole calibration check in a fixed order: the resistance ranges, then 0-20 mA,
        /// then 0-10 V, then shutting the calibrator down, the optional analog outputs and
        /// restoring the module. Each range block runs only when its checkbox is ticked. Any
        /// exception skips the remaining steps and lands in the single catch at the end.
        /// </summary>
        private void kalibrujnew()
        {
            // delay2 is the wait after a calibrator setpoint and delay3 the wait after the module
            // writes. Only the 1600 Ohm path uses them; the other ranges use fixed 2000/3000/4000
            // ms waits.
            int delay2 = (int)2000;
            int delay3 = (int)2000;

            try
            {
                var messageBoxText = "Connect calibrator on clips AI1 - AGND";
                var caption = "Connect calibrator";
                var button = MessageBoxButtons.OK;
                // The dialog blocks until the user confirms the wiring, so the port is opened only
                // after that.
                DialogResult result = System.Windows.Forms.MessageBox.Show(messageBoxText, caption, button);

                // Opens the port with whatever settings it already has. The 1600 Ohm scan below
                // reconfigures and reopens it for each candidate port.
                CalibratorSerialPort.Open();
                System.Threading.Thread.Sleep(500);

                // Sent before the model is identified. The log says "connected" without checking
                // any reply.
                CalibratorSerialPort.Write("REM\n");
                TbInfo.AppendText("Calibrator connected\r\n");
                TbInfo.AppendText("Calibrating...\r\n");

                // Only this block searches for and identifies the calibrator. The later range
                // blocks write to CalibratorSerialPort in whatever state this block, or the
                // opening above, left it.
                if (Chb1600Ohm.Checked)
                {
                    bool calibratorFound = false;
                    // Tries each name in ports in turn. The first port whose identification reply
                    // matches one of the two known strings is used, and the loop breaks there.
                    foreach (string port in ports)
                    {
                        try
                        {
                            // Closes the port before changing PortName, because the port name
                            // cannot be changed while the port is open.
                            if (CalibratorSerialPort.IsOpen) CalibratorSerialPort.Close();
                            CalibratorSerialPort.PortName = port;
                            CalibratorSerialPort.BaudRate = 9600;
                            CalibratorSerialPort.Open();
                            // The read timeout is 250 ms and the code waits 500 ms before
                            // ReadLine, so a silent port times out quickly. The catch below
                            // then moves on to the next port.
                            CalibratorSerialPort.ReadTimeout = 250;

                            // "*IDN?" is the standard identification query. The reply line is
                            // checked for one of two substrings to pick the command set.
                            CalibratorSerialPort.Write("*IDN?\n");
                            System.Threading.Thread.Sleep(500);
                            string idn = CalibratorSerialPort.ReadLine();
                            

                            // calibratorFound is set before any other step, so an exception later
                            // in this branch is rethrown by the catch below and is not taken as
                            // "try the next port".
                            if (idn.Contains("CALYS10"))
                            {
                                calibratorFound = true;
                                CalibratorSerialPort.Write("REM\n");
                                TbInfo.AppendText("Calys 10 connected! (" + port + ")\r\n");
                                // FormMMIOChangeinputs.picture is assigned on the type before
                                // ShowDialog, and 1 is used for the resistance wiring step.
                                // Refresh repaints the form before the long sleeps that follow.
                                FormMMIOChangeinputs formMMIOChangeinputs = new FormMMIOChangeinputs();
                                    FormMMIOChangeinputs.picture = 1;
                                    formMMIOChangeinputs.ShowDialog();
                                    formMMIOChangeinputs.Dispose();
                                    this.Refresh();


                                // Sets the module up for this range before the calibrator output
                                // is set. The 0x80 and 0xF0 masked writes that follow come after a
                                // settle delay at each of the two setpoints, 0 Ohm and then 1600
                                // Ohm.
                                SetMaskValue(0xFFFF, 0x3333, 4);
                                CalibratorSerialPort.Write("RANGE_OUT OHM5000\n");
                                CalibratorSerialPort.Write("OUT 0.0000e+0000\n");
                                System.Threading.Thread.Sleep(delay2);
                                SetMaskValue(0x80, 0x80, 4);
                                SetMaskValue(0xF0, 0x20, 4);
                                System.Threading.Thread.Sleep(delay3);
                                // The setpoint is written in exponent form. +1.6000e+0003 is 1600
                                // Ohm, and the check point below, +8.0000e+0002, is 800 Ohm.
                                CalibratorSerialPort.Write("OUT +1.6000e+0003\n");
                                System.Threading.Thread.Sleep(delay2);
                                SetMaskValue(0x80, 0x80, 4);
                                SetMaskValue(0xF0, 0x40, 4);
                                System.Threading.Thread.Sleep(delay3);
                                CalibratorSerialPort.Write("OUT +8.0000e+0002\n");
                                System.Threading.Thread.Sleep(delay2);

                                System.Threading.Thread.Sleep(delay3);
                                // Registers item 37, refreshes it through mDriver and only then
                                // reads mStatus. Reading before UpdateItem would return the
                                // previous value.
                                CreateAndRegisterVariables(37);
                                mDriver.UpdateItem(mStatusItem);
                                // The 64-bit reading is cut to Int16 before it is stored, so only
                                // counts from -32768 to 32767 come through unchanged. The 8000
                                // expected here fits.
                                doublevalue = (Int16)mStatus.GetInt64(ValueSelection.eValueSelectionValue, out ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes _, ValueTransformation.eValueTransformationChannelToUser);

                                // The expected count at 800 Ohm is 8000, since 10 counts make 1
                                // Ohm. Example: a reading of 8004 gives dev 4, which is under 10
                                // and so OK, and a range of 0.4 Ohm.
                                double dev = Math.Abs(doublevalue - 8000);
                                double range = doublevalue - 8000;
                                range = range / 10.0;

                                string s = string.Format("{0:F1}", range);

                                // A deviation of exactly 10 counts or more is reported as BAD.
                                // Both lines print the same fields and differ only in the verdict.
                                if (dev < 10) TbInfo.AppendText("AI1" + "-" + "AI4" + " " + "(" + "0-1600" + " Ohm)" + "\t" + "Dev. pieces: " + dev + "\t" + "Devi. range: " + s + " Ohm" + "\t|" + "OK" + "|" + "\r\n");
                                else TbInfo.AppendText("AI1" + "-" + "AI4" + " " + "(" + "0-1600" + " Ohm)" + "\t" + "Dev. pieces: " + dev + "\t" + "Devi. range: " + s + " Ohm" + "\t|" + "BAD" + "|" + "\r\n");

                                CalibratorSerialPort.Write("RANGE_OUT V5\n");
                                CalibratorSerialPort.Write("OUT 0.0000e+0000\n");
                                CalibratorSerialPort.Write("LOC\n");
                                calibratorFound = true;
                                break;
                            }

                            else
                            if (idn.Contains("MEATE"))
                            {
                                // The second identification match uses a different command set but
                                // the same module steps, delays, item 37 and 8000-count check as
                                // the first branch.
                                calibratorFound = true;
                                CalibratorSerialPort.Write("FO\n");                             
                                TbInfo.AppendText("Meatest M-622 connected! (" + port + ")\r\n");
                                FormMMIOChangeinputs formMMIOChangeinputs = new FormMMIOChangeinputs();
                                    FormMMIOChangeinputs.picture = 1;
                                    formMMIOChangeinputs.ShowDialog();
                                    formMMIOChangeinputs.Dispose();
                                    this.Refresh();

                                SetMaskValue(0xFFFF, 0x3333, 4);
                                // The two setpoints are sent as "F0" followed by "A1600.0", and
                                // "A800.0" for the check point. Their order around the module
                                // writes mirrors the first branch.
                                CalibratorSerialPort.Write("FS\n");
                                System.Threading.Thread.Sleep(delay2);
                                SetMaskValue(0x80, 0x80, 4);
                                SetMaskValue(0xF0, 0x20, 4);
                                System.Threading.Thread.Sleep(delay3);
                                CalibratorSerialPort.Write("F0\n");
                                CalibratorSerialPort.Write("A1600.0\n");
                                System.Threading.Thread.Sleep(delay2);
                                SetMaskValue(0x80, 0x80, 4);
                                SetMaskValue(0xF0, 0x40, 4);
                                System.Threading.Thread.Sleep(delay3);
                                CalibratorSerialPort.Write("A800.0\n");
                                System.Threading.Thread.Sleep(delay2);

                                System.Threading.Thread.Sleep(delay3);
                                // Same register, refresh and read order as the first branch, so
                                // both calibrator types are judged by the same reading.
                                CreateAndRegisterVariables(37);
                                mDriver.UpdateItem(mStatusItem);
                                doublevalue = (Int16)mStatus.GetInt64(ValueSelection.eValueSelectionValue, out ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes _, ValueTransformation.eValueTransformationChannelToUser);

                                // Same 8000-count target and 10-count limit as the first branch.
                                // Example: a reading of 7990 gives dev 10 and is BAD.
                                double dev = Math.Abs(doublevalue - 8000);
                                double range = doublevalue - 8000;
                                range = range / 10.0;

                                string s = string.Format("{0:F1}", range);

                                if (dev < 10) TbInfo.AppendText("AI1" + "-" + "AI4" + " " + "(" + "0-1600" + " Ohm)" + "\t" + "Dev. pieces: " + dev + "\t" + "Devi. range: " + s + " Ohm" + "\t|" + "OK" + "|" + "\r\n");
                                else TbInfo.AppendText("AI1" + "-" + "AI4" + " " + "(" + "0-1600" + " Ohm)" + "\t" + "Dev. pieces: " + dev + "\t" + "Devi. range: " + s + " Ohm" + "\t|" + "BAD" + "|" + "\r\n");

                                // Ends this branch. Unlike the first branch, no range or 0 V
                                // commands are sent here.
                                CalibratorSerialPort.Write("FO\n");
                                calibratorFound = true;
                                break;
                            }
                        }

                        catch
                        {
                            //pokud se nenajde ani takovy port
                            if (calibratorFound) throw;
                        }
                     
                    }

                    // Logged only after every port has failed or answered without a match. The
                    // method still goes on to the other checked ranges.
                    if (!calibratorFound) TbInfo.AppendText("None connected calibrator!\r\n");
                }

                // Uses the first branch's command strings and fixed sleeps, whichever device the
                // scan found.
                if (Chb5000Ohm.Checked)
                {
                    // When the 1600 Ohm block has already run, its wiring dialog covers this range
                    // too, so it is not shown twice.
                    if (!Chb1600Ohm.Checked)
                    {
                        FormMMIOChangeinputs formMMIOChangeinputs = new FormMMIOChangeinputs();
                        FormMMIOChangeinputs.picture = 1;
                        formMMIOChangeinputs.ShowDialog();
                        formMMIOChangeinputs.Dispose();
                        this.Refresh();
                    }

                    // The mask writes in this block pass 2 as the last argument, while the 1600
                    // Ohm block passes 4.
                    SetMaskValue(0xFFFF, 0x5555, 4);
                    CalibratorSerialPort.Write("RANGE_OUT OHM5000\n");
                    CalibratorSerialPort.Write("OUT 0.0000e+0000\n");
                    // The setpoints are 0 Ohm and then 5000 Ohm, each followed by the masked
                    // writes and a 4000 ms wait. The check point is 2500 Ohm.
                    System.Threading.Thread.Sleep(2000);
                    SetMaskValue(0x80, 0x80, 2);
                    SetMaskValue(0xF0, 0x20, 2);
                    System.Threading.Thread.Sleep(4000);
                    CalibratorSerialPort.Write("OUT +5.0000e+0003\n");
                    System.Threading.Thread.Sleep(3000);
                    SetMaskValue(0x80, 0x80, 2);
                    SetMaskValue(0xF0, 0x40, 2);
                    System.Threading.Thread.Sleep(4000);
                    CalibratorSerialPort.Write("OUT +2.5000e+0003\n");
                    System.Threading.Thread.Sleep(3000);

                    // Reads item 12 instead of 37 before refreshing and reading mStatus.
                    CreateAndRegisterVariables(12);
                    mDriver.UpdateItem(mStatusItem);
                    doublevalue = (Int16)mStatus.GetInt64(ValueSelection.eValueSelectionValue, out ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes _, ValueTransformation.eValueTransformationChannelToUser);

                    // At 2500 Ohm the expected count is 25000, which still fits after the Int16
                    // cast. Example: a reading of 25006 gives dev 6, OK, and a range of 0.6 Ohm.
                    double dev = Math.Abs(doublevalue - 25000);
                    double range = doublevalue - 25000;
                    range = range / 10.0;

                    string s = string.Format("{0:F1}", range);

                    if (dev < 10) TbInfo.AppendText("AI1" + "-" + "AI4" + " " + "(" + "0-5000" + " Ohm)" + "\t" + "Dev. pieces: " + dev + "\t" + "Devi. range: " + s + " Ohm" + "\t|" + "OK" + "|" + "\r\n");
                    else TbInfo.AppendText("AI1" + "-" + "AI4" + " " + "(" + "0-5000" + " Ohm)" + "\t" + "Dev. pieces: " + dev + "\t" + "Devi. range: " + s + " Ohm" + "\t|" + "BAD" + "|" + "\r\n");

                    CalibratorSerialPort.Write("RANGE_OUT V5\n");
                    CalibratorSerialPort.Write("OUT 0.0000e+0000\n");
                }

                // picture = 2 shows this range's wiring step before any output is changed.
                if (Chb20mA.Checked)
                {
                    FormMMIOChangeinputs formMMIOChangeinputs = new FormMMIOChangeinputs();
                    FormMMIOChangeinputs.picture = 2;
                        formMMIOChangeinputs.ShowDialog();
                        formMMIOChangeinputs.Dispose();
                        this.Refresh();

                    // The calibrator stays on the V5 voltage range here. The setpoints are 0, 2.5
                    // and then 1.25, written in exponent form.
                    SetMaskValue(0xFFFF, 0x4444, 4);
                    CalibratorSerialPort.Write("RANGE_OUT V5\n");
                    CalibratorSerialPort.Write("OUT 0.0000e+0000\n");
                    System.Threading.Thread.Sleep(2000);
                    SetMaskValue(0x80, 0x80, 2);
                    SetMaskValue(0xF0, 0x20, 2);
                    System.Threading.Thread.Sleep(4000);
                    CalibratorSerialPort.Write("OUT +2.5000e+0000\n");
                    System.Threading.Thread.Sleep(3000);
                    SetMaskValue(0x80, 0x80, 2);
                    SetMaskValue(0xF0, 0x40, 2);
                    System.Threading.Thread.Sleep(4000);
                    CalibratorSerialPort.Write("OUT +1.2500e+0000\n");
                    System.Threading.Thread.Sleep(3000);

                    CreateAndRegisterVariables(12);
                    mDriver.UpdateItem(mStatusItem);
                    doublevalue = (Int16)mStatus.GetInt64(ValueSelection.eValueSelectionValue, out ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes _, ValueTransformation.eValueTransformationChannelToUser);


                    // The target is 10000 counts, and the deviation is shown as mA by dividing by
                    // 1000. Example: a reading of 10012 gives dev 12, BAD, and a range of 0.012
                    // mA.
                    double dev = Math.Abs(doublevalue - 10000);
                    double range = doublevalue - 10000;
                    range = range / 1000.0;

                    string s = string.Format("{0:F3}", range);

                    if (dev < 10) TbInfo.AppendText("AI1" + "-" + "AI4" + " " + "(" + "0-20 mA" + ")   \t" + "Dev. pieces: " + dev + "\t" + "Devi. range: " + s + " mA" + "\t|" + "OK" + "|" + "\r\n");
                    else TbInfo.AppendText("AI1" + "-" + "AI4" + " " + "(" + "0-20 mA" + ")   \t" + "Dev. pieces: " + dev + "\t" + "Devi. range: " + s + " mA" + "\t|" + "BAD" + "|" + "\r\n");

                    CalibratorSerialPort.Write("RANGE_OUT V5\n");
                    CalibratorSerialPort.Write("OUT 0.0000e+0000\n");
                }

                // picture = 3 shows the voltage wiring step.
                if (Chb10V.Checked)
                {
                    FormMMIOChangeinputs formMMIOChangeinputs = new FormMMIOChangeinputs();
                    FormMMIOChangeinputs.picture = 3;
                        formMMIOChangeinputs.ShowDialog();
                        formMMIOChangeinputs.Dispose();
                        this.Refresh();

                    // The range changes to V50 so that the 10 V setpoint can be sent. The check
                    // point is 5 V.
                    SetMaskValue(0xFFFF, 0x2222, 4);
                    CalibratorSerialPort.Write("RANGE_OUT V50\n");
                    CalibratorSerialPort.Write("OUT 0.0000e+0000\n");
                    System.Threading.Thread.Sleep(2000);
                    SetMaskValue(0x80, 0x80, 2);
                    SetMaskValue(0xF0, 0x20, 2);
                    System.Threading.Thread.Sleep(4000);
                    CalibratorSerialPort.Write("OUT +1.0000e+0001\n");
                    System.Threading.Thread.Sleep(3000);
                    SetMaskValue(0x80, 0x80, 2);
                    SetMaskValue(0xF0, 0x40, 2);
                    System.Threading.Thread.Sleep(4000);
                    CalibratorSerialPort.Write("OUT +5.0000e+0000\n");
                    System.Threading.Thread.Sleep(3000);

                    CreateAndRegisterVariables(12);
                    mDriver.UpdateItem(mStatusItem);
                    doublevalue = (Int16)mStatus.GetInt64(ValueSelection.eValueSelectionValue, out ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes _, ValueTransformation.eValueTransformationChannelToUser);

                    // The target is 5000 counts (1 mV each). Example: a reading of 4995 gives dev
                    // 5, OK, and a range of -0.005 V.
                    double dev = Math.Abs(doublevalue - 5000);
                    double range = doublevalue - 5000;
                    range = range / 1000.0;

                    string s = string.Format("{0:F3}", range);

                    if (dev < 10) TbInfo.AppendText("AI1" + "-" + "AI4" + " " + "(" + "0-10 V" + ")   \t" + "Dev. pieces: " + dev + "\t" + "Devi. range: " + s + " V" + "\t|" + "OK" + "|" + "\r\n");
                    else TbInfo.AppendText("AI1" + "-" + "AI4" + " " + "(" + "0-10 V" + ")   \t" + "Dev. pieces: " + dev + "\t" + "Devi. range: " + s + " V" + "\t|" + "BAD" + "|" + "\r\n");

                    CalibratorSerialPort.Write("RANGE_OUT V5\n");
                    CalibratorSerialPort.Write("OUT 0.0000e+0000\n");
                }

                // Reached after all checked ranges, or straight away if none are checked. The
                // prompt blocks until the user confirms.
                string messageBoxText1 = "Disconnect calibrator!";
                string caption1 = "Disconnect calibrator";
                MessageBoxButtons button1 = MessageBoxButtons.OK;
                DialogResult result1 = System.Windows.Forms.MessageBox.Show(messageBoxText1, caption1, button1);
                Refresh();

                TbInfo.AppendText("Calibrator disconnected!\r\n");
                // After the prompt, 0 V is written on the V50 range with 1 s pauses, and only then
                // is local control returned and the port closed.
                TbInfo.AppendText("Protection calibrator ...set 0 V\r\n");
                System.Threading.Thread.Sleep(1000);
                CalibratorSerialPort.Write("RANGE_OUT V50\n");
                CalibratorSerialPort.Write("OUT +0.0000e+0000\n");
                System.Threading.Thread.Sleep(1000);
                CalibratorSerialPort.Write("LOC\n");
                CalibratorSerialPort.Close();

                // Done after the port is closed, because this step only writes to the module and
                // the combo boxes.
                if (ChbSetAO.Checked)
                {
                    TbInfo.AppendText("Setting analog outputs...\r\n");
                    // Registers 9 and 10 each get 0x0FFF. The combo boxes are then set to "10,00"
                    // with a comma, so that the displayed text matches the written value.
                    SetMaskValue(0xFFFF, 0x0FFF, 9);
                    CbAO1.Text = "10,00";
                    SetMaskValue(0xFFFF, 0x0FFF, 10);
                    CbAO2.Text = "10,00";
                }

                // Stops the tick reads while a modal dialog is open, because ShowDialog keeps
                // processing messages and ticks would otherwise run between these module writes.
                ReadingTimer.Enabled = false;
                SetMaskValue(0x0001, 0x0001, 2);

                // picture = 4 is the final step and comes between the two SetMaskValue calls.
                FormMMIOChangeinputs formMMIOChangeinputs2 = new FormMMIOChangeinputs();
                FormMMIOChangeinputs.picture = 4;
                formMMIOChangeinputs2.ShowDialog();
                formMMIOChangeinputs2.Dispose();

                // Writes 0x1112 to register 4 after the dialog, and readsettings then reloads the
                // form from the module before the timer starts again.
                SetMaskValue(0xFFFF, 0x1112, 4);
                readsettings();
                ReadingTimer.Enabled = true;
            }
            
            catch (Exception ex)
            {
                // Any failure inside the try, including a rethrow from the port scan, ends up
                // here. The error is logged and shown, and the remaining steps are skipped.
                TbInfo.AppendText(ex.Message + "\r\n");
                var messageBoxText4 = ex.Message;
                var caption4 = "Exception!";
                var button4 = MessageBoxButtons.OK;
                DialogResult result4 = System.Windows.Forms.MessageBox.Show(messageBoxText4, caption4, button4);
                // Turned back on even when the exception came before the timer was switched off.
                ReadingTimer.Enabled = true;
            }

            // Runs after both the normal path and the catch, so the port ends closed even when an
            // exception left it open.
            CalibratorSerialPort.Close();

        }


        #endregion
    }
}
