/*
 * Checks the US100 window at station 11 through the RoomController base, which fixes the station
 * in its constructor. The indexer reads and sets that station's registers, and Written reports
 * which registers the window wrote. Each test sets registers, opens at an access level, acts on
 * named controls, and checks registers, shown texts and messages. The values cover identity, live
 * readings and the graph, settings with their scaling and ranges, the clock, the time schedule,
 * the register file and a station that stops answering.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>FormUS100 (type code 0x0305), station 11 of the device stand-in.</summary>
    public class FormUS100Tests : RoomController
    {
        public FormUS100Tests() : base(11)
        {
        }

        [Fact]
        public void OpensWithItsIdentityWritingNoModesAndRefreshWarnsOfOldFirmwareAndInit()
        {
            Open();
            Assert.Equal("US100 (11)", W.Text);
            // The type code and firmware are shown in decimal and hex: 773 = 0x305 and 110 = 0x6E.
            Assert.Equal(new[] { "US100", "773 (305)", "110 (6E)", "11", "9600" },
                new[] { Text("LbModul"), Text("TbModulHexa"), Text("TbFirmwareHex"), Text("TbAddress"), Text("CbBaudrate") });
            // Opening must not write the presence mode registers 45 and 22.
            Assert.DoesNotContain(Written(), a => a == 45 || a == 22);

            this[1] = 99;
            // Register 2 at 0x100 makes the address show with "(INIT)" after the refresh.
            this[2] = 0x100;
            Click("refreshToolStripMenuItem");
            Assert.Equal(new[] { "Old version of firmware! Some functions may not be available." }, Ui.Messages);
            Assert.Equal("11 (INIT)", Text("TbAddress"));
        }

        [Fact]
        public void LiveValuesFollowTheDeviceAndReachTheGraph()
        {
            Open();
            this[20] = 2345;
            this[6] = 1;
            Assert.True(Shows("textBox23", "23.45°C"));
            Assert.True(Ui.Wait(() => C<Button>("btoutheat").BackColor == Color.LightGreen));
            // The resume row carries the module name, the output state and the temperature for the
            // graph.
            Assert.Equal(new[] { "US100", "1", "23.45" }, new[] { Resume()[0, 2], Resume()[2, 3], Resume()[2, 7] });
        }

        [Fact]
        public void TheGraphOffersAndDrawsTheOutsideTemperature()
        {
            Open();
            // 0xFEBB as a signed word is -(0x10000 - 0xFEBB) = -325, so the graph should receive
            // -3.25.
            this[21] = 0xFEBB;
            Click("graphToolStripMenuItem");
            Form graph = Application.OpenForms.OfType<graph_demo.FormGraph>().Single();
            CheckedListBox items = Ui.Get<CheckedListBox>(graph, "ClbItems");
            int outside = items.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "US100 11 (ch 2) ACTUALOUTTEMP");
            Assert.NotEqual(-1, outside);
            items.SetItemChecked(outside, true);
            Assert.True(Ui.Wait(() => Ui.Get<List<double>>(items.Items[outside], "values").Contains(-3.25)));
        }

        [Fact]
        public void NewAddressAndBaudRateGoToRegister3AndANegativeAddressIsRefused()
        {
            Open(2);
            Pick("CbNewAddress", "5");
            Pick("CbBaudrate", "19200");
            // Address 5 goes to the low byte and the 19200 baud code 0x0E to the high byte of
            // register 3.
            Assert.Equal(0x0E05, this[3]);
            Pick("CbNewAddress", "-1");
            // The refused -1 puts 5 back into the box, and register 3 is unchanged.
            Assert.Equal("5", Text("CbNewAddress"));
            Assert.Equal(0x0E05, this[3]);
        }

        [Fact]
        public void WriteToEepromReportsBothOutcomesAndReadingGoesOn()
        {
            Open();
            this[2] = 0x200;
            // The result is discarded here so the next call lists only the writes of the EEPROM
            // click.
            Written();
            Click("BtWriteAllToEeprom");
            // The click writes register 2 twice, and register 2 keeps the acknowledging 0x200.
            Assert.Equal(new[] { 2, 2 }, Written());
            Assert.Equal(0x200, this[2]);
            // Reading resumes after the write whether or not the module acknowledged.
            Assert.True(C<Timer>("ReadingTimer").Enabled);
            this[2] = 0;
            Click("BtWriteAllToEeprom");
            Assert.Equal(new[] { "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.", "Cannot write to EEPROM!" }, Ui.Messages);
            Assert.True(C<Timer>("ReadingTimer").Enabled);
        }

        [Fact]
        public void InitialisationWithPt1000CalibratesAi1ThroughTheCalibrator()
        {
            Open(1);
            Assert.True(C<GroupBox>("GbInitialization").Visible);
            Assert.False(C<GroupBox>("GbInitialization").Enabled);
            this[2] = 0;
            Ui.Click(W, "BtInitialization_Click");
            // With register 2 at 0 the initialisation log ends with an error line.
            Assert.EndsWith("Initialization eeprom: ERROR!\r\n", Text("textBox43"));
            // The button of a module at address 11 is disabled: its handler is called directly.
            Calibrates("checkBox19", "textBox43");
        }

        [Fact]
        public void LayoutFollowsTheAccessLevel()
        {
            Open(0);
            int border = C<int>("bordersize");
            // Level 0 gives the compact 320 × 510 window, plus the border size the form keeps.
            Assert.Equal(new Size(320 + border, 510 + border), W.MaximumSize);
            Assert.False(C<ComboBox>("CbBaudrate").Visible);
            Rig.Close(W);
            Open(1);
            Assert.Equal(new Size(725 + border, 630 + border), W.MaximumSize);
            Rig.Close(W);
            Open(2);
            Assert.Equal(new Size(725 + border, 510 + border), W.MaximumSize);
            // Level 2 is 725 × 510 without the initialisation group, while level 1 adds 120 in
            // height for it.
            Assert.False(C<GroupBox>("GbInitialization").Visible);
        }

        [Fact]
        public void PresenceModesEditPermissionsAndControllerSettingsAreWritten()
        {
            Open(1);
            Tab(0, 0);
            Check("Chb_PresenceMode_Allowed_Party", false);
            // Unchecking party leaves the other four allowed-mode bits: 0x0F.
            Assert.Equal(0x0F, this[45]);
            Tab(0, 1);
            Check("Rb_PresenceMode_SET_Day");
            Assert.Equal(0x8001, this[22]);
            Tab(1);
            Check("Chb_EditModes_Time");
            Assert.Equal(0x80, this[44]);
            Tab(2);
            Check("RbRegTypeOnOff");
            Check("RbValvePolNOproFC");
            // The proportional band is written in tenths (2.5 gives 25), and the sensor correction
            // in hundredths as two's complement (-0.5 gives -50 = 0xFFCE).
            Type("TbPband", "2.5");
            Type("TbTempSensCorr", "-0.5");
            Assert.Equal(new[] { 0xA0, 25, 0xFFCE, 0 }, new[] { this[25], this[26], this[36], this[28] });
            Type("TbPband", "7000");
            // The band's range ends at 65535 / 10 = 6553.5.
            Assert.Equal(new[] { "Only number (0 -> 6553,5)" }, Ui.Messages);
        }

        [Fact]
        public void NegativeSetpointsAndCorrectionAreWrittenAndOutOfRangeIsRefused()
        {
            this[32] = 300;
            this[33] = 300;
            Open(1);
            Tab(3);
            Type("TbSetDayHeatingTemp", "-2.5");
            Type("TbSetTempCorrection", "-1.5");
            // -2.5 is written as -250 = 0xFF06 and -1.5 as -150 = 0xFF6A.
            Assert.Equal(new[] { 0xFF06, 0xFF6A }, new[] { this[14], this[11] });
            Type("TbSetDayHeatingTemp", "250");
            Type("TbSetTempCorrection", "-4");
            // The correction is limited to ±3, so -4 is refused, and both registers keep their
            // previous values.
            Assert.Equal(new[] { "Only number (-199,99 -> +199,99)", "Only number (-3.00 ->3.00)" }, Ui.Messages);
            Assert.Equal(new[] { 0xFF06, 0xFF6A }, new[] { this[14], this[11] });
        }

        [Fact]
        public void RelayManualHeatAndBlindInputsSerialFramingClockAndOutsideTemperatureAreWritten()
        {
            this[4] = 0x10;
            Open(1);
            Click("btoutheat");
            Assert.Equal(1, this[6]);
            Tab(5);
            Check("ChbManualControlHeat");
            Check("ChbManualBlind");
            // Checking both manual controls sets flags in register 9 (0x42) and puts 100 (0x64) in
            // both bytes of register 10.
            Assert.Equal(new[] { 0x42, 0x6464 }, new[] { this[9], this[10] });
            Type("TbManualBlind", "50");
            Type("TbManualHeat", "150");
            Assert.Equal(new[] { "Only number (0 -> 100)" }, Ui.Messages);
            // The blind value 50 replaces only the high byte (0x6464 becomes 0x3264), while the
            // refused 150 leaves the heat byte at 100.
            Assert.Equal(0x3264, this[10]);
            Tab(4);
            Pick("Cb_Inputs_Regulation", "Regulation enable");
            Pick("Cb_Inputs_NormalState", "Normally open");
            Assert.Equal(0x500, this[25]);
            Tab(6);
            Pick("Cb_SerialPort_Parity", "None");
            Pick("Cb_SerialPort_StopBits", "Two");
            // Parity None with two stop bits turns the earlier 0x10 in register 4 into 2.
            Assert.Equal(2, this[4]);

            Check("ChbSynchronizePCTime", false);
            C<TextBox>("TbSynchronizeHour").Text = "12";
            C<TextBox>("TbSynchronizeMinute").Text = "34";
            C<TextBox>("TbSynchronizeSeconds").Text = "50";
            C<ComboBox>("CbSynchronizeDay").Text = "Friday";
            C<TextBox>("TbSynchronizeDaynumber").Text = "24";
            C<TextBox>("TbSynchronizeMonth").Text = "12";
            C<TextBox>("TbSynchronizeYear").Text = "2027";
            Click("BtSynchronize");
            // The time is written as BCD: minute 0x34 in the high byte of register 48, then Friday
            // (5) with hour 12, then month 12 with day 24, then the year 27.
            Assert.Equal(new[] { 0x34, 0x0512, 0x1224, 0x27 }, new[] { this[48] >> 8, this[49], this[50], this[51] });

            Type("Tb_Outside_Temp", "-5");
            // -5 is written in hundredths as -500 = 0xFE0C.
            Assert.Equal(0xFE0C, this[21]);
        }

        [Fact]
        public void BlindSettingsAreWrittenAndReadBack()
        {
            Open(1);
            Tab(7);
            Pick("CbBlindStartAction", "Down");
            Type("TbBlindRotationTime", "1.5");
            // A rotation time of 1.5 is written as 15 = 0x0F in the high byte of register 28.
            Assert.Equal(0x0F04, this[28]);
            Tab(0);
            Tab(7);
            // Switching away and back re-reads the blind tab from the registers.
            Assert.Equal(new[] { "Down", "1.5" }, new[] { Text("CbBlindStartAction"), Text("TbBlindRotationTime") });
        }

        [Fact]
        public void TimeScheduleOpensTheEditorWithTheModulesProgram()
        {
            this[53] = 0x0730;
            this[54] = 2;
            Open();
            Click("timeScheduleToolStripMenuItem");
            Grafy.FormTimeprogram editor = Application.OpenForms.OfType<Grafy.FormTimeprogram>().Single();
            DataGridViewRow row = Ui.Get<DataGridView>(editor, "DgProgram").Rows.Cast<DataGridViewRow>().Last(r => (string)r.Cells[0].Value == "Monday");
            // Register 53 = 0x0730 appears as 07:30 in the editor's last Monday row.
            Assert.Equal("07:30", row.Cells[1].Value);
        }

        [Fact]
        public void RegisterFileIsWrittenAndImported()
        {
            Open();
            // 773 is the module type code, 0x305.
            RegisterFile(773);
        }

        [Fact]
        public void AModuleThatStopsAnsweringGetsSetErrorAndNoWrite()
        {
            Open();
            StopAnswering("realadresamoduluUS100");
            Click("btoutheat");
            Assert.Equal(new[] { "Set error!" }, Ui.Messages);
            // A module that no longer answers gives "Set error!" and no register is written.
            Assert.Empty(Written());
        }
    }
}
