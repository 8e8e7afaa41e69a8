/*
 * Checks the M550 window at station 85, which has eight resistance inputs. It covers readings in
 * ohms or as sensor temperature, the window keeping station 85 when the module reports another
 * address, and calibration at address 1 with a Calibrator that records the commands it hears.
 * After each job, With clears the value registers 6 to 13 and puts register 3 back to 0x0D55,
 * which is address 85 under baud code 0x0D.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>Form550 (M550 at station 85): 8 resistance inputs 0-1600 Ohm with Ni/Pt sensors.</summary>
    public class Form550Tests
    {
        static void With(Action<Form> job)
        {
            Ui.AnswerBoxes();
            Form w = Rig.Open(85);
            try
            {
                job(w);
            }
            finally
            {
                Rig.Close(w);
                for (int r = 6; r < 14; r++)
                {
                    Rig.Device[85, r] = 0;
                }
                Rig.Device[85, 3] = 0x0D55;
            }
        }

        static string Text(Form w, string name)
        {
            return Ui.Get<Control>(w, name).Text;
        }

        [Fact]
        public void LiveValuesShowOhmsOrTheSensorsTemperature()
        {
            With(w =>
            {
                // With AI2 on a sensor type, register 7 shows as a temperature while AI1 stays in
                // ohms: 32768 × 1600 / 65535 ≈ 800.012.
                Ui.Get<ComboBox>(w, "CbRangeAI2").Text = "Ni1000/6180";
                Rig.Device[85, 6] = 32768;
                Rig.Device[85, 7] = 39850;
                Assert.True(Ui.Wait(() => Text(w, "LbValueAI2") == "-5.00"));
                Assert.Equal("800.012 Ohm", Text(w, "LbValueAI1") + " " + Text(w, "label33"));
                Assert.Equal("800.012 -5.00", MSeriesTests.Summary(85)[2, 0] + " " + MSeriesTests.Summary(85)[2, 1]);
            });
        }

        [Fact]
        public void ValuesFollowTheStationWhenTheModuleReportsAnotherAddress()
        {
            With(w =>
            {
                // 0x0D63 reports address 99 instead of 85, so the address box turns red. Readings
                // still come from station 85, as 65535 reading 1600.000 shows.
                Rig.Device[85, 3] = 0x0D63;
                MSeriesTests.Key(w, Keys.F5);
                Assert.Equal(Color.Red, Ui.Get<TextBox>(w, "TbAddress").BackColor);
                Rig.Device[85, 6] = 65535;
                Assert.True(Ui.Wait(() => Text(w, "LbValueAI1") == "1600.000"));
                Assert.Equal("1600.000", MSeriesTests.Summary(85)[2, 0]);
            });
        }

        [Fact]
        public void CalibrationInitializesTheModuleAndCalibrates0To1600OhmWithTheCalys10()
        {
            using (var calibrator = new Calibrator("/dev/ttyUSB13", "AOIP,CALYS10,0,1.0"))
            using (var other = new Calibrator("/dev/ttyUSB14", "OTHER,DEVICE,0,1.0"))
            {
                MSeriesTests.AtStation1(0x55, w =>
                {
                    // A port listed first that answers with another identity is passed over.
                    Io.Set(w, "ports", new[] { other.Link, calibrator.Link });
                    MSeriesTests.Answer(1, 0x10, 0x410);
                    // During the 800 Ohm check, 32767 reads 32767 × 1600 / 65535 ≈ 799.988, which
                    // gives the logged abs. mistake of 0.012 Ohm.
                    Rig.Device[1, 6] = 32767;
                    Ui.Click(w, "BtInitialization_Click");
                    string log = Text(w, "TbInfo");
                    Assert.Contains("Calys 10 connected! (" + calibrator.Link + ")", log);
                    Assert.Contains("Initialization eeprom: OK!", log);
                    Assert.Contains("Range: 0-1600 Ohm, Deviation: 0, Abs.mistake: 0.012 Ohm |OK|", log);
                    Assert.Contains("Calibration finish!", log);
                    Assert.Equal(new[] { "Connect calibrator on clips AI1 - AGND", "Disconnect calibrator!" }, Ui.Messages);
                    Assert.True(Ui.Wait(() => calibrator.Heard.EndsWith("< LOC\n")));
                    // The calibrator is set to its 5000 Ohm output range and then driven to 0,
                    // 1600 and 800 Ohm before LOC.
                    Assert.Contains("< RANGE_OUT OHM5000\n< OUT +0.0000e+0000\n< OUT +1.6000e+0003\n< OUT +8.0000e+0002\n", calibrator.Heard);
                    Assert.EndsWith("< LOC\n", calibrator.Heard);
                    Assert.Equal(0xA540, Rig.Device[1, 2]);
                });
            }
        }
    }
}
