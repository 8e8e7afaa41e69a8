/*
 * Drives the Form215 window for station 102 through the shared Rig.Device register table. Each
 * test seeds registers, opens the window, works its controls or handlers through Io and Ui, and
 * checks both the on-screen text and the registers the window wrote back. Register 3 holds the
 * address in its low byte and the baud code in its high byte. Registers 5 to 7 hold the offline
 * and start action masks, and register 2 carries the init flag and the EEPROM and initialization
 * commands. Every test closes the window and restores what it changed in a finally block, because
 * other tests use the same station.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>The M215 window (type 0x0025, eight relays) on station 102, opened by the hub.</summary>
    public class Form215Tests
    {
        const int Station = 102;

        /// <summary>
        /// Reads one register of station 102 straight from the device table, so an assertion sees
        /// what the window actually wrote rather than what it shows.
        /// </summary>
        static ushort Reg(int register)
        {
            return Rig.Device[Station, register];
        }

        static Form Open()
        {
            return Io.Open<Form215>(Station);
        }

        [Fact]
        public void OpensWithItsIdentityAndSettingsAndShowsAndPublishesTheRelays()
        {
            // Bit 8 of register 2 is the init flag, which makes the address box read "102 (INIT)"
            // and shows the INIT status label.
            Rig.Device[Station, 2] = 0x100;
            Rig.Device[Station, 4] = 0;
            // The low byte of register 5 is the offline enable mask and the high byte the on/off
            // states. 0x0103 enables relays 1 and 2 and switches relay 1 on, giving "Relay On",
            // "Relay Off" and "None".
            Rig.Device[Station, 5] = 0x0103;
            // Register 6 keeps the offline time (5) in its low byte and the start enable mask in
            // its high byte. Register 7 holds the start states, so relay 1 is enabled with state 0
            // ("Relay Off") and relay 2 is "None".
            Rig.Device[Station, 6] = 0x0105;
            Rig.Device[Station, 7] = 0x0000;
            Rig.Device[Station, 8] = 0x0100;
            // The uptime label shows 100 from register 9, and the EEPROM label joins registers 11
            // and 12 as "3/50".
            Rig.Device[Station, 9] = 100;
            Rig.Device[Station, 11] = 3;
            Rig.Device[Station, 12] = 50;
            Form window = Open();
            try
            {
                Assert.Equal("M215 (102)", window.Text);
                Assert.Equal("M215", Io.Text(window, "LbModul"));
                // The type is shown in decimal with its hex value in brackets: 0x25 reads "37
                // (25)".
                Assert.Equal("37 (25)", Io.Text(window, "TbModulHexa"));
                Assert.Equal("3 (3)", Io.Text(window, "TbFirmwareHex"));
                Assert.Equal("102 (INIT)", Io.Text(window, "TbAddress"));
                Assert.Equal("9600", Io.Text(window, "CbBaudrate"));
                Assert.Equal(new[] { "Relay On", "Relay Off", "None" }, new[] { 1, 2, 3 }.Select(i => Io.Text(window, "TbOfflineActionRelay" + i)));
                Assert.Equal("5", Io.Text(window, "TbOfflineActionRelayTime"));
                Assert.Equal(new[] { "Relay Off", "None" }, new[] { Io.Text(window, "TbStartActionRelay1"), Io.Text(window, "TbStartActionRelay2") });
                Assert.Empty(Ui.Messages);

                // 0x81 sets bits 0 and 7, so relays 1 and 8 turn green once the window reads the
                // new value. Ui.Wait waits for relay 8 before the other colours are checked.
                Rig.Device[Station, 4] = 0x81;
                Assert.True(Ui.Wait(() => Ui.Get<Button>(window, "BtRelay8").BackColor == Color.LightGreen));
                Assert.Equal(Color.LightGreen, Ui.Get<Button>(window, "BtRelay1").BackColor);
                Assert.Equal(Color.LightGreen, Ui.Get<Button>(window, "BtValueOC1").BackColor);
                Assert.Equal("100", Ui.Get<ToolStripStatusLabel>(window, "toolStripStatusUPTIME").Text);
                Assert.Equal("3/50", Ui.Get<ToolStripStatusLabel>(window, "toolStripStatusEEPROMWRITE").Text);
                Assert.True(Ui.Get<ToolStripStatusLabel>(window, "toolStripStatusINIT").Visible);
                // The published resume entry keeps the module name at [0, 2] and one "1" or "0"
                // per relay in row 2, here matching 0x81.
                string[,] entry = Io.Resume(Station);
                Assert.Equal("M215", entry[0, 2]);
                Assert.Equal(new[] { "1", "0", "1" }, new[] { entry[2, 0], entry[2, 1], entry[2, 7] });
            }
            finally
            {
                Rig.Close(window);
                // Register 2 is cleared so the init flag does not carry over to the next test on
                // this station.
                Rig.Device[Station, 2] = 0;
            }
            // Closing the window must also withdraw its entry from FormMain.FormResume.
            Assert.DoesNotContain(FormMain.FormResume, r => r[0, 1] == "102");
        }

        [Fact]
        public void RelayButtonsToggleTheirBitOfRegister4()
        {
            Rig.Device[Station, 4] = 0x01;
            Form window = Open();
            try
            {
                // Each click flips only its own bit of register 4: 0x01 loses bit 0 and gains bit
                // 7, leaving 0x80.
                Ui.Click(window, "BtRelay1_Click");
                Ui.Click(window, "BtRelay8_Click");
                Assert.Equal(0x80, Reg(4));
            }
            finally
            {
                Rig.Close(window);
            }
        }

        [Fact]
        public void OfflineAndStartActionsWriteRegisters5To7AndASilentStationGivesSetError()
        {
            Rig.Device[Station, 5] = 0;
            Rig.Device[Station, 6] = 0;
            Rig.Device[Station, 7] = 0;
            Form window = Open();
            try
            {
                // "Relay On" for relay 2 sets bit 1 in both bytes of register 5, giving 0x0202.
                Io.Select(window, "TbOfflineActionRelay2", "Relay On");
                Assert.Equal(0x0202, Reg(5));
                // A typed time is written to the low byte of register 6 when the box is left.
                Io.Type(window, "TbOfflineActionRelayTime", "30", "TbOfflineActionRelayTime_Enter", "TbOfflineActionRelayTime_Leave");
                Assert.Equal(30, Reg(6));
                // 256 does not fit that byte, so it is refused and the box falls back to the last
                // accepted 30.
                Io.Type(window, "TbOfflineActionRelayTime", "256", "TbOfflineActionRelayTime_Enter", "TbOfflineActionRelayTime_Leave");
                Assert.Equal("30", Io.Text(window, "TbOfflineActionRelayTime"));
                // A start action puts its enable bit in the high byte of register 6 beside the
                // kept time (0x01 and 0x1E = 30 give 0x011E) and its state bit in register 7.
                Io.Select(window, "TbStartActionRelay1", "Relay On");
                Assert.Equal(0x011E, Reg(6));
                Assert.Equal(0x0001, Reg(7));
                Assert.Empty(Ui.Messages);

                // Pointing the window at Io.Silent turns the next write into a single "Set error!"
                // message.
                Io.Set(window, "realadresamodulu215", Io.Silent);
                Io.Select(window, "TbOfflineActionRelay3", "Relay Off");
                Assert.Equal(new[] { "Set error!" }, Ui.Messages);
            }
            finally
            {
                // Restored before Rig.Close so the window is back on station 102 when it closes.
                Io.Set(window, "realadresamodulu215", Station);
                Rig.Close(window);
            }
        }

        [Fact]
        public void AddressAndBaudGoToRegister3AndTheEepromWriteToBit0OfRegister2()
        {
            Rig.Device[Station, 2] = 0;
            // FormMain.heslo is static and shared, so it is raised to 1 here and set back to 0 in
            // finally.
            FormMain.heslo = 1;
            Form window = Open();
            try
            {
                // Address 0 is refused and the box goes back to 102.
                Io.Type(window, "CbNewAddress", "0", "CbNewAddress_Enter", "CbNewAddress_Leave");
                Assert.Equal("102", Io.Text(window, "CbNewAddress"));
                Io.Type(window, "CbNewAddress", "9", "CbNewAddress_Enter", "CbNewAddress_Leave");
                // 9 in the low byte and the 19200 code 0x0E in the high byte give 0x0E09. At 9600
                // the high byte is 0x0D, as in the restored 0x0D66, where 0x66 is 102.
                Io.Select(window, "CbBaudrate", "19200");
                Assert.Equal(0x0E09, Reg(3));
                // F8 sets bit 0 of register 2 to ask for the EEPROM write, and one message says a
                // reboot applies the new address and baud.
                Ui.Call(window, "Form215_KeyDown", window, new KeyEventArgs(Keys.F8));
                Assert.Equal(1, Reg(2));
                Assert.Equal(new[] { "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller." }, Ui.Messages);
            }
            finally
            {
                FormMain.heslo = 0;
                Rig.Close(window);
                Rig.Device[Station, 2] = 0;
                Rig.Device[Station, 3] = 0x0D66;
            }
        }

        [Fact]
        public void NegativeAddressIsRefusedAndKeepsTheBaudCode()
        {
            Form window = Open();
            try
            {
                // A negative address is refused like 0, and register 3 keeps its whole value, baud
                // code included.
                Io.Type(window, "CbNewAddress", "-1", "CbNewAddress_Enter", "CbNewAddress_Leave");
                Assert.Equal("102", Io.Text(window, "CbNewAddress"));
                Assert.Equal(0x0D66, Reg(3));
            }
            finally
            {
                Rig.Close(window);
                Rig.Device[Station, 3] = 0x0D66;
            }
        }

        [Fact]
        public void InitializationIsShownAtLevel1ForAddress1AndReportsTheModulesAnswer()
        {
            Rig.Device[Station, 2] = 0;
            Form window = Open();
            try
            {
                // With register 2 at 0 and the level still 0, both groups start hidden. F5
                // re-reads the module and lays the window out for the new level.
                Assert.False(Ui.Get<Control>(window, "GbOfflineAction").Visible);
                Assert.False(Ui.Get<Control>(window, "GbInitialization").Visible);
                FormMain.heslo = 1;
                Ui.Call(window, "Form215_KeyDown", window, new KeyEventArgs(Keys.F5));
                Assert.True(Ui.Get<Control>(window, "GbOfflineAction").Visible);
                Assert.True(Ui.Get<Control>(window, "GbInitialization").Visible);
                // Only a module on address 0 or 1 may be initialized.
                Assert.False(Ui.Get<Control>(window, "GbInitialization").Enabled);

                // The handler is called directly even though its group is disabled. It writes 0x10
                // to register 2 and logs "Failed!" while nothing answers that write.
                Ui.Click(window, "BtInitialization_Click");
                Assert.Equal(0x10, Reg(2));
                Assert.Equal("Initializating eeprom...\r\nInitialization eeprom: Failed!\r\n", Io.Text(window, "TbInitialization"));
                // Io.OnWrite has the device answer a write of 0x10 to register 2 with 0x410, so
                // the second run logs "OK!".
                Io.OnWrite(Station, 2, 0x10, 0x410);
                Ui.Click(window, "BtInitialization_Click");
                Assert.EndsWith("Initialization eeprom: OK!\r\n", Io.Text(window, "TbInitialization"));
            }
            finally
            {
                // Rig.Device.Log is cleared so nothing set on it during this test stays on the
                // shared device.
                Rig.Device.Log = null;
                FormMain.heslo = 0;
                Rig.Close(window);
                Rig.Device[Station, 2] = 0;
            }
        }

        [Fact]
        public void AFailedFirmwareReadShowsNoValueAndNoOldFirmwareWarning()
        {
            Form window = Open();
            try
            {
                Io.Set(window, "realadresamodulu215", Io.Silent);
                // F5 reads the firmware from the silent station. The failed read shows "Read
                // error!" and is not compared as an old version.
                Ui.Call(window, "Form215_KeyDown", window, new KeyEventArgs(Keys.F5));
                Assert.Equal("Read error!", Io.Text(window, "TbFirmwareHex"));
                Assert.DoesNotContain(Ui.Messages, m => m.StartsWith("Old version of firmware!"));
            }
            finally
            {
                Io.Set(window, "realadresamodulu215", Station);
                Rig.Close(window);
            }
        }

        [Fact]
        public void RegisterFileIsExportedAndImported()
        {
            Form window = Open();
            try
            {
                // Io.RegisterFile drives the export and import for this open window, here with
                // register 7 and 0x55.
                Io.RegisterFile(window, Station, 7, 0x55);
            }
            finally
            {
                Rig.Close(window);
            }
        }
    }
}
