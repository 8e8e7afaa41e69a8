/*
 * Checks the UC200 window at station 12 through the RoomController base, whose indexer reads and
 * writes this station's registers and whose helpers open the window at an access level, act on
 * controls and list written registers. Most tests seed registers, open the window, act, then
 * compare registers, shown text and Ui.Messages. Setpoints are hundredths, the P-band is tenths,
 * and negatives are 16-bit two's complement. A refused entry must leave both the box and its
 * register as they were.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>FormUC200 (type code 0x0301), station 12 of the device stand-in.</summary>
    public class FormUC200Tests : RoomController
    {
        /// <summary>
        /// Passes station 12, so every indexer access and every opened window use that address.
        /// </summary>
        public FormUC200Tests() : base(12)
        {
        }

        [Fact]
        public void OpensWithItsIdentityWritingNoModesAndRefreshWarnsOfOldFirmwareAndInit()
        {
            Open();
            Assert.Equal("UC200 (12)", W.Text);
            // 769 is 0x301 and 110 is 0x6E; each box shows decimal with hex in brackets.
            Assert.Equal(new[] { "UC200", "769 (301)", "110 (6E)", "12", "9600" },
                new[] { Text("LbModul"), Text("TbModulHexa"), Text("TbFirmwareHex"), Text("TbAddress"), Text("CbBaudrate") });
            // Opening must not write registers 45 or 22, the allowed and chosen presence modes.
            Assert.DoesNotContain(Written(), a => a == 45 || a == 22);

            // Firmware 99 brings the old-version warning, and 0x100 in register 2 makes the
            // address box read 12 (INIT).
            this[1] = 99;
            this[2] = 0x100;
            Click("refreshToolStripMenuItem");
            Assert.Equal(new[] { "Old version of firmware! Some functions may not be available." }, Ui.Messages);
            Assert.Equal("12 (INIT)", Text("TbAddress"));
        }

        [Fact]
        public void LiveValuesFollowTheDeviceAndReachTheGraph()
        {
            Open();
            this[20] = 2345;
            this[6] = 1;
            // Registers 1000 and 999 form the uptime as high and low words: 1 * 65536 + 5 = 65541.
            this[999] = 5;
            this[1000] = 1;
            Assert.True(Shows("TbActTemp", "23.45°C"));
            Assert.True(Shows("toolStripStatusUPTIME", "Uptime: 65541"));
            Assert.Equal(Color.LightGreen, C<Button>("btoutheat").BackColor);
            // Row 2 of the resume entry carries register 6 as 1 and the temperature as 23.45.
            Assert.Equal(new[] { "UC200", "1", "23.45" }, new[] { Resume()[0, 2], Resume()[2, 2], Resume()[2, 6] });
            Click("graphToolStripMenuItem");
            Assert.Single(Application.OpenForms.OfType<graph_demo.FormGraph>());
        }

        [Fact]
        public void NewAddressAndBaudRateGoToRegister3AndANegativeAddressIsRefused()
        {
            Open(2);
            // Register 3 packs the address in the low byte and the baud code in the high byte:
            // address 5 at 19200 gives 0x0E05.
            Pick("CbNewAddress", "5");
            Pick("CbBaudrate", "19200");
            Assert.Equal(0x0E05, this[3]);
            // A negative address is refused: the box returns to 5 and register 3 keeps 0x0E05.
            Pick("CbNewAddress", "-1");
            Assert.Equal("5", Text("CbNewAddress"));
            Assert.Equal(0x0E05, this[3]);
        }

        [Fact]
        public void WriteToEepromReportsBothOutcomesAndReadingGoesOn()
        {
            Open();
            // With 0x200 in register 2 the write is reported finished and the register reads back
            // unchanged; with 0, the second click reports it cannot write, and reading goes on
            // both times.
            this[2] = 0x200;
            Click("BtWriteAllToEeprom");
            Assert.Equal(0x200, this[2]);
            Assert.True(C<Timer>("ReadingTimer").Enabled);
            this[2] = 0;
            Click("BtWriteAllToEeprom");
            Assert.Equal(new[] { "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.", "Cannot write to EEPROM!" }, Ui.Messages);
            Assert.True(C<Timer>("ReadingTimer").Enabled);
        }

        [Fact]
        public void InitialisationIsOfferedAtLevel1OnlyToAddress1AndReportsTheModulesAnswer()
        {
            Open(1);
            Assert.True(C<GroupBox>("GbInitialization").Visible);
            // At level 1 the Initialization group shows but stays disabled, because station 12 is
            // not address 1.
            Assert.False(C<GroupBox>("GbInitialization").Enabled);
            // The button of a module at address 12 is disabled: its handler is called directly.
            this[2] = 0x400;
            Ui.Click(W, "BtInitialization_Click");
            // 0x400 in register 2 leads to bit 0x10 set and OK!; 0 leads to ERROR!, and both runs
            // are appended to the log box.
            Assert.Equal(0x10, this[2] & 0x10);
            this[2] = 0;
            Ui.Click(W, "BtInitialization_Click");
            Assert.Equal("Initializating eeprom...\r\nInitialization eeprom: OK!\r\nInitializating eeprom...\r\nInitialization eeprom: ERROR!\r\n", Text("TbInitialization"));
        }

        [Fact]
        public void LayoutFollowsTheAccessLevel()
        {
            Open(0);
            // Level 0 gives 320 by 515 with the baud rate hidden, level 1 gives 725 by 630 and
            // level 2 gives 725 by 515; PbMinSize caps the width back at 320.
            Assert.Equal(new Size(320, 515), W.Size);
            Assert.False(C<ComboBox>("CbBaudrate").Visible);
            // Each Open is followed by Rig.Close, so the next level gets a new window.
            Rig.Close(W);
            Open(1);
            Assert.Equal(new Size(725, 630), W.Size);
            Rig.Close(W);
            Open(2);
            Assert.Equal(new Size(725, 515), W.Size);
            Click("PbMinSize");
            Assert.Equal(new Size(320, 515), W.MaximumSize);
        }

        [Fact]
        public void PresenceModesEditPermissionsAndControllerSettingsAreWritten()
        {
            Open(1);
            Tab(0, 0);
            // Unchecking Party leaves 0x0F, so Party is bit 0x10 of register 45.
            Check("Chb_PresenceMode_Allowed_Party", false);
            Assert.Equal(0x0F, this[45]);
            Tab(0, 1);
            Check("Rb_PresenceMode_SET_Night");
            Assert.Equal(0x8002, this[22]);
            Tab(1);
            Check("Chb_EditModes_Time");
            Assert.Equal(0x80, this[44]);
            Tab(2);
            // PI sets bit 0x80 of register 25; a P-band of 2.5 is stored in tenths as 25, and -0.5
            // as 0xFFCE (-50).
            Check("Chb_ControllerSettings_RegulationType_PI");
            Type("Tb_ControllerSettings_Pband", "2.5");
            Type("Tb_ControllerSettings_TempSensCorr", "-0.5");
            Assert.Equal(new[] { 0x80, 25, 0xFFCE }, new[] { this[25] & 0x80, this[26], this[36] });
            // 7000 exceeds 6553.5, the most 65535 tenths can hold, so register 26 stays 25.
            Type("Tb_ControllerSettings_Pband", "7000");
            Assert.Equal(new[] { "Only number (0 -> 6553,5)" }, Ui.Messages);
            Assert.Equal(25, this[26]);
        }

        [Fact]
        public void NegativeSetpointsAndCorrectionAreWrittenAndOutOfRangeIsRefused()
        {
            // Registers 32 and 33 are seeded before Open, so the window reads them when it starts.
            this[32] = 300;
            this[33] = 300;
            Open(1);
            Tab(3);
            Type("Tb_Temperature_SetDayHeatingTemp", "-2.5");
            Type("Tb_Temperature_SetTempCorrection", "-1.5");
            // -2.5 becomes -250, 0xFF06, in register 14; -1.5 becomes -150, 0xFF6A, in register
            // 11.
            Assert.Equal(new[] { 0xFF06, 0xFF6A }, new[] { this[14], this[11] });
            // 250 and -4 are both refused in that order, and neither the box nor the register
            // changes.
            Type("Tb_Temperature_SetDayHeatingTemp", "250");
            Type("Tb_Temperature_SetTempCorrection", "-4");
            Assert.Equal(new[] { "Only number (-199,99 -> +199,99)", "Only number (-3.00 ->3.00)" }, Ui.Messages);
            Assert.Equal("-2.5", Text("Tb_Temperature_SetDayHeatingTemp"));
            Assert.Equal(new[] { 0xFF06, 0xFF6A }, new[] { this[14], this[11] });
        }

        [Fact]
        public void RelayManualHeatInputsSerialFramingClockAndOutsideTemperatureAreWritten()
        {
            Open(1);
            Click("btoutheat");
            // The heat relay button sets register 6 to 1.
            Assert.Equal(1, this[6]);
            Tab(5);
            Check("ChbManualOverheat");
            Assert.Equal(new[] { 2, 100 }, new[] { this[9], this[10] });
            // 50 is accepted; 150 is above 100 and refused, leaving register 10 at 50.
            Type("Tb_Outputs_ManualOverHeat_Value", "50");
            Type("Tb_Outputs_ManualOverHeat_Value", "150");
            Assert.Equal(new[] { "Only number (0 -> 100)" }, Ui.Messages);
            Assert.Equal(50, this[10]);
            Tab(4);
            Pick("CbInputsDI1regulationDI1", "Regulation enable");
            Pick("CbInputsNormalStateDI2", "Normally open");
            // Regulation enable on DI1 plus normally open DI2 give 0x900 in register 25.
            Assert.Equal(0x900, this[25]);
            Tab(6);
            Pick("CbSerialPortSettingsParity", "Odd");
            Pick("CbSerialPortSettingsStopBits", "Two");
            // Odd parity is 0x10 and two stop bits are 0x02 in register 4; going back to None
            // clears only the parity, leaving 2.
            Assert.Equal(0x12, this[4]);
            Pick("CbSerialPortSettingsParity", "None");
            Assert.Equal(2, this[4]);

            // With PC time off, the typed fields are sent as BCD: minutes 0x34 in the high byte of
            // register 48, Friday as 5 with hour 0x12 in register 49, month and day as 0x1224 in
            // register 50, and year 0x27 in register 51.
            Check("ChbSynchronizePCTime", false);
            C<TextBox>("TbSynchronizeHour").Text = "12";
            C<TextBox>("TbSynchronizeMinute").Text = "34";
            C<TextBox>("TbSynchronizeSeconds").Text = "50";
            C<ComboBox>("CbSynchronizeDay").Text = "Friday";
            C<TextBox>("TbSynchronizeDaynumber").Text = "24";
            C<TextBox>("TbSynchronizeMonth").Text = "12";
            C<TextBox>("TbSynchronizeYear").Text = "2027";
            Click("BtSynchronize");
            Assert.Equal(new[] { 0x34, 0x0512, 0x1224, 0x27 }, new[] { this[48] >> 8, this[49], this[50], this[51] });

            Type("TbOutsideTemp", "-5");
            Assert.Equal(0xFE0C, this[21]);
        }

        [Fact]
        public void TimeScheduleOpensTheEditorWithTheModulesProgramAndSetpoints()
        {
            // Registers 53 = 0x0730 and 54 = 2 must appear as the 07:30 Precomfort/Night row; 2100
            // and 0xFF06 must appear in the legend as 21.00 and -2.50.
            this[53] = 0x0730;
            this[54] = 2;
            this[14] = 2100;
            this[17] = 0xFF06;
            Open();
            Click("timeScheduleToolStripMenuItem");
            Grafy.FormTimeprogram editor = Application.OpenForms.OfType<Grafy.FormTimeprogram>().Single();
            Assert.Equal("Time program UC 12 - HeatCool", editor.Text);
            Assert.StartsWith("Comfort/Day: heating 21.00°C, cooling -2.50°C", Ui.Get<Label>(editor, "LbLegend").Text);
            DataGridViewRow row = Ui.Get<DataGridView>(editor, "DgProgram").Rows[5];
            Assert.Equal(new object[] { "07:30", "Precomfort/Night" }, new[] { row.Cells[1].Value, row.Cells[2].Value });
        }

        [Fact]
        public void RegisterFileIsWrittenAndImported()
        {
            Open();
            // 769 is 0x301, the code shown as the module's identity.
            RegisterFile(769);
        }

        [Fact]
        public void AModuleThatStopsAnsweringGetsSetErrorAndNoWrite()
        {
            Open();
            // StopAnswering takes the name of the window's address field; after it, the relay
            // click must say Set error! and write nothing.
            StopAnswering("realadresamoduluUC200");
            Click("btoutheat");
            Assert.Equal(new[] { "Set error!" }, Ui.Messages);
            Assert.Empty(Written());
        }

        [Fact]
        public void MaximumRelativeCorrectionTakes0()
        {
            // UC200, and alike US100, UC230, UC300, UC250, UC211, UC210: register 33.
            var boxes = new[]
            {
                new { St = 12, Box = "Tb_Temperature_MaxRelativeTempCorrection" },
                new { St = 11, Box = "TbMaxRelativeTempCorrection" },
                new { St = 13, Box = "Tb_Temperature_MaxRelativeTempCorrection" },
                new { St = 20, Box = "Tb_Temperature_MaxRelativeTempCorrection" },
                new { St = 21, Box = "Tb_Temperature_MaxRelativeTempCorrection" },
                new { St = 32, Box = "Tb_Temperature_MaxRelativeTempCorrection" },
                new { St = 43, Box = "Tb_Temperature_MaxRelativeTempCorrection" },
            };
            // Each station's outcome is folded into one string, so a single comparison reports
            // every failing station at once.
            string[] seen = boxes.Select(b =>
            {
                string s = null;
                Win.Run(b.St, w =>
                {
                    // Register 33 starts at 500, so writing 0 is a visible change; the expected
                    // string has no message and a register of 0.
                    Rig.Device[b.St, 33] = 500;
                    Win.Type(w, b.Box, "0");
                    s = b.St + ": " + string.Join(", ", Ui.Messages) + "; " + Rig.Device[b.St, 33];
                });
                return s;
            }).ToArray();
            Assert.Equal(boxes.Select(b => b.St + ": ; 0"), seen);
        }

        [Fact]
        public void ValvePolarityFollowsTheDeviceBothWays()
        {
            // 32 is bit 0x20 of register 25, which reads as valve polarity NO.
            this[25] = 32;
            Open(1);
            Tab(2);
            Assert.True(C<RadioButton>("Chb_ControllerSettings_Valvepolarity_NO").Checked);
            // Leaving the tab and coming back reloads it, so the cleared bit then shows NC.
            this[25] = 0;
            Tab(3);
            Tab(2);
            Assert.True(C<RadioButton>("RbValvePolNCproFC").Checked);
        }
    }
}
