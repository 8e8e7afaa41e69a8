/*
 * Checks the M560 window at station 86, where each input takes a type code in a nibble of register
 * 4 or 5. It covers readings in the input's unit, type writes with the wiring hints for current,
 * the window keeping its station when the module reports another address, and calibration at
 * address 1 with a Calys 75 that takes SOUR:VOLT commands. After each job, With clears registers 6
 * to 13 and puts back address 86 in register 3 and code 2 on every input in registers 4 and 5.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>Form560 (M560 at station 86): 8 inputs Pt1000, 0-10 V, 0-1600 Ohm, 0-20 mA, 0-5000 Ohm.</summary>
    public class Form560Tests
    {
        static void With(Action<Form> job)
        {
            Ui.AnswerBoxes();
            Form w = Rig.Open(86);
            try
            {
                job(w);
            }
            finally
            {
                Rig.Close(w);
                for (int r = 6; r < 14; r++)
                {
                    Rig.Device[86, r] = 0;
                }
                Rig.Device[86, 3] = 0x0D56;
                Rig.Device[86, 4] = 0x2222;
                Rig.Device[86, 5] = 0x2222;
            }
        }

        static string Text(Form w, string name)
        {
            return Ui.Get<Control>(w, name).Text;
        }

        [Fact]
        public void LiveValuesAreShownInTheInputsType()
        {
            With(w =>
            {
                Ui.Get<ComboBox>(w, "CbRangeAI2").Text = "Pt1000/3850";
                // With code 2 on AI1, 5000 shows as 5.000 V. AI2 on Pt1000 reads 0xFF16 as signed
                // −234, shown as −2.340 °C.
                Rig.Device[86, 6] = 5000;
                Rig.Device[86, 7] = 0xFF16;
                Assert.True(Ui.Wait(() => Text(w, "LbValueAI2") == "-2.340"));
                Assert.Equal("5.000 V -2.340 °C", Text(w, "LbValueAI1") + " " + Text(w, "LbUnitAI1") + " " + Text(w, "LbValueAI2") + " " + Text(w, "LbUnitAI2"));
                Assert.Equal("5.000 -2.340", MSeriesTests.Summary(86)[2, 0] + " " + MSeriesTests.Summary(86)[2, 1]);
            });
        }

        [Fact]
        public void TheInputTypeIsWrittenWithTheWiringHintForCurrentAndReadBack()
        {
            With(w =>
            {
                // AI1 is the lowest nibble of register 4 and AI5 the lowest of register 5. Pt1000
                // writes 1 for AI2 and 0-20 mA writes 4 for AI1 and AI5, giving 0x2214 and 0x2224.
                // The two current selections bring up the two hints in that order.
                Ui.Get<ComboBox>(w, "CbRangeAI2").Text = "Pt1000/3850";
                Ui.Get<ComboBox>(w, "CbRangeAI1").Text = "0-20 mA";
                Ui.Get<ComboBox>(w, "CbRangeAI5").Text = "0-20 mA";
                Assert.Equal("2214 2224", Rig.Device[86, 4].ToString("X") + " " + Rig.Device[86, 5].ToString("X"));
                Assert.Equal(new[] { "Plug current range!", "Connect with an external resistor 125 Ohm" }, Ui.Messages);

                // Code 5 in the top nibble of register 5 is AI8, read back as 0-5000 Ohm. AI2
                // keeps the Pt1000 code written above.
                Rig.Device[86, 5] = 0x5222;
                MSeriesTests.Key(w, Keys.F5);
                Assert.Equal("Pt1000/3850 0-5000 Ohm", Text(w, "CbRangeAI2") + " " + Text(w, "CbRangeAI8"));
            });
        }

        [Fact]
        public void ValuesFollowTheStationWhenTheModuleReportsAnotherAddress()
        {
            With(w =>
            {
                // 0x0D63 reports address 99, so the address box turns red. Readings still come
                // from station 86.
                Rig.Device[86, 3] = 0x0D63;
                MSeriesTests.Key(w, Keys.F5);
                Assert.Equal(Color.Red, Ui.Get<TextBox>(w, "TbAddress").BackColor);
                Rig.Device[86, 6] = 7000;
                Assert.True(Ui.Wait(() => Text(w, "LbValueAI1") == "7.000"));
                Assert.Equal("7.000", MSeriesTests.Summary(86)[2, 0]);
            });
        }

        [Fact]
        public void CalibrationInitializesTheModuleAndCalibrates0To10VWithTheCalys75()
        {
            using (var calibrator = new Calibrator("/dev/ttyUSB13", "\"AOIP,Calys 75,0,1.0\""))
            {
                MSeriesTests.AtStation1(0x56, w =>
                {
                    MSeriesTests.Only(w, "ChBInitializationRange0_10V");
                    MSeriesTests.Answer(1, 0x10, 0x410);
                    // During the 5 V check, 5000 reads 5.000 V and gives |OK|. This run shows only
                    // the connect message, with no disconnect message.
                    Rig.Device[1, 6] = 5000;
                    Ui.Click(w, "BtInitialization_Click");
                    string log = Text(w, "TbInfo");
                    Assert.Contains("Initialization eeprom: OK!", log);
                    Assert.Contains("AI1-AI8 (0-10 V)   \tDev. pieces: 0\t", log);
                    Assert.Contains("|OK|", log);
                    Assert.Equal(new[] { "Connect calibrator on clips AI1 - AGND" }, Ui.Messages);
                    Assert.True(Ui.Wait(() => calibrator.Heard.EndsWith("< LOC\n")));
                    // The calibrator is put on its 20 V source range and driven to 0 V, 10 V and
                    // then 5 V before LOC.
                    Assert.Contains("< SOUR:VOLT:RANG 20V\n< SOUR:VOLT 0.0V\n< SOUR:VOLT 10.0V\n< SOUR:VOLT 5.0V\n", calibrator.Heard);
                    Assert.EndsWith("< LOC\n", calibrator.Heard);
                    // Offset (bits 4-7 = 2) then span (4) went to register 2; the inputs end on 0-10 V.
                    Assert.Contains("station 1 fc 16 addr 2 count 1 write 1056", MSeriesTests.Written);
                    // 1056 is 0x420. Register 2 ends on 0x440, and both range registers end with
                    // code 2 on every input.
                    Assert.Equal("440 2222 2222", Rig.Device[1, 2].ToString("X") + " " + Rig.Device[1, 4].ToString("X") + " " + Rig.Device[1, 5].ToString("X"));
                });
            }
        }
    }
}
