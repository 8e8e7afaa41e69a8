/*
 * Runs a calibration of analog inputs AI1-AI4 against an external calibrator on
 * CalibratorSerialPort, and handles the form's manual controls for relays, input ranges, LDI
 * states and the two analog outputs. Writes to the module go through SetMaskValue or
 * SetNegativeValue with a mask, a value and a numeric last argument: 4 for input ranges, 2 around
 * the offset and span steps, 8 for relays and LDI, 5 for LDI state, and 9 and 10 for the analog
 * outputs. Each checked range is calibrated by an offset step at zero and a span step at full
 * scale, then checked at half scale through mStatus. Afterwards a default input setup is restored
 * and settings reread while ReadingTimer is paused. Firmware below 4 selects a different set of
 * FormMMIOChangeinputs pictures. The selection-change handlers write only while allowwrite is
 * true; clicks, Enter and focus loss write regardless.
 */
using System.Data;
using System.Windows.Forms;
using System;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using System.IO.Ports;


namespace Caldelio
{
    public partial class FormMiniMulti : Form
    {
        /// <summary>
        /// Runs the checked ranges in a fixed order: 0-1600 Ohm, 0-5000 Ohm, 0-20 mA, 0-10 V. For
        /// each one it shows a wiring dialog, switches all four inputs to that range, steps the
        /// calibrator through offset, span and check outputs, and logs the deviation to TbInfo. The
        /// whole sequence blocks the UI thread with Thread.Sleep and modal dialogs. An exception is
        /// shown to the user, skips the remaining steps and re-enables ReadingTimer. The port is
        /// closed on both paths.
        /// </summary>
        private void kalibrujCalys10()
        {

            // Absolute deviation of the raw reading from the expected count; it is compared
            // against 10 to choose OK or BAD.
            double _differ;
            // Signed deviation converted into the range's unit (Ohm, mA or V) for the log line.
            double _differ1;
            // _differ1 as text, with one decimal for the resistance ranges and three for current
            // and voltage.
            string _sdifer;

            try
            {

                // Holds the sequence until the operator confirms the wiring; only OK is offered
                // and the result is not examined.
                string message = "Connect calibrator on clips AI1 - AGND";
                string caption = "Connect calibrator";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);

                TbInfo.AppendText("Calibrating...\r\n");

                // The four range blocks are independent, so any combination of checkboxes runs.
                // With none checked, only the prompts and the final restore run.
                if (Chb1600Ohm.Checked)
                {

                    // Below firmware 4 the resistance prompt uses picture 1, otherwise picture 7.
                    // The static picture and message fields are set after construction and before
                    // ShowDialog, which blocks until the dialog closes.
                    if (firmware < 4)
                    {
                        FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                        FormMMIOChangeinputs.picture = 1;
                        FormMMIOChangeinputs.message = "Set resistance range!";
                        form_MMIOChangeinputs.ShowDialog();
                        form_MMIOChangeinputs.Dispose();
                    }
                    else
                    {
                        FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                        FormMMIOChangeinputs.picture = 7;
                        FormMMIOChangeinputs.message = "Set resistance range!";
                        form_MMIOChangeinputs.ShowDialog();
                        form_MMIOChangeinputs.Dispose();
                    }

                    // 1600 Ohm 
                    this.Refresh();

                    // 13107 is 0x3333, the value 3 in each four-bit group. The single-channel
                    // handlers write this pattern as Bit0|Bit1 for 0-1600Ohm, so the full 65535
                    // mask switches all four inputs at once.
                    SetMaskValue(65535L, 13107, 4);    // AI1-AI4 0-1600 Ohm

                    // The calibrator goes to its OHM5000 output range and is set to zero first, so
                    // the offset step is taken at 0 Ohm.
                    CalibratorSerialPort.Write("RANGE_OUT OHM5000\n");
                    CalibratorSerialPort.Write("OUT 0.0000e+0000\n");
                    // After 2 s at zero, Bit7 is written alone, then Bit4-Bit7 are written with
                    // only Bit5 in the value. The span step below repeats this with Bit6.
                    // povolenikal, offsetkalib and spankalib wrap the same writes.
                    System.Threading.Thread.Sleep(2000);


                    // uvolni kal
                    SetMaskValue((long)MaskValue.Bit7, (int)MaskValue.Bit7, 2);
                    // Nastav offsetovou kalibraci
                    SetMaskValue((long)(MaskValue.Bit4 | MaskValue.Bit5 | MaskValue.Bit6 | MaskValue.Bit7), (int)MaskValue.Bit5, 2);
                    // Waits 4 s after the offset writes before the calibrator moves to the span
                    // point.
                    System.Threading.Thread.Sleep(4000);



                    // The span point is 1600 Ohm, the top of this range.
                    CalibratorSerialPort.Write("OUT +1.6000e+0003\n");
                    System.Threading.Thread.Sleep(2000);

                    // uvolni kal
                    SetMaskValue((long)MaskValue.Bit7, (int)MaskValue.Bit7, 2);
                    // Nastav spanovou kalibraci

                    SetMaskValue((long)(MaskValue.Bit4 | MaskValue.Bit5 | MaskValue.Bit6 | MaskValue.Bit7), (int)MaskValue.Bit6, 2);
                    System.Threading.Thread.Sleep(4000);


                    // The check point is half scale (800 Ohm), read after the span writes to
                    // verify the result.
                    CalibratorSerialPort.Write("OUT +8.0000e+0002\n");

                    System.Threading.Thread.Sleep(3000);

                    // CreateAndRegisterVariables(12) followed by mDriver.UpdateItem(mStatusItem)
                    // precedes each read of mStatus. Every range block repeats this read sequence.
                    CreateAndRegisterVariables(12);
                    mDriver.UpdateItem(mStatusItem);

                    RuntimeValueAttributes attrs;
                    // The Int64 is cast to Int16, which in the default unchecked context keeps the
                    // low 16 bits as a signed number. The result goes into the doublevalue field.
                    doublevalue = (Int16)mStatus.GetInt64(ValueSelection.Value, out attrs);


                    // At 800 Ohm the expected raw value is 8000, ten counts per Ohm. A reading of
                    // 8005 gives 5 counts and 0.5 Ohm, logged OK. A reading of 7988 gives 12
                    // counts and -1.2 Ohm, logged BAD.
                    _differ = Math.Abs(doublevalue - 800.0 * 10);
                    _differ1 = (doublevalue - 800.0 * 10);
                    _differ1 = _differ1 / 10;
                    _sdifer = String.Format("{0:F1}", _differ1);

                    // The pass limit is fewer than 10 counts in every range, here under 1 Ohm;
                    // exactly 10 counts is BAD.
                    if (_differ < 10.0)
                        TbInfo.AppendText("AI1-AI4 (0-1600 Ohm)" + '\t' + "Dev. pieces: " + _differ + '\t' + "Devi. range: " + _sdifer + " Ohm" + '\t' + "|OK|" + "\r\n");
                    else
                        TbInfo.AppendText("AI1-AI4 (0-1600 Ohm)" + '\t' + "Dev. pieces: " + _differ + '\t' + "Devi. range: " + _sdifer + " Ohm" + '\t' + "|BAD|" + "\r\n");


                    // When the 5000 Ohm test follows, the calibrator stays on its resistance
                    // output; otherwise it returns to V5 at zero.
                    if (!Chb5000Ohm.Checked)
                    {
                        CalibratorSerialPort.Write("RANGE_OUT V5\n");
                        CalibratorSerialPort.Write("OUT 0.0000e+0000\n");
                    }
                }

                // This block switches all four inputs with 21845 (0x5555), the value 5 in each
                // four-bit group. That matches the Bit0|Bit2 pattern CbAOChangeRange1 writes for
                // 0-5000Ohm.
                if (Chb5000Ohm.Checked)
                {
                    if (!Chb1600Ohm.Checked) // dialog only if the 1600 Ohm range was not tested
                    {
                        if (firmware < 4)
                        {
                            FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                            FormMMIOChangeinputs.picture = 1;
                            FormMMIOChangeinputs.message = "Set resistance range!";
                            form_MMIOChangeinputs.ShowDialog();
                            form_MMIOChangeinputs.Dispose();
                        }
                        else
                        {
                            FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                            FormMMIOChangeinputs.picture = 7;
                            FormMMIOChangeinputs.message = "Set resistance range!";
                            form_MMIOChangeinputs.ShowDialog();
                            form_MMIOChangeinputs.Dispose();
                        }
                    }


                    // 5000 Ohm 
                    SetMaskValue(65535L, 21845, 4);    // AI1-AI4 0-5000 Ohm


                    // Same offset, span and check sequence as the 1600 Ohm block, with span at
                    // 5000 Ohm and check at 2500 Ohm. The wait after the span output is 3 s
                    // instead of 2 s.
                    CalibratorSerialPort.Write("RANGE_OUT OHM5000\n");
                    CalibratorSerialPort.Write("OUT 0.0000e+0000\n");
                    System.Threading.Thread.Sleep(2000);

                    // uvolni kal
                    SetMaskValue((long)MaskValue.Bit7, (int)MaskValue.Bit7, 2);
                    // Nastav offsetovou kalibraci
                    SetMaskValue((long)(MaskValue.Bit4 | MaskValue.Bit5 | MaskValue.Bit6 | MaskValue.Bit7), (int)MaskValue.Bit5, 2);
                    System.Threading.Thread.Sleep(4000);


                    CalibratorSerialPort.Write("OUT +5.0000e+0003\n");
                    System.Threading.Thread.Sleep(3000);

                    // uvolni kal
                    SetMaskValue((long)MaskValue.Bit7, (int)MaskValue.Bit7, 2);
                    // Nastav spanovou kalibraci

                    SetMaskValue((long)(MaskValue.Bit4 | MaskValue.Bit5 | MaskValue.Bit6 | MaskValue.Bit7), (int)MaskValue.Bit6, 2);
                    System.Threading.Thread.Sleep(4000);

                    CalibratorSerialPort.Write("OUT +2.5000e+0003\n");
                    System.Threading.Thread.Sleep(3000);

                    CreateAndRegisterVariables(12);
                    mDriver.UpdateItem(mStatusItem);

                    RuntimeValueAttributes attrs;
                    doublevalue = (Int16)mStatus.GetInt64(ValueSelection.Value, out attrs);


                    // At 2500 Ohm the expected raw value is 25000, still ten counts per Ohm and
                    // within Int16. A reading of 25007 gives 7 counts and 0.7 Ohm, logged OK.
                    _differ = Math.Abs(doublevalue - 2500.0 * 10);
                    _differ1 = (doublevalue - 2500.0 * 10);
                    _differ1 = _differ1 / 10;
                    _sdifer = String.Format("{0:F1}", _differ1);

                    if (_differ < 10.0)
                        TbInfo.AppendText("AI1-AI4 (0-5000 Ohm)" + '\t' + "Dev. pieces: " + _differ + '\t' + "Devi. range: " + _sdifer + " Ohm" + '\t' + "|OK|" + "\r\n");
                    else
                        TbInfo.AppendText("AI1-AI4 (0-5000 Ohm)" + '\t' + "Dev. pieces: " + _differ + '\t' + "Devi. range: " + _sdifer + " Ohm" + '\t' + "|BAD|" + "\r\n");

                    // The calibrator returns to V5 at zero before the next range block.
                    CalibratorSerialPort.Write("RANGE_OUT V5\n");
                    CalibratorSerialPort.Write("OUT 0.0000e+0000\n");
                }


                if (Chb20mA.Checked)
                {

                    // The current prompt uses picture 0 below firmware 4 and picture 6 otherwise.
                    if (firmware < 4)
                    {
                        FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                        FormMMIOChangeinputs.picture = 0;
                        FormMMIOChangeinputs.message = "Set current range!";
                        form_MMIOChangeinputs.ShowDialog();
                        form_MMIOChangeinputs.Dispose();
                    }
                    else
                    {
                        FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                        FormMMIOChangeinputs.picture = 6;
                        FormMMIOChangeinputs.message = "Set current range!";
                        form_MMIOChangeinputs.ShowDialog();
                        form_MMIOChangeinputs.Dispose();
                    }

                    // 20 mA 
                    this.Refresh();

                    // 17476 is 0x4444, the value 4 in each four-bit group, which is the pattern
                    // CbAOChangeRange1 writes as Bit2 for 0-20mA.
                    SetMaskValue(65535L, 17476, 4);    // AI1-AI4 0-20 mA


                    // The current range is driven from the calibrator's V5 range: 0 for offset,
                    // +2.5 for span and +1.25 for the check.
                    CalibratorSerialPort.Write("RANGE_OUT V5\n");
                    CalibratorSerialPort.Write("OUT 0.0000e+0000\n");
                    System.Threading.Thread.Sleep(2000);

                    // uvolni kal
                    SetMaskValue((long)MaskValue.Bit7, (int)MaskValue.Bit7, 2);
                    // Nastav offsetovou kalibraci
                    SetMaskValue((long)(MaskValue.Bit4 | MaskValue.Bit5 | MaskValue.Bit6 | MaskValue.Bit7), (int)MaskValue.Bit5, 2);
                    System.Threading.Thread.Sleep(4000);


                    CalibratorSerialPort.Write("OUT +2.5000e+0000\n");
                    System.Threading.Thread.Sleep(3000);

                    // uvolni kal
                    SetMaskValue((long)MaskValue.Bit7, (int)MaskValue.Bit7, 2);
                    // Nastav spanovou kalibraci

                    SetMaskValue((long)(MaskValue.Bit4 | MaskValue.Bit5 | MaskValue.Bit6 | MaskValue.Bit7), (int)MaskValue.Bit6, 2);
                    System.Threading.Thread.Sleep(4000);


                    CalibratorSerialPort.Write("OUT +1.2500e+0000\n");
                    System.Threading.Thread.Sleep(3000);


                    CreateAndRegisterVariables(12);
                    mDriver.UpdateItem(mStatusItem);

                    RuntimeValueAttributes attrs;
                    doublevalue = (Int16)mStatus.GetInt64(ValueSelection.Value, out attrs);

                    // At the check point the expected raw value is 1250 * 8 = 10000. The signed
                    // deviation is divided by 1000 and shown in mA with three decimals; a reading
                    // of 10006 gives 6 counts and 0.006 mA, logged OK.
                    _differ = Math.Abs(doublevalue - 1250.0 * 8);
                    _differ1 = (doublevalue - 1250.0 * 8);
                    _differ1 = _differ1 / 1000;
                    _sdifer = String.Format("{0:F3}", _differ1);

                    if (_differ < 10.0)
                        TbInfo.AppendText("AI1-AI4 (0-20 mA)   " + '\t' + "Dev. pieces: " + _differ + '\t' + "Devi. range: " + _sdifer + " mA" + '\t' + "|OK|" + "\r\n");
                    else
                        TbInfo.AppendText("AI1-AI4 (0-20 mA)   " + '\t' + "Dev. pieces: " + _differ + '\t' + "Devi. range: " + _sdifer + " mA" + '\t' + "|BAD|" + "\r\n");

                    CalibratorSerialPort.Write("RANGE_OUT V5\n");
                    CalibratorSerialPort.Write("OUT 0.0000e+0000\n");

                }


                if (Chb10V.Checked)
                {

                    // The voltage prompt uses picture 2 below firmware 4 and picture 8 otherwise;
                    // the restore step and CbAOChangeRange1 use the same pair.
                    if (firmware < 4)
                    {
                        FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                        FormMMIOChangeinputs.picture = 2;
                        FormMMIOChangeinputs.message = "Set voltage range!";
                        form_MMIOChangeinputs.ShowDialog();
                        form_MMIOChangeinputs.Dispose();
                    }
                    else
                    {
                        FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                        FormMMIOChangeinputs.picture = 8;
                        FormMMIOChangeinputs.message = "Set voltage range!";
                        form_MMIOChangeinputs.ShowDialog();
                        form_MMIOChangeinputs.Dispose();
                    }

                    // 10 V
                    this.Refresh();
                    // 8738 is 0x2222, the value 2 in each four-bit group, which CbAOChangeRange1
                    // writes as Bit1 for 0-10V.
                    SetMaskValue(65535L, 8738, 4);    // AI1-AI4 0-10 V


                    // This is the only range block that puts the calibrator on V50, with span at
                    // 10 V and check at 5 V.
                    CalibratorSerialPort.Write("RANGE_OUT V50\n");
                    CalibratorSerialPort.Write("OUT 0.0000e+0000\n");
                    System.Threading.Thread.Sleep(2000);


                    // uvolni kal
                    SetMaskValue((long)MaskValue.Bit7, (int)MaskValue.Bit7, 2);
                    // Nastav offsetovou kalibraci
                    SetMaskValue((long)(MaskValue.Bit4 | MaskValue.Bit5 | MaskValue.Bit6 | MaskValue.Bit7), (int)MaskValue.Bit5, 2);
                    System.Threading.Thread.Sleep(4000);


                    CalibratorSerialPort.Write("OUT +1.0000e+0001\n");
                    System.Threading.Thread.Sleep(3000);

                    // uvolni kal
                    SetMaskValue((long)MaskValue.Bit7, (int)MaskValue.Bit7, 2);
                    // Nastav spanovou kalibraci

                    SetMaskValue((long)(MaskValue.Bit4 | MaskValue.Bit5 | MaskValue.Bit6 | MaskValue.Bit7), (int)MaskValue.Bit6, 2);
                    System.Threading.Thread.Sleep(4000);

                    CalibratorSerialPort.Write("OUT +5.0000e+0000\n");
                    System.Threading.Thread.Sleep(3000);


                    CreateAndRegisterVariables(12);
                    mDriver.UpdateItem(mStatusItem);

                    RuntimeValueAttributes attrs;
                    doublevalue = (Int16)mStatus.GetInt64(ValueSelection.Value, out attrs);


                    // At 5 V the expected raw value is 5000, a thousand counts per volt. A reading
                    // of 5012 gives 12 counts and 0.012 V, logged BAD because 12 is not below 10.
                    _differ = Math.Abs(doublevalue - 5000);
                    _differ1 = (doublevalue - 5000.0) / 1000.0;
                    _sdifer = String.Format("{0:F3}", _differ1);


                    if (_differ < 10.0)
                        TbInfo.AppendText("AI1-AI4 (0-10 V)   " + '\t' + "Dev. pieces: " + _differ + '\t' + "Devi. range: " + _sdifer + " V" + '\t' + "|OK|" + "\r\n");
                    else
                        TbInfo.AppendText("AI1-AI4 (0-10 V)   " + '\t' + "Dev. pieces: " + _differ + '\t' + "Devi. range: " + _sdifer + " V" + '\t' + "|BAD|" + "\r\n");

                    // The calibrator returns to V5 at zero.
                    CalibratorSerialPort.Write("RANGE_OUT V5\n");
                    CalibratorSerialPort.Write("OUT 0.0000e+0000\n");

                }

                // The second prompt waits for the operator to disconnect before the calibrator is
                // zeroed and released.
                message = "Disconnect calibrator!";
                caption = "Disconnect calibrator";
                buttons = MessageBoxButtons.OK;
                result = MessageBox.Show(message, caption, buttons);
                this.Refresh();


                TbInfo.AppendText("Calibrator disconnected!\r\n");
                TbInfo.AppendText("Protection calibrator ...set 0 V\r\n");
                System.Threading.Thread.Sleep(1000);

                // Whatever range ran last, the calibrator ends on V50 at 0 V. LOC is then sent and
                // the port closed, so any later Write needs the port reopened.
                CalibratorSerialPort.Write("RANGE_OUT V50\n");
                CalibratorSerialPort.Write("OUT +0.0000e+0000\n");
                System.Threading.Thread.Sleep(1000);

                CalibratorSerialPort.Write("LOC\n");

                CalibratorSerialPort.Close();


                // analog outputs to maximum
                if (ChbSetAO.Checked)
                {
                    // With ChbSetAO checked, both outputs get 4095, the value the CbAO handlers
                    // compute for 10. The boxes are set to "10,00" so their text agrees with what
                    // was written.
                    TbInfo.AppendText("Setting analog outputs...\r\n");


                    SetMaskValue(65535L, 4095, 9);
                    CbAO1.Text = "10,00";

                    SetMaskValue(65535L, 4095, 10);
                    CbAO2.Text = "10,00";
                }

                // ReadingTimer stays off during the restore writes, the dialogs and readsettings,
                // and is switched back on after them.
                ReadingTimer.Enabled = false;

                // Writes Bit0 under mask Bit0 with last argument 2, the same argument used by the
                // offset and span writes.
                SetMaskValue((long)MaskValue.Bit0, (int)MaskValue.Bit0, 2);

                // One dialog instance is shown twice, with the static fields changed between
                // calls. The first is the AI1 voltage prompt; the second is a resistance prompt
                // whose pictures 4 and 10 match CbAOChangeRange2's resistance choices.
                if (firmware < 4)
                {
                    FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                    FormMMIOChangeinputs.picture = 2;
                    FormMMIOChangeinputs.message = "Set voltage range!";
                    form_MMIOChangeinputs.ShowDialog();

                    FormMMIOChangeinputs.picture = 4;
                    FormMMIOChangeinputs.message = "Set resistance range!";
                    form_MMIOChangeinputs.ShowDialog();
                    form_MMIOChangeinputs.Dispose();
                }
                else
                {
                    FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                    FormMMIOChangeinputs.picture = 8;
                    FormMMIOChangeinputs.message = "Set voltage range!";
                    form_MMIOChangeinputs.ShowDialog();

                    FormMMIOChangeinputs.picture = 10;
                    FormMMIOChangeinputs.message = "Set resistance range!";
                    form_MMIOChangeinputs.ShowDialog();
                    form_MMIOChangeinputs.Dispose();
                }

                this.Refresh();
                // 4370 is 0x1112. The lowest group holds 2 and the other three hold 1, which are
                // the Bit1 and Bit0 patterns the per-channel handlers use for 0-10V and
                // Pt1000/3850.
                SetMaskValue(65535L, 4370, 4);           // AI1 to 0-10 V, AI2-AI4 to Pt1000

                // readsettings runs after the restore range is written and before the timer
                // restarts.
                readsettings();

                ReadingTimer.Enabled = true;
            }

            catch (Exception e)
            {
                // Exceptions from the dialogs, the mask writes or the serial port end here. The
                // message is logged and shown, the remaining steps are skipped, and the timer is
                // re-enabled even if it had not yet been disabled.
                TbInfo.AppendText(e.Message + "\r\n");
                string message = e.Message;
                string caption = "Exception!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);
                ReadingTimer.Enabled = true;
            }

            // Runs on both the normal and the exception path, so the port is closed whether or not
            // the sequence finished. On the normal path it was already closed above.
            CalibratorSerialPort.Close();
        }

        // ----------------------------------------------------------------
        private void povolenikal()
        {
            // Writes Bit7 alone with last argument 2. In kalibrujCalys10 this is the first of the
            // two writes before each offset or span step.
            SetMaskValue((long)MaskValue.Bit7, (int)MaskValue.Bit7, 2);
        }
        // ----------------------------------------------------------------
        private void offsetkalib()
        {
            // Writes Bit4-Bit7 under the mask with only Bit5 in the value, as the offset step
            // does.
            SetMaskValue((long)(MaskValue.Bit4 | MaskValue.Bit5 | MaskValue.Bit6 | MaskValue.Bit7), (int)MaskValue.Bit5, 2);
        }
        // ----------------------------------------------------------------
        private void spankalib()
        {
            // Uses the same mask as offsetkalib with Bit6 in the value, as the span step does.
            SetMaskValue((long)(MaskValue.Bit4 | MaskValue.Bit5 | MaskValue.Bit6 | MaskValue.Bit7), (int)MaskValue.Bit6, 2);
        }
        // ---------------------------------------------


        private void BtRelay1_Click(object sender, EventArgs e)
        {
            // Relay buttons 1-7 map to Bit0-Bit6, and each passes 8 to SetNegativeValue. They
            // write without checking allowwrite.
            SetNegativeValue((long)MaskValue.Bit0, 8);
        }

        private void BtRelay2_Click(object sender, EventArgs e)
        {
            SetNegativeValue((long)MaskValue.Bit1, 8);
        }

        private void BtRelay3_Click(object sender, EventArgs e)
        {
            SetNegativeValue((long)MaskValue.Bit2, 8);
        }

        private void BtRelay4_Click(object sender, EventArgs e)
        {
            SetNegativeValue((long)MaskValue.Bit3, 8);
        }

        private void BtRelay5_Click(object sender, EventArgs e)
        {
            SetNegativeValue((long)MaskValue.Bit4, 8);
        }

        private void BtRelay6_Click(object sender, EventArgs e)
        {
            SetNegativeValue((long)MaskValue.Bit5, 8);
        }

        private void BtRelay7_Click(object sender, EventArgs e)
        {
            SetNegativeValue((long)MaskValue.Bit6, 8);
        }


        /// <summary>
        /// Each AI1 choice shows a wiring dialog, writes a new value into Bit0-Bit3 with last
        /// argument 4, and updates the unit label. The values are Pt1000/3850 Bit0, 0-10V Bit1,
        /// 0-1600Ohm Bit0|Bit1, 0-20mA Bit2 and 0-5000Ohm Bit0|Bit2. Text matching none of them
        /// writes nothing.
        /// </summary>
        private void CbAOChangeRange1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbAOChangeRange1.Text == "0-10V")
                {
                    // AI1 picture pairs are voltage 2/8, resistance 1/7 and current 0/6, the
                    // second of each pair for firmware 4 and above.
                    if (firmware < 4)
                    {
                        FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                        FormMMIOChangeinputs.picture = 2;
                        FormMMIOChangeinputs.message = "Set voltage range!";
                        form_MMIOChangeinputs.ShowDialog();
                    }
                    else
                    {
                        FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                        FormMMIOChangeinputs.picture = 8;
                        FormMMIOChangeinputs.message = "Set voltage range!";
                        form_MMIOChangeinputs.ShowDialog();
                    }

                    SetMaskValue((long)(MaskValue.Bit0 | MaskValue.Bit1 | MaskValue.Bit2 | MaskValue.Bit3), (int)MaskValue.Bit1, 4);
                    LbAIRange1.Text = "V";

                }

                if (CbAOChangeRange1.Text == "Pt1000/3850")
                {
                    if (firmware < 4)
                    {
                        FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                        FormMMIOChangeinputs.picture = 1;
                        FormMMIOChangeinputs.message = "Set resistance range!";
                        form_MMIOChangeinputs.ShowDialog();
                    }
                    else
                    {
                        FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                        FormMMIOChangeinputs.picture = 7;
                        FormMMIOChangeinputs.message = "Set resistance range!";
                        form_MMIOChangeinputs.ShowDialog();
                    }

                    SetMaskValue((long)(MaskValue.Bit0 | MaskValue.Bit1 | MaskValue.Bit2 | MaskValue.Bit3), (int)MaskValue.Bit0, 4);
                    LbAIRange1.Text = "°C";
                }

                if (CbAOChangeRange1.Text == "0-1600Ohm")
                {
                    if (firmware < 4)
                    {
                        FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                        FormMMIOChangeinputs.picture = 1;
                        FormMMIOChangeinputs.message = "Set resistance range!";
                        form_MMIOChangeinputs.ShowDialog();
                    }
                    else
                    {
                        FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                        FormMMIOChangeinputs.picture = 7;
                        FormMMIOChangeinputs.message = "Set resistance range!";
                        form_MMIOChangeinputs.ShowDialog();
                    }

                    SetMaskValue((long)(MaskValue.Bit0 | MaskValue.Bit1 | MaskValue.Bit2 | MaskValue.Bit3), (int)(MaskValue.Bit0 | MaskValue.Bit1), 4);
                    LbAIRange1.Text = "Ohm";
                }


                if (CbAOChangeRange1.Text == "0-20mA")
                {
                    if (firmware < 4)
                    {
                        FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                        FormMMIOChangeinputs.picture = 0;
                        FormMMIOChangeinputs.message = "Set current range!";
                        form_MMIOChangeinputs.ShowDialog();
                    }
                    else
                    {
                        FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                        FormMMIOChangeinputs.picture = 6;
                        FormMMIOChangeinputs.message = "Set current range!";
                        form_MMIOChangeinputs.ShowDialog();
                    }

                    SetMaskValue((long)(MaskValue.Bit0 | MaskValue.Bit1 | MaskValue.Bit2 | MaskValue.Bit3), (int)(MaskValue.Bit2), 4);
                    LbAIRange1.Text = "mA";
                }


                if (CbAOChangeRange1.Text == "0-5000Ohm")
                {
                    if (firmware < 4)
                    {
                        FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                        FormMMIOChangeinputs.picture = 1;
                        FormMMIOChangeinputs.message = "Set resistance range!";
                        form_MMIOChangeinputs.ShowDialog();
                    }
                    else
                    {
                        FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                        FormMMIOChangeinputs.picture = 7;
                        FormMMIOChangeinputs.message = "Set resistance range!";
                        form_MMIOChangeinputs.ShowDialog();
                    }

                    SetMaskValue((long)(MaskValue.Bit0 | MaskValue.Bit1 | MaskValue.Bit2 | MaskValue.Bit3), (int)(MaskValue.Bit0 | MaskValue.Bit2), 4);
                    LbAIRange1.Text = "Ohm";
                }
            }
        }

        /// <summary>
        /// AI2 uses the same value patterns shifted into Bit4-Bit7: 0-10V Bit5, Pt1000/3850 Bit4,
        /// 0-1600Ohm Bit4|Bit5, 0-20mA Bit6, 0-5000Ohm Bit4|Bit6. Its picture pairs are voltage
        /// 5/11, resistance 4/10 and current 3/9.
        /// </summary>
        private void CbAOChangeRange2_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (allowwrite)
            {
                if (CbAOChangeRange2.Text == "0-10V")
                {
                    if (firmware < 4)
                    {
                        FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                        FormMMIOChangeinputs.picture = 5;
                        FormMMIOChangeinputs.message = "Set voltage range!";
                        form_MMIOChangeinputs.ShowDialog();
                    }
                    else
                    {
                        FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                        FormMMIOChangeinputs.picture = 11;
                        FormMMIOChangeinputs.message = "Set voltage range!";
                        form_MMIOChangeinputs.ShowDialog();
                    }

                    SetMaskValue((long)(MaskValue.Bit4 | MaskValue.Bit5 | MaskValue.Bit6 | MaskValue.Bit7), (int)MaskValue.Bit5, 4);
                    LbAIRange2.Text = "V";

                }

                if (CbAOChangeRange2.Text == "Pt1000/3850")
                {
                    if (firmware < 4)
                    {
                        FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                        FormMMIOChangeinputs.picture = 4;
                        FormMMIOChangeinputs.message = "Set resistance range!";
                        form_MMIOChangeinputs.ShowDialog();
                    }
                    else
                    {
                        FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                        FormMMIOChangeinputs.picture = 10;
                        FormMMIOChangeinputs.message = "Set resistance range!";
                        form_MMIOChangeinputs.ShowDialog();
                    }

                    SetMaskValue((long)(MaskValue.Bit4 | MaskValue.Bit5 | MaskValue.Bit6 | MaskValue.Bit7), (int)MaskValue.Bit4, 4);
                    LbAIRange2.Text = "°C";
                }

                if (CbAOChangeRange2.Text == "0-1600Ohm")
                {
                    if (firmware < 4)
                    {
                        FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                        FormMMIOChangeinputs.picture = 4;
                        FormMMIOChangeinputs.message = "Set resistance range!";
                        form_MMIOChangeinputs.ShowDialog();
                    }
                    else
                    {
                        FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                        FormMMIOChangeinputs.picture = 10;
                        FormMMIOChangeinputs.message = "Set resistance range!";
                        form_MMIOChangeinputs.ShowDialog();
                    }

                    SetMaskValue((long)(MaskValue.Bit4 | MaskValue.Bit5 | MaskValue.Bit6 | MaskValue.Bit7), (int)(MaskValue.Bit4 | MaskValue.Bit5), 4);
                    LbAIRange2.Text = "Ohm";
                }


                if (CbAOChangeRange2.Text == "0-20mA")
                {
                    if (firmware < 4)
                    {
                        FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                        FormMMIOChangeinputs.picture = 3;
                        FormMMIOChangeinputs.message = "Set current range!";
                        form_MMIOChangeinputs.ShowDialog();
                    }
                    else
                    {
                        FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                        FormMMIOChangeinputs.picture = 9;
                        FormMMIOChangeinputs.message = "Set current range!";
                        form_MMIOChangeinputs.ShowDialog();
                    }

                    SetMaskValue((long)(MaskValue.Bit4 | MaskValue.Bit5 | MaskValue.Bit6 | MaskValue.Bit7), (int)(MaskValue.Bit6), 4);
                    LbAIRange2.Text = "mA";
                }

                if (CbAOChangeRange2.Text == "0-5000Ohm")
                {
                    if (firmware < 4)
                    {
                        FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                        FormMMIOChangeinputs.picture = 4;
                        FormMMIOChangeinputs.message = "Set resistance range!";
                        form_MMIOChangeinputs.ShowDialog();
                    }
                    else
                    {
                        FormMMIOChangeinputs form_MMIOChangeinputs = new FormMMIOChangeinputs();
                        FormMMIOChangeinputs.picture = 10;
                        FormMMIOChangeinputs.message = "Set resistance range!";
                        form_MMIOChangeinputs.ShowDialog();
                    }

                    SetMaskValue((long)(MaskValue.Bit4 | MaskValue.Bit5 | MaskValue.Bit6 | MaskValue.Bit7), (int)(MaskValue.Bit4 | MaskValue.Bit6), 4);
                    LbAIRange2.Text = "Ohm";
                }
            }
        }

        /// <summary>
        /// AI3 offers only resistance choices and shows no wiring dialog. Its pattern sits in
        /// Bit8-Bit11: Pt1000/3850 Bit8, 0-1600Ohm Bit8|Bit9, 0-5000Ohm Bit8|Bit10.
        /// </summary>
        private void CbAOChangeRange3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbAOChangeRange3.Text == "Pt1000/3850")
                {
                    SetMaskValue((long)(MaskValue.Bit8 | MaskValue.Bit9 | MaskValue.Bit10 | MaskValue.Bit11), (int)(MaskValue.Bit8), 4);
                    LbAIRange3.Text = "°C";
                }

                if (CbAOChangeRange3.Text == "0-1600Ohm")
                {
                    SetMaskValue((long)(MaskValue.Bit8 | MaskValue.Bit9 | MaskValue.Bit10 | MaskValue.Bit11), (int)(MaskValue.Bit8 | MaskValue.Bit9), 4);
                    LbAIRange3.Text = "Ohm";
                }

                if (CbAOChangeRange3.Text == "0-5000Ohm")
                {
                    SetMaskValue((long)(MaskValue.Bit8 | MaskValue.Bit9 | MaskValue.Bit10 | MaskValue.Bit11), (int)(MaskValue.Bit8 | MaskValue.Bit10), 4);
                    LbAIRange3.Text = "Ohm";
                }

            }
        }

        /// <summary>
        /// AI4 mirrors AI3 in Bit12-Bit15: Pt1000/3850 Bit12, 0-1600Ohm Bit12|Bit13, 0-5000Ohm
        /// Bit12|Bit14.
        /// </summary>
        private void CbAOChangeRange4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbAOChangeRange4.Text == "Pt1000/3850")
                {
                    SetMaskValue((long)(MaskValue.Bit12 | MaskValue.Bit13 | MaskValue.Bit14 | MaskValue.Bit15), (int)(MaskValue.Bit12), 4);
                    LbAIRange4.Text = "°C";
                }

                if (CbAOChangeRange4.Text == "0-1600Ohm")
                {
                    SetMaskValue((long)(MaskValue.Bit12 | MaskValue.Bit13 | MaskValue.Bit14 | MaskValue.Bit15), (int)(MaskValue.Bit12 | MaskValue.Bit13), 4);
                    LbAIRange4.Text = "Ohm";
                }

                if (CbAOChangeRange4.Text == "0-5000Ohm")
                {
                    SetMaskValue((long)(MaskValue.Bit12 | MaskValue.Bit13 | MaskValue.Bit14 | MaskValue.Bit15), (int)(MaskValue.Bit12 | MaskValue.Bit14), 4);
                    LbAIRange4.Text = "Ohm";
                }
            }
        }

        /// <summary>
        /// Both choices first write the channel's bit as set with last argument 8. They then write
        /// the state bit with last argument 5: 1 for Log(1), 0 for Log(0).
        /// </summary>
        private void CbLDIState1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbLDIState1.Text == "Log(1)")
                {
                    SetMaskValue((long)(MaskValue.Bit8), (int)(MaskValue.Bit8), 8);
                    // The literal 1 matches the Bit0 mask here. Channels 2-4 pass 2, 4 and 8 under
                    // Bit1, Bit2 and Bit3, so each value stays inside its mask.
                    SetMaskValue((long)MaskValue.Bit0, 1, 5);
                }

                if (CbLDIState1.Text == "Log(0)")
                {
                    SetMaskValue((long)(MaskValue.Bit8), (int)(MaskValue.Bit8), 8);
                    SetMaskValue((long)MaskValue.Bit0, 0, 5);
                }
            }
        }

        /// <summary>
        /// Channel 2 follows the same scheme, with Bit9 at 8 and Bit1 at 5.
        /// </summary>
        private void CbLDIState2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbLDIState2.Text == "Log(1)")
                {
                    SetMaskValue((long)(MaskValue.Bit9), (int)(MaskValue.Bit9), 8);
                    SetMaskValue((long)MaskValue.Bit1, 2, 5);
                }

                if (CbLDIState2.Text == "Log(0)")
                {
                    SetMaskValue((long)(MaskValue.Bit9), (int)(MaskValue.Bit9), 8);
                    SetMaskValue((long)MaskValue.Bit1, 0, 5);
                }
            }
        }

        private void CbLDIState3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbLDIState3.Text == "Log(1)")
                {
                    SetMaskValue((long)(MaskValue.Bit10), (int)(MaskValue.Bit10), 8);
                    SetMaskValue((long)MaskValue.Bit2, 4, 5);
                }

                if (CbLDIState3.Text == "Log(0)")
                {
                    SetMaskValue((long)(MaskValue.Bit10), (int)(MaskValue.Bit10), 8);
                    SetMaskValue((long)MaskValue.Bit2, 0, 5);
                }
            }
        }

        private void CbLDIState4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbLDIState4.Text == "Log(1)")
                {
                    SetMaskValue((long)(MaskValue.Bit11), (int)(MaskValue.Bit11), 8);
                    SetMaskValue((long)MaskValue.Bit3, 8, 5);
                }

                if (CbLDIState4.Text == "Log(0)")
                {
                    SetMaskValue((long)(MaskValue.Bit11), (int)(MaskValue.Bit11), 8);
                    SetMaskValue((long)MaskValue.Bit3, 0, 5);
                }
            }
        }

        /// <summary>
        /// Writes the channel bit at last argument 8 as 0 and then as 1 under the same mask. Each
        /// click therefore produces a 0-to-1 sequence and leaves the bit set. Buttons 2-4 do the
        /// same with Bit9-Bit11.
        /// </summary>
        private void BtZeroLDI1_Click(object sender, EventArgs e)
        {
            SetMaskValue((long)(MaskValue.Bit8), 0, 8);
            SetMaskValue((long)(MaskValue.Bit8), (int)(MaskValue.Bit8), 8);
        }

        private void BtZeroLDI2_Click(object sender, EventArgs e)
        {
            SetMaskValue((long)(MaskValue.Bit9), 0, 8);
            SetMaskValue((long)(MaskValue.Bit9), (int)(MaskValue.Bit9), 8);
        }

        private void BtZeroLDI3_Click(object sender, EventArgs e)
        {
            SetMaskValue((long)(MaskValue.Bit10), 0, 8);
            SetMaskValue((long)(MaskValue.Bit10), (int)(MaskValue.Bit10), 8);
        }

        private void BtZeroLDI4_Click(object sender, EventArgs e)
        {
            SetMaskValue((long)(MaskValue.Bit11), 0, 8);
            SetMaskValue((long)(MaskValue.Bit11), (int)(MaskValue.Bit11), 8);
        }

        /// <summary>
        /// Pressing Enter in the AO1 box applies the typed value without checking allowwrite; other
        /// keys do nothing.
        /// </summary>
        private void CbAO1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(CbAO1.Text) <= 10)
                    {
                        // The form instance is locked while the shared longvalue and lastvalue
                        // fields are updated, so other code locking on this form waits. The
                        // finally releases the lock even if the conversion or the write throws.
                        System.Threading.Monitor.Enter(this);
                        try
                        {
                            // Dividing by 2.442002442002442e-8 and then integer-dividing by 100000
                            // scales the input by 409.5. For example, 10 gives 409500000 and then
                            // 4095; 5 gives 204750000 and then 2047, because the division
                            // truncates. Convert.ToInt64 rounds the first quotient to the nearest
                            // integer.
                            longvalue = Convert.ToInt64((Convert.ToDouble(CbAO1.Text) / 2.442002442002442e-8)) / 100000;

                            // Inputs from 0 to 10 map to 0 to 4095. A negative input passes the <=
                            // 10 check but gives a negative longvalue, so Convert.ToUInt16 throws
                            // OverflowException and the catch restores lastvalue.
                            SetMaskValue(65535L, Convert.ToUInt16(longvalue), 9);

                            // lastvalue is one field shared by the AO1 and AO2 handlers. It holds
                            // the text last accepted in either box, and a rejected entry is reset
                            // to it.
                            lastvalue = CbAO1.Text;
                        }
                        finally
                        {
                            System.Threading.Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        string message = "Only number (0-10)";
                        string caption = "Only number (0-10)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(message, caption, buttons);
                        CbAO1.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (0-10)";
                string caption = "Only number (0-10)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);
                CbAO1.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leaving the AO1 box repeats the Enter-key conversion and write, also without checking
        /// allowwrite. Each focus loss therefore rewrites output 9, even when the text is
        /// unchanged.
        /// </summary>
        private void CbAO1_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(CbAO1.Text) <= 10)
                {
                    System.Threading.Monitor.Enter(this);
                    try
                    {

                    longvalue = Convert.ToInt64((Convert.ToDouble(CbAO1.Text) / 2.442002442002442e-8)) / 100000;

                    SetMaskValue(65535L, Convert.ToUInt16(longvalue), 9);

                    lastvalue = CbAO1.Text;

                    }
                    finally
                    {
                    System.Threading.Monitor.Exit(this);
                    }
                }
                else
                {
                    string message = "Only number (0-10)";
                    string caption = "Only number (0-10)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(message, caption, buttons);
                    CbAO1.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string message = "Only number (0-10)";
                string caption = "Only number (0-10)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);
                CbAO1.Text = lastvalue;
            }
        }

        /// <summary>
        /// Choosing an AO1 list entry runs the same conversion and write, but only while allowwrite
        /// is true.
        /// </summary>
        private void CbAO1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                try
                {
                    if (Convert.ToDouble(CbAO1.Text) <= 10)
                    {
                        System.Threading.Monitor.Enter(this);
                        try
                        {

                        longvalue = Convert.ToInt64((Convert.ToDouble(CbAO1.Text) / 2.442002442002442e-8)) / 100000;

                        SetMaskValue(65535L, Convert.ToUInt16(longvalue), 9);

                        lastvalue = CbAO1.Text;

                        }
                        finally
                        {
                        System.Threading.Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        string message = "Only number (0-10)";
                        string caption = "Only number (0-10)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(message, caption, buttons);
                        CbAO1.Text = lastvalue;
                    }
                }
                catch (Exception)
                {
                    string message = "Only number (0-10)";
                    string caption = "Only number (0-10)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(message, caption, buttons);
                    CbAO1.Text = lastvalue;
                }
            }
        }

        /// <summary>
        /// AO2 uses the same 0-10 to 0-4095 conversion and writes with last argument 10 instead of
        /// 9. This selection handler is its only write path in this file.
        /// </summary>
        private void CbAO2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                try
                {
                    if (Convert.ToDouble(CbAO2.Text) <= 10)
                    {
                        System.Threading.Monitor.Enter(this);
                        try
                        {
                            longvalue = Convert.ToInt64((Convert.ToDouble(CbAO2.Text) / 2.442002442002442e-8)) / 100000;

                            SetMaskValue(65535L, Convert.ToUInt16(longvalue), 10);

                            lastvalue = CbAO2.Text;
                        }
                        finally
                        {
                            System.Threading.Monitor.Exit(this);
                        }
                    }
                    else
                    {
                        string message = "Only number (0-10)";
                        string caption = "Only number (0-10)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(message, caption, buttons);
                        // Restores the shared lastvalue, which may be text accepted in the AO1
                        // box.
                        CbAO2.Text = lastvalue;
                    }
                }
                catch (Exception)
                {
                    string message = "Only number (0-10)";
                    string caption = "Only number (0-10)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(message, caption, buttons);
                    CbAO2.Text = lastvalue;
                }
            }
        }

    }

}
