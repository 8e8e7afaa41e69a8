/*
 * Drives the MMIO module window on the simulated station 101 and checks which register bits each
 * control reads and writes. Tests seed Rig.Device, open the window with Open, and act through
 * handler calls, typed texts or selected items. They then read registers, texts, colours and
 * Ui.Messages. Changing an input range opens the modal dialog FormMMIOChangeinputs, which
 * AnswerJumpers closes from a timer while recording what it showed. The calibration test points
 * the window at the link of a Calibrator, which records each command it receives.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>The MMIO window (type 0x0102) on station 101, opened by the hub.</summary>
    public class FormMiniMultiTests
    {
        /// <summary>
        /// Station 101 is the register bank used by every test here. Rig.Device and FormMain.heslo
        /// are shared, so tests put back what they change in finally.
        /// </summary>
        const int Station = 101;

        static ushort Reg(int register)
        {
            return Rig.Device[Station, register];
        }

        static Form Open()
        {
            return Io.Open<FormMiniMulti>(Station);
        }


        /// <summary>
        /// Holds the running answer timer so that a later AnswerJumpers call disposes the earlier
        /// one first. Because it is static, only one such timer runs at a time.
        /// </summary>
        static Timer jumpers;

        /// <summary>Answers the jumper dialogs with OK and keeps their picture and text.</summary>
        static List<string> AnswerJumpers()
        {
            List<string> shown = new List<string>();
            if (jumpers != null)
            {
                jumpers.Dispose();
            }
            // A Windows Forms timer ticks on the UI thread, whose message loop keeps running while
            // a modal dialog is open. That lets it find and close the dialog every 50 ms.
            Timer timer = jumpers = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // ToList copies the matching forms first, because closing them changes
                // Application.OpenForms while it would otherwise be enumerated.
                foreach (FormMMIOChangeinputs f in Application.OpenForms.OfType<FormMMIOChangeinputs>().Where(f => f.Visible).ToList())
                {
                    // Records the static picture number and the dialog's message, e.g. "6 Set
                    // current range!". It then sets DialogResult to OK, which closes a modal form
                    // and returns OK to its caller.
                    shown.Add(FormMMIOChangeinputs.picture + " " + Ui.Get<Label>(f, "LbMessage").Text);
                    f.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            return shown;
        }

        [Fact]
        public void OpensWithItsIdentityAndSettingsAndPublishesItsInputs()
        {
            Rig.Device[Station, 2] = 0x100;
            // Register 4 holds the four range codes, one nibble each with AI1 lowest. 0x5321 reads
            // 1 Pt1000/3850, 2 0-10V, 3 0-1600Ohm and 5 0-5000Ohm, matching the assertion below.
            Rig.Device[Station, 4] = 0x5321;
            Rig.Device[Station, 5] = 0x0102;
            Rig.Device[Station, 6] = 0x0A01;
            Rig.Device[Station, 7] = 0x0203;
            Rig.Device[Station, 9] = 2048;
            Rig.Device[Station, 10] = 4095;
            Rig.Device[Station, 11] = 0x0201;
            Rig.Device[Station, 12] = 2345;
            Form window = Open();
            try
            {
                Assert.Equal("MMIO (101)", window.Text);
                Assert.Equal("MMIO", Io.Text(window, "LbModul"));
                Assert.Equal("258 (102)", Io.Text(window, "TbModulHex"));
                Assert.Equal("4(4)", Io.Text(window, "TbFirmwareHex"));
                Assert.Equal("101 (INIT)", Io.Text(window, "TbAddress"));
                Assert.Equal("9600", Io.Text(window, "CbBaudrate"));
                Assert.Equal(new[] { "Pt1000/3850", "0-10V", "0-1600Ohm", "0-5000Ohm" }, new[] { 1, 2, 3, 4 }.Select(i => Io.Text(window, "CbAOChangeRange" + i)));
                Assert.Equal(new[] { "Relay On", "None" }, new[] { Io.Text(window, "CbOffllineActDO1"), Io.Text(window, "CbOffllineActDO2") });
                Assert.Equal("10", Io.Text(window, "CbWaitTime"));
                // In register 7 the low byte marks which relays have a start action and the high
                // byte holds their state. 0x0203 therefore gives DO1 Relay Off, DO2 Relay On and
                // DO3 None, which agrees with the 0x0202 written in the offline test.
                Assert.Equal(new[] { "Relay Off", "Relay On", "None" }, new[] { 1, 2, 3 }.Select(i => Io.Text(window, "CbStartActDO" + i)));
                // Bit 1 of register 5 (0x0102) goes with LDI2 at Log(1). LDI1 shows Log(0) because
                // bit 0 is clear.
                Assert.Equal(new[] { "Log(0)", "Log(1)" }, new[] { Io.Text(window, "CbLDIState1"), Io.Text(window, "CbLDIState2") });
                // AO1 and AO2 come from registers 9 and 10.
                Assert.Equal(string.Format("{0:F2}", 5.0), Io.Text(window, "CbAO1"));
                // 2048 × 10 / 4095 ≈ 5.00, and 4095 gives 10.00.
                Assert.Equal(string.Format("{0:F2}", 10.0), Io.Text(window, "CbAO2"));
                Assert.Empty(Ui.Messages);

                // Live values: DI1 and latched DI2 (register 11), AI1 in Pt1000 (register 12).
                Assert.True(Ui.Wait(() => Ui.Get<Button>(window, "BtDI1").BackColor == Color.LightGreen));
                Assert.Equal(Color.LightGreen, Ui.Get<Button>(window, "BtLDI2").BackColor);
                // Register 12 at 2345 shows as -26.55 in the Pt1000 range that AI1's nibble of
                // register 4 selects.
                Assert.Equal(string.Format("{0:F2}", -26.55), Io.Text(window, "LbAIvalue1"));
                Assert.True(Ui.Get<ToolStripStatusLabel>(window, "toolStripStatusINIT").Visible);
                string[,] entry = Io.Resume(Station);
                Assert.Equal("MMIO", entry[0, 2]);
                // entry[2,0] carries the DI1 state, and entry[2,11] repeats the AI1 text shown in
                // LbAIvalue1.
                Assert.Equal(new[] { "1", string.Format("{0:F2}", -26.55) }, new[] { entry[2, 0], entry[2, 11] });
            }
            finally
            {
                Rig.Close(window);
                Rig.Device[Station, 2] = 0;
            }
            Assert.DoesNotContain(FormMain.FormResume, r => r[0, 1] == "101");
        }

        [Fact]
        public void RelayButtonsToggleTheirBitOfRegister8AndASilentStationGivesSetError()
        {
            Rig.Device[Station, 8] = 0x0100;
            Form window = Open();
            try
            {
                Ui.Click(window, "BtRelay1_Click");
                Ui.Click(window, "BtRelay7_Click");
                // Relay 1 is bit 0 and relay 7 is bit 6, so clicking both turns 0x0100 into
                // 0x0141. A second click on relay 1 clears bit 0 again, and the high byte stays as
                // it was.
                Assert.Equal(0x0141, Reg(8));
                Ui.Click(window, "BtRelay1_Click");
                Assert.Equal(0x0140, Reg(8));
                Assert.Empty(Ui.Messages);

                // Io.Silent is written into the private field realadresamoduluMiniIO, so the next
                // relay click goes to a station that does not answer and reports "Set error!".
                Io.Set(window, "realadresamoduluMiniIO", Io.Silent);
                Ui.Click(window, "BtRelay2_Click");
                Assert.Equal(new[] { "Set error!" }, Ui.Messages);
            }
            finally
            {
                Io.Set(window, "realadresamoduluMiniIO", Station);
                Rig.Close(window);
            }
        }

        [Fact]
        public void InputRangeAsksForTheJumpersThenWritesItsNibbleOfRegister4()
        {
            Rig.Device[Station, 4] = 0x1112;
            Form window = Open();
            List<string> jumpers = AnswerJumpers();
            try
            {
                Io.Select(window, "CbAOChangeRange1", "0-20mA");
                // Each range change brings up the jumper dialog and then writes its code into that
                // input's nibble of register 4. For example, 0-20mA (code 4) on AI1 turns 0x1112
                // into 0x1114.
                Assert.Equal(0x1114, Reg(4));
                Assert.Equal(new[] { "6 Set current range!" }, jumpers);
                Assert.Equal("mA", Io.Text(window, "LbAIRange1"));
                Io.Select(window, "CbAOChangeRange2", "0-5000Ohm");
                // 0-5000Ohm (code 5) on AI2 gives 0x1154, with picture 10 shown this time.
                Assert.Equal(0x1154, Reg(4));
                Assert.Equal("10 Set resistance range!", jumpers.Last());
                // AI3 and AI4 have no jumpers.
                Io.Select(window, "CbAOChangeRange4", "0-1600Ohm");
                // 0-1600Ohm (code 3) lands in AI4's top nibble, and the count of dialogs stays at
                // 2.
                Assert.Equal(0x3154, Reg(4));
                Assert.Equal(2, jumpers.Count);
            }
            finally
            {
                Rig.Close(window);
            }
        }

        [Fact]
        public void AnalogOutputsWriteRegisters9And10AndAboveTenIsRefused()
        {
            Rig.Device[Station, 9] = 0;
            Rig.Device[Station, 10] = 0;
            Form window = Open();
            try
            {
                Io.Type(window, "CbAO1", "5", "CbAO1_Enter", "CbAO1_Leave");
                // Outputs scale 0-10 V onto 0-4095 with the fraction dropped: 5 gives 2047.5,
                // stored as 2047. Entering 10 and pressing Return gives 4095.
                Assert.Equal(2047, Reg(9));
                Ui.Click(window, "CbAO2_Enter");
                Ui.Get<ComboBox>(window, "CbAO2").Text = "10";
                Ui.Call(window, "CbAO2_KeyDown", window, new KeyEventArgs(Keys.Return));
                Assert.Equal(4095, Reg(10));
                Assert.Empty(Ui.Messages);

                Io.Type(window, "CbAO1", "11", "CbAO1_Enter", "CbAO1_Leave");
                // 11 is refused: the box goes back to the accepted 5, and register 9 keeps 2047.
                Assert.Equal(new[] { "Only number (0-10)" }, Ui.Messages);
                Assert.Equal("5", Io.Text(window, "CbAO1"));
                Assert.Equal(2047, Reg(9));
            }
            finally
            {
                Rig.Close(window);
            }
        }

        [Fact]
        public void ANegativeOutputIsRefusedAndLeavesTheFormUnlocked()
        {
            Rig.Device[Station, 9] = 0;
            Form window = Open();
            try
            {
                Io.Type(window, "CbAO1", "-1", "CbAO1_Enter", "CbAO1_Leave");
                // A negative value is refused on both the Leave path and the SelectedIndexChanged
                // path, one message each. After each the window must pass Ui.Unlocked, and
                // register 9 stays 0.
                Assert.True(Ui.Unlocked(window));
                Ui.Get<ComboBox>(window, "CbAO1").Text = "-1";
                Ui.Click(window, "CbAO1_SelectedIndexChanged");
                Assert.True(Ui.Unlocked(window));
                Assert.Equal(new[] { "Only number (0-10)", "Only number (0-10)" }, Ui.Messages);
                Assert.Equal(0, Reg(9));
            }
            finally
            {
                Rig.Close(window);
            }
        }

        [Fact]
        public void OfflineStartAndLatchSettingsWriteRegisters5To8()
        {
            Rig.Device[Station, 5] = 0;
            Rig.Device[Station, 6] = 0x0A01;
            Rig.Device[Station, 7] = 0;
            Rig.Device[Station, 8] = 0;
            Form window = Open();
            try
            {
                Io.Select(window, "CbOffllineActDO1", "Relay Off");
                // Relay Off for DO1 sets bit 8 of register 5 and clears bit 0 of register 6. The
                // 0x0A high byte of register 6 is kept.
                Assert.Equal(0x0100, Reg(5));
                Assert.Equal(0x0A00, Reg(6));
                Io.Type(window, "CbWaitTime", "20", "CbWaitTime_Enter", "CbWaitTime_Leave");
                // The wait time is the high byte of register 6: 20 is 0x14, so 0x0A00 becomes
                // 0x1400 with the low byte kept.
                Assert.Equal(0x1400, Reg(6));
                Io.Type(window, "CbWaitTime", "256", "CbWaitTime_Enter", "CbWaitTime_Leave");
                // 256 does not fit that byte, so it is refused: the box returns to 20 and the
                // register is unchanged.
                Assert.Equal("20", Io.Text(window, "CbWaitTime"));
                Assert.Equal(0x1400, Reg(6));

                Io.Select(window, "CbStartActDO2", "Relay On");
                Assert.Equal(0x0202, Reg(7));
                Io.Select(window, "CbLDIState1", "Log(1)");
                Assert.Equal(0x0101, Reg(5));
                // Setting LDI1's level sets bit 0 of register 5 and also writes 0x0100 into
                // register 8. After the test clears register 8, BtZeroLDI3 writes 0x0400 there.
                Assert.Equal(0x0100, Reg(8));
                Rig.Device[Station, 8] = 0;
                Ui.Click(window, "BtZeroLDI3_Click");
                Assert.Equal(0x0400, Reg(8));
            }
            finally
            {
                Rig.Close(window);
            }
        }

        [Fact]
        public void AddressAndBaudGoToRegister3AndTheEepromWriteToBit0OfRegister2()
        {
            Rig.Device[Station, 2] = 0;
            Form window = Open();
            try
            {
                Io.Type(window, "CbNewAddress", "256", "CbNewAdress_Enter", "CbNewAdress_Leave");
                // An address of 256 is refused and the box returns to the current 101. Address 7
                // is written at once into the low byte of register 3, giving 0x0D07 with the high
                // byte kept.
                Assert.Equal("101", Io.Text(window, "CbNewAddress"));
                Io.Type(window, "CbNewAddress", "7", "CbNewAdress_Enter", "CbNewAdress_Leave");
                Assert.Equal(0x0D07, Reg(3));
                FormMain.heslo = 1;
                Ui.Call(window, "FormMiniMulti_KeyDown", window, new KeyEventArgs(Keys.F5));
                Io.Select(window, "CbBaudrate", "19200");
                // F5 at level 1 shows the baud box. Choosing 19200 changes the high byte of
                // register 3 from 0x0D to 0x0E and keeps address 7.
                Assert.Equal(0x0E07, Reg(3));

                Ui.Call(window, "FormMiniMulti_KeyDown", window, new KeyEventArgs(Keys.F8));
                // F8 sets bit 0 of register 2 and shows the reboot note.
                Assert.Equal(1, Reg(2));
                Assert.Equal(new[] { "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller." }, Ui.Messages);
            }
            finally
            {
                FormMain.heslo = 0;
                Rig.Close(window);
                Rig.Device[Station, 2] = 0;
                // 0x0D65 puts back address 101 (0x65) in the low byte and the 0x0D high byte.
                Rig.Device[Station, 3] = 0x0D65;
            }
        }

        [Fact]
        public void LayoutFollowsTheAccessLevel()
        {
            Form window = Open();
            try
            {
                // At level 0 the window is 325×490 with the baud box hidden. F5 at level 1 grows
                // it to 645×620 and shows GbInitialization, and PbMinSize shrinks it back and
                // hides that group.
                Assert.Equal(new Size(325, 490), window.Size);
                Assert.False(Ui.Get<Control>(window, "CbBaudrate").Visible);
                FormMain.heslo = 1;
                Ui.Call(window, "FormMiniMulti_KeyDown", window, new KeyEventArgs(Keys.F5));
                Assert.Equal(new Size(645, 620), window.Size);
                Assert.True(Ui.Get<Control>(window, "GbInitialization").Visible);
                Ui.Click(window, "PbMinSize_Click");
                Assert.Equal(new Size(325, 490), window.Size);
                Assert.False(Ui.Get<Control>(window, "GbInitialization").Visible);
            }
            finally
            {
                FormMain.heslo = 0;
                Rig.Close(window);
            }
        }

        [Fact]
        public void InitializationOutsideInitModeIsRefused()
        {
            Rig.Device[Station, 2] = 0;
            Form window = Open();
            try
            {
                Ui.Click(window, "BtInitialization_Click");
                // Without bit 10 in register 2, the button writes only 0x10 and stops with the
                // init-mode message, just as the MXIO window does.
                Assert.Equal(0x10, Reg(2));
                Assert.Equal("Must set init mode!\r\nCalibration break!\r\nFinish!\r\n", Io.Text(window, "TbInfo"));
            }
            finally
            {
                Rig.Close(window);
                Rig.Device[Station, 2] = 0;
            }
        }

        [Fact]
        public void InitializationCalibratesTheTickedRangeThroughTheCalys10OnTheSerialPorts()
        {
            Rig.Device[Station, 2] = 0x400;
            // Register 12 holds 8004. With 800 Ohm applied (the +8.0000e+0002 command), the report
            // counts 4 pieces and 0.4 Ohm, which is 0.1 Ohm per count in this range.
            Rig.Device[Station, 12] = 8004;
            using (Calibrator calibrator = new Calibrator("/tmp/mmio.pty", "AOIP,CALYS10,0,1.0"))
            {
                Form window = Open();
                List<string> jumpers = AnswerJumpers();
                try
                {
                    // The serial ports the window searches (made from SerialPort.GetPortNames):
                    // only the calibrator's, so that no other port on this machine is written to.
                    Io.Set(window, "ports", new[] { calibrator.Link });
                    // Ticking Chb1600Ohm is what produces the "AI1-AI4 (0-1600 Ohm)" line in the
                    // report.
                    Ui.Get<CheckBox>(window, "Chb1600Ohm").Checked = true;
                    Ui.Click(window, "BtInitialization_Click");
                    Assert.Equal(new[] { "Connect calibrator on clips AI1 - AGND", "Disconnect calibrator!" }, Ui.Messages);
                    Assert.Equal(new[] { "7 Set resistance range!", "8 Set voltage range!", "10 Set resistance range!" }, jumpers);
                    Assert.Contains("AI1-AI4 (0-1600 Ohm)\tDev. pieces: 4\tDevi. range: " + string.Format("{0:F1}", 0.4) + " Ohm\t|OK|", Io.Text(window, "TbInfo"));
                    Assert.EndsWith("Finish!\r\n", Io.Text(window, "TbInfo"));
                    // Init (0x10), offset (0x20) and span (0x40) commands in bits 4-7, then the EEPROM bit.
                    Assert.Equal(0x441, Reg(2));
                    Assert.Equal(0x1112, Reg(4));
                    // The test waits for "< LOC" before comparing the full command log, which in
                    // order holds the identity query, the resistance outputs at 0, 1600 and 800
                    // Ohm, the voltage ranges at 0, and LOC last.
                    Assert.True(Ui.Wait(() => calibrator.Commands.Contains("< LOC")));
                    Assert.Equal(new[] { "< *IDN?", "< REM", "< RANGE_OUT OHM5000", "< OUT 0.0000e+0000", "< OUT +1.6000e+0003",
                        "< OUT +8.0000e+0002", "< RANGE_OUT V5", "< OUT 0.0000e+0000", "< RANGE_OUT V50", "< OUT +0.0000e+0000", "< LOC" }, calibrator.Commands);
                }
                finally
                {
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
                // Io.RegisterFile carries the export and import checks; this test gives it the
                // station, register 9 and the value 1234.
                Io.RegisterFile(window, Station, 9, 1234);
            }
            finally
            {
                Rig.Close(window);
            }
        }
    }
}
