/*
 * Tests drive the UC120 and UC220 module windows through the hub against the simulated register
 * bank `Rig.Device`, running every shared case once for station 30 and once for station 31. Each
 * test presets registers, opens the window with `With`, changes controls or calls handlers by name
 * through `Ui`, then checks control text or register values. Register writes persist in
 * `Rig.Device` between tests. Tests that change a register others read (2, 3, 4, 6, 14, 15, 21,
 * 27, 35) set it back to its resting value after `With` returns. Static flags such as
 * `FormMain.heslo` are reset in a `finally`.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>FormUC120 (station 30) and FormUC220 (station 31), which share their code line for line.</summary>
    public class FormUC120Tests
    {
        /// <summary>Opens the window from the hub, runs the test and closes the window.</summary>
        internal static void With(int station, Action<Form> test)
        {
            // Runs before the window opens so that message boxes raised during the test are
            // answered and recorded in `Ui.Messages`. Later asserts read that list as holding only
            // this test's messages.
            Ui.AnswerBoxes();
            // Opens the window for this station from the hub, so the hub-side state is in place
            // while the test runs. That state is the resume row and the block entry checked after
            // closing.
            Form w = Rig.Open(station);
            try
            {
                test(w);
            }
            finally
            {
                // Runs in `finally` so a failed assertion still closes the window. Otherwise the
                // next test would find a second open form and its hub entries still registered.
                Rig.Close(w);
            }
        }

        internal static T Get<T>(Form w, string name)
        {
            return Ui.Get<T>(w, name);
        }

        /// <summary>Types the text into the box and presses Enter (the box's KeyDown handler).</summary>
        internal static void Enter(Form w, string box, string text, string handler = null)
        {
            Get<TextBox>(w, box).Text = text;
            // Calls the private KeyDown handler directly with Enter. `handler` is passed when the
            // handler's name prefix differs from the text box name, as with the UC220 cool
            // override box.
            Ui.Call(w, (handler ?? box) + "_KeyDown", w, new KeyEventArgs(Keys.Return));
        }

        internal static void Tab(Form w, int index)
        {
            // Changing the selected tab is what makes the window read that tab's registers.
            // Switching away and back with `Tab` forces a fresh read.
            Get<TabControl>(w, "tabControl1").SelectedIndex = index;
        }

        static ushort Reg(int station, int register)
        {
            // Reads the register straight from the simulated device, so asserts see what the
            // window actually wrote rather than what it displays.
            return Rig.Device[station, register];
        }

        [Theory]
        [InlineData(30, "UC120")]
        [InlineData(31, "UC220")]
        public void OpensFromTheHubAndShowsTheModule(int station, string name)
        {
            // Register 2 is raised to 0x0700 for this test only and is set back to its usual
            // 0x0600 once the window closes.
            Rig.Device[station, 2] = 0x0700;
            With(station, w =>
            {
                Assert.Equal(name + " (" + station + ")", w.Text);
                Assert.Equal(name, Get<Label>(w, "LbModul").Text);
                // The firmware box shows the value in decimal followed by hex: 120 decimal is
                // 0x78.
                Assert.Equal("120 (78)", Get<TextBox>(w, "TbFirmwareHex").Text);
                Assert.Equal(station + " (INIT)", Get<TextBox>(w, "TbAddress").Text);
                Assert.Equal("9600", Get<ComboBox>(w, "CbBaudrate").Text);
                Assert.Empty(Ui.Messages);
            });
            // Other tests expect register 2 at 0x0600 (bit 0 clear), so it is set back here.
            Rig.Device[station, 2] = 0x0600;
        }

        [Theory]
        [InlineData(30)]
        [InlineData(31)]
        public void LiveValuesFollowTheRegistersThroughTheHub(int station)
        {
            // Temperatures are hundredths of a degree: 150 shows as "1.50°C" correction and 2150
            // as "21.50°C". Register 999 feeds the uptime label.
            Rig.Device[station, 11] = 150;
            Rig.Device[station, 20] = 2150;
            Rig.Device[station, 999] = 3600;
            // Registers 48–51 hold the clock as BCD bytes. 0x3015 is minutes 30 and seconds 15.
            // 0x0312 is weekday 3 with hour 12. 0x0614 is month 6 with day 14, and 0x0024 is year
            // 24.
            Rig.Device[station, 48] = 0x3015;
            Rig.Device[station, 49] = 0x0312;
            Rig.Device[station, 50] = 0x0614;
            Rig.Device[station, 51] = 0x0024;
            With(station, w =>
            {
                // Live values arrive from the polling timer, so the first read is waited for
                // rather than asserted at once.
                Assert.True(Ui.Wait(() => Get<TextBox>(w, "TbActTemp").Text == "21.50°C"));
                // Register 21 rests at 0xFE0C, which is -500 in two's complement, so it shows as
                // -5.00.
                Assert.Equal("-5.00", Get<TextBox>(w, "TbOutsideTemp").Text);
                Assert.Equal("50%", Get<TextBox>(w, "TbPIDHeat").Text);
                Assert.Equal("10%", Get<TextBox>(w, "TbPIDCool").Text);
                Assert.Equal("Comfort/Day", Get<TextBox>(w, "TbActMode").Text);
                Assert.Equal("22.00°C", Get<TextBox>(w, "TbSetptHeat").Text);
                Assert.Equal("1.50°C", Get<TextBox>(w, "TbSetTempCorr").Text);
                Assert.Equal("12:30:15", Get<TextBox>(w, "Tb_RTC_Time").Text);
                Assert.Equal("Wednesday", Get<TextBox>(w, "Tb_RTC_Day").Text);
                Assert.Equal("14.6.2024", Get<TextBox>(w, "Tb_RTC_Date").Text);
                Assert.Equal("3600", Get<ToolStripStatusLabel>(w, "toolStripStatusUPTIME").Text);
                Assert.Equal(System.Drawing.Color.LightGreen, Get<Button>(w, "btdi1").BackColor);
                // Changing the register while the window is open shows the next poll updating both
                // the text box and the hub's resume table.
                Rig.Device[station, 20] = 1995;
                Assert.True(Ui.Wait(() => Get<TextBox>(w, "TbActTemp").Text == "19.95°C"));
                // `FormResume` holds one 2-D string table per open module, matched by the station
                // number in cell [0,1]. Row 1 holds names and row 2 holds values.
                string[,] resume = FormMain.FormResume.Single(r => r[0, 1] == station.ToString());
                Assert.Equal("ACTUALTEMP", resume[1, 11]);
                // Column 11 carries the actual temperature without its unit, and column 7 carries
                // the 50 shown as PID heat.
                Assert.True(Ui.Wait(() => resume[2, 11] == "19.95"));
                Assert.Equal("50", resume[2, 7]);

                // Opening the graph from the menu must produce exactly one `FormGraph`. It is
                // closed here so it does not outlive the module window.
                Ui.Click(w, "graphToolStripMenuItem_Click");
                Form graph = Application.OpenForms.OfType<graph_demo.FormGraph>().Single();
                graph.Close();
            });
            // After the window closes, the hub no longer lists the station in the resume tables or
            // in block list 2.
            Assert.DoesNotContain(FormMain.FormResume, r => r[0, 1] == station.ToString());
            Assert.DoesNotContain(FormMain.Blocks[2], b => b[0, 0] == station);
        }

        [Theory]
        [InlineData(30)]
        [InlineData(31)]
        public void LayoutFollowsTheAccessLevel(int station)
        {
            With(station, w =>
            {
                // With access level 0 the window stays at its narrow width of 320 and the
                // initialization group is hidden.
                Assert.Equal(320, w.Width);
                Assert.False(Get<GroupBox>(w, "GbInitialization").Visible);
                // `heslo` is a static hub field, so it is set back to 0 in `finally` to keep other
                // tests at the lowest level.
                FormMain.heslo = 1;
                try
                {
                    // `readusermode` re-reads the access level. At level 1 it widens the window to
                    // 725 and shows the initialization controls and the baud-rate box.
                    Ui.Call(w, "readusermode");
                    Assert.Equal(725, w.Width);
                    Assert.True(Get<GroupBox>(w, "GbInitialization").Visible);
                    Assert.True(Get<ComboBox>(w, "CbBaudrate").Visible);
                    // The minimize button caps the width back at 320 through `MaximumSize` rather
                    // than only resizing.
                    Ui.Click(w, "PbMinSize_Click");
                    Assert.Equal(320, w.MaximumSize.Width);
                }
                finally
                {
                    FormMain.heslo = 0;
                }
            });
        }

        [Theory]
        [InlineData(30)]
        [InlineData(31)]
        public void AddressAndBaudRateAreWrittenToRegister3(int station)
        {
            With(station, w =>
            {
                ComboBox address = Get<ComboBox>(w, "CbNewAddress");
                // The Enter handler runs first, as focusing the box would, before a value is
                // typed.
                Ui.Click(w, "CbNewAddress_Enter");
                address.Text = "300";
                // 300 is refused and the box falls back to the current station number, with no
                // write checked at this point.
                Ui.Call(w, "CbNewAddress_KeyDown", w, new KeyEventArgs(Keys.Return));
                Assert.Equal(station.ToString(), address.Text);
                address.Text = "77";
                // Leaving the box writes the address: register 3 holds the address in its low byte
                // and 0x0D in its high byte, e.g. 0x0D00 | 77 = 0x0D4D.
                Ui.Click(w, "CbNewAddress_Leave");
                Assert.Equal(0x0D00 | 77, Reg(station, 3));
                // Picking 19200 rewrites register 3 with high byte 0x0E, keeping address 77 in the
                // low byte.
                Get<ComboBox>(w, "CbBaudrate").Text = "19200";
                Assert.Equal(0x0E00 | 77, Reg(station, 3));
            });
            // Register 3 is put back to the station's own address with high byte 0x0D, which the
            // window reads at open.
            Rig.Device[station, 3] = (ushort)(0x0D00 | station);
        }

        [Theory]
        [InlineData(30)]
        [InlineData(31)]
        public void EepromWriteAndInitialization(int station)
        {
            With(station, w =>
            {
                // A successful EEPROM write leaves bit 0 of register 2 clear, reports one message
                // and turns the polling timer back on.
                Ui.Click(w, "BtWriteAllToEeprom_Click");
                Assert.Equal(0, Reg(station, 2) & 1);
                Assert.StartsWith("Writing to EEPROM finished.", Ui.Messages.Single());
                Assert.True(Get<Timer>(w, "ReadingTimer").Enabled);

                // With register 2 at 0 the F8 key, routed through the form's own KeyDown handler,
                // reports that EEPROM cannot be written and leaves register 2 at 1.
                Rig.Device[station, 2] = 0;
                Ui.Call(w, w.GetType().Name + "_KeyDown", w, new KeyEventArgs(Keys.F8));
                Assert.Equal("Cannot write to EEPROM!", Ui.Messages.Last());
                Assert.Equal(1, Reg(station, 2));

                // The Init group is enabled at address 0 or 1 only; its handler is the job.
                Assert.False(Get<GroupBox>(w, "GbInitialization").Enabled);
                // The button handler is called directly even though its group is disabled. It
                // reports "ERROR!" while register 2 is 1 and succeeds once register 2 is 0x0400.
                Ui.Click(w, "BtInitialization_Click");
                Assert.Contains("ERROR!", Get<TextBox>(w, "TbInitialization").Text);
                Rig.Device[station, 2] = 0x0400;
                Ui.Click(w, "BtInitialization_Click");
                Assert.Contains("Initialization eeprom: OK!", Get<TextBox>(w, "TbInitialization").Text);
                // Successful initialization sets bit 4 on top of the 0x0400 it started from,
                // giving 0x0410.
                Assert.Equal(0x0410, Reg(station, 2));
            });
            // Register 2 is returned to 0x0600 for later tests.
            Rig.Device[station, 2] = 0x0600;
        }

        [Theory]
        [InlineData(30)]
        [InlineData(31)]
        public void ClockIsSetFromTheEnteredTime(int station)
        {
            With(station, w =>
            {
                // Unchecking PC synchronization makes the button use the entered fields instead of
                // the computer's clock.
                Get<CheckBox>(w, "Chb_RTC_SynchronizePCTime").Checked = false;
                Get<TextBox>(w, "TbSynchronizeHour").Text = "8";
                Get<TextBox>(w, "TbSynchronizeMinute").Text = "45";
                Get<TextBox>(w, "TbSynchronizeSeconds").Text = "20";
                Get<ComboBox>(w, "CbSynchronizeDay").Text = "Tuesday";
                Get<TextBox>(w, "TbSynchronizeDaynumber").Text = "3";
                Get<TextBox>(w, "TbSynchronizeMonth").Text = "7";
                Get<TextBox>(w, "TbSynchronizeYear").Text = "2025";
                Ui.Click(w, "BtSynchronize_Click");
                // Register 48 gets minutes 45 in the high byte; the low byte holds the seconds
                // field as 0x21.
                Assert.Equal(0x4521, Reg(station, 48));
                // Register 49 gets weekday 2 for Tuesday in the high byte and hour 08 in the low
                // byte.
                Assert.Equal(0x0208, Reg(station, 49));
                Assert.Equal(0x0703, Reg(station, 50));
                // Registers 50 and 51 take month 07 with day 03, then year 25 from 2025, all as
                // BCD bytes.
                Assert.Equal(0x0025, Reg(station, 51));

                // Translated day names: the weekday comes from the picked item (index 2, Wednesday).
                Ui.Call(w, "TranslateText");
                // After translation the day text no longer matches English names, so the weekday
                // is taken from the selected index plus one: index 2 gives 3.
                Get<ComboBox>(w, "CbSynchronizeDay").SelectedIndex = 2;
                Ui.Click(w, "BtSynchronize_Click");
                Assert.Equal(3, Reg(station, 49) >> 8);
            });
        }

        [Theory]
        [InlineData(30)]
        [InlineData(31)]
        public void PresenceModesAreReadWithoutWritingAndSetByTheUser(int station)
        {
            // Register 22 selects the presence mode (0x0001 shows Day). Register 45 is a bit mask
            // of allowed modes (0x001F allows the first five).
            Rig.Device[station, 22] = 0x0001;
            Rig.Device[station, 45] = 0x001F;
            With(station, w =>
            {
                // Loading the presence tab only reads registers 45 and 22.
                Assert.True(Get<RadioButton>(w, "Rb_PresenceMode_SET_Day").Checked);
                // Register 22 is still 0x0001 after the tab loads, so setting the radio buttons
                // from it does not write back.
                Assert.Equal(0x0001, Reg(station, 22));
                Assert.True(Get<GroupBox>(w, "groupBox10").Enabled);
                // Unchecking Night clears bit 1 of the mask: 0x001F becomes 0x001D.
                Get<CheckBox>(w, "Chb_PresenceMode_Allowed_Night").Checked = false;
                Assert.Equal(0x001D, Reg(station, 45));
                // Choosing Depression writes 0x8004 to register 22.
                Get<RadioButton>(w, "Rb_PresenceMode_SET_Depression").Checked = true;
                Assert.Equal(0x8004, Reg(station, 22));
            });
        }

        [Theory]
        [InlineData(30)]
        [InlineData(31)]
        public void EditModesAreReadAndWritten(int station)
        {
            // Register 44 bit 0 ticks temperature correction, and bit 1 is the day temperature
            // box.
            Rig.Device[station, 44] = 0x0001;
            With(station, w =>
            {
                Tab(w, 1);
                Assert.True(Get<CheckBox>(w, "Chb_EditModes_TempCorrection").Checked);
                Assert.False(Get<CheckBox>(w, "Chb_EditModes_DayTemp").Checked);
                // Checking the day temperature box sets bit 1 while keeping bit 0: 0x0001 becomes
                // 0x0003.
                Get<CheckBox>(w, "Chb_EditModes_DayTemp").Checked = true;
                Assert.Equal(0x0003, Reg(station, 44));
            });
        }

        [Theory]
        [InlineData(30)]
        [InlineData(31)]
        public void ControllerSettingsAreReadAndWrittenAndBadValuesRefused(int station)
        {
            Rig.Device[station, 25] = 0x0001;
            // The P-band is stored in tenths: 25 shows as "2.5", and entering "3.5" writes 35.
            Rig.Device[station, 26] = 25;
            With(station, w =>
            {
                Tab(w, 2);
                Assert.Equal("2.5", Get<TextBox>(w, "Tb_ControllerSettings_Pband").Text);
                Assert.True(Get<RadioButton>(w, "Rb_ControllerSettings_PresenceMode_Residential").Checked);
                Ui.Click(w, "Tb_ControllerSettings_Pband_Enter");
                Enter(w, "Tb_ControllerSettings_Pband", "3.5");
                Assert.Equal(35, Reg(station, 26));
                // 7000 tenths would exceed 65535, so the value is refused with the 0–6553.5
                // message. Both the text and register 26 keep 3.5.
                Enter(w, "Tb_ControllerSettings_Pband", "7000");
                Assert.Equal("Only number (0 -> 6553,5)", Ui.Messages.Single());
                Assert.Equal("3.5", Get<TextBox>(w, "Tb_ControllerSettings_Pband").Text);
                Assert.Equal(35, Reg(station, 26));
                // Hotel mode clears bit 0 of register 25, which Residential had set.
                Get<RadioButton>(w, "Rb_ControllerSettings_PresenceMode_Hotel").Checked = true;
                Assert.Equal(0, Reg(station, 25) & 1);
            });
        }

        [Theory]
        [InlineData(30)]
        [InlineData(31)]
        public void TemperaturesAreWrittenInHundredthsWithinTheirRanges(int station)
        {
            Rig.Device[station, 11] = 150;
            With(station, w =>
            {
                Tab(w, 3);
                // Register 14 rests at 2100, shown as "21.00". The minimum relative correction is
                // fixed at -1.50.
                Assert.Equal("21.00", Get<TextBox>(w, "Tb_Temperature_SetDayHeatingTemp").Text);
                Assert.Equal("-1.50", Get<TextBox>(w, "Tb_Temperature_MinRelativeTempCorrection").Text);
                // Setpoints are written in hundredths: 22.5 becomes 2250.
                Enter(w, "Tb_Temperature_SetDayHeatingTemp", "22.5");
                Assert.Equal(2250, Reg(station, 14));
                Ui.Click(w, "Tb_Temperature_SetTempCorrection_Enter");
                // The correction is signed: -1 becomes -100, stored in two's complement as 0xFF9C.
                Enter(w, "Tb_Temperature_SetTempCorrection", "-1");
                Assert.Equal(unchecked((ushort)-100), Reg(station, 11));
                // 5 lies outside -1.50…3.00, so it is refused and the previous text and register
                // value stay.
                Enter(w, "Tb_Temperature_SetTempCorrection", "5");
                Assert.Equal("Only number (-1.50 ->3.00)", Ui.Messages.Single());
                Assert.Equal("-1", Get<TextBox>(w, "Tb_Temperature_SetTempCorrection").Text);
                Assert.Equal(unchecked((ushort)-100), Reg(station, 11));
            });
            // Register 14 goes back to 2100, the value other tests read as 21.00.
            Rig.Device[station, 14] = 2100;
        }

        [Theory]
        [InlineData(30)]
        [InlineData(31)]
        public void ManualHeatOverrideAndOutsideTemperature(int station)
        {
            Rig.Device[station, 9] = 0;
            Rig.Device[station, 10] = 0;
            With(station, w =>
            {
                Tab(w, 4);
                // Turning the manual heat override on sets bit 1 of register 9 and writes 100 to
                // register 10 as the default level.
                Get<CheckBox>(w, "Tb_Outputs_ManualOverheat").Checked = true;
                Assert.Equal(0x0002, Reg(station, 9));
                Assert.Equal(100, Reg(station, 10));
                Ui.Click(w, "Tb_Outputs_ManualOverheat_Value_Enter");
                Enter(w, "Tb_Outputs_ManualOverheat_Value", "60");
                Assert.Equal(60, Reg(station, 10));

                TextBox outside = Get<TextBox>(w, "TbOutsideTemp");
                // The outside box is filled by the polling timer, so the test waits for its first
                // value.
                Assert.True(Ui.Wait(() => outside.Text != ""));
                // The Enter handler shows -5.00 in the box, matching the -500 in register 21.
                Ui.Click(w, "TbOutsideTemp_Enter");
                Assert.Equal("-5.00", outside.Text);
                // -7.5 is written in hundredths as -750 in two's complement.
                Enter(w, "TbOutsideTemp", "-7.5");
                Assert.Equal(unchecked((ushort)-750), Reg(station, 21));
                // 250 is outside ±199.99, so it is refused and the box keeps "-7.5".
                Enter(w, "TbOutsideTemp", "250");
                Assert.Equal("Only number (-199,99 -> +199,99)", Ui.Messages.Single());
                Assert.Equal("-7.5", outside.Text);
                // Leaving the box turns the polling timer back on.
                Ui.Click(w, "TbOutsideTemp_Leave");
                Assert.True(Get<Timer>(w, "ReadingTimer").Enabled);
            });
            // 0xFE0C is -500 in two's complement, the -5.00 the live-value test expects.
            Rig.Device[station, 21] = 0xFE0C;
        }

        [Theory]
        [InlineData(30)]
        [InlineData(31)]
        public void SerialPortAndInputSettings(int station)
        {
            Rig.Device[station, 4] = 0x0001;
            Rig.Device[station, 25] = 0x0001;
            With(station, w =>
            {
                Tab(w, 5);
                ComboBox parity = Get<ComboBox>(w, "CbSerialPortSettingsParity");
                // Register 4 value 0x0001 shows parity as Even.
                Assert.Equal("Even", parity.Text);
                // Parity index 2 replaces the low bits with 0x0002.
                parity.SelectedIndex = 2;
                Assert.Equal(0x0002, Reg(station, 4));
                // Stop-bit index 1 adds bit 2, giving 0x0006.
                Get<ComboBox>(w, "CbSerialPortSettingsStopBits").SelectedIndex = 1;
                Assert.Equal(0x0006, Reg(station, 4));

                Tab(w, 6);
                ComboBox regulation = Get<ComboBox>(w, "CbInputsDI1regulationDI1");
                // With register 25 at 0x0001, DI1 regulation shows as disabled.
                Assert.Equal("Regulation disable", regulation.Text);
                regulation.SelectedIndex = 0;
                Get<ComboBox>(w, "CbInputsNormalStateDI1").SelectedIndex = 1;
                // The two input selections add 0x0400 and 0x0100 to the existing bit 0 of register
                // 25, giving 0x0501.
                Assert.Equal(0x0501, Reg(station, 25));
            });
        }

        [Theory]
        [InlineData(30)]
        [InlineData(31)]
        public void TimeScheduleOpensTheEditorWithTheModulesProgram(int station)
        {
            // 0x0600 in register 53 is looked for among the 12 schedule entries starting at index
            // 54.
            Rig.Device[station, 53] = 0x0600;
            With(station, w =>
            {
                Ui.Click(w, "timeScheduleToolStripMenuItem_Click");
                Application.OpenForms.OfType<Grafy.FormTimeprogram>().Single().Close();
                // The editor's static buffers keep the station address, the schedule and the day
                // comfort setpoint after the editor form closes.
                Assert.Equal(station, Grafy.FormTimeprogram.adresamodulubuffer);
                Assert.Contains(0x0600L, Grafy.FormTimeprogram.SCHEDULEBUFFER.Skip(54).Take(12));
                Assert.Equal(21.0, Grafy.FormTimeprogram.daycomfortheatingtemp);
            });
        }

        /// <summary>Saves the module's registers to a .drl file and loads one back (FormRegisterList).</summary>
        internal static void RegisterFile(int station, string type)
        {
            // The file lives in the temp folder and is deleted first, so the first-line check only
            // passes if the save wrote it.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "registers" + station + ".drl");
            System.IO.File.Delete(file);
            With(station, w =>
            {
                // `Ui.Files` queues the path that the next file dialog returns. One entry is
                // queued for the save and one for the open.
                Ui.Files.Enqueue(file);
                Ui.Click(w, "createRegisterFileToolStripMenuItem_Click");
                Application.OpenForms.OfType<FormRegisterList>().Single().Close();
                // The saved file's first line starts with "0;", a tab and the module type number,
                // 775 for UC120 and 776 for UC220.
                Assert.StartsWith("0;\t" + type + ";", System.IO.File.ReadLines(file).First());
                // A file holding only the pair "27;99" is loaded, which writes 99 into register
                // 27.
                System.IO.File.WriteAllLines(file, new[] { "27;99" });
                Ui.Files.Enqueue(file);
                Ui.Click(w, "openSettingFileToolStripMenuItem_Click");
                Application.OpenForms.OfType<FormRegisterList>().Single().Close();
                Assert.Equal(99, Rig.Device[station, 27]);
            });
            // Register 27 goes back to 120 for the other tests.
            Rig.Device[station, 27] = 120;
        }

        [Theory]
        [InlineData(30, "775")]
        [InlineData(31, "776")]
        public void RegisterFileIsSavedAndLoaded(int station, string type)
        {
            RegisterFile(station, type);
        }

        [Theory]
        [InlineData(30)]
        [InlineData(31)]
        public void AStationThatDoesNotAnswerRefusesTheWriteAndTheMenuCloses(int station)
        {
            With(station, w =>
            {
                // The private address field is found by name: `Substring(4)` strips "Form" from
                // the type name, so station 30 gives "realadresamoduluUC120".
                System.Reflection.FieldInfo address = w.GetType().GetField("realadresamodulu" + w.GetType().Name.Substring(4),
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // Address 39 is used as a station that does not answer, so the baud-rate write
                // fails with "Set error!".
                address.SetValue(w, 39);
                Get<ComboBox>(w, "CbBaudrate").Text = "38400";
                Assert.Equal("Set error!", Ui.Messages.Single());
                // The real address is put back before closing, so the close menu runs against the
                // answering station and disposes the window.
                address.SetValue(w, station);
                Ui.Click(w, "closeToolStripMenuItem_Click");
                Assert.True(w.IsDisposed);
            });
        }

        [Fact]
        public void NegativeSetpointsAndLimitsAreWrittenInTwosComplement()
        {
            With(30, w =>
            {
                Tab(w, 3);
                // Negative setpoints are written in two's complement hundredths: -5 becomes 0xFE0C
                // and -7.5 becomes 0xFD12.
                Enter(w, "Tb_Temperature_SetDayHeatingTemp", "-5");
                Enter(w, "Tb_Temperature_SetNightHeatingTemp", "-7.5");
                Get<TextBox>(w, "Tb_Temperature_MaxUserSettingsTemp").Text = "-2";
                // The maximum user temperature is written on Leave rather than Enter. -2 becomes
                // -200, stored in register 35.
                Ui.Click(w, "Tb_Temperature_MaxUserSettingsTemp_Leave");
                Assert.Empty(Ui.Messages);
                Assert.Equal(unchecked((ushort)-500), Reg(30, 14));
                Assert.Equal(unchecked((ushort)-750), Reg(30, 15));
                Assert.Equal(unchecked((ushort)-200), Reg(30, 35));
            });
            // Registers 14, 15 and 35 go back to 2100, 1800 and 3000.
            Rig.Device[30, 14] = 2100;
            Rig.Device[30, 15] = 1800;
            Rig.Device[30, 35] = 3000;
        }

        [Fact]
        public void ControllerSettingsShowClearedBitsAndTakeZeroIConstOnLeave()
        {
            // Register 25 value 0x0031 shows valve exercise on. Lowering it to 0x0001 and
            // reloading the tab shows the OFF and NC buttons, so cleared bits are displayed too.
            Rig.Device[30, 25] = 0x0031;
            With(30, w =>
            {
                Tab(w, 2);
                Assert.True(Get<RadioButton>(w, "Rb_ControllerSettings_ValveExcercise_ON").Checked);
                Rig.Device[30, 25] = 0x0001;
                // Switching to another tab and back forces the controller tab to re-read register
                // 25.
                Tab(w, 0);
                Tab(w, 2);
                Assert.True(Get<RadioButton>(w, "ValveExcerciseOFFproUC").Checked);
                Assert.True(Get<RadioButton>(w, "Chb_ControllerSettings_NC").Checked);

                Ui.Click(w, "Tb_ControllerSettings_Iconst_Enter");
                Get<TextBox>(w, "Tb_ControllerSettings_Iconst").Text = "0";
                // An I-constant of 0 is accepted on Leave without a message and written as 0 to
                // register 27.
                Ui.Click(w, "Tb_ControllerSettings_Iconst_Leave");
                Assert.Empty(Ui.Messages);
                Assert.Equal(0, Reg(30, 27));
            });
            // Register 27 is set back to 120, the value read elsewhere.
            Rig.Device[30, 27] = 120;
        }

        [Fact]
        public void ParityShowsNoneWithTwoStopBits()
        {
            Rig.Device[30, 4] = 0x0001;
            With(30, w =>
            {
                Tab(w, 5);
                // Changing register 4 to 0x0004 and reloading the tab shows parity None with two
                // stop bits.
                Rig.Device[30, 4] = 0x0004;
                Tab(w, 0);
                Tab(w, 5);
                Assert.Equal("None", Get<ComboBox>(w, "CbSerialPortSettingsParity").Text);
                Assert.Equal("Two", Get<ComboBox>(w, "CbSerialPortSettingsStopBits").Text);
            });
            Rig.Device[30, 4] = 0x0001;
        }

        [Fact]
        public void ClockWithAnEmptyYearShowsTheErrorAndResumesPolling()
        {
            With(30, w =>
            {
                Get<CheckBox>(w, "Chb_RTC_SynchronizePCTime").Checked = false;
                // An empty year cannot be converted, so the click produces exactly one message.
                // The button and polling timer are still enabled afterwards.
                Get<TextBox>(w, "TbSynchronizeYear").Text = "";
                Ui.Click(w, "BtSynchronize_Click");
                Assert.Single(Ui.Messages);
                Assert.True(Get<Button>(w, "BtSynchronize").Enabled);
                Assert.True(Get<Timer>(w, "ReadingTimer").Enabled);
            });
        }

        [Fact]
        public void UC220DigitalInput2CoolOutputAndCoolOverride()
        {
            Rig.Device[31, 9] = 0;
            Rig.Device[31, 10] = 0;
            With(31, w =>
            {
                // On UC220 the second digital input is shown through `btdi2`, updated by polling.
                Assert.True(Ui.Wait(() => Get<Button>(w, "btdi2").BackColor == System.Drawing.Color.LightGreen));
                // The cool output button writes 0x0303 to register 6, which rests at 0x0301.
                Ui.Click(w, "btoutcool_Click");
                Assert.Equal(0x0303, Reg(31, 6));
                Tab(w, 4);
                // The cool override sets bit 2 of register 9 and keeps its level in the high byte
                // of register 10: 100 << 8 is 0x6400.
                Get<CheckBox>(w, "ChbManualOverCool").Checked = true;
                Assert.Equal(0x0004, Reg(31, 9));
                Assert.Equal(100 << 8, Reg(31, 10));
                Ui.Click(w, "TbManualovercool_Enter");
                // The value box's KeyDown handler is named after "TbManualovercool", so the
                // handler name is passed separately; 40 << 8 is 0x2800.
                Enter(w, "Tb_Outputs_ManualOverCool_Value", "40", "TbManualovercool");
                Assert.Equal(40 << 8, Reg(31, 10));
                Tab(w, 6);
                // DI2 regulation index 0 sets bit 9 (0x0200) of register 25.
                Get<ComboBox>(w, "CbInputsDI1regulationDI2").SelectedIndex = 0;
                Assert.Equal(0x0200, Reg(31, 25) & 0x0200);
            });
            // Register 6 goes back to 0x0301.
            Rig.Device[31, 6] = 0x0301;
        }
    }
}
