/*
 * Drives a bench calibration of a Modbus I/O module from the form. For each input range that is
 * ticked, it writes a range code to registers 5 and 4. An external calibrator on CalibratorPort
 * then outputs a low and a high point while register 2 is told to capture offset and span. Finally
 * the calibrator outputs the midpoint, and register 16 is read back and graded in the
 * TbInitialization log. Reads go through hodnotachannelu, which builds a fresh variable on mDriver
 * (created by CreateAndOpenChannelAndDriver) and leaves its result in the shared fields teplota
 * and readerror; the analog output and relay steps pass values through the shared field longvalue
 * to rozsah. Everything runs on the UI thread with Thread.Sleep waits, so Application.DoEvents is
 * called between steps to let the log repaint.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;

namespace Caldelio
{
    public partial class FormMultiIO : Form
    {
        /// <summary>
        /// Runs the steps in a fixed order: connect prompt, each ticked input range (checkBox1, 2,
        /// 3, 4, 9), disconnect prompt and calibrator reset, analog outputs (checkBox5), relays
        /// (checkBox6), then all inputs back to code 0x2222. An exception anywhere in the try skips
        /// the remaining steps, including the final nastavrozsah10v, and goes to the catch.
        /// </summary>
        private void kalibruj10()
        {
            // Lets pending UI messages run before the long blocking sequence starts.
            Application.DoEvents();

            try
            {
                // The connect prompt appears only when at least one input range is ticked, and the
                // same five-box test guards the disconnect step below; with only checkBox5 or
                // checkBox6 ticked, no prompt is shown and the calibrator is addressed only if the
                // catch runs.
                if ((checkBox1.Checked) || (checkBox2.Checked) || (checkBox3.Checked) || (checkBox4.Checked) || (checkBox9.Checked))
                {
                    string message = "Connect calibrator on clips AI1 - AGND";
                    string caption = "Connect calibrator";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    System.Windows.Forms.DialogResult result;
                    // The modal box blocks until the operator clicks OK; result is never examined,
                    // so the sequence continues whatever the operator does.
                    result = MessageBox.Show(message, caption, buttons);
                    // REM is sent in its own open/close cycle with a 500 ms wait after opening;
                    // the matching LOC is sent in the disconnect step or in the catch.
                    CalibratorPort.Open();
                    System.Threading.Thread.Sleep(500);
                    CalibratorPort.Write("REM\n");
                    CalibratorPort.Close();
                    TbInitialization.AppendText("Calibrator connected\r\n");
                    TbInitialization.AppendText("Calibrating...\r\n");
                    Application.DoEvents();

                    // RT4 pri nulovom napati nastav offset , potom pri 2,5 nastav span
                }
                // Each range block keeps the same order: range code to registers 5 and 4,
                // calibrator low point, 2 s settle, povolenikal then offsetkalib, high point,
                // povolenikal then spankalib, midpoint with a 5 s settle, then the read of
                // register 16.
                if (checkBox1.Checked)
                {
                    Application.DoEvents();
                    // Code 0 in every nibble of registers 5 and 4 goes with the 0-20 mA label; the
                    // other blocks write 0x1111, 0x2222, 0x3333 and 0x4444.
                    SetMaskValue(0xFFFF, 0, 5);
                    SetMaskValue(0xFFFF, 0, 4);
                    CalibratorPort.Open();
                    CalibratorPort.Write("RANGE_OUT V50\n");
                    // Low point of 0 on the calibrator's V50 range, held 2 s before the offset
                    // capture.
                    CalibratorPort.Write("OUT +0.0000e+0000\n");
                    System.Threading.Thread.Sleep(2000);
                    Application.DoEvents();
                    povolenikal();
                    offsetkalib();
                    System.Threading.Thread.Sleep(2000);
                    // High point 2.5 on the same V50 range, held 2 s before the span capture.
                    CalibratorPort.Write("OUT +2.5000e+0000\n");
                    System.Threading.Thread.Sleep(2000);
                    povolenikal();
                    spankalib();
                    System.Threading.Thread.Sleep(2000);
                    // Midpoint of the 0 to 2.5 span, where the module should read about half scale
                    // (32767.5); the 5 s wait lets it settle before the read.
                    CalibratorPort.Write("OUT +1.2500e+0000\n");
                    System.Threading.Thread.Sleep(5000);
                    // Closed before the Modbus read; if an exception occurs while it is open, the
                    // catch closes it.
                    CalibratorPort.Close();

                    // Fills teplota with the raw value of register 16 and readerror with its
                    // quality result.
                    hodnotachannelu(16);
                    Double mA = Convert.ToDouble(teplota);
                    Double mA_mean = 20;
                    Double mA_offset = 10;
                    // Offset is half of mean (the span), so raw 32767.5 gives 10 -
                    // 20*32767.5/65535 = 0; raw 32900 gives 10 - 10.040 = -0.040, so readings
                    // above the midpoint show a negative error.
                    Double value_mA = mA_offset - (mA_mean / 65535 * mA);
                    string absolutee = string.Format("{0:F3}", value_mA);
                    // rozdil is logged as the signed difference from 32767, but the pass test
                    // below uses the distance from 32767.5: raw 33017 logs 250 yet passes (249.5),
                    // raw 33018 fails (250.5), and raw 32518 passes (249.5).
                    Double rozdil = mA - 32767;
                    Double absolute = (Math.Abs(mA - 32767.5));
                    // A failed read grades BAD whatever the value, since teplota then holds the
                    // last bad-quality reading.
                    if (!readerror && absolute < 250)
                    {
                        Application.DoEvents();
                        TbInitialization.AppendText("Range: 0-20 mA    , Deviation: " + rozdil + ", Abs.error: " + absolutee + " mA |OK|" + "\r\n");
                    }
                    else
                    {
                        Application.DoEvents();
                        TbInitialization.AppendText("Range: 0-20 mA    , Deviation: " + rozdil + ", Abs.error: " + absolutee + " mA |BAD|" + "\r\n");
                    }

                    Application.DoEvents();
                }

                if (checkBox2.Checked)
                {
                    Application.DoEvents();
                    // Code 1 in each nibble, calibrated between 20 and 200 on the calibrator's
                    // OHM500 range.
                    SetMaskValue(0xFFFF, 0x1111, 5);
                    SetMaskValue(0xFFFF, 0x1111, 4);
                    CalibratorPort.Open();
                    CalibratorPort.Write("RANGE_OUT OHM500\n");
                    CalibratorPort.Write("OUT +2.0000e+0001\n");
                    System.Threading.Thread.Sleep(2000);
                    povolenikal();
                    offsetkalib();
                    System.Threading.Thread.Sleep(2000);
                    CalibratorPort.Write("OUT +2.0000e+0002\n");
                    System.Threading.Thread.Sleep(2000);
                    povolenikal();
                    spankalib();
                    System.Threading.Thread.Sleep(2000);
                    // Midpoint (20 + 200) / 2 = 110.
                    CalibratorPort.Write("OUT +1.100e+0002\n");
                    System.Threading.Thread.Sleep(5000);
                    CalibratorPort.Close();

                    hodnotachannelu(16);

                    Double Ohm = Convert.ToDouble(teplota);
                    Double Ohm_mean = 180;
                    Double Ohm_offset = 90;
                    // Span 180 = 200 - 20 and half span 90, so raw 32767.5 gives 0 error and raw
                    // 33000 gives 90 - 180*33000/65535 ≈ -0.639.
                    Double value_Ohm = Ohm_offset - (Ohm_mean / 65535 * Ohm);
                    string absolutee = string.Format("{0:F3}", value_Ohm);
                    Double rozdil = Ohm - 32767;
                    Double absolute = (Math.Abs(Ohm - 32767.5));
                    if (!readerror && absolute < 250)
                    {
                        Application.DoEvents();
                        TbInitialization.AppendText("Range: 20-200 Ohm , Deviation: " + rozdil + ", Abs.error: " + absolutee + " Ohm |OK|" + "\r\n");
                    }
                    else
                    {
                        Application.DoEvents();
                        TbInitialization.AppendText("Range: 20-200 Ohm , Deviation: " + rozdil + ", Abs.error: " + absolutee + " Ohm |BAD|" + "\r\n");
                    }
                    Application.DoEvents();
                }
                // Gives the log a chance to repaint between range blocks.
                Application.DoEvents();
                if (checkBox3.Checked)
                {
                    Application.DoEvents();
                    // Code 2 in each nibble, the same code nastavrozsah10v restores at the end.
                    SetMaskValue(0xFFFF, 0x2222, 5);
                    SetMaskValue(0xFFFF, 0x2222, 4);
                    CalibratorPort.Open();
                    CalibratorPort.Write("RANGE_OUT V50\n");
                    CalibratorPort.Write("OUT +0.0000e+0000\n");
                    System.Threading.Thread.Sleep(2000);
                    povolenikal();
                    offsetkalib();
                    System.Threading.Thread.Sleep(2000);
                    CalibratorPort.Write("OUT +1.0000e+0001\n");
                    System.Threading.Thread.Sleep(2000);
                    povolenikal();
                    spankalib();
                    System.Threading.Thread.Sleep(2000);
                    // Midpoint of the 0 to 10 span.
                    CalibratorPort.Write("OUT +5.0000e+0000\n");
                    System.Threading.Thread.Sleep(5000);
                    CalibratorPort.Close();

                    hodnotachannelu(16);

                    Double V = Convert.ToDouble(teplota);
                    Double V_mean = 10;
                    Double V_offset = 5;
                    // Each count is 10/65535 ≈ 0.000153 V, so the 250-count pass band is about
                    // ±0.038 V.
                    Double value_V = V_offset - (V_mean / 65535 * V);
                    string absolutee = string.Format("{0:F3}", value_V);
                    Double rozdil = V - 32767;
                    Double absolute = (Math.Abs(V - 32767.5));
                    if (!readerror && absolute < 250)
                    {
                        // This block and the next two append without DoEvents, so their lines may
                        // appear only at the next DoEvents or when the handler returns.
                        TbInitialization.AppendText("Range: 0-10V      , Deviation: " + rozdil + ", Abs.error: " + absolutee + " V |OK|" + "\r\n");
                    }
                    else
                    {
                        TbInitialization.AppendText("Range: 0-10V      , Deviation: " + rozdil + ", Abs.error: " + absolutee + " V |BAD|" + "\r\n");
                    }
                }
                if (checkBox4.Checked)
                {
                    // Code 3 in each nibble, calibrated between 20 and 1600 on the calibrator's
                    // OHM5000 range.
                    SetMaskValue(0xFFFF, 0x3333, 5);
                    SetMaskValue(0xFFFF, 0x3333, 4);
                    CalibratorPort.Open();
                    CalibratorPort.Write("RANGE_OUT OHM5000\n");
                    CalibratorPort.Write("OUT +2.0000e+0001\n");
                    System.Threading.Thread.Sleep(2000);
                    povolenikal();
                    offsetkalib();
                    System.Threading.Thread.Sleep(2000);
                    CalibratorPort.Write("OUT +1.6000e+0003\n");
                    System.Threading.Thread.Sleep(2000);
                    povolenikal();
                    spankalib();
                    System.Threading.Thread.Sleep(2000);
                    // Midpoint (20 + 1600) / 2 = 810.
                    CalibratorPort.Write("OUT +8.1000e+0002\n");
                    System.Threading.Thread.Sleep(5000);
                    CalibratorPort.Close();

                    hodnotachannelu(16);

                    Double Ohm = Convert.ToDouble(teplota);
                    Double Ohm_mean = 1580;
                    Double Ohm_offset = 790;
                    // Span 1580 and half span 790; one count is about 0.0241, so the 250-count
                    // pass band is about ±6.03 in the logged unit.
                    Double value_Ohm = Ohm_offset - (Ohm_mean / 65535 * Ohm);
                    string absolutee = string.Format("{0:F3}", value_Ohm);
                    Double rozdil = Ohm - 32767;
                    Double absolute = (Math.Abs(Ohm - 32767.5));
                    if (!readerror && absolute < 250)
                    {
                        TbInitialization.AppendText("Range: 20-1600 Ohm, Deviation: " + rozdil + ", Abs.error: " + absolutee + " Ohm |OK|" + "\r\n");
                    }
                    else
                    {
                        TbInitialization.AppendText("Range: 20-1600 Ohm, Deviation: " + rozdil + ", Abs.error: " + absolutee + " Ohm |BAD|" + "\r\n");
                    }
                }
                if (checkBox9.Checked)
                {
                    // Code 4 in each nibble, calibrated between 20 and 5000 on the same OHM5000
                    // range.
                    SetMaskValue(0xFFFF, 0x4444, 5);
                    SetMaskValue(0xFFFF, 0x4444, 4);
                    CalibratorPort.Open();
                    CalibratorPort.Write("RANGE_OUT OHM5000\n");
                    CalibratorPort.Write("OUT +2.0000e+0001\n");
                    System.Threading.Thread.Sleep(2000);
                    povolenikal();
                    offsetkalib();
                    System.Threading.Thread.Sleep(2000);
                    CalibratorPort.Write("OUT +5.0000e+0003\n");
                    System.Threading.Thread.Sleep(2000);
                    povolenikal();
                    spankalib();
                    System.Threading.Thread.Sleep(2000);
                    // Midpoint (20 + 5000) / 2 = 2510.
                    CalibratorPort.Write("OUT +2.5100e+0003\n");
                    System.Threading.Thread.Sleep(5000);
                    CalibratorPort.Close();

                    hodnotachannelu(16);

                    Double Ohm = Convert.ToDouble(teplota);
                    Double Ohm_mean = 4980;
                    Double Ohm_offset = 2490;
                    // Span 4980 and half span 2490; 250 counts correspond to about ±19.0 in the
                    // logged unit.
                    Double value_Ohm = Ohm_offset - (Ohm_mean / 65535 * Ohm);
                    string absolutee = string.Format("{0:F3}", value_Ohm);
                    Double rozdil = Ohm - 32767;
                    Double absolute = (Math.Abs(Ohm - 32767.5));
                    if (!readerror && absolute < 250)
                    {
                        TbInitialization.AppendText("Range: 20-5000 Ohm, Deviation: " + rozdil + ", Abs.error: " + absolutee + " Ohm |OK|" + "\r\n");
                    }
                    else
                    {
                        TbInitialization.AppendText("Range: 20-5000 Ohm, Deviation: " + rozdil + ", Abs.error: " + absolutee + " Ohm |BAD|" + "\r\n");
                    }
                }

                // Runs after all ticked ranges, under the same five-box test as the connect
                // prompt.
                if ((checkBox1.Checked) || (checkBox2.Checked) || (checkBox3.Checked) || (checkBox4.Checked) || (checkBox9.Checked))
                {
                    string message = "Disconnect calibrator!";
                    string caption = "Disconnect calibrator";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    System.Windows.Forms.DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    // Repaints the form after the modal box closes.
                    this.Refresh();
                    TbInitialization.AppendText("Calibrator disconnected!" + "\r\n");
                    // ReadingTimer is enabled here, before the calibrator reset and the output and
                    // relay steps, and again at the end of the try.
                    ReadingTimer.Enabled = true;

                    TbInitialization.AppendText("Protection calibrator ...set 0 V" + "\r\n");
                    // Leaves the calibrator at 0 on V50 and then sends LOC to end the REM session;
                    // 1 s waits follow the open and the zero output.
                    CalibratorPort.Open();
                    System.Threading.Thread.Sleep(1000);
                    CalibratorPort.Write("RANGE_OUT V50\n");
                    CalibratorPort.Write("OUT +0.0000e+0000\n");
                    System.Threading.Thread.Sleep(1000);
                    CalibratorPort.Write("LOC\n");
                    CalibratorPort.Close();
                }
                // Analog outputs are set only when checkBox5 is ticked, independent of the input
                // ranges.
                if (checkBox5.Checked)
                {
                    TbInitialization.AppendText("Setting analog outputs..." + "\r\n");
                    // rozsah reads the shared longvalue, so it must be assigned before each call;
                    // 819 is one fifth of 4095, and the counts 819, 1638, 2457, 3276 and 4095 go
                    // to registers 10 to 14, paired with the texts 2,00 to 10,00 (409.5 counts per
                    // shown unit).
                    longvalue = 819;
                    rozsah(10);
                    CbValueAO1.Text = "2,00";
                    longvalue = 1638;
                    rozsah(11);
                    CbValueAO2.Text = "4,00";
                    longvalue = 2457;
                    rozsah(12);
                    CbValueAO3.Text = "6,00";
                    longvalue = 3276;
                    rozsah(13);
                    CbValueAO4.Text = "8,00";
                    longvalue = 4095;
                    rozsah(14);
                    CbValueAO5.Text = "10,00";
                }
                if (checkBox6.Checked)
                {
                    TbInitialization.AppendText("Switching relays..." + "\r\n");
                    // 0xAA and 0x55 are complementary alternating bit patterns, then 0xFF sets all
                    // eight low bits and 0 clears them; each is held 500 ms, and register 9 ends
                    // at 0.
                    longvalue = 0xAA;
                    rozsah(9);
                    System.Threading.Thread.Sleep(500);
                    longvalue = 0x55;
                    rozsah(9);
                    System.Threading.Thread.Sleep(500);
                    longvalue = 0xFF;
                    rozsah(9);
                    System.Threading.Thread.Sleep(500);
                    longvalue = 0;
                    rozsah(9);
                }
                TbInitialization.AppendText("Calibration finish!");
                // Puts all inputs back to code 0x2222 whichever range was calibrated last; this
                // runs only when the try completes without an exception.
                nastavrozsah10v();
                ReadingTimer.Enabled = true;
            }
            catch (Exception err)
            {
                TbInitialization.AppendText(err.Message + "\r\n");
                // The calibrator reset is best effort: any error opening or writing is swallowed
                // so the operator still sees the original exception, and the finally closes the
                // port whether it was opened here or left open by the interrupted step.
                try
                {
                    // Opens only when the interrupted step had not left the port open, since
                    // opening an already open SerialPort throws.
                    if (!CalibratorPort.IsOpen) CalibratorPort.Open();
                    CalibratorPort.Write("RANGE_OUT V50\n");
                    CalibratorPort.Write("OUT +0.0000e+0000\n");
                    CalibratorPort.Write("LOC\n");
                }
                catch (Exception) { }
                finally
                {
                    if (CalibratorPort.IsOpen) CalibratorPort.Close();
                }

                // Display the message in a messagebox
                string message = err.Message;
                string caption = "Exception!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                System.Windows.Forms.DialogResult result;
                // Display the MessageBox
                result = MessageBox.Show(message, caption, buttons);
                // Re-enables the timer on the failure path as well, matching the end of the try.
                ReadingTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Span capture: same mask 240 (0xF0) as offsetkalib but value 0x0040 (bit 6) instead of
        /// 0x0020 (bit 5); kalibruj10 calls it after povolenikal while the calibrator holds the
        /// high point.
        /// </summary>
        private void spankalib()
        {
            SetMaskValue(240, 0x0040, 2);
        }

        /// <summary>
        /// Enables the calibration capture: bit 7 of register 2.
        /// </summary>
        private void povolenikal()
        {
            // Mask and value are both 0x0080, so no other bit of register 2 is addressed;
            // kalibruj10 calls it before each offset and each span capture.
            SetMaskValue(0x0080, 0x0080, 2);
        }

        /// <summary>
        /// Offset capture writes 0x0020 to register 2 under mask 240 (0xF0).
        /// </summary>
        private void offsetkalib()
        {
            // Called right after povolenikal while the calibrator holds the low point.
            SetMaskValue(240, 0x0020, 2);
        }

        /// <summary>
        /// Writes longvalue whole to the register (AO values and limits, relay patterns).
        /// </summary>
        private void rozsah(int register)
        {
            // For an integer longvalue outside 0 to 65535, Convert.ToUInt16 throws
            // OverflowException, which from kalibruj10 lands in its catch.
            SetMaskValue(0xFFFF, Convert.ToUInt16(longvalue), register);
        }

        /// <summary>
        /// Sets all eight analog inputs to the 0-10 V range (code 2 in every nibble of registers 5
        /// and 4).
        /// </summary>
        private void nastavrozsah10v()
        {
            // Register 5 is written before register 4, the same order the range blocks use.
            SetMaskValue(0xFFFF, 0x2222, 5);
            SetMaskValue(0xFFFF, 0x2222, 4);
        }

        /// <summary>
        /// Reads one holding register into teplota, with up to three attempts. When all three are
        /// bad, teplota keeps the last bad-quality value and readerror stays true. The callers in
        /// this code grade the range as BAD when readerror is set.
        /// </summary>
        private void hodnotachannelu(int register)
        {
            // A new variable and updater item are built and registered on every call, replacing
            // mStatus and mStatusItem, so the retries below reuse the item made here.
            CreateAndRegisterVariables(register);
            // UpdateItem performs the read; the value and its quality are then taken from mStatus.
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes statusAttributes;
            teplota = mStatus.GetInt64(ValueSelection.Value, out statusAttributes, ValueTransformation.Default);
            // Bitwise test, so any quality with the Bad flag set counts as a failure even when
            // other flags are set too.
            readerror = (statusAttributes.Quality & ValueQuality.Bad) == ValueQuality.Bad;
            if (readerror)
            {
                TbInitialization.AppendText("Com error 1... read once more!(read value)\r\n");
                // Second attempt, reusing the same item without registering it again.
                mDriver.UpdateItem(mStatusItem);
                teplota = mStatus.GetInt64(ValueSelection.Value, out statusAttributes, ValueTransformation.Default);
                readerror = (statusAttributes.Quality & ValueQuality.Bad) == ValueQuality.Bad;
            }
            if (readerror)
            {
                TbInitialization.AppendText("Com error 2... read once more!(read value)\r\n");
                mDriver.UpdateItem(mStatusItem);
                teplota = mStatus.GetInt64(ValueSelection.Value, out statusAttributes, ValueTransformation.Default);
                readerror = (statusAttributes.Quality & ValueQuality.Bad) == ValueQuality.Bad;//ValueQuality.Bad --> bad value quality
            }
            // After the third failed read only a log line is added, and the caller sees readerror
            // as true.
            if (readerror)
            {
                TbInitialization.AppendText("Com error 3... read once more!(read value)\r\n");
            }
        }

        /// <summary>
        /// Builds mDriver for the connection type in COMCHANNEL[channel, 0]: "Serial" uses
        /// mSerialChannel, while "TCP Gate" and "TCP" both use mTCPChannel at the same index. The
        /// comparisons are exact, case-sensitive string matches; with no match mDriver keeps its
        /// earlier value, and the cast below needs it to be set already. hodnotachannelu relies on
        /// this having run first.
        /// </summary>
        private void CreateAndOpenChannelAndDriver()
        {
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "Serial")
            {
                mDriver = new ModbusUpdateDriver(); //vytvori ovladac
                mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[channel];//priradi pripojenie
                mDriver.InitDriver(null);
            }
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP Gate")
            {
                mDriver = new ModbusUpdateDriver(); //vytvori ovladac
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];//priradi pripojenie
                mDriver.InitDriver(null); //vytvori pripojenie a spusti odosielane telegramy
            }
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP")
            {
                mDriver = new ModbusUpdateDriver(); //vytvori ovladac
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];//priradi pripojenie
                mDriver.InitDriver(null); //vytvori pripojenie a spusti odosielane telegramy
            }
            // The cast needs DriverParameters to be ModbusDriverParameters; the timeout is applied
            // after InitDriver, converted from FormTransferChannel.timeout milliseconds.
            ModbusDriverParameters driverParameters = (ModbusDriverParameters)mDriver.DriverParameters;
            driverParameters.MaxTelegramDuration = TimeSpan.FromMilliseconds(FormTransferChannel.timeout);
        }

        /// <summary>
        /// Describes one holding register of the module at adresamoduluIO: it is read with
        /// ReadHoldingRegs (quantity 1), and the same address is set for WriteMultipleRegs.
        /// </summary>
        private void CreateAndRegisterVariables(int register)
        {
            // Read-only variable with empty names and Guid.Empty.
            mStatus = new Int64CommunicationVariable("", "", ValueAccess.ReadOnly, 0, Guid.Empty);
            ModbusHWAddress address = new ModbusHWAddress();
            // Convert.ToByte throws if adresamoduluIO doesn't convert to a value from 0 to 255,
            // and that exception propagates out of hodnotachannelu.
            address.StationNumber = Convert.ToByte(adresamoduluIO);
            address.AnalogType = AnalogType.AnalogIO;
            address.ReadFunctionCode = FunctionCode.ReadHoldingRegs;
            address.ReadStartingAddress = register;
            address.ReadQuantityInputs = 1;
            address.WriteStartingAddress = register;
            address.WriteFunctionCode = FunctionCode.WriteMultipleRegs;
            mStatus.CommunicationParameters = address;

            mStatusItem = new UpdaterItem(mStatus);
            //vytvori list aktualizatorov pre jednotlive premenne
            UpdaterItemsList variables = new UpdaterItemsList();

            // The list holds only this one item, and a new list is registered on each call.
            variables.Add(mStatusItem);

            //zaregistruje aktualizatory premennych v danom ovladaci
            mDriver.RegisterData(variables);
        }
    }
}
