/*
 * Checks the UI092 window on station 70 against the register model in Rig.Device. xUnit creates a
 * new instance of the class for each test, so each test gets a fresh window, opened in the
 * constructor and closed in Dispose. The window is opened at access level 1, and the level is set
 * back to 0 straight after. Tests act through the form's handlers and control setters, then read
 * registers with Reg, and most reset the registers they touched. Dispose also sets registers 2 and
 * 3 to 0x0200 and 0x0E46.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>FormUI09x (UI092, station 70) opened by the hub against the device stand-in.</summary>
    public class FormUI09xTests : IDisposable
    {
        /// <summary>
        /// Station of the UI092; 70 = 0x46 is the low byte of register 3.
        /// </summary>
        const int St = 70;
        readonly FormUI09x f;

        public FormUI09xTests()
        {
            // Message boxes are answered and recorded before the window opens.
            Ui.AnswerBoxes();
            FormMain.heslo = 1;
            // The hub opens the window for the station, and the cast requires it to be a
            // FormUI09x.
            f = (FormUI09x)Rig.Open(St);
            FormMain.heslo = 0;
        }

        public void Dispose()
        {
            Rig.Close(f);
            // The EEPROM test reads 0x0200 in register 2 as a finished write; 0x0E46 is baud code
            // 0x0E (19200) with address 70.
            Rig.Device[St, 2] = 0x0200;
            Rig.Device[St, 3] = 0x0E46;
        }

        static ushort Reg(int register)
        {
            return Rig.Device[St, register];
        }

        /// <summary>
        /// Looks up a control or component of the window by name.
        /// </summary>
        T C<T>(string name)
        {
            return Ui.Get<T>(f, name);
        }

        /// <summary>
        /// Selecting a page loads it from the device, and the read-back tests rely on this by
        /// switching away and back.
        /// </summary>
        void Tab(string page)
        {
            C<TabControl>("tabControl1").SelectedTab = C<TabPage>(page);
        }

        /// <summary>Types the text into the box and presses Return.</summary>
        void Type(string box, string text)
        {
            // Sets the text and fires KeyDown with Return, but not the Enter handler; tests that
            // need the Enter handler click it first.
            C<Control>(box).Text = text;
            Ui.Call(f, box + "_KeyDown", f, new KeyEventArgs(Keys.Return));
        }

        [Fact]
        public void OpensFromTheHubWithTheModuleIdentity()
        {
            Assert.Equal("UI092 (70)", f.Text);
            // Type 658 = 0x292 and firmware 120 = 0x78, each shown in decimal with hex in
            // brackets.
            Assert.Equal("658 (292)", C<TextBox>("TbModulHexa").Text);
            Assert.Equal("120 (78)", C<TextBox>("TbFirmwareHex").Text);
            Assert.Equal("70", C<TextBox>("TbAddress").Text);
            // 19200 comes from baud code 0x0E in register 3.
            Assert.Equal("19200", C<ComboBox>("CbBaudrate").Text);
        }

        [Fact]
        public void LiveValuesFollowTheDeviceIntoTheWindowAndItsSummaryUntilClosed()
        {
            // Register 16 is hundredths of a degree (2150 → 21.50°C) and bit 0 of register 6 is
            // the relay. Both reach the summary row, in cells [2,7] and [2,0].
            Rig.Device[St, 16] = 2150;
            Rig.Device[St, 6] = 1;
            // The summary row is found by the station number in cell [0,1].
            string[,] entry = FormMain.FormResume.Single(r => r[0, 1] == "70");
            Assert.True(Ui.Wait(() => C<TextBox>("TbTimeActualTemp").Text == "21.50°C"));
            Assert.True(Ui.Wait(() => entry[2, 7] == "21.50" && entry[2, 0] == "1"));
            // Closing the window removes its row from FormMain.FormResume.
            Rig.Close(f);
            Assert.DoesNotContain(entry, FormMain.FormResume);
            // The registers are reset only after closing, so later tests start from zero.
            Rig.Device[St, 16] = 0;
            Rig.Device[St, 6] = 0;
        }

        [Fact]
        public void RegisterListIsExportedToAFileAndImportedBack()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ui09x.drl");
            System.IO.File.Delete(file);
            Ui.Files.Enqueue(file);
            Ui.Click(f, "createRegisterFileToolStripMenuItem_Click");
            // Export runs in a FormRegisterList, and the test waits until the file has at least
            // one line.
            Assert.True(Ui.Wait(() => System.IO.File.Exists(file) && System.IO.File.ReadAllLines(file).Length > 0));
            // The first line is register 0 with the module type 658.
            Assert.StartsWith("0;\t658;\t//", System.IO.File.ReadAllLines(file)[0]);
            Rig.Close(Application.OpenForms.OfType<FormRegisterList>().Single());
            // Importing a one-line file writes 1234 to register 5.
            System.IO.File.WriteAllLines(file, new[] { "5;\t1234;\t//" });
            Ui.Files.Enqueue(file);
            Ui.Click(f, "openSettingFileToolStripMenuItem_Click");
            Assert.True(Ui.Wait(() => Reg(5) == 1234));
            Rig.Close(Application.OpenForms.OfType<FormRegisterList>().Single());
            Rig.Device[St, 5] = 0;
        }

        [Fact]
        public void TheTimerTickLeavesTheFormUnlocked()
        {
            // The condition never holds, so this waits the full 600 ms and lets the reading timer
            // tick before the lock check.
            Ui.Wait(() => false, 600);
            Assert.True(Ui.Unlocked(f));
        }

        [Fact]
        public void RelayButtonTogglesBitZeroOfRegisterSix()
        {
            // Each click flips bit 0 of register 6.
            Ui.Click(f, "BTRelay1_Click");
            Assert.Equal(1, Reg(6));
            Ui.Click(f, "BTRelay1_Click");
            Assert.Equal(0, Reg(6));
        }

        [Fact]
        public void NewAddressAndBaudrateWriteRegisterThreeAndAnAddressOutOfRangeIsRestored()
        {
            // Typing 71 changes only the low byte of register 3 (0x0E46 → 0x0E47). 256 does not
            // fit that byte and is refused, and the box goes back to 71.
            Ui.Click(f, "CbNewAddress_Enter");
            Type("CbNewAddress", "71");
            Assert.Equal(0x0E47, Reg(3));
            Type("CbNewAddress", "256");
            Assert.Equal("71", C<ComboBox>("CbNewAddress").Text);
            Assert.Equal(0x0E47, Reg(3));
            // 9600 sets the high byte to 0x0D and keeps address 71.
            C<ComboBox>("CbBaudrate").Text = "9600";
            Assert.Equal(0x0D47, Reg(3));
        }

        [Fact]
        public void StoreToEepromReportsTheResultAndKeepsReading()
        {
            // With register 2 at 0x0200 the write is reported as finished and the value stays;
            // with 0 it is reported as failed.
            Ui.Click(f, "writeAllToEepromToolStripMenuItem_Click");
            Assert.StartsWith("Writing to EEPROM finished.", Ui.Messages.Single());
            Assert.Equal(0x0200, Reg(2));
            // Reading resumes after the write.
            Assert.True(C<System.Windows.Forms.Timer>("ReadingTimer").Enabled);
            Rig.Device[St, 2] = 0;
            // F8 runs the same EEPROM write from the keyboard.
            Ui.Call(f, "FormUI09x_KeyDown", f, new KeyEventArgs(Keys.F8));
            Assert.Equal("Cannot write to EEPROM!", Ui.Messages.Last());
        }

        [Fact]
        public void InitializationWritesTheCommandAndReportsTheAnswer()
        {
            // The button leaves 0x0010 in register 2, and the log reports 'Failed!'.
            Ui.Click(f, "BtInitialization_Click");
            Assert.Equal(0x0010, Reg(2));
            Assert.Contains("Initialization eeprom: Failed!", C<TextBox>("TbInitialization").Text);
        }

        [Fact]
        public void AccessLevelSetsTheLayout()
        {
            // At level 1 the initialization group and the tabs are shown.
            Assert.True(C<GroupBox>("GbInitialization").Visible);
            Assert.True(C<TabControl>("tabControl1").Visible);
            // readusermode applies the current level, which is 0 again. It hides the tabs and the
            // baud box and narrows the window to 320 plus the frame border.
            Ui.Call(f, "readusermode");
            Assert.False(C<TabControl>("tabControl1").Visible);
            Assert.False(C<ComboBox>("CbBaudrate").Visible);
            Assert.Equal(320 + SystemInformation.FrameBorderSize.Width, f.Width);
        }

        [Fact]
        public void AStationThatDoesNotAnswerGivesSetError()
        {
            // Retargets the private station field to 79, where nothing answers, so the baud-rate
            // write ends in 'Set error!'.
            typeof(FormUI09x).GetField("realadresamoduluUI", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(f, 79);
            C<ComboBox>("CbBaudrate").Text = "9600";
            Assert.Equal("Set error!", Ui.Messages.Single());
        }

        [Fact]
        public void TemperatureSetpointIsWrittenAndAValueOutOfRangeRefused()
        {
            Tab("TPTemperature");
            // Enter is fired first, and after the refused 250 the box shows 21.5 again.
            Ui.Click(f, "Tb_Temperature_SetTemp_Enter");
            // The setpoint is stored in hundredths: 21.5 → 2150 in register 10.
            Type("Tb_Temperature_SetTemp", "21.5");
            Assert.Equal(2150, Reg(10));
            Type("Tb_Temperature_SetTemp", "250");
            Assert.Equal("Only number (-199,99 -> +199,99)", Ui.Messages.Single());
            Assert.Equal("21.5", C<TextBox>("Tb_Temperature_SetTemp").Text);
            Assert.Equal(2150, Reg(10));
            // Decimal places are limited to 0 to 2, so 5 is refused and register 48 stays 0.
            Type("Tb_Temperature_DecShowPlace", "5");
            Assert.Equal("Only number (0 -> 2)", Ui.Messages.Last());
            Assert.Equal(0, Reg(48));
        }

        [Fact]
        public void HumidityStepGoesToTheHighByteAndIsCheckedItself()
        {
            Tab("TPHumidity");
            // The step goes to the high byte of register 56 in hundredths (0.5 → 50 = 0x32), and
            // the low byte 5 is kept.
            Rig.Device[St, 56] = 0x0005;
            Type("Tb_Humidity_Step1", "0.5");
            Assert.Equal(0x3205, Reg(56));
            // A value in MaxRH does not change the step check: 3 and 300 are both refused against
            // 0 to 2.55, and register 56 keeps 0x3205.
            C<TextBox>("Tb_Humidity_MaxRH").Text = "50";
            Type("Tb_Humidity_Step1", "3");
            Type("Tb_Humidity_Step1", "300");
            Assert.Equal(Enumerable.Repeat("Only number (0 -> 2,55)", 2), Ui.Messages);
            Assert.Equal(0x3205, Reg(56));
            Rig.Device[St, 56] = 0;
        }

        [Fact]
        public void DigitalSettingsKeepTheRelayAndReadBackAsSet()
        {
            // The relay bit is set first to show that the DI1 latch write keeps it: register 6
            // goes from 1 to 0x0101, and register 23 becomes 1.
            Rig.Device[St, 6] = 1;
            Tab("TPDigital");
            C<ComboBox>("Cb_Digital_LatchStateDI1Enabled").Text = "Log(1)";
            Assert.Equal(0x0101, Reg(6));
            Assert.Equal(1, Reg(23));
            C<ComboBox>("Cb_Digital_DO1_OfflineAction").Text = "Relay On";
            C<ComboBox>("Cb_Digital_DO1_StartAction").Text = "Relay Off";
            C<ComboBox>("Cb_Digital_WaitTime").Text = "10";
            // Switching pages reloads the Digital page from the device, so each box shows what was
            // written.
            Tab("TPTemperature");
            Tab("TPDigital");
            Assert.Equal("Relay On", C<ComboBox>("Cb_Digital_DO1_OfflineAction").Text);
            Assert.Equal("Relay Off", C<ComboBox>("Cb_Digital_DO1_StartAction").Text);
            Assert.Equal("10", C<ComboBox>("Cb_Digital_WaitTime").Text);
            Assert.Equal("Log(1)", C<ComboBox>("Cb_Digital_LatchStateDI1Enabled").Text);
            C<ComboBox>("Cb_Digital_DO1_OfflineAction").Text = "None";
            Tab("TPTemperature");
            Tab("TPDigital");
            Assert.Equal("None", C<ComboBox>("Cb_Digital_DO1_OfflineAction").Text);
            Assert.Equal("Relay Off", C<ComboBox>("Cb_Digital_DO1_StartAction").Text);
            // Registers 6 and 23 to 25 are cleared for later tests.
            foreach (int r in new[] { 6, 23, 24, 25 })
            {
                Rig.Device[St, r] = 0;
            }
        }

        [Fact]
        public void SerialFramingAndInstantEditReadBackAsWritten()
        {
            Tab("TPSettings");
            // Odd parity with two stop bits gives 0x12 in register 4, Even with one stop bit gives
            // 0x01, and None gives 0. Remote 3 instant edit writes 10 to the low byte of register
            // 63.
            C<ComboBox>("Cb_Settings_SerialPort_Parity").Text = "Odd";
            C<ComboBox>("Cb_Settings_SerialPort__StopBits").Text = "Two";
            C<RadioButton>("Rb_Settings_InstantEdit_Remote3").Checked = true;
            Assert.Equal(0x12, Reg(4));
            Assert.Equal(10, Reg(63) & 0xFF);
            C<ComboBox>("Cb_Settings_SerialPort__StopBits").Text = "One";
            C<ComboBox>("Cb_Settings_SerialPort_Parity").Text = "Even";
            Assert.Equal(0x01, Reg(4));
            C<ComboBox>("Cb_Settings_SerialPort_Parity").Text = "None";
            Assert.Equal(0, Reg(4));
            // Registers 4 and 63 are set back while the radio button moves to Temp, so after the
            // reload the checked Remote3 can only come from the device.
            Rig.Device[St, 4] = 0x12;
            C<RadioButton>("Rb_Settings_InstantEdit_Temp").Checked = true;
            Rig.Device[St, 63] = 10;
            Tab("TPTemperature");
            Tab("TPSettings");
            Assert.Equal("Odd", C<ComboBox>("Cb_Settings_SerialPort_Parity").Text);
            Assert.Equal("Two", C<ComboBox>("Cb_Settings_SerialPort__StopBits").Text);
            Assert.True(C<RadioButton>("Rb_Settings_InstantEdit_Remote3").Checked);
            Rig.Device[St, 4] = 0;
            Rig.Device[St, 63] = 0;
        }

        [Fact]
        public void ModesPagesReadTheAllowedModesAndWriteTheirMasks()
        {
            // Register 65 = 1024 shows heat/cool as Enabled, and 67 = 0x0100 checks the Off mode
            // and enables its Set button. Register 68 = 2 checks user pattern 2, and 19 = 0x4000
            // selects Holiday.
            Rig.Device[St, 65] = 1024;
            Rig.Device[St, 67] = 0x0100;
            Rig.Device[St, 68] = 2;
            Rig.Device[St, 19] = 0x4000;
            Tab("TPModes");
            Assert.True(C<RadioButton>("Rb_Modes_DayNight_Holiday").Checked);
            Assert.Equal("Enabled", C<ComboBox>("CbModesHeatCool").Text);
            Assert.True(C<CheckBox>("ChbModesHeatCoolOff").Checked);
            Assert.True(C<RadioButton>("RbModesHeatCoolSetOff").Enabled);
            Assert.True(C<CheckBox>("CbModesUserPatern2").Checked);
            // Allowing Auto adds 0x1000 to register 67 (0x0100 → 0x1100). Setting Auto writes
            // 0x1000 to register 20, and Reset clears it.
            C<CheckBox>("ChbModesHeatCoolAuto").Checked = true;
            Assert.Equal(0x1100, Reg(67));
            C<RadioButton>("RbModesHeatCoolSetAuto").Checked = true;
            Assert.Equal(0x1000, Reg(20));
            Ui.Click(f, "BtModesHeatCoolReset_Click");
            Assert.Equal(0, Reg(20));
            // Disabled writes 0 to register 65. User pattern 4 adds 8 to register 68 (2 → 0x0A),
            // and selecting it writes 8 to register 21.
            C<ComboBox>("CbModesHeatCool").Text = "Disabled";
            Assert.Equal(0, Reg(65));
            C<CheckBox>("CbModesUserPatern4").Checked = true;
            Assert.Equal(0x0A, Reg(68));
            C<RadioButton>("RbModesUserPaternSet4").Checked = true;
            Assert.Equal(8, Reg(21));
            // The EEPROM button on this page sets bit 0 of register 2.
            Ui.Click(f, "BtModesHeatCoolWriteToEeprom_Click");
            Assert.Equal(1, Reg(2) & 1);
            foreach (int r in new[] { 19, 20, 21, 65, 67, 68 })
            {
                Rig.Device[St, r] = 0;
            }
        }

        [Fact]
        public void SymbolControlLoadsBothDisplaysAndWritesTheirSymbols()
        {
            // Register 70 feeds the remote display's first symbol register and 73 the local
            // display's. Changing the local display's second symbol register writes register 74.
            Rig.Device[St, 70] = 5;
            Rig.Device[St, 73] = 9;
            Tab("TPSymbolControl");
            Assert.Equal(5, C<Display_V2.Display_V2>("Display_Remote").SymbolRegister0);
            Assert.Equal(9, C<Display_V2.Display_V2>("Display_Display").SymbolRegister0);
            C<Display_V2.Display_V2>("Display_Display").SymbolRegister1 = 3;
            Ui.Click(f, "display_V22_SymbolRegisterChange");
            Assert.Equal(3, Reg(74));
            Rig.Device[St, 70] = 0;
            Rig.Device[St, 73] = 0;
            Rig.Device[St, 74] = 0;
        }

        [Fact]
        public void RemoteValuesAreReadAndWrittenToTheirOwnRegisters()
        {
            // 0xFF38 is -200 hundredths, shown as -2.00 in the current culture's number format.
            Rig.Device[St, 80] = 0xFF38;
            Tab("TPRemote0");
            Assert.Equal((-2.0).ToString("F2"), C<TextBox>("Tb_Rem0_Value").Text);
            // Steps above 2.55 are refused, as on the humidity page.
            Type("Tb_Rem0_Step", "3");
            Assert.Equal("Only number (0 -> 2,55)", Ui.Messages.Single());
            Tab("TPRemote1");
            // Remote 1's value goes to register 84 in hundredths and leaves register 73 untouched.
            Type("Tb_Rem1_Value", "12.5");
            Assert.Equal(1250, Reg(84));
            Assert.Equal(0, Reg(73));
            Rig.Device[St, 80] = 0;
            Rig.Device[St, 84] = 0;
        }

        [Fact]
        public void Co2HysteresisAboveItsByteIsRefusedAndKeepsTheDo1Setting()
        {
            // Register 5 holds the hysteresis in its low byte and a DO1 setting in its high byte.
            // 300 does not fit the byte and is refused, while 200 writes 0xC8 and the high byte
            // stays 0x01.
            Rig.Device[St, 5] = 0x0105;
            Tab("TPCO2");
            Type("Tb_CO2_CO2Hysteresis", "300");
            Assert.Equal("Only number (0 -> +255)", Ui.Messages.Single());
            Assert.Equal(0x0105, Reg(5));
            Type("Tb_CO2_CO2Hysteresis", "200");
            Assert.Equal(0x01C8, Reg(5));
            Rig.Device[St, 5] = 0;
        }

        [Fact]
        public void Co2SetpointIsWrittenAndAValueOutOfRangeRefused()
        {
            Tab("TPCO2");
            // 800 is written to register 70 unchanged, and 70000 is over 65535 and refused.
            Type("Tb_CO2_CO2set", "800");
            Assert.Equal(800, Reg(70));
            Type("Tb_CO2_CO2set", "70000");
            Assert.Equal("Only number (0 -> 65535)", Ui.Messages.Single());
            Rig.Device[St, 70] = 0;
        }

        [Fact]
        public void PushLatchLevelIsReadFromBitTwo()
        {
            // Bit 2 of register 23 (value 4) is the push-button latch level: 4 shows Log(1), and 0
            // shows Log(0) after the page reloads.
            Rig.Device[St, 6] = 0x0400;
            Rig.Device[St, 23] = 4;
            Tab("TPDigital");
            Assert.Equal("Log(1)", C<ComboBox>("Cb_Digital_LatchStatePUSHEnabled").Text);
            Rig.Device[St, 23] = 0;
            Tab("TPTemperature");
            Tab("TPDigital");
            Assert.Equal("Log(0)", C<ComboBox>("Cb_Digital_LatchStatePUSHEnabled").Text);
            Rig.Device[St, 6] = 0;
        }

        [Fact]
        public void ADecimalPlaceRefusedForItsPartnerBoxLeavesTheFormUnlocked()
        {
            // The show and set decimal places share register 48. With 'x' in the partner set-place
            // box, even a valid show value of 1 is refused, register 48 keeps 0x0101, and the form
            // must not stay locked after the message.
            Rig.Device[St, 48] = 0x0101;
            Tab("TPTemperature");
            C<TextBox>("Tb_Temperature_DecSetPlace").Text = "x";
            Type("Tb_Temperature_DecShowPlace", "1");
            Assert.Equal("Only number (0 -> 2)", Ui.Messages.Single());
            Assert.Equal(0x0101, Reg(48));
            Assert.True(Ui.Unlocked(f));
            Rig.Device[St, 48] = 0;
        }

        [Fact]
        public void ValuesBelowTheirRangeAreRefused()
        {
            // The heating curve accepts 1 to 4, so 0.4 is refused and register 15 keeps 2. A
            // negative show place for remote 2 is refused too, and register 52 keeps 0x0101.
            Rig.Device[St, 15] = 2;
            Rig.Device[St, 52] = 0x0101;
            Tab("TPTemperature");
            Type("Tb_Temperature_SetHeatingCurve", "0.4");
            Assert.Equal("Only number (1 -> 4)", Ui.Messages.Single());
            Assert.Equal(2, Reg(15));
            Tab("TPRemote2");
            C<TextBox>("Tb_Rem2_SetPlace").Text = "1";
            Type("Tb_Rem2_ShowPlace", "-1");
            Assert.Equal("Only number (0 -> 2)", Ui.Messages.Last());
            Assert.Equal(0x0101, Reg(52));
            Rig.Device[St, 15] = 0;
            Rig.Device[St, 52] = 0;
        }

        [Fact]
        public void PresenceResetClearsEveryPresenceMode()
        {
            Rig.Device[St, 19] = 0;
            Tab("TPModes");
            // Setting presence Auto writes 16 to register 19, and Reset clears the register and
            // unchecks the button.
            C<RadioButton>("RbModesPresenceSetAuto").Checked = true;
            Assert.Equal(16, Reg(19));
            Ui.Click(f, "BtModesPresenceReset_Click");
            Assert.False(C<RadioButton>("RbModesPresenceSetAuto").Checked);
            Assert.Equal(0, Reg(19));
        }
    }
}
