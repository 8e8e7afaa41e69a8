using System;
using System.Threading;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Galsavel
{
    public partial class Form500 : Form
    {

        // ved kalibrace kalysu:
        #region kalibrujCalys10()
        private void kalibrujCalys10()
        {
            // Every Thread.Sleep here blocks the UI thread. The this.Refresh() calls are what make
            // the appended log lines appear while the sequence runs.
            try{
            // Open throws if the port is already open or missing. The catch block then logs the
            // error, closes the port and re-enables ReadingTimer.
            CalibratorSerialPort.Open();
            System.Threading.Thread.Sleep(300);
            // REM is sent before any RANGE_OUT or OUT command. The later LOC undoes it, so every
            // path through the try should end with LOC.
            CalibratorSerialPort.Write("REM\n"); //spojeni s kalibratorem
            
            TbInfo.AppendText("Calibrator connected...\r\n");
            this.Refresh();

            if (ChBRange10_10V.Checked) //pokud je zaskrtnuto pole range -10..+10 V
            {
                this.Refresh();
                // Masks are written to both index 4 and 5 with the same value. Each range block
                // sets its own pair before the calibrator output is applied.
                SetMaskValue(65535L, 43690, 4); //nastav masky
                SetMaskValue(65535L, 43690, 5);
                CalibratorSerialPort.Write("RANGE_OUT V50\n");                               //nastav kalibrator
                CalibratorSerialPort.Write("OUT +0.0000e+0000\n");                          //nastav kalibrator
                // This wait lets the calibrator output settle before the offset step reads the
                // channel. The 4000 ms waits after offsetkalib and spankalib give those steps time
                // before the output changes again.
                System.Threading.Thread.Sleep(2000); //cekej

                // povolenikal is called immediately before both offsetkalib and spankalib. Keep
                // each pair together and in this order.
                povolenikal();
                offsetkalib();

                System.Threading.Thread.Sleep(4000); //cekej

                // The span point is the top of the range. The later test point is half of it, e.g.
                // 10 V span and 5 V test on this range.
                CalibratorSerialPort.Write("OUT 1.000e+0001\n");                            //nastav kalibrator
                System.Threading.Thread.Sleep(2000); //cekej

                povolenikal();
                spankalib();

                System.Threading.Thread.Sleep(4000); //cekej

                CalibratorSerialPort.Write("OUT +5.000e+0000\n");                           //nastav kalibrator
                this.Refresh();
                System.Threading.Thread.Sleep(2000); //cekej
                this.Refresh();
                hodnotachannelu(6); //cti hodnotu z kanalu
                double vysl = System.Convert.ToDouble(vysledek); //prevod na double;
                double jmenovatel = 20;
                double citatel = 15;
                // The reading is turned into a residual error, not a voltage: citatel is always
                // 0.75 × jmenovatel, so skut = span × (0.75 − raw/65535), which is zero at raw
                // 49151.25. Example for ±10 V: raw 49150 gives 15 − 20 × 49150/65535 ≈ 0.000381 V.
                double skut = citatel - (jmenovatel / 65535.000000) * vysl; //vypocti skutecnou hodnotu pro kanal
                string skuthod = String.Format("{0:F6}", skut); //zaokrouhli skut
                // The pass test is done in raw counts against the fixed reference 49150, not on
                // skut. So a changed span or test point alone leaves the verdict unchanged; the
                // reference and the tolerance must move with it.
                double odchylka = (vysl - 49150);
                odchylka = Math.Abs(odchylka);

                // The tolerance is 10 counts in every range except ±150 mV, which allows 150.
                if (odchylka < 10) //pokud odchylka vstupu od referencni hodnoty 49150 je mensi jak 10 -> povoleno
                {
                    TbInfo.AppendText("Range: -10+10 V, Deviation: " + odchylka + ", Abs.mistake: " + skuthod + " V |OK|\r\n"); //zaloguj skutecnou hodnotu a chybu
                }
                else //pokud je odchylka vetsi
                {
                    TbInfo.AppendText("Range: -10+10 V, Deviation: " + odchylka + ", Abs.mistake: " + skuthod + " V |BAD|\r\n"); //zaloguj skutecnou hodnotu a chybu
                }
            }

            if (ChBRange5_5V.Checked) //pokud je zaskrtnuto pole range -5..+5 V
            {
                this.Refresh();
                SetMaskValue(65535L, 48059, 4); //nastav masky
                SetMaskValue(65535L, 48059, 5);
                CalibratorSerialPort.Write("RANGE_OUT V5\n");       //nastav kalibrator
                CalibratorSerialPort.Write("OUT +0.0000e+0000\n"); //nastav kalibrator
                System.Threading.Thread.Sleep(2000); //cekej

                povolenikal();
                offsetkalib();

                System.Threading.Thread.Sleep(4000); //cekej

                CalibratorSerialPort.Write("OUT 5.000e+0000\n");   //nastav kalibrator
                System.Threading.Thread.Sleep(2000); //cekej

                povolenikal();
                spankalib();

                System.Threading.Thread.Sleep(4000); //cekej

                CalibratorSerialPort.Write("OUT +2.500e+0000\n"); //nastav kalibrator
                // This range waits 4000 ms before the test reading, where the others wait 2000 ms.
                System.Threading.Thread.Sleep(4000); //cekej
                hodnotachannelu(6); //cti hodnotu z kanalu
                double vysl = System.Convert.ToDouble(vysledek); //prevod na double;
                double jmenovatel = 10;
                double citatel = 7.5;
                //vypocti skutecnou hodnotu
                double skut = citatel - (jmenovatel / 65535.000000) * vysl; //vypocti skutecnou hodnotu pro kanal
                string skuthod = String.Format("{0:F6}", skut); //zaokrouhli skut
                double odchylka = (vysl - 49150);
                odchylka = Math.Abs(odchylka);

                if (odchylka < 10) //pokud odchylka vstupu od referencni hodnoty 49150 je mensi jak 10 -> povoleno

                {
                    TbInfo.AppendText("Range: -5+5 V, Deviation: " + odchylka + ", Abs.mistake: " + skuthod + " V |OK|\r\n"); //zaloguj skutecnou hodnotu a chybu
                }
                else //pokud je odchylka vetsi
                {
                    TbInfo.AppendText("Range: -5+5 V, Deviation: " + odchylka + ", Abs.mistake: " + skuthod + " V |BAD|\r\n");
                }
            }

            this.Refresh();

            if (ChBRange1_1V.Checked) //pokud je zaskrtnuto pole range -1..+1 V
            {
                this.Refresh();
                SetMaskValue(65535L, 52428, 4); //nastav masky
                SetMaskValue(65535L, 52428, 5);
                // The ±1 V, ±0.5 V and ±150 mV ranges use calibrator range V5 with smaller OUT
                // values. Only ±10 V uses V50.
                CalibratorSerialPort.Write("RANGE_OUT V5\n"); //nastav kalibrator
                CalibratorSerialPort.Write("OUT +0.0000e+0000\n"); //nastav kalibrator
                System.Threading.Thread.Sleep(2000); //cekej

                povolenikal();
                offsetkalib();

                System.Threading.Thread.Sleep(4000); //cekej

                CalibratorSerialPort.Write("OUT 1.000e+0000\n"); //nastav kalibrator
                System.Threading.Thread.Sleep(2000); //cekej

                povolenikal();
                spankalib();

                System.Threading.Thread.Sleep(4000); //cekej

                CalibratorSerialPort.Write("OUT +0.500e+0000\n"); //nastav kalibrator
                System.Threading.Thread.Sleep(2000); //cekej
                hodnotachannelu(6); //cti hodnotu z kanalu
                double vysl = System.Convert.ToDouble(vysledek); //prevod na double;
                double jmenovatel = 2;
                double citatel = 1.5;
                //vypocti skutecnou hodnotu
                double skut = citatel - (jmenovatel / 65535.000000) * vysl; //vypocti skutecnou hodnotu pro kanal
                string skuthod = String.Format("{0:F6}", skut); //zaokrouhli skut
                double odchylka = (vysl - 49150);
                odchylka = Math.Abs(odchylka);

                if (odchylka < 10) //pokud odchylka vstupu od referencni hodnoty 49150 je mensi jak 10 -> povoleno

                {
                    TbInfo.AppendText("Range: -1+1 V, Deviation: " + odchylka + ", Abs.mistake: " + skuthod + " V |OK|\r\n"); //zaloguj skutecnou hodnotu a chybu
                }
                else //pokud je odchylka vetsi
                {
                    TbInfo.AppendText("Range: -1+1 V, Deviation: " + odchylka + ", Abs.mistake: " + skuthod + " V |BAD|\r\n"); //zaloguj skutecnou hodnotu a chybu
                }
            }
            this.Refresh();
            if (ChBRange05_05V.Checked) //pokud je zaskrtnuto pole range -0,5..+0,5 V
            {
                this.Refresh();
                SetMaskValue(65535L, 56797, 4); //nastav masky
                SetMaskValue(65535L, 56797, 5);
                CalibratorSerialPort.Write("RANGE_OUT V5\n"); //nastav kalibrator
                CalibratorSerialPort.Write("OUT +0.0000e+0000\n"); //nastav kalibrator
                System.Threading.Thread.Sleep(2000); //cekej

                povolenikal();
                offsetkalib();

                System.Threading.Thread.Sleep(4000); //cekej

                CalibratorSerialPort.Write("OUT 0.500e+0000\n"); //nastav kalibrator
                System.Threading.Thread.Sleep(2000); //cekej

                povolenikal();
                spankalib();

                System.Threading.Thread.Sleep(4000); //cekej

                CalibratorSerialPort.Write("OUT +0.250e+0000\n"); //nastav kalibrator
                System.Threading.Thread.Sleep(2000); //cekej
                hodnotachannelu(6); //cti hodnotu z kanalu
                double vysl = System.Convert.ToDouble(vysledek); //prevod na double;
                double jmenovatel = 1;
                double citatel = 0.75;
                //vypocti skutecnou hodnotu
                double skut = citatel - (jmenovatel / 65535.000000) * vysl; //vypocti skutecnou hodnotu pro kanal
                string skuthod = String.Format("{0:F6}", skut); //zaokrouhli skut
                double odchylka = (vysl - 49150);
                odchylka = Math.Abs(odchylka);

                if (odchylka < 10) //pokud odchylka vstupu od referencni hodnoty 49150 je mensi jak 10 -> povoleno

                {
                    TbInfo.AppendText("Range: -0.5+0.5 V, Deviation: " + odchylka + ", Abs.mistake: " + skuthod + " V |OK|\r\n"); //zaloguj skutecnou hodnotu a chybu
                }
                else //pokud je odchylka vetsi
                {
                    TbInfo.AppendText("Range: -0.5+0.5 V, Deviation: " + odchylka + ", Abs.mistake: " + skuthod + " V |BAD|\r\n"); //zaloguj skutecnou hodnotu a chybu
                }
            }

            // Unlike the other blocks, this one does not call this.Refresh() before setting masks.
            if (ChBRange015_015V.Checked) //pokud je zaskrtnuto pole range -150..+150 mV
            {
                SetMaskValue(65535L, 61166, 4); //nastav masky
                SetMaskValue(65535L, 61166, 5);
                CalibratorSerialPort.Write("RANGE_OUT V5\n"); //nastav kalibrator
                CalibratorSerialPort.Write("OUT +0.0000e+0000\n"); //nastav kalibrator
                System.Threading.Thread.Sleep(2000); //cekej

                povolenikal();
                offsetkalib();

                System.Threading.Thread.Sleep(4000); //cekej

                CalibratorSerialPort.Write("OUT 0.150e+0000\n"); //nastav kalibrator
                System.Threading.Thread.Sleep(2000); //cekej

                povolenikal();
                spankalib();

                System.Threading.Thread.Sleep(4000); //cekej

                CalibratorSerialPort.Write("OUT +0.0750e+0000\n"); //nastav kalibrator
                System.Threading.Thread.Sleep(2000); //cekej
                hodnotachannelu(6); //cti hodnotu z kanalu
                double vysl = System.Convert.ToDouble(vysledek); //prevod na double;
                double jmenovatel = 0.3;
                double citatel = 0.225;
                //vypocti skutecnou hodnotu
                double skut = citatel - (jmenovatel / 65535.000000) * vysl; //vypocti skutecnou hodnotu pro kanal
                string skuthod = String.Format("{0:F6}", skut); //zaokrouhli skut

                double odchylka = (vysl - 49150);
                odchylka = Math.Abs(odchylka);

                if (odchylka < 150) //pokud odchylka vstupu od referencni hodnoty 49150 je mensi jak 150 -> povoleno

                {
                    TbInfo.AppendText("Range: -0.15+0.15 V, Deviation: " + odchylka + ", Abs.mistake: " + skuthod + " V |OK|\r\n"); //zaloguj skutecnou hodnotu a chybu
                }
                else //pokud je odchylka vetsi
                {
                    TbInfo.AppendText("Range: -0.15+0.15 V, Deviation: " + odchylka + ", Abs.mistake: " + skuthod + " V |BAD|\r\n"); //zaloguj skutecnou hodnotu a chybu
                }
            }

            if (ChBRange20_20mA.Checked) //pokud je zaskrtnuto pole range -20..+20 mA
            {

                // This reads status item mStatus into longvalue. The value picks the path: below
                // 2, the current range is calibrated with a voltage output (2.5 V span, 1.25 V
                // test). Otherwise the operator is asked to switch and a current output (20 mA
                // span, 10 mA test) is used.
                CreateAndRegisterVariables(2);
                mDriver.UpdateItem(mStatusItem);
                longvalue = mStatus.GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.UpdateDevice, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Value);
                // Both paths use the same 40/30 formula and the same 49150 reference, so the
                // verdict is comparable whichever path ran.
                if (longvalue < 2)
                {


                    SetMaskValue(65535L, 65535, 4); //nastav masky
                    SetMaskValue(65535L, 65535, 5);
                    CalibratorSerialPort.Write("RANGE_OUT V5\n"); //nastav kalibrator
                    CalibratorSerialPort.Write("OUT +0.0000e+0000\n"); //nastav kalibrator
                    System.Threading.Thread.Sleep(2000); //cekej

                    povolenikal();
                    offsetkalib();

                    System.Threading.Thread.Sleep(4000); //cekej

                    CalibratorSerialPort.Write("OUT 2.500e+0000\n"); //nastav kalibrator
                    System.Threading.Thread.Sleep(2000); //cekej

                    povolenikal();
                    spankalib();

                    System.Threading.Thread.Sleep(4000); //cekej

                    CalibratorSerialPort.Write("OUT +1.250e+0000\n"); //nastav kalibrator
                    System.Threading.Thread.Sleep(2000); //cekej
                    hodnotachannelu(6); //cti hodnotu z kanalu
                    double vysl = System.Convert.ToDouble(vysledek); //prevod na double;
                    double jmenovatel = 40;
                    double citatel = 30;
                    //vypocti skutecnou hodnotu
                    double skut = citatel - (jmenovatel / 65535.000000) * vysl; //vypocti skutecnou hodnotu pro kanal
                    string skuthod = String.Format("{0:F6}", skut); //zaokrouhli skut
                    double odchylka = (vysl - 49150);
                    odchylka = Math.Abs(odchylka);

                    if (odchylka < 10) //pokud odchylka vstupu od referencni hodnoty 49150 je mensi jak 10 -> povoleno

                    {
                        TbInfo.AppendText("Range: -20+20 mA, Deviation: " + odchylka + ", Abs.mistake: " + skuthod + " mA |OK|\r\n"); //zaloguj skutecnou hodnotu a chybu
                    }
                    else //pokud je odchylka vetsi
                    {
                        TbInfo.AppendText("Range: -20+20 mA V, Deviation: " + odchylka + ", Abs.mistake: " + skuthod + " mA |BAD|\r\n"); //zaloguj skutecnou hodnotu a chybu
                    }

                    // The calibrator output is returned to V5 and 0 V before leaving the current
                    // block, so a high output is not left on the inputs.
                    CalibratorSerialPort.Write("RANGE_OUT V5\n"); //nastav kalibrator
                    CalibratorSerialPort.Write("OUT +0.0000e+0000\n"); //nastav kalibrator
                }
                else
                {
                    // The output is set to 0 V on a voltage range before the operator is asked to
                    // change the switch.
                    CalibratorSerialPort.Write("RANGE_OUT V5\n"); //nastav kalibrator
                    CalibratorSerialPort.Write("OUT +0.0000e+0000\n"); //nastav kalibrator

                    string message = "Switch current range!";
                    string caption = "Switch current range!";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    //Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);


                    //po prepnuti prepinacu
                    SetMaskValue(65535L, 65535, 4); //nastav masky
                    SetMaskValue(65535L, 65535, 5);
                    // MA24 is a current range. OUT values from here on are read as mA, so
                    // +2.0000e+0001 means 20 mA.
                    CalibratorSerialPort.Write("RANGE_OUT MA24\n"); //nastav kalibrator
                    CalibratorSerialPort.Write("OUT +0.0000e+0000\n"); //nastav kalibrator
                    System.Threading.Thread.Sleep(2000); //cekej

                    povolenikal();
                    offsetkalib();

                    System.Threading.Thread.Sleep(4000); //cekej

                    CalibratorSerialPort.Write("OUT +2.0000e+0001\n"); //nastav kalibrator
                    System.Threading.Thread.Sleep(2000); //cekej

                    povolenikal();
                    spankalib();

                    System.Threading.Thread.Sleep(4000); //cekej

                    CalibratorSerialPort.Write("OUT +1.0000e+0001\n"); //nastav kalibrator
                    System.Threading.Thread.Sleep(2000); //cekej
                    hodnotachannelu(6); //cti hodnotu z kanalu
                    double vysl = System.Convert.ToDouble(vysledek); //prevod na double;
                    double jmenovatel = 40;
                    double citatel = 30;
                    //vypocti skutecnou hodnotu
                    double skut = citatel - (jmenovatel / 65535.000000) * vysl; //vypocti skutecnou hodnotu pro kanal
                    string skuthod = String.Format("{0:F6}", skut); //zaokrouhli skut
                    double odchylka = (vysl - 49150);
                    odchylka = Math.Abs(odchylka);

                    if (odchylka < 10) //pokud odchylka vstupu od referencni hodnoty 49150 je mensi jak 10 -> povoleno

                    {
                        TbInfo.AppendText("Range: -20+20 mA, Deviation: " + odchylka + ", Abs.mistake: " + skuthod + " mA |OK|\r\n"); //zaloguj skutecnou hodnotu a chybu
                    }
                    else //pokud je odchylka vetsi
                    {
                        TbInfo.AppendText("Range: -20+20 mA V, Deviation: " + odchylka + ", Abs.mistake: " + skuthod + " mA |BAD|\r\n"); //zaloguj skutecnou hodnotu a chybu
                    }

                    // The output goes back to 0 V on a voltage range before asking the operator to
                    // switch back.
                    CalibratorSerialPort.Write("RANGE_OUT V5\n"); //nastav kalibrator
                    CalibratorSerialPort.Write("OUT +0.0000e+0000\n"); //nastav kalibrator

                    message = "Switch voltage range!";
                    caption = "Switch voltage range!";


                    //Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);


                }

            }

            // The port is closed before the disconnect dialog and reopened afterwards. The dialog
            // must not run while the port is held.
            CalibratorSerialPort.Close();//odpoj se od kalibratoru


            string message2 = "Disconnect calibrator!";
            string caption2 = "Disconnect calibrator";
            MessageBoxButtons buttons2 = MessageBoxButtons.OK;
            DialogResult result2;

            //Displays the MessageBox.
            result2 = MessageBox.Show(message2, caption2, buttons2);
            TbInfo.AppendText("Calibrator disconnected!\r\n"); //zaloguj
            // Periodic reading resumes here, before the masks and range texts below are restored.
            // The first ticks may still see the last range's masks.
            ReadingTimer.Enabled = true;

            //navrat kanalu na puvodni nastaveni:
            TbInfo.AppendText("Protection calibrator ...set 0 V\r\n");
            this.Refresh();
            // The calibrator is reopened only to drive 0 V and hand it back to local mode with
            // LOC. The 2000 ms waits give the port and output time before the next command.
            CalibratorSerialPort.Open();
            System.Threading.Thread.Sleep(2000);
            CalibratorSerialPort.Write("OUT +0.0000e+0000\n");
            this.Refresh();
            System.Threading.Thread.Sleep(2000); //cekej
            CalibratorSerialPort.Write("LOC\n"); //navrat kalibratoru do lokalniho rezimu
            CalibratorSerialPort.Close();
            this.Refresh();
            // The default state after calibration is the ±10 V mask pair on indexes 4 and 5,
            // matching the "-10+10V" text set on all eight range boxes.
            SetMaskValue(65535L, 43690, 4); //nastav masky
            SetMaskValue(65535L, 43690, 5);
            CbRangeAI1.Text = "-10+10V";
            CbRangeAI2.Text = "-10+10V";
            CbRangeAI3.Text = "-10+10V";
            CbRangeAI4.Text = "-10+10V";
            CbRangeAI5.Text = "-10+10V";
            CbRangeAI6.Text = "-10+10V";
            CbRangeAI7.Text = "-10+10V";
            CbRangeAI8.Text = "-10+10V";

            // Unlike the other log lines, this one has no trailing line break.
            TbInfo.AppendText("Calibration finish!");
            this.Refresh();


            }//try
            catch (Exception e)
            {
                // On an exception while the calibrator is connected, it is set to 0 V and returned
                // to local mode with LOC and the default masks and range boxes are restored. In
                // every case the port is closed and ReadingTimer is re-enabled.
                TbInfo.AppendText(e.Message + "\r\n");
                if (CalibratorSerialPort.IsOpen)
                {
                    try
                    {
                        CalibratorSerialPort.Write("OUT +0.0000e+0000\n");
                        CalibratorSerialPort.Write("LOC\n"); //navrat kalibratoru do lokalniho rezimu
                    }
                    catch (Exception e2)
                    {
                        TbInfo.AppendText(e2.Message + "\r\n");
                    }
                    try
                    {
                        SetMaskValue(65535L, 43690, 4); //nastav masky
                        SetMaskValue(65535L, 43690, 5);
                    }
                    catch (Exception e3)
                    {
                        TbInfo.AppendText(e3.Message + "\r\n");
                    }
                    CbRangeAI1.Text = "-10+10V";
                    CbRangeAI2.Text = "-10+10V";
                    CbRangeAI3.Text = "-10+10V";
                    CbRangeAI4.Text = "-10+10V";
                    CbRangeAI5.Text = "-10+10V";
                    CbRangeAI6.Text = "-10+10V";
                    CbRangeAI7.Text = "-10+10V";
                    CbRangeAI8.Text = "-10+10V";
                }
                // The IsOpen check is needed because the exception can come before Open or after
                // Close.
                if (CalibratorSerialPort.IsOpen)
                {
                    CalibratorSerialPort.Close();
                }
                string message = e.Message;
                string caption = "Exception!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                //Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);

                ReadingTimer.Enabled = true;
            }


        }
        #endregion
    }
}
