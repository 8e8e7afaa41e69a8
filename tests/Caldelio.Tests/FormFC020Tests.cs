/*
 * Tests the FC020 window that the hub opens for station 50. Each test sets registers on
 * Rig.Device, then drives controls, menu handlers and timer ticks through Ui. It checks control
 * texts and colours, register values, message-box texts and the hub's shared FormMain lists. Every
 * test opens the window through Open and closes it in a finally block. Any shared static it
 * changes (FormMain.heslo, FormMain.SAVEDATA[43], register 2 or 8) is put back there, because the
 * hub and the simulated station outlive each test. Address redirects the window's own writes by
 * setting a private field through reflection.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>The FC020 fan coil window (type 0x0501) on station 50, opened by the hub.</summary>
    public class FormFC020Tests
    {
        /// <summary>
        /// Rig.Open finds an FC020 at this station, and every register the tests set or read
        /// belongs to it.
        /// </summary>
        const int Station = 50;

        static Form Open()
        {
            // Runs before the window opens, so boxes raised during loading are already covered;
            // the tests read their texts from Ui.Messages.
            Ui.AnswerBoxes();
            Form window = Rig.Open(Station);
            // The hub picks which window to build. Anything but FormFC020 stops the test here,
            // before any control is looked up by name.
            Assert.IsType<FormFC020>(window);
            return window;
        }

        static T Get<T>(Form window, string name)
        {
            return Ui.Get<T>(window, name);
        }

        /// <summary>Points the window's own driver at another station (59 is silent).</summary>
        static void Address(Form window, int station)
        {
            // GetField returns null if the private field is renamed, and SetValue on that null
            // then throws NullReferenceException. The field is set on the open window instance, so
            // only that window's writes are redirected.
            typeof(FormFC020).GetField("realadresamoduluFC020", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(window, station);
        }

        static string Text(Form window, string name)
        {
            return Get<Control>(window, name).Text;
        }

        [Fact]
        public void OpensWithItsIdentityAndShowsAndPublishesItsLiveValues()
        {
            // Set before opening because the address box is filled at load. 0x100 in register 2
            // makes it read "50 (INIT)". The finally block sets it back to 0 since the station's
            // registers are shared by later tests.
            Rig.Device[Station, 2] = 0x100;
            Form window = Open();
            try
            {
                Assert.Equal("FC020 (50)", window.Text);
                // The type code 0x0501 shows as decimal 1281 with hex 501 in parentheses. The
                // firmware value 3 is the same in both bases.
                Assert.Equal("1281 (501)", Text(window, "TbModulHexa"));
                Assert.Equal("3 (3)", Text(window, "TbFirmwareHex"));
                Assert.Equal("50 (INIT)", Text(window, "TbAddress"));
                Assert.Equal("9600", Text(window, "TbBaudrate"));

                // These registers are set after the window is open, so they reach it only through
                // polling. That is why the first check uses Ui.Wait and the rest follow once it
                // has passed.
                Rig.Device[Station, 6] = 0x0105;
                Rig.Device[Station, 20] = 2150;
                // -325 is stored as the two's-complement word 0xFEBB. The window must read it as
                // signed and divide by 100 to show -3.25.
                Rig.Device[Station, 57] = unchecked((ushort)-325);
                // Clock words are BCD: 0x3456 carries minutes 34 in the high byte and seconds 56
                // in the low. In 0x0112 the low byte 0x12 is the hour and the high byte 1 gives
                // Monday.
                Rig.Device[Station, 48] = 0x3456;
                Rig.Device[Station, 49] = 0x0112;
                // Temperatures are hundredths: 2150 gives 21.50. Expected texts go through
                // string.Format so that the current culture's decimal separator matches the
                // window's.
                Assert.True(Ui.Wait(() => Text(window, "TbActTemp") == string.Format("{0:F2}", 21.5) + "°C"));
                Assert.Equal(string.Format("{0:F2}", -3.25) + "°C", Text(window, "TbSecondaryTemp"));
                Assert.Equal("12:34:56", Text(window, "textBox52"));
                Assert.Equal("Monday", Text(window, "textBox51"));
                Assert.Equal(Color.LightGreen, Get<Button>(window, "btdi1").BackColor);
                Assert.Equal(Color.LightGreen, Get<Button>(window, "btoutfan1").BackColor);
                Assert.NotEqual(Color.LightGreen, Get<Button>(window, "btoutcool").BackColor);
                Assert.Equal("Connected...", Get<ToolStripStatusLabel>(window, "toolStripStatusSTATUS").Text);

                // The graph's list: the module's entry names its values and follows them.
                string[,] entry = FormMain.FormResume.Single(r => r[0, 1] == "50");
                // Row 0 of an entry holds the station as text at [0,1] and the module name at
                // [0,2]. Row 1 names the values and row 2 holds them, so column 11 pairs
                // ACTUALTEMP with 21.50.
                Assert.Equal("FC020", entry[0, 2]);
                Assert.Equal("ACTUALTEMP", entry[1, 11]);
                Assert.Equal(string.Format("{0:F2}", 21.5), entry[2, 11]);
                Assert.Equal("1", entry[2, 0]);
            }
            finally
            {
                Rig.Close(window);
                // Register 2 is put back after closing so the next opening of station 50 does not
                // show INIT.
                Rig.Device[Station, 2] = 0;
            }
            // Closing must take the window's polled block out of FormMain.Blocks[2] and its entry
            // out of FormResume. Otherwise later tests on the same hub would still see station 50.
            Assert.DoesNotContain(FormMain.Blocks[2], b => b[0, 0] == Station);
            Assert.DoesNotContain(FormMain.FormResume, r => r[0, 1] == "50");
        }

        [Fact]
        public void TemperaturePageShowsTheSetpointsAndLimitsInHundredths()
        {
            // These are set before opening because the assertions follow with no wait or refresh.
            // The values are hundredths, signed: 2150 is 21.50, -150 is -1.50, 3000 is 30.00 and
            // 50 is 0.50.
            Rig.Device[Station, 14] = 2150;
            Rig.Device[Station, 19] = unchecked((ushort)-150);
            Rig.Device[Station, 35] = 3000;
            Rig.Device[Station, 53] = 50;
            Form window = Open();
            try
            {
                Assert.Equal(string.Format("{0:F2}", 21.5), Text(window, "TbSetDayHeatingTemp"));
                Assert.Equal(string.Format("{0:F2}", -1.5), Text(window, "TbSetDepressionCoolingTemp"));
                Assert.Equal(string.Format("{0:F2}", 30.0), Text(window, "TbMaxUserSettingsTemp"));
                Assert.Equal(string.Format("{0:F2}", 0.5), Text(window, "TbTempsensorcorr1FC020"));
            }
            finally
            {
                Rig.Close(window);
            }
        }

        [Fact]
        public void FanModePageReadsAndWritesTheAllowedAndTheSetMode()
        {
            // Register 46 is a mask of allowed fan modes. From the steps below, Auto is 0x01, Off
            // is 0x02 and Man1 is 0x04, so 0x05 allows Auto and Man1. 0x8001 in register 23
            // selects Auto.
            Rig.Device[Station, 46] = 0x05;
            Rig.Device[Station, 23] = 0x8001;
            Form window = Open();
            try
            {
                Get<TabControl>(window, "tabControl1").SelectedIndex = 1;
                Assert.True(Get<CheckBox>(window, "Chb_FanMode_Allowed_Man1").Checked);
                Assert.False(Get<CheckBox>(window, "Chb_FanMode_Allowed_Off").Checked);
                // A set-mode radio is disabled while its mode is not allowed; Off is missing from
                // 0x05.
                Assert.False(Get<RadioButton>(window, "Rb_FanMode_Set_Off").Enabled);
                Assert.True(Get<RadioButton>(window, "Rb_FanMode_Set_Auto").Checked);

                // Checking Off ORs 0x02 into the mask: 0x05 becomes 0x07. Unchecking Auto then
                // clears 0x01, giving 0x06.
                Get<CheckBox>(window, "Chb_FanMode_Allowed_Off").Checked = true;
                Assert.Equal(0x07, Rig.Device[Station, 46]);
                Get<CheckBox>(window, "Chb_FanMode_Allowed_Auto").Checked = false;
                Assert.Equal(0x06, Rig.Device[Station, 46]);
                // Choosing Man1 writes the 0x8000 flag together with Man1's bit 0x04.
                Get<RadioButton>(window, "Rb_FanMode_Set_Man1").Checked = true;
                Assert.Equal(0x8004, Rig.Device[Station, 23]);
                Assert.Empty(Ui.Messages);

                // A station that does not answer: nothing is written, the code says so.
                Address(window, 59);
                // This write goes to silent station 59, so register 46 on station 50 is left as it
                // was.
                Get<CheckBox>(window, "Chb_FanMode_Allowed_Man3").Checked = true;
                Assert.Equal(new[] { "Set error!" }, Ui.Messages);
                // Pointing back to station 50 lets the close and any later reads go to the live
                // station.
                Address(window, Station);
            }
            finally
            {
                Rig.Close(window);
            }
        }

        [Fact]
        public void RegisterFileIsWrittenWithTheDdfCommentsOrWithoutAndReadBackUpToABadLine()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fc020test");
            Directory.CreateDirectory(dir);
            // SAVEDATA[43] is the folder where the window looks for FC020.ddf. It is saved here
            // and restored in finally because FormMain is shared.
            string saved = FormMain.SAVEDATA[43];
            FormMain.SAVEDATA[43] = dir;
            // The first two lines are a header, and from the third line on each line comments one
            // register in order: "Type code" for register 0, "Firmware" for register 1.
            File.WriteAllLines(Path.Combine(dir, "FC020.ddf"), new[] { "FC020", "registers", "Type code", "Firmware" });
            // Registers 100 and 101 start at 0 so the import below shows which lines were applied.
            Rig.Device[Station, 100] = 0;
            Rig.Device[Station, 101] = 0;
            Form window = Open();
            try
            {
                string drl = Path.Combine(dir, "fc020.drl");
                // The queued path is what the save dialog hands back to the window.
                Ui.Files.Enqueue(drl);
                Ui.Click(window, "createRegisterFileToolStripMenuItem_Click");
                string[] lines = File.ReadAllLines(drl);
                // One line per register, 148 in all, each in the form
                // "register;\tvalue;\t//comment".
                Assert.Equal(148, lines.Length);
                Assert.Equal("0;\t1281;\t//Type code", lines[0]);
                Assert.Equal("1;\t3;\t//Firmware", lines[1]);
                // Register 3 holds 3378, which is 0x0D32; its low byte 0x32 is the address 50. The
                // ddf comments only registers 0 and 1, so this comment is empty.
                Assert.Equal("3;\t3378;\t//", lines[3]);
                Assert.Equal(new[] { "Creating finished!" }, Ui.Messages);

                File.Delete(Path.Combine(dir, "FC020.ddf"));
                File.Delete(drl);
                Ui.Files.Enqueue(drl);
                Ui.Click(window, "createRegisterFileToolStripMenuItem_Click");
                // Without a ddf file the file is still written, with every comment empty.
                Assert.Equal("0;\t1281;\t//", File.ReadAllLines(drl)[0]);

                // The import stops at the first line whose register is not a number. "100" gets
                // 77, "x" raises "Writing error!", and "101" after it is never applied, so it
                // stays 0.
                File.WriteAllLines(drl, new[] { "100;\t77;\t//a", "x;\t5", "101;\t66" });
                Ui.Messages.Clear();
                Ui.Files.Enqueue(drl);
                Ui.Click(window, "openSettingFileToolStripMenuItem_Click");
                Assert.Equal(77, Rig.Device[Station, 100]);
                Assert.Equal(0, Rig.Device[Station, 101]);
                Assert.Equal(new[] { "Writing error!" }, Ui.Messages);
            }
            finally
            {
                Rig.Close(window);
                FormMain.SAVEDATA[43] = saved;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void TimeScheduleMenuOpensTheEditorOnTheModulesProgramAndSetpoints()
        {
            // Index i of SCHEDULEBUFFER holds register i-1, so register 53 lands at [54] and
            // register 136 at [137]. Setpoints are hundredths: 2150 is 21.5 and 1800 is 18.0.
            Rig.Device[Station, 53] = 0x0600;
            Rig.Device[Station, 136] = 7;
            Rig.Device[Station, 14] = 2150;
            Rig.Device[Station, 19] = 1800;
            Form window = Open();
            // Open forms are captured first so the editor can be found as the single form that
            // appears after the click.
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            try
            {
                Ui.Click(window, "timeScheduleToolStripMenuItem_Click");
                Form editor = Application.OpenForms.Cast<Form>().Except(before).Single();
                Assert.IsType<Grafy.FormTimeprogram>(editor);
                Assert.Equal(0x0600, Grafy.FormTimeprogram.SCHEDULEBUFFER[54]);
                Assert.Equal(7, Grafy.FormTimeprogram.SCHEDULEBUFFER[137]);
                Assert.Equal(21.5, Grafy.FormTimeprogram.daycomfortheatingtemp);
                Assert.Equal(18.0, Grafy.FormTimeprogram.depressioneconomycoolingtemp);
                Assert.Equal(Station, Grafy.FormTimeprogram.adresamodulubuffer);
                // The FC020 hands the editor the program type "HeatCool".
                Assert.Equal("HeatCool", Grafy.FormTimeprogram.programtype);
                Rig.Close(editor);
            }
            finally
            {
                Rig.Close(window);
            }
        }

        [Fact]
        public void LayoutFollowsTheAccessLevel()
        {
            Form window = Open();
            try
            {
                // At heslo 0 the window is 320 wide, with the max-size picture and the baud rate
                // box hidden.
                Assert.Equal(320, window.Width);
                Assert.False(Get<PictureBox>(window, "PbMaxSize").Visible);
                Assert.False(Get<TextBox>(window, "TbBaudrate").Visible);

                // heslo is only read again on refresh. Level 1 widens the window to 725x640 with
                // the initialization group shown, and PbMinSize_Click narrows it back to 320 and
                // hides the group.
                FormMain.heslo = 1;
                Ui.Click(window, "refreshToolStripMenuItem_Click");
                Assert.Equal(new Size(725, 640), window.Size);
                Assert.True(Get<GroupBox>(window, "GbInitialization").Visible);
                Ui.Click(window, "PbMinSize_Click");
                Assert.Equal(320, window.Width);
                Assert.False(Get<GroupBox>(window, "GbInitialization").Visible);

                // Level 2 gives a shorter 725x515 window without the initialization group.
                FormMain.heslo = 2;
                Ui.Click(window, "refreshToolStripMenuItem_Click");
                Assert.Equal(new Size(725, 515), window.Size);
                Assert.False(Get<GroupBox>(window, "GbInitialization").Visible);
            }
            finally
            {
                // heslo is static on FormMain, so leaving it nonzero would change the layout of
                // every later window.
                FormMain.heslo = 0;
                Rig.Close(window);
            }
        }

        [Fact]
        public void ReadingGoesOnAfterTheRegisterFileDialogIsCancelled()
        {
            Form window = Open();
            try
            {
                // No path is queued in Ui.Files, so the dialog is cancelled. The reading timer
                // must be running again afterwards.
                Ui.Click(window, "createRegisterFileToolStripMenuItem_Click");
                Assert.True(Get<Timer>(window, "ReadingTimer").Enabled);
            }
            finally
            {
                Rig.Close(window);
            }
        }

        [Fact]
        public void CommStateKeepsOneSuffixWhileItsCodeIsUnknown()
        {
            Form window = Open();
            try
            {
                // The communication-state text starts as "OK,OK" while register 8 is 0.
                Assert.True(Ui.Wait(() => Text(window, "TbUCcommstate") == "OK,OK"));
                Rig.Device[Station, 8] = 0x0500;
                // The check waits until the hub's block 7 for station 50 carries 0x0500 at [1,2],
                // so the window ticks below see the new code.
                Assert.True(Ui.Wait(() => FormMain.Blocks[2].Any(b => b[0, 0] == Station && b[0, 1] == 7 && b[1, 2] == 0x0500)));
                // Two ticks check that the text does not gain another suffix per tick while the
                // code is not one the window knows.
                Ui.Click(window, "ReadingTimer_Tick");
                Ui.Click(window, "ReadingTimer_Tick");
                Assert.Equal("OK,OK", Text(window, "TbUCcommstate"));
            }
            finally
            {
                Rig.Close(window);
                // Register 8 is cleared after closing so later tests start with a known state.
                Rig.Device[Station, 8] = 0;
            }
        }
    }
}
