/*
 * Drives the UC300 window on station 20 through its own event handlers against the register model
 * in Rig.Device. It checks what the controls show and which values land in the device registers.
 * Each test sets the registers it depends on and opens the window with Open at a chosen access
 * level. It then acts on controls the way a user would, and closes with Done in a finally block so
 * the access level and the window are reset even when an assertion fails. Rig.Device is static, so
 * several tests put back the registers they changed, and Ui.Messages collects the text of each
 * message box answered during a test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>The UC300 room controller window (type 0x0302) on station 20 of the device stand-in.</summary>
    public class FormUC300Tests
    {
        /// <summary>
        /// Station the window is opened for; it is also the address the window shows and the low
        /// byte of register 3 (20 = 0x14).
        /// </summary>
        const int Station = 20;

        /// <summary>
        /// Reads one holding register of this station straight from the device model, without going
        /// through the window.
        /// </summary>
        static ushort Reg(int address)
        {
            return Rig.Device[Station, address];
        }

        /// <summary>Opens the window from the hub at the given access level, answering its message boxes.</summary>
        static Form Open(int heslo = 0)
        {
            // Message boxes are answered automatically so handlers do not block, and the access
            // level is set before opening because the window picks its layout from FormMain.heslo
            // while it opens.
            Ui.AnswerBoxes();
            FormMain.heslo = heslo;
            return Rig.Open(Station);
        }

        static void Done(Form w)
        {
            // Puts the shared access level back to 0 so the next test opens at level 0 unless it
            // asks otherwise.
            FormMain.heslo = 0;
            Rig.Close(w);
        }

        /// <summary>Types the text into the box and presses Enter, as the user does.</summary>
        static void Type(Form w, string box, string text)
        {
            // Fires the Enter handler before changing the text, as focus would; the refusal tests
            // show a rejected value brings back the text the box held on entry (after '7000' the
            // box shows '2.5' again).
            Ui.Click(w, box + "_Enter");
            Ui.Get<TextBox>(w, box).Text = text;
            Ui.Call(w, box + "_KeyDown", w, new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Selecting a page loads it from the device: the serial page shows 'Odd' again after
        /// switching away and back.
        /// </summary>
        static void Tab(Form w, int index)
        {
            Ui.Get<TabControl>(w, "tabControl1").SelectedIndex = index;
        }

        [Fact]
        public void OpensWithTheModuleIdentityAndWritesNothingWhileLoading()
        {
            // Register 2 at 0 keeps the INIT suffix off the address until F5 rereads it with 0x100
            // there; register 45 = 0x1F has the Party presence checkbox checked.
            Rig.Device[Station, 2] = 0;
            Rig.Device[Station, 45] = 0x1F;
            List<string> writes = new List<string>();
            // Collects only log lines that start with the station-20 function-16 prefix, i.e.
            // register writes made while the window opens; the list is locked while adding to it.
            Rig.Device.Log = line => { lock (writes) { if (line.StartsWith("station 20 fc 16")) writes.Add(line); } };
            Form w = Open();
            // Logging is switched off before the assertions, so later traffic is not collected.
            Rig.Device.Log = null;
            try
            {
                Assert.Empty(writes);
                Assert.Equal("UC300 (20)", w.Text);
                Assert.Equal("UC300", Ui.Get<Label>(w, "LbModul").Text);
                // The module type is shown in decimal with its hex form in brackets (770 = 0x302),
                // and the firmware box uses the same form (101 = 0x65).
                Assert.Equal("770 (302)", Ui.Get<TextBox>(w, "TbModulHexa").Text);
                Assert.Equal("101 (65)", Ui.Get<TextBox>(w, "TbFirmwareHex").Text);
                Assert.Equal("20", Ui.Get<TextBox>(w, "TbAddress").Text);
                Assert.True(Ui.Get<CheckBox>(w, "Chb_PresenceMode_Allowed_Party").Checked);
                Assert.Empty(Ui.Messages);
                Rig.Device[Station, 2] = 0x100;
                // F5 rereads the identity, and with register 2 now 0x100 the address box gets '
                // (INIT)'.
                Ui.Call(w, "FormUC300_KeyDown", w, new KeyEventArgs(Keys.F5));
                Assert.Equal("20 (INIT)", Ui.Get<TextBox>(w, "TbAddress").Text);
            }
            finally
            {
                // Register 2 goes back to 0 for the tests that follow.
                Rig.Device[Station, 2] = 0;
                Done(w);
            }
        }

        [Fact]
        public void LiveValuesFollowTheDeviceAndArePublishedForTheGraph()
        {
            Form w = Open();
            try
            {
                // Register 6 = 0x0101 lights both DI1 and the heat output, and 7 is the heating
                // PID output in percent. Registers 12 and 20 are hundredths of a degree (2200 →
                // 22.00°C, 2150 → 21.50°C), 21 is a signed value in hundredths (-520 → -5.20), and
                // 24 = 2 shows Precomfort/Night.
                Rig.Device[Station, 6] = 0x0101;
                Rig.Device[Station, 7] = 50;
                Rig.Device[Station, 12] = 2200;
                Rig.Device[Station, 20] = 2150;
                Rig.Device[Station, 21] = unchecked((ushort)-520);
                Rig.Device[Station, 24] = 2;
                // The clock is packed as BCD pairs: 0x3743 → 37 min 43 s, 0x0314 → weekday 3 and
                // hour 14, 0x0621 → month 6 and day 21, 0x26 → year 26. They read back as
                // 14:37:43, Wednesday and 21.6.2026.
                ushort[] clock = { 0x3743, 0x0314, 0x0621, 0x26 };
                for (int i = 0; i < 4; i++)
                {
                    Rig.Device[Station, 48 + i] = clock[i];
                }
                // The window picks up register changes on its reading timer, so the first values
                // are polled with Ui.Wait; once they have arrived, the rest are read directly.
                Assert.True(Ui.Wait(() => Ui.Get<TextBox>(w, "textBox23").Text == "21.50°C"));
                Assert.True(Ui.Wait(() => Ui.Get<TextBox>(w, "TbTime").Text == "14:37:43"));
                Assert.Equal("-5.20", Ui.Get<TextBox>(w, "textBox24").Text);
                Assert.Equal("50%", Ui.Get<TextBox>(w, "TbPIDHeat").Text);
                Assert.Equal("22.00°C", Ui.Get<TextBox>(w, "textBox19").Text);
                Assert.Equal("Precomfort/Night", Ui.Get<TextBox>(w, "textBox42").Text);
                Assert.Equal(Color.LightGreen, Ui.Get<Button>(w, "btdi1").BackColor);
                Assert.Equal(Color.LightGreen, Ui.Get<Button>(w, "btoutheat").BackColor);
                Assert.Equal("Wednesday", Ui.Get<TextBox>(w, "TbDay").Text);
                Assert.Equal("21.6.2026", Ui.Get<TextBox>(w, "TbDate").Text);
                // While open, the window keeps a row in FormMain.FormResume with '2' in [0,0] and
                // the station in [0,1]; [0,2] holds the module name and [2,4] the room temperature
                // without the unit.
                string[,] resume = FormMain.FormResume.Single(r => r[0, 0] == "2" && r[0, 1] == "20");
                Assert.Equal("UC300", resume[0, 2]);
                Assert.Equal("21.50", resume[2, 4]);
                // The Graph menu opens a graph_demo.FormGraph, and Single() also checks that
                // exactly one is open.
                Ui.Click(w, "graphToolStripMenuItem_Click");
                Form graph = Application.OpenForms.OfType<graph_demo.FormGraph>().Single();
                graph.Close();
            }
            finally
            {
                Done(w);
            }
            // Closing the window removes its summary row.
            Assert.DoesNotContain(FormMain.FormResume, r => r[0, 0] == "2" && r[0, 1] == "20");
        }

        [Fact]
        public void AddressAndBaudRateAreWrittenAndAZeroAddressIsRefused()
        {
            // Level 2 is needed because the baud-rate box is hidden at level 0.
            Form w = Open(2);
            try
            {
                ComboBox address = Ui.Get<ComboBox>(w, "CbNewAddress");
                Ui.Click(w, "CbNewAddress_Enter");
                // Address 0 is refused: on Leave the text goes back to 20 and register 3 keeps
                // 0x0D14.
                address.Text = "0";
                Ui.Click(w, "CbNewAddress_Leave");
                Assert.Equal("20", address.Text);
                // Register 3 holds a baud-rate code in its high byte and the address in its low
                // byte, so 0x0D14 is code 0x0D with address 20, and typing 33 gives 0x0D21.
                Assert.Equal(0x0D14, Reg(3));
                address.Text = "33";
                Ui.Click(w, "CbNewAddress_Leave");
                Assert.Equal(0x0D21, Reg(3));
                // Choosing 19200 changes only the high byte, to 0x0E, and keeps address 33.
                Ui.Get<ComboBox>(w, "CbBaudrate").SelectedItem = "19200";
                Assert.Equal(0x0E21, Reg(3));
            }
            finally
            {
                // Register 3 is put back to code 0x0D with address 20.
                Rig.Device[Station, 3] = 0x0D14;
                Done(w);
            }
        }

        [Fact]
        public void LayoutFollowsTheAccessLevel()
        {
            Form w = Open();
            try
            {
                // At level 0 the window opens narrower than 400 with the baud-rate and
                // initialization controls hidden; at level 2 it opens at least 725 wide.
                Assert.True(w.Width < 400);
                Assert.False(Ui.Get<ComboBox>(w, "CbBaudrate").Visible);
                Assert.False(Ui.Get<GroupBox>(w, "GbInitialization").Visible);
            }
            finally
            {
                Done(w);
            }
            w = Open(2);
            try
            {
                Assert.True(w.Width >= 725);
                Assert.True(Ui.Get<ComboBox>(w, "CbBaudrate").Visible);
                // The size buttons switch between the two layouts by pinning the maximum or the
                // minimum width.
                Ui.Click(w, "PbMinSize_Click");
                Assert.True(w.MaximumSize.Width < 400);
                Ui.Click(w, "PbMaxSize_Click");
                Assert.True(w.MinimumSize.Width >= 725);
            }
            finally
            {
                Done(w);
            }
        }

        [Fact]
        public void EepromWriteReportsTheDeviceAnswerAndReadingGoesOn()
        {
            Form w = Open();
            try
            {
                Timer timer = Ui.Get<Timer>(w, "ReadingTimer");
                // With register 2 at 0 the EEPROM write is reported as failed, and 1 is left in
                // register 2.
                Rig.Device[Station, 2] = 0;
                Ui.Click(w, "BtWriteAllToEeprom_Click");
                Assert.Equal(new[] { "Cannot write to EEPROM!" }, Ui.Messages);
                Assert.Equal(1, Reg(2));
                // The reading timer runs again after the write, whether it failed or succeeded.
                Assert.True(timer.Enabled);
                Ui.Messages.Clear();
                // 0x200 in register 2 is reported as success; F8 runs the same command from the
                // keyboard, and register 2 keeps 0x200.
                Rig.Device[Station, 2] = 0x200;
                Ui.Call(w, "FormUC300_KeyDown", w, new KeyEventArgs(Keys.F8));
                Assert.Equal(new[] { "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller." }, Ui.Messages);
                Assert.Equal(0x200, Reg(2));
                Assert.True(timer.Enabled);
            }
            finally
            {
                Rig.Device[Station, 2] = 0;
                Done(w);
            }
        }

        [Fact]
        public void InitialisationShowsAtLevelOneForAddressOneOnlyAndReportsTheDeviceAnswer()
        {
            // At level 1 the initialization group is visible but disabled, so its button handler
            // is called directly.
            Form w = Open(1);
            try
            {
                GroupBox group = Ui.Get<GroupBox>(w, "GbInitialization");
                TextBox log = Ui.Get<TextBox>(w, "TbInitialization");
                Assert.True(group.Visible);
                Assert.False(group.Enabled);
                // Starting from 0x400, the command leaves 0x410 in register 2 and logs OK;
                // starting from 0, it logs ERROR.
                Rig.Device[Station, 2] = 0x400;
                Ui.Click(w, "BtInitialization_Click");
                Assert.Equal(0x410, Reg(2));
                Assert.EndsWith("Initialization eeprom: OK!\r\n", log.Text);
                Rig.Device[Station, 2] = 0;
                Ui.Click(w, "BtInitialization_Click");
                Assert.EndsWith("Initialization eeprom: ERROR!\r\n", log.Text);
            }
            finally
            {
                Rig.Device[Station, 2] = 0;
                Done(w);
            }
        }

        [Fact]
        public void InitialisationWithPt1000CalibratesAI1ThroughTheCalibrator()
        {
            // Calibrator listens on a link under the temp folder and records each command it
            // receives in Commands; it is disposed last in the finally block.
            Calibrator calibrator = new Calibrator(Path.Combine(Path.GetTempPath(), "uc300.pty"), "CAL");
            Form w = Open(1);
            try
            {
                // The hub's calibrator port is pointed at that link before the button is pressed.
                FormMain.calibratorport.PortName = calibrator.Link;
                Rig.Device[Station, 2] = 0x400;
                // Register 21 = -120 is logged as 'Deviation: 120'.
                Rig.Device[Station, 21] = unchecked((ushort)-120);
                // With Pt1000 checked, initialization first asks the user to connect the
                // calibrator on AI1, and it ends with 0x440 in register 2 instead of 0x410.
                Ui.Get<CheckBox>(w, "ChbPt1000").Checked = true;
                Ui.Click(w, "BtInitialization_Click");
                Assert.Equal("Connect calibrator on AI1.", Ui.Messages.Last());
                Assert.EndsWith("Deviation: 120|OK|\r\n", Ui.Get<TextBox>(w, "TbInitialization").Text);
                Assert.Equal(0x440, Reg(2));
                // The closing LOC may arrive after the click returns, so the test waits for it.
                // Then it compares the whole sequence: REM, the 5000 ohm range, outputs 0, 1600
                // and 1000, and LOC.
                Assert.True(Ui.Wait(() => calibrator.Commands.Contains("< LOC")));
                Assert.Equal(new[] { "< REM", "< RANGE_OUT OHM5000", "< OUT 0.0000e+0000", "< OUT +1.6000e+0003", "< OUT +1.0000e+0003", "< LOC" },
                    calibrator.Commands);
            }
            finally
            {
                Rig.Device[Station, 2] = 0;
                Done(w);
                calibrator.Dispose();
            }
        }

        [Fact]
        public void HeatRelayTogglesAndAStationThatDoesNotAnswerGivesSetError()
        {
            Form w = Open();
            try
            {
                // Bit 0 of register 6 is the heat relay, and each click flips it between 0 and 1.
                Rig.Device[Station, 6] = 0;
                Ui.Click(w, "btoutheat_Click");
                Assert.Equal(1, Reg(6));
                Ui.Click(w, "btoutheat_Click");
                Assert.Equal(0, Reg(6));
                // Pointing the window's private station field at 29, where nothing answers, makes
                // the next write end in 'Set error!'. The finally block points it back at 20.
                w.GetType().GetField("realadresamoduluUC300", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(w, 29);
                Ui.Click(w, "btoutheat_Click");
                Assert.Equal(new[] { "Set error!" }, Ui.Messages);
            }
            finally
            {
                w.GetType().GetField("realadresamoduluUC300", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(w, Station);
                Done(w);
            }
        }

        [Fact]
        public void ClockIsSetFromTheTypedTime()
        {
            Form w = Open();
            try
            {
                // With PC-time sync off, the typed fields are written in the same BCD form the
                // live clock is read in.
                Ui.Get<CheckBox>(w, "ChbSynchronizePCTime").Checked = false;
                string[] boxes = { "Hour", "Minute", "Seconds", "Daynumber", "Month", "Year" };
                string[] values = { "14", "37", "42", "21", "6", "2026" };
                for (int i = 0; i < boxes.Length; i++)
                {
                    Ui.Get<TextBox>(w, "TbSynchronize" + boxes[i]).Text = values[i];
                }
                Ui.Get<ComboBox>(w, "CbSynchronizeDay").Text = "Wednesday";
                Ui.Click(w, "BtSynchronize_Click");
                // Range(48, 4) reads registers 48 to 51.
                Assert.Equal(new[] { 0x3743, 0x0314, 0x0621, 0x26 }, Enumerable.Range(48, 4).Select(a => (int)Reg(a)));
            }
            finally
            {
                Done(w);
            }
        }

        [Fact]
        public void PresenceModesAndEditPermissionsAreWritten()
        {
            // Register 45 starts at 0x07, and checking Auto adds 0x08, giving 0x0F.
            Rig.Device[Station, 44] = 0;
            Rig.Device[Station, 45] = 0x07;
            Form w = Open();
            try
            {
                Ui.Get<CheckBox>(w, "Chb_PresenceMode_Allowed_Auto").Checked = true;
                Assert.Equal(0x0F, Reg(45));
                // The set page for presence modes is the second tab of tabControl2, and choosing
                // Precomfort writes 0x8002 to register 22.
                Ui.Get<TabControl>(w, "tabControl2").SelectedIndex = 1;
                Assert.True(Ui.Get<RadioButton>(w, "Rb_PresenceMode_SET_Precomfort").Enabled);
                Ui.Get<RadioButton>(w, "Rb_PresenceMode_SET_Precomfort").Checked = true;
                Assert.Equal(0x8002, Reg(22));
                Tab(w, 1);
                // The time-program edit permission is the 0x400 bit of register 44.
                Ui.Get<CheckBox>(w, "Chb_EditModes_TimeProgram").Checked = true;
                Assert.Equal(0x400, Reg(44));
            }
            finally
            {
                Done(w);
            }
        }

        [Fact]
        public void ControllerSettingsAreWrittenAndABadPBandIsRefused()
        {
            // Register 28 = 0 is shown as the floor controller type, and choosing IRC average
            // temperature writes 2.
            Rig.Device[Station, 28] = 0;
            Form w = Open();
            try
            {
                Tab(w, 2);
                Assert.True(Ui.Get<RadioButton>(w, "Rb_ControllerSettings_ControllerType_FloorController").Checked);
                Ui.Get<RadioButton>(w, "Rb_ControllerSettings_ControllerType_IRCAverageTemp").Checked = true;
                Assert.Equal(2, Reg(28));
                Ui.Get<CheckBox>(w, "Chb_ControllerSettings_ShowMode_RegulationTemp").Checked = true;
                // The mask keeps the other show-mode bits of register 40 out of the check.
                Assert.Equal(8, Reg(40) & 8);
                Ui.Get<ComboBox>(w, "Cb_ControllerSettings_QuickEditMode").SelectedItem = "Fan mode";
                Assert.Equal(2, Reg(42) & 0xFF);
                // PBand is stored in tenths, so 2.5 → 25. 7000 exceeds 6553.5 (65535 tenths) and
                // is refused; the box and register keep 2.5 and 25.
                Type(w, "Tb_ControllerSettings_PBand", "2.5");
                Assert.Equal(25, Reg(26));
                Type(w, "Tb_ControllerSettings_PBand", "7000");
                Assert.Equal(new[] { "Only number (0 -> 6553,5)" }, Ui.Messages);
                Assert.Equal("2.5", Ui.Get<TextBox>(w, "Tb_ControllerSettings_PBand").Text);
                Assert.Equal(25, Reg(26));
            }
            finally
            {
                Done(w);
            }
        }

        [Fact]
        public void SetpointsTakeNegativeValuesAndRefuseOutOfRange()
        {
            Form w = Open();
            try
            {
                Tab(w, 3);
                // Setpoints are signed hundredths: 21.5 → 2150, -5 → -500 = 0xFE0C, and -10 →
                // -1000 = 0xFC18 in register 30.
                Type(w, "Tb_Temperature_SetDayHeatingTemp", "21.5");
                Assert.Equal(2150, Reg(14));
                Type(w, "Tb_Temperature_SetDayHeatingTemp", "-5");
                Assert.Equal(0xFE0C, Reg(14));
                Type(w, "Tb_Temperature_MaxExternalTemp", "-10");
                Assert.Equal(0xFC18, Reg(30));
                Assert.Empty(Ui.Messages);
                // 250 is outside ±199.99, so the box goes back to -5 and register 14 is left
                // alone.
                Type(w, "Tb_Temperature_SetDayHeatingTemp", "250");
                Assert.Equal(new[] { "Only number (-199,99 -> +199,99)" }, Ui.Messages);
                Assert.Equal("-5", Ui.Get<TextBox>(w, "Tb_Temperature_SetDayHeatingTemp").Text);
                Assert.Equal(0xFE0C, Reg(14));
            }
            finally
            {
                Done(w);
            }
        }

        [Fact]
        public void InputsManualHeatAndSerialFramingAreWritten()
        {
            // These registers start at 0 so the written values can be compared exactly.
            Rig.Device[Station, 4] = 0;
            Rig.Device[Station, 9] = 0;
            Rig.Device[Station, 25] = 0;
            Form w = Open();
            try
            {
                Tab(w, 4);
                // 'Regulation enable' together with 'Normally open' on DI1 gives 0x500 in register
                // 25.
                Ui.Get<ComboBox>(w, "Cb_Inputs_DI1_regulation").SelectedItem = "Regulation enable";
                Ui.Get<ComboBox>(w, "Cb_Inputs_DI1_NormalState").SelectedItem = "Normally open";
                Assert.Equal(0x500, Reg(25));
                Tab(w, 5);
                // Turning manual heat on writes 2 to register 9 and starts the manual value at 100
                // in the low byte of register 10; typing 40 replaces it.
                Ui.Get<CheckBox>(w, "Chb_Outputs_ManualOverHeat").Checked = true;
                Assert.Equal(2, Reg(9));
                Assert.Equal(100, Reg(10) & 0xFF);
                Type(w, "Tb_Outputs_ManualOverHeat_Value", "40");
                Assert.Equal(40, Reg(10) & 0xFF);
                Tab(w, 6);
                // Odd parity with two stop bits gives 0x12 in register 4.
                Ui.Get<ComboBox>(w, "Cb_SerialPortSettings_Parity").SelectedItem = "Odd";
                Ui.Get<ComboBox>(w, "Cb_SerialPortSettings_StopBits").SelectedItem = "Two";
                Assert.Equal(0x12, Reg(4));
                // Leaving the page and coming back reloads it from the device, so 'Odd' shows that
                // register 4 reads back as written.
                Tab(w, 0);
                Tab(w, 6);
                Assert.Equal("Odd", Ui.Get<ComboBox>(w, "Cb_SerialPortSettings_Parity").Text);
            }
            finally
            {
                Done(w);
            }
        }

        [Fact]
        public void TimeScheduleOpensTheEditorOnTheModulesProgramAndWritesItBack()
        {
            // Registers 53 to 136 hold 42 time/mode pairs. Each pair is set to time 0 with mode 1,
            // and then the first time becomes 08:00 (0x0800).
            for (int a = 53; a <= 136; a += 2)
            {
                Rig.Device[Station, a] = 0;
                Rig.Device[Station, a + 1] = 1;
            }
            Rig.Device[Station, 53] = 0x0800;
            Form w = Open();
            try
            {
                Ui.Click(w, "timeScheduleToolStripMenuItem_Click");
                // The time-schedule menu opens a Grafy.FormTimeprogram filled from those
                // registers. The 08:00 entry appears at row 5 with mode 1 shown as Comfort/Day.
                Grafy.FormTimeprogram editor = Application.OpenForms.OfType<Grafy.FormTimeprogram>().Single();
                DataGridView grid = Ui.Get<DataGridView>(editor, "DgProgram");
                Assert.Equal("08:00", grid.Rows[5].Cells[1].Value);
                Assert.Equal("Comfort/Day", grid.Rows[5].Cells[2].Value);
                grid.Rows[0].Cells[1].Value = "07:15";
                grid.Rows[0].Cells[2].Value = "Economy/Depress";
                // Writing puts row 0 into registers 53 and 54 (07:15 as 0x0715, Economy/Depress as
                // 4), and the 08:00 entry lands in register 63, the sixth pair.
                Ui.Click(editor, "BtWrite_Click");
                Assert.Equal(0x0715, Reg(53));
                Assert.Equal(4, Reg(54));
                Assert.Equal(0x0800, Reg(63));
                editor.Close();
            }
            finally
            {
                Done(w);
            }
        }

        [Fact]
        public void RegisterListIsExportedAndImported()
        {
            // The menu handlers take their file name from Ui.Files, so a name is queued before
            // each click.
            string file = Path.Combine(Path.GetTempPath(), "uc300.drl");
            File.Delete(file);
            Form w = Open();
            try
            {
                Ui.Files.Enqueue(file);
                Ui.Click(w, "createRegisterFileToolStripMenuItem_Click");
                // Export runs in a FormRegisterList and can take a while, so the test waits up to
                // 20 s for the file and for the status label to report the register count.
                Assert.True(Ui.Wait(() => File.Exists(file) && Ui.Get<Label>(
                    Application.OpenForms.OfType<FormRegisterList>().Single(), "toolStripStatusSTATUS").Text.Contains("registers)"), 20000));
                Application.OpenForms.OfType<FormRegisterList>().Single().Close();
                // Each line is a register number, a value and '//', separated by semicolons and
                // tabs; register 0 holds the module type 770.
                Assert.Equal("0;\t770;\t//", File.ReadLines(file).First());
                // Import writes each listed value, and -50 is stored as its 16-bit two's
                // complement 0xFFCE.
                File.WriteAllLines(file, new[] { "33;\t1234;\t//", "34;\t-50;\t//" });
                Ui.Files.Enqueue(file);
                Ui.Click(w, "openSettingFileToolStripMenuItem_Click");
                Assert.True(Ui.Wait(() => Reg(34) == 0xFFCE));
                Assert.Equal(1234, Reg(33));
                Application.OpenForms.OfType<FormRegisterList>().Single().Close();
            }
            finally
            {
                Done(w);
            }
        }
    }
}
