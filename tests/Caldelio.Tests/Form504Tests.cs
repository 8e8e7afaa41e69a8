/*
 * Checks the M504 window at station 84, which has four analog inputs. It covers readings and
 * status from simulated registers, the old-firmware warning, range and enable writes, and
 * calibration at address 1 with a Calibrator that records the commands it hears. After each job,
 * With puts back firmware 106 in register 1, code A on every input in register 4 and the
 * four-input enable mask 0x0F in register 14, and clears registers 5 to 18.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>Form504 (M504 at station 84): 4 analog inputs ±10 V .. ±20 mA.</summary>
    public class Form504Tests
    {
        static void With(Action<Form> job)
        {
            Ui.AnswerBoxes();
            Form w = Rig.Open(84);
            try
            {
                job(w);
            }
            finally
            {
                Rig.Close(w);
                for (int r = 5; r < 19; r++)
                {
                    Rig.Device[84, r] = 0;
                }
                Rig.Device[84, 1] = 106;
                Rig.Device[84, 4] = 0xAAAA;
                Rig.Device[84, 14] = 0x0F;
            }
        }

        static string Text(Form w, string name)
        {
            return Ui.Get<Control>(w, name).Text;
        }

        [Fact]
        public void LiveValuesFollowTheModuleAndAnOldFirmwareIsFlagged()
        {
            With(w =>
            {
                // Register 7 is AI2. The value 16384 on ±10 V reads −5.000, since 16384 × 20 /
                // 65535 − 10 ≈ −5.0000. Uptime 3 comes from register 15 alone, and registers 17 =
                // 0 and 18 = 9 show as 0/9.
                Rig.Device[84, 7] = 16384;
                Rig.Device[84, 15] = 3;
                Rig.Device[84, 18] = 9;
                Assert.True(Ui.Wait(() => Text(w, "AnalogInputsValue2") == "-5.000"));
                Assert.Equal("-5.000", MSeriesTests.Summary(84)[2, 1]);
                Assert.Equal("3 0/9", Ui.Get<ToolStripStatusLabel>(w, "toolStripStatusUPTIME").Text + " " + Ui.Get<ToolStripStatusLabel>(w, "toolStripStatusEEPROMWRITE").Text);

                // Firmware 105 in register 1, one below the 106 that With restores, brings the
                // warning and a red firmware box after F5.
                Rig.Device[84, 1] = 105;
                MSeriesTests.Key(w, Keys.F5);
                Assert.Equal(new[] { "Old version of firmware! Some functions may not be available." }, Ui.Messages);
                Assert.Equal(Color.Red, Ui.Get<TextBox>(w, "TbFirmwareHex").BackColor);
            });
        }

        [Fact]
        public void ARangeOrDisabledIsWrittenAndTheModulesRangesAreReadBack()
        {
            With(w =>
            {
                // AI3 is bits 8–11 of register 4, so -0.5+0.5V writes D there and 0xAAAA becomes
                // 0xADAA, with the unit switching to mV. Disabled clears bit 3 of 0x0F.
                Ui.Get<ComboBox>(w, "CbRangeAI3").Text = "-0.5+0.5V";
                Assert.Equal(0xADAA, Rig.Device[84, 4]);
                Assert.Equal("mV", Text(w, "AnalogInputsUnit3"));
                Ui.Get<ComboBox>(w, "CbRangeAI4").Text = "Disabled";
                Assert.Equal(0x07, Rig.Device[84, 14]);

                // Register 14 still holds 0x07, so after F5 AI4 stays Disabled while AI1 reads
                // code F as ±20 mA.
                Rig.Device[84, 4] = 0xAAAF;
                MSeriesTests.Key(w, Keys.F5);
                Assert.Equal("-20+20mA Disabled", Text(w, "CbRangeAI1") + " " + Text(w, "CbRangeAI4"));
            });
        }

        [Fact]
        public void CalibrationSetsTheRangeCalibratesWithTheCalys10AndLeavesTheScaleAlone()
        {
            using (var calibrator = new Calibrator("/dev/ttyUSB13", "AOIP,CALYS10,0,1.0"))
            using (var other = new Calibrator("/dev/ttyUSB14", "OTHER,DEVICE,0,1.0"))
            {
                MSeriesTests.AtStation1(0x54, w =>
                {
                    // A port listed first that answers with another identity is passed over.
                    Io.Set(w, "ports", new[] { other.Link, calibrator.Link });
                    MSeriesTests.Only(w, "ChbRange1");
                    MSeriesTests.Answer(1, 0x10, 0x410);
                    Rig.Device[1, 6] = 49150;
                    Ui.Click(w, "BtInitialization_Click");
                    string log = Text(w, "TbInfo");
                    Assert.Contains("Calys 10 connected! (" + calibrator.Link + ")", log);
                    Assert.Contains("Range: -10+10 V, Deviation: 0, Abs.mistake: 0.000 V |OK|", log);
                    Assert.Contains("Calibration finish!", log);
                    Assert.Equal(new[] { "Connect calibrator on clips AI1 - AGND", "Disconnect calibrator!" }, Ui.Messages);
                    Assert.Contains("< RANGE_OUT V50\n< OUT +0.0000e+0000\n< OUT 1.000e+0001\n< OUT +5.000e+0000\n", calibrator.Heard);
                    // The ±10 V range is code A on every input.
                    Assert.Contains("station 1 fc 16 addr 4 count 1 write 43690", MSeriesTests.Written);
                    // 17476 is 0x4444: no write put code 4 on every input.
                    Assert.DoesNotContain("station 1 fc 16 addr 4 count 1 write 17476", MSeriesTests.Written);
                    // After calibration the window reads live values again, and 49151 shows as
                    // 5.000 on AI1.
                    Rig.Device[1, 6] = 49151;
                    Assert.True(Ui.Wait(() => Text(w, "AnalogInputsValue1") == "5.000"));
                });
            }
        }
    }
}
