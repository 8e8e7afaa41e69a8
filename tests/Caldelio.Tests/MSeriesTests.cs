/*
 * Runs the same checks over six M-series windows. Each opens the window the hub shows for every
 * station in Stations and passes it, with its station and index, to the job. Afterwards it closes
 * the window and resets registers 2 and 3, so one station's job leaves nothing behind for the
 * next. Key and Summary let a job press keys and find the window's summary line. AtStation1, Only,
 * Answer and Written drive the initialization path: a window at station 1 at level 1, a single
 * checked range, and register 2 reacting to a given write while function-16 writes are collected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>
    /// The jobs every M-series window offers alike (Form320, FormUI400, Form500, Form504, Form550,
    /// Form560), each window opened by the hub for its station against the device stand-in.
    /// </summary>
    public class MSeriesTests
    {
        /// <summary>
        /// The three arrays are read with the same index, for example index 0 gives station 80,
        /// name "M320" and code 0x32, which the window shows as "50 (32)".
        /// </summary>
        static readonly int[] Stations = { 80, 82, 83, 84, 85, 86 };
        static readonly string[] Names = { "M320", "UI400", "M500", "M504", "M550", "M560" };
        static readonly int[] Codes = { 0x32, 0x400, 0x50, 0x54, 0x55, 0x56 };

        static void Each(Action<Form, int, int> job)
        {
            Ui.AnswerBoxes();
            for (int i = 0; i < Stations.Length; i++)
            {
                // Rig.Open returns the form that showform newly opened, or null if it opened none;
                // the job gets it as it is.
                Form w = Rig.Open(Stations[i]);
                try
                {
                    job(w, Stations[i], i);
                }
                finally
                {
                    // A job may already have closed the window, as the hub test does, so Close
                    // runs only while it is still live.
                    if (!w.IsDisposed)
                    {
                        Rig.Close(w);
                    }
                    // Register 2 goes back to 0, and register 3 goes back to 0x0D00 plus the
                    // station, the value the address test expects at the start (station 80 gives
                    // 0x0D50).
                    Rig.Device[Stations[i], 2] = 0;
                    Rig.Device[Stations[i], 3] = (ushort)(0x0D00 + Stations[i]);
                }
            }
        }

        internal static void Key(Form w, Keys key)
        {
            // Calls the window's own KeyDown handler by its type name, for example
            // Form500_KeyDown, instead of sending a real key.
            Ui.Call(w, w.GetType().Name + "_KeyDown", w, new KeyEventArgs(key));
        }

        /// <summary>The station's entry in FormMain.FormResume (the summary the graph draws), or null.</summary>
        internal static string[,] Summary(int station)
        {
            // An entry matches when [0,0] is "2" and [0,1] is the station as text; LastOrDefault
            // takes the newest match, or null when there is none.
            return FormMain.FormResume.LastOrDefault(r => r[0, 0] == "2" && r[0, 1] == station.ToString());
        }

        /// <summary>The writes (function 16) the device stand-in got since the last Answer.</summary>
        internal static readonly List<string> Written = new List<string>();

        /// <summary>
        /// Plays the module: when `seen` is written to register 2 of the station, register 2 holds
        /// `then` before the write is answered (until Log is reset).
        /// </summary>
        internal static void Answer(int station, ushort seen, ushort then)
        {
            // The exact log line the device writes for a one-register function-16 write of `seen`
            // to address 2; the handler compares whole lines against it.
            string write = "station " + station + " fc 16 addr 2 count 1 write " + seen;
            Written.Clear();
            // Replaces any earlier log handler. Additions to Written take the list's lock because
            // the callback can run while the test reads the list.
            Rig.Device.Log = line =>
            {
                if (line.Contains(" fc 16 "))
                {
                    lock (Written)
                    {
                        Written.Add(line);
                    }
                }
                // Only an exact match sets register 2. For example, Answer(1, 1, 0x40) turns a
                // write of 1 into 0x40, while writes of other values or to other addresses leave
                // it as it is.
                if (line == write)
                {
                    Rig.Device[station, 2] = then;
                }
            };
        }

        /// <summary>
        /// Runs the job on a window opened for a module at station 1 (a module in INIT answers
        /// there; the windows enable their initialization only at station 0 or 1) at access level 1.
        /// </summary>
        internal static void AtStation1(int code, Action<Form> job)
        {
            // Saves registers 0 to 31 of station 1 and zeros 4 to 31; the finally block puts all
            // 32 back.
            ushort[] kept = Enumerable.Range(0, 32).Select(r => Rig.Device[1, r]).ToArray();
            for (int r = 4; r < kept.Length; r++)
            {
                Rig.Device[1, r] = 0;
            }
            // Register 0 takes the module code, register 1 the firmware, and register 3 0x0D01,
            // whose low byte is address 1.
            Rig.Device[1, 0] = (ushort)code;
            Rig.Device[1, 1] = 106;
            Rig.Device[1, 3] = 0x0D01;
            FormMain.heslo = 1;
            Ui.AnswerBoxes();
            Form w = Rig.Open(1);
            try
            {
                job(w);
            }
            finally
            {
                // Clears the level and any Answer handler before closing, so later tests see
                // neither.
                FormMain.heslo = 0;
                Rig.Device.Log = null;
                Rig.Close(w);
                for (int r = 0; r < kept.Length; r++)
                {
                    Rig.Device[1, r] = kept[r];
                }
            }
        }

        /// <summary>Leaves only the named range of the initialization group checked.</summary>
        internal static void Only(Form w, string range)
        {
            // Checks exactly the box whose name is `range` and unchecks every other check box of
            // the group; a name that matches no box unchecks them all.
            foreach (CheckBox box in Ui.Get<GroupBox>(w, "GbInitialization").Controls.OfType<CheckBox>())
            {
                box.Checked = box.Name == range;
            }
        }

        [Fact]
        public void EachOpensFromTheHubWithTheModulesIdentityAndClosingRemovesItsBlocksAndSummary()
        {
            Each((w, s, i) =>
            {
                // The title is the name with the station, for example "M320 (80)"; the code box
                // shows decimal then hex, so 0x400 reads "1024 (400)".
                Assert.Equal(Names[i] + " (" + s + ")", w.Text);
                Assert.Equal(Names[i], Ui.Get<Label>(w, "LbModul").Text);
                Assert.Equal(Codes[i] + " (" + Codes[i].ToString("X") + ")", Ui.Get<TextBox>(w, "TbModulHexa").Text);
                Assert.Equal("106 (6A)", Ui.Get<TextBox>(w, "TbFirmwareHex").Text);
                Assert.Equal(s.ToString(), Ui.Get<TextBox>(w, "TbAddress").Text);
                Assert.Equal("9600", Ui.Get<ComboBox>(w, "CbBaudrate").Text);
                // The status reads Connected only after a poll has answered, hence the wait.
                Assert.True(Ui.Wait(() => Ui.Get<ToolStripStatusLabel>(w, "toolStripStatusSTATUS").Text == "Connected..."));
                Assert.EndsWith(Names[i], Summary(s)[0, 2]);

                // F5 reads the module again: now in INIT, with a new firmware.
                Rig.Device[s, 1] = 107;
                // Register 2 at 0x100 makes the address box read "(INIT)" after F5, and firmware
                // 107 shows as "107 (6B)".
                Rig.Device[s, 2] = 0x100;
                Key(w, Keys.F5);
                Assert.Equal("107 (6B)", Ui.Get<TextBox>(w, "TbFirmwareHex").Text);
                Assert.Equal(s + " (INIT)", Ui.Get<TextBox>(w, "TbAddress").Text);
                Rig.Device[s, 1] = 106;
                Rig.Close(w);
                // Closing must remove the station's blocks from the hub's channel-2 list and also
                // its summary entry.
                Assert.DoesNotContain(FormMain.Blocks[2], b => b[0, 0] == s);
                Assert.Null(Summary(s));
            });
            // Station 81 is outside the arrays; its window is only checked to show M325.
            Form m325 = Rig.Open(81);
            Assert.Equal("M325", Ui.Get<Label>(m325, "LbModul").Text);
            Rig.Close(m325);
        }

        [Fact]
        public void EachWritesANewAddressAndBaudRateAndRefusesAnAddressOutside1To255()
        {
            Each((w, s, i) =>
            {
                // Form320's handlers are spelled CBnewadress_, while the other windows use
                // CbNewAddress_.
                string handler = w is Form320 ? "CBnewadress_" : "CbNewAddress_";
                ComboBox address = Ui.Get<ComboBox>(w, "CbNewAddress");
                // "90" is accepted first. Then 0, 256, -1 and "x" are each refused, the box goes
                // back to 90, and register 3 stays 0x0D5A, since 90 is 0x5A in the low byte.
                foreach (string text in new[] { "90", "0", "256", "-1", "x" })
                {
                    Ui.Click(w, handler + "Enter");
                    address.Text = text;
                    Ui.Click(w, handler + "Leave");
                    Assert.Equal("90", address.Text);
                    Assert.Equal(0x0D5A, Rig.Device[s, 3]);
                }
                // Setting 19200 writes at once: the high byte goes from 0x0D to 0x0E and the
                // address byte stays.
                Ui.Get<ComboBox>(w, "CbBaudrate").Text = "19200";
                Assert.Equal(0x0E5A, Rig.Device[s, 3]);
            });
        }

        [Fact]
        public void EachWritesAllToEepromOnF8AndKeepsReading()
        {
            Each((w, s, i) =>
            {
                // FormUI400 waits for the module's acknowledgement (bit 0x200), then clears its request.
                Rig.Device[s, 2] = (ushort)(w is FormUI400 ? 0x200 : 0);
                // Cleared so that the assert sees only the message from F8.
                Ui.Messages.Clear();
                Key(w, Keys.F8);
                Assert.Equal(new[] { "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller." }, Ui.Messages);
                // Bit 0 of register 2 stays set by every window except FormUI400, which clears it
                // after seeing 0x200.
                Assert.Equal(w is FormUI400 ? 0 : 1, Rig.Device[s, 2] & 1);
                Assert.True(Ui.Get<System.Windows.Forms.Timer>(w, "ReadingTimer").Enabled);
            });
        }

        [Fact]
        public void EachShowsTheInitializationAtLevel1OnlyAndTheSizeButtonsFromLevel1()
        {
            // Level 0 hides both controls, level 1 shows both, and level 2 shows only the size
            // buttons.
            foreach (int level in new[] { 0, 1, 2 })
            {
                FormMain.heslo = level;
                try
                {
                    Each((w, s, i) =>
                    {
                        GroupBox init = Ui.Get<GroupBox>(w, "GbInitialization");
                        PictureBox min = Ui.Get<PictureBox>(w, "PbMinSize");
                        Assert.Equal(level == 1, init.Visible);
                        Assert.Equal(level > 0, min.Visible);
                        if (level == 1)
                        {
                            // PbMinSize hides the group and narrows the maximum width; PbMaxSize
                            // must restore both, the width exactly.
                            int width = w.MaximumSize.Width;
                            Ui.Click(w, "PbMinSize_Click");
                            Assert.False(init.Visible);
                            Assert.True(w.MaximumSize.Width < width);
                            Ui.Click(w, "PbMaxSize_Click");
                            Assert.True(init.Visible);
                            Assert.Equal(width, w.MaximumSize.Width);
                        }
                    });
                }
                finally
                {
                    FormMain.heslo = 0;
                }
            }
        }

        [Fact]
        public void EachExportsItsRegistersToAFileAndImportsThemBack()
        {
            string file = Path.Combine(Path.GetTempPath(), "mserieslist.drl");
            Each((w, s, i) =>
            {
                // Deleted first, so that the first line read comes from this export.
                File.Delete(file);
                Ui.Files.Enqueue(file);
                Ui.Click(w, "createRegisterFileToolStripMenuItem_Click");
                Form list = Application.OpenForms.OfType<FormRegisterList>().Single();
                // The register list window reports 500 registers once the export has finished.
                Assert.True(Ui.Wait(() => Ui.Get<Label>(list, "toolStripStatusSTATUS").Text.Contains("(500 registers)")));
                // The first line is register 0 with the module code, for example "0;\t80;\t//" for
                // M500 (0x50).
                Assert.Equal("0;\t" + Codes[i] + ";\t//", File.ReadLines(file).First());
                Rig.Close(list);

                // A one-line file that sets register 30 to 1234; the test waits for the register,
                // then clears it.
                File.WriteAllText(file, "30;\t1234;\t//\n");
                Ui.Files.Enqueue(file);
                Ui.Click(w, "openSettingFileToolStripMenuItem_Click");
                list = Application.OpenForms.OfType<FormRegisterList>().Single();
                Assert.True(Ui.Wait(() => Rig.Device[s, 30] == 1234));
                Rig.Close(list);
                Rig.Device[s, 30] = 0;
            });
        }

        [Fact]
        public void EachOpensTheGraph()
        {
            Each((w, s, i) =>
            {
                Ui.Click(w, "graphToolStripMenuItem_Click");
                Form graph = Application.OpenForms.OfType<graph_demo.FormGraph>().Single();
                Rig.Close(graph);
            });
        }

        [Fact]
        public void EachShowsDisconnectedAndRefusesToWriteWhenTheStationStopsAnswering()
        {
            // The device's private table of register banks; removing a station's bank under the
            // device's "sync" lock makes that station stop answering.
            var banks = Ui.Get<Dictionary<int, ushort[]>>(Rig.Device, "stations");
            Each((w, s, i) =>
            {
                // The hub polls once by hand: its timer would queue polls that each wait out the timeout.
                var poll = Ui.Get<System.Windows.Forms.Timer>(Rig.Hub, "ReadingTimer");
                ushort[] bank = banks[s];
                poll.Enabled = false;
                lock (Ui.Get<object>(Rig.Device, "sync"))
                {
                    banks.Remove(s);
                }
                try
                {
                    // One manual poll is enough for the window to show Disconnected.
                    Ui.Click(Rig.Hub, "ReadingTimer_Tick");
                    Assert.True(Ui.Wait(() => Ui.Get<ToolStripStatusLabel>(w, "toolStripStatusSTATUS").Text == "Disconnected!"));
                    Ui.Get<ComboBox>(w, "CbNewAddress").Text = "90";
                    // An address write to the silent station must fail with "Set error!".
                    Ui.Click(w, (w is Form320 ? "CBnewadress_" : "CbNewAddress_") + "Leave");
                    Assert.Contains("Set error!", Ui.Messages);
                }
                finally
                {
                    // The bank and the hub timer are restored even when an assert fails.
                    lock (Ui.Get<object>(Rig.Device, "sync"))
                    {
                        banks[s] = bank;
                    }
                    poll.Enabled = true;
                }
            });
        }
    }
}
