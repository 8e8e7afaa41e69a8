/*
 * Exercises the UC092 CO2 window on station 106 against the Rig registers. The tests cover its
 * identity and live CO2 on opening, the signed CO2 correction in register 10, and the address and
 * baud rate in register 3. They also cover the EEPROM write and initialization exchanges in
 * register 2 and the register-file round trip. A write to a silent station, or a value outside the
 * allowed range, raises a message and leaves the register as it was.
 */
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>The UC092 window (type 0x0317, CO2 room unit) on station 106, opened by the hub.</summary>
    public class FormUC092Tests
    {
        const int Station = 106;

        /// <summary>
        /// Reads the register straight from the device, so a test sees exactly what the window
        /// wrote.
        /// </summary>
        static ushort Reg(int register)
        {
            return Rig.Device[Station, register];
        }

        static Form Open()
        {
            return Io.Open<FormUC092>(Station);
        }

        [Fact]
        public void OpensWithItsIdentityAndShowsAndPublishesTheCO2()
        {
            // 0x100 in register 2 marks the module as INIT. Register 9 is the CO2 reading and
            // register 10 the signed correction, here -50.
            Rig.Device[Station, 2] = 0x100;
            Rig.Device[Station, 9] = 650;
            Rig.Device[Station, 10] = unchecked((ushort)-50);
            // Uptime takes register 1000 as the high word and register 999 as the low word: 65536
            // + 7 = 65543.
            Rig.Device[Station, 999] = 7;
            Rig.Device[Station, 1000] = 1;
            Form window = Open();
            try
            {
                Assert.Equal("UC092 (106)", window.Text);
                // Type 0x317 shows as "791 (317)" and firmware 0x65 as "101 (65)", and this
                // firmware raises no message.
                Assert.Equal("791 (317)", Io.Text(window, "TbModulHexa"));
                Assert.Equal("101 (65)", Io.Text(window, "TbFirmwareHex"));
                Assert.Equal("106 (INIT)", Io.Text(window, "TbAddress"));
                Assert.Equal("9600", Io.Text(window, "CbBaudrate"));
                Assert.Equal("-50", Io.Text(window, "TbCO2Corr"));
                Assert.Empty(Ui.Messages);

                Assert.True(Ui.Wait(() => Io.Text(window, "TbActualCO2") == "650"));
                Assert.Equal("65543", Ui.Get<ToolStripStatusLabel>(window, "toolStripStatusUPTIME").Text);
                Assert.True(Ui.Get<ToolStripStatusLabel>(window, "toolStripStatusINIT").Visible);
                string[,] entry = Io.Resume(Station);
                // The resume entry carries the module name, the ACTUALCO2 label and the value with
                // two decimals in the current culture.
                Assert.Equal(new[] { "UC092", "ACTUALCO2", string.Format("{0:F2}", 650.0) }, new[] { entry[0, 2], entry[1, 0], entry[2, 0] });
            }
            finally
            {
                Rig.Close(window);
                Rig.Device[Station, 2] = 0;
            }
            Assert.DoesNotContain(FormMain.FormResume, r => r[0, 1] == "106");
        }

        [Fact]
        public void CO2CorrectionWritesRegister10AndAnOutOfRangeValueOrASilentStationIsRefused()
        {
            Rig.Device[Station, 10] = 0;
            Form window = Open();
            try
            {
                // Io.Type runs the enter and leave handlers around the text, and the value is
                // written on leave: -120 becomes 0x10000 - 120 = 0xFF88.
                Io.Type(window, "TbCO2Corr", "-120", "TbCO2Corr_Enter", "TbCO2Corr_Leave");
                Assert.Equal(0xFF88, Reg(10));
                // 40000 lies outside the signed 16-bit range, so it is refused, the box goes back
                // to -120 and the register stays as it was.
                Io.Type(window, "TbCO2Corr", "40000", "TbCO2Corr_Enter", "TbCO2Corr_Leave");
                Assert.Equal(new[] { "Only number (-32767 -> 32767)" }, Ui.Messages);
                Assert.Equal("-120", Io.Text(window, "TbCO2Corr"));

                // With the address field pointed at a station that does not answer, the write
                // fails with "Set error!" as the second message, and register 10 keeps 0xFF88.
                Io.Set(window, "realadresamoduluUC092", Io.Silent);
                Io.Type(window, "TbCO2Corr", "5", "TbCO2Corr_Enter", "TbCO2Corr_Leave");
                Assert.Equal("Set error!", Ui.Messages[1]);
                Assert.Equal(0xFF88, Reg(10));
            }
            finally
            {
                // The address is put back before the window is closed.
                Io.Set(window, "realadresamoduluUC092", Station);
                Rig.Close(window);
                Rig.Device[Station, 10] = 0;
            }
        }

        [Fact]
        public void EepromWriteWaitsForTheModulesConfirmationAndBaudGoesToRegister3()
        {
            Rig.Device[Station, 2] = 0;
            FormMain.heslo = 1;
            Form window = Open();
            try
            {
                // 57600 sets the high byte of register 3 to 0x10 and keeps the address 0x6A (106)
                // in the low byte.
                Io.Select(window, "CbBaudrate", "57600");
                Assert.Equal(0x106A, Reg(3));
                // The write puts 1 into register 2, and with no confirmation from the module it
                // reports that the EEPROM cannot be written.
                Ui.Click(window, "BtWriteAllToEeprom_Click");
                Assert.Equal(1, Reg(2));
                Assert.Equal(new[] { "Cannot write to EEPROM!" }, Ui.Messages);
                // The module confirms the write with bit 9.
                Io.OnWrite(Station, 2, 1, 0x201);
                // F8 runs the same EEPROM write from the keyboard. This time the answer carries
                // bit 9, and register 2 ends at 0x200.
                Ui.Call(window, "FormUC092_KeyDown", window, new KeyEventArgs(Keys.F8));
                Assert.Equal("Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.", Ui.Messages[1]);
                Assert.Equal(0x200, Reg(2));
            }
            finally
            {
                Rig.Device.Log = null;
                FormMain.heslo = 0;
                Rig.Close(window);
                Rig.Device[Station, 2] = 0;
                Rig.Device[Station, 3] = 0x0D6A;
            }
        }

        [Fact]
        public void InitializationIsShownAtLevel1ForAddress1AndReportsTheModulesAnswer()
        {
            Rig.Device[Station, 2] = 0;
            Form window = Open();
            try
            {
                // At level 0 the initialization group is hidden. F5 at level 1 shows it, but
                // disabled for address 106, so the handler is called directly.
                Assert.False(Ui.Get<Control>(window, "GbInitialization").Visible);
                FormMain.heslo = 1;
                Ui.Call(window, "FormUC092_KeyDown", window, new KeyEventArgs(Keys.F5));
                Assert.True(Ui.Get<Control>(window, "GbInitialization").Visible);
                Assert.False(Ui.Get<Control>(window, "GbInitialization").Enabled);

                // Initialization writes 0x10 to register 2. A reply without bit 10 (0x400) is
                // reported as ERROR, and with 0x400 preset the second run reports OK.
                Ui.Click(window, "BtInitialization_Click");
                Assert.Equal(0x10, Reg(2));
                Assert.Equal("Initializating eeprom...\r\nInitialization eeprom: ERROR!\r\n", Io.Text(window, "TbInitialization"));
                Rig.Device[Station, 2] = 0x400;
                Ui.Click(window, "BtInitialization_Click");
                Assert.EndsWith("Initialization eeprom: OK!\r\n", Io.Text(window, "TbInitialization"));
            }
            finally
            {
                FormMain.heslo = 0;
                Rig.Close(window);
                Rig.Device[Station, 2] = 0;
            }
        }

        [Fact]
        public void RegisterFileIsExportedAndImported()
        {
            Form window = Open();
            try
            {
                // The round trip uses register 10 and the value 25, so register 10 is reset
                // afterwards.
                Io.RegisterFile(window, Station, 10, 25);
            }
            finally
            {
                Rig.Close(window);
                Rig.Device[Station, 10] = 0;
            }
        }

        [Fact]
        public void ANegativeNewAddressIsRefusedAndRegister3Kept()
        {
            Form window = Open();
            try
            {
                // -1 is refused: register 3 keeps 0x0D6A and the box goes back to the current
                // address 106.
                Io.Type(window, "CbNewAddress", "-1", "CbNewAddress_Enter", "CbNewAddress_Leave");
                Assert.Equal(0x0D6A, Reg(3));
                Assert.Equal("106", Io.Text(window, "CbNewAddress"));
            }
            finally
            {
                Rig.Close(window);
                Rig.Device[Station, 3] = 0x0D6A;
            }
        }
    }
}
