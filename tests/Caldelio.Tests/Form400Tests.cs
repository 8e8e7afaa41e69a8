/*
 * Checks Form400, which serves the M400 and M410 types with 8 digital inputs and their latches,
 * against the shared Rig.Device registers. The open test seeds the latch registers and checks the
 * identity fields, the input and latch lamps, the status labels and the published resume entry.
 * The settings test follows each latch choice, zeroing, address and baud write and EEPROM command
 * down to the registers, then checks errors on a silent station. The layout test checks sizes per
 * level and initialization at address 1. Registers are restored in finally because stations are
 * shared.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>The M400/M410 window (types 0x0040 and 0x0041, 8 latched inputs) on stations 92 and 93.</summary>
    public class Form400Tests
    {
        const int Station = 92;

        static string Text(Form window, string name)
        {
            return Io.Text(window, name);
        }

        [Fact]
        public void OpensForBothTypesWithTheIdentityAndShowsAndPublishesTheInputs()
        {
            // Station 93 holds the other type and still opens as Form400, told apart only by its
            // label.
            Form window = MSeries.Open(93);
            Assert.IsType<Form400>(window);
            Assert.Equal("M410", Text(window, "LbModul"));
            MSeries.Close(window);

            // Register 6's high byte enables latches and register 5's low byte picks their level.
            // 0x0300 enables DI1 and DI2, 0x0002 sets DI2 to Log(1), and DI3 is not enabled, so it
            // shows "Disabled".
            Rig.Device[Station, 5] = 0x0002;
            Rig.Device[Station, 6] = 0x0300;
            window = MSeries.Open(Station);
            try
            {
                Assert.Equal("M4xx (92)", window.Text);
                Assert.Equal("M400", Text(window, "LbModul"));
                Assert.Equal("64 (40)", Text(window, "TbModulHexa"));
                Assert.Equal("19 (13)", Text(window, "TbFirmwareHex"));
                Assert.Equal("92", Text(window, "TbAddress"));
                Assert.Equal("Log(0)", Text(window, "CbLDI1"));
                Assert.Equal("Log(1)", Text(window, "CbLDI2"));
                Assert.Equal("Disabled", Text(window, "CbLDI3"));

                // The low byte of register 4 is the inputs and the high byte the latches. 0x4080
                // lights DI8, leaves DI7 off and lights LDI7.
                Rig.Device[Station, 4] = 0x4080;
                // Register 8 is the high half of the uptime, so 1 reads 65536. Register 9 is the
                // EEPROM write count.
                Rig.Device[Station, 8] = 1;
                Rig.Device[Station, 9] = 7;
                Assert.True(Ui.Wait(() => Ui.Get<Button>(window, "BtDI8").BackColor == Color.LightGreen));
                Assert.NotEqual(Color.LightGreen, Ui.Get<Button>(window, "BtDI7").BackColor);
                Assert.Equal(Color.LightGreen, Ui.Get<Button>(window, "BtLDI7").BackColor);
                Assert.Equal("65536", Ui.Get<ToolStripStatusLabel>(window, "toolStripStatusUPTIME").Text);
                Assert.Equal("7", Ui.Get<ToolStripStatusLabel>(window, "toolStripStatusEEPROMWRITE").Text);

                // The resume entry uses "M4xx" as its name for both types.
                string[,] entry = FormMain.FormResume.Single(r => r[0, 1] == "92");
                Assert.Equal("M4xx", entry[0, 2]);
                Assert.Equal("DI8", entry[1, 7]);
                Assert.Equal("1", entry[2, 7]);
                Assert.Equal("0", entry[2, 6]);
            }
            finally
            {
                MSeries.Close(window);
                foreach (int r in new[] { 4, 5, 6, 8, 9 })
                {
                    Rig.Device[Station, r] = 0;
                }
            }
            Assert.DoesNotContain(FormMain.Blocks[2], b => b[0, 0] == Station);
            Assert.DoesNotContain(FormMain.FormResume, r => r[0, 1] == "92");
        }

        [Fact]
        public void SettingsAreWrittenToTheModuleAndABadAddressIsRefused()
        {
            Form window = MSeries.Open(Station, 2);
            try
            {
                // Log(1) for DI4 sets bit 3 in register 5 and bit 11 in register 6. Log(0) then
                // clears only the level bit, and "Disabled" clears the enable bit.
                Io.Select(window, "CbLDI4", "Log(1)");
                Assert.Equal(0x0008, Rig.Device[Station, 5]);
                Assert.Equal(0x0800, Rig.Device[Station, 6]);
                Io.Select(window, "CbLDI4", "Log(0)");
                Assert.Equal(0, Rig.Device[Station, 5]);
                Io.Select(window, "CbLDI4", "Disabled");
                Assert.Equal(0, Rig.Device[Station, 6]);

                // Writes records each value written to register 6. Zeroing DI5 first writes it
                // with DI5's enable bit cleared, then again with 0x1000 set.
                var writes = MSeries.Writes(Station, 6);
                Ui.Click(window, "BtZeroDI5_Click");
                Assert.Equal(new[] { 0, 0x1000 }, writes);

                // -3 is refused, so register 3 keeps 0x0D5C (92). 200 (0xC8) is accepted, and the
                // 1200 code 0x0A then replaces the high byte.
                MSeries.Type(window, "CbNewAddress", "-3", "CBnewadress");
                Assert.Equal(0x0D5C, Rig.Device[Station, 3]);
                MSeries.Type(window, "CbNewAddress", "200", "CBnewadress");
                Assert.Equal(0x0DC8, Rig.Device[Station, 3]);
                Io.Select(window, "CbBaudrate", "1200");
                Assert.Equal(0x0AC8, Rig.Device[Station, 3]);

                Ui.Click(window, "BtWriteAllToEeprom_Click");
                Assert.Equal(1, Rig.Device[Station, 2]);
                Assert.Equal(new[] { "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller." }, Ui.Messages);
                MSeries.Import(window, Station, 20, 77);

                Ui.Messages.Clear();
                // Log(1) writes both register 5 and register 6, so the silent station gives two
                // messages.
                MSeries.Station(window, 99);
                Io.Select(window, "CbLDI4", "Log(1)");
                Assert.Equal(new[] { "Set error!", "Set error!" }, Ui.Messages);
            }
            finally
            {
                MSeries.Close(window);
                foreach (int r in new[] { 2, 5, 6, 20 })
                {
                    Rig.Device[Station, r] = 0;
                }
                Rig.Device[Station, 3] = 0x0D5C;
            }
        }

        [Fact]
        public void LayoutFollowsTheAccessLevelAndInitialisationRunsAtAddressOne()
        {
            int border = SystemInformation.FrameBorderSize.Width;
            Form window = MSeries.Open(Station);
            try
            {
                // Below level 2 the window is 320x300. Level 2 widens it to 630 and shows the baud
                // box, but not the init group, because station 92 is not at address 1.
                Assert.Equal(new Size(320 + border, 300 + border), window.Size);
                FormMain.heslo = 2;
                Ui.Click(window, "refreshToolStripMenuItem_Click");
                Assert.Equal(new Size(630 + border, 300 + border), window.Size);
                Assert.True(Ui.Get<ComboBox>(window, "CbBaudrate").Visible);
                Assert.False(Ui.Get<GroupBox>(window, "GbInitialization").Visible);
            }
            finally
            {
                MSeries.Close(window);
            }

            window = MSeries.OpenOne(0x0040);
            try
            {
                // At address 1 the init group adds height, the size buttons toggle between 320x300
                // and 630x420, and the initialization log goes to TbInfo.
                Assert.Equal(new Size(630 + border, 420 + border), window.Size);
                Ui.Click(window, "PbMinSize_Click");
                Assert.Equal(new Size(320 + border, 300 + border), window.Size);
                Ui.Click(window, "PbMaxSize_Click");
                Assert.Equal(new Size(630 + border, 420 + border), window.Size);
                Ui.Click(window, "BtInitialization_Click");
                Assert.EndsWith("Initialization eeprom: Failed!\r\n", Text(window, "TbInfo"));
                MSeries.InitOk();
                Ui.Click(window, "BtInitialization_Click");
                Assert.EndsWith("Initialization eeprom: OK!\r\n", Text(window, "TbInfo"));
                Assert.Equal("1 (INIT)", Text(window, "TbAddress"));
            }
            finally
            {
                MSeries.CloseOne(window);
            }
        }
    }
}
