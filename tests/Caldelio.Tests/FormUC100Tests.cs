/*
 * Tests the UC100 room controller window on station 10 through the RoomController helpers. These
 * helpers open the window at a given access level, read and set registers by indexer, and drive
 * named controls, tabs and handlers. Each test sets registers before or after Open, makes one kind
 * of edit, and checks the register words written, the messages shown or the layout. Decimal
 * entries are stored as signed 16-bit words in tenths or hundredths. An out-of-range entry raises
 * a range message and leaves the register unchanged. Clock fields are stored so that their decimal
 * digits read as hex digits.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>FormUC100 (type code 0x0300), station 10 of the device stand-in.</summary>
    public class FormUC100Tests : RoomController
    {
        /// <summary>
        /// All helpers of the base act on station 10.
        /// </summary>
        public FormUC100Tests() : base(10)
        {
        }

        [Fact]
        public void OpensWithItsIdentityWritingNoModesAndRefreshWarnsOfOldFirmwareAndInit()
        {
            Open();
            Assert.Equal("UC100 (10)", W.Text);
            Assert.Equal(new[] { "UC100", "768 (300)", "110 (6E)", "10", "9600" },
                new[] { Text("LbModul"), Text("TbModulHexa"), Text("TbFirmwareHex"), Text("TbAddress"), Text("CbBaudrate") });
            // Opening reads the modes but must not write the presence registers 45 and 22.
            Assert.DoesNotContain(Written(), a => a == 45 || a == 22);

            // Firmware 99 in register 1 makes the refresh warn, unlike the 110 read on opening,
            // and 0x100 in register 2 adds the INIT mark.
            this[1] = 99;
            this[2] = 0x100;
            Click("refreshToolStripMenuItem");
            Assert.Equal(new[] { "Old version of firmware! Some functions may not be available." }, Ui.Messages);
            Assert.Equal("10 (INIT)", Text("TbAddress"));
        }

        [Fact]
        public void LiveValuesFollowTheDeviceAndReachTheGraph()
        {
            Open();
            // 2345 hundredths show as 23.45°C, register 6 = 1 lights the heat button in green, and
            // uptime is 1 × 65536 + 5 = 65541.
            this[20] = 2345;
            this[6] = 1;
            this[999] = 5;
            this[1000] = 1;
            Assert.True(Shows("TbActTemp", "23.45°C"));
            Assert.True(Shows("toolStripStatusUPTIME", "65541"));
            Assert.Equal(Color.LightGreen, C<Button>("BtDOHeat").BackColor);
            // Row 2 of the resume entry carries the heat output state in column 2 and the
            // temperature in column 11.
            Assert.Equal(new[] { "UC100", "1", "23.45" }, new[] { Resume()[0, 2], Resume()[2, 2], Resume()[2, 11] });
            Click("graphToolStripMenuItem");
            Assert.Single(Application.OpenForms.OfType<graph_demo.FormGraph>());
        }

        [Fact]
        public void NewAddressAndBaudRateGoToRegister3AndANegativeAddressIsRefused()
        {
            Open(2);
            // Register 3 holds address 5 in its low byte and 0x0E for 19200 baud in its high byte.
            // -1 is refused and the box goes back to 5.
            Pick("CbNewAddress", "5");
            Pick("CbBaudrate", "19200");
            Assert.Equal(0x0E05, this[3]);
            Pick("CbNewAddress", "-1");
            Assert.Equal("5", Text("CbNewAddress"));
            Assert.Equal(0x0E05, this[3]);
        }

        [Fact]
        public void WriteToEepromReportsBothOutcomesAndReadingGoesOn()
        {
            Open();
            // Bit 9 (0x200) already set counts as the module's confirmation, so the first write
            // reports success and leaves the register alone. Starting from 0, the write leaves 1
            // and reports failure.
            this[2] = 0x200;
            Click("BtWriteAllToEeprom");
            Assert.Equal(0x200, this[2]);
            // Reading goes on after either outcome.
            Assert.True(C<Timer>("ReadingTimer").Enabled);
            this[2] = 0;
            Click("BtWriteAllToEeprom");
            Assert.Equal(1, this[2]);
            Assert.Equal(new[] { "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.", "Cannot write to EEPROM!" }, Ui.Messages);
            Assert.True(C<Timer>("ReadingTimer").Enabled);
        }

        [Fact]
        public void InitialisationIsOfferedAtLevel1OnlyToAddress1AndReportsTheModulesAnswer()
        {
            Open(1);
            Assert.True(C<GroupBox>("GbInitialization").Visible);
            Assert.False(C<GroupBox>("GbInitialization").Enabled);
            // The button of a module at address 10 is disabled: its handler is called directly.
            this[2] = 0x400;
            Ui.Click(W, "BtInitialization_Click");
            // The request sets bit 4 (0x10) in register 2. With bit 10 preset the first run
            // reports OK, from 0 the second run reports ERROR, and both results are appended to
            // the log box.
            Assert.Equal(0x10, this[2] & 0x10);
            this[2] = 0;
            Ui.Click(W, "BtInitialization_Click");
            Assert.Equal("Initializating eeprom...\r\nInitialization eeprom: OK!\r\nInitializating eeprom...\r\nInitialization eeprom: ERROR!\r\n", Text("TbInitialization"));
        }

        [Fact]
        public void LayoutFollowsTheAccessLevel()
        {
            Open(0);
            // Level 0 gives the narrow 320 × 510 layout without the baud box. Level 1 gives the
            // wide 725 × 630 layout with initialization, and level 2 the wide 725 × 510 layout
            // without it.
            Assert.Equal(new Size(320, 510), W.Size);
            Assert.False(C<ComboBox>("CbBaudrate").Visible);
            Rig.Close(W);
            Open(1);
            Assert.Equal(new Size(725, 630), W.Size);
            Rig.Close(W);
            Open(2);
            Assert.Equal(new Size(725, 510), W.Size);
            // The minimize button caps the window at the narrow size.
            Click("PbMinSize");
            Assert.Equal(new Size(320, 510), W.MaximumSize);
        }

        [Fact]
        public void PresenceModesEditPermissionsAndControllerSettingsAreWritten()
        {
            Open(1);
            Tab(0, 0);
            // Clearing Party leaves the permission mask 0x0F in register 45, and choosing Night
            // gives 0x8002 in register 22.
            Check("Chb_PresenceMode_Allowed_Party", false);
            Assert.Equal(0x0F, this[45]);
            Tab(0, 1);
            Check("Rb_PresenceMode_SET_Night");
            Assert.Equal(0x8002, this[22]);
            Tab(1);
            Check("Chb_EditModes_Time");
            Assert.Equal(0x80, this[44]);
            Tab(2);
            // ON/OFF regulation sets bit 7 (0x80) of register 25. The P band is kept in tenths
            // (2.5 → 25) and the sensor correction in hundredths (-0.5 → -50 → 0xFFCE).
            Check("Chb_ControllerSettings_RegulationType_ONOFF");
            Type("Tb_ControllerSettings_Pband", "2.5");
            Type("Tb_ControllerSettings_TempSensCorr", "-0.5");
            Assert.Equal(new[] { 0x80, 25, 0xFFCE }, new[] { this[25] & 0x80, this[26], this[36] });
            // 7000 exceeds 6553.5, the largest tenths value a 16-bit register holds, so it is
            // refused and register 26 stays at 25.
            Type("Tb_ControllerSettings_Pband", "7000");
            Assert.Equal(new[] { "Only number (0 -> 6553,5)" }, Ui.Messages);
            Assert.Equal(25, this[26]);
        }

        [Fact]
        public void NegativeSetpointsAndCorrectionAreWrittenAndOutOfRangeIsRefused()
        {
            this[32] = 300;
            this[33] = 300;
            Open(1);
            Tab(3);
            // Setpoint and correction are hundredths: -2.5 → -250 → 0xFF06 in register 14, and
            // -1.5 → -150 → 0xFF6A in register 11.
            Type("Tb_Temperature_SetDayHeatingTemp", "-2.5");
            Type("Tb_Temperature_SetTempCorrection", "-1.5");
            Assert.Equal(new[] { 0xFF06, 0xFF6A }, new[] { this[14], this[11] });
            // 250 is beyond ±199.99 and -4 beyond ±3.00, so both are refused and the registers and
            // the setpoint text keep their earlier values.
            Type("Tb_Temperature_SetDayHeatingTemp", "250");
            Type("Tb_Temperature_SetTempCorrection", "-4");
            Assert.Equal(new[] { "Only number (-199,99 -> +199,99)", "Only number (-3.00 ->3.00)" }, Ui.Messages);
            Assert.Equal("-2.5", Text("Tb_Temperature_SetDayHeatingTemp"));
            Assert.Equal(new[] { 0xFF06, 0xFF6A }, new[] { this[14], this[11] });
        }

        [Fact]
        public void ZeroReturnTimeAndZeroIConstOnLeaveAreWritten()
        {
            this[41] = 0x1E00;
            this[27] = 120;
            Open(1);
            Tab(2);
            Type("Tb_ControllerSettings_EditReturnTime", "0");
            C<TextBox>("Tb_ControllerSettings_Iconst").Text = "0";
            Ui.Click(W, "Tb_ControllerSettings_Iconst_Leave");
            Assert.Empty(Ui.Messages);
            Assert.Equal(new[] { 0, 0 }, new[] { this[41], this[27] });
        }

        [Fact]
        public void ClearedValveBitsAndNoParityWithTwoStopBitsAreShownOnReRead()
        {
            // The first visits to tabs 2 and 5 read valve bits 0x30 and framing 2. The later
            // visits must read again, so cleared valve bits show as OFF and NC, and framing 4
            // shows as parity None.
            this[25] = 0x30;
            this[4] = 2;
            Open(1);
            Tab(2);
            Tab(5);
            this[25] = 0;
            this[4] = 4;
            Tab(2);
            Assert.True(C<RadioButton>("ValveExcerciseOFFproUC").Checked);
            Assert.True(C<RadioButton>("Chb_ControllerSettings_NC").Checked);
            Tab(5);
            Assert.Equal("None", Text("CbSerialPortSettingsParity"));
        }

        [Fact]
        public void ClockWithAnEmptyYearShowsTheErrorAndResumesReading()
        {
            Open(1);
            Check("Chb_RTC_SynchronizePCTime", false);
            C<TextBox>("TbSynchronizeYear").Text = "";
            // An empty year cannot be sent: one message is shown, the button is enabled again and
            // reading resumes.
            Click("BtSynchronize");
            Assert.Single(Ui.Messages);
            Assert.True(C<Button>("BtSynchronize").Enabled);
            Assert.True(C<Timer>("ReadingTimer").Enabled);
        }

        [Fact]
        public void AFailedFirmwareReadShowsAReadErrorAndNoWarning()
        {
            Open();
            // With the module silent, the firmware box shows "Read error!" and no old-firmware
            // warning appears.
            StopAnswering("realadresamoduluUC100");
            Click("refreshToolStripMenuItem");
            Assert.Equal("Read error!", Text("TbFirmwareHex"));
            Assert.DoesNotContain("Old version of firmware! Some functions may not be available.", Ui.Messages);
        }

        [Fact]
        public void RelayManualHeatSerialFramingClockAndOutsideTemperatureAreWritten()
        {
            Open(1);
            // The heat button writes 1 into register 6. Manual overheat then writes mode 2 to
            // register 9 and 100 to register 10, after which 50 is accepted and 150 refused.
            Click("BtDOHeat");
            Assert.Equal(1, this[6]);
            Tab(4);
            Check("Tb_Outputs_ManualOverheat");
            Assert.Equal(new[] { 2, 100 }, new[] { this[9], this[10] });
            Type("Tb_Outputs_ManualOverheat_Value", "50");
            Type("Tb_Outputs_ManualOverheat_Value", "150");
            Assert.Equal(new[] { "Only number (0 -> 100)" }, Ui.Messages);
            Assert.Equal(50, this[10]);
            Tab(5);
            // Odd parity with two stop bits gives 6 in register 4.
            Pick("CbSerialPortSettingsParity", "Odd");
            Pick("CbSerialPortSettingsStopBits", "Two");
            Assert.Equal(6, this[4]);

            Check("Chb_RTC_SynchronizePCTime", false);
            C<TextBox>("TbSynchronizeHour").Text = "12";
            C<TextBox>("TbSynchronizeMinute").Text = "34";
            C<TextBox>("TbSynchronizeSeconds").Text = "50";
            C<ComboBox>("CbSynchronizeDay").Text = "Friday";
            C<TextBox>("TbSynchronizeDaynumber").Text = "24";
            C<TextBox>("TbSynchronizeMonth").Text = "12";
            C<TextBox>("TbSynchronizeYear").Text = "2027";
            // Each field's decimal digits go in as hex digits: minute 34 in the high byte of
            // register 48, weekday 5 (Friday) and hour 12 in register 49, month 12 and day 24 in
            // register 50, and year 27 in register 51.
            Click("BtSynchronize");
            Assert.Equal(new[] { 0x34, 0x0512, 0x1224, 0x27 }, new[] { this[48] >> 8, this[49], this[50], this[51] });
            // Translated day names: the weekday comes from the picked item (index 2, Wednesday).
            Ui.Call(W, "TranslateText");
            // Index 2 plus one gives weekday 3 in the high byte of register 49.
            C<ComboBox>("CbSynchronizeDay").SelectedIndex = 2;
            Click("BtSynchronize");
            Assert.Equal(3, this[49] >> 8);

            // -5 °C is -500 hundredths, which is 0xFE0C in register 21.
            Type("TbOutsideTemp", "-5");
            Assert.Equal(0xFE0C, this[21]);
        }

        [Fact]
        public void TimeScheduleOpensTheEditorWhoseWriteReachesTheModule()
        {
            // The 42 schedule slots are register pairs starting at 53: a time word (06:00 to 06:05
            // here) followed by a mode word of 1.
            for (int i = 0; i < 42; i++)
            {
                this[53 + 2 * i] = 0x0600 + i % 6;
                this[54 + 2 * i] = 1;
            }
            Open();
            Click("timeScheduleToolStripMenuItem");
            Grafy.FormTimeprogram editor = Application.OpenForms.OfType<Grafy.FormTimeprogram>().Single();
            Assert.StartsWith("Comfort/Day: heating 21.00°C, cooling 24.00°C", Ui.Get<Label>(editor, "LbLegend").Text);
            DataGridViewRow first = Ui.Get<DataGridView>(editor, "DgProgram").Rows[0];
            // Editing only row 0 rewrites registers 53 and 54 with 0x0730 and mode 2, while slot 1
            // at register 55 keeps 0x0601.
            first.Cells[1].Value = "07:30";
            first.Cells[2].Value = "Precomfort/Night";
            Ui.Click(editor, "BtWrite_Click");
            Assert.Equal(new[] { 0x0730, 2, 0x0601 }, new[] { this[53], this[54], this[55] });
        }

        [Fact]
        public void RegisterFileIsWrittenAndImported()
        {
            Open();
            // 768 is the type code 0x300.
            RegisterFile(768);
        }

        [Fact]
        public void AModuleThatStopsAnsweringGetsSetErrorAndNoWrite()
        {
            Open();
            // Once the module stops answering, the heat button gets "Set error!" and no register
            // is written.
            StopAnswering("realadresamoduluUC100");
            Click("BtDOHeat");
            Assert.Equal(new[] { "Set error!" }, Ui.Messages);
            Assert.Empty(Written());
        }
    }
}
