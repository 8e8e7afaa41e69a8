/*
 * Drives FormUI through Rig, which opens the window from the hub and holds the station registers,
 * and through Ui, which reaches controls and handlers by name and records the message texts.
 * Station 60 (UI045) and station 61 (UX015) are exercised. Each test sets registers, opens at an
 * access level, moves to a tab when needed, fires handlers or sets control values, and checks
 * registers, texts and messages. Tests that change a register that others read set it back before
 * closing, and Close always resets the access level to 0.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>
    /// The user-interface window FormUI as the hub opens it: station 60 is a UI045 (0x0245),
    /// station 61 a UX015 (0x1220, three relays and the sun blind).
    /// </summary>
    public class FormUITests
    {
        /// <summary>Opens the station's window from the hub at the access level given (tabs from 1 on).</summary>
        static FormUI Open(int station, int level = 0)
        {
            Ui.AnswerBoxes();
            FormMain.heslo = level;
            // The window is opened through the hub, so the hub must exist first.
            Assert.NotNull(Rig.Hub);
            FormUI w = (FormUI)Rig.Open(station);
            Assert.NotNull(w);
            return w;
        }

        static void Close(Form w)
        {
            Rig.Close(w);
            FormMain.heslo = 0;
        }

        static T Get<T>(FormUI w, string name)
        {
            return Ui.Get<T>(w, name);
        }

        /// <summary>Types the text into the box and presses Return, as the user does.</summary>
        static void Enter(FormUI w, string box, string text, string handler = null)
        {
            Get<Control>(w, box).Text = text;
            // Some boxes' handlers are named differently from the box, so the caller can pass the
            // handler's prefix.
            Ui.Call(w, (handler ?? box) + "_KeyDown", w, new KeyEventArgs(Keys.Return));
        }

        static void Tab(FormUI w, int index)
        {
            Get<TabControl>(w, "tabControl1").SelectedIndex = index;
            // Lets the window handle the queued messages of the tab switch before the test reads
            // or sets that tab's controls.
            Application.DoEvents();
        }

        static int Reg(int station, int register)
        {
            return Rig.Device[station, register];
        }

        /// <summary>A number as the user types it (the code parses with the current culture).</summary>
        static string Num(double v)
        {
            // The current culture's format is used so the decimal separator matches what the
            // window parses.
            return v.ToString();
        }

        /// <summary>A number as the window shows it.</summary>
        static string F2(double v)
        {
            return string.Format("{0:F2}", v);
        }

        [Fact]
        public void OpensWithTheModuleIdentityRefreshesOnF5AndClosesItsBlocks()
        {
            Rig.Device[60, 1] = 140;
            FormUI w = Open(60);
            Assert.Equal("UI045 (60)", w.Text);
            // The firmware number is shown in decimal and hex: 140 = 0x8C.
            Assert.Equal("140 (8C)", Get<TextBox>(w, "TbFirmwareHex").Text);
            Assert.Equal("60", Get<TextBox>(w, "TbAddress").Text);
            Assert.Equal("9600", Get<ComboBox>(w, "CbBaudrate").Text);
            Assert.Equal(13, Get<TabControl>(w, "tabControl1").TabPages.Count);
            Assert.True(Get<GroupBox>(w, "GboxRH").Visible && Get<Panel>(w, "Panel_DO2").Visible);
            Assert.False(Get<Panel>(w, "Panel_DO3").Visible);
            // Level 0: the compact window without tabs.
            Assert.False(Get<TabControl>(w, "tabControl1").Visible);
            // At level 0 the window is at most 320 wide plus the frame border.
            Assert.Equal(320, w.MaximumSize.Width - SystemInformation.FrameBorderSize.Width);

            Rig.Device[60, 1] = 120;
            // The old-firmware box stays up over a tick of the reading timer, as it does for a user.
            Timer boxes = Ui.Get<Timer>(typeof(Ui), "boxes");
            boxes.Interval = 600;
            Ui.Call(w, "FormUI_KeyDown", w, new KeyEventArgs(Keys.F5));
            // The interval is set back to 50 right after the F5 refresh.
            boxes.Interval = 50;
            // F5 reads register 1 again: 120 = 0x78. Register 1 is then set back to 140 for later
            // tests.
            Assert.Equal("120 (78)", Get<TextBox>(w, "TbFirmwareHex").Text);
            Assert.Contains("Old version of firmware! Some functions may not be available.", Ui.Messages);
            Rig.Device[60, 1] = 140;

            // While the window is open the hub keeps a resume row for station 60. Closing removes
            // that row and the station's blocks from FormMain.Blocks[2].
            Assert.Contains(FormMain.FormResume, r => r[0, 1] == "60");
            Close(w);
            Assert.DoesNotContain(FormMain.FormResume, r => r[0, 1] == "60");
            Assert.DoesNotContain(FormMain.Blocks[2], b => b[0, 0] == 60);
        }

        [Fact]
        public void LiveValuesFollowTheRegistersAndFeedTheGraphEntry()
        {
            FormUI w = Open(60);
            Rig.Device[60, 10] = 2150;
            // -1.25 °C is stored as -125 in two's complement, the ushort 0xFF83.
            Rig.Device[60, 16] = unchecked((ushort)-125);
            Rig.Device[60, 6] = 1;
            Rig.Device[60, 9] = 4;
            // The clock registers hold BCD. 0x3045 is 30 min 45 s, 0x0312 is day-of-week 3 and
            // hour 12, 0x0615 is month 6 and day 15, 0x24 is the year 2024.
            Rig.Device[60, 76] = 0x3045;
            Rig.Device[60, 77] = 0x0312;
            Rig.Device[60, 78] = 0x0615;
            Rig.Device[60, 79] = 0x24;
            string[,] entry = FormMain.FormResume.First(r => r[0, 1] == "60");
            // Ui.Wait polls until the reading timer has shown the new values and the resume entry
            // holds the set temperature.
            Assert.True(Ui.Wait(() => Get<TextBox>(w, "TbTimeActualTemp").Text == F2(-1.25) + "°C"
                && Get<TextBox>(w, "TbTime").Text == "12:30:45" && entry[2, 6] == F2(21.5)));
            Assert.Equal(F2(21.5) + "°C", Get<TextBox>(w, "TbTimeSetTemp").Text);
            Assert.Equal(Color.LightGreen, Get<Button>(w, "BTRelay1").BackColor);
            Assert.Equal(Color.LightGreen, Get<Button>(w, "BtPush").BackColor);
            // The first six cells of the resume row's third line carry the flags that the graph
            // entry reads.
            Assert.Equal(new[] { "1", "0", "0", "0", "0", "1" }, Enumerable.Range(0, 6).Select(i => entry[2, i]));
            // The day name comes from the day-of-week byte 3, not from the date. The clock test
            // writes Saturday as 6.
            Assert.Equal("Wednesday", Get<TextBox>(w, "TbDay").Text);
            Assert.Equal("15.6.2024", Get<TextBox>(w, "TbDate").Text);
            Close(w);
        }

        [Fact]
        public void RelayButtonsToggleTheirBitsAndRelay3ItsOwn()
        {
            Rig.Device[61, 6] = 0;
            FormUI w = Open(61);
            Ui.Click(w, "BTRelay1_Click");
            Ui.Click(w, "BtRelay2_Click");
            Ui.Click(w, "BtRelay3_Click");
            // Each relay button toggles its own bit: 1 + 2 + 4 = 7.
            Assert.Equal(7, Reg(61, 6));
            Ui.Click(w, "BtRelay3_Click");
            // A second click on relay 3 clears only its bit 4, leaving 3.
            Assert.Equal(3, Reg(61, 6));
            Close(w);
        }

        [Fact]
        public void AddressAndBaudrateGoToRegister3AndAnAddressOutOfRangeIsRestored()
        {
            FormUI w = Open(60);
            ComboBox address = Get<ComboBox>(w, "CbNewAddress");
            Ui.Click(w, "CbNewAddress_Enter");
            address.Text = "70";
            Ui.Click(w, "CbNewAddress_Leave");
            // Register 3 holds the baud code in the high byte (0x0D for 9600) and the address in
            // the low byte (0x46 = 70).
            Assert.Equal(0x0D46, Reg(60, 3));
            address.Text = "300";
            Ui.Click(w, "CbNewAddress_Leave");
            // 300 is out of range, so the box shows 70 again and register 3 keeps its value.
            Assert.Equal("70", address.Text);
            Assert.Equal(0x0D46, Reg(60, 3));
            Get<ComboBox>(w, "CbBaudrate").Text = "19200";
            // Changing the baud rate rewrites only the high byte: 0x0D becomes 0x0E for 19200.
            Assert.Equal(0x0E46, Reg(60, 3));
            // Puts back address 60 (0x3C) at 9600 so later tests find the station as before.
            Rig.Device[60, 3] = 0x0D3C;
            Close(w);
        }

        [Fact]
        public void TemperatureAndHumidityValuesAreWrittenScaledAndOutOfRangeRefused()
        {
            FormUI w = Open(60, 2);
            Tab(w, 0);
            Enter(w, "Tb_Temperature_SetTemp", Num(21.5));
            // Temperatures are written as hundredths: 21.5 becomes 2150.
            Assert.Equal(2150, Reg(60, 10));
            Enter(w, "Tb_Temperature_SetTemp", "250");
            Assert.Equal(new[] { "Only number (-199,99 -> +199,99)" }, Ui.Messages);
            // A refused value puts the last accepted text back into the box.
            Assert.Equal(Num(21.5), Get<TextBox>(w, "Tb_Temperature_SetTemp").Text);
            Enter(w, "Tb_Humidity_SetRH", Num(45.5));
            Assert.Equal(4550, Reg(60, 17));
            Enter(w, "Tb_Humidity_SetRH", "101");
            Assert.Equal("Only number (0 -> 100)", Ui.Messages.Last());
            // The refused 101 leaves the humidity register at 4550.
            Assert.Equal(4550, Reg(60, 17));
            Close(w);
        }

        [Fact]
        public void DigitalTabWritesTheLatchAndTheStartActionOfTheSecondInputAndOutput()
        {
            Rig.Device[60, 6] = 0;
            Rig.Device[60, 23] = 0;
            Rig.Device[60, 25] = 0;
            FormUI w = Open(60, 2);
            Tab(w, 2);
            Get<ComboBox>(w, "Cb_Digital_LatchStateDI2Enabled").Text = "Log(1)";
            // The latch choice for the second input changes two registers: register 6 gets 0x200
            // and register 23 gets 2.
            Assert.Equal(0x200, Reg(60, 6));
            Assert.Equal(2, Reg(60, 23));
            Get<ComboBox>(w, "Cb_Digital_DO2_StartAction").Text = "Relay On";
            // The start action of the second output writes 0x202 to register 25.
            Assert.Equal(0x202, Reg(60, 25));
            Close(w);
        }

        [Fact]
        public void SettingsTabWritesShowTimeAndReadsBackTheInstantEditOfRemote3()
        {
            FormUI w = Open(60, 2);
            Tab(w, 3);
            Enter(w, "Tb_Settings_ShowTime", Num(2.5));
            // The show time is kept in tenths in the low byte of register 62: 2.5 gives 25, which
            // is also the top of its range.
            Assert.Equal(25, Reg(60, 62) & 0xFF);
            Enter(w, "Tb_Settings_ShowTime", "30");
            Assert.Equal(new[] { "Only number (0 -> 25)" }, Ui.Messages);
            Get<RadioButton>(w, "Rb_Settings_InstantEdit_Remote3").Checked = true;
            Assert.Equal(10, Reg(60, 63) & 0xFF);
            Get<RadioButton>(w, "Rb_Settings_InstantEdit_Temp").Checked = true;
            // Register 63 is set back to 10 behind the window's back. Switching tabs away and back
            // must then re-read it and check the Remote3 button again.
            Rig.Device[60, 63] = 10;
            Tab(w, 0);
            Tab(w, 3);
            Assert.True(Get<RadioButton>(w, "Rb_Settings_InstantEdit_Remote3").Checked);
            Close(w);
        }

        [Fact]
        public void ModesTabShowsTheAllowedModesIncludingHeatCoolAndWritesAChange()
        {
            Rig.Device[60, 65] = 0x401;
            FormUI w = Open(60, 2);
            Tab(w, 4);
            // Register 65 = 0x401 makes both heat/cool and temperature show as enabled.
            Assert.Equal("Enabled", Get<ComboBox>(w, "CbModesHeatCool").Text);
            Assert.Equal("Enabled", Get<ComboBox>(w, "Cb_Modes_Temp").Text);
            Get<ComboBox>(w, "Cb_Modes_Humidity").Text = "Enabled";
            // Enabling humidity adds 0x002: 0x401 becomes 0x403.
            Assert.Equal(0x403, Reg(60, 65));
            Close(w);
        }

        [Fact]
        public void DisplayAndUserPatternSymbolsAreReadAndAClickWritesThem()
        {
            Rig.Device[60, 70] = 0xFFFF;
            Rig.Device[60, 74] = 5;
            Rig.Device[60, 187] = 3;
            FormUI w = Open(60, 2);
            Tab(w, 5);
            Display_V2.Display_V2 local = Get<Display_V2.Display_V2>(w, "Display_Display");
            // The local display's symbol registers map to registers 73 and 74, and the user
            // pattern 2 display's to 187 and 188.
            Assert.Equal(5, local.SymbolRegister1);
            local.SymbolRegister0 = 0x21;
            Ui.Click(w, "display_V22_SymbolRegisterChange");
            // The symbol change handler writes SymbolRegister0 to register 73.
            Assert.Equal(0x21, Reg(60, 73));
            Tab(w, 12);
            Display_V2.Display_V2 pattern = Get<Display_V2.Display_V2>(w, "display_V2_UserPattern2");
            Assert.Equal(3, pattern.SymbolRegister0);
            pattern.SymbolRegister1 = 9;
            Ui.Click(w, "display_V2_UserPattern2_SymbolRegisterChange");
            Assert.Equal(9, Reg(60, 188));
            Close(w);
        }

        [Fact]
        public void RemoteValueIsWrittenToItsOwnRegisterOnReturn()
        {
            Rig.Device[60, 73] = 0;
            FormUI w = Open(60, 2);
            Tab(w, 7);
            Enter(w, "Tb_Rem1_Value", Num(12.34));
            Assert.Equal(1234, Reg(60, 84));
            // The remote value goes only to register 84, as hundredths; register 73 is left at 0.
            Assert.Equal(0, Reg(60, 73));
            Enter(w, "Tb_Rem1_Value", "-250");
            Assert.Equal(new[] { "Only number (-199,99 -> +199,99)" }, Ui.Messages);
            Close(w);
        }

        [Fact]
        public void TimeProgramSettingsKeepTheStepMinutesAndTheScheduleOpensOnlyWhenAllowed()
        {
            Rig.Device[60, 22] = 0;
            Rig.Device[60, 55] = 0x0500;
            FormUI w = Open(60, 2);
            Tab(w, 11);
            Enter(w, "Tb_TPG_TimeDecPlaces", "2", "TbTPGTimeDecPlaces");
            // Only the low byte of register 55 takes the decimal places; the high byte 0x05 stays.
            Assert.Equal(0x0502, Reg(60, 55));
            Enter(w, "Tb_TPG_MinTime", "700", "TbTPGMinTime");
            Assert.Equal(new[] { "Only number (0 -> 655)" }, Ui.Messages);
            Ui.Click(w, "BtTimeSchedule_Click");
            // With register 22 at 0 the schedule button refuses to open the editor.
            Assert.Equal("Time schedule is not allowed!", Ui.Messages.Last());
            Get<RadioButton>(w, "Rb_TPG_Presence").Checked = true;
            Assert.Equal(4, Reg(60, 22));
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            Ui.Click(w, "timeScheduleToolStripMenuItem_Click");
            // The editor is found as the single form that appeared after the menu click.
            Form editor = Application.OpenForms.Cast<Form>().Except(before).Single();
            Assert.IsType<Grafy.FormTimeprogram>(editor);
            Assert.Equal("Presence", Grafy.FormTimeprogram.programtype);
            // The editor receives the program type and station through its static fields.
            Assert.Equal(60, Grafy.FormTimeprogram.adresamodulubuffer);
            Rig.Close(editor);
            // Register 22 is set back to 0, which the other schedule checks expect.
            Rig.Device[60, 22] = 0;
            Close(w);
        }

        [Fact]
        public void SunBlindTabOfTheThreeRelayBoardReadsThePositionAndWritesTheCommand()
        {
            Rig.Device[61, 199] = 40;
            FormUI w = Open(61, 2);
            Assert.Equal("UX015 (61)", w.Text);
            // The three-relay board has one more tab, the sun blind tab at index 13.
            Assert.Equal(14, Get<TabControl>(w, "tabControl1").TabPages.Count);
            Tab(w, 13);
            Assert.Equal("40", Get<TextBox>(w, "Tb_SB_ActualPosition").Text);
            Enter(w, "Tb_SB_PositionCommand", "50", "TbSBPositionCommand");
            // The position command goes to the high byte of register 200.
            Assert.Equal(50, Reg(61, 200) >> 8);
            Enter(w, "Tb_SB_PositionCommand", "150", "TbSBPositionCommand");
            Assert.Equal(new[] { "Only number (0 -> 100)" }, Ui.Messages);
            Close(w);
        }

        [Fact]
        public void ClockIsSetFromTheTypedFieldsAsBcd()
        {
            FormUI w = Open(60);
            Get<CheckBox>(w, "ChbSynchronizePCTime").Checked = false;
            string[] fields = { "TbSynchronizeHour", "TbSynchronizeMinute", "TbSynchronizeSeconds", "TbSynchronizeDaynumber", "TbSynchronizeMonth", "TbSynchronizeYear" };
            string[] values = { "12", "34", "56", "15", "6", "2024" };
            for (int i = 0; i < fields.Length; i++)
            {
                Get<TextBox>(w, fields[i]).Text = values[i];
            }
            Get<ComboBox>(w, "CbSynchronizeDay").Text = "Saturday";
            Ui.Click(w, "BtSynchronize_Click");
            // The typed time is written as BCD. The high byte 0x34 of register 76 is the minute,
            // 0x0612 is Saturday (6) and hour 12, 0x0615 is month 6 and day 15, and 0x24 is the
            // year 2024.
            Assert.Equal(new[] { 0x3457, 0x0612, 0x0615, 0x24 }, Enumerable.Range(76, 4).Select(r => Reg(60, r)));
            Close(w);
        }

        [Fact]
        public void TheTimerTickLeavesTheFormUnlockedWhileThePcClockIsUnticked()
        {
            FormUI w = Open(60);
            Get<CheckBox>(w, "ChbSynchronizePCTime").Checked = false;
            // A condition that never holds makes Ui.Wait just let 600 ms pass, so the reading
            // timer can tick before the check.
            Ui.Wait(() => false, 600);
            Assert.True(Ui.Unlocked(w));
            Close(w);
        }

        [Fact]
        public void EepromWriteAndResetReportWhetherTheModuleAcknowledged()
        {
            FormUI w = Open(60);
            Rig.Device[60, 2] = 0x200;
            Ui.Call(w, "FormUI_KeyDown", w, new KeyEventArgs(Keys.F8));
            // Register 2 at 0x200 counts as the module's acknowledgement of F8's EEPROM write. The
            // four messages below pair each action with its outcome.
            Assert.Equal(0x200, Reg(60, 2));
            Rig.Device[60, 2] = 0;
            Ui.Click(w, "BtWriteAllToEeprom_Click");
            Rig.Device[60, 2] = 0x2000;
            Ui.Click(w, "sWResetToolStripMenuItem_Click");
            // The reset adds 0x0002 to register 2 (0x2000 becomes 0x2002) and sets register 1001
            // to 1. With register 2 at 0 it reports an error.
            Assert.Equal(0x2002, Reg(60, 2));
            Assert.Equal(1, Reg(60, 1001));
            Rig.Device[60, 2] = 0;
            Ui.Click(w, "sWResetToolStripMenuItem_Click");
            Assert.Equal(new[] { "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.",
                "Cannot write to EEPROM!", "Reset OK!", "Reset error!" }, Ui.Messages);
            Rig.Device[60, 2] = 0;
            Close(w);
        }

        [Fact]
        public void LevelOneShowsTheInitializationWhichWritesTheInitBit()
        {
            FormUI w = Open(60, 1);
            Assert.True(Get<TabControl>(w, "tabControl1").Visible);
            Assert.True(Get<GroupBox>(w, "GbInitialization").Visible);
            // Enabled only at address 1 or below; the handler is what the button runs there.
            Assert.False(Get<GroupBox>(w, "GbInitialization").Enabled);
            Ui.Click(w, "BtInitialization_Click");
            Assert.Equal(0x10, Reg(60, 2));
            // Register 2 gets the init bit 0x10, but no acknowledgement follows, so the log
            // reports failure.
            Assert.Contains("Initialization eeprom: Failed!", Get<TextBox>(w, "TbInitialization").Text);
            Rig.Device[60, 2] = 0;
            Close(w);
        }

        [Fact]
        public void RegisterListIsExportedAndImported()
        {
            string file = Path.Combine(Path.GetTempPath(), "ui045.drl");
            File.Delete(file);
            FormUI w = Open(60);
            // Ui.Files supplies the path that the file dialog answers with.
            Ui.Files.Enqueue(file);
            Ui.Click(w, "createRegisterFileToolStripMenuItem_Click");
            Assert.True(Ui.Wait(() => File.Exists(file) && Ui.Get<Label>(
                Application.OpenForms.OfType<FormRegisterList>().Single(), "toolStripStatusSTATUS").Text.Contains("registers)"), 20000));
            Application.OpenForms.OfType<FormRegisterList>().Single().Close();
            // The export begins with register 0 and its value 581, the module type code 0x0245.
            Assert.Equal("0;\t581;\t//", File.ReadLines(file).First());
            File.WriteAllLines(file, new[] { "36;\t-120;\t//" });
            Ui.Files.Enqueue(file);
            Ui.Click(w, "openSettingFileToolStripMenuItem_Click");
            // -120 from the file is written in two's complement: 65536 - 120 = 65416 = 0xFF88.
            Assert.True(Ui.Wait(() => Reg(60, 36) == 0xFF88));
            Application.OpenForms.OfType<FormRegisterList>().Single().Close();
            Close(w);
        }

        [Fact]
        public void ModeResetsLeaveTheSelectionCleared()
        {
            Rig.Device[60, 19] = 0x4000;
            Rig.Device[60, 20] = 0;
            FormUI w = Open(60, 2);
            Tab(w, 4);
            // Register 19 = 0x4000 is read as the holiday day/night mode.
            Assert.True(Get<RadioButton>(w, "Rb_Modes_DayNight_Holiday").Checked);
            Get<RadioButton>(w, "RbModesHeatCoolSetAuto").Checked = true;
            Get<RadioButton>(w, "RbModesFanSetMan1").Checked = true;
            Get<RadioButton>(w, "Rb_Modes_DayNight_Off").Checked = true;
            // The three choices combine as 0x1004 in register 20 and 0x1000 in register 19.
            Assert.Equal(0x1004, Reg(60, 20));
            Assert.Equal(0x1000, Reg(60, 19));
            Ui.Click(w, "BtModesHeatCoolReset_Click");
            Ui.Click(w, "BtModesFanReset_Click");
            Ui.Click(w, "BtModesDayNightReset_Click");
            // Each reset button clears its own selection, and together they bring both registers
            // to 0.
            Assert.Equal(0, Reg(60, 20));
            Assert.Equal(0, Reg(60, 19));
            Close(w);
        }

        [Fact]
        public void NegativeDecimalPlacesOfARemoteAreRefused()
        {
            Rig.Device[60, 51] = 0x0101;
            FormUI w = Open(60, 2);
            Tab(w, 7);
            Get<TextBox>(w, "Tb_Rem1_SetPlace").Text = "1";
            Enter(w, "Tb_Rem1_ShowPlace", "-1");
            Assert.Equal(new[] { "Only number (0 -> 2)" }, Ui.Messages);
            // Register 51 keeps 0x0101, then is cleared for later tests.
            Assert.Equal(0x0101, Reg(60, 51));
            Rig.Device[60, 51] = 0;
            Close(w);
        }

        [Fact]
        public void SunBlindWaitingTimeThatDoesNotFitItsByteIsRefused()
        {
            Rig.Device[61, 203] = 0x3C05;
            FormUI w = Open(61, 2);
            Tab(w, 13);
            Enter(w, "Tb_SB_WaitingTimeUpDown", "30", "TbSBWaitingTimeUpDown");
            // The waiting time is held in tenths in one byte, so 25.5 × 10 = 255 is the largest
            // value. 30 would need 300.
            Assert.Equal(new[] { "Only number (6 -> 25,5)" }, Ui.Messages);
            Assert.Equal(0x3C05, Reg(61, 203));
            Rig.Device[61, 203] = 0;
            Close(w);
        }

        [Fact]
        public void SilentStationShowsDisconnectedAndASettingWriteGivesSetError()
        {
            FormUI w = Open(60);
            // Removing station 60 from the device's private station table makes it stop answering.
            // The finally block puts it back so later tests find it.
            IDictionary banks = Ui.Get<IDictionary>(Rig.Device, "stations");
            object bank = banks[60];
            banks.Remove(60);
            try
            {
                // The hub marks the polled blocks; the window's next tick shows it.
                Assert.True(Ui.Wait(() => FormMain.Blocks[2].Any(b => b[0, 0] == 60 && b[0, 3] == 1)));
                Ui.Click(w, "ReadingTimer_Tick");
                Assert.Equal("Disconnected!", Get<ToolStripStatusLabel>(w, "toolStripStatusSTATUS").Text);
                Enter(w, "Tb_Settings_ShowTime", "2");
                Assert.Equal(new[] { "Set error!" }, Ui.Messages);
            }
            finally
            {
                banks[60] = bank;
            }
            Close(w);
        }
    }
}
