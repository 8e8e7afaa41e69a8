/*
 * Checks the M430 window at station 95 against the registers held in Rig.Device. Each test sets
 * registers, opens the window through MSeries, and then reads three things: the window's controls,
 * the registers the window writes back, and the hub's lists FormMain.FormResume and
 * FormMain.Blocks. Rig.Device and those lists outlive a single test, so every test closes its
 * window and puts back the registers it changed in a finally block. The last test also opens the
 * module at address 1 with OpenOne, to reach the size presets and the EEPROM initialisation.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>The M430 window (type 0x0043, 32 latched inputs) on station 95, opened by the hub.</summary>
    public class Form430Tests
    {
        const int Station = 95;

        static string Text(Form window, string name)
        {
            return Io.Text(window, name);
        }

        [Fact]
        public void OpensWithItsIdentityAndShowsAndPublishesTheInputs()
        {
            // Register 10 enables DI1–DI16 and register 11 enables DI17–DI32, one bit per input,
            // and register 9 holds the level of DI17–DI32. Bit 15 of registers 9 and 11 makes DI32
            // Log(1). Bit 0 of register 10 with no level bit makes DI1 Log(0). DI17 has no enable
            // bit and stays Disabled.
            Rig.Device[Station, 9] = 0x8000;
            Rig.Device[Station, 10] = 0x0001;
            Rig.Device[Station, 11] = 0x8000;
            Form window = MSeries.Open(Station);
            try
            {
                Assert.IsType<Form430>(window);
                Assert.Equal("M430 (95)", window.Text);
                // The module type 0x43 is shown in decimal with hex in brackets, 67 (43).
                Assert.Equal("67 (43)", Text(window, "TbModulHexa"));
                Assert.Equal("1 (1)", Text(window, "TbFirmwareHex"));
                Assert.Equal("95", Text(window, "TbAddress"));
                Assert.Equal("Log(0)", Text(window, "CbLatchStateDI1"));
                Assert.Equal("Log(1)", Text(window, "CbLatchStateDI32"));
                Assert.Equal("Disabled", Text(window, "CbLatchStateDI17"));

                // Bit 0 of register 4 is DI1 and bit 15 of register 5 is DI32, and bit 1 of
                // register 7 lights the latch of DI18. Uptime is register 12 plus register 13 ×
                // 65536, so 16 + 2 × 65536 = 131088. Register 14 is shown as the EEPROM write
                // count.
                Rig.Device[Station, 4] = 0x0001;
                Rig.Device[Station, 5] = 0x8000;
                Rig.Device[Station, 7] = 0x0002;
                Rig.Device[Station, 12] = 16;
                Rig.Device[Station, 13] = 2;
                Rig.Device[Station, 14] = 9;
                // New registers show only after the window's next read, so only this first check
                // polls; the rest come from the same read.
                Assert.True(Ui.Wait(() => Ui.Get<Button>(window, "BtDI32").BackColor == Color.LightGreen));
                Assert.Equal(Color.LightGreen, Ui.Get<Button>(window, "BtDI1").BackColor);
                Assert.NotEqual(Color.LightGreen, Ui.Get<Button>(window, "BtDI17").BackColor);
                Assert.Equal(Color.LightGreen, Ui.Get<Button>(window, "BtLDI18").BackColor);
                Assert.Equal("131088", Ui.Get<ToolStripStatusLabel>(window, "toolStripStatusUPTIME").Text);
                Assert.Equal("9", Ui.Get<ToolStripStatusLabel>(window, "toolStripStatusEEPROMWRITE").Text);

                // The hub's entry is found by station in row 0 column 1. Row 1 holds input names
                // and row 2 their values, so column 31 is DI32 and column 16 is DI17.
                string[,] entry = FormMain.FormResume.Single(r => r[0, 1] == "95");
                Assert.Equal("M430", entry[0, 2]);
                Assert.Equal("DI32", entry[1, 31]);
                Assert.Equal("1", entry[2, 31]);
                Assert.Equal("0", entry[2, 16]);
            }
            finally
            {
                MSeries.Close(window);
                foreach (int r in new[] { 4, 5, 7, 9, 10, 11, 12, 13, 14 })
                {
                    Rig.Device[Station, r] = 0;
                }
            }
            Assert.DoesNotContain(FormMain.Blocks[2], b => b[0, 0] == Station);
            Assert.DoesNotContain(FormMain.FormResume, r => r[0, 1] == "95");
        }

        [Fact]
        public void SettingsAreWrittenToTheModuleAndABadAddressIsRefused()
        {
            Form window = MSeries.Open(Station, 2);
            try
            {
                // DI3 is bit 2 in both register 8 (level) and register 10 (enable). DI20 is bit 20
                // − 17 = 3, so 0x0008, in registers 9 and 11. Log(0) clears only the level bit and
                // Disabled clears the enable bit.
                Io.Select(window, "CbLatchStateDI3", "Log(1)");
                Assert.Equal(0x0004, Rig.Device[Station, 8]);
                Assert.Equal(0x0004, Rig.Device[Station, 10]);
                Io.Select(window, "CbLatchStateDI20", "Log(1)");
                Assert.Equal(0x0008, Rig.Device[Station, 9]);
                Assert.Equal(0x0008, Rig.Device[Station, 11]);
                Io.Select(window, "CbLatchStateDI20", "Log(0)");
                Assert.Equal(0, Rig.Device[Station, 9]);
                Io.Select(window, "CbLatchStateDI20", "Disabled");
                Assert.Equal(0, Rig.Device[Station, 11]);

                // Zeroing the DI32 latch writes 0 and then 0x8000 to register 11, in that order.
                var writes = MSeries.Writes(Station, 11);
                Ui.Click(window, "BtZeroLDI32_Click");
                Assert.Equal(new[] { 0, 0x8000 }, writes);

                // Register 3 holds the baud code in the high byte and the address in the low byte:
                // 95 is 0x5F under 0x0D. An address of −1 is refused and leaves 0x0D5F. Address 33
                // (0x21) with 4800 baud gives 0x0C21.
                MSeries.Type(window, "CbNewAddress", "-1");
                Assert.Equal(0x0D5F, Rig.Device[Station, 3]);
                MSeries.Type(window, "CbNewAddress", "33");
                Io.Select(window, "CbBaudrate", "4800");
                Assert.Equal(0x0C21, Rig.Device[Station, 3]);

                Ui.Click(window, "BtWriteAllToEeprom_Click");
                Assert.Equal(1, Rig.Device[Station, 2]);
                Assert.Equal(new[] { "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller." }, Ui.Messages);
                MSeries.Import(window, Station, 20, 77);

                // With the window pointed at station 99, where nothing answers, one latch change
                // shows Set error! twice.
                Ui.Messages.Clear();
                MSeries.Station(window, 99);
                Io.Select(window, "CbLatchStateDI20", "Log(1)");
                Assert.Equal(new[] { "Set error!", "Set error!" }, Ui.Messages);
            }
            finally
            {
                MSeries.Close(window);
                foreach (int r in new[] { 2, 8, 9, 10, 11, 20 })
                {
                    Rig.Device[Station, r] = 0;
                }
                // Register 3 goes back to 0x0D5F rather than 0, so station 95 keeps its address
                // and baud code.
                Rig.Device[Station, 3] = 0x0D5F;
            }
        }

        [Fact]
        public void LayoutFollowsTheAccessLevelAndInitialisationRunsAtAddressOne()
        {
            int border = SystemInformation.FrameBorderSize.Width;
            Form window = MSeries.Open(Station);
            try
            {
                // The default access level gives 320 × 470 plus the frame border. After a refresh,
                // level 2 widens the window to 770, shows the baud rate and hides the
                // initialisation group.
                Assert.Equal(new Size(320 + border, 470 + border), window.Size);
                FormMain.heslo = 2;
                Ui.Click(window, "refreshToolStripMenuItem_Click");
                Assert.Equal(new Size(770 + border, 470 + border), window.Size);
                Assert.True(Ui.Get<ComboBox>(window, "CbBaudrate").Visible);
                Assert.False(Ui.Get<GroupBox>(window, "GbInitialization").Visible);
            }
            finally
            {
                MSeries.Close(window);
            }

            // At address 1 the window starts at 770 × 600, and the min and max buttons switch
            // between that size and 320 × 470.
            window = MSeries.OpenOne(0x0043);
            try
            {
                Assert.Equal(new Size(770 + border, 600 + border), window.Size);
                Ui.Click(window, "PbMinSize_Click");
                Assert.Equal(new Size(320 + border, 470 + border), window.Size);
                Ui.Click(window, "PbMaxSize_Click");
                Assert.Equal(new Size(770 + border, 600 + border), window.Size);
                // Until MSeries.InitOk the EEPROM initialisation reports Failed!. After it, it
                // reports OK! and the address box shows 1 (INIT).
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
