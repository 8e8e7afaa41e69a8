/*
 * Checks the Form312 window on station 94, opened through MSeries, against the shared Rig.Device
 * registers. The first test seeds the offline, start, mode and time registers and checks the
 * window's fields, its resume entry and manual toggling of register 4. The second test selects and
 * types settings and checks every register write and every refusal. The third checks window sizes
 * against FormMain.heslo and runs initialization on a module of this type at address 1. Times are
 * stored in tenths, and registers are restored in finally because stations are shared.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>The M312 window (type 0x0033, 8 SSR/PWM outputs) on station 94, opened by the hub.</summary>
    public class Form312Tests
    {
        const int Station = 94;

        static string Text(Form window, string name)
        {
            return Io.Text(window, name);
        }

        /// <summary>
        /// Formats with the current culture, so the decimal separator matches what the window shows
        /// and parses.
        /// </summary>
        static string Tenths(double value)
        {
            return string.Format("{0:F1}", value);
        }

        [Fact]
        public void OpensWithItsIdentityAndSettingsAndShowsAndPublishesTheOutputs()
        {
            // Same layout as the relay modules: the low byte of register 5 enables and the high
            // byte switches on, giving SSR1 "OC On", SSR2 "OC Off" and SSR3 "None".
            Rig.Device[Station, 5] = 0x0103;
            // Low byte 5 is the offline time. High byte 0x02 enables SSR2's start action, and its
            // state bit 1 in register 7 gives "OC On", while SSR1 stays "None".
            Rig.Device[Station, 6] = 0x0205;
            // The high byte of register 7 picks PWM per output: 0x01 puts output 1 in PWM mode and
            // leaves output 2 as SSR.
            Rig.Device[Station, 7] = 0x0102;
            // Times are tenths: 25 shows as 2.5 PWM time, and 375 in register 9 shows as the first
            // on-time of 37.5.
            Rig.Device[Station, 8] = 25;
            Rig.Device[Station, 9] = 375;
            Form window = MSeries.Open(Station);
            try
            {
                // The hub chooses the form class from the module type, so station 94 must come
                // back as Form312.
                Assert.IsType<Form312>(window);
                Assert.Equal("M312 (94)", window.Text);
                Assert.Equal("51 (33)", Text(window, "TbModulHexa"));
                Assert.Equal("94", Text(window, "TbAddress"));
                Assert.Equal("OC On", Text(window, "CbOfflineSSR1"));
                Assert.Equal("OC Off", Text(window, "CbOfflineSSR2"));
                Assert.Equal("None", Text(window, "CbOfflineSSR3"));
                Assert.Equal("5", Text(window, "CbOfflineTime"));
                Assert.Equal("None", Text(window, "CbStartSSR1"));
                Assert.Equal("OC On", Text(window, "CbStartSSR2"));
                Assert.True(Ui.Get<RadioButton>(window, "RbPWMRelay1").Checked);
                Assert.True(Ui.Get<RadioButton>(window, "RbSSRRelay2").Checked);
                Assert.Equal(Tenths(2.5), Text(window, "CbPWMTime"));
                Assert.Equal(Tenths(37.5), Text(window, "CbSSROnTime1"));

                // Bits 0 and 7 light SSR1 and SSR8 and leave SSR2 unlit.
                Rig.Device[Station, 4] = 0x81;
                Assert.True(Ui.Wait(() => Ui.Get<Button>(window, "BtSSR8").BackColor == Color.LightGreen));
                Assert.Equal(Color.LightGreen, Ui.Get<Button>(window, "BtSSR1").BackColor);
                Assert.NotEqual(Color.LightGreen, Ui.Get<Button>(window, "BtSSR2").BackColor);
                Assert.Equal("Connected...", Ui.Get<ToolStripStatusLabel>(window, "toolStripStatusSTATUS").Text);

                // Single requires exactly one entry for the station. Row 1 names the outputs and
                // row 2 holds their states.
                string[,] entry = FormMain.FormResume.Single(r => r[0, 1] == "94");
                Assert.Equal("M312", entry[0, 2]);
                Assert.Equal("SSR8", entry[1, 7]);
                Assert.Equal("1", entry[2, 7]);
                Assert.Equal("0", entry[2, 1]);

                // Switching an output by hand toggles its bit.
                Ui.Click(window, "BtSSR3_Click");
                // 0x81 gains bit 2 to become 0x85, and SSR1 then clears bit 0, leaving 0x84.
                Assert.Equal(0x85, Rig.Device[Station, 4]);
                Ui.Click(window, "BtSSR1_Click");
                Assert.Equal(0x84, Rig.Device[Station, 4]);
            }
            finally
            {
                MSeries.Close(window);
                foreach (int r in new[] { 4, 5, 6, 7, 8, 9 })
                {
                    Rig.Device[Station, r] = 0;
                }
            }
            // After closing, neither a block in FormMain.Blocks[2] nor a resume entry may still
            // name station 94.
            Assert.DoesNotContain(FormMain.Blocks[2], b => b[0, 0] == Station);
            Assert.DoesNotContain(FormMain.FormResume, r => r[0, 1] == "94");
        }

        [Fact]
        public void SettingsAreWrittenToTheModuleAndBadValuesAreRefused()
        {
            Form window = MSeries.Open(Station, 2);
            try
            {
                // "OC On" sets bit 1 in both bytes, "OC Off" keeps only the enable bit, and "None"
                // clears both.
                Io.Select(window, "CbOfflineSSR2", "OC On");
                Assert.Equal(0x0202, Rig.Device[Station, 5]);
                Io.Select(window, "CbOfflineSSR2", "OC Off");
                Assert.Equal(0x0002, Rig.Device[Station, 5]);
                Io.Select(window, "CbOfflineSSR2", "None");
                Assert.Equal(0, Rig.Device[Station, 5]);
                // SSR3's start action sets bit 2 in the high byte of register 6 and in the low
                // byte of register 7. Output 4's mode is bit 3 of register 7's high byte (0x0804),
                // which leaves the state bits alone.
                Io.Select(window, "CbStartSSR3", "OC On");
                Assert.Equal(0x0400, Rig.Device[Station, 6]);
                Assert.Equal(0x0004, Rig.Device[Station, 7]);
                Ui.Get<RadioButton>(window, "RbPWMRelay4").Checked = true;
                Assert.Equal(0x0804, Rig.Device[Station, 7]);
                Ui.Get<RadioButton>(window, "RbSSRRelay4").Checked = true;
                Assert.Equal(0x0004, Rig.Device[Station, 7]);

                // 30 (0x1E) lands in the low byte beside the start mask 0x04, giving 0x041E. 300
                // exceeds a byte and is refused.
                MSeries.Type(window, "CbOfflineTime", "30");
                Assert.Equal(0x041E, Rig.Device[Station, 6]);
                MSeries.Type(window, "CbOfflineTime", "300");
                Assert.Equal("30", Text(window, "CbOfflineTime"));
                MSeries.Type(window, "CbPWMTime", Tenths(2.5));
                Assert.Equal(25, Rig.Device[Station, 8]);
                // Output n's on-time is register 8 + n in tenths, so 50 for output 5 puts 500 in
                // register 13.
                MSeries.Type(window, "CbSSROnTime5", "50");
                Assert.Equal(500, Rig.Device[Station, 13]);
                Assert.Empty(Ui.Messages);
                // 0 is below the PWM minimum of 0.1 and 101 is above 100. Each gives one message,
                // and neither register changes.
                MSeries.Type(window, "CbPWMTime", "0");
                MSeries.Type(window, "CbSSROnTime5", "101");
                Assert.Equal(new[] { "Only number <0,1 - 6553,5>", "Only number <0 - 100>" }, Ui.Messages);
                Assert.Equal("50", Text(window, "CbSSROnTime5"));
                Assert.Equal(25, Rig.Device[Station, 8]);
                Assert.Equal(500, Rig.Device[Station, 13]);
                // A value written with Enter is the one a rejected entry puts back.
                Ui.Click(window, "CbPWMTime_Enter");
                Ui.Get<Control>(window, "CbPWMTime").Text = "3";
                Ui.Call(window, "CbPWMTime_KeyDown", window, new KeyEventArgs(Keys.Enter));
                Ui.Get<Control>(window, "CbPWMTime").Text = "0";
                Ui.Call(window, "CbPWMTime_KeyDown", window, new KeyEventArgs(Keys.Enter));
                Assert.Equal("3", Text(window, "CbPWMTime"));
                // The accepted 3 is stored as 30 tenths.
                Assert.Equal(30, Rig.Device[Station, 8]);

                // -1 is refused, so register 3 keeps 0x0D5E (94 at baud code 0x0D). Then 5 with
                // the 38400 code 0x0F gives 0x0F05.
                MSeries.Type(window, "CbNewAddress", "-1");
                Assert.Equal(0x0D5E, Rig.Device[Station, 3]);
                MSeries.Type(window, "CbNewAddress", "5");
                Io.Select(window, "CbBaudrate", "38400");
                Assert.Equal(0x0F05, Rig.Device[Station, 3]);

                Ui.Messages.Clear();
                Ui.Click(window, "BtWriteAllToEeprom_Click");
                // The EEPROM button writes 1 to register 2, the same command F8 sends on the M215.
                Assert.Equal(1, Rig.Device[Station, 2]);
                Assert.Equal(new[] { "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller." }, Ui.Messages);
                // MSeries.Import runs the register file import with register 20 and 77, which is
                // why register 20 is cleared in finally.
                MSeries.Import(window, Station, 20, 77);

                Ui.Messages.Clear();
                // Station 99 gives no answer, so the next write ends in "Set error!".
                MSeries.Station(window, 99);
                Io.Select(window, "CbOfflineSSR2", "OC On");
                Assert.Equal(new[] { "Set error!" }, Ui.Messages);
            }
            finally
            {
                MSeries.Close(window);
                foreach (int r in new[] { 2, 5, 6, 7, 8, 13, 20 })
                {
                    Rig.Device[Station, r] = 0;
                }
                Rig.Device[Station, 3] = 0x0D5E;
            }
        }

        [Fact]
        public void LayoutFollowsTheAccessLevelAndInitialisationRunsAtAddressOne()
        {
            // Expected sizes add the frame border width, because the window size includes it.
            int border = SystemInformation.FrameBorderSize.Width;
            Form window = MSeries.Open(Station);
            try
            {
                // Below level 2 the window is 320 wide with groupBox3 hidden. Level 2 plus a
                // refresh widens it to 480 and shows the box. The init group stays hidden because
                // station 94 is not at address 1.
                Assert.Equal(new Size(320 + border, 520 + border), window.Size);
                Assert.False(Ui.Get<GroupBox>(window, "groupBox3").Visible);
                FormMain.heslo = 2;
                Ui.Click(window, "refreshToolStripMenuItem_Click");
                Assert.Equal(new Size(480 + border, 520 + border), window.Size);
                Assert.True(Ui.Get<GroupBox>(window, "groupBox3").Visible);
                Assert.False(Ui.Get<GroupBox>(window, "GbInitialization").Visible);
            }
            finally
            {
                MSeries.Close(window);
            }

            // OpenOne opens a module of type 0x0033 at address 1, as the "1 (INIT)" below shows.
            // There the init group adds height, and the size buttons switch between 320x520 and
            // 480x650.
            window = MSeries.OpenOne(0x0033);
            try
            {
                Assert.Equal(new Size(480 + border, 650 + border), window.Size);
                Ui.Click(window, "PbMinSize_Click");
                Assert.Equal(new Size(320 + border, 520 + border), window.Size);
                Ui.Click(window, "PbMaxSize_Click");
                Assert.Equal(new Size(480 + border, 650 + border), window.Size);
                Ui.Click(window, "BtInitialization_Click");
                Assert.EndsWith("Initialization eeprom: Failed!\r\n", Text(window, "TbInitialization"));
                // Until MSeries.InitOk the initialization is not confirmed and the log ends with
                // "Failed!". Afterwards it ends with "OK!".
                MSeries.InitOk();
                Ui.Click(window, "BtInitialization_Click");
                Assert.EndsWith("Initialization eeprom: OK!\r\n", Text(window, "TbInitialization"));
                Assert.Equal("1 (INIT)", Text(window, "TbAddress"));
            }
            finally
            {
                MSeries.CloseOne(window);
            }
        }
    }
}
