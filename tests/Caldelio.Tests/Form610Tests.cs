/*
 * Drives the M610 window on station 103 and checks what it shows and which holding registers it
 * writes. Each test opens the window through Io.Open, acts on it by typing into named controls or
 * calling its named handlers, then reads back Rig.Device registers, window texts and the messages
 * gathered in Ui.Messages. Rig.Device, FormMain.heslo and the window's station field are shared by
 * all tests, so each finally block closes the window and returns registers and the access level to
 * the values the other tests start from.
 */
using System.Linq;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>The M610 window (type 0x0061, eight 0-10 V outputs) on station 103, opened by the hub.</summary>
    public class Form610Tests
    {
        const int Station = 103;

        /// <summary>
        /// Reads one holding register of station 103 from the rig's device, so asserts can compare
        /// what a handler wrote.
        /// </summary>
        static ushort Reg(int register)
        {
            return Rig.Device[Station, register];
        }

        static Form Open()
        {
            return Io.Open<Form610>(Station);
        }

        /// <summary>
        /// The culture's decimal separator: 1 formatted with one decimal gives "1.0" or "1,0", and
        /// its second character is kept. The refusal message is built with it, so the expected text
        /// matches on any culture.
        /// </summary>
        static string Sign
        {
            get { return string.Format("{0:F1}", 1).Substring(1, 1); }
        }

        [Fact]
        public void OpensWithItsIdentityAndOutputsAndPublishesThem()
        {
            // Register 2 at 0x100 makes the address box show "(INIT)". AO1 at 2047 reads as 2047 ×
            // 10 / 4095 ≈ 4.999, shown as 5.00 V, and 4095 in register 13 (AO8) is full scale,
            // 10.00 V.
            Rig.Device[Station, 2] = 0x100;
            Rig.Device[Station, 6] = 2047;
            Rig.Device[Station, 13] = 4095;
            Form window = Open();
            try
            {
                Assert.Equal("M610 (103)", window.Text);
                Assert.Equal("97 (61)", Io.Text(window, "TbModulHexa"));
                Assert.Equal("2 (2)", Io.Text(window, "TbFirmwareHex"));
                Assert.Equal("103 (INIT)", Io.Text(window, "TbAddress"));
                Assert.Equal("9600", Io.Text(window, "CbBaudrate"));
                Assert.Equal(string.Format("{0:F2}", 5.0), Io.Text(window, "CbSetAO1"));
                Assert.Equal(string.Format("{0:F2}", 10.0), Io.Text(window, "CbSetAO8"));
                Assert.Empty(Ui.Messages);

                // The summary entry follows AO1-8 (registers 6-13) in volts.
                string[,] entry = Io.Resume(Station);
                Assert.Equal("M610", entry[0, 2]);
                Assert.Equal("AO8", entry[1, 7]);
                // 1638 × 10 / 4095 = 4.00 V. The summary cell is waited for because it does not
                // change at the moment of the write.
                Rig.Device[Station, 7] = 1638;
                Assert.True(Ui.Wait(() => entry[2, 1] == string.Format("{0:F2}", 4.0)));
                Assert.Equal(new[] { string.Format("{0:F2}", 5.0), string.Format("{0:F2}", 10.0) }, new[] { entry[2, 0], entry[2, 7] });
                Assert.True(Ui.Get<ToolStripStatusLabel>(window, "toolStripStatusINIT").Visible);
            }
            finally
            {
                Rig.Close(window);
                Rig.Device[Station, 2] = 0;
            }
            // Once the window is closed, FormMain.FormResume holds no row for station 103.
            Assert.DoesNotContain(FormMain.FormResume, r => r[0, 1] == "103");
        }

        [Fact]
        public void OutputsWriteRegisters6To13AndAboveTenOrASilentStationIsRefused()
        {
            Form window = Open();
            try
            {
                // 2.5 V becomes 2.5 × 4095 / 10 = 1023.75, stored as 1023.
                Io.Type(window, "CbSetAO1", "2.5", "CbSetAO1_Enter", "CbSetAO1_Leave");
                Assert.Equal(1023, Reg(6));
                // 11 V is above the 0-10 range, so one message appears, the field falls back to
                // 0.00 and register 7 keeps 0.
                Io.Type(window, "CbSetAO2", "11", "CbSetAO2_Enter", "CbSetAO2_Leave");
                Assert.Equal(new[] { "Only number (0-10" + Sign + "00)" }, Ui.Messages);
                Assert.Equal(string.Format("{0:F2}", 0.0), Io.Text(window, "CbSetAO2"));
                Assert.Equal(0, Reg(7));

                // At access level 1, F5 shows the apply-to-all box. Return in it writes 10 V
                // (4095) to all eight registers 6-13 and copies the text into the output fields.
                FormMain.heslo = 1;
                Ui.Call(window, "Form610_KeyDown", window, new KeyEventArgs(Keys.F5));
                Assert.True(Ui.Get<Control>(window, "CbAIOApplyToAll").Visible);
                Ui.Get<ComboBox>(window, "CbAIOApplyToAll").Text = "10";
                Ui.Call(window, "CbAIOApplyToAll_KeyDown", window, new KeyEventArgs(Keys.Return));
                Assert.Equal(Enumerable.Repeat(4095, 8), Enumerable.Range(6, 8).Select(r => (int)Reg(r)));
                Assert.Equal("10", Io.Text(window, "CbSetAO8"));

                // With the window pointed at a station that does not answer, the next write fails
                // with "Set error!".
                Io.Set(window, "realadresamodulu610", Io.Silent);
                Io.Type(window, "CbSetAO1", "1", "CbSetAO1_Enter", "CbSetAO1_Leave");
                Assert.Equal("Set error!", Ui.Messages.Last());
            }
            finally
            {
                FormMain.heslo = 0;
                Io.Set(window, "realadresamodulu610", Station);
                Rig.Close(window);
                for (int r = 6; r <= 13; r++)
                {
                    Rig.Device[Station, r] = 0;
                }
            }
        }

        [Fact]
        public void AddressAndBaudGoToRegister3AndTheEepromWriteToBit0OfRegister2()
        {
            Rig.Device[Station, 2] = 0;
            FormMain.heslo = 1;
            Form window = Open();
            try
            {
                // Address 300 is refused and the field goes back to 103. Address 9 with 38400 baud
                // then reads 0x0F09 in register 3: the address in the low byte and the baud code
                // in the high byte.
                Io.Type(window, "CbNewAddress", "300", "CbNewAddress_Enter", "CbNewAddress_Leave");
                Assert.Equal("103", Io.Text(window, "CbNewAddress"));
                Io.Type(window, "CbNewAddress", "9", "CbNewAddress_Enter", "CbNewAddress_Leave");
                Io.Select(window, "CbBaudrate", "38400");
                Assert.Equal(0x0F09, Reg(3));
                // The EEPROM write sets bit 0 of register 2 and raises exactly one message.
                Ui.Click(window, "BtWritetoeeprom_Click");
                Assert.Equal(1, Reg(2));
                Assert.Single(Ui.Messages);
            }
            finally
            {
                FormMain.heslo = 0;
                Rig.Close(window);
                Rig.Device[Station, 2] = 0;
                // Register 3 goes back to 0x0D67, with address 0x67 = 103 in the low byte; the
                // negative-address test expects this same value to be unchanged.
                Rig.Device[Station, 3] = 0x0D67;
            }
        }

        [Fact]
        public void AFailedEepromWriteIsNotReportedAsFinished()
        {
            Form window = Open();
            try
            {
                // With the station silent, the EEPROM write shows only "Set error!" and leaves the
                // reading timer enabled, so the window keeps polling after the failure.
                Io.Set(window, "realadresamodulu610", Io.Silent);
                Ui.Click(window, "BtWritetoeeprom_Click");
                Assert.Equal(new[] { "Set error!" }, Ui.Messages);
                Assert.True(Ui.Get<Timer>(window, "ReadingTimer").Enabled);
            }
            finally
            {
                Io.Set(window, "realadresamodulu610", Station);
                Rig.Close(window);
            }
        }

        [Fact]
        public void NegativeAddressIsRefusedAndKeepsTheBaudCode()
        {
            Form window = Open();
            try
            {
                // -1 is refused: the field returns to 103 and register 3 keeps 0x0D67, so the baud
                // code in its high byte is not lost.
                Io.Type(window, "CbNewAddress", "-1", "CbNewAddress_Enter", "CbNewAddress_Leave");
                Assert.Equal("103", Io.Text(window, "CbNewAddress"));
                Assert.Equal(0x0D67, Reg(3));
            }
            finally
            {
                Rig.Close(window);
                Rig.Device[Station, 3] = 0x0D67;
            }
        }

        [Fact]
        public void InitializationIsShownAtLevel1ForAddress1AndReportsTheModulesAnswer()
        {
            Rig.Device[Station, 2] = 0;
            Form window = Open();
            try
            {
                // The initialization group stays hidden until F5 is pressed at access level 1, and
                // even then it stays disabled, so the click handler is called directly.
                Assert.False(Ui.Get<Control>(window, "GbInitialization").Visible);
                FormMain.heslo = 1;
                Ui.Call(window, "Form610_KeyDown", window, new KeyEventArgs(Keys.F5));
                Assert.True(Ui.Get<Control>(window, "GbInitialization").Visible);
                Assert.False(Ui.Get<Control>(window, "GbInitialization").Enabled);

                // Initialization writes 0x10 to register 2. While the register is left at that
                // value, the info box reports Failed!.
                Ui.Click(window, "BtInitialization_Click");
                Assert.Equal(0x10, Reg(2));
                Assert.Equal("Initializating eeprom...\r\nInitialization eeprom: Failed!\r\n", Io.Text(window, "TbInfo"));
                // This sets up the 0x410 answer to a 0x10 write on register 2, and with it the
                // same click ends in OK.
                Io.OnWrite(Station, 2, 0x10, 0x410);
                Ui.Click(window, "BtInitialization_Click");
                Assert.EndsWith("Initialization eeprom: OK!\r\n", Io.Text(window, "TbInfo"));
            }
            finally
            {
                Rig.Device.Log = null;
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
                // Io.RegisterFile is given register 9 (AO4) and 3000 for its export and import
                // round trip. The register is zeroed afterwards so other tests start AO4 at 0 V.
                Io.RegisterFile(window, Station, 9, 3000);
            }
            finally
            {
                Rig.Close(window);
                Rig.Device[Station, 9] = 0;
            }
        }
    }
}
