/*
 * Win is a shared driver for hub-opened windows. Run saves registers 0 to 1001 of the station and
 * sets FormMain.heslo before opening, then restores both after closing even when the body fails.
 * Controls are worked by calling their protected OnEnter, OnKeyDown, OnLeave and OnClick through
 * Ui.Call, in the order a user's actions raise them. Poll, Silent and Writes reach into the hub
 * timer and Rig.Device to tick without pumping messages, to mute a station and to record write
 * requests. FormFC091Tests uses Win on station 40, and on station 41 for FC010 in two loops, tab
 * by tab.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Galsavel;
using Grafy;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>Opens a fan-coil or room-controller window from the hub and works it as the user does.</summary>
    static class Win
    {
        /// <summary>Opens the station's window, runs the body, then closes it and puts the station back.</summary>
        public static void Run(int station, Action<Form> body, int heslo = 0)
        {
            Ui.AnswerBoxes();
            // All 1002 registers are copied so that whatever the window or the body writes is
            // undone for later tests.
            ushort[] saved = Enumerable.Range(0, 1002).Select(r => Rig.Device[station, r]).ToArray();
            // Set before Rig.Open because the layout for the access level is chosen when the
            // window opens. LayoutFollowsTheAccessLevel checks the large size at heslo 1 without
            // any refresh.
            FormMain.heslo = heslo;
            Form w = Rig.Open(station);
            try
            {
                Assert.NotNull(w);
                body(w);
            }
            finally
            {
                // If Rig.Open returned null, the NotNull assertion fails, but the finally block
                // still resets heslo and the registers.
                if (w != null)
                {
                    Rig.Close(w);
                }
                FormMain.heslo = 0;
                for (int r = 0; r < saved.Length; r++)
                {
                    Rig.Device[station, r] = saved[r];
                }
            }
        }

        public static T C<T>(Form w, string name)
        {
            return Ui.Get<T>(w, name);
        }

        public static string Text(Form w, string name)
        {
            return C<Control>(w, name).Text;
        }

        /// <summary>Opens a page of tabControl1 (coming from another page, so that it loads).</summary>
        public static void Tab(Form w, int page)
        {
            TabControl tabs = C<TabControl>(w, "tabControl1");
            // Setting SelectedIndex to the page already shown raises no change in WinForms. The
            // other page is chosen first (1 for page 0, else 0) so the target page's loading code
            // always runs.
            tabs.SelectedIndex = page == 0 ? 1 : 0;
            tabs.SelectedIndex = page;
            // DoEvents lets the page finish loading before the caller reads its controls.
            Application.DoEvents();
        }

        /// <summary>Enters a box, types the text and presses Return.</summary>
        public static void Type(Form w, string box, string text)
        {
            Control c = Set(w, box, text);
            // The window commits a typed value on Return, so the key event is raised directly on
            // the box.
            Ui.Call(c, "OnKeyDown", new KeyEventArgs(Keys.Return));
        }

        /// <summary>Enters a box, types the text and leaves it.</summary>
        public static void Leave(Form w, string box, string text)
        {
            // Here the value is committed by leaving the box instead of pressing Return.
            Ui.Call(Set(w, box, text), "OnLeave", EventArgs.Empty);
        }

        static Control Set(Form w, string box, string text)
        {
            Control c = C<Control>(w, box);
            // Entering is raised before the text changes, in the same order a user's focus and
            // typing would give.
            Ui.Call(c, "OnEnter", EventArgs.Empty);
            c.Text = text;
            return c;
        }

        /// <summary>Clicks a button or a menu item.</summary>
        public static void Click(Form w, string name)
        {
            // Menu items have a public PerformClick; buttons and other controls only have a
            // protected OnClick, reached through Ui.Call.
            object o = C<object>(w, name);
            if (o is ToolStripItem)
            {
                ((ToolStripItem)o).PerformClick();
            }
            else
            {
                Ui.Call(o, "OnClick", EventArgs.Empty);
            }
        }

        public static void Check(Form w, string name, bool on = true)
        {
            Control c = C<Control>(w, name);
            // Any control that is not a RadioButton is cast to CheckBox, so other control types
            // throw InvalidCastException.
            if (c is RadioButton)
            {
                ((RadioButton)c).Checked = on;
            }
            else
            {
                ((CheckBox)c).Checked = on;
            }
        }

        public static bool Checked(Form w, string name)
        {
            Control c = C<Control>(w, name);
            return c is RadioButton ? ((RadioButton)c).Checked : ((CheckBox)c).Checked;
        }

        /// <summary>
        /// One poll of the hub and one tick of the window, without pumping messages: while a
        /// station is silent each poll outlasts the timer interval, and DoEvents would not return.
        /// </summary>
        public static void Poll(Form w)
        {
            // The hub ticks first so fresh blocks exist when the window's own tick reads them.
            Ui.Click(Rig.Hub, "ReadingTimer_Tick");
            Ui.Click(w, "ReadingTimer_Tick");
        }

        /// <summary>The station stops answering while the body runs.</summary>
        public static void Silent(int station, Action body)
        {
            // The station's bank is taken out of the private "stations" dictionary of Rig.Device
            // so requests to it get no answer. The finally block puts the same bank back even if
            // the body throws.
            IDictionary banks = Ui.Get<IDictionary>(Rig.Device, "stations");
            object bank = banks[station];
            banks.Remove(station);
            try
            {
                body();
            }
            finally
            {
                banks[station] = bank;
            }
        }

        /// <summary>The registers the body writes to the station, in order.</summary>
        public static int[] Writes(int station, Action body)
        {
            // Collects the start address of every Modbus write request logged for the station:
            // function 6 writes one register, function 16 several from that address.
            ConcurrentQueue<int> written = new ConcurrentQueue<int>();
            Rig.Device.Log = line =>
            {
                // A line such as "station 40 fc 6 addr 26" yields 26. The space after the station
                // number keeps station 4 from matching lines for station 40.
                Match m = Regex.Match(line, "^station " + station + " fc (6|16) addr (\\d+)");
                if (m.Success)
                {
                    written.Enqueue(int.Parse(m.Groups[2].Value));
                }
            };
            try
            {
                body();
            }
            finally
            {
                // The hook is removed so later tests are not recorded into this queue.
                Rig.Device.Log = null;
            }
            return written.ToArray();
        }

        /// <summary>Creates the station's register file, then imports one register from a file.</summary>
        public static void RegisterFile(Form w, int station, int typecode)
        {
            // Deleting first ensures that the line checked below comes from this export.
            string file = Path.Combine(Path.GetTempPath(), "window" + station + ".drl");
            File.Delete(file);
            Ui.Files.Enqueue(file);
            Click(w, "createRegisterFileToolStripMenuItem");
            // The export shows in a FormRegisterList, and its status ending in "registers)" is
            // taken as the signal that the file is complete.
            Assert.True(Ui.Wait(() => Application.OpenForms.OfType<FormRegisterList>().Any(f => Ui.Get<Control>(f, "toolStripStatusSTATUS").Text.EndsWith("registers)"))));
            // Register 0 comes first, carrying the type code with an empty comment.
            Assert.Equal("0;\t" + typecode + ";\t//", File.ReadLines(file).First());
            // The import file sets only register 40 to 1234, which the Wait then reads back from
            // the station.
            File.WriteAllText(file, "40;\t1234;\n");
            Ui.Files.Enqueue(file);
            Click(w, "openSettingFileToolStripMenuItem");
            Assert.True(Ui.Wait(() => Rig.Device[station, 40] == 1234));
            // ToArray copies the list first because closing a form changes Application.OpenForms
            // during the loop.
            foreach (Form f in Application.OpenForms.OfType<FormRegisterList>().ToArray())
            {
                f.Close();
            }
        }

        public static string[,] Resume(int station)
        {
            // Returns the hub's entry with "2" at [0,0] and the station as text at [0,1], or null
            // when the window has removed it.
            return FormMain.FormResume.FirstOrDefault(d => d[0, 0] == "2" && d[0, 1] == station.ToString());
        }
    }

    public class FormFC091Tests
    {
        const int St = 40;

        static int R(int register)
        {
            return Rig.Device[St, register];
        }

        [Fact]
        public void OpensWithTheModulesIdentityAndF5ReadsItAgain()
        {
            Win.Run(St, w =>
            {
                Assert.Equal("FC091 (40)", w.Text);
                Assert.Equal("FC091", Win.Text(w, "LbModul"));
                // 0x0502 is 1282 in decimal, and firmware 120 is 0x78.
                Assert.Equal("1282 (502)", Win.Text(w, "TbModulHexa"));
                Assert.Equal("120 (78)", Win.Text(w, "TbFirmwareHex"));
                Assert.Equal("40", Win.Text(w, "TbAddress"));
                Assert.Equal("9600", Win.Text(w, "CbBaudrate"));
                Rig.Device[St, 2] = 0x100;
                // F5 reads the identity again, so register 2 set to 0x100 now shows the address as
                // "40 (INIT)". Run restores register 2 afterwards.
                Ui.Call(w, "OnKeyDown", new KeyEventArgs(Keys.F5));
                Assert.Equal("40 (INIT)", Win.Text(w, "TbAddress"));
            });
        }

        [Fact]
        public void LiveValuesFollowTheBlocksIntoTheWindowAndItsResumeEntry()
        {
            Win.Run(St, w =>
            {
                // 2345 hundredths give 23.45. In 0x2A05 the high byte 0x2A is 42, shown as the CO2
                // percentage. 0x0101 in register 6 lights btdi1 and btoutheat.
                Rig.Device[St, 20] = 2345;
                Rig.Device[St, 6] = 0x0101;
                Rig.Device[St, 19] = 0x2A05;
                Assert.True(Ui.Wait(() => Win.Text(w, "TbActTemp") == "23.45°C"));
                Assert.Equal(Color.LightGreen, Win.C<Button>(w, "btdi1").BackColor);
                Assert.Equal(Color.LightGreen, Win.C<Button>(w, "btoutheat").BackColor);
                Assert.Equal("42%", Win.Text(w, "Tb_prim_CO2"));
                string[,] resume = Win.Resume(St);
                Assert.Equal("FC091", resume[0, 2]);
                Assert.Equal("23.45", resume[2, 11]);
                Assert.Equal("1", resume[2, 0]);
            });
            // Checked after Run has closed the window, whose resume entry must be gone by then.
            Assert.Null(Win.Resume(St));
        }

        [Fact]
        public void ASilentStationShowsDisconnectedAndAWriteSaysSetError()
        {
            // Silent runs inside Run, so the bank returns before Run restores the registers and
            // closes the window.
            Win.Run(St, w => Win.Silent(St, () =>
            {
                // Poll is used instead of Ui.Wait because each poll of a silent station outlasts
                // the timer interval.
                Win.Poll(w);
                Assert.Equal("Disconnected!", Win.C<ToolStripStatusLabel>(w, "toolStripStatusSTATUS").Text);
                // The failed write gives exactly one "Set error!" box.
                Win.Type(w, "Tb_ControllerSettings_PBand", "2.5");
                Assert.Equal("Set error!", Ui.Messages.Single());
            }));
        }

        [Fact]
        public void NewAddressAndBaudrateGoToRegister3AndAWrongAddressIsTakenBack()
        {
            Win.Run(St, w =>
            {
                // Register 3 keeps the address in its low byte: 45 is 0x2D, under the high byte
                // 0x0D.
                Win.Leave(w, "CbNewAddress", "45");
                Assert.Equal(0x0D2D, R(3));
                // 300 does not fit the low byte; the box goes back to the last address accepted,
                // 45.
                Win.Leave(w, "CbNewAddress", "300");
                Assert.Equal("45", Win.Text(w, "CbNewAddress"));
                // Choosing 19200 changes only the high byte, from 0x0D to 0x0E, and keeps 0x2D.
                Win.C<ComboBox>(w, "CbBaudrate").Text = "19200";
                Assert.Equal(0x0E2D, R(3));
            });
        }

        [Fact]
        public void EepromWriteAndInitialization()
        {
            Win.Run(St, w =>
            {
                // The EEPROM command sets bit 0 of register 2. The reading timer must be running
                // again after the finish message.
                Win.Click(w, "BtWriteAllToEeprom");
                Assert.Equal(1, R(2) & 1);
                Assert.StartsWith("Writing to EEPROM finished.", Ui.Messages.Single());
                Assert.True(Win.C<Timer>(w, "ReadingTimer").Enabled);
                // Initialization sets bit 0x10. The log line ends in ERROR unless register 2
                // already reads 0x400 when the button is clicked, as in the second click.
                Win.Click(w, "BtInitialization");
                Assert.Equal(0x10, R(2) & 0x10);
                Assert.EndsWith("ERROR!\r\n", Win.Text(w, "TbInitialization"));
                Rig.Device[St, 2] = 0x400;
                Win.Click(w, "BtInitialization");
                Assert.EndsWith("OK!\r\n", Win.Text(w, "TbInitialization"));
            });
        }

        [Fact]
        public void OutsideTemperatureIsWrittenSignedAndOutOfRangeRefused()
        {
            Win.Run(St, w =>
            {
                // -5.5 is -550 hundredths, stored as 65536 - 550 = 64986, which is 0xFDDA.
                Win.Type(w, "TbOutsideTemp", "-5.5");
                Assert.Equal(0xFDDA, R(21));
                // 250 is outside ±199.99, so the range box appears and register 21 keeps 0xFDDA.
                Win.Type(w, "TbOutsideTemp", "250");
                Assert.Equal("Only number (-199,99 -> +199,99)", Ui.Messages.Single());
                Assert.Equal(0xFDDA, R(21));
            });
        }

        [Fact]
        public void ClockSynchronisationWritesTheTypedTimeAsBcd()
        {
            Win.Run(St, w =>
            {
                // With PC time off, the typed fields are what gets written.
                Win.Check(w, "ChbSynchronizePCTime", false);
                Win.C<TextBox>(w, "TbSynchronizeHour").Text = "12";
                Win.C<TextBox>(w, "TbSynchronizeMinute").Text = "34";
                Win.C<TextBox>(w, "TbSynchronizeSeconds").Text = "56";
                Win.C<ComboBox>(w, "CbSynchronizeDay").Text = "Wednesday";
                Win.C<TextBox>(w, "TbSynchronizeDaynumber").Text = "7";
                Win.C<TextBox>(w, "TbSynchronizeMonth").Text = "8";
                Win.C<TextBox>(w, "TbSynchronizeYear").Text = "2024";
                Win.Click(w, "BtSynchronize");
                // Bytes are BCD. Register 49 holds the hour 0x12 low and 0x03 for Wednesday high,
                // register 50 the month 0x08 high and the day 0x07 low, and register 51 the year's
                // last two digits 0x24.
                Assert.Equal(new[] { 0x3457, 0x0312, 0x0807, 0x24 }, new[] { R(48), R(49), R(50), R(51) });
            });
        }

        [Fact]
        public void PresenceTabLoadsWithoutSendingAndSendsWhatIsChosen()
        {
            Win.Run(St, w =>
            {
                Rig.Device[St, 45] = 1;
                Rig.Device[St, 22] = 1;
                // The page only reads on load: register 22 is still 1 afterwards. Allowing Economy
                // ORs 0x04 into 1, giving 5, and setting it writes 0x8004.
                Win.Tab(w, 0);
                Assert.True(Win.Checked(w, "Chb_PresenceMode_Allowed_Comfort"));
                Assert.Equal(1, R(22));
                Win.Check(w, "Chb_PresenceMode_Allowed_Economy");
                Assert.Equal(5, R(45));
                Win.Check(w, "Rb_PresenceMode_SET_Economy");
                Assert.Equal(0x8004, R(22));
            });
        }

        [Fact]
        public void EditPermissionsTab()
        {
            Win.Run(St, w =>
            {
                // 2 in register 33 checks fan regulation mode 2. Allowing day-temperature editing
                // then writes 2 to register 44.
                Rig.Device[St, 33] = 2;
                Win.Tab(w, 1);
                Assert.True(Win.Checked(w, "ChBox_Fan_regulation_mode_2"));
                Win.Check(w, "Chb_EditModes_DayTemp");
                Assert.Equal(2, R(44));
            });
        }

        [Fact]
        public void ControllerSettingsTab()
        {
            Win.Run(St, w =>
            {
                // 0x80 in register 25 shows the valve as NO. Choosing NC clears it to 0. The P
                // band is tenths: 2.5 becomes 25, and 7000 exceeds 6553.5, the most a register can
                // carry in tenths.
                Rig.Device[St, 25] = 0x80;
                Rig.Device[St, 27] = 300;
                Win.Tab(w, 2);
                Assert.True(Win.Checked(w, "Rb_ControllerSettings_ValvePolarity_NO"));
                Win.Check(w, "Rb_ControllerSettings_ValvePolarity_NC");
                Assert.Equal(0, R(25));
                Win.Type(w, "Tb_ControllerSettings_PBand", "2.5");
                Assert.Equal(25, R(26));
                // Zero must be accepted and replace 300.
                Win.Leave(w, "Tb_ControllerSettings_Iconst", "0");
                Assert.Equal(0, R(27));
                Win.Type(w, "Tb_ControllerSettings_PBand", "7000");
                Assert.Equal("Only number (0 -> 6553,5)", Ui.Messages.Single());
            });
        }

        [Fact]
        public void OneTwoAndThreeFanStagesReadBackAsWritten()
        {
            // FC091 and FC010 (station 41) read the stages alike.
            foreach (int st in new[] { St, 41 })
            {
                Win.Run(st, w =>
                {
                    Win.Tab(w, 2);
                    int[] written = new int[4];
                    for (int n = 1; n <= 3; n++)
                    {
                        Win.Check(w, "Rb_ControllerSettings_NumberFanStage_" + n);
                        // Only bits 0x30 of register 25 are kept: one stage writes 0, two stages
                        // 0x20, three stages 0x10. written[0] is unused and stays 0.
                        written[n] = Rig.Device[st, 25] & 0x30;
                    }
                    Assert.Equal(new[] { 0, 0x20, 0x10, 0 }, written);
                    for (int n = 1; n <= 3; n++)
                    {
                        // Each pattern is written back and the window refreshed, to check that
                        // reading maps it to the same radio button.
                        Rig.Device[st, 25] = (ushort)written[n];
                        Win.Click(w, "refreshToolStripMenuItem");
                        Assert.True(Win.Checked(w, "Rb_ControllerSettings_NumberFanStage_" + n), st + " stages " + n);
                    }
                });
            }
        }

        [Fact]
        public void TemperaturesTab()
        {
            Win.Run(St, w =>
            {
                Rig.Device[St, 14] = 2000;
                Win.Tab(w, 3);
                // 2000 hundredths show as "20.00", and 21.5 is written as 2150.
                Assert.Equal("20.00", Win.Text(w, "Tb_Temperature_SetDayHeatingTemp"));
                Win.Type(w, "Tb_Temperature_SetDayHeatingTemp", "21.5");
                Assert.Equal(2150, R(14));
                Win.Type(w, "Tb_Temperature_SetTempCorrection", "-1.5");
                // -1.5 is -150 hundredths, stored as 65536 - 150 = 65386, which is 0xFF6A. 25 is
                // then refused because the correction range is ±20.
                Assert.Equal(0xFF6A, R(11));
                Win.Type(w, "Tb_Temperature_SetTempCorrection", "25");
                Assert.Equal("Only number ( -20.00  -> 20.00 )", Ui.Messages.Single());
            });
        }

        [Fact]
        public void InputsTab()
        {
            Win.Run(St, w =>
            {
                Win.Tab(w, 4);
                Assert.Equal("Regulation disable", Win.Text(w, "Cb_Inputs_DI1_regulation"));
                Win.C<ComboBox>(w, "Cb_Inputs_DI1_regulation").Text = "Regulation enable";
                Win.C<ComboBox>(w, "Cb_Inputs_DI2_NormalState").Text = "Normally open";
                // Both combo choices land in register 25 and together give 0x0900.
                Assert.Equal(0x0900, R(25));
            });
        }

        [Fact]
        public void OutputsTab()
        {
            Win.Run(St, w =>
            {
                Win.Tab(w, 5);
                Win.Check(w, "Chb_Outputs_ManualOverHeat");
                // Manual heating writes 2 to register 9 and 100 to register 10. Choosing fan stage
                // 2 then puts 0x02 in the high byte of register 9.
                Assert.Equal(2, R(9));
                Assert.Equal(100, R(10));
                Win.C<ComboBox>(w, "Cb_Outputs_ManualOverFan_Stage").Text = "Stage 2";
                Assert.Equal(0x0202, R(9));
            });
        }

        [Fact]
        public void SerialPortTab()
        {
            Win.Run(St, w =>
            {
                Win.Tab(w, 6);
                Assert.Equal("None", Win.Text(w, "Cb_SerialPortSettings_Parity"));
                Win.C<ComboBox>(w, "Cb_SerialPortSettings_Parity").Text = "Odd";
                Win.C<ComboBox>(w, "Cb_SerialPortSettings_StopBits").Text = "Two";
                // Odd parity with two stop bits gives 0x12 in register 4. Reopening the page reads
                // Odd back from the register.
                Assert.Equal(0x12, R(4));
                Win.Tab(w, 6);
                Assert.Equal("Odd", Win.Text(w, "Cb_SerialPortSettings_Parity"));
            });
        }

        [Fact]
        public void FanModeTab()
        {
            Win.Run(St, w =>
            {
                // With only 0x01 allowed, the Man1 radio is disabled. Allowing Man1 adds 0x04,
                // giving 5, and setting it writes 0x8004.
                Rig.Device[St, 46] = 1;
                Win.Tab(w, 7);
                Assert.False(Win.C<RadioButton>(w, "Rb_FanMode_Set_Man1").Enabled);
                Win.Check(w, "Chb_FanMode_Allowed_Man1");
                Assert.Equal(5, R(46));
                Win.Check(w, "Rb_FanMode_Set_Man1");
                Assert.Equal(0x8004, R(23));
            });
        }

        [Fact]
        public void Co2AndRhTabsShowTheirRegisters()
        {
            Win.Run(St, w =>
            {
                Rig.Device[St, 137] = 1000;
                // 0x4632 packs two speeds: the low byte 0x32 is 50 and the high byte 0x46 is 70.
                Rig.Device[St, 142] = 0x4632;
                Win.Tab(w, 8);
                Assert.Equal("1000", Win.Text(w, "Tb_CO2_100percentCO2"));
                Win.Tab(w, 9);
                Assert.Equal("50", Win.Text(w, "Tb_RH_speed1"));
                Assert.Equal("70", Win.Text(w, "Tb_RH_speed2"));
            });
        }

        [Fact]
        public void RegisterFileIsWrittenAndImported()
        {
            // 0x0502 is the FC091 type code, expected as 1282 on the file's first line.
            Win.Run(St, w => Win.RegisterFile(w, St, 0x0502));
        }

        [Fact]
        public void TimeScheduleOpensTheTimeProgramWithTheWeekProgram()
        {
            Win.Run(St, w =>
            {
                Rig.Device[St, 53] = 0x0630;
                Win.Click(w, "timeScheduleToolStripMenuItem");
                Form editor = Application.OpenForms.OfType<FormTimeprogram>().Single();
                // The long literal matches the long elements of SCHEDULEBUFFER. The FC091 hands
                // the editor the program type "Analog".
                Assert.Contains(0x0630L, FormTimeprogram.SCHEDULEBUFFER);
                Assert.Equal("Analog", FormTimeprogram.programtype);
                Assert.Equal(St, FormTimeprogram.adresamodulubuffer);
                editor.Close();
            });
        }

        [Fact]
        public void AnUnknownCommunicationStateDoesNotGrowTheStateText()
        {
            // FC010 (station 41) shows the state alike.
            foreach (int st in new[] { St, 41 })
            {
                Win.Run(st, w =>
                {
                    // 0x0400 is not a code the window knows. After two polls the text must still
                    // read ",OK" with a single suffix, for both stations.
                    Rig.Device[st, 8] = 0x0400;
                    Win.Poll(w);
                    Win.Poll(w);
                    Assert.Equal(",OK", Win.Text(w, "TbUCcommstate"));
                });
            }
        }

        [Fact]
        public void MinimumRelativeCorrectionTakesZero()
        {
            Win.Run(St, w =>
            {
                // Starting at 300 shows that typing 0 really writes 0, with no range box.
                Rig.Device[St, 32] = 300;
                Win.Tab(w, 3);
                Win.Type(w, "Tb_Temperature_MinRelativeTempCorrection", "0");
                Assert.Equal(0, R(32));
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void LayoutFollowsTheAccessLevel()
        {
            // Once enlarged, the window's size includes the frame border on each axis, while the
            // narrow 320x515 start size does not.
            int border = SystemInformation.FrameBorderSize.Width;
            Win.Run(St, w =>
            {
                Assert.Equal(new Size(320, 515), w.Size);
                Assert.False(Win.C<GroupBox>(w, "GbInitialization").Visible);
                // PbMaxSize enlarges the window even at heslo 0. Opening at heslo 1 starts large
                // with the initialization group visible.
                Win.Click(w, "PbMaxSize");
                Assert.Equal(new Size(725 + border, 515 + border), w.Size);
            });
            Win.Run(St, w =>
            {
                Assert.Equal(new Size(725 + border, 640 + border), w.Size);
                Assert.True(Win.C<GroupBox>(w, "GbInitialization").Visible);
            }, 1);
        }
    }
}
