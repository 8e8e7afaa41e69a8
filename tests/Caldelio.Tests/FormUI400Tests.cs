/*
 * Drives the UI400 window for station 82 through its event handlers and checks traffic both ways.
 * Register values set on Rig.Device must appear in the window's boxes and in MSeriesTests.Summary,
 * and typed values, combo choices, keys and clicks must land in the station's registers or in
 * Ui.Messages. Every test runs inside With, which opens the window, hands it to the test body and
 * then clears the shared state the body may have changed. Rig.Device and FormMain's static fields
 * outlive each test, so values a test sets before With are put back by With's cleanup or by the
 * test's own finally.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>FormUI400 (UI400 at station 82): door inputs, counters, temperatures, clock.</summary>
    public class FormUI400Tests
    {
        /// <summary>
        /// Runs job against a freshly opened station-82 window. The finally block runs even when an
        /// assertion throws, so a failing test cannot pass on its access level, log hook, open
        /// window or registers to the next test.
        /// </summary>
        static void With(Action<Form> job)
        {
            Ui.AnswerBoxes();
            Form w = Rig.Open(82);
            try
            {
                job(w);
            }
            finally
            {
                // Access level goes back to 0; tests that need level 1 set it before calling With
                // so it is already in place when the window opens.
                FormMain.heslo = 0;
                // Removes any write hook a test installed, so it cannot fire in later tests.
                Rig.Device.Log = null;
                Rig.Close(w);
                // Registers 4 to 27, and register 2 below, cover every register these tests set or
                // make the window write, so the next test starts from zeros.
                for (int r = 4; r < 28; r++)
                {
                    Rig.Device[82, r] = 0;
                }
                Rig.Device[82, 2] = 0;
            }
        }

        static TextBox Box(Form w, string name)
        {
            return Ui.Get<TextBox>(w, name);
        }

        /// <summary>Types the text into the box and presses Return, as the user does.</summary>
        static void Type(Form w, string box, string text)
        {
            // Enter runs first, as when the box takes focus; then the text is set and Return goes
            // to KeyDown, which is where the tests see the value checked and written.
            Ui.Click(w, box + "_Enter");
            Box(w, box).Text = text;
            Ui.Call(w, box + "_KeyDown", w, new KeyEventArgs(Keys.Return));
        }

        [Fact]
        public void LiveViewShowsInputsCountersTemperatureWithHundredthsAndDates()
        {
            With(w =>
            {
                // Register 4 = 0x0001 turns DI1 light green; registers 5 and 6 at 100 and 20 show
                // as 120; register 14 at 7157 shows 21.57, that is (7157 − 5000) / 100.
                Rig.Device[82, 4] = 0x0001;
                Rig.Device[82, 5] = 100;
                Rig.Device[82, 6] = 20;
                Rig.Device[82, 14] = 7157;
                Rig.Device[82, 10] = 0x1509;
                Rig.Device[82, 11] = 0x2403;
                // Clock registers are BCD: 0x4530 gives minutes 45 and seconds 30, 0x0209 day 2
                // (Tuesday) and hour 9, 0x1231 month 12 and day 31, 0x24 the year.
                Rig.Device[82, 19] = 0x4530;
                Rig.Device[82, 20] = 0x0209;
                Rig.Device[82, 21] = 0x1231;
                Rig.Device[82, 22] = 0x24;
                // Waits because the window takes up register changes on its reading cycle; once
                // the date is shown, the other boxes are checked without waiting.
                Assert.True(Ui.Wait(() => Box(w, "Tb_RTC_Date").Text == "31.12.2024"));
                Assert.Equal("9:45:30 Tuesday", Box(w, "Tb_RTC_Time").Text + " " + Box(w, "Tb_RTC_Day").Text);
                Assert.Equal("15.12.2024", Box(w, "Tb_Today_Date").Text);
                Assert.Equal("120", Box(w, "Tb_Today_OpenTime").Text);
                Assert.Equal("21.57", Box(w, "Tb_Temperature_ActualTemp").Text);
                Assert.Equal(Color.LightGreen, Ui.Get<Button>(w, "Bt_DigitalInputs_DI1").BackColor);
                // The hub summary row carries the same values: column 0 shows 1, column 4 the 120
                // and column 7 the 21.57.
                string[,] summary = MSeriesTests.Summary(82);
                Assert.Equal("1 120 21.57", summary[2, 0] + " " + summary[2, 4] + " " + summary[2, 7]);
            });
        }

        [Fact]
        public void CountersTakeATypedNumberAndRefuseOneOutside0To65535()
        {
            With(w =>
            {
                // 1234 is written whole into register 5 and register 6 is cleared.
                Type(w, "Tb_Today_OpenTime", "1234");
                Assert.Equal("1234 0", Rig.Device[82, 5] + " " + Rig.Device[82, 6]);
                // 70000 is over 65535: one message, the box falls back to the last accepted 1234
                // and register 5 is left alone.
                Type(w, "Tb_Today_OpenTime", "70000");
                Assert.Equal(new[] { "Only number (0 - 65535)" }, Ui.Messages);
                Assert.Equal("1234", Box(w, "Tb_Today_OpenTime").Text);
                Assert.Equal(1234, Rig.Device[82, 5]);
            });
        }

        [Fact]
        public void TemperaturesAreWrittenInHundredthsAndLeavingABoxKeepsTheValue()
        {
            With(w =>
            {
                // Minimum temperature uses the same scale: 7157 shows 21.57, and typed -5.5 is
                // written as -550 + 5000 = 4450.
                Rig.Device[82, 15] = 7157;
                Assert.True(Ui.Wait(() => Box(w, "Tb_Today_MinTemp").Text == "21.57"));
                // Entering and leaving without typing must not rewrite the register; it keeps
                // 7157.
                Ui.Click(w, "Tb_Today_MinTemp_Enter");
                Ui.Click(w, "Tb_Today_MinTemp_Leave");
                Assert.Equal(7157, Rig.Device[82, 15]);
                Type(w, "Tb_Today_MinTemp", "-5.5");
                Assert.Equal(4450, Rig.Device[82, 15]);
                // 150 lies outside -50 to 100, so it is refused and 4450 stays.
                Type(w, "Tb_Today_MinTemp", "150");
                Assert.Equal(new[] { "Only number (-50 -> 100)" }, Ui.Messages);
                Assert.Equal(4450, Rig.Device[82, 15]);
            });
        }

        [Fact]
        public void SettingsWriteDelaysAlarmTemperatureAndDoorState()
        {
            With(w =>
            {
                // LED delay 30 goes to register 23 as typed; alarm temperature 30 uses the offset
                // scale, 3000 + 5000 = 8000 in register 27; Closed puts 256 in register 4.
                Type(w, "Tb_Settings_LedDelay", "30");
                Type(w, "Tb_Settings_MaxAlTemp", "30");
                Ui.Get<ComboBox>(w, "Cb_Settings_OpenedDoor").Text = "Closed";
                Assert.Equal("30 8000 256", Rig.Device[82, 23] + " " + Rig.Device[82, 27] + " " + Rig.Device[82, 4]);
                Ui.Get<ComboBox>(w, "Cb_Settings_OpenedDoor").Text = "Opened";
                // F5 reads the station again, so the combo must show Opened from register 4 now
                // being 0.
                MSeriesTests.Key(w, Keys.F5);
                Assert.Equal(0, Rig.Device[82, 4]);
                Assert.Equal("Opened", Ui.Get<ComboBox>(w, "Cb_Settings_OpenedDoor").Text);
            });
        }

        [Fact]
        public void SynchronizeWritesTheClockInBcd()
        {
            With(w =>
            {
                // Clock boxes in the order seconds, minutes, hour, day, month, year, found by
                // their designer names.
                Box(w, "textBox27").Text = "30";
                Box(w, "textBox29").Text = "45";
                Box(w, "textBox31").Text = "9";
                Box(w, "textBox30").Text = "31";
                Box(w, "textBox28").Text = "12";
                Box(w, "TbRok").Text = "2024";
                Ui.Get<ComboBox>(w, "comboBox3").Text = "Tuesday";
                // Expected: minutes 45 with seconds 30 sent as 31, Tuesday as day 2 with hour 9,
                // 0x1231 and 0x24 for date and year, and 1 left in register 2.
                Ui.Click(w, "Bt_RTC_Synchronize_Click");
                // The seconds go out one ahead.
                Assert.Equal("4531 209 1231 24 1", string.Join(" ", Rig.Device[82, 19].ToString("X"), Rig.Device[82, 20].ToString("X"),
                    Rig.Device[82, 21].ToString("X"), Rig.Device[82, 22].ToString("X"), Rig.Device[82, 2]));
                // Polling must be running again after the clock write.
                Assert.True(Ui.Get<System.Windows.Forms.Timer>(w, "ReadingTimer").Enabled);
            });
        }

        [Fact]
        public void EepromWriteWithoutTheModulesAcknowledgementIsReported()
        {
            With(w =>
            {
                // No acknowledgement is arranged for this station, so the write is reported as
                // failed, and the polling timer is enabled afterwards.
                Ui.Click(w, "BtWriteAllToEeprom_Click");
                Assert.Equal(new[] { "Cannot write to EEPROM!" }, Ui.Messages);
                Assert.True(Ui.Get<System.Windows.Forms.Timer>(w, "ReadingTimer").Enabled);
            });
        }

        [Fact]
        public void InitializationIsOfferedInInitModeAndReportsTheModulesAnswer()
        {
            // Set before With so the window opens with register 2 at 0x100 and access level 1,
            // which enables the initialization group.
            Rig.Device[82, 2] = 0x100;
            FormMain.heslo = 1;
            With(w =>
            {
                Assert.True(Ui.Get<GroupBox>(w, "GbInitialization").Enabled);
                TextBox log = Box(w, "TbInitialization");
                // With no answer arranged the first run logs Failed; after MSeriesTests.Answer(82,
                // 0x10, 0x510) the same click logs OK.
                Ui.Click(w, "Bt_Initialization_Initialization_Click");
                Assert.Contains("Initialization eeprom: Failed!", log.Text);
                MSeriesTests.Answer(82, 0x10, 0x510);
                Ui.Click(w, "Bt_Initialization_Initialization_Click");
                Assert.Contains("Initialization eeprom: OK!", log.Text);
            });
        }

        [Fact]
        public void CalibrationDrivesTheCalibratorOnTheProgramsPortAndChecks1000Ohm()
        {
            Rig.Device[82, 2] = 0x100;
            // Register 14 at 5000 is 0 °C on the offset scale, so the check reports zero
            // deviation.
            Rig.Device[82, 14] = 5000;
            FormMain.heslo = 1;
            string port = FormMain.calibratorport.PortName;
            using (var calibrator = new Calibrator("/dev/ttyUSB13", "AOIP,CALYS10,0,1.0"))
            {
                FormMain.calibratorport.PortName = calibrator.Link;
                try
                {
                    With(w =>
                    {
                        Ui.Get<CheckBox>(w, "Chb_RTC_PcTime").Checked = true;
                        MSeriesTests.Answer(82, 1, 0x501);
                        Ui.Click(w, "Bt_Initialization_Calibration_Click");
                        string log = Box(w, "TbInitialization").Text;
                        Assert.Contains("Initialization eeprom: OK!", log);
                        Assert.Contains("Deviation is :0\r\nTemperature deviation :0°C", log);
                        Assert.Contains("Deviation is : OK", log);
                        Assert.Equal(new[] { "Connect calibrator on clips AI1 - AGND", "Disconnect calibrator!" }, Ui.Messages);
                        Assert.True(Ui.Wait(() => calibrator.Heard.EndsWith("< LOC\n")));
                        Assert.Equal("< REM\n< RANGE_OUT OHM5000\n< OUT +0.0000e+0000\n< OUT +1.5000e+0003\n< OUT +1.0000e+0003\n< OUT +0.0000e+0000\n< LOC\n",
                            calibrator.Heard);
                        Assert.Equal(0xA540, Rig.Device[82, 2]);
                    });
                }
                finally
                {
                    FormMain.calibratorport.PortName = port;
                }
            }
        }
    }
}
