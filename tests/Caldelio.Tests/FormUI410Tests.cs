using System;
using System.Linq;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>FormUI410 (station 72) opened by the hub against the device stand-in.</summary>
    public class FormUI410Tests : IDisposable
    {
        const int St = 72;
        readonly FormUI410 f;

        /// <summary>
        /// Opens at access level 1, which shows the initialization group, then drops to 0 so a
        /// later readusermode hides it.
        /// </summary>
        public FormUI410Tests()
        {
            Ui.AnswerBoxes();
            FormMain.heslo = 1;
            f = (FormUI410)Rig.Open(St);
            FormMain.heslo = 0;
        }

        public void Dispose()
        {
            Rig.Close(f);
            // Clears every register the tests write and puts register 3 back to 0x0E48, whose low
            // byte 0x48 is 72, because the address test rewrites it.
            foreach (int r in new[] { 2, 4, 5, 6, 9, 11, 12 })
            {
                Rig.Device[St, r] = 0;
            }
            Rig.Device[St, 3] = 0x0E48;
        }

        static ushort Reg(int register)
        {
            return Rig.Device[St, register];
        }

        T C<T>(string name)
        {
            return Ui.Get<T>(f, name);
        }

        [Fact]
        public void OpensFromTheHubWithTheModuleIdentity()
        {
            // Identity boxes show decimal then hex: 1040 is 0x410 and 120 is 0x78.
            Assert.Equal("UI410 (72)", f.Text);
            Assert.Equal("1040 (410)", C<TextBox>("TbModulHexa").Text);
            Assert.Equal("120 (78)", C<TextBox>("TbFirmwareHex").Text);
            Assert.Equal("72", C<TextBox>("TbAddress").Text);
            Assert.Equal("19200", C<ComboBox>("CbBaudrate").Text);
        }

        [Fact]
        public void LiveValuesFollowTheDeviceIntoTheWindowAndItsSummary()
        {
            // Register 9 = 4 gives 1 in summary column 2 and 0 in column 0; register 12 = 215
            // shows 21.50 °C in the window but 215.00 in summary column 3. F2 keeps the expected
            // text in the current culture's decimal separator.
            Rig.Device[St, 9] = 4;
            Rig.Device[St, 12] = 215;
            // The hub entry is picked by station number in cell [0,1]; Single fails on none or
            // several.
            string[,] entry = FormMain.FormResume.Single(r => r[0, 1] == "72");
            Assert.True(Ui.Wait(() => C<TextBox>("TbActualTemp").Text == (21.5).ToString("F2") + "°C"));
            Assert.True(Ui.Wait(() => entry[2, 2] == "1" && entry[2, 0] == "0" && entry[2, 3] == (215.0).ToString("F2")));
        }

        [Fact]
        public void OutputButtonsToggleTheirBitsAndASilentStationGivesSetError()
        {
            // SSR and BEEP set values 1 and 4 in register 9, giving 5; SSR again clears only its
            // own value, leaving 4.
            Ui.Click(f, "BtSSR_Click");
            Ui.Click(f, "BtBEEP_Click");
            Assert.Equal(5, Reg(9));
            Ui.Click(f, "BtSSR_Click");
            Assert.Equal(4, Reg(9));
            // Station 79 does not answer, so the next write ends in Set error!; the field goes
            // back to 72 afterwards.
            typeof(FormUI410).GetField("realadresamoduluUI410", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(f, 79);
            Ui.Click(f, "BtSSR_Click");
            Assert.Equal("Set error!", Ui.Messages.Single());
            typeof(FormUI410).GetField("realadresamoduluUI410", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(f, St);
        }

        [Fact]
        public void OfflineStartAndLatchSettingsAreWrittenAndReadBack()
        {
            // Each combo writes when its text changes. Time 20 is accepted; 300 is refused and the
            // combo returns to 20, which appears as 0x14 in the high byte of register 5.
            C<ComboBox>("CbOfflineActionSSR").Text = "SSR On";
            C<ComboBox>("CbOfflineActionTime").Text = "20";
            C<ComboBox>("CbOfflineActionTime").Text = "300";
            Assert.Equal("20", C<ComboBox>("CbOfflineActionTime").Text);
            C<ComboBox>("CbStartActionLED").Text = "LED On";
            C<ComboBox>("CbLatchStateDI1").Text = "Log(1)";
            Assert.Equal(0x0101, Reg(4));
            Assert.Equal(0x1401, Reg(5));
            Assert.Equal(0x0202, Reg(6));
            Assert.Equal(0x0100, Reg(9));
            // F5 reads the settings back, so each combo must show what was chosen, and the
            // untouched offline LED action stays None.
            Ui.Call(f, "FormUI410_KeyDown", f, new KeyEventArgs(Keys.F5));
            Assert.Equal("SSR On", C<ComboBox>("CbOfflineActionSSR").Text);
            Assert.Equal("None", C<ComboBox>("CbOfflineActionLED").Text);
            Assert.Equal("LED On", C<ComboBox>("CbStartActionLED").Text);
            Assert.Equal("Log(1)", C<ComboBox>("CbLatchStateDI1").Text);
        }

        [Fact]
        public void NewAddressAndBaudrateWriteRegisterThree()
        {
            // Enter takes the current address; 0 and -1 are refused and the box returns to 72.
            // After 73 and 9600, register 3 is 0x0D49: low byte 0x49 = 73, high byte changed from
            // 0x0E with the baud rate.
            Ui.Click(f, "CbNewAddress_Enter");
            C<ComboBox>("CbNewAddress").Text = "0";
            Ui.Call(f, "CbNewAddress_KeyDown", f, new KeyEventArgs(Keys.Return));
            Assert.Equal("72", C<ComboBox>("CbNewAddress").Text);
            C<ComboBox>("CbNewAddress").Text = "-1";
            Ui.Call(f, "CbNewAddress_KeyDown", f, new KeyEventArgs(Keys.Return));
            Assert.Equal("72", C<ComboBox>("CbNewAddress").Text);
            C<ComboBox>("CbNewAddress").Text = "73";
            Ui.Call(f, "CbNewAddress_KeyDown", f, new KeyEventArgs(Keys.Return));
            C<ComboBox>("CbBaudrate").Text = "9600";
            Assert.Equal(0x0D49, Reg(3));
        }

        [Fact]
        public void StoreInitializationAndLayoutByAccessLevel()
        {
            // F8 stores to EEPROM, leaving 1 in register 2; initialization then writes 0x10 there
            // and, with no answer, logs Failed.
            Ui.Call(f, "FormUI410_KeyDown", f, new KeyEventArgs(Keys.F8));
            Assert.StartsWith("Writing to EEPROM finished.", Ui.Messages.Single());
            Assert.Equal(1, Reg(2));
            Ui.Click(f, "BtInitialization_Click");
            Assert.Equal(0x10, Reg(2));
            Assert.Contains("Initialization eeprom: Failed!", C<TextBox>("TbInitialization").Text);
            Assert.True(C<GroupBox>("GbInitialization").Visible);
            // The minimum layout caps the width at 320 plus the system frame border.
            Ui.Click(f, "PbMinSize_Click");
            Assert.Equal(320 + SystemInformation.FrameBorderSize.Width, f.MaximumSize.Width);
            // readusermode applies access level 0, set after opening, and hides the initialization
            // group.
            Ui.Call(f, "readusermode");
            Assert.False(C<GroupBox>("GbInitialization").Visible);
        }

        /// <summary>
        /// Runs the calibration on the calibrator stand-in on a pty pair (its end put in the
        /// window's port list, which GetPortNames fills); the test answers the memory
        /// initialization as the module would, and from the span step on the window asks
        /// station <paramref name="afterSpan"/>.
        /// </summary>
        void Calibrate(Calibrator calibrator, int afterSpan)
        {
            // The program's calibrator port name is saved here and restored in the finally.
            string programs = FormMain.calibratorport.PortName;
            // Captured so the log hook can turn the window to another station mid-run.
            System.Reflection.FieldInfo station = typeof(FormUI410).GetField("realadresamoduluUI410", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            typeof(FormUI410).GetField("ports", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(f, new[] { calibrator.Link });
            // When the window writes 16 (0x10) to register 2, the test answers 0x0410 as the
            // module would; when it writes 42304 (0xA540) the span step is done and the window is
            // turned to afterSpan.
            Rig.Device.Log = line =>
            {
                if (line == "station 72 fc 16 addr 2 count 1 write 16")
                {
                    Rig.Device[St, 2] = 0x0410;
                }
                if (line == "station 72 fc 16 addr 2 count 1 write 42304")
                {
                    station.SetValue(f, afterSpan);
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
                station.SetValue(f, St);
            }
        }

        [Fact]
        public void CalibrationRunsThePt1000StepsOnTheCalibrator()
        {
            using (Calibrator calibrator = new Calibrator("/tmp/ui410.pty", "AOIP,CALYS10,0,1.0"))
            {
                // Register 11 at 5030 is read as a deviation of 30, logged as 0.3 °C and OK.
                Rig.Device[St, 11] = 5030;
                Calibrate(calibrator, St);
                string log = C<TextBox>("TbInitialization").Text;
                Assert.Contains("Calys 10 connected! (" + calibrator.Link + ")", log);
                Assert.Contains("Deviation: 30, Abs.mistake: 0.3 °C |OK|", log);
                Assert.Equal(new[] { "Connect calibrator on clips AI1 - AGND", "Disconnect calibrator!" }, Ui.Messages);
                // 0xA540 is the last word written to register 2, the same write that triggers the
                // station switch in Calibrate.
                Assert.Equal(0xA540, Reg(2));
            }
        }

        /// <summary>
        /// The module goes silent after the span step: the check gives no verdict, and the
        /// calibrator is set back to 0 Ω, handed back with LOC and its port closed.
        /// </summary>
        [Fact]
        public void ACalibrationWhoseCheckReadFailsGivesNoVerdictAndHandsTheCalibratorBack()
        {
            using (Calibrator calibrator = new Calibrator("/tmp/ui410.pty", "AOIP,CALYS10,0,1.0"))
            {
                // Station 99 does not answer, so the check read fails: no verdict, a read-failed
                // message instead of the disconnect prompt, the calibrator set back to 0 Ω and
                // LOC, and the window's port closed.
                Calibrate(calibrator, 99);
                Assert.DoesNotContain("°C |", C<TextBox>("TbInitialization").Text);
                Assert.Equal(new[] { "Connect calibrator on clips AI1 - AGND", "Channel read failed (read half value)" }, Ui.Messages);
                Assert.True(Ui.Wait(() => calibrator.Heard.EndsWith("< OUT +0.0000e+0000\n< LOC\n")));
                Assert.False(Ui.Get<System.IO.Ports.SerialPort>(f, "CalibratorSerialPort").IsOpen);
            }
        }
    }
}
