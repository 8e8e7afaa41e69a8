/*
 * Checks the M580 window at station 90 as opened by the hub. It covers identity, ranges and live
 * values read from simulated registers, and the entry the hub publishes for the graph. It also
 * covers setting writes and refused addresses, the size at each access level, the register file,
 * and the initialisation and calibrator search at address 1. Rig.Device and the hub's lists are
 * shared, so each test closes its window and puts back the registers it changed. The last test
 * declares its calibrators outside using blocks, so their recorded traffic can still be checked
 * after the finally disposes them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>The M580 window (type 0x0058) on station 90, opened by the hub.</summary>
    public class Form580Tests
    {
        const int Station = 90;

        static string Text(Form window, string name)
        {
            return Io.Text(window, name);
        }

        [Fact]
        public void OpensWithItsIdentityAndShowsAndPublishesTheInputs()
        {
            // Bit 8 of register 2 (0x100) is shown as 90 (INIT) and lights the INIT status label.
            // Code A in the low nibble of register 4 puts AI1 on ±50 A. Only bit 0 of the enable
            // mask in register 14 is set, so AI2 is Disable.
            Rig.Device[Station, 2] = 0x100;
            Rig.Device[Station, 4] = 0x000A;
            Rig.Device[Station, 14] = 0x01;
            Form window = MSeries.Open(Station);
            try
            {
                Assert.IsType<Form580>(window);
                Assert.Equal("M580 (90)", window.Text);
                // The module type 0x58 is shown in decimal with hex in brackets, 88 (58).
                Assert.Equal("88 (58)", Text(window, "TbModulHexa"));
                Assert.Equal("1 (1)", Text(window, "TbFirmwareHex"));
                Assert.Equal("90 (INIT)", Text(window, "TbAddress"));
                Assert.Equal("9600", Text(window, "CbBaudrate"));
                Assert.Equal("-50+50A", Text(window, "CbRangeAI1"));
                Assert.Equal("Disable", Text(window, "CbRangeAI2"));

                // 65535 is full scale, +50 A on ±50 A, shown in hex as FFFF, while disabled AI2
                // shows x. Uptime is 0x10 + 2 × 65536 = 131088.
                Rig.Device[Station, 6] = 65535;
                Rig.Device[Station, 15] = 0x10;
                Rig.Device[Station, 16] = 2;
                // string.Format builds the expected text, so its decimal separator follows the
                // current culture.
                Assert.True(Ui.Wait(() => Text(window, "AnalogInputsValue1") == string.Format("{0:F3}", 50.0)));
                Assert.Equal("FFFF", Text(window, "LbAnalogInputsHexAI1"));
                Assert.Equal("x", Text(window, "AnalogInputsValue2"));
                Assert.Equal("131088", Ui.Get<ToolStripStatusLabel>(window, "toolStripStatusUPTIME").Text);
                Assert.Equal("Connected...", Ui.Get<ToolStripStatusLabel>(window, "toolStripStatusSTATUS").Text);
                Assert.True(Ui.Get<ToolStripStatusLabel>(window, "toolStripStatusINIT").Visible);

                // The graph's list: the module's entry names its inputs and follows them.
                string[,] entry = FormMain.FormResume.Single(r => r[0, 1] == "90");
                Assert.Equal("M580", entry[0, 2]);
                Assert.Equal("AI1", entry[1, 0]);
                Assert.Equal(string.Format("{0:F3}", 50.0), entry[2, 0]);
                // Disabled AI2 is published as zero with six decimals, while AI1 has three.
                Assert.Equal(string.Format("{0:F6}", 0.0), entry[2, 1]);
            }
            finally
            {
                MSeries.Close(window);
                Rig.Device[Station, 2] = 0;
                Rig.Device[Station, 4] = 0;
                Rig.Device[Station, 14] = 0;
            }
            Assert.DoesNotContain(FormMain.Blocks[2], b => b[0, 0] == Station);
            Assert.DoesNotContain(FormMain.FormResume, r => r[0, 1] == "90");
        }

        [Fact]
        public void SettingsAreWrittenToTheModuleAndABadAddressIsRefused()
        {
            Form window = MSeries.Open(Station, 2);
            try
            {
                // AI5 to AI8 live in register 5, and AI6 is bits 4–7. So ±50 A writes 0x00A0 and
                // sets bit 5 of register 14 (0x20). Disable clears that bit and the unit becomes
                // x.
                Io.Select(window, "CbRangeAI6", "-50+50A");
                Assert.Equal(0x00A0, Rig.Device[Station, 5]);
                Assert.Equal(0x20, Rig.Device[Station, 14]);
                Assert.Equal("A", Text(window, "AnalogInputsUnit6"));
                Io.Select(window, "CbRangeAI6", "Disable");
                Assert.Equal(0, Rig.Device[Station, 14]);
                Assert.Equal("x", Text(window, "AnalogInputsUnit6"));

                // Register 3 holds the baud code over the address, so address 7 gives 0x0D07. −1
                // is refused and the box goes back to 7. 256 is refused with register 3 unchanged.
                // 19200 baud is code 0x0E, giving 0x0E07.
                MSeries.Type(window, "CbNewAddress", "7");
                Assert.Equal(0x0D07, Rig.Device[Station, 3]);
                MSeries.Type(window, "CbNewAddress", "-1");
                Assert.Equal("7", Text(window, "CbNewAddress"));
                MSeries.Type(window, "CbNewAddress", "256");
                Assert.Equal(0x0D07, Rig.Device[Station, 3]);
                Io.Select(window, "CbBaudrate", "19200");
                Assert.Equal(0x0E07, Rig.Device[Station, 3]);

                // Writing everything to EEPROM puts 1 in register 2 and shows the reboot message.
                Ui.Click(window, "BtWriteAllToEeprom_Click");
                Assert.Equal(1, Rig.Device[Station, 2]);
                Assert.Equal(new[] { "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller." }, Ui.Messages);

                MSeries.Import(window, Station, 20, 77);

                // A module that does not answer: nothing is written, the code says so.
                Ui.Messages.Clear();
                // With the window pointed at station 99, where nothing answers, the range change
                // shows Set error! twice and leaves register 14 at 0.
                MSeries.Station(window, 99);
                Io.Select(window, "CbRangeAI6", "-50+50A");
                Assert.Equal(new[] { "Set error!", "Set error!" }, Ui.Messages);
                Assert.Equal(0, Rig.Device[Station, 14]);
            }
            finally
            {
                MSeries.Close(window);
                Rig.Device[Station, 2] = 0;
                // 0x0D5A puts back address 90 with baud code 0x0D, which the window shows as 9600.
                Rig.Device[Station, 3] = 0x0D5A;
                Rig.Device[Station, 5] = 0;
                Rig.Device[Station, 20] = 0;
            }
        }

        [Fact]
        public void LayoutFollowsTheAccessLevel()
        {
            int border = SystemInformation.FrameBorderSize.Width;
            Form window = MSeries.Open(Station);
            try
            {
                // The default access level gives 320 × 300 with the baud rate hidden. Level 1
                // gives 630 × 455, with the initialisation group shown but disabled at station 90;
                // at address 1 in the last test it is enabled. Level 2 gives 630 × 300, with the
                // group hidden and the baud rate shown.
                Assert.Equal(new Size(320 + border, 300 + border), window.Size);
                Assert.False(Ui.Get<ComboBox>(window, "CbBaudrate").Visible);
                FormMain.heslo = 1;
                Ui.Click(window, "refreshToolStripMenuItem_Click");
                Assert.Equal(new Size(630 + border, 455 + border), window.Size);
                GroupBox init = Ui.Get<GroupBox>(window, "GbInitialization");
                Assert.True(init.Visible);
                Assert.False(init.Enabled);
                Ui.Click(window, "PbMinSize_Click");
                Assert.Equal(new Size(320 + border, 300 + border), window.Size);
                Ui.Click(window, "PbMaxSize_Click");
                Assert.Equal(new Size(630 + border, 455 + border), window.Size);
                FormMain.heslo = 2;
                Ui.Click(window, "refreshToolStripMenuItem_Click");
                Assert.Equal(new Size(630 + border, 300 + border), window.Size);
                Assert.False(init.Visible);
                Assert.True(Ui.Get<ComboBox>(window, "CbBaudrate").Visible);
            }
            finally
            {
                MSeries.Close(window);
            }
        }

        [Fact]
        public void RegisterListIsCreatedFromTheModule()
        {
            string drl = Path.Combine(Path.GetTempPath(), "m580.drl");
            Form window = MSeries.Open(Station);
            try
            {
                // The queued path is the file name the save dialog returns.
                Ui.Files.Enqueue(drl);
                Ui.Click(window, "createRegisterFileToolStripMenuItem_Click");
                FormRegisterList list = Application.OpenForms.OfType<FormRegisterList>().Single();
                // The list fills on its own. Its status ends with registers) when done, and the
                // wait allows up to 30000 ms.
                Assert.True(Ui.Wait(() => Ui.Get<Label>(list, "toolStripStatusSTATUS").Text.EndsWith("registers)"), 30000));
                Rig.Close(list);
                // Each line is register, value and // separated by semicolon and tab. Register 0
                // holds 88 (0x58, the module type). Register 3 holds 3418, which is 0x0D5A:
                // address 90 under baud code 0x0D.
                Assert.Equal("0;\t88;\t//", File.ReadAllLines(drl)[0]);
                Assert.Equal("3;\t3418;\t//", File.ReadAllLines(drl)[3]);
            }
            finally
            {
                MSeries.Close(window);
                File.Delete(drl);
            }
        }

        /// <summary>
        /// Initialisation at address 1: without the module's OK bit it stops; with it, the window
        /// finds the Calys 10 (the calibrator stand-in on the pty /dev/ttyUSB14) past a port before
        /// it in the window's port list that answers with another identity, and calibrates the
        /// range.
        /// </summary>
        [Fact]
        public void InitialisationChecksTheModuleAndCalibratesTheRangeWithACalys10()
        {
            Calibrator calibrator = new Calibrator("/dev/ttyUSB14", "AOIP,CALYS10,0,1.0");
            Calibrator other = new Calibrator("/dev/ttyUSB13", "OTHER,DEVICE,0,1.0");
            Form window = null;
            try
            {
                window = MSeries.OpenOne(0x0058);
                // The other identity is listed first, so the search has to ask it for its identity
                // and move on.
                Io.Set(window, "ports", new[] { other.Link, calibrator.Link });
                Rig.Device[1, 6] = 49150;
                TextBox info = Ui.Get<TextBox>(window, "TbInfo");
                Assert.True(Ui.Get<GroupBox>(window, "GbInitialization").Enabled);

                // Without MSeries.InitOk the log holds only ERROR! and Finish!, and register 2 is
                // left at 0x10.
                Ui.Click(window, "BtInitialization_Click");
                Assert.Equal("Initialization eeprom: ERROR!\r\nFinish!\r\n", info.Text);
                Assert.Equal(0x10, Rig.Device[1, 2]);

                MSeries.InitOk();
                Ui.Click(window, "BtInitialization_Click");
                Assert.Contains("Initialization eeprom: OK!\r\n", info.Text);
                Assert.Contains("Calys 10 connected! (/dev/ttyUSB14)", info.Text);
                // Deviation 1 comes with one count of the 100 A span as the error: 100 / 65535 A,
                // to six decimals.
                Assert.Contains("Range: -50+50 A, Deviation: 1, Abs.mistake: " + string.Format("{0:F6}", 100.0 / 65535) + " A |OK|", info.Text);
                Assert.Contains("Calibration finish!", info.Text);
                Assert.True(Ui.Wait(() => calibrator.Commands.Contains("< LOC")));
                Assert.Equal(new[] { "Disconnect calibrator!" }, Ui.Messages);
                // After calibration, register 2 is 0xA540, registers 4 and 5 carry code A on every
                // input, and AI8 shows ±50 A.
                Assert.Equal(0xA540, Rig.Device[1, 2]);
                Assert.Equal(0xAAAA, Rig.Device[1, 4]);
                Assert.Equal(0xAAAA, Rig.Device[1, 5]);
                Assert.Equal("-50+50A", Text(window, "CbRangeAI8"));

                // The search at 115200 baud passes over that port to a Calys 75 as well.
                using (Calibrator calys75 = new Calibrator("/dev/ttyUSB15", "\"AOIP,Calys 75,0,1.0\""))
                {
                    Io.Set(window, "ports", new[] { other.Link, calys75.Link });
                    Ui.Click(window, "BtInitialization_Click");
                    Assert.Contains("Calys 75 connected! (/dev/ttyUSB15)", info.Text);
                }
            }
            finally
            {
                if (window != null)
                {
                    MSeries.CloseOne(window);
                }
                calibrator.Dispose();
                other.Dispose();
            }
            // The other port was asked *IDN? and passed over. The Calys 10 heard the 50 V range
            // and 0, 4 and 2 V, then 0 V again before LOC.
            Assert.Contains("< *IDN?", other.Commands);
            Assert.Contains("< RANGE_OUT V50\n< OUT +0.0000e+0000\n< OUT 4.000e+0000\n< OUT +2.000e+0000\n< OUT +0.0000e+0000\n< LOC", calibrator.Heard);
        }
    }
}
