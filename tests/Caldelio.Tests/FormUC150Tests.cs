/*
 * Drives the UC150 window for station 42 through the Win and Ui helpers and checks each action
 * against Rig.Device, whose registers the tests both seed and read back. Win.Run opens the window
 * for a station and runs the body against it; once it returns, the station's resume entry must be
 * gone. Most tests set registers, act on a control, then compare a register or the shown text.
 * Temperatures are hundredths, some times tenths, and negatives are stored as 16-bit two's
 * complement. Win.Silent wraps a body in which the station gives no answer.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Grafy;
using Xunit;

namespace Caldelio.Tests
{
    public class FormUC150Tests
    {
        /// <summary>
        /// Station address of the module under test; every register read and write below is keyed
        /// by it.
        /// </summary>
        const int St = 42;

        /// <summary>
        /// Reads one of this station's registers, so asserts can see what the window wrote.
        /// </summary>
        static int R(int register)
        {
            return Rig.Device[St, register];
        }

        [Fact]
        public void OpensWithTheModulesIdentityAndAnOldFirmwareIsFlagged()
        {
            Win.Run(St, w =>
            {
                // Each box shows the decimal value with hex in brackets: 848 is 0x350 and 120 is
                // 0x78.
                Assert.Equal("UC150", Win.Text(w, "LbModul"));
                Assert.Equal("848 (350)", Win.Text(w, "TbModulHexa"));
                Assert.Equal("120 (78)", Win.Text(w, "TbFirmwareHex"));
                Assert.Equal("7 (7)", Win.Text(w, "TbCFFirmware"));
                Assert.Empty(Ui.Messages);
                // Register 1 is the firmware number; 90 is below the 120 shown on opening, so the
                // refresh must warn exactly once and colour the box red.
                Rig.Device[St, 1] = 90;
                Win.Click(w, "refreshToolStripMenuItem");
                Assert.Equal("Old version of firmware! Some functions may not be available.", Ui.Messages.Single());
                Assert.Equal(Color.Red, Win.C<TextBox>(w, "TbFirmwareHex").BackColor);
            });
        }

        [Fact]
        public void LiveValuesFollowTheBlocksIntoTheWindowAndItsResumeEntry()
        {
            Win.Run(St, w =>
            {
                // 2345 must show as 23.45°C, hundredths of a degree; 0x0801 sets bits 0 and 11 of
                // register 6, and both relay buttons must turn green.
                Rig.Device[St, 20] = 2345;
                Rig.Device[St, 6] = 0x0801;
                Rig.Device[St, 24] = 4;
                // The value reaches the box only on a later read, so the check waits for it
                // instead of asserting at once.
                Assert.True(Ui.Wait(() => Win.Text(w, "TbActTemp") == "23.45°C"));
                Assert.Equal(Color.LightGreen, Win.C<Button>(w, "btoutheat").BackColor);
                Assert.Equal(Color.LightGreen, Win.C<Button>(w, "BtCoolRequest").BackColor);
                Assert.Equal("Economy/Depress", Win.Text(w, "TbActMode"));
                // Win.Resume gives the station's row block of the summary table; [0,2] holds the
                // module name.
                string[,] resume = Win.Resume(St);
                Assert.Equal("UC150", resume[0, 2]);
                Assert.Equal("1", resume[2, 7]);
            });
            // Once the window has closed, the station has no resume entry left.
            Assert.Null(Win.Resume(St));
        }

        [Fact]
        public void ASilentStationShowsDisconnectedAndAWriteSaysSetError()
        {
            Win.Run(St, w => Win.Silent(St, () =>
            {
                // One read cycle against the silent station must set the status to Disconnected!.
                Win.Poll(w);
                Assert.Equal("Disconnected!", Win.C<ToolStripStatusLabel>(w, "toolStripStatusSTATUS").Text);
                // Any write to the silent station must report Set error! once.
                Win.Type(w, "TbOutsideTemp", "5");
                Assert.Equal("Set error!", Ui.Messages.Single());
            }));
        }

        [Fact]
        public void EepromWriteAndInitialization()
        {
            Win.Run(St, w =>
            {
                Win.Click(w, "BtWriteAllToEeprom");
                // Writing all to EEPROM sets bit 0 of register 2.
                Assert.Equal(1, R(2) & 1);
                Assert.StartsWith("Writing to EEPROM finished.", Ui.Messages.Single());
                // With 0x400 in register 2, initialization adds bit 0x10 to give 0x410, and the
                // log box ends with OK!.
                Rig.Device[St, 2] = 0x400;
                Win.Click(w, "BtInitialization");
                Assert.Equal(0x410, R(2));
                Assert.EndsWith("OK!\r\n", Win.Text(w, "TbInitialization"));
            });
        }

        [Fact]
        public void OutsideTemperatureKeepsItsOwnTextOnEntryAndRefusesOutOfRange()
        {
            Win.Run(St, w =>
            {
                // Entering another box first must not touch the outside temperature, which must
                // still show 5.00 read from the module.
                Control other = Win.C<Control>(w, "Tb_Temperature_SetDayHeatingTemp");
                other.Text = "19.00";
                Ui.Call(other, "OnEnter", System.EventArgs.Empty);
                Assert.True(Ui.Wait(() => Win.Text(w, "TbOutsideTemp") == "5.00"));
                // 250 is outside ±199.99, so it is refused and the box goes back to 5.00.
                Win.Type(w, "TbOutsideTemp", "250");
                Assert.Equal("Only number (-199,99 -> +199,99)", Ui.Messages.Single());
                Assert.Equal("5.00", Win.Text(w, "TbOutsideTemp"));
                // -5.5 is -550 hundredths, stored as 65536 - 550 = 64986 = 0xFDDA.
                Win.Type(w, "TbOutsideTemp", "-5.5");
                Assert.Equal(0xFDDA, R(21));
            });
        }

        [Fact]
        public void ClockSynchronisationWritesThePcTime()
        {
            Win.Run(St, w =>
            {
                // Waits for the first read to fill the clock boxes before synchronising.
                Assert.True(Ui.Wait(() => Win.Text(w, "TbSynchronizeYear") != ""));
                Win.Click(w, "BtSynchronize");
                // Register 51 holds the year as two BCD digits: high nibble times ten plus low
                // nibble, so 0x27 decodes to 27.
                Assert.Equal(System.DateTime.Now.Year % 100, (R(51) >> 4) * 10 + (R(51) & 15));
            });
        }

        [Fact]
        public void PresenceTabLoadsWithoutWritingAndSendsWhatIsChosen()
        {
            Win.Run(St, w =>
            {
                // Register 45 = 2 reads as Precomfort allowed; loading the tab must write nothing,
                // and allowing Economy adds 4 to give 6.
                Rig.Device[St, 45] = 2;
                Assert.Empty(Win.Writes(St, () => Win.Tab(w, 0)));
                Assert.True(Win.Checked(w, "Chb_PresenceMode_Allowed_Precomfort"));
                Win.Check(w, "Chb_PresenceMode_Allowed_Economy");
                Assert.Equal(6, R(45));
                Win.C<TabControl>(w, "tabControl2").SelectedIndex = 1;
                // Choosing Night writes 0x8002 to register 22: 2 in the low bits with 0x8000 set.
                Win.Check(w, "Rb_PresenceMode_SET_Night");
                Assert.Equal(0x8002, R(22));
            });
        }

        [Fact]
        public void EditPermissionsTab()
        {
            Win.Run(St, w =>
            {
                Win.Tab(w, 1);
                Win.Check(w, "Chb_EditModes_Time");
                // Time editing is bit 7 of register 44, giving 128.
                Assert.Equal(128, R(44));
            });
        }

        [Fact]
        public void ControllerSettingsTab()
        {
            Win.Run(St, w =>
            {
                // Bit 0x20 of register 25 reads as valve polarity NO; choosing NC clears it to 0.
                Rig.Device[St, 25] = 0x20;
                Win.Tab(w, 2);
                Assert.True(Win.Checked(w, "Rb_ControllerSettings_ValvePolarity_NO"));
                Win.Check(w, "Rb_ControllerSettings_ValvePolarity_NC");
                Assert.Equal(0, R(25));
                // -1.25 is -125 hundredths, stored as 0xFF83; a change-over period of 0 is below 1
                // to 255 and is refused.
                Win.Type(w, "Tb_ControllerSettings_TempSensCorr", "-1.25");
                Assert.Equal(0xFF83, R(36));
                Win.Type(w, "Tb_ControllerSettings_ChangeOverPeriod", "0");
                Assert.Equal("Only number (1 -> 255)", Ui.Messages.Single());
            });
        }

        [Fact]
        public void TemperaturesTabWritesNegativeCorrectionsAndSetpoints()
        {
            Win.Run(St, w =>
            {
                // With registers 32 and 33 at 300, the refused correction names the range -3.00 to
                // 3.00.
                Rig.Device[St, 32] = 300;
                Rig.Device[St, 33] = 300;
                Win.Tab(w, 3);
                Win.Type(w, "Tb_Temperature_SetTempCorrection", "-1.5");
                // -1.5 gives 0xFF6A (-150) in register 11 and -5 gives 0xFE0C (-500) in register
                // 17.
                Assert.Equal(0xFF6A, R(11));
                Win.Type(w, "Tb_Temperature_SetDayCoolingTemp", "-5");
                Assert.Equal(0xFE0C, R(17));
                Win.Type(w, "Tb_Temperature_SetTempCorrection", "4");
                Assert.Equal("Only number (-3.00 ->3.00)", Ui.Messages.Single());
            });
        }

        [Fact]
        public void OutputsTab()
        {
            Win.Run(St, w =>
            {
                Win.Tab(w, 4);
                Win.Check(w, "Chb_Outputs_ManualOverHeat");
                // The manual heating override writes 2 to register 9 and 100 to register 10.
                Assert.Equal(2, R(9));
                Assert.Equal(100, R(10));
            });
        }

        [Fact]
        public void RegisterFileIsWrittenAndImported()
        {
            // 0x0350 is the module code the window shows as 848 (350).
            Win.Run(St, w => Win.RegisterFile(w, St, 0x0350));
        }

        [Fact]
        public void TimeScheduleOpensTheTimeProgram()
        {
            Win.Run(St, w =>
            {
                Rig.Device[St, 53] = 0x0630;
                Win.Click(w, "timeScheduleToolStripMenuItem");
                Form editor = Application.OpenForms.OfType<FormTimeprogram>().Single();
                Assert.Contains(0x0630L, FormTimeprogram.SCHEDULEBUFFER);
                Assert.Equal(St, FormTimeprogram.adresamodulubuffer);
                editor.Close();
            });
        }

        [Fact]
        public void ShowTimeIsShownInTenths()
        {
            // FC010 (station 41) and FC091 (station 40) show it alike.
            foreach (int st in new[] { St, 41, 40 })
            {
                Win.Run(st, w =>
                {
                    // Register 41 = 25 shows as 2.5, tenths with one decimal.
                    Rig.Device[st, 41] = 25;
                    Win.Tab(w, 2);
                    Assert.Equal("2.5", Win.Text(w, "Tb_ControllerSettings_ShowTime"));
                });
            }
        }

        [Fact]
        public void AFailedEepromWriteIsNotReportedAsFinished()
        {
            // FC010 (station 41) and FC091 (station 40) save alike.
            foreach (int st in new[] { St, 41, 40 })
            {
                Win.Run(st, w => Win.Silent(st, () =>
                {
                    // With the station silent, the EEPROM write reports only Set error! and leaves
                    // the reading timer enabled.
                    Win.Click(w, "BtWriteAllToEeprom");
                    Assert.Equal("Set error!", Ui.Messages.Single());
                    Assert.True(Win.C<Timer>(w, "ReadingTimer").Enabled);
                }));
            }
        }

        [Fact]
        public void LayoutFollowsTheAccessLevel()
        {
            Win.Run(St, w =>
            {
                // At the default level the window is 320 by 500 with PbMaxSize hidden; the third
                // Run argument, level 2, widens it to 725.
                Assert.Equal(new Size(320, 500), w.Size);
                Assert.False(Win.C<PictureBox>(w, "PbMaxSize").Visible);
            });
            Win.Run(St, w => Assert.Equal(new Size(725, 500), w.Size), 2);
        }
    }
}
