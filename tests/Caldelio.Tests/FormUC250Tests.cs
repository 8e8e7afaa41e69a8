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
    /// <summary>The UC250 room controller window (type 0x0351) on station 21 of the device stand-in.</summary>
    public class FormUC250Tests
    {
        /// <summary>
        /// Rig.Device is shared, so registers set on this station stay set for later tests unless
        /// put back.
        /// </summary>
        const int Station = 21;

        static ushort Reg(int address)
        {
            return Rig.Device[Station, address];
        }

        /// <summary>
        /// Open(1) gives the wide layout in the layout test, so heslo must be set before Rig.Open.
        /// </summary>
        static Form Open(int heslo = 0)
        {
            Ui.AnswerBoxes();
            FormMain.heslo = heslo;
            return Rig.Open(Station);
        }

        /// <summary>
        /// heslo is reset first so a later Open without an argument starts at level 0 again.
        /// </summary>
        static void Done(Form w)
        {
            FormMain.heslo = 0;
            Rig.Close(w);
        }

        /// <summary>Enters the box, types the text and presses Enter, as the user does.</summary>
        static void Type(Form w, string box, string text)
        {
            Ui.Click(w, box + "_Enter");
            Ui.Get<TextBox>(w, box).Text = text;
            // Enter is sent through the box's _KeyDown handler with the form as sender; the tests
            // expect the register write to follow it.
            Ui.Call(w, box + "_KeyDown", w, new KeyEventArgs(Keys.Enter));
        }

        static void Tab(Form w, int index)
        {
            Ui.Get<TabControl>(w, "tabControl1").SelectedIndex = index;
        }

        [Fact]
        public void OpensWithTheModuleIdentityAndWritesNothingWhileLoading()
        {
            // 0x1F in register 45 must show Party as allowed after loading.
            Rig.Device[Station, 45] = 0x1F;
            List<string> writes = new List<string>();
            // Only lines starting with "station 21 fc 16" are kept, that is Modbus function 16
            // (write multiple registers) on this station. The lock guards the list in case the log
            // is called from another thread.
            Rig.Device.Log = line => { lock (writes) { if (line.StartsWith("station 21 fc 16")) writes.Add(line); } };
            Form w = Open();
            // The hook is removed before the asserts so that only writes made during loading are
            // counted.
            Rig.Device.Log = null;
            try
            {
                Assert.Empty(writes);
                Assert.Equal("UC250", w.Text);
                Assert.Equal("UC250", Ui.Get<Label>(w, "LbModul").Text);
                // 849 is 0x351, the module type code, and 101 is 0x65.
                Assert.Equal("849 (351)", Ui.Get<TextBox>(w, "TbModulHexa").Text);
                Assert.Equal("101 (65)", Ui.Get<TextBox>(w, "TbFirmwareHex").Text);
                Assert.True(Ui.Get<CheckBox>(w, "Chb_PresenceMode_Allowed_Party").Checked);
                Assert.Empty(Ui.Messages);
            }
            finally
            {
                Done(w);
            }
        }

        [Fact]
        public void LiveValuesFollowTheDeviceAndArePublishedForTheGraph()
        {
            Form w = Open();
            try
            {
                // 0x0C03 in register 6 lights both relay buttons and both request buttons.
                Rig.Device[Station, 6] = 0x0C03;
                // Register 7 packs the PID outputs per byte: 0x32 = 50% heating in the low byte,
                // 0x1E = 30% cooling in the high byte.
                Rig.Device[Station, 7] = 0x1E32;
                // 2400 -> 24.00°C for the cooling setpoint, and 2150 in register 20 -> 21.50°C.
                Rig.Device[Station, 13] = 2400;
                Rig.Device[Station, 20] = 2150;
                Rig.Device[Station, 24] = 4;
                // Register 50 holds day 0x21 in the low byte and month 0x06 in the high byte, and
                // register 51 holds year 0x26, shown as 21.6.2026.
                Rig.Device[Station, 50] = 0x0621;
                Rig.Device[Station, 51] = 0x26;
                // Ui.Wait polls because the window picks up device values on its own reading cycle
                // rather than at once.
                Assert.True(Ui.Wait(() => Ui.Get<TextBox>(w, "TbActualTemp").Text == "21.50°C"));
                Assert.True(Ui.Wait(() => Ui.Get<TextBox>(w, "textBox50").Text == "21.6.2026"));
                Assert.Equal("50%", Ui.Get<TextBox>(w, "TbPIDHeat").Text);
                Assert.Equal("30%", Ui.Get<TextBox>(w, "TbPIDCool").Text);
                Assert.Equal("24.00°C", Ui.Get<TextBox>(w, "TbSetptCool").Text);
                Assert.Equal("Economy/Depress", Ui.Get<TextBox>(w, "TbActMode").Text);
                foreach (string b in new[] { "btoutheat", "btoutcool", "BtHeatRequest", "BtCoolRequest" })
                {
                    Assert.Equal(Color.LightGreen, Ui.Get<Button>(w, b).BackColor);
                }
                // The window's table in FormMain.FormResume is found by row 0 holding 2 and 21;
                // column 8 holds the ACTUALTEMP name in row 1 and its value in row 2.
                string[,] resume = FormMain.FormResume.Single(r => r[0, 0] == "2" && r[0, 1] == "21");
                Assert.Equal("UC250", resume[0, 2]);
                Assert.Equal("ACTUALTEMP", resume[1, 8]);
                Assert.Equal("21.50", resume[2, 8]);
                Assert.Equal("1", resume[2, 5]);
                Ui.Click(w, "graphToolStripMenuItem_Click");
                // The graph window opened from the menu is closed at once so it does not outlive
                // the test.
                Application.OpenForms.OfType<graph_demo.FormGraph>().Single().Close();
            }
            finally
            {
                Done(w);
            }
            // Closing the window removes its entry from FormResume.
            Assert.DoesNotContain(FormMain.FormResume, r => r[0, 0] == "2" && r[0, 1] == "21");
        }

        [Fact]
        public void OutsideTemperatureIsOverriddenFromTheLiveValue()
        {
            Rig.Device[Station, 21] = 2300;
            Form w = Open();
            try
            {
                TextBox box = Ui.Get<TextBox>(w, "TbOutsideTemp");
                // 2300 in register 21 shows as 23.00.
                Assert.True(Ui.Wait(() => box.Text == "23.00"));
                Type(w, "Tb_Temperature_SetDayHeatingTemp", "21");
                // Entering the outside box keeps the live value, and leaving it without a change
                // keeps register 21 at 2300.
                Ui.Click(w, "TbOutsideTemp_Enter");
                Assert.Equal("23.00", box.Text);
                Ui.Click(w, "TbOutsideTemp_Leave");
                Assert.Equal(2300, Reg(21));
                Type(w, "TbOutsideTemp", "-5.5");
                // -5.5 -> -550 -> 0xFDDA.
                Assert.Equal(0xFDDA, Reg(21));
                Ui.Click(w, "TbOutsideTemp_Leave");
                // After leaving the box, the reading timer runs again.
                Assert.True(Ui.Get<Timer>(w, "ReadingTimer").Enabled);
                Assert.Empty(Ui.Messages);
            }
            finally
            {
                Done(w);
            }
        }

        [Fact]
        public void LayoutFollowsTheAccessLevelAndInitialisationReportsTheDeviceAnswer()
        {
            Form w = Open();
            try
            {
                // Without heslo the window stays under 400 wide and hides the initialisation
                // group; with heslo 1 it is at least 725 wide and shows the group disabled.
                Assert.True(w.Width < 400);
                Assert.False(Ui.Get<GroupBox>(w, "GbInitialization").Visible);
            }
            finally
            {
                Done(w);
            }
            w = Open(1);
            try
            {
                Assert.True(w.Width >= 725);
                GroupBox group = Ui.Get<GroupBox>(w, "GbInitialization");
                Assert.True(group.Visible);
                Assert.False(group.Enabled);
                // With 0x400 in register 2, initialisation leaves 0x410 there and logs an OK line;
                // the finally block clears register 2.
                Rig.Device[Station, 2] = 0x400;
                Ui.Click(w, "BtInitialization_Click");
                Assert.Equal(0x410, Reg(2));
                Assert.EndsWith("Initialization eeprom: OK!\r\n", Ui.Get<TextBox>(w, "textBox43").Text);
                Ui.Click(w, "PbMinSize_Click");
                // PbMinSize caps the window at the narrow width again.
                Assert.True(w.MaximumSize.Width < 400);
            }
            finally
            {
                Rig.Device[Station, 2] = 0;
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
                Rig.Device[Station, 2] = 0;
                Ui.Click(w, "writeAllToEepromToolStripMenuItem_Click");
                // With 0 in register 2 the write fails and register 2 reads 1 afterwards.
                Assert.Equal(new[] { "Cannot write to EEPROM!" }, Ui.Messages);
                Assert.Equal(1, Reg(2));
                Assert.True(timer.Enabled);
                // Messages are cleared so the next assert sees only the outcome of F8.
                Ui.Messages.Clear();
                Rig.Device[Station, 2] = 0x200;
                // F8 on the form also starts the EEPROM write; with 0x200 in register 2 it
                // succeeds and the value stays.
                Ui.Call(w, "FormUC250_KeyDown", w, new KeyEventArgs(Keys.F8));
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
        public void RelaysToggleAndAStationThatDoesNotAnswerGivesSetError()
        {
            // The module address is a private field; pointing it at station 29, which gives no
            // answer, makes the next relay click fail.
            FieldInfo address = typeof(FormUC250).GetField("realadresamoduluUC250", BindingFlags.NonPublic | BindingFlags.Instance);
            Form w = Open();
            try
            {
                Rig.Device[Station, 6] = 0;
                Ui.Click(w, "btoutheat_Click");
                Ui.Click(w, "btoutcool_Click");
                // Register 6 holds heat as bit 0 and cool as bit 1: both clicked from 0 give 3,
                // and heat clicked again clears bit 0, leaving 2.
                Assert.Equal(3, Reg(6));
                Ui.Click(w, "btoutheat_Click");
                Assert.Equal(2, Reg(6));
                address.SetValue(w, 29);
                Ui.Click(w, "btoutcool_Click");
                Assert.Equal(new[] { "Set error!" }, Ui.Messages);
            }
            finally
            {
                // The field is set back so Done closes a window talking to station 21.
                address.SetValue(w, Station);
                Done(w);
            }
        }

        [Fact]
        public void ClockIsSetFromTheTypedTime()
        {
            Form w = Open();
            try
            {
                // With PC time synchronisation off, the clock is taken from the typed boxes.
                Ui.Get<CheckBox>(w, "ChbSynchronizePCTime").Checked = false;
                string[] boxes = { "Hour", "Minute", "Seconds", "Daynumber", "Month", "Year" };
                string[] values = { "14", "37", "42", "21", "6", "2026" };
                for (int i = 0; i < boxes.Length; i++)
                {
                    Ui.Get<TextBox>(w, "TbSynchronize" + boxes[i]).Text = values[i];
                }
                Ui.Get<ComboBox>(w, "CbSynchronizeDay").Text = "Wednesday";
                Ui.Click(w, "BtSynchronize_Click");
                // Registers 48 to 51 receive the clock; 50 and 51 use the same date packing as the
                // live display, 0x0621 and 0x26.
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
            Rig.Device[Station, 25] = 1;
            Rig.Device[Station, 44] = 0;
            Rig.Device[Station, 45] = 0x1F;
            Form w = Open();
            try
            {
                Ui.Get<CheckBox>(w, "Chb_PresenceMode_Allowed_Party").Checked = false;
                // Unchecking Party clears 0x10: 0x1F -> 0x0F.
                Assert.Equal(0x0F, Reg(45));
                Ui.Get<TabControl>(w, "tabControl2").SelectedIndex = 1;
                Assert.True(Ui.Get<RadioButton>(w, "Rb_PresenceMode_SET_Auto").Enabled);
                Ui.Get<RadioButton>(w, "Rb_PresenceMode_SET_Auto").Checked = true;
                // Auto writes 0x8008 to register 22.
                Assert.Equal(0x8008, Reg(22));
                Tab(w, 1);
                Ui.Get<CheckBox>(w, "Chb_EditModes_CoolingDayTemp").Checked = true;
                // The CoolingDayTemp edit permission is 0x10 in register 44.
                Assert.Equal(0x10, Reg(44));
            }
            finally
            {
                Rig.Device[Station, 25] = 0;
                Done(w);
            }
        }

        [Fact]
        public void ControllerSettingsAreWrittenAndABadPBandIsRefused()
        {
            Rig.Device[Station, 25] = 0;
            Rig.Device[Station, 28] = 0;
            Form w = Open();
            try
            {
                Tab(w, 2);
                Ui.Get<RadioButton>(w, "Rb_ControllerSettings_HeatOnly_Enable").Checked = true;
                // Heat-only sets 0x10 in register 28, on/off regulation sets 0x80 in register 25,
                // and Fan mode sets 2 in the low byte of register 42.
                Assert.Equal(0x10, Reg(28));
                Ui.Get<RadioButton>(w, "RbRegTypeOnOff").Checked = true;
                Assert.Equal(0x80, Reg(25));
                Ui.Get<ComboBox>(w, "Cb_ControllerSettings_QuickEditMode").SelectedItem = "Fan mode";
                Assert.Equal(2, Reg(42) & 0xFF);
                Type(w, "Tb_ControllerSettings_PBand", "2.5");
                // The P-band is kept in tenths, so 2.5 -> 25; -1 is below 0 and refused, so the
                // register keeps 25.
                Assert.Equal(25, Reg(26));
                Type(w, "Tb_ControllerSettings_PBand", "-1");
                Assert.Equal(new[] { "Only number (0 -> 6553,5)" }, Ui.Messages);
                Assert.Equal(25, Reg(26));
            }
            finally
            {
                Done(w);
            }
        }

        [Fact]
        public void SetpointsTakeNegativeValuesAndTheCorrectionStaysWithinTheRelativeLimits()
        {
            // The correction limits are in hundredths: register 32 gives -3.00 and register 33
            // gives +2.00. So -2.5 passes and 2.5 is refused.
            Rig.Device[Station, 32] = 300;
            Rig.Device[Station, 33] = 200;
            Form w = Open();
            try
            {
                Tab(w, 3);
                Type(w, "Tb_Temperature_SetNightCoolingTemp", "-5");
                // -5 -> -500 -> 0xFE0C in register 18.
                Assert.Equal(0xFE0C, Reg(18));
                Type(w, "Tb_Temperature_SetTempCorrection", "1.5");
                Assert.Equal(150, Reg(11));
                Type(w, "Tb_Temperature_SetTempCorrection", "-2.5");
                Assert.Equal(0xFF06, Reg(11));
                Assert.Empty(Ui.Messages);
                Type(w, "Tb_Temperature_SetTempCorrection", "2.5");
                Assert.Equal(new[] { "Only number (-3.00 ->2.00)" }, Ui.Messages);
                // The refused text is replaced by the last accepted value.
                Assert.Equal("-2.5", Ui.Get<TextBox>(w, "Tb_Temperature_SetTempCorrection").Text);
                Assert.Equal(0xFF06, Reg(11));
            }
            finally
            {
                Done(w);
            }
        }

        [Fact]
        public void InputsAndManualOverridesAreWritten()
        {
            Rig.Device[Station, 9] = 0;
            Rig.Device[Station, 10] = 0;
            Rig.Device[Station, 25] = 0;
            Form w = Open();
            try
            {
                Tab(w, 4);
                Ui.Get<ComboBox>(w, "Cb_Inputs_DI2_regulation").SelectedItem = "Regulation enable";
                Ui.Get<ComboBox>(w, "Cb_Inputs_DI2_NormalState").SelectedItem = "Normally open";
                // DI2 regulation enable and normally open together give 0xA00 in register 25.
                Assert.Equal(0xA00, Reg(25));
                Tab(w, 5);
                Ui.Get<CheckBox>(w, "Chb_Outputs_ManualOverCool").Checked = true;
                Assert.Equal(4, Reg(9));
                // The manual cool override sets 4 in register 9 and 100 (0x64) in the high byte of
                // register 10.
                Assert.Equal(0x6400, Reg(10));
                Type(w, "Tb_Outputs_ManualOverHeat_Value", "40");
                Type(w, "Tb_Outputs_ManualOverCool_Value", "75");
                // Heating 40 = 0x28 goes into the low byte and cooling 75 = 0x4B into the high
                // byte, giving 0x4B28.
                Assert.Equal(0x4B28, Reg(10));
            }
            finally
            {
                Done(w);
            }
        }

        [Fact]
        public void TimeScheduleOpensTheEditorOnTheModulesProgramAndWritesItBack()
        {
            // Each pair from 53 to 136 gets time 0 and mode 2 so that every row has known content;
            // register 53 then gets 09:30.
            for (int a = 53; a <= 136; a += 2)
            {
                Rig.Device[Station, a] = 0;
                Rig.Device[Station, a + 1] = 2;
            }
            Rig.Device[Station, 53] = 0x0930;
            Form w = Open();
            try
            {
                Ui.Click(w, "timeScheduleToolStripMenuItem_Click");
                Grafy.FormTimeprogram editor = Application.OpenForms.OfType<Grafy.FormTimeprogram>().Single();
                DataGridView grid = Ui.Get<DataGridView>(editor, "DgProgram");
                Assert.Equal("09:30", grid.Rows[5].Cells[1].Value);
                Assert.Equal("Precomfort/Night", grid.Rows[5].Cells[2].Value);
                // Row 6 is edited and written back; the new time is expected in register 65 and
                // the 09:30 in register 63.
                grid.Rows[6].Cells[1].Value = "06:45";
                Ui.Click(editor, "BtWrite_Click");
                Assert.Equal(0x0645, Reg(65));
                Assert.Equal(0x0930, Reg(63));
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
            string file = Path.Combine(Path.GetTempPath(), "uc250.drl");
            File.Delete(file);
            Form w = Open();
            try
            {
                // Ui.Files is given the path before each menu click that asks for a file.
                Ui.Files.Enqueue(file);
                Ui.Click(w, "createRegisterFileToolStripMenuItem_Click");
                // The export runs in a FormRegisterList window; the test waits up to 20 s for the
                // file and for a status mentioning registers.
                Assert.True(Ui.Wait(() => File.Exists(file) && Ui.Get<Label>(
                    Application.OpenForms.OfType<FormRegisterList>().Single(), "toolStripStatusSTATUS").Text.Contains("registers)"), 20000));
                Application.OpenForms.OfType<FormRegisterList>().Single().Close();
                // Lines hold register, value and comment separated by semicolons and tabs;
                // register 0 holds 849, the type code.
                Assert.Equal("0;\t849;\t//", File.ReadLines(file).First());
                File.WriteAllLines(file, new[] { "36;\t-120;\t//" });
                Ui.Files.Enqueue(file);
                Ui.Click(w, "openSettingFileToolStripMenuItem_Click");
                // Importing -120 into register 36 stores 0xFF88 (65536 - 120).
                Assert.True(Ui.Wait(() => Reg(36) == 0xFF88));
                Application.OpenForms.OfType<FormRegisterList>().Single().Close();
            }
            finally
            {
                Done(w);
            }
        }
    }
}
