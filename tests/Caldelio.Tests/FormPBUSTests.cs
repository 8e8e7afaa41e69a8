/*
 * Drives the M200 relay window on station 96 through the shared Rig device registers and the
 * FormMain hub. It checks what the window reads when it opens, what it writes when a button or
 * handler runs, and how it sizes itself at each access level. Each test sets the registers it
 * needs before MSeries.Open, acts through named controls or handlers, and closes the window in
 * finally. Station 99 serves as a station that gives no answer, and the window reports that as
 * "Read error!" or "Set error!".
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>The M200 window (FormPBUS, type 0x0020, 4 relays) on station 96, opened by the hub.</summary>
    public class FormPBUSTests
    {
        const int Station = 96;

        static string Text(Form window, string name)
        {
            return Io.Text(window, name);
        }

        [Fact]
        public void OpensWithItsIdentityAndShowsTheStatusAndSwitchesTheRelays()
        {
            // Bit 8 (0x100) of register 2 is what makes the address read "96 (INIT)" below; the
            // finally block sets it back to 0.
            Rig.Device[Station, 2] = 0x100;
            Form window = MSeries.Open(Station);
            try
            {
                Assert.IsType<FormPBUS>(window);
                Assert.Equal("M200 (96)", window.Text);
                Assert.Equal("M200", Text(window, "LbModul"));
                // Numbers show as decimal and then hex in brackets: type 0x20 is "32 (20)", and
                // firmware 20 from register 1 is "20 (14)".
                Assert.Equal("32 (20)", Text(window, "TbModulHexa"));
                Assert.Equal("20 (14)", Text(window, "TbFirmwareHex"));
                Assert.Equal("96 (INIT)", Text(window, "TbAddress"));
                Assert.Equal("9600", Text(window, "CbBaudrate"));

                // Uptime takes register 9 as the high word and register 8 as the low word: 2 ×
                // 65536 + 100 = 131172. Register 10 feeds the EEPROM write count.
                Rig.Device[Station, 8] = 100;
                Rig.Device[Station, 9] = 2;
                Rig.Device[Station, 10] = 4;
                // The status bar is filled by the reading cycle, so the test waits for it instead
                // of asserting at once.
                Assert.True(Ui.Wait(() => Ui.Get<ToolStripStatusLabel>(window, "toolStripStatusUPTIME").Text == "131172"));
                Assert.Equal("4", Ui.Get<ToolStripStatusLabel>(window, "toolStripStatusEEPROMWRITE").Text);
                Assert.Equal("Connected...", Ui.Get<ToolStripStatusLabel>(window, "toolStripStatusSTATUS").Text);
                Assert.True(Ui.Get<ToolStripStatusLabel>(window, "toolStripStatusINIT").Visible);
                // Opening the window adds a resume entry that is found by the station text in [0,
                // 1].
                string[,] entry = FormMain.FormResume.Single(r => r[0, 1] == "96");
                Assert.Equal("M200", entry[0, 2]);
                Assert.Equal("Relay4", entry[1, 3]);

                // Each relay button toggles its own bit of register 4. Relay2 sets 0x02, Relay4
                // adds 0x08 to give 0x0A, and Relay2 again clears 0x02, which leaves 0x08.
                Ui.Get<Button>(window, "BtRelay2").PerformClick();
                Assert.Equal(0x02, Rig.Device[Station, 4]);
                Ui.Get<Button>(window, "BtRelay4").PerformClick();
                Ui.Get<Button>(window, "BtRelay2").PerformClick();
                Assert.Equal(0x08, Rig.Device[Station, 4]);
            }
            finally
            {
                MSeries.Close(window);
                foreach (int r in new[] { 2, 4, 8, 9, 10 })
                {
                    Rig.Device[Station, r] = 0;
                }
            }
            // Closing removes the station from block list 2 and from the resume list.
            Assert.DoesNotContain(FormMain.Blocks[2], b => b[0, 0] == Station);
            Assert.DoesNotContain(FormMain.FormResume, r => r[0, 1] == "96");
        }

        [Fact]
        public void AFailedFirmwareReadShowsAReadErrorAndNoOldFirmwareWarning()
        {
            Form window = MSeries.Open(Station);
            try
            {
                // Station 99 gets no answer, so the refresh cannot read the firmware, and the
                // failed read raises no old-firmware warning.
                MSeries.Station(window, 99);
                Ui.Click(window, "refreshToolStripMenuItem_Click");
                Assert.Equal("Read error!", Text(window, "TbFirmwareHex"));
                Assert.DoesNotContain(Ui.Messages, m => m.StartsWith("Old version of firmware!"));
            }
            finally
            {
                MSeries.Close(window);
            }
        }

        [Fact]
        public void TheGraphDrawsTheRelayWordOfRegister5()
        {
            // Register 4 holds 5 (binary 0101), so Relay1 and Relay3 are expected as 1 and Relay2
            // and Relay4 as 0.
            Rig.Device[Station, 4] = 5;
            Form window = MSeries.Open(Station);
            Form graph = null;
            try
            {
                Ui.Click(window, "graphToolStripMenuItem_Click");
                graph = Application.OpenForms.OfType<graph_demo.FormGraph>().Single();
                CheckedListBox items = Ui.Get<CheckedListBox>(graph, "ClbItems");
                // The four relay items follow each other in the list from Relay1, so checking four
                // items from this index selects all of them.
                int first = items.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "M200 96 (ch 2) Relay1");
                for (int i = 0; i < 4; i++)
                {
                    items.SetItemChecked(first + i, true);
                }
                // Each item's values list grows as the graph samples, so the test waits until
                // every list has a sample before it compares the newest one.
                List<double>[] relays = Enumerable.Range(first, 4).Select(i => Ui.Get<List<double>>(items.Items[i], "values")).ToArray();
                Assert.True(Ui.Wait(() => relays.All(r => r.Count > 0)));
                Assert.Equal(new double[] { 1, 0, 1, 0 }, relays.Select(r => r.Last()));
            }
            finally
            {
                graph?.Close();
                MSeries.Close(window);
                Rig.Device[Station, 4] = 0;
            }
        }

        [Fact]
        public void SettingsAreWrittenToTheModuleAndABadAddressIsRefused()
        {
            Form window = MSeries.Open(Station, 2);
            try
            {
                // Register 3 keeps the address in its low byte. -1 is refused and 0x0D60 (address
                // 96) is kept, 8 gives 0x0D08, and picking 2400 baud changes only the high byte,
                // to 0x0B08.
                MSeries.Type(window, "CbNewAddress", "-1");
                Assert.Equal(0x0D60, Rig.Device[Station, 3]);
                MSeries.Type(window, "CbNewAddress", "8");
                Assert.Equal(0x0D08, Rig.Device[Station, 3]);
                Io.Select(window, "CbBaudrate", "2400");
                Assert.Equal(0x0B08, Rig.Device[Station, 3]);

                // The EEPROM write puts 1 into register 2 and here reports success at once.
                Ui.Click(window, "BtWriteAllToEeprom_Click");
                Assert.Equal(1, Rig.Device[Station, 2]);
                Assert.Equal(new[] { "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller." }, Ui.Messages);
                // The import check uses register 20 and the value 77, and the finally block clears
                // register 20 again.
                MSeries.Import(window, Station, 20, 77);

                // Messages are cleared so that only the refusal from the silent station 99 is left
                // to compare.
                Ui.Messages.Clear();
                MSeries.Station(window, 99);
                Io.Select(window, "CbBaudrate", "9600");
                Assert.Equal(new[] { "Set error!" }, Ui.Messages);
            }
            finally
            {
                MSeries.Close(window);
                Rig.Device[Station, 2] = 0;
                Rig.Device[Station, 3] = 0x0D60;
                Rig.Device[Station, 20] = 0;
            }
        }

        [Fact]
        public void LayoutFollowsTheAccessLevelAndOldFirmwareIsReported()
        {
            // Sizes set by a refresh include the frame border, but the initialization menu
            // handlers set the size without it.
            int border = SystemInformation.FrameBorderSize.Width;
            // Firmware 19 in register 1 makes the window warn on opening and turn the firmware box
            // red, while 20 does not.
            Rig.Device[Station, 1] = 19;
            Form window = MSeries.Open(Station);
            try
            {
                Assert.StartsWith("Old version of firmware!", Ui.Messages.Single());
                Assert.Equal(Color.Red, Ui.Get<TextBox>(window, "TbFirmwareHex").BackColor);
                // At the default level the window is 320 by 300 plus the border, and the baud box
                // is hidden.
                Assert.Equal(new Size(320 + border, 300 + border), window.Size);
                Assert.False(Ui.Get<ComboBox>(window, "CbBaudrate").Visible);
                Rig.Device[Station, 1] = 20;
                // Level 1 widens the window to 630 by 410 and shows the initialization group,
                // disabled for this module.
                FormMain.heslo = 1;
                Ui.Click(window, "refreshToolStripMenuItem_Click");
                Assert.Equal(new Size(630 + border, 410 + border), window.Size);
                GroupBox init = Ui.Get<GroupBox>(window, "GbInitialization");
                Assert.True(init.Visible);
                Assert.False(init.Enabled);
                Ui.Click(window, "closeInitializationToolStripMenuItem_Click");
                Assert.Equal(new Size(630, 290), window.Size);
                Ui.Click(window, "initializationToolStripMenuItem_Click");
                Assert.Equal(new Size(630, 410), window.Size);
                // Level 2 keeps the width, drops the initialization area and shows the baud box.
                FormMain.heslo = 2;
                Ui.Click(window, "refreshToolStripMenuItem_Click");
                Assert.Equal(new Size(630 + border, 300 + border), window.Size);
                Assert.True(Ui.Get<ComboBox>(window, "CbBaudrate").Visible);
            }
            finally
            {
                MSeries.Close(window);
                // Register 1 is put back to 20 so that other tests open without the warning.
                Rig.Device[Station, 1] = 20;
            }
        }
    }
}
