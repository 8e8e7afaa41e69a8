/*
 * Runs a guided calibration of an analog input module, driving an external voltage and current
 * calibrator over a serial port while reading and writing module registers through mDriver,
 * mStatus and mStatusItem. kalibrujCalys75 first writes an init value to register 2, reads it back
 * and goes on only if bit 0x400 is set. For each checked range it writes the range code, then
 * applies zero, then full scale, then half of full scale, and after the last reads register 6 to
 * log a pass/fail line. povolenikal, offsetkalib and spankalib each write one command word to
 * register 2, and hodnotachannelu reads a register into the shared string vysledek. The two
 * range-combo handlers keep nibble codes in register 4 and enable bits in register 0x0E in step
 * with what the user picks.
 */
using System;
using System.Data;
using System.Windows.Forms;
// Rozpoznávající MODBUS ovladače a komunikační kanály.
// Rozpoznávající základní typy promněnných.
using ESG.RcWare.SCADA.Runtime.Shared.Data;

namespace Galsavel
{
    /// <summary>Hlavní  formulář aplikace.</summary>
    public partial class Form500 : Form
    {
        #region Calibration method
        /// <summary>
        /// Metoda provedení kalibrace.
        /// </summary>
        private void kalibrujCalys75()
        {
            // Each calibrated range waits settleWait three times and calWait twice, so at 3000 ms
            // each one range takes about 15 s. Operator dialogs add to that.
            int settleWait = 3000;
            int calWait = 3000;
          
            try
            {
                // The polling timer stays off for the calibration. Every exit path turns it back
                // on: the end of the try block, the init-failure branch and the catch block.
                ReadingTimer.Enabled = false;
                // The method runs on the UI thread and blocks it with Thread.Sleep. Refresh forces
                // a repaint so TbInfo lines and control changes show up while the sequence is
                // still running.
                this.Refresh();
                // iniceprom must come before readiniceprom. The read-back leaves register 2's
                // value in vysledek, and the bit test below checks that value.
                iniceprom();
                readiniceprom();
                this.Refresh();
                // Only bit 10 decides whether calibration proceeds. For example, vysledek "1040"
                // (0x410) passes and "16" (0x010) does not.
                if ((Convert.ToInt32(vysledek) & 0x400) > 0) ///// 0x400 d 1024             
                {
                    TbInfo.AppendText("Initialization eeprom: OK!" + "\r\n");
                    // MessageBox.Show is modal, so the calibrator port is not opened until the
                    // operator confirms the connection.
                    string message = "Connect calibrator on clips AI1 - AGND";
                    string title = "Connect calibrator";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(message, title, buttons);
                    // Calibrator commands are plain text lines ending in "\n". REM is sent first,
                    // after a 300 ms pause, and LOC is sent at the end of the shutdown block.
                    CalibratorSerialPort.Open();
                    System.Threading.Thread.Sleep(300);
                    CalibratorSerialPort.Write("REM" + "\n");
                    CalibratorSerialPort.Write("DISP:LIGH ON " + "\n");
                    TbInfo.AppendText("Calibrator connected..." + "\r\n");
                    this.Refresh();
                    // The range blocks are separate if statements, not else-if. Every checked
                    // range runs, always in this order: ±10 V, ±5 V, ±1 V, ±0.5 V, ±0.15 V, ±20
                    // mA.
                    if (ChBRange10_10V.Checked) //range0
                    {
                        this.Refresh();
                        // The range handlers below put one hex code per channel nibble in register
                        // 4: A for ±10 V, B ±5 V, C ±1 V, D ±0.5 V, E ±0.15 V, F ±20 mA. With mask
                        // 0xFFFF, 0xAAAA writes code A into every nibble of registers 4 and 5.
                        SetMaskValue(0xFFFF, 0xAAAA, 4);
                        SetMaskValue(0xFFFF, 0xAAAA, 5);
                        //nastav +-10V
                        CalibratorSerialPort.Write("SOUR:VOLT:RANG 20V" + "\n");
                        // Every range follows the same pattern: 0 for the offset step, then
                        // positive full scale for the span step, then half of full scale as an
                        // unadjusted check point.
                        CalibratorSerialPort.Write("SOUR:VOLT 0.0" + "\n");
                        // settleWait (3000 ms) lets the calibrator output settle before the module
                        // samples it. Shortening it risks calibrating on a transient.
                        System.Threading.Thread.Sleep(settleWait);
                        // povolenikal writes its command word before each offsetkalib and each
                        // spankalib. Every offset or span command is preceded by that write.
                        povolenikal();
                        offsetkalib();
                        // calWait gives the module time to compute and store the correction before
                        // the next source value is applied.
                        System.Threading.Thread.Sleep(calWait);
                        CalibratorSerialPort.Write("SOUR:VOLT 10.0" + "\n");
                        System.Threading.Thread.Sleep(settleWait);
                        povolenikal();
                        spankalib();
                        System.Threading.Thread.Sleep(calWait);
                        CalibratorSerialPort.Write("SOUR:VOLT 5.0" + "\n");
                        System.Threading.Thread.Sleep(settleWait);
                        // The check reading is taken only after the half-scale source has had
                        // settleWait to settle. hodnotachannelu throws if register 6 keeps reading
                        // Bad quality, and the catch block handles that.
                        hodnotachannelu(6);
                        double reading = Convert.ToDouble(vysledek);
                        // r is the full span (20 V for ±10 V) and d is the expected value plus
                        // half the span (5 + 10 = 15). chyba equals expected minus (-r/2 +
                        // r·reading/65535). A reading of 49150 gives 15 - 14.99962 ≈ 0.00038 V.
                        double r = 20.0; //range1
                        double d = 15.0;
                        // Absolute error in volts is the expected offset value minus the scaled
                        // reading. Example: reading = 49155 gives 15 - 20/65535*49155 ≈ 15 - 15.0015 =
                        // -0.0015 V.
                        double chyba = d - r / 65535 * reading;
                        string r2str = String.Format("{0:F6}", chyba);
                        // A half-scale input on a bipolar range should read 0.75 × 65535 ≈ 49151
                        // counts. The limit of 10 counts on a 20 V span is about 20 × 10 / 65535 ≈
                        // 3.05 mV.
                        double odchylka = reading - 49150;//3/4 rozsahu
                        odchylka = Math.Abs(odchylka);
                        if (odchylka < 10) ////10
                            TbInfo.AppendText("Range: -10+10 V, Deviation: " + odchylka + ", Abs.mistake: " + r2str + " V |OK|" + "\r\n");
                        else
                            TbInfo.AppendText("Range: -10+10 V, Deviation: " + odchylka + ", Abs.mistake: " + r2str + " V |BAD|" + "\r\n");
                        this.Refresh();
                    }
                    if (ChBRange5_5V.Checked) //range3
                    {
                        //nastav +-5V
                        SetMaskValue(0xFFFF, 0xBBBB, 4);
                        SetMaskValue(0xFFFF, 0xBBBB, 5);
                        // The calibrator stays on its 20 V source range, because the 5 V span
                        // point does not fit in the 2 V range used further down.
                        CalibratorSerialPort.Write("SOUR:VOLT:RANG 20V" + "\n");
                        CalibratorSerialPort.Write("SOUR:VOLT 0.0" + "\n");
                        System.Threading.Thread.Sleep(settleWait);
                        povolenikal();
                        offsetkalib();
                        System.Threading.Thread.Sleep(calWait);
                        CalibratorSerialPort.Write("SOUR:VOLT 5.0" + "\n");
                        System.Threading.Thread.Sleep(settleWait);
                        povolenikal();
                        spankalib();
                        System.Threading.Thread.Sleep(calWait);
                        // The 2.5 V check point is half of +5 V, so the ideal reading is again
                        // 0.75 of full counts.
                        CalibratorSerialPort.Write("SOUR:VOLT 2.5" + "\n");
                        System.Threading.Thread.Sleep(settleWait);
                        hodnotachannelu(6);
                        double reading = Convert.ToDouble(vysledek);
                        // d = 2.5 V expected + 5 V half span. The 10-count limit here is about 10
                        // × 10 / 65535 ≈ 1.5 mV.
                        double r = 10.0; //range1
                        double d = 7.5;
                        double chyba = d - r / 65535 * reading;
                        string r2str = String.Format("{0:F6}", chyba);
                        double odchylka = reading - 49150;//3/4 rozsahu
                        odchylka = Math.Abs(odchylka);
                        if (odchylka < 10)
                            TbInfo.AppendText("Range: -5+5 V, Deviation: " + odchylka + ", Abs.mistake: " + r2str + " V |OK|" + "\r\n");
                        else
                            TbInfo.AppendText("Range: -5+5 V, Deviation: " + odchylka + ", Abs.mistake: " + r2str + " V |BAD|" + "\r\n");
                    }
                    this.Refresh();
                    if (ChBRange1_1V.Checked) //range3
                    {
                        //nastav +-1V
                        SetMaskValue(0xFFFF, 0xCCCC, 4);
                        SetMaskValue(0xFFFF, 0xCCCC, 5);
                        // The 1 V span point fits in the calibrator's 2 V source range, which is
                        // used for this range and the next two.
                        CalibratorSerialPort.Write("SOUR:VOLT:RANG 2V" + "\n");
                        CalibratorSerialPort.Write("SOUR:VOLT 0.0" + "\n");
                        System.Threading.Thread.Sleep(settleWait);
                        povolenikal();
                        offsetkalib();
                        System.Threading.Thread.Sleep(calWait);
                        CalibratorSerialPort.Write("SOUR:VOLT 1.0" + "\n");
                        System.Threading.Thread.Sleep(settleWait);
                        povolenikal();
                        spankalib();
                        System.Threading.Thread.Sleep(calWait);
                        CalibratorSerialPort.Write("SOUR:VOLT 0.5" + "\n");
                        System.Threading.Thread.Sleep(settleWait);
                        hodnotachannelu(6);
                        double reading = Convert.ToDouble(vysledek);
                        // Example: reading 49150 gives 1.5 - 2 × 49150 / 65535 = 1.5 - 1.49996 ≈
                        // 0.00004 V.
                        double r = 2.0; //range1
                        double d = 1.5;
                        double chyba = d - r / 65535 * reading;
                        string r2str = String.Format("{0:F6}", chyba);
                        double odchylka = reading - 49150;//3/4 rozsahu
                        odchylka = Math.Abs(odchylka);
                        if (odchylka < 10)
                            TbInfo.AppendText("Range: -1+1 V, Deviation: " + odchylka + ", Abs.mistake: " + r2str + " V |OK|" + "\r\n");
                        else
                            TbInfo.AppendText("Range: -1+1 V, Deviation: " + odchylka + ", Abs.mistake: " + r2str + " V |BAD|" + "\r\n");
                        this.Refresh();
                    }
                    if (ChBRange05_05V.Checked) //range3
                    {
                        //nastav +-0.5V
                        SetMaskValue(0xFFFF, 0xDDDD, 4);
                        SetMaskValue(0xFFFF, 0xDDDD, 5);
                        CalibratorSerialPort.Write("SOUR:VOLT:RANG 2V" + "\n");
                        CalibratorSerialPort.Write("SOUR:VOLT 0.0" + "\n");
                        System.Threading.Thread.Sleep(settleWait);
                        povolenikal();
                        offsetkalib();
                        System.Threading.Thread.Sleep(calWait);
                        CalibratorSerialPort.Write("SOUR:VOLT 0.5" + "\n");
                        System.Threading.Thread.Sleep(settleWait);
                        povolenikal();
                        spankalib();
                        System.Threading.Thread.Sleep(calWait);
                        CalibratorSerialPort.Write("SOUR:VOLT 0.25" + "\n");
                        System.Threading.Thread.Sleep(settleWait);
                        hodnotachannelu(6);
                        double reading = Convert.ToDouble(vysledek);
                        // d = 0.25 + 0.5. The 10-count limit is about 1 × 10 / 65535 ≈ 0.15 mV.
                        double r = 1.0; //range1
                        double d = 0.75;
                        double chyba = d - r / 65535 * reading;
                        string r2str = String.Format("{0:F6}", chyba);
                        double odchylka = reading - 49150;//3/4 rozsahu
                        odchylka = Math.Abs(odchylka);
                        if (odchylka < 10)
                            TbInfo.AppendText("Range: -0.5+0.5 V, Deviation: " + odchylka + ", Abs.mistake: " + r2str + " V |OK|" + "\r\n");
                        else
                            TbInfo.AppendText("Range: -0.5+0.5 V, Deviation: " + odchylka + ", Abs.mistake: " + r2str + " V |BAD|" + "\r\n");
                        this.Refresh();
                    }
                    if (ChBRange015_015V.Checked) //range3
                    {
                        //nastav +-0.15V
                        SetMaskValue(0xFFFF, 0xEEEE, 4);
                        SetMaskValue(0xFFFF, 0xEEEE, 5);
                        CalibratorSerialPort.Write("SOUR:VOLT:RANG 2V" + "\n");
                        CalibratorSerialPort.Write("SOUR:VOLT 0.0" + "\n");
                        System.Threading.Thread.Sleep(settleWait);
                        povolenikal();
                        offsetkalib();
                        System.Threading.Thread.Sleep(calWait);
                        CalibratorSerialPort.Write("SOUR:VOLT 0.15" + "\n");
                        System.Threading.Thread.Sleep(settleWait);
                        povolenikal();
                        spankalib();
                        System.Threading.Thread.Sleep(calWait);
                        // Only the 75 mV check point uses the calibrator's 100 mV source range.
                        // Offset and span were applied on the 2 V range.
                        CalibratorSerialPort.Write("SOUR:VOLT:RANG 100mV" + "\n");
                        CalibratorSerialPort.Write("SOUR:VOLT 0.075" + "\n");
                        System.Threading.Thread.Sleep(settleWait);
                        hodnotachannelu(6);
                        double reading = Convert.ToDouble(vysledek);
                        double r = 0.3; //range1
                        double d = 0.225;
                        double chyba = d - r / 65535 * reading;
                        string r2str = String.Format("{0:F6}", chyba);
                        double odchylka = reading - 49150;//3/4 rozsahu
                        odchylka = Math.Abs(odchylka);
                        // This range accepts 150 counts instead of 10. On a 0.3 V span that is 0.3
                        // × 150 / 65535 ≈ 0.69 mV.
                        if (odchylka < 150)
                            TbInfo.AppendText("Range: -0.15+0.15 V, Deviation: " + odchylka + ", Abs.mistake: " + r2str + " V |OK|" + "\r\n");
                        else
                            TbInfo.AppendText("Range: -0.15+0.15 V, Deviation: " + odchylka + ", Abs.mistake: " + r2str + " V |BAD|" + "\r\n");
                        this.Refresh();
                    }
                    // Code F with mask 0xFFFF is written in both paths. What register 2 reads
                    // decides whether the points come from the calibrator's voltage source or its
                    // current source.
                    if (ChBRange20_20mA.Checked) //range3
                    {
                        // Register 2 is read back here. Its value below 2 selects the
                        // voltage-source path, and any other value selects the operator-prompted
                        // current-source path.
                        CreateAndRegisterVariables(0x02);
                        mDriver.UpdateItem(mStatusItem);
                        longvalue = mStatus.GetInt64(ValueSelection.NewValue, out attributes, ValueTransformation.RawEngineering);
                        if (longvalue < 2)
                        {   
                            //nastav 20mA
                            SetMaskValue(0xFFFF, 0xFFFF, 4);
                            SetMaskValue(0xFFFF, 0xFFFF, 5);
                            CalibratorSerialPort.Write("SOUR:VOLT:RANG 20V" + "\n");
                            CalibratorSerialPort.Write("SOUR:VOLT 0.0" + "\n");
                            System.Threading.Thread.Sleep(settleWait);
                            povolenikal();
                            offsetkalib();
                            System.Threading.Thread.Sleep(calWait);
                            // The voltage path uses 0 V, 2.5 V and 1.25 V as source points but
                            // reports in mA with the same r = 40 and d = 30 as the current path.
                            CalibratorSerialPort.Write("SOUR:VOLT 2.5" + "\n");
                            System.Threading.Thread.Sleep(settleWait);
                            povolenikal();
                            spankalib();
                            System.Threading.Thread.Sleep(calWait);
                            CalibratorSerialPort.Write("SOUR:VOLT:RANG 2V" + "\n");
                            CalibratorSerialPort.Write("SOUR:VOLT 1.25" + "\n");
                            System.Threading.Thread.Sleep(settleWait);
                            hodnotachannelu(6);
                            double reading = Convert.ToDouble(vysledek);
                            double r = 40.0; //range1
                            double d = 30;
                            double chyba = d - r / 65535 * reading;
                            string r2str = String.Format("{0:F6}", chyba);
                            double odchylka = reading - 49150;//3/4 rozsahu
                            odchylka = Math.Abs(odchylka);
                            if (odchylka < 10)
                                TbInfo.AppendText("Range: -20+20 mA, Deviation: " + odchylka + ", Abs.mistake: " + r2str + " mA |OK|" + "\r\n");
                            else
                                TbInfo.AppendText("Range: -20+20 mA V, Deviation: " + odchylka + ", Abs.mistake: " + r2str + " mA |BAD|" + "\r\n");
                            this.Refresh();
                            // The source is set back to 0 V on the 20 V range, so the calibrator
                            // is left at zero after this range.
                            CalibratorSerialPort.Write("SOUR:VOLT:RANG 20V" + "\n");
                            CalibratorSerialPort.Write("SOUR:VOLT 0.0" + "\n");
                        }
                        else
                        {
                            // The source is zeroed before the operator is asked to switch, so no
                            // voltage is applied while connections change.
                            CalibratorSerialPort.Write("SOUR:VOLT:RANG 20V" + "\n");
                            CalibratorSerialPort.Write("SOUR:VOLT 0.0" + "\n");
                            message = "Switch current range!";
                            title = "Switch current range!";
                            buttons = MessageBoxButtons.OK;
                            result = MessageBox.Show(message, title, buttons);
                            SetMaskValue(0xFFFF, 0xFFFF, 4);
                            SetMaskValue(0xFFFF, 0xFFFF, 5);
                            // The points are 0 A, 0.02 A and 0.01 A: zero, +20 mA full scale, and
                            // the half-scale check.
                            CalibratorSerialPort.Write("SOUR:CURR:RANG 24mA" + "\n");
                            CalibratorSerialPort.Write("SOUR:CURR 0.0" + "\n");
                            System.Threading.Thread.Sleep(settleWait);
                            povolenikal();
                            offsetkalib();
                            System.Threading.Thread.Sleep(calWait);
                            CalibratorSerialPort.Write("SOUR:CURR 0.02" + "\n");
                            System.Threading.Thread.Sleep(settleWait);
                            povolenikal();
                            spankalib();
                            System.Threading.Thread.Sleep(calWait);
                            CalibratorSerialPort.Write("SOUR:CURR 0.01" + "\n");
                            System.Threading.Thread.Sleep(settleWait);
                            hodnotachannelu(6);
                            double reading = Convert.ToDouble(vysledek);
                            // d = 10 mA expected + 20 mA half span. A reading of 49150 gives 30 -
                            // 40 × 49150 / 65535 ≈ 30 - 29.99924 ≈ 0.0008 mA.
                            double r = 40.0; //range1
                            double d = 30;
                            double chyba = d - r / 65535 * reading;
                            string r2str = String.Format("{0:F6}", chyba);
                            double odchylka = reading - 49150;//3/4 rozsahu
                            odchylka = Math.Abs(odchylka);
                            // The 50-count limit on a 40 mA span is about 40 × 50 / 65535 ≈ 0.031
                            // mA.
                            if (odchylka < 50)
                                TbInfo.AppendText("Range: -20+20 mA, Deviation: " + odchylka + ", Abs.mistake: " + r2str + " mA |OK|" + "\r\n");
                            else
                                TbInfo.AppendText("Range: -20+20 mA V, Deviation: " + odchylka + ", Abs.mistake: " + r2str + " mA |BAD|" + "\r\n");
                            this.Refresh();
                            // The calibrator goes back to 0 V on the 20 V range before the
                            // operator is told to switch back to voltage.
                            CalibratorSerialPort.Write("SOUR:VOLT:RANG 20V" + "\n");
                            CalibratorSerialPort.Write("SOUR:VOLT 0.0" + "\n");
                            message = "Switch voltage range!";
                            title = "Switch voltage range!";
                            buttons = MessageBoxButtons.OK;
                            result = MessageBox.Show(message, title, buttons);
                        }
                    }
                    // The port is closed before the disconnect dialog. Below, it is opened again
                    // only to leave the calibrator at 0 V and in local mode.
                    CalibratorSerialPort.Close();
                    string message2 = "Disconnect calibrator!";
                    string title2 = "Disconnect calibrator";
                    MessageBoxButtons buttons2 = MessageBoxButtons.OK;
                    DialogResult result2 = MessageBox.Show(message2, title2, buttons2);
                    TbInfo.AppendText("Calibrator disconnected!" + "\r\n");
                    //nastav 0 V
                    ReadingTimer.Enabled = true;
                    TbInfo.AppendText("Protection calibrator ...set 0 V" + "\r\n");
                    this.Refresh();
                    // 2000 ms after reopening, the calibrator is set to 0 V on its 20 V range,
                    // given settleWait, then sent DISP:LIGH OFF and LOC before the port is closed.
                    CalibratorSerialPort.Open();
                    System.Threading.Thread.Sleep(2000);
                    CalibratorSerialPort.Write("SOUR:VOLT:RANG 20V" + "\n");
                    CalibratorSerialPort.Write("SOUR:VOLT 0.0" + "\n");
                    this.Refresh();
                    System.Threading.Thread.Sleep(settleWait);
                    CalibratorSerialPort.Write("DISP:LIGH OFF" + "\n");
                    CalibratorSerialPort.Write("LOC" + "\n");
                    CalibratorSerialPort.Close();
                    this.Refresh();
                    // All channels go back to code A (±10 V). The combo texts below are set to the
                    // matching item.
                    SetMaskValue(0xFFFF, 0xAAAA, 4);
                    SetMaskValue(0xFFFF, 0xAAAA, 5);
                    //Nastav + -10V
                    CbRangeAI1.Text = "-10+10V";
                    CbRangeAI2.Text = "-10+10V";
                    CbRangeAI3.Text = "-10+10V";
                    CbRangeAI4.Text = "-10+10V";
                    CbRangeAI5.Text = "-10+10V";
                    CbRangeAI6.Text = "-10+10V";
                    CbRangeAI7.Text = "-10+10V";
                    CbRangeAI8.Text = "-10+10V";
                    ReadingTimer.Enabled = false;
                    // After the mask write on register 2, register 3 gets br shifted into the high
                    // byte plus the number typed in CbNewAddress. Text that is not a valid Int16
                    // throws in Convert.ToInt16 and ends in the catch block.
                    SetMaskValue(0x01, 0x01, 2);
                    CreateAndRegisterVariables(0x03);
                    mDriver.UpdateItem(mStatusItem);
                    longvalue = mStatus.GetInt64(ValueSelection.NewValue, out attributes, ValueTransformation.RawEngineering);
                    longvalue = (br << 8) + Convert.ToInt16(CbNewAddress.Text);
                    mStatus.SetInt64Value(ValueSelection.RequestedValue, longvalue, attributes, ValueTransformation.RawEngineering);
                    mDriver.WriteItem(mStatusItem);
                }
                else
                {
                    // On init failure no calibrator command is sent and the port is never opened.
                    // The operator only gets the dialog and two log lines.
                    string message = "Initialization failure";
                    string title = "Initialization";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(message, title, buttons);
                    TbInfo.AppendText("Must set init mode!" + "\r\n");
                    TbInfo.AppendText("Calibration break!" + "\r\n");
                }
                this.Refresh();
                // Both the success path and the init-failure path reach this line, so polling
                // resumes in either case.
                ReadingTimer.Enabled = true;
            }
            catch (Exception e2)
            {
                // Any failure, whether from the serial port, Modbus or parsing, is logged and
                // shown. The calibrator port is closed if it is still open at that point.
                if (CalibratorSerialPort.IsOpen)
                    CalibratorSerialPort.Close();
                TbInfo.AppendText(e2.Message + "\r\n");
                string message = e2.Message;
                string title = "Exception!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, title, buttons);
                // The timer is restored here as well, so a failure anywhere in the sequence does
                // not leave polling stopped.
                ReadingTimer.Enabled = true;
            }
        }
        #endregion
        #region Init eeprom
        /// <summary>
        /// Writes 0x0010 to register 2. The GetInt64 call serves only to fill attributes, which
        /// SetInt64Value then passes back; the value it reads is replaced.
        /// </summary>
        private void iniceprom()
        {
            CreateAndRegisterVariables(0x02);
            long hodnota = mStatus.GetInt64(ValueSelection.NewValue, out attributes, ValueTransformation.RawEngineering);
            hodnota = 0x0010;//nastav režim kalibrace
            mStatus.SetInt64Value(ValueSelection.RequestedValue, hodnota, attributes, ValueTransformation.RawEngineering);
            mDriver.WriteItem(mStatusItem);
            // Success is judged by WriteItem's boolean result. After the third failure only a log
            // line is written and no exception is thrown, so the caller still goes on to
            // readiniceprom.
            bool komError = !mDriver.WriteItem(mStatusItem);
            if (komError)
            {
                TbInfo.AppendText("Com error 1... write once more!" + "(write inic. eeprom)" + "\r\n");
                mDriver.WriteItem(mStatusItem);
                komError = !mDriver.WriteItem(mStatusItem);
            }
            if (komError)
            {
                TbInfo.AppendText("Com error 2... write once more!" + "(write inic. eeprom)" + "\r\n");
                mDriver.WriteItem(mStatusItem);
                komError = !mDriver.WriteItem(mStatusItem);
            }
            if (komError)
            {
                TbInfo.AppendText("Com error 3... write once more!" + "(write inic. eeprom)" + "\r\n");
            }
        }

        /// <summary>
        /// Reads register 2 raw into vysledek as a decimal string. kalibrujCalys75 parses it with
        /// Convert.ToInt32 for the bit 0x400 test.
        /// </summary>
        private void readiniceprom()
        {
            CreateAndRegisterVariables(0x02);
            mDriver.UpdateItem(mStatusItem);
            vysledek = (mStatus.GetInt64(ValueSelection.NewValue, out attributes, ValueTransformation.Raw)).ToString();
            // A read counts as failed when the Bad flag is set in attributes.Quality. Each retry
            // registers the item again before updating it.
            bool komError = (attributes.Quality & ValueQuality.Bad) == ValueQuality.Bad;
            if (komError)
            {
                TbInfo.AppendText("Com error 1... read once more!" + "(read inic. eeprom)" + "\r\n");
                CreateAndRegisterVariables(0x02);
                mDriver.UpdateItem(mStatusItem);
                vysledek = (mStatus.GetInt64(ValueSelection.NewValue, out attributes, ValueTransformation.Raw)).ToString();
                komError = (attributes.Quality & ValueQuality.Bad) == ValueQuality.Bad;
            }
            if (komError)
            {
                TbInfo.AppendText("Com error 2... read once more!" + "(read inic. eeprom)" + "\r\n");
                CreateAndRegisterVariables(0x02);
                mDriver.UpdateItem(mStatusItem);
                vysledek = (mStatus.GetInt64(ValueSelection.NewValue, out attributes, ValueTransformation.Raw)).ToString();
                mDriver.UpdateItem(mStatusItem);
                komError = (attributes.Quality & ValueQuality.Bad) == ValueQuality.Bad;
            }
            // If every attempt fails, vysledek keeps the last value read and nothing is thrown.
            // The bit test in kalibrujCalys75 then works on that value.
            if (komError)
            {
                TbInfo.AppendText("Com error 3... write once more!" + "(read inic. eeprom)" + "\r\n");
            }
        }
        #endregion

        #region Povoleni Kalibrace
        /// <summary>
        /// Writes the fixed word 0xA580 to register 2. kalibrujCalys75 always calls this just
        /// before offsetkalib or spankalib, with settleWait already elapsed.
        /// </summary>
        private void povolenikal()
        {
            CreateAndRegisterVariables(0x02);
            longvalue = mStatus.GetInt64(ValueSelection.NewValue, out attributes, ValueTransformation.RawEngineering);
            longvalue = 0xA580;//42368 allow correction 1010 0101 1000 0000
            mStatus.SetInt64Value(ValueSelection.RequestedValue, longvalue, attributes, ValueTransformation.RawEngineering);
            mDriver.WriteItem(mStatusItem);
        }
        #endregion
        #region Offset
        /// <summary>
        /// Writes 0xA520 to register 2. In kalibrujCalys75 it follows povolenikal while the
        /// calibrator outputs 0.
        /// </summary>
        private void offsetkalib()
        {
            CreateAndRegisterVariables(0x02);
            longvalue = mStatus.GetInt64(ValueSelection.NewValue, out attributes, ValueTransformation.RawEngineering);
            longvalue = 0xA520;//42272 Offset
            mStatus.SetInt64Value(ValueSelection.RequestedValue, longvalue, attributes, ValueTransformation.RawEngineering);
            mDriver.WriteItem(mStatusItem);
        }
        #endregion
        #region Span
        /// <summary>
        /// Writes 0xA540 to register 2. In kalibrujCalys75 it follows povolenikal while the
        /// calibrator outputs positive full scale.
        /// </summary>
        private void spankalib()
        {
            CreateAndRegisterVariables(0x02);
            longvalue = mStatus.GetInt64(ValueSelection.NewValue, out attributes, ValueTransformation.RawEngineering);
            longvalue = 0xA540;//42304 Span
            mStatus.SetInt64Value(ValueSelection.RequestedValue, longvalue, attributes, ValueTransformation.RawEngineering);
            mDriver.WriteItem(mStatusItem);
        }
        #endregion
        #region read only channel
        /// <summary>
        /// Reads the given register raw into vysledek and retries up to twice when the quality is
        /// Bad. If the quality is still Bad after the retries, an exception is thrown.
        /// </summary>
        private void hodnotachannelu(int register)
        {
            CreateAndRegisterVariables(register);
            mDriver.UpdateItem(mStatusItem);
            vysledek = (mStatus.GetInt64(ValueSelection.NewValue, out attributes, ValueTransformation.Raw)).ToString();
            bool komError = (attributes.Quality & ValueQuality.Bad) == ValueQuality.Bad;
            if (komError)
            {
                TbInfo.AppendText("Com error 1... read once more!" + "(read half value)" + "\r\n");
                mDriver.UpdateItem(mStatusItem);
                vysledek = (mStatus.GetInt64(ValueSelection.NewValue, out attributes, ValueTransformation.Raw)).ToString();
                komError = (attributes.Quality & ValueQuality.Bad) == ValueQuality.Bad;
            }
            if (komError)
            {
                TbInfo.AppendText("Com error 2... read once more!" + "(read half value)" + "\r\n");
                mDriver.UpdateItem(mStatusItem);
                vysledek = (mStatus.GetInt64(ValueSelection.NewValue, out attributes, ValueTransformation.Raw)).ToString();
                komError = (attributes.Quality & ValueQuality.Bad) == ValueQuality.Bad;
            }
            if (komError)
            {
                TbInfo.AppendText("Com error 3... read once more!" + "(read half value)" + "\r\n");
                // The exception leaves the current range block. It is caught in kalibrujCalys75,
                // which closes an open calibrator port and re-enables the timer.
                throw new InvalidOperationException("Channel read failed (read half value)");
            }
        }
        #endregion
        #region Range
        /// <summary>
        /// Maps AI1's combo choice to a code in the low nibble (mask 0x0F) of register 4 and sets
        /// bit 0x01 of register 0x0E.
        /// </summary>
        private void CbRangeAI1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When allowwrite is false the selection is ignored: no register is written and r1, d1
            // and the unit label are not changed.
            if (allowwrite)
            {
                if (CbRangeAI1.Text == "-10+10V")
                {
                    // Unlike the calibration constants, r1 is the full span and d1 half of it, in
                    // the unit shown on AnalogInputsUnit1 (20 and 10 for V).
                    r1 = 20.0; //range1
                    d1 = 10.0;
                    SetMaskValue(0x0F, 0x0A, 4);
                    AnalogInputsUnit1.Text = "V";
                    SetMaskValue(0x01, 0x01, 0x0E);
                }
                else if (CbRangeAI1.Text == "-5+5V")
                {
                    r1 = 10.0; //range1
                    d1 = 5.0;
                    SetMaskValue(0x0F, 0x0B, 4);
                    AnalogInputsUnit1.Text = "V";
                    SetMaskValue(0x01, 0x01, 0x0E);
                }
                else if (CbRangeAI1.Text == "-1+1V")
                {
                    r1 = 2.0; //range1
                    d1 = 1.0;
                    SetMaskValue(0x0F, 0x0C, 4);
                    AnalogInputsUnit1.Text = "V";
                    SetMaskValue(0x01, 0x01, 0x0E);
                }
                else if (CbRangeAI1.Text == "-0.5+0.5V")
                {
                    // For the millivolt ranges the span is stored in mV: ±0.5 V gives r1 = 1000
                    // and d1 = 500, and ±0.15 V gives 300 and 150.
                    r1 = 1000.0; //range1
                    d1 = 500.0;
                    SetMaskValue(0x0F, 0x0D, 4);
                    AnalogInputsUnit1.Text = "mV";
                    SetMaskValue(0x01, 0x01, 0x0E);
                }
                else if (CbRangeAI1.Text == "-0.15+0.15V")
                {
                    r1 = 300.0; //range1
                    d1 = 150.0;
                    SetMaskValue(0x0F, 0x0E, 4);
                    AnalogInputsUnit1.Text = "mV";
                    SetMaskValue(0x01, 0x01, 0x0E);
                }
                else if (CbRangeAI1.Text == "-20+20mA")
                {
                    r1 = 40.0; //range1
                    d1 = 20.0;
                    SetMaskValue(0x0F, 0x0F, 4);
                    AnalogInputsUnit1.Text = "mA";
                    SetMaskValue(0x01, 0x01, 0x0E);
                }
                else if (CbRangeAI1.SelectedIndex == 6)
                {
                    AnalogInputsValue1.Text = "x";
                    LbAnalogInputsHexAI1.Text = "x";
                    AnalogInputsUnit1.Text = "x";
                    SetMaskValue(0x01, 0x00, 0x0E);
                }
            }
        }

        /// <summary>
        /// Same mapping as AI1 but for AI2: the code goes into the upper nibble (mask 0xF0) of
        /// register 4, so 0xA0 means code A, and the enable bit is 0x02 of register 0x0E.
        /// </summary>
        private void CbRangeAI2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbRangeAI2.Text == "-10+10V")
                {
                    r2 = 20.0; //range1
                    d2 = 10.0;
                    SetMaskValue(0xF0, 0xA0, 4);
                    AnalogInputsUnit2.Text = "V";
                    SetMaskValue(0x02, 0x02, 0x0E);
                }
                else if (CbRangeAI2.Text == "-5+5V")
                {
                    r2 = 10.0; //range1
                    d2 = 5.0;
                    SetMaskValue(0xF0, 0xB0, 4);
                    AnalogInputsUnit2.Text = "V";
                    SetMaskValue(0x02, 0x02, 0x0E);
                }
                else if (CbRangeAI2.Text == "-1+1V")
                {
                    r2 = 2.0; //range1
                    d2 = 1.0;
                    SetMaskValue(0xF0, 0xC0, 4);
                    AnalogInputsUnit2.Text = "V";
                    SetMaskValue(0x02, 0x02, 0x0E);
                }
                else if (CbRangeAI2.Text == "-0.5+0.5V")
                {
                    r2 = 1000.0; //range1
                    d2 = 500.0;
                    SetMaskValue(0xF0, 0xD0, 4);
                    AnalogInputsUnit2.Text = "mV";
                    SetMaskValue(0x02, 0x02, 0x0E);
                }
                else if (CbRangeAI2.Text == "-0.15+0.15V")
                {
                    r2 = 300.0; //range1
                    d2 = 150.0;
                    SetMaskValue(0xF0, 0xE0, 4);
                    AnalogInputsUnit2.Text = "mV";
                    SetMaskValue(0x02, 0x02, 0x0E);
                }
                else if (CbRangeAI2.Text == "-20+20mA")
                {
                    r2 = 40.0; //range1
                    d2 = 20.0;
                    SetMaskValue(0xF0, 0xF0, 4);
                    AnalogInputsUnit2.Text = "mA";
                    SetMaskValue(0x02, 0x02, 0x0E);
                }
                else if (CbRangeAI2.SelectedIndex == 6)
                {
                    AnalogInputsValue2.Text = "x";
                    LbAnalogInputsHexAI2.Text = "x";
                    AnalogInputsUnit2.Text = "x";
                    SetMaskValue(0x02, 0x00, 0x0E);
                }
            }
        }	
        #endregion
    }
}
