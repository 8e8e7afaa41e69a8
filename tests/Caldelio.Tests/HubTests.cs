/*
 * Drives the channel-2 transfer window by calling its event handlers as the user's actions would,
 * with Rig.Device answering its Modbus requests. It checks scanning, module windows, block
 * polling, register view edits, replication, block list files, settings and register file import.
 * Controls and fields are reached by name through Ui.Get, and newly opened windows are found by
 * comparing Application.OpenForms before and after a click. Shared statics such as
 * FormMain.Blocks, SAVEDATA, USERBLOCK and FormTransferChannel.kanal are copied before a test
 * changes them and restored afterwards. Some tests silence a station by taking it out of the
 * device's station table, then put it back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>The transfer channel window (hub) on channel 2 against the device stand-in.</summary>
    public class HubTests
    {
        static FormTransferChannel Hub
        {
            // Fetched from Rig on every use, so all helpers act on the same hub window.
            get { return Rig.Hub; }
        }

        static T Get<T>(string name)
        {
            return Ui.Get<T>(Hub, name);
        }

        /// <summary>Types the scan range into the boxes and leaves them, as the user does.</summary>
        static void Range(int first, int last)
        {
            // Each box is left before the next one is typed, because leaving the start box can
            // move the end address, as the scan-range test shows.
            Get<TextBox>("TbStartAddress").Text = first.ToString();
            Ui.Click(Hub, "TbStartAddress_Leave");
            Get<TextBox>("TbEndAddress").Text = last.ToString();
            Ui.Click(Hub, "TbEndAddress_Leave");
        }

        static string[] Scan(int first, int last)
        {
            // Returns the text of each row of the module list after the search, e.g. "5 *Time
            // out!" for a station that gives no answer.
            Range(first, last);
            Ui.Click(Hub, "BtSearchModul_Click");
            return Get<ListView>("LvModulControl").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>Double click on the station's module in the scanned list; returns the window it opened.</summary>
        static Form OpenModule(int station)
        {
            ListView modules = Get<ListView>("LvModulControl");
            modules.SelectedIndices.Clear();
            // The list has one row per station from the start address, so station 4 after a scan
            // from 1 is row 4 - 1 = 3.
            modules.Items[station - Convert.ToInt32(Get<TextBox>("TbStartAddress").Text)].Selected = true;
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            Ui.Click(Hub, "LvModulControl_DoubleClick");
            // FirstOrDefault yields null when the double click opened no window, and Done accepts
            // that.
            return Application.OpenForms.Cast<Form>().Except(before).FirstOrDefault();
        }

        /// <summary>Closes the station's window, if one opened, and drops its blocks.</summary>
        static void Done(Form window, int station)
        {
            if (window != null)
            {
                Rig.Close(window);
            }
            // The station's blocks are removed even when no window opened, so Block returns null
            // for them afterwards.
            Hub.BlockRemove(station);
        }

        static long[,] Block(int station, int register)
        {
            // Channel 2's blocks are 2-D arrays whose row 0 starts with station and register; the
            // result is null when no block for that pair is being polled.
            return FormMain.Blocks[2].FirstOrDefault(b => b[0, 0] == station && b[0, 1] == register);
        }

        static DataGridViewRow ViewRow(int station, int register)
        {
            // This is null until the view has been filled, which is why callers wait on it rather
            // than reading it once.
            return Get<DataGridView>("dataGridView4").Rows.Cast<DataGridViewRow>()
                .FirstOrDefault(r => Convert.ToInt32(r.Cells[0].Value) == station && Convert.ToInt32(r.Cells[1].Value) == register);
        }

        /// <summary>Double click on the channel in FormMain's list; returns that channel's hub.</summary>
        static FormTransferChannel OpenChannel(int channel)
        {
            // FormMain's main window and its transferchannels array are read by name; after the
            // double click, the channel's entry in that array is the hub that opened.
            FormMain main = Ui.Get<FormMain>(typeof(Rig), "main");
            ListView channels = Ui.Get<ListView>(main, "LvChannels");
            channels.SelectedIndices.Clear();
            channels.Items[channel].Selected = true;
            Ui.Click(main, "LvChannels_DoubleClick");
            return Ui.Get<FormTransferChannel[]>(main, "transferchannels")[channel];
        }

        static string[] UserRows(FormTransferChannel hub)
        {
            // Skips the grid's new-row placeholder and joins the first three columns, e.g. "5 1
            // 2".
            return Ui.Get<DataGridView>(hub, "DgUserBlocks").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells[0].Value + " " + r.Cells[1].Value + " " + r.Cells[2].Value).ToArray();
        }

        /// <summary>Runs the body while the station falls silent after a read of the Modbus address, so the write that follows gets no answer.</summary>
        static void SilentAfterRead(int station, int address, Action body)
        {
            // The station is taken out of the device's table inside the log callback for its
            // function 3 read of the address. That read is still answered, and only the following
            // request, the write, gets no answer. The trailing space in the prefix stops address 4
            // from also matching 41.
            IDictionary banks = Ui.Get<IDictionary>(Rig.Device, "stations");
            object bank = banks[station];
            Rig.Device.Log = line =>
            {
                if (line.StartsWith("station " + station + " fc 3 addr " + address + " "))
                {
                    banks.Remove(station);
                }
            };
            // The finally clears the log hook and puts the saved bank back, so the station answers
            // again for later tests even if the body throws.
            try
            {
                body();
            }
            finally
            {
                Rig.Device.Log = null;
                banks[station] = bank;
            }
        }

        /// <summary>
        /// Message boxes are captured, so the refusal below doesn't block and its text ends up in
        /// Ui.Messages.
        /// </summary>
        [Fact]
        public void ScanRangeTakesOneTo255AndKeepsTheEndAboveTheStart()
        {
            Ui.AnswerBoxes();
            TextBox start = Get<TextBox>("TbStartAddress");
            Range(1, 10);
            // Entering the box keeps its current "1", so the refused 300 on Return is reported and
            // the box goes back to 1.
            Ui.Click(Hub, "TbStartAddress_Enter");
            start.Text = "300";
            Ui.Call(Hub, "TbStartAddress_KeyDown", Hub, new KeyEventArgs(Keys.Return));
            Assert.Equal(new[] { "Start address - Only number (1 -> 255)" }, Ui.Messages);
            Assert.Equal("1", start.Text);

            // Leaving with a start above the end (20 over 10) raises both the end box and the
            // endaddress field to 20.
            start.Text = "20";
            Ui.Click(Hub, "TbStartAddress_Leave");
            Assert.Equal("20", Get<TextBox>("TbEndAddress").Text);
            Assert.Equal(20, Get<int>("endaddress"));

            Range(1, 10);
            start.Text = "20";
            // Return applies the same start-above-end rule as leaving the box.
            Ui.Call(Hub, "TbStartAddress_KeyDown", Hub, new KeyEventArgs(Keys.Return));
            Assert.Equal(20, Get<int>("endaddress"));
            // Resets the range to 1..10 so other tests start from the same range.
            Range(1, 10);
        }

        [Fact]
        public void ScanListsEachStationATimeOutAndTheCountAndStops()
        {
            // Station 3 answers with a type the hub doesn't know, and station 5 doesn't answer.
            // The found count of 5 leaves out the timed-out station.
            Assert.Equal(new[] { "1 *M200", "2 *M300", "3 *Unknown modul (FFF)", "4 *M200", "5 *Time out!", "6 *M100" }, Scan(1, 6));
            Assert.Equal("5", Get<ToolStripStatusLabel>("toolStripStatusLabelFound").Text);

            // A silent station answers nothing: "Time out!" after about the timeout (250 ms).
            DateTime begin = DateTime.Now;
            Assert.Equal(new[] { "5 *Time out!" }, Scan(5, 5));
            // The window of 240 to 1500 ms gives slack around the 250 ms timeout for timer
            // granularity and a busy machine.
            Assert.InRange((DateTime.Now - begin).TotalMilliseconds, 240, 1500);

            // Stop during the scan: the scan ends at the end address.
            Hub.BeginInvoke((Action)(() => Ui.Click(Hub, "BtStopSearch_Click")));
            // BeginInvoke queues the stop click on the UI thread, so it only runs once the scan
            // lets messages through. After it, the scan goes on from the end address and lists
            // only station 6.
            Assert.Equal(new[] { "6 *M100" }, Scan(1, 6));
        }

        [Fact]
        public void DoubleClickOnAModulePollsItsBlocksAndASilentStationShowsErrors()
        {
            // Module windows open from the scanned list, so a scan has to come first.
            Scan(1, 6);
            Form window = OpenModule(4);
            DataGridView blocks = Get<DataGridView>("DgFormBlocks");
            Assert.Equal(new[] { "4 3 1", "4 5 1", "4 9 3" }, blocks.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells[0].Value + " " + r.Cells[1].Value + " " + r.Cells[2].Value));
            DataGridViewRow row = blocks.Rows[2];
            // Column 3 counts good reads. Waiting for at least two more than this makes sure a
            // whole read began after 321 was set.
            long ok = Convert.ToInt64(row.Cells[3].Value);
            Rig.Device[4, 9] = 321;
            Assert.True(Ui.Wait(() => Convert.ToInt64(row.Cells[3].Value) > ok + 1 && Block(4, 9)[1, 1] == 321));
            // Row 0, column 3 of the block stays 0 while reads succeed and becomes 1 once they
            // fail, as the following steps check.
            Assert.Equal(0, Block(4, 9)[0, 3]);

            IDictionary banks = Ui.Get<IDictionary>(Rig.Device, "stations");
            object bank = banks[4];
            // Without its bank, station 4 stops answering until the finally puts it back; column 4
            // then counts the failed reads.
            banks.Remove(4);
            try
            {
                Assert.True(Ui.Wait(() => Convert.ToInt64(row.Cells[4].Value) > 0 && Block(4, 9)[0, 3] == 1));
            }
            finally
            {
                banks[4] = bank;
            }
            // Once the station answers again, the flag drops back to 0 with the same window still
            // open.
            Assert.True(Ui.Wait(() => Block(4, 9)[0, 3] == 0));
            Done(window, 4);
            // Done removed the station's blocks, so none is left to find.
            Assert.Null(Block(4, 9));
        }

        [Fact]
        public void RegisterViewShowsThePolledRegistersWithNamesAndAnEditWritesTheDevice()
        {
            Ui.AnswerBoxes();
            string ddf = Path.Combine(Path.GetTempPath(), "hubtest.ddf");
            // The description file lists a module name, a number, a comment line, then
            // register;name;text lines.
            File.WriteAllLines(ddf, new[] { "M200", "12", "// register;name;text", "5;Mode;operating mode", "9;Temp;temperature" });
            Form window = Rig.Open(1);
            // The code after the file dialog of "Assign registers description".
            Ui.Call(Hub, "LoadDescFromFileManual", 1, ddf);
            Ui.Click(Hub, "BtAdressView_Click");
            // The view fills while polling, so the test waits until row (1, 5) carries the name
            // from the file.
            Assert.True(Ui.Wait(() => ViewRow(1, 5) != null && (string)ViewRow(1, 5).Cells[2].Value == "Mode"));
            // View register 5 shows device address 4, so view registers are one above the
            // zero-based Modbus address.
            Assert.Equal((long)Rig.Device[1, 4], ViewRow(1, 5).Cells[3].Value);
            Assert.Equal(1234L, ViewRow(1, 3).Cells[3].Value);
            Assert.Equal("Temp", ViewRow(1, 9).Cells[2].Value);

            DataGridView view = Get<DataGridView>("dataGridView4");
            view.CurrentCell = ViewRow(1, 5).Cells[0];
            Ui.Call(Hub, "dataGridView4_CellDoubleClick", Hub, new DataGridViewCellEventArgs(0, view.CurrentCell.RowIndex));
            FormSetRegisterdec edit = Application.OpenForms.OfType<FormSetRegisterdec>().Single();
            Assert.Equal("5", Ui.Get<TextBox>(edit, "textBox5").Text);
            FormMain.celladress = 2;
            // -5 is written as its 16-bit two's complement, 65536 - 5 = 65531, without any message
            // box.
            Ui.Get<TextBox>(edit, "textBox1").Text = "-5";
            Ui.Click(edit, "button1_Click");
            edit.Close();
            Assert.Empty(Ui.Messages);
            Assert.Equal(65531, Rig.Device[1, 4]);
            // The view shows the new value only after a later poll, hence the wait.
            Assert.True(Ui.Wait(() => (long)ViewRow(1, 5).Cells[3].Value == 65531));
            Done(window, 1);
        }

        [Fact]
        public void ReplicateWritesTheValueToEachStationOfTheRange()
        {
            Form window = Rig.Open(1);
            DataGridView view = Get<DataGridView>("dataGridView4");
            view.CurrentCell = ViewRow(1, 5).Cells[0];
            Ui.Click(Hub, "replicateValueToolStripMenuItem_Click");
            FormSetReplicate replicate = Application.OpenForms.OfType<FormSetReplicate>().Single();
            // The dialog starts its station range at the selected row's station, 1.
            Assert.Equal("1", Ui.Get<TextBox>(replicate, "textBox2").Text);
            Ui.Get<TextBox>(replicate, "textBox1").Text = "42";
            Ui.Get<TextBox>(replicate, "textBox3").Text = "5";
            Ui.Click(replicate, "button1_Click");
            // Stations 1 to 5 get 42. Station 5 gives no answer, as in the scan, so it is listed
            // as a write error and only stations 1 to 4 change.
            Assert.Equal(new[] { "1 OK", "2 OK", "3 OK", "4 OK", "5 Write error" }, Ui.Get<ListBox>(replicate, "listBox1").Items.Cast<string>());
            // Device address 4 is view register 5, the row that was selected.
            Assert.Equal(new[] { 42, 42, 42, 42 }, Enumerable.Range(1, 4).Select(s => (int)Rig.Device[s, 4]));
            replicate.Close();
            Done(window, 1);
        }

        [Fact]
        public void UserBlocksArePolledTheirCountersResetAndRemoved()
        {
            DataGridView user = Get<DataGridView>("DgUserBlocks");
            // The added row is filled as station 2, register 3, count 1 before connecting.
            Ui.Click(Hub, "BtAddChannel_Click");
            DataGridViewRow row = user.Rows[0];
            row.Cells[0].Value = "2";
            row.Cells[1].Value = "3";
            row.Cells[2].Value = "1";
            Ui.Click(Hub, "BtConnect_Click");
            // More than one good read shows that polling repeats after connecting.
            Assert.True(Ui.Wait(() => Convert.ToInt64(row.Cells[3].Value) > 1));
            // Row 1 of the block holds the read values, here the 7 that station 2 returns.
            Assert.Equal(7, Block(2, 3)[1, 0]);

            Ui.Click(Hub, "resetCountersToolStripMenuItem1_Click");
            // Resetting writes 0 straight back into the counter cell.
            Assert.Equal(0, row.Cells[3].Value);

            // Saved to a .dbl file and opened again: the same block, with min and max apart.
            string file = Path.Combine(Path.GetTempPath(), "hubtest.dbl");
            // File.Delete makes sure the save below creates the file rather than finding an old
            // one. Ui.Files then answers each file dialog in turn.
            File.Delete(file);
            Ui.AnswerBoxes();
            Ui.Files.Enqueue(file);
            Ui.Click(Hub, "saveBlockListToolStripMenuItem_Click");
            // Each saved row becomes one line of 12 semicolon-separated fields.
            Assert.Equal(12, File.ReadAllLines(file)[0].Split(';').Length);
            Ui.Files.Enqueue(file);
            Ui.Click(Hub, "openBlockListToolStripMenuItem_Click");
            // Opening the file rebuilds the grid rows, so row 0 is fetched again.
            row = user.Rows[0];
            Assert.Equal("2 3 1", row.Cells[0].Value + " " + row.Cells[1].Value + " " + row.Cells[2].Value);

            user.CurrentCell = row.Cells[6];
            // A click in column 6 removes the row and stops polling its block, so the grid is left
            // with only its new-row placeholder.
            Ui.Call(Hub, "DgUserBlocks_CellClick", Hub, new DataGridViewCellEventArgs(6, 0));
            Assert.Equal(1, user.Rows.Count);
            Assert.Null(Block(2, 3));
        }

        [Fact]
        public void EditAndReplicateWriteOnTheLineOfTheirOwnHub()
        {
            Ui.AnswerBoxes();
            Form window = Rig.Open(1);
            // The TCP Gate channel's hub opened after this one, on a second stand-in of its own.
            List<string> gateRequests = new List<string>();
            // The second device logs every request it receives, so any write that goes astray to
            // the gate channel shows up in gateRequests.
            DeviceStandIn.ModbusDevice gate = new DeviceStandIn.ModbusDevice { Log = line => { lock (gateRequests) gateRequests.Add(line); } };
            gate.Start(-1, 0);
            string port = FormMain.COMCHANNEL[1, 2];
            string[] settings = (string[])FormMain.SAVEDATA.Clone();
            // COMCHANNEL[1, 2] points at the gate device only while channel 1's hub is built, then
            // goes back at once. SAVEDATA is copied beforehand and copied back in the finally.
            FormMain.COMCHANNEL[1, 2] = gate.GatePort.ToString();
            FormTransferChannel gateHub = OpenChannel(1);
            FormMain.COMCHANNEL[1, 2] = port;
            try
            {
                DataGridView view = Get<DataGridView>("dataGridView4");
                string[] handlers = { "dataGridView4_CellDoubleClick", "editSelectedValueToolStripMenuItem_Click", "replicateValueToolStripMenuItem_Click" };
                // Each handler runs with kanal set to 1, the gate channel, and must still write
                // through this hub's own line. 555 + i keeps each round's value distinct.
                for (int i = 0; i < handlers.Length; i++)
                {
                    // As the gate hub, constructed last, leaves it.
                    FormTransferChannel.kanal = 1;
                    view.CurrentCell = ViewRow(1, 5).Cells[0];
                    Ui.Call(Hub, handlers[i], Hub, new DataGridViewCellEventArgs(0, view.CurrentCell.RowIndex));
                    Form dialog = Application.OpenForms.Cast<Form>().Single(f => f is FormSetRegisterdec || f is FormSetReplicate);
                    FormMain.celladress = 2;
                    Ui.Get<TextBox>(dialog, "textBox1").Text = (555 + i).ToString();
                    Ui.Click(dialog, "button1_Click");
                    dialog.Close();
                    Assert.Equal(555 + i, Rig.Device[1, 4]);
                }
                // None of the three writes reached the gate device.
                Assert.Empty(gateRequests);
            }
            finally
            {
                // Everything changed above is undone here even when an assertion fails.
                Rig.Close(gateHub);
                Array.Copy(settings, FormMain.SAVEDATA, settings.Length);
                gate.Stop();
                Done(window, 1);
            }
        }

        [Fact]
        public void BlockListSavedAndOpenedKeepsTheBlocksOfAdjoiningStations()
        {
            DataGridView user = Get<DataGridView>("DgUserBlocks");
            // USERBLOCK is cloned so the static can be restored at the end.
            string[,] userblock = (string[,])FormMain.USERBLOCK.Clone();
            user.Rows.Add(new object[] { "5", "1", "2" });
            user.Rows.Add(new object[] { "6", "3", "3" });
            string file = Path.Combine(Path.GetTempPath(), "hubstations.dbl");
            File.Delete(file);
            Ui.AnswerBoxes();
            Ui.Files.Enqueue(file);
            Ui.Click(Hub, "saveBlockListToolStripMenuItem_Click");
            Ui.Files.Enqueue(file);
            Ui.Click(Hub, "openBlockListToolStripMenuItem_Click");
            // Rows of stations 5 and 6 come back unchanged after saving and opening.
            Assert.Equal(new[] { "5 1 2", "6 3 3" }, UserRows(Hub));
            // A shorter list after a longer one: the rows left behind in USERBLOCK are not read.
            user.Rows[1].Cells[2].Value = "2";
            file = Path.Combine(Path.GetTempPath(), "hubshorter.dbl");
            File.Delete(file);
            Ui.Files.Enqueue(file);
            Ui.Click(Hub, "saveBlockListToolStripMenuItem_Click");
            Ui.Files.Enqueue(file);
            Ui.Click(Hub, "openBlockListToolStripMenuItem_Click");
            // Only the second row's count changed, so nothing from the longer file's extra data
            // shows up.
            Assert.Equal(new[] { "5 1 2", "6 3 2" }, UserRows(Hub));
            user.Rows.Clear();
            FormMain.USERBLOCK = userblock;
        }

        [Fact]
        public void ChannelOpensWithTheUserBlockListOfTheSettingsWhenAutoloadIsChecked()
        {
            string file = Path.Combine(Path.GetTempPath(), "hubautoload.dbl");
            // A line reading 1;2;3 shows up in the grid as the row "2 3 1".
            File.WriteAllLines(file, new[] { "1;2;3;;;;;;;;;" });
            // 7 at device address 2 is what the block for register 3 reads, one above the address.
            Rig.Device[2, 2] = 7;
            string[] settings = (string[])FormMain.SAVEDATA.Clone();
            // OpenChannel changes the static kanal, so its value is saved and restored in the
            // finally.
            int kanal = FormTransferChannel.kanal;
            FormMain.SAVEDATA[45] = "Checked";
            FormMain.SAVEDATA[47] = file;
            FormTransferChannel hub = OpenChannel(1);
            try
            {
                Assert.Equal(new[] { "2 3 1" }, UserRows(hub));
                Ui.Click(hub, "BtConnect_Click");
                DataGridViewRow row = Ui.Get<DataGridView>(hub, "DgUserBlocks").Rows[0];
                Assert.True(Ui.Wait(() => Convert.ToInt64(row.Cells[3].Value) > 1));
                // Channel 1's blocks live in FormMain.Blocks[1], apart from this hub's channel 2.
                Assert.Equal(7, FormMain.Blocks[1].Single()[1, 0]);
                Rig.Close(hub);

                FormMain.SAVEDATA[45] = "Unchecked";
                hub = OpenChannel(1);
                // With autoload off, a newly opened hub starts with no rows, so no rows carry over
                // from the closed one.
                Assert.Empty(UserRows(hub));
            }
            finally
            {
                Rig.Close(hub);
                // This test polled on channel 1, so its blocks are cleared here along with the
                // settings and kanal.
                FormMain.Blocks[1].Clear();
                Array.Copy(settings, FormMain.SAVEDATA, settings.Length);
                FormTransferChannel.kanal = kanal;
            }
        }

        [Fact]
        public void DescriptionsLoadWhileScanningWhenSetAndABadFileIsRefused()
        {
            Ui.AnswerBoxes();
            string folder = Path.Combine(Path.GetTempPath(), "hubddf");
            Directory.CreateDirectory(folder);
            // Station 2 scans as an M300, so with SAVEDATA[41] checked and [43] set to the folder,
            // M300.ddf is loaded during the scan.
            File.WriteAllLines(Path.Combine(folder, "M300.ddf"), new[] { "M300", "10", "3;Speed;rpm" });
            FormMain.SAVEDATA[41] = "Checked";
            FormMain.SAVEDATA[43] = folder;
            Scan(2, 2);
            FormMain.SAVEDATA[41] = "Unchecked";
            // In the loaded entry, row 0 has the station at column 1 and the module at column 2.
            // Row 3 carries register 3's name.
            string[,] desc = FormMain.ModulDesc.Single(d => d[0, 1] == "2");
            Assert.Equal("M300", desc[0, 2]);
            Assert.Equal("Speed", desc[3, 1]);

            string bad = Path.Combine(folder, "bad.ddf");
            // "ten" where the file's number belongs makes the file refused, with a message that
            // names its path.
            File.WriteAllLines(bad, new[] { "M300", "ten" });
            Ui.Call(Hub, "LoadDescFromFileManual", 2, bad);
            Assert.Equal(new[] { "Bad description file format! ( " + bad + " )" }, Ui.Messages);
        }

        [Fact]
        public void SettingsSetIntervalAndTimeoutAndTheReportIsWrittenAndSplit()
        {
            Ui.AnswerBoxes();
            ComboBox interval = Get<ComboBox>("CbInterval");
            interval.Text = "20";
            // An interval under 50 ms is still applied to the timer and COMCHANNEL[2, 7], but the
            // box turns orange and a warning is shown.
            Ui.Call(Hub, "CbInterval_KeyDown", Hub, new KeyEventArgs(Keys.Return));
            Assert.StartsWith("Interval is less than 50ms", Get<Label>("Settings_Info_Text").Text);
            Assert.Equal(Color.Orange, interval.BackColor);
            Assert.Equal(20, Get<Timer>("ReadingTimer").Interval);
            Assert.Equal("20", FormMain.COMCHANNEL[2, 7]);
            interval.Text = "x";
            // A non-number is refused and the box goes back to the last accepted value, 20.
            Ui.Call(Hub, "CbInterval_KeyDown", Hub, new KeyEventArgs(Keys.Return));
            Assert.Equal(new[] { "Bad format of value!" }, Ui.Messages);
            Assert.Equal("20", interval.Text);
            interval.Text = "100";
            // A valid interval entered by leaving the box clears the warning.
            Ui.Click(Hub, "CbInterval_Leave");
            Assert.Equal("", Get<Label>("Settings_Info_Text").Text);

            Get<TextBox>("TbTimeout").Text = "300";
            // The timeout is stored in COMCHANNEL[2, 8] and the static timeout. It is set back to
            // 250 afterwards because the scan test times against that.
            Ui.Click(Hub, "TbTimeout_Leave");
            Assert.Equal("300", FormMain.COMCHANNEL[2, 8]);
            Assert.Equal(300, FormTransferChannel.timeout);
            Get<TextBox>("TbTimeout").Text = "250";
            Ui.Click(Hub, "TbTimeout_Leave");

            // The report folder chosen in the folder dialog; a new report file after every 2 lines.
            string folder = Path.Combine(Path.GetTempPath(), "hubreport");
            // The folder is emptied first, so the file count below counts only this run's reports.
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
            Directory.CreateDirectory(folder);
            Ui.Files.Enqueue(folder);
            Ui.Click(Hub, "BtDataSaveFolder_Click");
            Assert.Equal(folder, Get<TextBox>("TbTransferChannelReportFolder").Text);
            Assert.Equal(folder, FormMain.SAVEDATA[89]);
            Get<TextBox>("TbDiscardAfter").Text = "2";
            // With a new file every 2 lines, at least 3 files means at least 5 report lines have
            // been written.
            Ui.Click(Hub, "TbDiscardAfter_Leave");
            Form window = Rig.Open(2);
            Assert.True(Ui.Wait(() => Directory.GetFiles(folder).Length >= 3));
            // The folder is cleared and the limit raised before the window closes, so no further
            // files are made.
            Get<TextBox>("TbTransferChannelReportFolder").Text = "";
            Get<TextBox>("TbDiscardAfter").Text = "50";
            Ui.Click(Hub, "TbDiscardAfter_Leave");
            Done(window, 2);
            // The first file by name holds exactly 2 lines, the first a good read of 7, and the
            // report box keeps at most 2 non-empty lines.
            string[] lines = File.ReadAllLines(Directory.GetFiles(folder).OrderBy(f => f).First());
            Assert.Equal(2, lines.Length);
            Assert.Contains("station 2 register 3 count 1 OK: 7", lines[0]);
            Assert.True(Get<TextBox>("TbReport").Lines.Count(l => l != "") <= 2);

            Hub.Location = new Point(33, 44);
            // Deactivating stores the window's X and Y into SAVEDATA[75] and [77].
            Ui.Click(Hub, "FormTransferChannel_Deactivate");
            Assert.Equal("33", FormMain.SAVEDATA[75]);
            Assert.Equal("44", FormMain.SAVEDATA[77]);
        }

        [Fact]
        public void SendWritesTheLoadedRegistersToTheSelectedModule()
        {
            Scan(2, 2);
            // The one-station scan leaves station 2 as row 0, which is selected as the send
            // target. SENDDATA is then set by reflection as register and value pairs.
            Get<ListView>("LvModulControl").Items[0].Selected = true;
            // SENDDATA as the .drl file loaded by "Open file" (register;value) fills it.
            typeof(FormTransferChannel).GetField("SENDDATA", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .SetValue(Hub, new long[,] { { 20, 11 }, { 21, 65535 } });
            Ui.Click(Hub, "BtSendData_Click");
            Assert.Equal(11, Rig.Device[2, 20]);
            // 65535 is sent unchanged, so the full 16-bit range passes through.
            Assert.Equal(65535, Rig.Device[2, 21]);
        }

        [Fact]
        public void EditJoinsALowByteOfFewerThanEightDigitsAndRefusesAnEmptyValueOnEnter()
        {
            Ui.AnswerBoxes();
            // Device address 4 of station 1 is saved because the edit writes to it, and it is
            // restored in the finally.
            ushort old = Rig.Device[1, 4];
            // The dialog takes its station, register, decimals and name from these statics, so
            // they are set before it is built and shown.
            FormTransferChannel.celladdress = "1";
            FormTransferChannel.cellregister = "5";
            FormTransferChannel.celldeci = "0";
            FormTransferChannel.cellname = "Mode";
            FormTransferChannel.kanal = 2;
            FormSetRegisterdec edit = new FormSetRegisterdec();
            edit.Show();
            try
            {
                Ui.Get<TextBox>(edit, "textBox1").Text = "";
                // An empty value on Return is refused with a message and nothing is written.
                Ui.Call(edit, "textBox4_KeyDown", edit, new KeyEventArgs(Keys.Return));
                Assert.Equal(new[] { "Bad format of number" }, Ui.Messages);

                FormMain.celladress = 4;
                Ui.Get<TextBox>(edit, "textBox3").Text = "00000001";
                // Both boxes hold 1, which join as 1 * 256 + 1 = 257 in the register.
                Ui.Get<TextBox>(edit, "textBox4").Text = "1";
                Ui.Call(edit, "textBox4_KeyDown", edit, new KeyEventArgs(Keys.Return));
                Assert.Equal(257, Rig.Device[1, 4]);
            }
            finally
            {
                // The dialog is closed only if it hasn't already closed itself.
                if (!edit.IsDisposed)
                {
                    edit.Close();
                }
                Rig.Device[1, 4] = old;
            }
        }

        [Fact]
        public void RegisterFileImportGoesOnPastABadLineAndPast500Lines()
        {
            Ui.AnswerBoxes();
            string drl = Path.Combine(Path.GetTempPath(), "hubtest.drl");
            // A bad first line, 500 lines writing 1 to register 30, then a last line writing 2.
            // The import must get past the bad line and the 500 mark, leaving 2 in the register
            // and counting 502 lines with one error.
            File.WriteAllLines(drl, new[] { "x;\t1;\t//" }.Concat(Enumerable.Repeat("30;\t1;\t//", 500)).Concat(new[] { "30;\t2;\t//" }));
            Ui.Files.Enqueue(drl);
            FormRegisterList list = new FormRegisterList(Hub, "M210", 2, 2, true);
            // Showing the list starts the import with the file queued in Ui.Files.
            list.Show();
            try
            {
                // The 20 s limit allows for about 500 writes to the device.
                Assert.True(Ui.Wait(() => Ui.Get<Label>(list, "toolStripStatusSTATUS").Text.Contains("finished"), 20000));
                Assert.Equal(2, Rig.Device[2, 30]);
                Assert.Equal("Importing finished! \n(502 registers)\n(1) errors", Ui.Get<Label>(list, "toolStripStatusSTATUS").Text);
            }
            finally
            {
                Rig.Close(list);
                File.Delete(drl);
                Rig.Device[2, 30] = 0;
            }
        }

        [Fact]
        public void RegisterFileImportCountsAWriteTheDeviceDoesNotAnswer()
        {
            Ui.AnswerBoxes();
            string drl = Path.Combine(Path.GetTempPath(), "hubtest.drl");
            // Two lines; station 2 falls silent after the read of address 31, so the write to 31
            // goes unanswered and is counted as 1 error out of 2.
            File.WriteAllLines(drl, new[] { "30;\t1;\t//", "31;\t1;\t//" });
            Ui.Files.Enqueue(drl);
            FormRegisterList list = new FormRegisterList(Hub, "M210", 2, 2, true);
            try
            {
                SilentAfterRead(2, 31, () =>
                {
                    list.Show();
                    Assert.True(Ui.Wait(() => Ui.Get<Label>(list, "toolStripStatusSTATUS").Text.Contains("finished"), 20000));
                });
                Assert.Equal("Importing finished! \n(2 registers)\n(1) errors", Ui.Get<Label>(list, "toolStripStatusSTATUS").Text);
            }
            finally
            {
                Rig.Close(list);
                File.Delete(drl);
                // Register 30 got 1 from the import and is set back to 0.
                Rig.Device[2, 30] = 0;
            }
        }

        [Fact]
        public void EditReportsAWriteTheDeviceDoesNotAnswer()
        {
            Ui.AnswerBoxes();
            FormTransferChannel.celladdress = "1";
            FormTransferChannel.cellregister = "5";
            FormTransferChannel.celldeci = "0";
            FormTransferChannel.cellname = "Mode";
            FormTransferChannel.kanal = 2;
            FormSetRegisterdec edit = new FormSetRegisterdec();
            edit.Show();
            try
            {
                // Station 1 falls silent after the read of address 4, which is register 5, so the
                // button's write gets no answer and "Write error" is shown.
                SilentAfterRead(1, 4, () => Ui.Click(edit, "button1_Click"));
                Assert.Equal(new[] { "Write error" }, Ui.Messages);
            }
            finally
            {
                edit.Close();
            }
        }
    }
}
