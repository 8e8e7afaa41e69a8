/*
 * Checks the UC211 fan-coil window at station 32, opening it with With and calling handlers by
 * name through Ui.Click and Ui.Call, so controls the layout hides or disables can still be driven.
 * Rig.Device registers keep their values after a test, so tests that change one set it back after
 * the window closes. Each test seeds registers, acts on controls, then compares registers, shown
 * text, resume rows and Ui.Messages. Setpoints are hundredths, the P-band is tenths, clock fields
 * are BCD and negatives are 16-bit two's complement.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Galsavel;
using Xunit;
using static Caldelio.Tests.FormUC120Tests;

namespace Caldelio.Tests
{
    /// <summary>FormUC211 (station 32), the fan-coil room controller.</summary>
    public class FormUC211Tests
    {
        /// <summary>
        /// Station address of the module under test.
        /// </summary>
        const int St = 32;

        /// <summary>
        /// Reads a register as the unsigned 16-bit value the device holds, so negatives compare as
        /// two's complement.
        /// </summary>
        static ushort Reg(int register)
        {
            return Rig.Device[St, register];
        }

        [Fact]
        public void OpensFromTheHubAndShowsTheModuleWithoutWriting()
        {
            var requests = new List<string>();
            // The device log hands each request line to this callback; the list is filled and read
            // under the same lock.
            Rig.Device.Log = line => { lock (requests) requests.Add(line); };
            try
            {
                With(St, w =>
                {
                    Assert.Equal("UC211 (32)", w.Text);
                    Assert.Equal("UC211", Get<Label>(w, "LbModul").Text);
                    Assert.Equal("Firmware: 120", Get<Label>(w, "LbFirmware").Text);
                    Assert.Equal("32", Get<TextBox>(w, "TbAddress").Text);
                    Assert.Equal("9600", Get<ComboBox>(w, "CbBaudrate").Text);
                    Assert.Empty(Ui.Messages);
                });
            }
            finally
            {
                // Clearing the log hook in finally keeps later tests from adding to this list even
                // after a failed assertion.
                Rig.Device.Log = null;
            }
            lock (requests)
            {
                // No request may start with station 32 fc 16, the write request, so opening must
                // only read.
                Assert.DoesNotContain(requests, r => r.StartsWith("station 32 fc 16"));
            }
        }

        [Fact]
        public void LiveValuesFanAndRelaysFollowTheRegistersAndArePublished()
        {
            // 0x0501 in register 6 lights the heat position and heat relay; registers 48 and 49
            // give the clock 12:30:15, with hour 0x12 in the low byte of 49 and minutes 0x30 and
            // seconds 0x15 in 48.
            Rig.Device[St, 6] = 0x0501;
            Rig.Device[St, 48] = 0x3015;
            Rig.Device[St, 49] = 0x0312;
            With(St, w =>
            {
                Assert.True(Ui.Wait(() => Get<TextBox>(w, "TbFanSpeedPercent").Text == "60%"));
                Assert.Equal("2", Get<TextBox>(w, "TbFanSpeed").Text);
                Assert.Equal("21.50°C", Get<TextBox>(w, "TbActTemp").Text);
                Assert.Equal("12:30:15", Get<TextBox>(w, "textBox52").Text);
                Assert.Equal(Color.LightGreen, Get<Button>(w, "BtPozHeat").BackColor);
                Assert.Equal(Color.LightGreen, Get<Button>(w, "btoutheat").BackColor);
                // The resume row is found by the station text in [0,1]; its row 2 mirrors live
                // values such as 2, 60 and 21.50.
                string[,] resume = FormMain.FormResume.Single(r => r[0, 1] == "32");
                Assert.Equal("14", resume[0, 3]);
                Assert.Equal("1", resume[2, 2]);
                Assert.Equal("0", resume[2, 3]);
                Assert.Equal("50", resume[2, 7]);
                Assert.Equal("10", resume[2, 8]);
                Assert.Equal("2", resume[2, 9]);
                Assert.Equal("60", resume[2, 10]);
                Assert.Equal("21.50", resume[2, 12]);
                Assert.Equal("-5.00", resume[2, 13]);

                // Clicking the heat relay clears bit 0, leaving 0x0500.
                Ui.Click(w, "btoutheat_Click");
                Assert.Equal(0x0500, Reg(6));
                Assert.True(Ui.Wait(() => Get<Button>(w, "btoutheat").BackColor != Color.LightGreen));
                Ui.Click(w, "graphToolStripMenuItem_Click");
                Application.OpenForms.OfType<graph_demo.FormGraph>().Single().Close();
            });
            // Register 6 is put back; the window has closed, so no resume row for 32 may remain.
            Rig.Device[St, 6] = 0x0501;
            Assert.DoesNotContain(FormMain.FormResume, r => r[0, 1] == "32");
        }

        [Fact]
        public void LayoutAddressBaudRateAndEeprom()
        {
            With(St, w =>
            {
                Assert.Equal(320, w.Width);
                // heslo is static and shared, so it is raised only around readusermode and reset
                // in finally; at level 1 the window grows to 725 by 625.
                FormMain.heslo = 1;
                try
                {
                    Ui.Call(w, "readusermode");
                    Assert.Equal(new Size(725, 625), w.Size);
                    Assert.True(Get<GroupBox>(w, "GbInitialization").Visible);
                }
                finally
                {
                    FormMain.heslo = 0;
                }
                // The change handler raises address 0 to 1.
                Get<ComboBox>(w, "CbNewAddress").Text = "0";
                Ui.Click(w, "CbNewAddress_SelectedIndexChanged");
                Assert.Equal("1", Get<ComboBox>(w, "CbNewAddress").Text);
                Get<ComboBox>(w, "CbNewAddress").Text = "78";
                // Return sends the address: 78 in the low byte and 0x0D for 9600 in the high byte;
                // 57600 then writes 0x10 there.
                Ui.Call(w, "CbNewAddress_KeyDown", w, new KeyEventArgs(Keys.Return));
                Assert.Equal(0x0D00 | 78, Reg(3));
                Get<ComboBox>(w, "CbBaudrate").Text = "57600";
                Assert.Equal(0x1000 | 78, Reg(3));

                // The write leaves 0x0600 in register 2 and keeps reading; initialization then
                // adds bit 0x10 for 0x0610.
                Ui.Click(w, "BtWriteAllToEeprom_Click");
                Assert.StartsWith("Writing to EEPROM finished.", Ui.Messages.Single());
                Assert.Equal(0x0600, Reg(2));
                Assert.True(Get<Timer>(w, "ReadingTimer").Enabled);
                // The Init group is enabled at address 0 or 1 only; its handler is the job.
                Ui.Click(w, "BtInitialization_Click");
                Assert.Contains("Initialization eeprom: OK!", Get<TextBox>(w, "textBox43").Text);
                Assert.Equal(0x0610, Reg(2));
            });
            // Registers 2 and 3 go back to their starting values for later tests.
            Rig.Device[St, 2] = 0x0600;
            Rig.Device[St, 3] = 0x0D00 | St;
        }

        [Fact]
        public void ClockPresenceAndEditModes()
        {
            // Seeds Day as the presence mode and temperature-correction editing as the only edit
            // permission.
            Rig.Device[St, 22] = 0x0001;
            Rig.Device[St, 44] = 0x0001;
            With(St, w =>
            {
                // With PC time off, the typed fields are sent as BCD: minutes 05 in the high byte
                // of register 48, Sunday as 7 with hour 0x23 in 49, month 12 and day 31 as 0x1231
                // in 50, and year 26 in 51.
                Get<CheckBox>(w, "ChbSynchronizePCTime").Checked = false;
                Get<TextBox>(w, "TbSynchronizeHour").Text = "23";
                Get<TextBox>(w, "TbSynchronizeMinute").Text = "5";
                Get<TextBox>(w, "TbSynchronizeSeconds").Text = "40";
                Get<ComboBox>(w, "CbSynchronizeDay").Text = "Sunday";
                Get<TextBox>(w, "TbSynchronizeDaynumber").Text = "31";
                Get<TextBox>(w, "TbSynchronizeMonth").Text = "12";
                Get<TextBox>(w, "TbSynchronizeYear").Text = "2026";
                Ui.Click(w, "BtSynchronize_Click");
                Assert.Equal(0x0541, Reg(48));
                Assert.Equal(0x0723, Reg(49));
                Assert.Equal(0x1231, Reg(50));
                Assert.Equal(0x0026, Reg(51));

                // Showing the set tab checks Day from register 22 without writing; choosing Night
                // then writes 0x8002.
                Get<TabControl>(w, "tabControl2").SelectedIndex = 1;
                Assert.True(Get<RadioButton>(w, "Rb_PresenceMode_SET_Day").Checked);
                Assert.Equal(0x0001, Reg(22));
                Get<RadioButton>(w, "Rb_PresenceMode_SET_Night").Checked = true;
                Assert.Equal(0x8002, Reg(22));
                // Unchecking Party leaves 0x0F in register 45, which is reset to 0x1F after the
                // window closes.
                Get<CheckBox>(w, "Chb_PresenceMode_Allowed_Party").Checked = false;
                Assert.Equal(0x000F, Reg(45));

                Tab(w, 1);
                Assert.True(Get<CheckBox>(w, "Chb_EditModes_TempCorrection").Checked);
                // Fan-mode editing is bit 9, giving 0x0201 with the existing bit 0.
                Get<CheckBox>(w, "Chb_EditModes_FanMode").Checked = true;
                Assert.Equal(0x0201, Reg(44));
            });
            Rig.Device[St, 45] = 0x001F;
        }

        [Fact]
        public void ControllerSettingsAreReadAndWritten()
        {
            // 0x0009 in register 25 reads as Rendario V2 with auto-reset fan enabled, and in
            // register 28 as DI1 presence; register 36 is cleared.
            Rig.Device[St, 25] = 0x0009;
            Rig.Device[St, 28] = 0x0009;
            Rig.Device[St, 36] = 0;
            With(St, w =>
            {
                Tab(w, 2);
                Assert.True(Get<RadioButton>(w, "Rb_ControllerSettings_RendarioVersion_V2").Checked);
                Assert.True(Get<RadioButton>(w, "Rb_ControllerSettings_AutoResetFan_Enable").Checked);
                Assert.True(Get<RadioButton>(w, "Rb_ControllerSettings_DI1Function_Presence").Checked);
                Assert.Equal("2.5", Get<TextBox>(w, "Tb_ControllerSettings_PBand").Text);
                // V1 clears bit 3 of register 25, leaving 1; choosing Window does the same to
                // register 28.
                Get<RadioButton>(w, "Rb_ControllerSettings_RendarioVersion_V1").Checked = true;
                Assert.Equal(0x0001, Reg(25));
                Get<RadioButton>(w, "Rb_ControllerSettings_DI1Function_Window").Checked = true;
                Assert.Equal(0x0001, Reg(28));
                // Each Enter handler runs before the new text is typed, as focus would make it; a
                // P-band of 3.5 is stored as 35 tenths and -0.5 as -50.
                Ui.Click(w, "Tb_ControllerSettings_PBand_Enter");
                Enter(w, "Tb_ControllerSettings_PBand", "3.5");
                Assert.Equal(35, Reg(26));
                Ui.Click(w, "Tb_ControllerSettings_TempSensorCorr_Enter");
                Enter(w, "Tb_ControllerSettings_TempSensorCorr", "-0.5");
                Assert.Equal(unchecked((ushort)-50), Reg(36));
                // Quick edit Fan mode writes 0x0502 to register 42.
                Get<ComboBox>(w, "Cb_ControllerSettings_QuickEditMode").Text = "Fan mode";
                Assert.Equal(0x0502, Reg(42));
            });
            // Registers 25, 26 and 42 are restored for later tests.
            Rig.Device[St, 25] = 0x0001;
            Rig.Device[St, 26] = 25;
            Rig.Device[St, 42] = 0x0501;
        }

        [Fact]
        public void TemperatureCorrectionIsCheckedAgainstTheRelativeLimits()
        {
            // Register 11 starts at 150, and the maximum relative correction box must show 3.00.
            Rig.Device[St, 11] = 150;
            With(St, w =>
            {
                Tab(w, 3);
                Assert.Equal("3.00", Get<TextBox>(w, "Tb_Temperature_MaxRelativeTempCorrection").Text);
                Ui.Click(w, "Tb_Temperature_SetTempCorrection_Enter");
                Enter(w, "Tb_Temperature_SetTempCorrection", "-1.25");
                Assert.Equal(unchecked((ushort)-125), Reg(11));
                // 3.5 is outside -1.50 to 3.00 and is refused, leaving -1.25 in the box.
                Enter(w, "Tb_Temperature_SetTempCorrection", "3.5");
                Assert.Equal("Only number (-1.50 ->3.00)", Ui.Messages.Single());
                Assert.Equal("-1.25", Get<TextBox>(w, "Tb_Temperature_SetTempCorrection").Text);
                // 26.5 is stored in hundredths as 2650 in register 18, which is reset to 2600
                // afterwards.
                Enter(w, "Tb_Temperature_SetNightCoolingTemp", "26.5");
                Assert.Equal(2650, Reg(18));
            });
            Rig.Device[St, 18] = 2600;
        }

        [Fact]
        public void NegativeSetpointAndUserLimitAreWritten()
        {
            With(St, w =>
            {
                Tab(w, 3);
                // -2.5 gives 0xFF06 in register 14 and a user minimum of -5 gives 0xFE0C in
                // register 34, with no message.
                Enter(w, "Tb_Temperature_SetDayHeatingTemp", "-2.5");
                Enter(w, "Tb_Temperature_MinUserSettingsTemp", "-5");
                Assert.Empty(Ui.Messages);
                Assert.Equal(new[] { 0xFF06, 0xFE0C }, new int[] { Reg(14), Reg(34) });
            });
            // The heating setpoint and user minimum are restored.
            Rig.Device[St, 14] = 2100;
            Rig.Device[St, 34] = 1500;
        }

        [Fact]
        public void InputsOutputsSerialPortAndOutsideTemperature()
        {
            // Clears the manual overrides and sets registers 4 and 25 to 1 before opening.
            Rig.Device[St, 9] = 0;
            Rig.Device[St, 10] = 0;
            Rig.Device[St, 4] = 0x0001;
            Rig.Device[St, 25] = 0x0001;
            With(St, w =>
            {
                Tab(w, 4);
                // The first DI1 regulation entry sets bit 8, giving 0x0101.
                Get<ComboBox>(w, "Cb_Inputs_DI1_regulation").SelectedIndex = 0;
                Assert.Equal(0x0101, Reg(25));

                Tab(w, 5);
                // The fan override sets bit 0 with stage 1 in the high byte; Stage 3 raises it to
                // 0x0301, the cool override adds bit 2 for 0x0305, and register 10 gets 100 in its
                // high byte.
                Get<CheckBox>(w, "Chb_Outputs_ManualOverFan").Checked = true;
                Assert.Equal(0x0101, Reg(9));
                Get<ComboBox>(w, "CbManualoverfan").Text = "Stage 3";
                Assert.Equal(0x0301, Reg(9));
                Get<CheckBox>(w, "Chb_Outputs_ManualOverCool").Checked = true;
                Assert.Equal(0x0305, Reg(9));
                Assert.Equal(100 << 8, Reg(10));

                Tab(w, 6);
                // Parity 1 reads as Even; parity index 0 with stop-bit index 1 writes 0x0002.
                Assert.Equal("Even", Get<ComboBox>(w, "Cb_SerialPortSettings_Parity").Text);
                Get<ComboBox>(w, "Cb_SerialPortSettings_Parity").SelectedIndex = 0;
                Get<ComboBox>(w, "Cb_SerialPortSettings_StopBits").SelectedIndex = 1;
                Assert.Equal(0x0002, Reg(4));

                TextBox outside = Get<TextBox>(w, "TbOutsideTemp");
                Assert.True(Ui.Wait(() => outside.Text != ""));
                // The box shows -5.00 from register 21 (0xFE0C); -12.25 is stored as -1225.
                Ui.Click(w, "TbOutsideTemp_Enter");
                Assert.Equal("-5.00", outside.Text);
                Enter(w, "TbOutsideTemp", "-12.25");
                Assert.Equal(unchecked((ushort)-1225), Reg(21));
            });
            // The outside temperature and register 25 are restored.
            Rig.Device[St, 21] = 0xFE0C;
            Rig.Device[St, 25] = 0x0001;
        }

        [Fact]
        public void FanModesAreAllowedAndSet()
        {
            // Register 23 = 1 selects Auto and 46 = 0x1F allows Man3; unchecking Off clears 0x02
            // for 0x1D and leaves the Off radio disabled, and Man2 writes 8 with 0x8000.
            Rig.Device[St, 23] = 0x0001;
            Rig.Device[St, 46] = 0x001F;
            With(St, w =>
            {
                Tab(w, 7);
                Assert.True(Get<CheckBox>(w, "Chb_FanMode_Allowed_Man3").Checked);
                Get<CheckBox>(w, "Chb_FanMode_Allowed_Off").Checked = false;
                Assert.Equal(0x001D, Reg(46));
                Get<TabControl>(w, "tabControl3").SelectedIndex = 1;
                Assert.True(Get<RadioButton>(w, "Rb_FanMode_Set_Auto").Checked);
                Assert.False(Get<RadioButton>(w, "Rb_FanMode_Set_Off").Enabled);
                Get<RadioButton>(w, "Rb_FanMode_Set_Man2").Checked = true;
                Assert.Equal(0x8008, Reg(23));
            });
            Rig.Device[St, 46] = 0x001F;
        }

        [Fact]
        public void RegisterFileIsSavedAndLoaded()
        {
            // 772 is 0x304.
            RegisterFile(St, "772");
        }

        [Fact]
        public void TimeScheduleSilentStationAndClose()
        {
            // 0x0700 in register 53 must reach the schedule buffer among the 12 entries after the
            // first 54.
            Rig.Device[St, 53] = 0x0700;
            With(St, w =>
            {
                Ui.Click(w, "timeScheduleToolStripMenuItem_Click");
                Application.OpenForms.OfType<Grafy.FormTimeprogram>().Single().Close();
                Assert.Equal(St, Grafy.FormTimeprogram.adresamodulubuffer);
                Assert.Contains(0x0700L, Grafy.FormTimeprogram.SCHEDULEBUFFER.Skip(54).Take(12));

                System.Reflection.FieldInfo address = typeof(FormUC211).GetField("realadresamoduluUC211",
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // With the address field pointed at 39, the cool relay click fails with Set
                // error!; the field is set back to 32 before closing.
                address.SetValue(w, 39);
                Ui.Click(w, "btoutcool_Click");
                Assert.Equal("Set error!", Ui.Messages.Single());
                address.SetValue(w, St);
                // The close menu must dispose the window.
                Ui.Click(w, "closeToolStripMenuItem_Click");
                Assert.True(w.IsDisposed);
            });
        }
    }
}
