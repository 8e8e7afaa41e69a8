/*
 * Checks the M500 window at station 83 in three areas: live readings and status from simulated
 * registers, range and enable writes to registers 4, 5 and 14, and calibration at address 1. The
 * calibration runs against a Calibrator that records each command it hears on its serial link.
 * With opens and closes the window around each job, answering any message boxes. It then clears
 * registers 5 to 18 and sets code A on every input in registers 4 and 5 and the all-eight enable
 * mask 0xFF in register 14. A job can thus change any of these without affecting the next test.
 */
using System;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>Form500 (M500 at station 83): 8 analog inputs ±10 V .. ±20 mA.</summary>
    public class Form500Tests
    {
        static void With(Action<Form> job)
        {
            Ui.AnswerBoxes();
            Form w = Rig.Open(83);
            try
            {
                job(w);
            }
            finally
            {
                Rig.Close(w);
                for (int r = 5; r < 19; r++)
                {
                    Rig.Device[83, r] = 0;
                }
                Rig.Device[83, 4] = 0xAAAA;
                Rig.Device[83, 5] = 0xAAAA;
                Rig.Device[83, 14] = 0xFF;
            }
        }

        static string Text(Form w, string name)
        {
            return Ui.Get<Control>(w, name).Text;
        }

        [Fact]
        public void LiveValuesFollowTheModuleInTheRangesUnits()
        {
            With(w =>
            {
                // Register 6 is AI1. The value 49151 (hex BFFF) on ±10 V reads 5.000, since 49151
                // × 20 / 65535 − 10 ≈ 4.9999. Uptime is register 15 plus register 16 × 65536 =
                // 131088, and registers 17 and 18 show as 5/7.
                Rig.Device[83, 6] = 49151;
                Rig.Device[83, 15] = 0x10;
                Rig.Device[83, 16] = 2;
                Rig.Device[83, 17] = 5;
                Rig.Device[83, 18] = 7;
                Assert.True(Ui.Wait(() => Text(w, "AnalogInputsValue1") == "5.000"));
                Assert.Equal("BFFF V", Text(w, "LbAnalogInputsHexAI1") + " " + Text(w, "AnalogInputsUnit1"));
                Assert.Equal("5.000", MSeriesTests.Summary(83)[2, 0]);
                Assert.Equal("131088 5/7", Ui.Get<ToolStripStatusLabel>(w, "toolStripStatusUPTIME").Text + " " + Ui.Get<ToolStripStatusLabel>(w, "toolStripStatusEEPROMWRITE").Text);
            });
        }

        [Fact]
        public void ARangeOrDisableIsWrittenAndTheModulesRangesAreReadBack()
        {
            With(w =>
            {
                // AI2 is bits 4–7 of register 4, so -5+5V writes B there and 0xAAAA becomes
                // 0xAABA. Disable clears bit 1 of the mask, 0xFF to 0xFD, and the value shows x.
                Ui.Get<ComboBox>(w, "CbRangeAI2").Text = "-5+5V";
                Assert.Equal(0xAABA, Rig.Device[83, 4]);
                Ui.Get<ComboBox>(w, "CbRangeAI2").Text = "Disable";
                Assert.Equal(0xFD, Rig.Device[83, 14]);
                Assert.True(Ui.Wait(() => Text(w, "AnalogInputsValue2") == "x"));

                // F5 rereads the ranges. Code F in AI1's nibble is ±20 mA, and code C in the low
                // nibble of register 5 (AI5) is ±1 V. Bit 7 is clear in 0x7F, so AI8 is disabled.
                // The raw count that read 5.000 V reads 10.000 on ±20 mA.
                Rig.Device[83, 4] = 0xAAAF;
                Rig.Device[83, 5] = 0xAAAC;
                Rig.Device[83, 14] = 0x7F;
                MSeriesTests.Key(w, Keys.F5);
                Assert.Equal("-20+20mA mA", Text(w, "CbRangeAI1") + " " + Text(w, "AnalogInputsUnit1"));
                Assert.Equal("-1+1V", Text(w, "CbRangeAI5"));
                Assert.Equal("Disable x", Text(w, "CbRangeAI8") + " " + Text(w, "AnalogInputsUnit8"));
                Rig.Device[83, 6] = 49151;
                Assert.True(Ui.Wait(() => Text(w, "AnalogInputsValue1") == "10.000"));
            });
        }

        [Fact]
        public void CalibrationInitializesTheModuleFindsTheCalys10AndCalibratesTheCheckedRange()
        {
            using (var calibrator = new Calibrator("/dev/ttyUSB13", "AOIP,CALYS10,0,1.0"))
            {
                MSeriesTests.AtStation1(0x50, w =>
                {
                    MSeriesTests.Only(w, "ChBRange10_10V");
                    MSeriesTests.Answer(1, 0x10, 0x410);
                    // During the 5 V check, 49150 reads 49150 × 20 / 65535 − 10 ≈ 4.99962, which
                    // gives the logged abs. mistake of 0.000381 V.
                    Rig.Device[1, 6] = 49150;
                    Ui.Click(w, "BtInitialization_Click");
                    string log = Text(w, "TbInfo");
                    Assert.Contains("Initialization eeprom: OK!", log);
                    Assert.Contains("Calys 10 connected! (" + calibrator.Link + ")", log);
                    Assert.Contains("Range: -10+10 V, Deviation: 0, Abs.mistake: 0.000381 V |OK|", log);
                    Assert.Contains("Calibration finish!", log);
                    Assert.Equal(new[] { "Disconnect calibrator!" }, Ui.Messages);
                    Assert.True(Ui.Wait(() => calibrator.Heard.EndsWith("< LOC\n")));
                    // The calibrator is put on its 50 V output range and driven to 0 V, 10 V and
                    // then 5 V.
                    Assert.Contains("< RANGE_OUT V50\n< OUT +0.0000e+0000\n< OUT 1.000e+0001\n< OUT +5.000e+0000\n", calibrator.Heard);
                    Assert.EndsWith("< LOC\n", calibrator.Heard);
                    // After the run, register 2 holds 0xA540, registers 4 and 5 are back on code A
                    // for every input, and reading is running again.
                    Assert.Equal("A540 AAAA AAAA", Rig.Device[1, 2].ToString("X") + " " + Rig.Device[1, 4].ToString("X") + " " + Rig.Device[1, 5].ToString("X"));
                    Assert.True(Ui.Get<System.Windows.Forms.Timer>(w, "ReadingTimer").Enabled);
                });
            }
        }
        /// <summary>
        /// The module goes silent after the span step: the check gives no verdict, and the
        /// calibrator is set back to 0 V and handed back with LOC.
        /// </summary>
        [Fact]
        public void ACalibrationWhoseCheckReadFailsGivesNoVerdictAndHandsTheCalibratorBack()
        {
            using (var calibrator = new Calibrator("/dev/ttyUSB13", "AOIP,CALYS10,0,1.0"))
            {
                MSeriesTests.AtStation1(0x50, w =>
                {
                    MSeriesTests.Only(w, "ChBRange10_10V");
                    MSeriesTests.Answer(1, 0x10, 0x410);
                    // Three reads after the span step go unanswered; then the module answers again.
                    System.Reflection.FieldInfo station = typeof(Form500).GetField("realadresamodulu500", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    // The earlier Log handler is kept and called first, so it still sees every
                    // line.
                    Action<string> answer = Rig.Device.Log;
                    int silent = 0;
                    Rig.Device.Log = line =>
                    {
                        answer(line);
                        // 42304 is 0xA540, the value a full run leaves in register 2. Once it is
                        // written, reads go to station 99.
                        if (line == "station 1 fc 16 addr 2 count 1 write 42304")
                        {
                            station.SetValue(w, 99);
                        }
                        // After the third request to station 99, the window is pointed back at
                        // station 1 so the run can finish.
                        if (line.StartsWith("station 99 ") && ++silent == 3)
                        {
                            station.SetValue(w, 1);
                        }
                    };
                    Ui.Click(w, "BtInitialization_Click");
                    // No verdict line appears, only the read-failure message, and the calibrator
                    // last hears 0 V and then LOC.
                    Assert.DoesNotContain(" V |", Text(w, "TbInfo"));
                    Assert.Equal(new[] { "Channel read failed (read half value)" }, Ui.Messages);
                    Assert.True(Ui.Wait(() => calibrator.Heard.EndsWith("< OUT +0.0000e+0000\n< LOC\n")));
                });
            }
        }
    }
}
