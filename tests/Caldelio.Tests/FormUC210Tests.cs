/*
 * Checks the UC210 window at station 43 with the Win and Ui helpers, seeding Rig.Device registers
 * and reading them back through R. Each test runs inside Win.Run, and once it returns the
 * station's resume entry must be gone. Live values land on a later read, so they are awaited with
 * Ui.Wait, while writes are checked at once. Temperatures are hundredths, negatives are 16-bit
 * two's complement, and refused input must show one message.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Grafy;
using Xunit;

namespace Caldelio.Tests
{
    public class FormUC210Tests
    {
        /// <summary>
        /// Station address the window is opened for and that R reads from.
        /// </summary>
        const int St = 43;

        /// <summary>
        /// Returns this station's register, so asserts see what the window wrote.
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
                Assert.Equal("UC210 (43)", w.Text);
                Assert.Equal("UC210", Win.Text(w, "LbModul"));
                // 771 is 0x303 and 120 is 0x78.
                Assert.Equal("771 (303)", Win.Text(w, "TbModulHexa"));
                Assert.Equal("Firmware: 120", Win.Text(w, "LbFirmware"));
                Assert.Equal("(78)", Win.Text(w, "TbFirmwareHex"));
                Assert.Equal("9600", Win.Text(w, "CbBaudrate"));
                // 0x100 in register 2 shows as 43 (INIT) once F5 has read the module again.
                Rig.Device[St, 2] = 0x100;
                Ui.Call(w, "OnKeyDown", new KeyEventArgs(Keys.F5));
                Assert.Equal("43 (INIT)", Win.Text(w, "TbAddress"));
            });
        }

        [Fact]
        public void LiveValuesFollowTheBlocksIntoTheWindowAndItsResumeEntry()
        {
            Win.Run(St, w =>
            {
                Rig.Device[St, 20] = 2345;
                // 0x0102 sets bits 1 and 8 of register 6, lighting DI1 and DO2; registers 1000 and
                // 999 give an uptime of 1 * 65536 + 5 = 65541.
                Rig.Device[St, 6] = 0x0102;
                Rig.Device[St, 999] = 5;
                Rig.Device[St, 1000] = 1;
                Assert.True(Ui.Wait(() => Win.Text(w, "TbActTemp") == "23.45°C"));
                Assert.Equal(Color.LightGreen, Win.C<Button>(w, "btdi1").BackColor);
                Assert.Equal(Color.LightGreen, Win.C<Button>(w, "BtDO2").BackColor);
                Assert.Equal("Uptime: 65541", Win.C<ToolStripStatusLabel>(w, "toolStripStatusUPTIME").Text);
                string[,] resume = Win.Resume(St);
                Assert.Equal("UC210", resume[0, 2]);
                // [2,7] of the resume entry carries the temperature as 23.45.
                Assert.Equal("23.45", resume[2, 7]);
            });
            Assert.Null(Win.Resume(St));
        }

        [Fact]
        public void DO1AndDO2ToggleTheirRelayBitsAndShowTheNewState()
        {
            Win.Run(St, w =>
            {
                // Starting from 0, each DO button flips its own bit: DO1 gives 1, DO2 adds 2 for
                // 3, and DO1 again clears bit 0, leaving 2.
                Rig.Device[St, 6] = 0;
                Win.Click(w, "BtDO1");
                Assert.Equal(1, R(6));
                Win.Click(w, "BtDO2");
                Assert.Equal(3, R(6));
                Assert.True(Ui.Wait(() => Win.C<Button>(w, "BtDO1").BackColor == Color.LightGreen && Win.C<Button>(w, "BtDO2").BackColor == Color.LightGreen));
                Win.Click(w, "BtDO1");
                Assert.Equal(2, R(6));
                // The button colour follows the next read, so it is awaited.
                Assert.True(Ui.Wait(() => Win.C<Button>(w, "BtDO1").BackColor != Color.LightGreen));
            });
        }

        [Fact]
        public void ASilentStationShowsDisconnectedAndAWriteSaysSetError()
        {
            Win.Run(St, w => Win.Silent(St, () =>
            {
                Win.Poll(w);
                Assert.Equal("Disconnected!", Win.C<ToolStripStatusLabel>(w, "toolStripStatusSTATUS").Text);
                // Leaving the new-address box sends the address, which fails on a silent station
                // with Set error!.
                Win.Leave(w, "CbNewAddress", "44");
                Assert.Equal("Set error!", Ui.Messages.Single());
            }));
        }

        [Fact]
        public void NewAddressAndBaudrateGoToRegister3()
        {
            Win.Run(St, w =>
            {
                // Address 45 is 0x2D in the low byte and 9600 is 0x0D in the high byte; 57600
                // changes the high byte to 0x10.
                Win.Leave(w, "CbNewAddress", "45");
                Assert.Equal(0x0D2D, R(3));
                Win.C<ComboBox>(w, "CbBaudrate").Text = "57600";
                Assert.Equal(0x102D, R(3));
            });
        }

        [Fact]
        public void EepromWriteKeepsReadingAndInitialization()
        {
            Win.Run(St, w =>
            {
                // With 0x200 in register 2 the write is reported finished; with 0 it reports
                // Cannot write to EEPROM!. The messages are cleared in between so Single sees only
                // the second one.
                Rig.Device[St, 2] = 0x200;
                Win.Click(w, "BtWriteAllToEeprom");
                Assert.StartsWith("Writing to EEPROM finished.", Ui.Messages.Single());
                Assert.Equal(0x200, R(2));
                Assert.True(Win.C<Timer>(w, "ReadingTimer").Enabled);
                Rig.Device[St, 2] = 0;
                Ui.Messages.Clear();
                Win.Click(w, "BtWriteAllToEeprom");
                Assert.Equal("Cannot write to EEPROM!", Ui.Messages.Single());
                // Initialization turns 0x400 into 0x410.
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
                // -5.5 is -550 hundredths, 0xFDDA; 250 is above 199.99 and refused.
                Win.Type(w, "TbOutsideTemp", "-5.5");
                Assert.Equal(0xFDDA, R(21));
                Win.Type(w, "TbOutsideTemp", "250");
                Assert.Equal("Only number (-199,99 -> +199,99)", Ui.Messages.Single());
            });
        }

        [Fact]
        public void ClockSynchronisationWritesThePcTime()
        {
            Win.Run(St, w =>
            {
                // Waits for the first read to fill the year box before synchronising.
                Assert.True(Ui.Wait(() => Win.Text(w, "TbSynchronizeYear") != ""));
                Win.Click(w, "BtSynchronize");
                // Register 51 holds the year as two BCD digits.
                Assert.Equal(System.DateTime.Now.Year % 100, (R(51) >> 4) * 10 + (R(51) & 15));
            });
        }

        [Fact]
        public void PresenceTabLoadsWithoutWritingAndSendsWhatIsChosen()
        {
            Win.Run(St, w =>
            {
                // Registers 45 = 1 and 22 = 1 select Comfort; opening the tab must write nothing,
                // and allowing Party adds 0x10 to give 17.
                Rig.Device[St, 45] = 1;
                Rig.Device[St, 22] = 1;
                Assert.Empty(Win.Writes(St, () => Win.Tab(w, 0)));
                Assert.True(Win.Checked(w, "Rb_PresenceMode_SET_Comfort"));
                Win.Check(w, "Chb_PresenceMode_Allowed_Party");
                Assert.Equal(17, R(45));
                // Choosing Precomfort writes 2 with 0x8000 set.
                Win.Check(w, "Rb_PresenceMode_SET_Precomfort");
                Assert.Equal(0x8002, R(22));
            });
        }

        [Fact]
        public void EditPermissionsTab()
        {
            Win.Run(St, w =>
            {
                Win.Tab(w, 1);
                Win.Check(w, "Chb_EditModes_CoolingNightTemp");
                // Editing of the cooling night temperature is bit 0x20 of register 44.
                Assert.Equal(0x20, R(44));
            });
        }

        [Fact]
        public void ControllerSettingsTab()
        {
            Win.Run(St, w =>
            {
                // Bit 0x40 of register 25 reads as reset enabled; disabling clears it to 0, and
                // Jaga V2 then sets bit 3 for 8.
                Rig.Device[St, 25] = 0x40;
                Win.Tab(w, 2);
                Assert.True(Win.Checked(w, "Rb_ControllerSettings_ResetTempCorrection_Enable"));
                Win.Check(w, "Rb_ControllerSettings_ResetTempCorrection_Disable");
                Assert.Equal(0, R(25));
                Win.Check(w, "Rb_ControllerSettings_JagaVersion_V2");
                Assert.Equal(8, R(25));
                // 300 is above 255 and refused.
                Win.Type(w, "Tb_ControllerSettings_EditReturnTime", "300");
                Assert.Equal("Only number (0 -> 255)", Ui.Messages.Single());
            });
        }

        [Fact]
        public void TemperaturesTab()
        {
            Win.Run(St, w =>
            {
                // With both registers at 300, the refusal names -3.00 to 3.00; -1.5 is stored as
                // 0xFF6A.
                Rig.Device[St, 32] = 300;
                Rig.Device[St, 33] = 300;
                Win.Tab(w, 3);
                Win.Type(w, "Tb_Temperature_SetTempCorrection", "-1.5");
                Assert.Equal(0xFF6A, R(11));
                Win.Type(w, "Tb_Temperature_SetTempCorrection", "4");
                Assert.Equal("Only number (-3.00 ->3.00)", Ui.Messages.Single());
            });
        }

        [Fact]
        public void InputsTab()
        {
            Win.Run(St, w =>
            {
                Win.Tab(w, 4);
                // Normally open DI1 sets bit 0x400 of register 25.
                Win.C<ComboBox>(w, "Cb_Inputs_DI1_NormalState").Text = "Normally open";
                Assert.Equal(0x400, R(25));
            });
        }

        [Fact]
        public void OutputsTab()
        {
            Win.Run(St, w =>
            {
                Win.Tab(w, 5);
                // The manual fan override sets bit 0 of register 9 and puts the stage in the high
                // byte, so Stage 3 gives 0x0301.
                Win.Check(w, "Chb_Outputs_ManualOverFan");
                Win.C<ComboBox>(w, "CbManualoverfan").Text = "Stage 3";
                Assert.Equal(0x0301, R(9));
            });
        }

        [Fact]
        public void SerialPortTabWritesAndReadsOdd()
        {
            Win.Run(St, w =>
            {
                Win.Tab(w, 6);
                Win.C<ComboBox>(w, "Cb_SerialPortSettings_Parity").Text = "Odd";
                // Odd parity is 0x10 in register 4; selecting the tab again reads it back and
                // shows Odd.
                Assert.Equal(0x10, R(4));
                Win.Tab(w, 6);
                Assert.Equal("Odd", Win.Text(w, "Cb_SerialPortSettings_Parity"));
            });
        }

        [Fact]
        public void FanModeTabLoadsWithoutWritingAndSendsWhatIsChosen()
        {
            Win.Run(St, w =>
            {
                // Registers 46 and 23 at 4 mark Man1 as allowed and chosen; allowing Off adds 2
                // for 6, and setting Off writes 2 with 0x8000.
                Rig.Device[St, 46] = 4;
                Rig.Device[St, 23] = 4;
                Assert.Empty(Win.Writes(St, () => Win.Tab(w, 7)));
                Assert.True(Win.Checked(w, "Chb_FanMode_Allowed_Man1"));
                Assert.True(Win.Checked(w, "Rb_FanMode_Set_Man1"));
                Win.Check(w, "Chb_FanMode_Allowed_Off");
                Assert.Equal(6, R(46));
                Win.C<TabControl>(w, "tabControl3").SelectedIndex = 1;
                Win.Check(w, "Rb_FanMode_Set_Off");
                Assert.Equal(0x8002, R(23));
            });
        }

        [Fact]
        public void RegisterFileIsWrittenAndImported()
        {
            // 0x0303 is the module code shown as 771.
            Win.Run(St, w => Win.RegisterFile(w, St, 0x0303));
        }

        [Fact]
        public void TimeScheduleOpensTheTimeProgram()
        {
            Win.Run(St, w =>
            {
                // 0x0630 in register 53 must reach the editor's schedule buffer, along with this
                // station as its address.
                Rig.Device[St, 53] = 0x0630;
                Win.Click(w, "timeScheduleToolStripMenuItem");
                Form editor = Application.OpenForms.OfType<FormTimeprogram>().Single();
                Assert.Contains(0x0630L, FormTimeprogram.SCHEDULEBUFFER);
                Assert.Equal(St, FormTimeprogram.adresamodulubuffer);
                editor.Close();
            });
        }

        [Fact]
        public void LayoutFollowsTheAccessLevel()
        {
            Win.Run(St, w =>
            {
                // Level 0 is 320 by 515 with initialization hidden; level 1 is 725 by 630 with it
                // shown.
                Assert.Equal(new Size(320, 515), w.Size);
                Assert.False(Win.C<GroupBox>(w, "GbInitialization").Visible);
            });
            Win.Run(St, w =>
            {
                Assert.Equal(new Size(725, 630), w.Size);
                Assert.True(Win.C<GroupBox>(w, "GbInitialization").Visible);
            }, 1);
        }
    }
}
