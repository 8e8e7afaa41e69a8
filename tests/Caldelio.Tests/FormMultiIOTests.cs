/*
 * Drives the MCIO module window on the simulated station 100 and checks how its controls map onto
 * registers 2 to 26. This window's size and level-1 groups follow FormMain.heslo at opening, so
 * tests that need level 1 set it before Open. The EEPROM write takes the address and baud from
 * their boxes when F8 is pressed. The calibration theory points FormMain.calibratorname and
 * FormMain.calibratorport at a Calibrator and restores both afterwards. Shared registers and heslo
 * are put back in finally blocks.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>The MCIO window (type 0x0100) on station 100, opened by the hub.</summary>
    public class FormMultiIOTests
    {
        const int Station = 100;

        static ushort Reg(int register)
        {
            return Rig.Device[Station, register];
        }

        static Form Open()
        {
            return Io.Open<FormMultiIO>(Station);
        }


        static void Key(Form window, Keys key)
        {
            // Calls the window's KeyDown handler directly with the given key. Here F8 is the
            // EEPROM write.
            Ui.Call(window, "FormMultiIO_KeyDown", window, new KeyEventArgs(key));
        }

        [Fact]
        public void OpensWithItsIdentityAndSettingsAndPublishesItsValues()
        {
            Rig.Device[Station, 2] = 0x100;
            Rig.Device[Station, 4] = 0x4302;
            Rig.Device[Station, 5] = 0x1000;
            Rig.Device[Station, 6] = 0x0201;
            Rig.Device[Station, 7] = 0x0A02;
            Rig.Device[Station, 8] = 0x0001;
            Rig.Device[Station, 9] = 0x0104;
            Rig.Device[Station, 10] = 4095;
            Rig.Device[Station, 15] = 0x0201;
            Rig.Device[Station, 16] = 32768;
            Rig.Device[Station, 24] = 2;
            Rig.Device[Station, 26] = 2048;
            Form window = Open();
            try
            {
                // "256 (100)" is type 0x0100 in decimal then hex. Register 2 at 0x100 goes with
                // the "(INIT)" tag.
                Assert.Equal("256 (100)", Io.Text(window, "TbIdentification"));
                Assert.Equal("5 (5)", Io.Text(window, "TbFirmware"));
                Assert.Equal("100 (INIT)", Io.Text(window, "TbAddress"));
                Assert.Equal("100", Io.Text(window, "comboBox24"));
                Assert.Equal("9600", Io.Text(window, "CbBaudrate"));
                // Registers 4 and 5 hold one code per input, lowest nibble first. 0x4302 gives
                // AI1-AI4 codes 2, 0, 3, 4, and 0x1000 gives AI5-AI8 codes 0, 0, 0, 1. So here 0
                // is 0-20mA, 1 is 20-200Ohm, 2 is 0-10V, 3 is 20-1600Ohm and 4 is 20-5000Ohm.
                Assert.Equal(new[] { "0-10V", "0-20mA", "20-1600Ohm", "20-5000Ohm", "0-20mA", "0-20mA", "0-20mA", "20-200Ohm" },
                    Enumerable.Range(1, 8).Select(i => Io.Text(window, "CbAI" + i + "Range")));
                Assert.Equal(string.Format("{0:F2}", 10.0), Io.Text(window, "CbValueAO1"));
                // CbValueAO1 shows register 10 (4095 as 10.00), and comboBox15 shows register 26
                // (2048 as 5.00).
                Assert.Equal(string.Format("{0:F2}", 5.0), Io.Text(window, "comboBox15"));
                // Register 24 at 2 ticks checkBox8 (bit 1) and leaves checkBox7 (bit 0) clear.
                Assert.True(Ui.Get<CheckBox>(window, "checkBox8").Checked);
                Assert.False(Ui.Get<CheckBox>(window, "checkBox7").Checked);
                // The high byte of register 6 marks which relays have an offline action and the
                // low byte of register 7 holds their state, so DO2 is Relay On. The high byte of
                // 7, 0x0A, is the wait time of 10. Register 8 at 0x0001 gives start DO1 Relay Off.
                Assert.Equal(new[] { "None", "Relay On" }, new[] { Io.Text(window, "comboxoffline1"), Io.Text(window, "comboxoffline2") });
                Assert.Equal("10", Io.Text(window, "CbWaitTime"));
                Assert.Equal(new[] { "Relay Off", "None" }, new[] { Io.Text(window, "comboxstart1"), Io.Text(window, "comboxstart2") });
                Assert.Equal(new[] { "Log(1)", "Disabled" }, new[] { Io.Text(window, "TbLatchDI1"), Io.Text(window, "TbLatchDI2") });
                Assert.Empty(Ui.Messages);

                // Live values: DI1 and latched DI2 (register 15), relay 3 (register 9), AI1 in 0-10 V (register 16).
                Assert.True(Ui.Wait(() => Ui.Get<Button>(window, "BtDI1").BackColor == Color.LightGreen));
                Assert.Equal(Color.LightGreen, Ui.Get<Button>(window, "BtLDI2").BackColor);
                Assert.Equal(Color.LightGreen, Ui.Get<Button>(window, "BtRelay3").BackColor);
                // 32768 × 10 / 65535 ≈ 5.000, so the 0-10 V input reads a 16-bit count and shows
                // three decimals.
                Assert.Equal(string.Format("{0:F3}", 5.0), Io.Text(window, "LbAI1Value"));
                Assert.True(Ui.Get<ToolStripStatusLabel>(window, "toolStripStatusINIT").Visible);
                string[,] entry = Io.Resume(Station);
                Assert.Equal("MCIO", entry[0, 2]);
                // Row 2 of the resume entry holds the live values, and position 16 repeats the AI1
                // text.
                Assert.Equal(new[] { "1", "1", string.Format("{0:F3}", 5.0) }, new[] { entry[2, 0], entry[2, 10], entry[2, 16] });
            }
            finally
            {
                Rig.Close(window);
                Rig.Device[Station, 2] = 0;
            }
            Assert.DoesNotContain(FormMain.FormResume, r => r[0, 1] == "100");
        }

        [Fact]
        public void RelayButtonsToggleTheirBitOfRegister9AndASilentStationGivesSetError()
        {
            Rig.Device[Station, 9] = 0x0100;
            Form window = Open();
            try
            {
                Ui.Click(window, "button9_Click");
                Ui.Click(window, "button16_Click");
                // button9 is bit 0 and button16 is bit 7, so 0x0100 becomes 0x0181, then 0x0180
                // after button9 again. The high byte stays.
                Assert.Equal(0x0181, Reg(9));
                Ui.Click(window, "button9_Click");
                Assert.Equal(0x0180, Reg(9));
                Assert.Empty(Ui.Messages);

                // Writes Io.Silent into the private field adresamoduluIO, so the next relay click
                // reports "Set error!".
                Io.Set(window, "adresamoduluIO", Io.Silent);
                Ui.Click(window, "button10_Click");
                Assert.Equal(new[] { "Set error!" }, Ui.Messages);
            }
            finally
            {
                Io.Set(window, "adresamoduluIO", Station);
                Rig.Close(window);
            }
        }

        [Fact]
        public void InputRangeAsksToCheckTheSensorThenWritesItsNibbleOfRegister4Or5()
        {
            Rig.Device[Station, 4] = 0;
            Rig.Device[Station, 5] = 0;
            Form window = Open();
            try
            {
                Io.Select(window, "CbAI1Range", "Pt1000/3850");
                // Pt1000/3850 writes code 3, the code the opening test shows as 20-1600Ohm. It
                // also shows the sensor prompt and sets the unit label to °C.
                Assert.Equal(0x0003, Reg(4));
                Assert.Equal("°C", Io.Text(window, "label38"));
                Assert.Equal(new[] { "Check if Pt1000 (Tk = 3850ppm/°C) sensor connected!" }, Ui.Messages);
                Io.Select(window, "CbAI8Range", "0-10V");
                // AI8 is the top nibble of register 5: 0-10V (code 2) gives 0x2000.
                Assert.Equal(0x2000, Reg(5));

                // At level 1 the prompts are skipped; Apply to all sets all eight.
                FormMain.heslo = 1;
                Io.Select(window, "CbAI1_8ApplyToAll", "20-5000Ohm");
                // 20-5000Ohm is code 4, so both registers read 0x4444. By this point the message
                // list holds two texts in all.
                Assert.Equal(0x4444, Reg(4));
                Assert.Equal(0x4444, Reg(5));
                Assert.Equal(2, Ui.Messages.Count);
            }
            finally
            {
                FormMain.heslo = 0;
                Rig.Close(window);
            }
        }

        [Fact]
        public void Pt100OnInput1TakesThe20To200OhmCode()
        {
            Rig.Device[Station, 4] = 0;
            Form window = Open();
            try
            {
                Io.Select(window, "CbAI1Range", "Pt100/3850");
                // Pt100/3850 writes code 1, the code the opening test shows as 20-200Ohm.
                Assert.Equal(0x0001, Reg(4));
            }
            finally
            {
                Rig.Close(window);
                Rig.Device[Station, 4] = 0;
            }
        }

        [Fact]
        public void AnalogOutputsWriteRegisters10To14AndAboveTenIsRefused()
        {
            Form window = Open();
            try
            {
                Io.Type(window, "CbValueAO1", "2.5", "CbValueAO1_Enter", "CbValueAO1_Leave");
                // 2.5 × 4095 / 10 = 1023.75, which this window stores as 1024.
                Assert.Equal(1024, Reg(10));
                Io.Type(window, "CbValueAO5", "11", "CbValueAO5_Enter", "CbValueAO5_Leave");
                Assert.Equal(new[] { "Only number (0-10)" }, Ui.Messages);
                // 11 on AO5 is refused, and the box goes back to 0.00.
                Assert.Equal(string.Format("{0:F2}", 0.0), Io.Text(window, "CbValueAO5"));

                Ui.Click(window, "BtSetVarAO_Click");
                // BtSetVarAO writes all five outputs at once. On the 0-4095 scale, 819 to 4095 are
                // 2, 4, 6, 8 and 10 V, and no new message appears.
                Assert.Equal(new[] { 819, 1638, 2457, 3276, 4095 }, Enumerable.Range(10, 5).Select(r => (int)Reg(r)));
                Assert.Single(Ui.Messages);
            }
            finally
            {
                Rig.Close(window);
                for (int r = 10; r <= 14; r++)
                {
                    Rig.Device[Station, r] = 0;
                }
            }
        }

        [Fact]
        public void OutputLimitsWriteRegisters24To26AndAboveTenIsRefused()
        {
            Rig.Device[Station, 24] = 0;
            Form window = Open();
            try
            {
                Ui.Get<CheckBox>(window, "checkBox7").Checked = true;
                // Ticking checkBox7 sets bit 0 of register 24. comboBox14 writes register 25 on
                // Leave, with 5 giving 2047. 12 is refused, and the box goes back to 5.
                Assert.Equal(1, Reg(24));
                Io.Type(window, "comboBox14", "5", "comboBox14_Enter", "comboBox14_Leave");
                Assert.Equal(2047, Reg(25));
                Io.Type(window, "comboBox14", "12", "comboBox14_Enter", "comboBox14_Leave");
                Assert.Equal(new[] { "Only number (0-10)" }, Ui.Messages);
                Assert.Equal("5", Io.Text(window, "comboBox14"));
                Assert.Equal(2047, Reg(25));
            }
            finally
            {
                Rig.Close(window);
                Rig.Device[Station, 24] = 0;
                Rig.Device[Station, 25] = 0;
            }
        }

        [Fact]
        public void ANegativeOutputLimitIsRefusedAndLeavesTheFormUnlocked()
        {
            Form window = Open();
            // Registers 25 and 26 are read before acting, so the test can show that none of the
            // five refused -1 entries changed them. The entries go through Leave, Return and
            // SelectedIndexChanged, and after each the window must pass Ui.Unlocked.
            ushort[] limits = { Reg(25), Reg(26) };
            try
            {
                Io.Type(window, "comboBox14", "-1", "comboBox14_Enter", "comboBox14_Leave");
                Assert.True(Ui.Unlocked(window));
                Io.Type(window, "comboBox15", "-1", "comboBox15_Enter", "comboBox15_Leave");
                Assert.True(Ui.Unlocked(window));
                Ui.Get<ComboBox>(window, "comboBox15").Text = "-1";
                Ui.Call(window, "comboBox15_KeyDown", window, new KeyEventArgs(Keys.Return));
                Assert.True(Ui.Unlocked(window));
                Ui.Get<ComboBox>(window, "comboBox14").Text = "-1";
                Ui.Click(window, "comboBox14_SelectedIndexChanged");
                Assert.True(Ui.Unlocked(window));
                Ui.Get<ComboBox>(window, "comboBox15").Text = "-1";
                Ui.Click(window, "comboBox15_SelectedIndexChanged");
                Assert.True(Ui.Unlocked(window));
                Assert.Equal(Enumerable.Repeat("Only number (0-10)", 5), Ui.Messages);
                Assert.Equal(limits, new[] { Reg(25), Reg(26) });
            }
            finally
            {
                Rig.Close(window);
            }
        }

        [Fact]
        public void StartOfflineAndLatchSettingsWriteRegisters6To9()
        {
            Rig.Device[Station, 6] = 0;
            Rig.Device[Station, 7] = 0x0A00;
            Rig.Device[Station, 8] = 0;
            Rig.Device[Station, 9] = 0;
            Form window = Open();
            try
            {
                Io.Select(window, "comboxstart1", "Relay On");
                // Start Relay On for relay 1 sets bits 0 and 8 of register 8.
                Assert.Equal(0x0101, Reg(8));
                Io.Select(window, "comboxoffline2", "Relay On");
                // Offline Relay On for relay 2 sets bit 9 of register 6 and bit 1 of register 7,
                // keeping the 0x0A wait-time byte of 7.
                Assert.Equal(0x0200, Reg(6));
                Assert.Equal(0x0A02, Reg(7));
                Ui.Get<ComboBox>(window, "CbWaitTime").Text = "30";
                // CbWaitTime writes on a text change without Enter or Leave: 30 puts 0x1E in the
                // high byte.
                Assert.Equal(0x1E02, Reg(7));
                // After the mouse-click handler, 300 does not fit that byte and is refused. The
                // text goes back to 30 and register 7 keeps 0x1E02.
                Ui.Call(window, "comboBox18_MouseClick", window, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Ui.Get<ComboBox>(window, "CbWaitTime").Text = "300";
                Assert.Equal("30", Io.Text(window, "CbWaitTime"));
                Assert.Equal(0x1E02, Reg(7));

                Io.Select(window, "TbLatchDI1", "Log(1)");
                // Latch DI1 at Log(1) writes 0x0100 into register 9 and bit 0 of register 6. After
                // the test clears register 9, button24 writes 0x8000 there.
                Assert.Equal(0x0100, Reg(9));
                Assert.Equal(0x0201, Reg(6));
                Rig.Device[Station, 9] = 0;
                Ui.Click(window, "button24_Click");
                Assert.Equal(0x8000, Reg(9));
            }
            finally
            {
                Rig.Close(window);
                Rig.Device[Station, 9] = 0;
            }
        }

        [Fact]
        public void EepromWriteSetsBit0AndWritesTheNewAddressAndBaud()
        {
            Rig.Device[Station, 2] = 0;
            FormMain.heslo = 1;
            Form window = Open();
            try
            {
                Ui.Get<ComboBox>(window, "comboBox24").Text = "7";
                Io.Select(window, "CbBaudrate", "19200");
                // F8 takes address 7 and baud 19200 from the boxes, writes 0x0E07 to register 3
                // and sets bit 0 of register 2.
                Key(window, Keys.F8);
                Assert.Equal(1, Reg(2));
                Assert.Equal(0x0E07, Reg(3));
                Assert.Equal(new[] { "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller." }, Ui.Messages);
            }
            finally
            {
                FormMain.heslo = 0;
                Rig.Close(window);
                Rig.Device[Station, 2] = 0;
                // 0x0D64 puts back address 100 (0x64) with the 0x0D high byte.
                Rig.Device[Station, 3] = 0x0D64;
            }
        }

        [Fact]
        public void EepromWriteRefusesABadAddressAndKeepsReading()
        {
            Form window = Open();
            try
            {
                Ui.Get<ComboBox>(window, "comboBox24").Text = "-1";
                // An address of -1 makes the F8 handler throw. Register 3 keeps 0x0D64, and
                // ReadingTimer is still enabled.
                Assert.ThrowsAny<Exception>(() => Key(window, Keys.F8));
                Assert.Equal(0x0D64, Reg(3));
                Assert.True(Ui.Get<Timer>(window, "ReadingTimer").Enabled);
            }
            finally
            {
                Rig.Close(window);
                Rig.Device[Station, 2] = 0;
                Rig.Device[Station, 3] = 0x0D64;
            }
        }

        [Fact]
        public void LayoutFollowsTheAccessLevel()
        {
            Form window = Open();
            try
            {
                // At level 0 the window opens at 475×520 with groupBox12 hidden. At level 1 it
                // opens at 795×680 with both groups shown, and PbMinSize brings back the small
                // size and hides GbInitialization.
                Assert.Equal(new Size(475, 520), window.Size);
                Assert.False(Ui.Get<Control>(window, "groupBox12").Visible);
            }
            finally
            {
                Rig.Close(window);
            }
            FormMain.heslo = 1;
            window = Open();
            try
            {
                Assert.Equal(new Size(795, 680), window.Size);
                Assert.True(Ui.Get<Control>(window, "GbInitialization").Visible);
                Assert.True(Ui.Get<Control>(window, "groupBox12").Visible);
                Ui.Click(window, "PbMinSize_Click");
                Assert.Equal(new Size(475, 520), window.Size);
                Assert.False(Ui.Get<Control>(window, "GbInitialization").Visible);
            }
            finally
            {
                FormMain.heslo = 0;
                Rig.Close(window);
            }
        }

        [Fact]
        public void InitializationOutsideInitModeIsRefusedAndSetsTheInputsTo10V()
        {
            Rig.Device[Station, 2] = 0;
            Rig.Device[Station, 4] = 0;
            Form window = Open();
            try
            {
                Ui.Click(window, "button3_Click");
                // Outside init mode the button still writes 0x10 and reports the break. It also
                // sets AI1-AI4 to code 2 (0-10V), which is 0x2222 in register 4.
                Assert.Equal(0x10, Reg(2));
                Assert.Equal("Must set init mode!\r\nCalibration break!\r\nFinish!\r\n", Io.Text(window, "TbInitialization"));
                Assert.Equal(0x2222, Reg(4));
            }
            finally
            {
                Rig.Close(window);
                Rig.Device[Station, 2] = 0;
            }
        }

        [Theory]
        [InlineData("Calys10", "< RANGE_OUT V50,< OUT +0.0000e+0000,< OUT +1.0000e+0001,< OUT +5.0000e+0000")]
        [InlineData("Calys150", "< SOUR:VOLT:RANG 20V,< SOUR:VOLT 0.000,< SOUR:VOLT 10.000,< SOUR:VOLT 5.000,< SOUR:VOLT 0.000")]
        public void InitializationCalibratesTheTickedRangeWithTheConfiguredCalibrator(string name, string commands)
        {
            Rig.Device[Station, 2] = 0x400;
            // Register 16 holds the reading taken with 5 V applied. The deviation -67 is 32700 -
            // 32767, and the error is 5 - 10 × 32700 / 65535 ≈ 0.010 V.
            Rig.Device[Station, 16] = 32700;
            // The configured calibrator name and port are saved here so finally can restore them
            // after they are pointed at the Calibrator.
            string calibratorname = FormMain.calibratorname;
            string port = FormMain.calibratorport.PortName;
            using (Calibrator calibrator = new Calibrator("/tmp/mcio.pty", name))
            {
                Form window = Open();
                try
                {
                    FormMain.calibratorname = name;
                    FormMain.calibratorport.PortName = calibrator.Link;
                    // Ticking checkBox3 produces the "Range: 0-10V" line in the report.
                    Ui.Get<CheckBox>(window, "checkBox3").Checked = true;
                    Ui.Click(window, "button3_Click");
                    Assert.Equal(new[] { "Connect calibrator on clips AI1 - AGND", "Disconnect calibrator!" }, Ui.Messages);
                    Assert.Contains("Range: 0-10V      , Deviation: -67, Abs.error: " + string.Format("{0:F3}", 5 - 10 / 65535.0 * 32700) + " V |OK|\r\n", Io.Text(window, "TbInitialization"));
                    Assert.EndsWith("Finish!\r\n", Io.Text(window, "TbInitialization"));
                    // Init (0x10), offset (0x20) and span (0x40) commands in bits 4-7 of register 2.
                    Assert.Equal(0x440, Reg(2));
                    // Register 5 ends at 0x2222, with AI5-AI8 all at code 2.
                    Assert.Equal(0x2222, Reg(5));
                    Assert.True(Ui.Wait(() => calibrator.Commands.Contains("< LOC")));
                    // Each calibrator name has its own command set. Only lines containing OUT or
                    // SOUR are compared, in order and only as many as expected.
                    Assert.Equal(commands.Split(','), calibrator.Commands.Where(c => c.Contains("OUT") || c.Contains("SOUR")).Take(commands.Split(',').Length));
                }
                finally
                {
                    FormMain.calibratorname = calibratorname;
                    FormMain.calibratorport.PortName = port;
                    Rig.Close(window);
                    Rig.Device[Station, 2] = 0;
                }
            }
        }

        [Fact]
        public void RegisterFileIsExportedAndImported()
        {
            Form window = Open();
            try
            {
                // Io.RegisterFile carries the export and import checks on register 26 with 1234,
                // and finally clears that register again.
                Io.RegisterFile(window, Station, 26, 1234);
            }
            finally
            {
                Rig.Close(window);
                Rig.Device[Station, 26] = 0;
            }
        }
    }
}
