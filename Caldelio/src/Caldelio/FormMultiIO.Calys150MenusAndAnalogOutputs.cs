/*
 * Runs a calibration and self-test sequence for a multi-I/O module with an external calibrator on
 * a serial port, and holds the menu, window-size and analog-output handlers of the module form.
 * kalibruj150 drives the calibrator through each ticked input range and triggers offset and span
 * calibration at two points. It then reads a midpoint and grades it, and can afterwards set the
 * analog outputs and cycle relays. The analog-output combo boxes all go through SetAnalogOutput,
 * which scales 0-10 V text to a 12-bit value and writes it under a lock on the form, the same lock
 * writealltoeeprom takes. allowwrite blocks those writes while refresh reads repopulate the
 * controls, and two nested helpers read register values from FormMain.Blocks and edit status text
 * in FormMain.FormResume.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;

//Added Libraries
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using Galsavel;

namespace Caldelio
{
    /// <summary>
    /// Module MultiIO test.
    /// </summary>
    public partial class FormMultiIO : Form
    {
        /// <summary>
        /// Runs on the UI thread, so the Thread.Sleep pauses block the form, and the DoEvents calls
        /// let queued window messages, including other event handlers, run between steps. Each
        /// ticked range branch opens CalibratorPort and closes it before the next branch opens it
        /// again, because SerialPort.Open throws when the port is already open. An exception skips
        /// every remaining step and lands in the catch below.
        /// </summary>
        private void kalibruj150()
        {
            System.Windows.Forms.Application.DoEvents();

            try
            {
                // The connect prompt and the remote setup run once if any of the five input ranges
                // is ticked, and the matching block further down disconnects under the same
                // condition. MessageBox blocks until the operator confirms the wiring, and the
                // port is open only for these two commands.
                if (checkBox1.Checked || checkBox2.Checked || checkBox3.Checked || checkBox4.Checked || checkBox9.Checked)
                {
                    String test = "Connect calibrator on clips AI1 - AGND";
                    String caption = "Connect calibrator";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    System.Windows.Forms.DialogResult result;
                    result = MessageBox.Show(test, caption, buttons);
                    CalibratorPort.Open();
                    System.Threading.Thread.Sleep(500);
                    // "REM" and "DISP:LIGH ON" are sent before any range command; the closing
                    // block reverses them with "DISP:LIGH OFF" and "LOC".
                    CalibratorPort.Write("REM\n");
                    CalibratorPort.Write("DISP:LIGH ON \n");
                    CalibratorPort.Close();
                    TbInitialization.AppendText("Calibrator connected\r\n");
                    TbInitialization.AppendText("Calibrating...\r\n");
                    System.Windows.Forms.Application.DoEvents();
                }

                // Each range branch follows one pattern: range codes written through SetMaskValue,
                // then a low calibrator point followed by povolenikal and offsetkalib, then a high
                // point followed by povolenikal and spankalib, then a check point midway between
                // the two (here 0 V, 2.5 V and 1.25 V). The 2 s and 5 s sleeps give the source and
                // the input time to settle before each step.
                if (checkBox1.Checked)
                {
                    // 0-20 mA //
                    System.Windows.Forms.Application.DoEvents();
                    // (n << 12) | (n << 8) | (n << 4) | n repeats the code n in all four nibbles:
                    // n = 0 gives 0, n = 1 gives 0x1111 = 4369 and n = 2 gives 0x2222 = 8738. The
                    // same word goes to addresses 5 and 4 with the full mask 65535.
                    SetMaskValue(65535, (0 << 12) | (0 << 8) | (0 << 4) | 0, 5);
                    SetMaskValue(65535, (0 << 12) | (0 << 8) | (0 << 4) | 0, 4);
                    CalibratorPort.Open();
                    CalibratorPort.Write("SOUR:VOLT:RANG 20V\n");
                    CalibratorPort.Write("SOUR:VOLT 0.000 \n");
                    System.Threading.Thread.Sleep(2000);
                    System.Windows.Forms.Application.DoEvents();
                    povolenikal();

                    offsetkalib();
                    System.Threading.Thread.Sleep(2000);

                    CalibratorPort.Write("SOUR:VOLT 2.500 \n");
                    System.Threading.Thread.Sleep(2000);

                    povolenikal();
                    spankalib();
                    System.Threading.Thread.Sleep(2000);

                    CalibratorPort.Write("SOUR:VOLT 1.250 \n");
                    System.Threading.Thread.Sleep(5000);  
                    

                    // After hodnotachannelu(16) the code reads the teplota and readerror fields as
                    // the reading and error flag for this check.
                    hodnotachannelu(16);
                    double teplota1 = Convert.ToDouble(teplota);
                    double rozpeti1 = 20;
                    double offset1 = 10;
                    // Because the check point is the midpoint of the two calibration points, a
                    // calibrated input should read near half of 0..65535. ted1 = offset1 -
                    // rozpeti1 * teplota1 / 65535 is zero at 32767.5. For example, teplota 32800
                    // gives 10 - 10.00992 = -0.00992, shown as "-0.010".
                    double ted1 = offset1 - ((rozpeti1 / 65535) * teplota1);
                    
                    string value1 = String.Format("{0:F3}", ted1);

                    double deviation1;
                    // deviation1 is measured from 32767, while the pass test uses 32767.5, so a
                    // reading of 32800 prints deviation 33 and passes with 32.5 < 250. A set
                    // readerror marks the range BAD whatever the value.
                    deviation1 = teplota1 - 32767;
                    double temp1 = Math.Abs(teplota1 - 32767.5);

                    if (!readerror && temp1 < 250)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        TbInitialization.AppendText("Range: 0-20 mA    , Deviation: " + deviation1 + ", Abs.error: " + value1 + " mA |OK|\r\n");
                    }

                    else
                    {
                        System.Windows.Forms.Application.DoEvents();
                        TbInitialization.AppendText("Range: 0-20 mA    , Deviation: " + deviation1 + ", Abs.error: " + value1 + " mA |BAD|\r\n");
                    }

                    System.Windows.Forms.Application.DoEvents();

                    CalibratorPort.Write("SOUR:VOLT 0.000 \n");
                    CalibratorPort.Close();
                }

                if (checkBox2.Checked)
                {
                    // 0-400 OHM //
                    System.Windows.Forms.Application.DoEvents();
                    // Code 1 in every nibble (0x1111 = 4369) is written for this range. The check
                    // point 110 ohm lies midway between 20 and 200, and rozpeti2 = 180 and offset2
                    // = 90 are that span and its half.
                    SetMaskValue(65535, (1 << 12) | (1 << 8) | (1 << 4) | 1, 5);
                    SetMaskValue(65535, (1 << 12) | (1 << 8) | (1 << 4) | 1, 4);
                    CalibratorPort.Open();
                    CalibratorPort.Write("SOUR:RES:RANG 400 OHM\n");
                    CalibratorPort.Write("SOUR:RES 20.000 \n");
                    System.Threading.Thread.Sleep(2000);
                    povolenikal();
                    offsetkalib();
                    System.Threading.Thread.Sleep(2000);

                    CalibratorPort.Write("SOUR:RES 200.000 \n");
                    System.Threading.Thread.Sleep(2000);
                    povolenikal();
                    spankalib();
                    System.Threading.Thread.Sleep(2000);

                    CalibratorPort.Write("SOUR:RES 110.000 \n");
                    System.Threading.Thread.Sleep(5000);

                    hodnotachannelu(16);
                    double teplota2 = Convert.ToDouble(teplota);
                    double rozpeti2 = 180;
                    double offset2 = 90;
                    double ted2 = offset2 - ((rozpeti2 / 65535) * teplota2);
                    
                    string value2 = String.Format("{0:F3}", ted2);

                    double deviation2;
                    deviation2 = teplota2 - 32767;
                    double temp2 = Math.Abs(teplota2 - 32767.5);

                    if (!readerror && temp2 < 250)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        TbInitialization.AppendText("Range: 20-200 Ohm , Deviation: " + deviation2 + ", Abs.error: " + value2 + " Ohm |OK|\r\n");
                    }

                    else
                    {
                        System.Windows.Forms.Application.DoEvents();
                        TbInitialization.AppendText("Range: 20-200 Ohm , Deviation: " + deviation2 + ", Abs.error: " + value2 + " Ohm |BAD|\r\n");
                    }

                    System.Windows.Forms.Application.DoEvents();
                    CalibratorPort.Write("SOUR:VOLT 0.000 \n");
                    CalibratorPort.Close();
                }

                System.Windows.Forms.Application.DoEvents();
                if (checkBox3.Checked)
                {
                    // 0-10V //
                    System.Windows.Forms.Application.DoEvents();
                    // Code 2 in every nibble (0x2222 = 8738) is written for this range. The points
                    // are 0, 10 and 5 V, with rozpeti3 = 10 and offset3 = 5.
                    SetMaskValue(65535, (2 << 12) | (2 << 8) | (2 << 4) | 2, 5);
                    SetMaskValue(65535, (2 << 12) | (2 << 8) | (2 << 4) | 2, 4);
                    CalibratorPort.Open();
                    CalibratorPort.Write("SOUR:VOLT:RANG 20V\n");
                    CalibratorPort.Write("SOUR:VOLT 0.000 \n");
                    System.Threading.Thread.Sleep(2000);

                    povolenikal();
                    offsetkalib();
                    System.Threading.Thread.Sleep(2000);

                    CalibratorPort.Write("SOUR:VOLT 10.000 \n");
                    System.Threading.Thread.Sleep(2000);

                    povolenikal();
                    spankalib();
                    System.Threading.Thread.Sleep(2000);

                    CalibratorPort.Write("SOUR:VOLT 5.000 \n");
                    System.Threading.Thread.Sleep(5000);

                    hodnotachannelu(16);
                    double teplota3 = Convert.ToDouble(teplota);
                    double rozpeti3 = 10;
                    double offset3 = 5;
                    double ted3 = offset3 - ((rozpeti3 / 65535) * teplota3);
                    string value3 = String.Format("{0:F3}", ted3);

                    double deviation3;
                    deviation3 = teplota3 - 32767;
                    double temp3 = Math.Abs(teplota3 - 32767.5);

                    if (!readerror && temp3 < 250)
                    {
                        TbInitialization.AppendText("Range: 0-10V      , Deviation: " + deviation3 + ", Abs.error: " + value3 + " V |OK|\r\n");
                    }

                    else
                    {
                        TbInitialization.AppendText("Range: 0-10V      , Deviation: " + deviation3 + ", Abs.error: " + value3 + " V |BAD|\r\n");
                    }

                    CalibratorPort.Write("SOUR:VOLT 0.000 \n");
                    CalibratorPort.Close();
                    System.Windows.Forms.Application.DoEvents();
                }

                // Code 3 in every nibble (0x3333 = 13107) is written for this range. rozpeti4 =
                // 1580 is 1600 - 20 and offset4 = 790 is its half, matching the 810 ohm check
                // point.
                if (checkBox4.Checked)
                {
                    // 0-1600 OHM // 
                    
                    SetMaskValue(65535, (3 << 12) | (3 << 8) | (3 << 4) | 3, 5);
                    SetMaskValue(65535, (3 << 12) | (3 << 8) | (3 << 4) | 3, 4);
                    CalibratorPort.Open();
                    CalibratorPort.Write("SOUR:RES:RANG 400 OHM\n");
                    CalibratorPort.Write("SOUR:RES 20.000 \n");
                    System.Threading.Thread.Sleep(2000);
                    povolenikal();
                    offsetkalib();
                    System.Threading.Thread.Sleep(2000);

                    // 1600 ohm is beyond the 400 ohm range used for the low point, so the range is
                    // switched to 3600 ohm first; the 810 ohm check point stays in that range.
                    CalibratorPort.Write("SOUR:RES:RANG 3600 OHM\n");
                    CalibratorPort.Write("SOUR:RES 1600.000 \n");
                    System.Threading.Thread.Sleep(2000);
                    povolenikal();
                    spankalib();
                    System.Threading.Thread.Sleep(2000);

                    CalibratorPort.Write("SOUR:RES 810.000 \n");
                    System.Threading.Thread.Sleep(5000);

                    hodnotachannelu(16);
                    double teplota4 = Convert.ToDouble(teplota);
                    double rozpeti4 = 1580;
                    double offset4 = 790;
                    double ted4 = offset4 - ((rozpeti4 / 65535) * teplota4);
                    
                    string value4 = String.Format("{0:F3}", ted4);

                    double deviation4;
                    deviation4 = teplota4 - 32767;
                    double temp4 = Math.Abs(teplota4 - 32767.5);

                    if (!readerror && temp4 < 250)
                    {
                        TbInitialization.AppendText("Range: 20-1600 Ohm, Deviation: " + deviation4 + ", Abs.error: " + value4 + " Ohm |OK|\r\n");
                    }

                    else
                    {
                        TbInitialization.AppendText("Range: 20-1600 Ohm, Deviation: " + deviation4 + ", Abs.error: " + value4 + " Ohm |BAD|\r\n");
                    }
                  
                    CalibratorPort.Write("SOUR:VOLT 0.000 \n");
                    CalibratorPort.Close();
                    System.Windows.Forms.Application.DoEvents();
                }

                // Code 4 in every nibble (0x4444 = 17476) is written for this range. The 50 kOhm
                // range carries both the 5000 ohm point and the 2510 ohm check point, and rozpeti5
                // = 4980 and offset5 = 2490 are the span above 20 ohm and its half.
                if (checkBox9.Checked)
                {
                    // 0-5k OHM // 
                    CalibratorPort.Open();

                    CalibratorPort.Write("SOUR:RES:RANG 3600 OHM\n");
                    SetMaskValue(65535, (4 << 12) | (4 << 8) | (4 << 4) | 4, 5);
                    SetMaskValue(65535, (4 << 12) | (4 << 8) | (4 << 4) | 4, 4);
                    CalibratorPort.Write("SOUR:RES:RANG 400 OHM\n");
                    CalibratorPort.Write("SOUR:RES 20.000 \n");
                    System.Threading.Thread.Sleep(2000);
                    povolenikal();
                    offsetkalib();
                    System.Threading.Thread.Sleep(2000);

                    CalibratorPort.Write("SOUR:RES:RANG 50 kOHM\n");
                    CalibratorPort.Write("SOUR:RES 5000.000 \n");
                    System.Threading.Thread.Sleep(2000);
                    povolenikal();
                    spankalib();
                    System.Threading.Thread.Sleep(2000);
                    CalibratorPort.Write("SOUR:RES:RANG 50 kOHM\n");
                    CalibratorPort.Write("SOUR:RES 2510.000 \n");
                    System.Threading.Thread.Sleep(5000);

                    hodnotachannelu(16);
                    double teplota5 = Convert.ToDouble(teplota);
                    double rozpeti5 = 4980;
                    double offset5 = 2490;
                    double ted5 = offset5 - ((rozpeti5 / 65535) * teplota5);
                    
                    string value5 = String.Format("{0:F3}", ted5);

                    double deviation5;
                    deviation5 = teplota5 - 32767;
                    double temp5 = Math.Abs(teplota5 - 32767.5);

                    if (!readerror && temp5 < 250)
                    {
                        TbInitialization.AppendText("Range: 20-5000 Ohm, Deviation: " + deviation5 + ", Abs.error: " + value5 + " Ohm |OK|\r\n");
                    }

                    else
                    {
                        TbInitialization.AppendText("Range: 20-5000 Ohm, Deviation: " + deviation5 + ", Abs.error: " + value5 + " Ohm |BAD|\r\n");
                    }
                    
                    CalibratorPort.Write("SOUR:VOLT 0.000 \n");
                    CalibratorPort.Close();
                }

                // The operator is asked to disconnect before ReadingTimer resumes. The calibrator
                // output is then forced to 0 V before the light is turned off and local control is
                // returned.
                if (checkBox1.Checked || checkBox2.Checked || checkBox3.Checked || checkBox4.Checked || checkBox9.Checked)
                {
                    String test = "Disconnect calibrator!";
                    String caption = "Disconnect calibrator";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    System.Windows.Forms.DialogResult result;
                    result = MessageBox.Show(test, caption, buttons);
                    this.Refresh();
                    TbInitialization.AppendText("Calibrator disconnected!\r\n");
                    ReadingTimer.Enabled = true;
                    TbInitialization.AppendText("Protection calibrator ...set 0 V\r\n");
                    CalibratorPort.Open();
                    System.Threading.Thread.Sleep(1000);
                    CalibratorPort.Write("RANGE_OUT V50\n");   //50 Volt range                    
                    CalibratorPort.Write("OUT +0.0000e+0000\n");  // 0 Volt 
                    System.Threading.Thread.Sleep(1000);
                    CalibratorPort.Write("DISP:LIGH OFF \n");                  
                    CalibratorPort.Write("LOC\n");
                    CalibratorPort.Close();
                }

                // Each longvalue is a fraction of 0xFFF that matches the text put in the box:
                // 0x333 = 819 is 819/4095 = 0.2 of full scale, shown as "2,00", up to 0xFFF = 4095
                // for "10,00". Addresses 10 to 14 are the ones SetAnalogOutput uses for AO1 to
                // AO5, and longvalue is set before each rozsah call.
                if (checkBox5.Checked)
                {
                    TbInitialization.AppendText("Setting analog outputs...\r\n");
                    longvalue = 0x333;
                    rozsah(10);
                    CbValueAO1.Text = "2,00";
                    longvalue = 0x666;
                    rozsah(11);
                    CbValueAO2.Text = "4,00";
                    longvalue = 0x999;
                    rozsah(12);
                    CbValueAO3.Text = "6,00";
                    longvalue = 0xCCC;
                    rozsah(13);
                    CbValueAO4.Text = "8,00";
                    longvalue = 0xFFF;
                    rozsah(14);
                    CbValueAO5.Text = "10,00";
                }

                // Writes four patterns to address 9, half a second apart. 0xAA = 170 and 0x55 = 85
                // set alternating bits, 0xFF = 255 sets all eight, and 0 clears them last.
                if (checkBox6.Checked)
                {
                    TbInitialization.AppendText("Switching relays...\r\n");
                    longvalue = (0xa << 4) | 0xa;
                    rozsah(9);
                    System.Threading.Thread.Sleep(500);
                    longvalue = (0x5 << 4) | 0x5;
                    rozsah(9);
                    System.Threading.Thread.Sleep(500);
                    longvalue = (0xF << 4) | 0xF;
                    rozsah(9);
                    System.Threading.Thread.Sleep(500);
                    longvalue = (0x0 << 4) | 0x0;
                    rozsah(9);
                }
                // These two calls run whether or not any checkbox was ticked.
                nastavrozsah10v();
                ReadingTimer.Enabled = true;
            }
            catch (Exception e)
            {
                // Any failure is reported and the reading timer is re-enabled. A calibrator port
                // opened in the try block is closed on this path.
                if (CalibratorPort.IsOpen)
                    CalibratorPort.Close();
                TbInitialization.AppendText(e.Message + "\r\n");
                string test = e.Message;
                String caption = "Exception!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                System.Windows.Forms.DialogResult result;
                result = MessageBox.Show(test, caption, buttons);
                ReadingTimer.Enabled = true;
            }
        }

             

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            writealltoeeprom();
        }

        /// <summary>
        /// Stops ReadingTimer for the whole write, then writes bit 0 at address 2 through
        /// SetMaskValue (mask 1, value 1). If mStatus then reports Bad quality, the method restarts
        /// the timer and returns with no message. Otherwise it takes the same lock on the form as
        /// SetAnalogOutput, calls CreateAndRegisterVariables(3), refreshes mStatusItem and writes
        /// the combined word through mDriver. There is no catch: an exception leaves through the
        /// finally, which releases the lock and restarts the timer, and the success message is not
        /// shown.
        /// </summary>
        void writealltoeeprom()
        {
            ReadingTimer.Enabled = false;
            SetMaskValue(1 << 0, 1 << 0, 2);
            RuntimeValueAttributes attributes;
            mStatus.GetInt64(ValueSelection.Value, out attributes);
            // The Bad test masks the quality flags, so it matches whenever all Bad bits are set,
            // even if other bits are set too.
            if ((attributes.Quality & ESG.RcWare.SCADA.Runtime.Shared.Data.Quality.Bad) == ESG.RcWare.SCADA.Runtime.Shared.Data.Quality.Bad)
            {
                ReadingTimer.Enabled = true;
                return;
            }
            
            Monitor.Enter(this);
            try
            {
            CreateAndRegisterVariables(3);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes status;
            // The Latest read supplies the status attributes that SetInt64Value reuses; the value
            // itself is replaced on the next line.
            Int64 currentValue = mStatus.GetInt64(ValueSelection.Latest, out status, ValueTransformation.None);


            // The high byte holds br, and the low byte holds the address typed in comboBox24. For
            // example, br = 3 and address 12 give (3 << 8) + 12 = 780. A non-numeric address, or
            // one outside 0..255, throws here.
            currentValue = (br << 8) + Convert.ToByte(comboBox24.Text);
            mStatus.SetInt64Value(ValueSelection.Requested, currentValue, status, ValueTransformation.None);
            mDriver.WriteItem(mStatusItem);
            }
            finally
            {
            Monitor.Exit(this);
            ReadingTimer.Enabled = true;
            }

            String test = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
            String caption = "Writing to EEPROM finished";
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            DialogResult result;

            result = MessageBox.Show(test, caption, buttons);
            ReadingTimer.Enabled = true;
        }

        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click creates a new FormGraph shown modelessly, so several can be open at once.
            graph_demo.FormGraph fm = new graph_demo.FormGraph();
            fm.Show();
        }

        private void initializationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Setting MinimumSize and MaximumSize to the same Size fixes the window at 800 x 675;
            // the close item below fixes it at 800 x 500 the same way.
            Size dimension = new Size(800, 675);
            this.MinimumSize = dimension;
            this.MaximumSize = dimension;
            this.Size = dimension;
        }

        private void closeInitializationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Size dimension = new Size(800, 500);
            this.Size = dimension;
            this.MinimumSize = dimension;
            this.MaximumSize = dimension;
        }

        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The two register-list items differ only in the last argument, false here and true in
            // openSettingFileToolStripMenuItem_Click. Both pass the module label, adresamoduluIO
            // and channel and show the form modelessly.
            FormRegisterList frm = new FormRegisterList(frmTransfer, LbModul.Text, adresamoduluIO, channel, false);
            frm.Show();
        }

        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegisterList frm = new FormRegisterList(frmTransfer, LbModul.Text, adresamoduluIO, channel, true);
            frm.Show();
        }

        private void PbMinSize_Click(object sender, EventArgs e)
        {
            // Fixes the form at 475 x 520, hides GbInitialization and swaps the two size buttons
            // so only PbMaxSize is visible.
            Size dimension = new Size(475, 520);
            this.MinimumSize = dimension;
            this.MaximumSize = dimension;
            this.Size = dimension;

            PbMaxSize.Visible = true;
            PbMinSize.Visible = false;
            GbInitialization.Visible = false;
        }

        private void PbMaxSize_Click(object sender, EventArgs e)
        {
            // The base expanded size is 795 x 520. FormMain.heslo == 1 enlarges it to 795 x 680
            // and shows GbInitialization, heslo == 3 widens it to 960 x 520, and any other value
            // keeps 795 x 520.
            Size dimension = new Size(795, 520);
            this.MinimumSize = dimension;
            this.MaximumSize = dimension;
            this.Size = dimension;

            PbMaxSize.Visible = false;
            PbMinSize.Visible = true;
            if (FormMain.heslo == 1)
            {
                dimension = new Size(795, 680);
                this.MinimumSize = dimension;
                this.MaximumSize = dimension;
                this.Size = dimension;
                GbInitialization.Visible = true;
            }

            if (FormMain.heslo == 3)
            {
                dimension = new Size(960, 520);
                this.MinimumSize = dimension;
                this.MaximumSize = dimension;
                this.Size = dimension;
            }
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SetAnalogOutput does nothing while allowwrite is false, so combo box changes raised
            // while these reads repopulate the controls are not written back to the module.
            // allowwrite is turned on again only after the last read returns.
            allowwrite = false;
            readAO();
            readrozsahy();
            readextra();
            readrelaystartofflineaction();
            readlatchdisabled();
            allowwrite = true;
        }

        private void FormMultiIO_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 repeats the refresh sequence with the same allowwrite guard, and F8 runs the same
            // EEPROM write as the menu item.
            if (e.KeyCode == Keys.F5)
            {
                allowwrite = false;
                readAO();
                readrozsahy();
                readextra();
                readrelaystartofflineaction();
                readlatchdisabled();
                allowwrite = true;
            }
            if (e.KeyCode == Keys.F8)
            {
                writealltoeeprom();
            }
        }

        /// <summary>
        /// Looks up one register's value, its text form and the block error code in
        /// FormMain.Blocks[channel]. For example, a block whose row 0 is {5, 100, 10, e} covers
        /// registers 100 to 109 of address 5, so register 104 reads column 4 of rows 1 and 2. Only
        /// the first matching block is used.
        /// </summary>
        private class Register
        {
            int channel;
            int adress;
            int register;                                     
            long longvalue;
            string stringvalue;
            int errorvalue;

            public Register(int channel, int adress, int register)
            {
                this.adress = adress;         
                this.register = register;
                this.channel = channel;
                                
                foreach (long[,] rows in FormMain.Blocks[this.channel])
                {
                    if (rows[0, 0] == Convert.ToInt64(adress))
                    {
                        // A block matches when its row 0 holds the address, the start register and
                        // the count; it covers start to start + count - 1. Row 1 holds the values, row 2 the texts, and [0,3] the error
                        // code. If no block matches, the fields keep their previous values.
                        if (rows[0, 1] <= register & register < (rows[0, 2]) + rows[0, 1])
                        {
                            longvalue = rows[1, register - rows[0, 1]];
                            // stringvalue is the row 2 number converted to its decimal text.
                            stringvalue = Convert.ToString(rows[2, register - rows[0, 1]]);
                            errorvalue = Convert.ToInt32(rows[0, 3]); 
                            break;
                        }
                    }
                }                
            }

            /// <summary>
            /// Repeats the constructor's search for a new address and register and stores those
            /// two. It reads Blocks at the channel argument but leaves the channel field as the
            /// constructor set it.
            /// </summary>
            public void Update(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;

                foreach (long[,] rows in FormMain.Blocks[channel])
                {
                    if (rows[0, 0] == Convert.ToInt64(adress))
                    {
                        if (rows[0, 1] <= register & register < (rows[0, 2]) + rows[0, 1])
                        {
                            longvalue = rows[1, register - rows[0, 1]];
                            stringvalue = Convert.ToString(rows[2, register - rows[0, 1]]);
                            errorvalue = Convert.ToInt32(rows[0, 3]);
                            break;
                        }
                    }
                }
            }

            public long LongValue
            {
                get { return longvalue; }
            }

            public string StringValue
            {
                get { return stringvalue; }
            }

            public int ErrorValue
            {
                get { return errorvalue; }
            }

        }

        /// <summary>
        /// Edits the shared status table FormMain.FormResume, whose entries are string arrays keyed
        /// by channel text in [0,0] and address text in [0,1]. Each entry is an array reference, so
        /// writing into rows changes the stored entry directly. Only the first matching entry is
        /// touched, and with no match nothing changes. StringValue returns the last status passed
        /// to Update.
        /// </summary>
        private class Popis
        {
            int channel;
            int adress;
            string statusvalue;
            int statusindex;

            public Popis()
            {               
            }

            public void Update(int channel, int adress, string statusvalue, int statusindex)
            {
                this.statusvalue = statusvalue;
                this.adress = adress;
                this.statusindex = statusindex;
                this.channel = channel;

                foreach (string[,] rows in FormMain.FormResume)
                {
                    if (rows[0, 0] == channel.ToString())
                    {
                        if (rows[0, 1] == adress.ToString())
                        {
                            // statusindex selects the column in row 2; an index outside the
                            // array's second dimension throws IndexOutOfRangeException.
                            rows[2, statusindex] = statusvalue;
                            break;
                        }
                    }
                }                
            }

            public void Remove(int channel, int adress)
            {              
                this.adress = adress;
                this.channel = channel;
                
                foreach (string[,] rows in FormMain.FormResume)
                {
                    if (rows[0, 0] == channel.ToString())
                    {
                        if (rows[0, 1] == adress.ToString())
                        {
                            // The loop breaks straight after Remove, so the enumeration does not
                            // continue over the changed collection.
                            FormMain.FormResume.Remove(rows);
                            break;
                        }
                    }
                }
            }

            public string StringValue
            {
                get { return statusvalue; }    
            }
        }

        /// <summary>
        /// Shared by every AO1 to AO5 event, with adresa the module address the value goes to (10
        /// to 14). Text in 0..10 is scaled to 0..4095 and written under the lock on the form. A
        /// non-number or a value outside the range shows a message and restores lastvalue. Nothing
        /// happens while allowwrite is false.
        /// </summary>
        private void SetAnalogOutput(ComboBox combobox, int adresa)
        {
            if (allowwrite)
            {
                double volts;
                try
                {
                    // Dots and commas are turned into the culture's decimal separator, so "2.5" and
                    // "2,5" both read as 2.5.
                    volts = Convert.ToDouble(combobox.Text.Replace(".", sign).Replace(",", sign));
                    if (volts >= 0 && volts <= 10)
                    {
                        Monitor.Enter(this);
                        // Convert.ToInt64 rounds halves to the even integer: 2.5 V gives 1023.75,
                        // which becomes 1024; 5 V gives 2047.5, which becomes 2048; and 10 V gives
                        // 4095.
                        uShortValue = (ushort)Convert.ToInt64((Convert.ToDouble(volts / 10)) * 4095);
                        SetMaskValue(65535, uShortValue, adresa);
                        // lastvalue is a single field shared by all five boxes. After a good write
                        // it holds this text, and each box's Enter handler overwrites it with that
                        // box's own text when the box gets focus.
                        lastvalue = combobox.Text;
                        Monitor.Exit(this);
                    }

                    else
                    {
                        String test = "Only number (0-10)";
                        String caption = "Only number (0-10)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        System.Windows.Forms.DialogResult result;
                        result = MessageBox.Show(test, caption, buttons);
                        combobox.Text = lastvalue;
                    }
                }
                catch (Exception)
                {
                    String test = "Only number (0-10)";
                    String caption = "Only number (0-10)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    System.Windows.Forms.DialogResult result;
                    result = MessageBox.Show(test, caption, buttons);
                    combobox.Text = lastvalue;
                }
            }
        }

        /// <summary>
        /// Captures the text on focus so SetAnalogOutput can restore it after invalid input; the
        /// other four Enter handlers do the same for their boxes.
        /// </summary>
        private void CbValueAO1_Enter(object sender, EventArgs e)
        {
            lastvalue = CbValueAO1.Text;
        }

        private void CbValueAO2_Enter(object sender, EventArgs e)
        {
            lastvalue = CbValueAO2.Text;
        }

        private void CbValueAO3_Enter(object sender, EventArgs e)
        {
            lastvalue = CbValueAO3.Text;
        }

        private void CbValueAO4_Enter(object sender, EventArgs e)
        {
            lastvalue = CbValueAO4.Text;
        }

        private void CbValueAO5_Enter(object sender, EventArgs e)
        {
            lastvalue = CbValueAO5.Text;
        }

        /// <summary>
        /// Return, Leave and SelectedIndexChanged all call SetAnalogOutput with the same address,
        /// so pressing Return and then leaving the box writes the same value twice.
        /// </summary>
        private void CbValueAO1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SetAnalogOutput(CbValueAO1, 10);
            }
        }

        private void CbValueAO2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SetAnalogOutput(CbValueAO2, 11);
            }
        }

        private void CbValueAO3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SetAnalogOutput(CbValueAO3, 12);
            }
        }

        private void CbValueAO4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SetAnalogOutput(CbValueAO4, 13);
            }
        }

        private void CbValueAO5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SetAnalogOutput(CbValueAO5, 14);
            }
        }

        private void CbValueAO1_Leave(object sender, EventArgs e)
        {
            SetAnalogOutput(CbValueAO1, 10);
        }

        private void CbValueAO2_Leave(object sender, EventArgs e)
        {
            SetAnalogOutput(CbValueAO2, 11);
        }

        private void CbValueAO3_Leave(object sender, EventArgs e)
        {
            SetAnalogOutput(CbValueAO3, 12);
        }

        private void CbValueAO4_Leave(object sender, EventArgs e)
        {
            SetAnalogOutput(CbValueAO4, 13);
        }

        private void CbValueAO5_Leave(object sender, EventArgs e)
        {
            SetAnalogOutput(CbValueAO5, 14);
        }

        private void CbValueAO1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetAnalogOutput(CbValueAO1, 10);
        }

        private void CbValueAO2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetAnalogOutput(CbValueAO2, 11);
        }

        private void CbValueAO3_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetAnalogOutput(CbValueAO3, 12);
        }

        private void CbValueAO4_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetAnalogOutput(CbValueAO4, 13);
        }

        private void CbValueAO5_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetAnalogOutput(CbValueAO5, 14);
        }

        private void BtSetVarAO_Click(object sender, EventArgs e)
        {
            // Writes 2, 4, 6, 8 and 10 V to AO1 to AO5 (819, 1638, 2457, 3276 and 4095 after
            // scaling) by setting each text and calling its handler directly. The comma texts
            // parse through the separator replacement in SetAnalogOutput, and values are written
            // only while allowwrite is true.
            CbValueAO1.Text = "2,00";
            CbValueAO1_SelectedIndexChanged(sender, e);
            CbValueAO2.Text = "4,00";
            CbValueAO2_SelectedIndexChanged(sender, e);
            CbValueAO3.Text = "6,00";
            CbValueAO3_SelectedIndexChanged(sender, e);
            CbValueAO4.Text = "8,00";
            CbValueAO4_SelectedIndexChanged(sender, e);
            CbValueAO5.Text = "10,00";
            CbValueAO5_SelectedIndexChanged(sender, e);
        }

        private void CbAI1_8ApplyToAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the chosen text into all eight input range boxes, AI1 to AI8.
            CbAI1Range.Text = CbAI1_8ApplyToAll.Text;
            CbAI2Range.Text = CbAI1_8ApplyToAll.Text;
            CbAI3Range.Text = CbAI1_8ApplyToAll.Text;
            CbAI4Range.Text = CbAI1_8ApplyToAll.Text;
            CbAI5Range.Text = CbAI1_8ApplyToAll.Text;
            CbAI6Range.Text = CbAI1_8ApplyToAll.Text;
            CbAI7Range.Text = CbAI1_8ApplyToAll.Text;
            CbAI8Range.Text = CbAI1_8ApplyToAll.Text;
        }

    }
}
