/*
 * Checks the Form420 window for a 16-input module on station 91 against the shared Rig.Device
 * registers. The open test seeds the latch masks and checks the identity fields, the input and
 * latch lamps, the status labels and the resume entry. The settings test follows latch choices,
 * zeroing, address, baud and EEPROM writes to the registers and counts errors on a silent station.
 * Further tests cover the old-firmware warning and layout per level, with initialization at
 * address 1. Because masks cover 16 bits, each one takes a whole register instead of a byte.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>The M420 window (type 0x0042, 16 latched inputs) on station 91, opened by the hub.</summary>
    public class Form420Tests
    {
        const int Station = 91;

        static string Text(Form window, string name)
        {
            return Io.Text(window, name);
        }

        [Fact]
        public void OpensWithItsIdentityAndShowsAndPublishesTheInputs()
        {
            // Register 7 enables latches and register 6 picks their level. 0x8001 enables DI1 and
            // DI16, 0x8000 puts DI16 at Log(1), and DI2 shows "Disabled".
            Rig.Device[Station, 6] = 0x8000;
            Rig.Device[Station, 7] = 0x8001;
            Form window = MSeries.Open(Station);
            try
            {
                Assert.IsType<Form420>(window);
                Assert.Equal("M420 (91)", window.Text);
                Assert.Equal("66 (42)", Text(window, "TbModulHexa"));
                Assert.Equal("3 (3)", Text(window, "TbFirmwareHex"));
                Assert.Equal("91", Text(window, "TbAddress"));
                Assert.Equal("9600", Text(window, "CbBaudrate"));
                Assert.Equal("Log(0)", Text(window, "CbLatchStateDI1"));
                Assert.Equal("Log(1)", Text(window, "CbLatchStateDI16"));
                Assert.Equal("Disabled", Text(window, "CbLatchStateDI2"));

                // Register 4 holds the 16 inputs and register 5 the latches: 0x8002 lights DI2 and
                // DI16, and 0x0004 lights LDI3.
                Rig.Device[Station, 4] = 0x8002;
                Rig.Device[Station, 5] = 0x0004;
                // The uptime label reads register 8 and the EEPROM label reads register 10.
                Rig.Device[Station, 8] = 5;
                Rig.Device[Station, 10] = 12;
                Assert.True(Ui.Wait(() => Ui.Get<Button>(window, "BtDI16").BackColor == Color.LightGreen));
                Assert.Equal(Color.LightGreen, Ui.Get<Button>(window, "BtDI2").BackColor);
                Assert.NotEqual(Color.LightGreen, Ui.Get<Button>(window, "BtDI1").BackColor);
                Assert.Equal(Color.LightGreen, Ui.Get<Button>(window, "BtLDI3").BackColor);
                Assert.Equal("5", Ui.Get<ToolStripStatusLabel>(window, "toolStripStatusUPTIME").Text);
                Assert.Equal("12", Ui.Get<ToolStripStatusLabel>(window, "toolStripStatusEEPROMWRITE").Text);

                // Row 1 names the sixteenth input "DI16" at index 15, and its state comes from bit
                // 15.
                string[,] entry = FormMain.FormResume.Single(r => r[0, 1] == "91");
                Assert.Equal("M420", entry[0, 2]);
                Assert.Equal("DI16", entry[1, 15]);
                Assert.Equal("1", entry[2, 15]);
                Assert.Equal("0", entry[2, 0]);
            }
            finally
            {
                MSeries.Close(window);
                Rig.Device[Station, 4] = 0;
                Rig.Device[Station, 5] = 0;
                Rig.Device[Station, 6] = 0;
                Rig.Device[Station, 7] = 0;
            }
            Assert.DoesNotContain(FormMain.Blocks[2], b => b[0, 0] == Station);
            Assert.DoesNotContain(FormMain.FormResume, r => r[0, 1] == "91");
        }

        [Fact]
        public void SettingsAreWrittenToTheModuleAndABadAddressIsRefused()
        {
            Form window = MSeries.Open(Station, 2);
            try
            {
                // DI9 is bit 8, so Log(1) writes 0x0100 to both registers. Log(0) clears only the
                // level, and "Disabled" only the enable.
                Io.Select(window, "CbLatchStateDI9", "Log(1)");
                Assert.Equal(0x0100, Rig.Device[Station, 6]);
                Assert.Equal(0x0100, Rig.Device[Station, 7]);
                Io.Select(window, "CbLatchStateDI9", "Log(0)");
                Assert.Equal(0, Rig.Device[Station, 6]);
                Io.Select(window, "CbLatchStateDI9", "Disabled");
                Assert.Equal(0, Rig.Device[Station, 7]);

                // Zero: the latch enable bit is cleared and set again.
                var writes = MSeries.Writes(Station, 7);
                // DI12 is bit 11, so the second write sets 0x0800.
                Ui.Click(window, "BtZeroLDI12_Click");
                Assert.Equal(new[] { 0, 0x0800 }, writes);

                // Both -1 and 0 are refused, leaving 0x0D5B (91). 12 gives 0x0D0C, and the 115200
                // code 0x11 then gives 0x110C.
                MSeries.Type(window, "CbNewAddress", "-1");
                MSeries.Type(window, "CbNewAddress", "0");
                Assert.Equal(0x0D5B, Rig.Device[Station, 3]);
                MSeries.Type(window, "CbNewAddress", "12");
                Assert.Equal(0x0D0C, Rig.Device[Station, 3]);
                Io.Select(window, "CbBaudrate", "115200");
                Assert.Equal(0x110C, Rig.Device[Station, 3]);

                Ui.Click(window, "BtWriteAllToEeprom_Click");
                Assert.Equal(1, Rig.Device[Station, 2]);
                Assert.Equal(new[] { "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller." }, Ui.Messages);
                MSeries.Import(window, Station, 20, 77);

                Ui.Messages.Clear();
                MSeries.Station(window, 99);
                // Zeroing makes two writes, clear and then set, so the silent station gives two
                // messages.
                Ui.Click(window, "BtZeroLDI1_Click");
                Assert.Equal(new[] { "Set error!", "Set error!" }, Ui.Messages);
            }
            finally
            {
                MSeries.Close(window);
                foreach (int r in new[] { 2, 6, 7, 20 })
                {
                    Rig.Device[Station, r] = 0;
                }
                Rig.Device[Station, 3] = 0x0D5B;
            }
        }

        [Fact]
        public void OldFirmwareIsReported()
        {
            // Firmware 2 in register 1 turns the box red and shows exactly one warning. Register 1
            // goes back to 3, the value the open test reads as "3 (3)".
            Rig.Device[Station, 1] = 2;
            Form window = MSeries.Open(Station);
            try
            {
                Assert.Equal(Color.Red, Ui.Get<TextBox>(window, "TbFirmwareHex").BackColor);
                Assert.Single(Ui.Messages);
                Assert.StartsWith("Old version of firmware!", Ui.Messages[0]);
            }
            finally
            {
                MSeries.Close(window);
                Rig.Device[Station, 1] = 3;
            }
        }

        [Fact]
        public void LayoutFollowsTheAccessLevelAndInitialisationRunsAtAddressOne()
        {
            int border = SystemInformation.FrameBorderSize.Width;
            Form window = MSeries.Open(Station);
            try
            {
                Assert.Equal(new Size(320 + border, 470 + border), window.Size);
                // Below level 2 the window is 320x470 with the baud box hidden. Level 2 widens it
                // to 630, and the init group stays hidden for station 91.
                Assert.False(Ui.Get<ComboBox>(window, "CbBaudrate").Visible);
                FormMain.heslo = 2;
                Ui.Click(window, "refreshToolStripMenuItem_Click");
                Assert.Equal(new Size(630 + border, 470 + border), window.Size);
                Assert.False(Ui.Get<GroupBox>(window, "GbInitialization").Visible);
                Ui.Click(window, "PbMinSize_Click");
                Assert.Equal(new Size(320 + border, 470 + border), window.Size);
            }
            finally
            {
                MSeries.Close(window);
            }

            window = MSeries.OpenOne(0x0042);
            try
            {
                // A type 0x0042 module at address 1 opens at 630x600 with the init group visible
                // and enabled. Initialization logs "Failed!" to TbInfo until MSeries.InitOk, then
                // logs "OK!".
                Assert.Equal(new Size(630 + border, 600 + border), window.Size);
                GroupBox init = Ui.Get<GroupBox>(window, "GbInitialization");
                Assert.True(init.Visible && init.Enabled);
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
