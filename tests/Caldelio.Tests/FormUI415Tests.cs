using System;
using System.Linq;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>FormUI415 (station 73) opened by the hub against the device stand-in.</summary>
    public class FormUI415Tests : IDisposable
    {
        const int St = 73;
        readonly FormUI415 f;

        public FormUI415Tests()
        {
            Ui.AnswerBoxes();
            FormMain.heslo = 1;
            f = (FormUI415)Rig.Open(St);
            FormMain.heslo = 0;
        }

        public void Dispose()
        {
            Rig.Close(f);
            // Register 3 returns to 0x0E49, low byte 0x49 = 73; the listed registers are cleared
            // because tests set or write them.
            foreach (int r in new[] { 2, 4, 6, 7, 8, 10, 20, 21, 22, 23, 24, 26, 27 })
            {
                Rig.Device[St, r] = 0;
            }
            Rig.Device[St, 3] = 0x0E49;
        }

        static ushort Reg(int register)
        {
            return Rig.Device[St, register];
        }

        T C<T>(string name)
        {
            return Ui.Get<T>(f, name);
        }

        void Type(string box, string text)
        {
            // Enter handler, then text, then Return to KeyDown where the value is checked and
            // written; C<Control> lets it drive text boxes and combos alike.
            Ui.Call(f, box + "_Enter", f, EventArgs.Empty);
            C<Control>(box).Text = text;
            Ui.Call(f, box + "_KeyDown", f, new KeyEventArgs(Keys.Return));
        }

        [Fact]
        public void OpensFromTheHubWithTheModuleIdentity()
        {
            Assert.Equal("UI415 (73)", f.Text);
            Assert.Equal("1045 (415)", C<TextBox>("TbModulHexa").Text);
            Assert.Equal("120 (78)", C<TextBox>("TbFirmwareHex").Text);
            Assert.Equal("73", C<TextBox>("TbAddress").Text);
            Assert.Equal("19200", C<ComboBox>("CbBaudrate").Text);
        }

        [Fact]
        public void LiveValuesFollowTheDeviceIntoTheWindowAndItsSummary()
        {
            // Register 10 = 123 shows as exposure unchanged; register 20 = 7350 shows 7.35;
            // register 26 = 0xFF38 is -200 as a signed 16-bit word and appears as -2.00 in summary
            // column 7.
            Rig.Device[St, 10] = 123;
            Rig.Device[St, 20] = 7350;
            Rig.Device[St, 26] = 0xFF38;
            string[,] entry = FormMain.FormResume.Single(r => r[0, 1] == "73");
            Assert.True(Ui.Wait(() => C<TextBox>("TbActualExposure").Text == "123"));
            Assert.True(Ui.Wait(() => C<TextBox>("TbAnalogInput").Text == (7.35).ToString("F2")));
            Assert.True(Ui.Wait(() => entry[2, 0] == "123" && entry[2, 7] == (-2.0).ToString("F2")));
        }

        [Fact]
        public void SetClockWritesTheBcdRegistersAndTheClockShowsThem()
        {
            // PC time is unchecked so the typed values are sent instead of the computer's clock.
            C<CheckBox>("ChbSynchronizePCTime").Checked = false;
            C<TextBox>("TbSynchronizeHour").Text = "12";
            C<TextBox>("TbSynchronizeMinute").Text = "45";
            C<TextBox>("TbSynchronizeSeconds").Text = "58";
            C<ComboBox>("CbSynchronizeDay").Text = "Tuesday";
            C<TextBox>("TbSynchronizeDaynumber").Text = "3";
            C<TextBox>("TbSynchronizeMonth").Text = "12";
            C<TextBox>("TbSynchronizeYear").Text = "2024";
            Ui.Click(f, "BtSynchronize_Click");
            // Seconds go out one ahead, 58 as 59 in 0x4559; 0x0212 holds Tuesday as day 2 and hour
            // 12, 0x1203 month 12 and day 3, 0x0024 the year; the clock then shows what was
            // written.
            Assert.Equal(new ushort[] { 0x4559, 0x0212, 0x1203, 0x0024 }, new[] { Reg(21), Reg(22), Reg(23), Reg(24) });
            Assert.True(Ui.Wait(() => C<TextBox>("TbTime").Text == "12:45:59"));
            Assert.Equal("Tuesday", C<TextBox>("TbDay").Text);
            Assert.Equal("3.12.2024", C<TextBox>("TbDate").Text);
        }

        [Fact]
        public void IrradiationSettingsAreWrittenAndAValueOutOfRangeRefused()
        {
            // 1000 goes to register 6; 70000 is refused with one message and the box returns to
            // 1000.
            Type("TbMaximumExposure", "1000");
            Assert.Equal(1000, Reg(6));
            Type("TbMaximumExposure", "70000");
            Assert.Equal("Only number (0 -> 65535)", Ui.Messages.Single());
            Assert.Equal("1000", C<TextBox>("TbMaximumExposure").Text);
            Ui.Click(f, "TbMaximumExposure_Leave");
            // Correction is written in hundredths as a signed word: -1.5 becomes -150, stored as
            // 0xFF6A.
            Type("Tb_sensor_corr", "-1.5");
            Assert.Equal(0xFF6A, Reg(27));
            C<ComboBox>("CbActivation").Text = "ON";
            Assert.Equal(1, Reg(8));
        }

        [Fact]
        public void OpeningAndRefreshingWriteNothingAndOffOnStillWriteRegister8()
        {
            // The fixture's window is closed so this test opens its own inside Win.Writes and sees
            // every write; register 8 is set to 2 beforehand.
            Rig.Close(f);
            Rig.Device[St, 8] = 2;
            Form w = null;
            try
            {
                // With register 8 at 2 the combo reads ON and opening plus refresh write nothing;
                // OFF then ON yields 3 and OFF again 2, so only the lowest bit changes and the 2
                // is kept.
                Assert.Empty(Win.Writes(St, () =>
                {
                    w = Rig.Open(St);
                    Win.Click(w, "refreshToolStripMenuItem");
                }));
                Assert.Equal("ON", Win.Text(w, "CbActivation"));
                Assert.Equal(2, Reg(8));
                Win.C<ComboBox>(w, "CbActivation").Text = "OFF";
                Win.C<ComboBox>(w, "CbActivation").Text = "ON";
                Assert.Equal(3, Reg(8));
                Win.C<ComboBox>(w, "CbActivation").Text = "OFF";
                Assert.Equal(2, Reg(8));
            }
            finally
            {
                // Closes this test's window even when an assertion fails.
                Rig.Close(w);
            }
        }

        [Fact]
        public void SerialSettingsStillWriteAfterTheLimitBoxIsEdited()
        {
            // Limit 500 reaches register 7; the serial combos must still write after that edit,
            // Odd parity with two stop bits giving 6 in register 4.
            Type("TbLimit", "500");
            Ui.Click(f, "TbLimit_Leave");
            Assert.Equal(500, Reg(7));
            C<ComboBox>("Cb_Settings_SerialPort_Parity").Text = "Odd";
            C<ComboBox>("Cb_Settings_SerialPort__StopBits").Text = "Two";
            Assert.Equal(6, Reg(4));
        }

        [Fact]
        public void StoreInitializationAndAStationThatDoesNotAnswer()
        {
            // Store leaves 1 in register 2; initialization writes 0x10 and, unanswered, logs
            // Failed.
            Ui.Click(f, "writeAllToEepromToolStripMenuItem_Click");
            Assert.StartsWith("Writing to EEPROM finished.", Ui.Messages.Single());
            Assert.Equal(1, Reg(2));
            Ui.Click(f, "BtInitialization_Click");
            Assert.Equal(0x10, Reg(2));
            Assert.Contains("Failed!", C<TextBox>("TbInitialization").Text);
            // Station 79 does not answer, so changing the baud rate ends in Set error!; the field
            // is restored to 73.
            typeof(FormUI415).GetField("realadresamoduluUI415", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(f, 79);
            C<ComboBox>("CbBaudrate").Text = "9600";
            Assert.Equal("Set error!", Ui.Messages.Last());
            typeof(FormUI415).GetField("realadresamoduluUI415", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(f, St);
        }

        [Fact]
        public void AccessLevelSetsTheLayout()
        {
            Assert.True(C<GroupBox>("GbInitialization").Visible);
            // readusermode applies access level 0, set after opening, and hides the group.
            Ui.Call(f, "readusermode");
            Assert.False(C<GroupBox>("GbInitialization").Visible);
        }

        /// <summary>
        /// The calibrator stand-in on a pty pair (its end put in the window's port list, which
        /// GetPortNames fills); the test answers the memory initialization as the module would.
        /// </summary>
        [Fact]
        public void CalibrationRunsTheVoltageStepsOnTheCalibrator()
        {
            // The program's static calibrator port name is saved and restored in the finally below
            // whatever the run leaves there.
            string programs = FormMain.calibratorport.PortName;
            using (Calibrator calibrator = new Calibrator("/tmp/ui415.pty", "AOIP,CALYS10,0,1.0"))
            using (Calibrator other = new Calibrator("/tmp/ui415other.pty", "OTHER,DEVICE,0,1.0"))
            {
                // A port listed first that answers with another identity is passed over.
                typeof(FormUI415).GetField("ports", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(f, new[] { other.Link, calibrator.Link });
                // Register 20 at 5005 is read as a deviation of 5, logged as Dev. pieces: 5.
                Rig.Device[St, 20] = 5005;
                // When the window writes 16 to register 2 the test answers 0x0410 as the module
                // would; no station switch is made, and the run ends with 0x0440 in register 2.
                Rig.Device.Log = line =>
                {
                    if (line == "station 73 fc 16 addr 2 count 1 write 16")
                    {
                        Rig.Device[St, 2] = 0x0410;
                    }
                };
                C<CheckBox>("checkBox1").Checked = true;
                try
                {
                    Ui.Click(f, "BtCalibration_Click");
                }
                finally
                {
                    Rig.Device.Log = null;
                    FormMain.calibratorport.PortName = programs;
                }
                string log = C<TextBox>("TbInitialization").Text;
                Assert.Contains("Calys 10 connected! (" + calibrator.Link + ")", log);
                Assert.Contains("Dev. pieces: 5\t", log);
                Assert.Contains("|OK|", log);
                Assert.Equal(new[] { "Connect calibrator on clips AI1 - AGND", "Disconnect calibrator!" }, Ui.Messages);
                Assert.Equal(0x0440, Reg(2));
            }
        }
    }
}
