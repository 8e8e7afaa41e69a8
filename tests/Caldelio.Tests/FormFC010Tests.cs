/*
 * Exercises the FC010 window on station 41 through Win.Run, which hands each callback an open
 * window. Tests preset registers in Rig.Device, switch tabs, type into boxes or tick controls, and
 * then check the raw values the window wrote. The asserts pin the encodings: temperatures in
 * hundredths as signed 16-bit values, the address in the low byte of register 3 with the baud code
 * above it, chosen modes written with the top bit 0x8000, and the clock in BCD digits.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Grafy;
using Xunit;

namespace Caldelio.Tests
{
    public class FormFC010Tests
    {
        const int St = 41;

        /// <summary>
        /// Returns a holding register of station 41 as an int, so it compares directly with hex
        /// literals and masked values.
        /// </summary>
        static int R(int register)
        {
            return Rig.Device[St, register];
        }


        [Fact]
        public void OpensWithTheModulesIdentityAndF5ReadsItAgain()
        {
            Win.Run(St, w =>
            {
                // The identity is read at open: module type 0x500 appears as "1280 (500)" and
                // firmware 0x78 as "120 (78)".
                Assert.Equal("FC010 (41)", w.Text);
                Assert.Equal("FC010", Win.Text(w, "LbModul"));
                Assert.Equal("1280 (500)", Win.Text(w, "TbModulHexa"));
                Assert.Equal("120 (78)", Win.Text(w, "TbFirmwareHex"));
                Assert.Equal("41", Win.Text(w, "TbAddress"));
                Assert.Equal("9600", Win.Text(w, "CbBaudrate"));
                // Register 2 gains 0x100 only after the window is open, so "(INIT)" appears only
                // once F5 reads the identity again.
                Rig.Device[St, 2] = 0x100;
                Ui.Call(w, "OnKeyDown", new KeyEventArgs(Keys.F5));
                Assert.Equal("41 (INIT)", Win.Text(w, "TbAddress"));
            });
        }

        [Fact]
        public void LiveValuesFollowTheBlocksIntoTheWindowAndItsResumeEntry()
        {
            Win.Run(St, w =>
            {
                // 2345 in register 20 shows as 23.45°C. 0xFF9C in register 11 is −100 as a signed
                // 16-bit value, so the correction shows −1.00°C. Register 24 = 2 selects
                // "Precomfort/Night", and 0x0204 in register 6 lights btdi2 and btoutfan1.
                Rig.Device[St, 20] = 2345;
                Rig.Device[St, 6] = 0x0204;
                Rig.Device[St, 24] = 2;
                Rig.Device[St, 11] = 0xFF9C;
                Assert.True(Ui.Wait(() => Win.Text(w, "TbActTemp") == "23.45°C"));
                Assert.Equal(Color.LightGreen, Win.C<Button>(w, "btdi2").BackColor);
                Assert.Equal(Color.LightGreen, Win.C<Button>(w, "btoutfan1").BackColor);
                Assert.Equal("Precomfort/Night", Win.Text(w, "TbActMode"));
                Assert.Equal("-1.00°C", Win.Text(w, "TbSetTempCorr"));
                // The summary entry names the module in [0, 2] and repeats the room temperature
                // without its unit in [2, 11].
                string[,] resume = Win.Resume(St);
                Assert.Equal("FC010", resume[0, 2]);
                Assert.Equal("13", resume[0, 3]);
                Assert.Equal("23.45", resume[2, 11]);
            });
            // Once Win.Run has returned, the window is gone and station 41 has no summary entry
            // left.
            Assert.Null(Win.Resume(St));
        }

        [Fact]
        public void ASilentStationShowsDisconnectedAndAWriteSaysSetError()
        {
            // With the station silent, one poll turns the status to "Disconnected!", and an
            // outside-temperature write raises exactly one "Set error!".
            Win.Run(St, w => Win.Silent(St, () =>
            {
                Win.Poll(w);
                Assert.Equal("Disconnected!", Win.C<ToolStripStatusLabel>(w, "toolStripStatusSTATUS").Text);
                Win.Type(w, "TbOutsideTemp", "5");
                Assert.Equal("Set error!", Ui.Messages.Single());
            }));
        }

        [Fact]
        public void NewAddressAndBaudrateGoToRegister3AndAWrongAddressIsTakenBack()
        {
            Win.Run(St, w =>
            {
                // Address 45 = 0x2D fills the low byte of register 3 beside the 9600 code 0x0D. 0
                // is refused and the field returns to 45, the last accepted address; 38400 then
                // changes only the high byte, to 0x0F.
                Win.Leave(w, "CbNewAddress", "45");
                Assert.Equal(0x0D2D, R(3));
                Win.Leave(w, "CbNewAddress", "0");
                Assert.Equal("45", Win.Text(w, "CbNewAddress"));
                Win.C<ComboBox>(w, "CbBaudrate").Text = "38400";
                Assert.Equal(0x0F2D, R(3));
            });
        }

        [Fact]
        public void EepromWriteAndInitialization()
        {
            Win.Run(St, w =>
            {
                // The EEPROM write sets bit 0 of register 2 and leaves the reading timer enabled
                // afterwards.
                Win.Click(w, "writeAllToEepromToolStripMenuItem");
                Assert.Equal(1, R(2) & 1);
                Assert.StartsWith("Writing to EEPROM finished.", Ui.Messages.Single());
                Assert.True(Win.C<Timer>(w, "ReadingTimer").Enabled);
                // With register 2 at 0x400, initialization adds the 0x10 bit while 0x400 stays,
                // giving 0x410, and the log ends in "OK!".
                Rig.Device[St, 2] = 0x400;
                Win.Click(w, "BtInitialization");
                Assert.Equal(0x410, R(2));
                Assert.EndsWith("OK!\r\n", Win.Text(w, "TbInitialization"));
            });
        }

        [Fact]
        public void OutsideTemperatureIsWrittenSignedAndOutOfRangeRefused()
        {
            Win.Run(St, w =>
            {
                // −12.25 °C is −1225 in hundredths, stored as 65536 − 1225 = 64311 = 0xFB37. −200
                // lies beyond ±199.99 and is refused.
                Win.Leave(w, "TbOutsideTemp", "-12.25");
                Assert.Equal(0xFB37, R(21));
                Win.Leave(w, "TbOutsideTemp", "-200");
                Assert.Equal("Only number (-199,99 -> +199,99)", Ui.Messages.Single());
            });
        }

        [Fact]
        public void ClockSynchronisationWritesThePcTime()
        {
            Win.Run(St, w =>
            {
                // Waits until the window has filled the clock fields before synchronising. The PC
                // time is stored in BCD: the low byte of register 51 holds the two-digit year
                // (tens nibble above units), and the high byte of register 50 holds the month.
                Assert.True(Ui.Wait(() => Win.Text(w, "TbSynchronizeYear") != ""));
                Win.Click(w, "BtSynchronize");
                Assert.Equal(System.DateTime.Now.Year % 100, (R(51) >> 4) * 10 + (R(51) & 15));
                Assert.Equal(System.DateTime.Now.Month, (R(50) >> 12) * 10 + ((R(50) >> 8) & 15));
            });
        }

        [Fact]
        public void PresenceTabLoadsWithoutSendingAndSendsWhatIsChosen()
        {
            Win.Run(St, w =>
            {
                // With register 25 = 1, groupBox10 is enabled. Register 45 = 8 allows one mode and
                // register 22 = 8 selects Auto; opening the tab leaves register 22 at 8, so
                // loading writes nothing. Allowing Party adds 0x10 (8 → 24), and choosing Party
                // writes 0x10 with the top bit, 0x8010.
                Rig.Device[St, 25] = 1;
                Rig.Device[St, 45] = 8;
                Rig.Device[St, 22] = 8;
                Win.Tab(w, 0);
                Assert.True(Win.C<GroupBox>(w, "groupBox10").Enabled);
                Assert.True(Win.Checked(w, "Rb_PresenceMode_SET_Auto"));
                Assert.Equal(8, R(22));
                Win.Check(w, "Chb_PresenceMode_Allowed_Party");
                Assert.Equal(24, R(45));
                Win.Check(w, "Rb_PresenceMode_SET_Party");
                Assert.Equal(0x8010, R(22));
            });
        }

        [Fact]
        public void EditPermissionsTab()
        {
            Win.Run(St, w =>
            {
                // Tab 1 edits register 44, and ticking fan mode alone gives 0x200.
                Win.Tab(w, 1);
                Win.Check(w, "Chb_EditModes_FanMode");
                Assert.Equal(0x200, R(44));
            });
        }

        [Fact]
        public void ControllerSettingsTab()
        {
            Win.Run(St, w =>
            {
                // 0x800 in register 25 shows the valve as normally open, and the high byte 5 of
                // register 28 appears as the slave count. PBand is handled in tenths, so 7000
                // exceeds 6553.5 (65535 / 10) and is refused.
                Rig.Device[St, 25] = 0x800;
                Rig.Device[St, 28] = 0x0500;
                Win.Tab(w, 2);
                Assert.True(Win.Checked(w, "Rb_ControllerSettings_ValvePolarity_NO"));
                Assert.Equal("5", Win.Text(w, "Tb_ControllerSettings_NumberOfSlave"));
                Win.Check(w, "Rb_ControllerSettings_Slave_Enable");
                Assert.Equal(2, R(28));
                Win.Type(w, "Tb_ControllerSettings_PBand", "7000");
                Assert.Equal("Only number (0 -> 6553,5)", Ui.Messages.Single());
            });
        }

        [Fact]
        public void AFractionalSlaveCountIsRefusedAndLeavesTheFormUnlocked()
        {
            Win.Run(St, w =>
            {
                // A fractional slave count is refused both when typed and on leaving the box. The
                // window must stay unlocked after each refusal, and register 28 keeps 0x0500.
                Rig.Device[St, 28] = 0x0500;
                Win.Type(w, "Tb_ControllerSettings_NumberOfSlave", "12.5");
                Assert.Equal("Only number (0 -> 255)", Ui.Messages.Single());
                Assert.True(Ui.Unlocked(w));
                Win.Leave(w, "Tb_ControllerSettings_NumberOfSlave", "12.5");
                Assert.True(Ui.Unlocked(w));
                Assert.Equal(0x0500, R(28));
            });
        }

        [Fact]
        public void TemperaturesTabTakesACorrectionWithinTheLimitsItReads()
        {
            Win.Run(St, w =>
            {
                // Limits are in hundredths: 300 in register 32 shows as −3.00 and 200 in register
                // 33 as +2.00. −2.5 is −250, stored as 0xFF06; +2.5 is above 2.00 and is refused;
                // 26 °C becomes 2600 in register 18.
                Rig.Device[St, 32] = 300;
                Rig.Device[St, 33] = 200;
                Win.Tab(w, 3);
                Assert.Equal("-3.00", Win.Text(w, "Tb_Temperature_MinRelativeTempCorrection"));
                Win.Type(w, "Tb_Temperature_SetTempCorrection", "-2.5");
                Assert.Equal(0xFF06, R(11));
                Win.Type(w, "Tb_Temperature_SetTempCorrection", "2.5");
                Assert.Equal("Only number (-3.00 ->2.00)", Ui.Messages.Single());
                Win.Type(w, "Tb_Temperature_SetNightCoolingTemp", "26");
                Assert.Equal(2600, R(18));
            });
        }

        [Fact]
        public void InputsTab()
        {
            Win.Run(St, w =>
            {
                // 0x0400 in register 25 shows DI1 as normally open. Setting DI2 to "Regulation
                // enable" adds 0x0200, giving 0x0600.
                Rig.Device[St, 25] = 0x0400;
                Win.Tab(w, 4);
                Assert.Equal("Normally open", Win.Text(w, "Cb_Inputs_DI1_NormalState"));
                Win.C<ComboBox>(w, "Cb_Inputs_DI2_regulation").Text = "Regulation enable";
                Assert.Equal(0x0600, R(25));
            });
        }

        [Fact]
        public void OutputsTab()
        {
            Win.Run(St, w =>
            {
                // Manual over-cool writes 4 to register 9 and 0x6400 to register 10. Ticking
                // manual SWCO then adds 0x20, so 4 becomes 0x24.
                Win.Tab(w, 5);
                Win.Check(w, "Chb_Outputs_ManualOverCool");
                Assert.Equal(4, R(9));
                Assert.Equal(0x6400, R(10));
                Win.Check(w, "ChbOutputsManualSWCO");
                Assert.Equal(0x24, R(9));
            });
        }

        [Fact]
        public void SerialPortTabReadsOddAndNoneClearsTheParity()
        {
            Win.Run(St, w =>
            {
                // 0x12 shows odd parity and two stop bits. Choosing None clears the 0x10 part and
                // leaves 2.
                Rig.Device[St, 4] = 0x12;
                Win.Tab(w, 6);
                Assert.Equal("Odd", Win.Text(w, "Cb_SerialPortSettings_Parity"));
                Assert.Equal("Two", Win.Text(w, "Cb_SerialPortSettings_StopBits"));
                Win.C<ComboBox>(w, "Cb_SerialPortSettings_Parity").Text = "None";
                Assert.Equal(2, R(4));
            });
        }

        [Fact]
        public void FanModeTab()
        {
            Win.Run(St, w =>
            {
                // Register 23 = 2 shows fan mode Off. Allowing Auto writes 1 to register 46, and
                // choosing Auto writes 1 with the top bit, 0x8001.
                Rig.Device[St, 23] = 2;
                Win.Tab(w, 7);
                Assert.True(Win.Checked(w, "Rb_FanMode_Set_Off"));
                Win.Check(w, "Chb_FanMode_Allowed_Auto");
                Assert.Equal(1, R(46));
                Win.Check(w, "Rb_FanMode_Set_Auto");
                Assert.Equal(0x8001, R(23));
            });
        }

        [Fact]
        public void RegisterFileIsWrittenAndImported()
        {
            Win.Run(St, w => Win.RegisterFile(w, St, 0x0500));
        }

        [Fact]
        public void TimeScheduleOpensTheTimeProgramWithTheSetpoints()
        {
            Win.Run(St, w =>
            {
                // 2150 in register 14 becomes the 21.5 °C day comfort heating setpoint, and 0x0630
                // from register 53 appears in the static schedule buffer. The editor is closed so
                // it does not stay in Application.OpenForms.
                Rig.Device[St, 14] = 2150;
                Rig.Device[St, 53] = 0x0630;
                Win.Click(w, "timeScheduleToolStripMenuItem");
                Form editor = Application.OpenForms.OfType<FormTimeprogram>().Single();
                Assert.Contains(0x0630L, FormTimeprogram.SCHEDULEBUFFER);
                Assert.Equal("HeatCool", FormTimeprogram.programtype);
                Assert.Equal(21.5, FormTimeprogram.daycomfortheatingtemp);
                editor.Close();
            });
        }

        [Fact]
        public void EditReturnTimeAndMaximumRelativeCorrectionTakeZero()
        {
            Win.Run(St, w =>
            {
                // Zero is accepted for both values. The edit return time is the high byte of
                // register 41, so 0x0519 becomes 0x0019 with the low byte kept, and the maximum
                // correction clears register 33 without a message.
                Rig.Device[St, 41] = 0x0519;
                Rig.Device[St, 33] = 300;
                Win.Tab(w, 2);
                Win.Type(w, "Tb_ControllerSettings_EditReturnTime", "0");
                Assert.Equal(0x0019, R(41));
                Win.Tab(w, 3);
                Win.Type(w, "Tb_Temperature_MaxRelativeTempCorrection", "0");
                Assert.Equal(0, R(33));
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void LayoutFollowsTheAccessLevel()
        {
            // The first run keeps the window at 320 × 515 with the baud box hidden. With 2 passed
            // to Win.Run, the window opens at 725 × 515 plus the frame border and hides the
            // initialization group, and PbMinSize narrows it to 320 plus the border.
            int border = SystemInformation.FrameBorderSize.Width;
            Win.Run(St, w =>
            {
                Assert.Equal(new Size(320, 515), w.Size);
                Assert.False(Win.C<ComboBox>(w, "CbBaudrate").Visible);
            });
            Win.Run(St, w =>
            {
                Assert.Equal(new Size(725 + border, 515 + border), w.Size);
                Assert.False(Win.C<GroupBox>(w, "GbInitialization").Visible);
                Win.Click(w, "PbMinSize");
                Assert.Equal(new Size(320 + border, 515 + border), w.Size);
            }, 2);
        }
    }
}
