/*
 * Exercises the M620 window on station 104: four 4-20 mA outputs in registers 6-9, address and
 * baud in register 3, EEPROM write and initialization through register 2, and a calibration run
 * against a Calibrator object. Values convert as raw = (mA − 4) × 1024, so 8192 is 12 mA and 16384
 * is 20 mA. Tests share Rig.Device, FormMain.heslo, the thread culture and
 * FormMain.calibratorport, and each finally block restores what its test changed so the next
 * window opens on known values.
 */
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>The M620 window (type 0x0062, four 4-20 mA outputs) on station 104, opened by the hub.</summary>
    public class Form620Tests
    {
        const int Station = 104;

        static ushort Reg(int register)
        {
            return Rig.Device[Station, register];
        }

        static Form Open()
        {
            return Io.Open<Form620>(Station);
        }

        [Fact]
        public void OpensWithItsIdentityAndOutputsAndPublishesThem()
        {
            // Register 2 at 0x100 shows "(INIT)". AO1 reads 8192 / 1024 + 4 = 12.00 mA and AO4
            // reads 16384 / 1024 + 4 = 20.00 mA.
            Rig.Device[Station, 2] = 0x100;
            Rig.Device[Station, 6] = 8192;
            Rig.Device[Station, 9] = 16384;
            Form window = Open();
            try
            {
                // The module type 0x62 is shown in decimal with the hex in brackets, "98 (62)".
                Assert.Equal("M620 (104)", window.Text);
                Assert.Equal("98 (62)", Io.Text(window, "TbModulHexa"));
                Assert.Equal("104 (INIT)", Io.Text(window, "TbAddress"));
                Assert.Equal("9600", Io.Text(window, "CbBaudrate"));
                Assert.Equal(string.Format("{0:F2}", 12.0), Io.Text(window, "CbSetAO1"));
                Assert.Equal(string.Format("{0:F2}", 20.0), Io.Text(window, "CbSetAO4"));
                Assert.Empty(Ui.Messages);

                // The summary entry follows AO1-4 (registers 6-9) in mA.
                string[,] entry = Io.Resume(Station);
                Assert.Equal("M620", entry[0, 2]);
                Assert.Equal("AO4", entry[1, 3]);
                // AO2 becomes 1024 / 1024 + 4 = 5.00 mA. The summary cell is waited for because it
                // does not change at the moment of the write.
                Rig.Device[Station, 7] = 1024;
                Assert.True(Ui.Wait(() => entry[2, 1] == string.Format("{0:F2}", 5.0)));
                Assert.Equal(string.Format("{0:F2}", 12.0), entry[2, 0]);
                Assert.True(Ui.Get<ToolStripStatusLabel>(window, "toolStripStatusINIT").Visible);
            }
            finally
            {
                Rig.Close(window);
                Rig.Device[Station, 2] = 0;
                // Register 7 was changed during the test, so it is reset along with register 2.
                Rig.Device[Station, 7] = 0;
            }
            // The closed window leaves no summary row for station 104.
            Assert.DoesNotContain(FormMain.FormResume, r => r[0, 1] == "104");
        }

        [Fact]
        public void OutputsWriteRegisters6To9AndOutside4To20OrASilentStationIsRefused()
        {
            Form window = Open();
            try
            {
                // A click, new text and Return together write AO1 as (12.5 − 4) × 1024 = 8704.
                Ui.Click(window, "CbSetAO1_Click");
                Ui.Get<ComboBox>(window, "CbSetAO1").Text = "12.5";
                Ui.Call(window, "CbSetAO1_KeyDown", window, new KeyEventArgs(Keys.Return));
                Assert.Equal(8704, Reg(6));
                Ui.Click(window, "CbSetAO2_Click");
                // 21 and 3 both lie outside 4-20, so each adds the same message. The field ends at
                // 4.00 and register 7 stays 0.
                Io.Type(window, "CbSetAO2", "21", "CbSetAO2_Click", "CbSetAO2_Leave");
                Io.Type(window, "CbSetAO2", "3", "CbSetAO2_Click", "CbSetAO2_Leave");
                Assert.Equal(new[] { "Only number (4-20)", "Only number (4-20)" }, Ui.Messages);
                Assert.Equal(string.Format("{0:F2}", 4.0), Io.Text(window, "CbSetAO2"));
                Assert.Equal(0, Reg(7));

                // "Set all" with 20 writes (20 − 4) × 1024 = 16384 to each of registers 6-9.
                Ui.Get<ComboBox>(window, "CbSetAll").Text = "20";
                Ui.Call(window, "CbSetAll_KeyDown", window, new KeyEventArgs(Keys.Return));
                Assert.Equal(Enumerable.Repeat(16384, 4), Enumerable.Range(6, 4).Select(r => (int)Reg(r)));

                // A silent station makes the AO1 write end in "Set error!".
                Io.Set(window, "realadresamodulu620", Io.Silent);
                Io.Type(window, "CbSetAO1", "4", "CbSetAO1_Click", "CbSetAO1_Leave");
                Assert.Equal("Set error!", Ui.Messages.Last());
            }
            finally
            {
                Io.Set(window, "realadresamodulu620", Station);
                Rig.Close(window);
                for (int r = 6; r <= 9; r++)
                {
                    Rig.Device[Station, r] = 0;
                }
            }
        }

        /// <summary>The lists hold "4,00" .. "20,00" whatever the decimal separator of the culture.</summary>
        [Theory]
        [InlineData("en-US")]
        [InlineData("cs-CZ")]
        public void AListValueAndATypedValueWithEitherSeparatorAreWrittenOnAnyCulture(string culture)
        {
            // The culture is saved first and put back in finally, because it belongs to the test
            // thread and would change number parsing in later tests.
            CultureInfo before = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            Form window = Open();
            try
            {
                // On both cultures, picking "8,00" from the list gives (8 − 4) × 1024 = 4096, and
                // typed "12,5" or "12.5" both give 8704 with no message.
                Io.Select(window, "CbSetAO1", "8,00");
                Io.Type(window, "CbSetAO2", "12,5", "CbSetAO2_Click", "CbSetAO2_Leave");
                Ui.Get<ComboBox>(window, "CbSetAO3").Text = "12.5";
                Ui.Call(window, "CbSetAO3_KeyDown", window, new KeyEventArgs(Keys.Return));
                Assert.Empty(Ui.Messages);
                Assert.Equal(new[] { 4096, 8704, 8704 }, Enumerable.Range(6, 3).Select(r => (int)Reg(r)));
                // "Set all" (shown from access level 1) checks the typed value with either separator.
                FormMain.heslo = 1;
                foreach (string typed in new[] { "12,5", "12.5" })
                {
                    // Register 6 is cleared before each pass, so reading 8704 afterwards shows
                    // that this pass wrote it.
                    Rig.Device[Station, 6] = 0;
                    Ui.Get<ComboBox>(window, "CbSetAll").Text = typed;
                    Ui.Call(window, "CbSetAll_KeyDown", window, new KeyEventArgs(Keys.Return));
                    Assert.Empty(Ui.Messages);
                    Assert.Equal(new[] { 8704, 8704, 8704, 8704 }, Enumerable.Range(6, 4).Select(r => (int)Reg(r)));
                }
                // 21 is also out of range for "Set all": exactly one message appears, and none
                // came before it.
                Ui.Get<ComboBox>(window, "CbSetAll").Text = "21";
                Ui.Call(window, "CbSetAll_KeyDown", window, new KeyEventArgs(Keys.Return));
                Assert.Equal(new[] { "Only number (4-20)" }, Ui.Messages);
            }
            finally
            {
                FormMain.heslo = 0;
                Rig.Close(window);
                Thread.CurrentThread.CurrentCulture = before;
                for (int r = 6; r <= 9; r++)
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
                // Address 0 and -1 are both refused and the field returns to 104. Address 9 with
                // 4800 baud then reads 0x0C09 in register 3, with only the high byte differing
                // from the 38400 case.
                Io.Type(window, "CbNewAddress", "0", "CbNewadress_Enter", "CbNewadress_Leave");
                Assert.Equal("104", Io.Text(window, "CbNewAddress"));
                Io.Type(window, "CbNewAddress", "-1", "CbNewadress_Enter", "CbNewadress_Leave");
                Assert.Equal("104", Io.Text(window, "CbNewAddress"));
                Io.Type(window, "CbNewAddress", "9", "CbNewadress_Enter", "CbNewadress_Leave");
                Io.Select(window, "CbBaudrate", "4800");
                Assert.Equal(0x0C09, Reg(3));
                // At access level 1, F8 sets bit 0 of register 2 and shows the single reboot
                // message.
                Ui.Call(window, "Form620_KeyDown", window, new KeyEventArgs(Keys.F8));
                Assert.Equal(1, Reg(2));
                Assert.Equal(new[] { "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller." }, Ui.Messages);
            }
            finally
            {
                FormMain.heslo = 0;
                Rig.Close(window);
                Rig.Device[Station, 2] = 0;
                // Register 3 goes back to 0x0D68, with address 0x68 = 104 in the low byte.
                Rig.Device[Station, 3] = 0x0D68;
            }
        }

        [Fact]
        public void InitializationOutsideInitModeFails()
        {
            // Register 2 lacks the 0x100 bit, so the click still writes 0x10 but the log reports
            // the "(switch init)" failure. The group is hidden, so the handler is called directly.
            Rig.Device[Station, 2] = 0;
            Form window = Open();
            try
            {
                Assert.False(Ui.Get<Control>(window, "GbInitialization").Visible);
                Ui.Click(window, "BtInitialization_Click");
                Assert.Equal(0x10, Reg(2));
                Assert.Equal("Initializating eeprom...\r\nInitialization eeprom: Failed!(switch init)\r\n", Io.Text(window, "textBox4"));
            }
            finally
            {
                Rig.Close(window);
                Rig.Device[Station, 2] = 0;
            }
        }

        /// <summary>
        /// AO2 alone, against a calibrator that measures 4.000 mA: the offset step reads it as
        /// 4.000 mA and keeps the offset register; the span step cannot be followed with a fixed
        /// answer (a reply below 10 mA does not fit its two-digit layout) and ends in the
        /// response error.
        /// </summary>
        [Fact]
        public void InitializationCalibratesTheTickedOutputThroughTheCalibrator()
        {
            // Register 16 starts at 300 so that the later check shows the offset step left it as
            // it was.
            Rig.Device[Station, 2] = 0;
            Rig.Device[Station, 16] = 300;
            // The shared calibrator port name is saved, pointed at the Calibrator's link during
            // the run and restored in finally. The using block disposes the Calibrator after the
            // window is closed.
            string port = FormMain.calibratorport.PortName;
            using (Calibrator calibrator = new Calibrator("/tmp/m620.pty", "MEATEST,M622,0,1.0", "4.0"))
            {
                Form window = Open();
                try
                {
                    FormMain.calibratorport.PortName = calibrator.Link;
                    // The 0x410 answer to the 0x10 write lets the EEPROM step report OK. Ticking
                    // checkBox2 selects AO2, which the first message names.
                    Io.OnWrite(Station, 2, 0x10, 0x410);
                    Ui.Get<CheckBox>(window, "checkBox2").Checked = true;
                    Ui.Click(window, "BtInitialization_Click");
                    Assert.Equal("Connect calibrator on AO2!", Ui.Messages.First());
                    Assert.Contains("Initialization eeprom: OK!\r\nCalibrator connected...\r\nCalibrating...\r\nOffset calibration OK!\r\nCalibrator response error!\r\nCalibration AO2 finish!\r\n", Io.Text(window, "textBox4"));
                    // Register 16 is unchanged and AO2's register 7 reads 0. Register 2 ends at
                    // 0x411, the 0x410 answer with bit 0 set as by the EEPROM write.
                    Assert.Equal(300, Reg(16));
                    Assert.Equal(0, Reg(7));
                    Assert.Equal(0x411, Reg(2));
                    // LOC can reach the Calibrator after the click returns, so it is waited for
                    // before the whole sequence is compared: remote, input range, two readings,
                    // local.
                    Assert.True(Ui.Wait(() => calibrator.Commands.Contains("< LOC")));
                    Assert.Equal(new[] { "< REM", "< RANGE_IN MA50", "< MEAS?", "< MEAS?", "< LOC" }, calibrator.Commands);
                }
                finally
                {
                    Rig.Device.Log = null;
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
                // Register 15 is given to the register-file round trip with 1000 and cleared
                // afterwards.
                Io.RegisterFile(window, Station, 15, 1000);
            }
            finally
            {
                Rig.Close(window);
                Rig.Device[Station, 15] = 0;
            }
        }
    }
}
