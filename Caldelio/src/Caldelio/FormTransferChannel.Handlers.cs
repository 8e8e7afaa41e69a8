/*
 * Event handlers for one transfer channel's window: they switch tabs, edit and reset the two block
 * tables, and load and save block lists, register lists and register description files. Most of
 * the state lives in shared tables on Galsavel.FormMain: USERBLOCK holds block list rows,
 * ModulDesc holds description arrays, SAVEDATA holds settings and COMCHANNEL holds per-channel
 * values. A few form fields carry values between handlers: the cell* fields and kanal go to the
 * register forms, lastvalue backs the two settings boxes, and Description holds the array being
 * built. When the reading timer is running, row removals stop reading or disconnect first and
 * start again afterwards, so a read never runs while the table is changing.
 */
namespace Caldelio {
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;



    public partial class FormTransferChannel : System.Windows.Forms.Form {

        private void LvModulControl_DoubleClick(object sender, EventArgs e) {
            try {
                // The station address is the selected list index plus the start address; with
                // start address 10 and the third item selected (index 2), showform gets 12. With
                // nothing selected, or non-numeric start text, an exception is thrown and
                // swallowed, so nothing opens.
                showform(LvModulControl.SelectedIndices[0] + Convert.ToInt32(TbStartAddress.Text), sender, e);
            } catch { }
        }

        /// <summary>
        /// Deletes every DgFormBlocks row whose first cell equals the given address and sets this
        /// channel's kapacita entry to 0 once any match is found. The form instance serves as the
        /// lock, held from Monitor.Enter to Monitor.Exit.
        /// </summary>
        public void BlockRemove(int adress) {
            System.Threading.Monitor.Enter(this);
            int f;
            // While reading runs, reading is stopped before any row goes and restarted afterwards,
            // so the timer does not walk the rows while they are being removed.
            if (ReadingTimer.Enabled == true) {
                StopReading();

                for (f = 0; f < DgFormBlocks.Rows.Count; f++) {
                    if (Convert.ToInt16(DgFormBlocks.Rows[f].Cells[0].Value) == adress) {
                        DgFormBlocks.Rows.RemoveAt(f);
                        kapacita[this.channel] = 0;
                        // Steps the index back after a removal, because the next row has moved
                        // into slot f and would otherwise be skipped.
                        f--;
                    }
                }
                StartReading();
            } else {
                // This branch stops one short of the last row, while the running branch above
                // scans every row.
                for (f = 0; f < DgFormBlocks.Rows.Count - 1; f++) {//odmaze vsechny moduly s timto adresem, pro ukonceni viz funkce nahore
                    if (Convert.ToInt16(DgFormBlocks.Rows[f].Cells[0].Value) == adress) {
                        DgFormBlocks.Rows.RemoveAt(f);
                        kapacita[this.channel] = 0;
                        f--;
                    }
                }
            }
            System.Threading.Monitor.Exit(this);
        }

        private void BtModulControl_Click(object sender, EventArgs e) {
            TcModul_Data.SelectedIndex = 0;
        }

        private void BtAdressView_Click(object sender, EventArgs e) {
            TcModul_Data.SelectedIndex = 1;
        }

        private void dataGridView4_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // Copies the clicked row's cells into the form's fields before the register form is
            // created: cell 0 goes to celladdress, cell 1 to cellregister, cell 2 to cellname and
            // cell 3 to celldeci.
            celly = dataGridView4.CurrentCellAddress.Y;
            celladdress = dataGridView4.Rows[celly].Cells[0].Value.ToString();
            cellregister = dataGridView4.Rows[celly].Cells[1].Value.ToString();
            celldeci = dataGridView4.Rows[celly].Cells[3].Value.ToString();
            cellname = dataGridView4.Rows[celly].Cells[2].Value.ToString();

            kanal = channel;
            FormSetRegisterdec frm = new FormSetRegisterdec();
            frm.Show();
        }

        /// <summary>
        /// Only runs when SAVEDATA[41] is "Checked"; the file is looked up by name in the folder
        /// held in SAVEDATA[43]. Any error, from a missing file to a bad line, is swallowed, and
        /// the new array is then never added to ModulDesc.
        /// </summary>
        private void LoadDescFromFileAutoload(int adresa, String filename) {
            int registerlines = 0;
            if (Galsavel.FormMain.SAVEDATA[41] == "Checked") {//automatic loading of *.ddf files
                try {
                    // Drops at most one existing description for this channel and address, so a
                    // reload replaces it instead of adding a second entry.
                    foreach (String[,] a in Galsavel.FormMain.ModulDesc) {
                        if (a[0, 0] == this.channel.ToString() && a[0, 1] == adresa.ToString()) {
                            Galsavel.FormMain.ModulDesc.Remove(a);
                            // Leaves the loop right after Remove, so the enumeration does not go
                            // on over the changed collection.
                            break;
                        }
                    }

                    char[] delimit = { ';' };
                    String[] substring;
                    int regaddress;
                    string line = "";



                    StreamReader sr = new StreamReader(Galsavel.FormMain.SAVEDATA[43] + "\\" + filename);

                    String modulename = sr.ReadLine();
                    int capacityreg = Convert.ToInt16(sr.ReadLine());
                    // The file's second line gives the register capacity; row 0 is a header
                    // (channel, address, module name), and rows 1 to capacity are indexed directly
                    // by register address. With capacity 3, the line "2;A;B" fills row 2; an
                    // address of 4 or more overruns the array, which ends the load through the
                    // catch.
                    Description = new String[capacityreg + 1, 3];
                    Description[0, 0] = this.channel.ToString();
                    Description[0, 1] = adresa.ToString();
                    Description[0, 2] = modulename;
                    while (line != null) {//register desc allocation
                        line = sr.ReadLine();
                        // Blank lines and any line containing "//" are skipped; every other line
                        // needs at least three ';'-separated fields.
                        if (line != null && line != "" && line.Contains("//") == false) {//coment line
                            registerlines++;
                            substring = line.Split(delimit);
                            regaddress = Convert.ToInt16(substring[0]);
                            Description[regaddress, 0] = regaddress.ToString();
                            Description[regaddress, 1] = substring[1];
                            Description[regaddress, 2] = substring[2];
                        }
                    }
                    Galsavel.FormMain.ModulDesc.Add(Description);
                    sr.Close();
                } catch {
                }
            }
        }

        /// <summary>
        /// Does the same parsing as the autoload version, but for a path the user picked, and it
        /// runs whatever SAVEDATA[41] holds. A failure anywhere, including opening the file, shows
        /// a "Bad description file format" box instead of passing silently.
        /// </summary>
        private void LoadDescFromFileManual(int adresa, String filepath) {
            try {
                foreach (String[,] a in Galsavel.FormMain.ModulDesc) {
                    if (a[0, 0] == this.channel.ToString() && a[0, 1] == adresa.ToString()) {
                        Galsavel.FormMain.ModulDesc.Remove(a);
                        break;
                    }
                }

                char[] delimit = { ';' };
                String[] substring;
                int regaddress;
                string line = "";
                StreamReader sr = new StreamReader(filepath);

                String modulename = sr.ReadLine();
                int capacityreg = Convert.ToInt16(sr.ReadLine());
                Description = new String[capacityreg + 1, 3];
                Description[0, 0] = this.channel.ToString();
                Description[0, 1] = adresa.ToString();
                Description[0, 2] = modulename;
                while (line != null) {//register desc allocation
                    line = sr.ReadLine();
                    if (line != null && line != "" && line.Contains("//") == false) {//coment line
                        substring = line.Split(delimit);
                        regaddress = Convert.ToInt16(substring[0]);
                        Description[regaddress, 0] = regaddress.ToString();
                        Description[regaddress, 1] = substring[1];
                        Description[regaddress, 2] = substring[2];
                    }
                }

                Galsavel.FormMain.ModulDesc.Add(Description);
                sr.Close();
            } catch {
                string message = "Bad description file format! ( " + filepath + " )";
                string caption = "Bad description file format!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);
            }
        }

        private void graphToolStripMenuItem_Click(object sender, EventArgs e) {
            // Opens a new graph window on every click; earlier windows stay open.
            graph_demo.FormGraph frm = new graph_demo.FormGraph();
            frm.Show();
        }

        private void DgUserBlocks_CellClick(object sender, DataGridViewCellEventArgs e) {
            // Column 6 acts as a delete button for DgUserBlocks rows.
            if (DgUserBlocks.CurrentCellAddress.X == 6) {
                try {
                    if (ReadingTimer.Enabled == true) {
                        // While reading, the channel is disconnected before the row goes and
                        // reconnected after, so the user block list is not read while it is being
                        // changed.
                        BtDisconnect_Click(sender, e);
                        DgUserBlocks.Rows.RemoveAt(DgUserBlocks.CurrentCellAddress.Y);
                        BtConnect_Click(sender, e);
                    } else {
                        DgUserBlocks.Rows.RemoveAt(DgUserBlocks.CurrentCellAddress.Y);
                    }
                } catch { }
            } 
        }

        private void BtAddChannel_Click(object sender, EventArgs e) {
            DgUserBlocks.Rows.Add();
        }

        private void DgFormBlocks_CellClick(object sender, DataGridViewCellEventArgs e) {
            // Clicking column 5 zeroes cells 3 and 4 of that row, the same cells the OK and error
            // counter reset menu items clear.
            if (DgFormBlocks.CurrentCellAddress.X == 5) {
                DgFormBlocks.Rows[DgFormBlocks.CurrentCellAddress.Y].Cells[3].Value = 0;
                DgFormBlocks.Rows[DgFormBlocks.CurrentCellAddress.Y].Cells[4].Value = 0;
            }
        }

        private void FormTransferChannel_Activated(object sender, EventArgs e) {

        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e) {
            Close();
        }

        private void FormTransferChannel_Deactivate(object sender, EventArgs e) {
            // Stores the window position and size as strings in fixed SAVEDATA slots each time the
            // window loses focus.
            Galsavel.FormMain.SAVEDATA[75] = Location.X.ToString();
            Galsavel.FormMain.SAVEDATA[77] = Location.Y.ToString();
            Galsavel.FormMain.SAVEDATA[79] = Size.Width.ToString();
            Galsavel.FormMain.SAVEDATA[81] = Size.Height.ToString();
        }

        private void TcModul_Data_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Column widths are refitted when tab 1 is shown.
            if (TcModul_Data.SelectedIndex == 1)
            {
                ColumnAutosize();
            }
        }

        private void resetOKCounterToolStripMenuItem_Click(object sender, EventArgs e) {
            // Like the other reset loops, this stops before the table's last row.
            for (int f=0; f < DgFormBlocks.Rows.Count-1; f++)
            {
                DgFormBlocks.Rows[f].Cells[3].Value = 0;
            }
        }

        private void resetErrorCounterToolStripMenuItem_Click(object sender, EventArgs e) {
            for (int f = 0; f < DgFormBlocks.Rows.Count - 1; f++) {
                DgFormBlocks.Rows[f].Cells[4].Value = 0;
            }
        }

        private void resetCountersToolStripMenuItem_Click(object sender, EventArgs e) {
            for (int f = 0; f < DgFormBlocks.Rows.Count - 1; f++) {
                DgFormBlocks.Rows[f].Cells[3].Value = 0;
            }
            for (int f = 0; f < DgFormBlocks.Rows.Count - 1; f++) {
                DgFormBlocks.Rows[f].Cells[4].Value = 0;
            }
        }

        private void resetOKCounterToolStripMenuItem1_Click(object sender, EventArgs e) {
            for (int f = 0; f < DgUserBlocks.Rows.Count - 1; f++) {
                DgUserBlocks.Rows[f].Cells[3].Value = 0;
            }
        }

        private void resetErrorCounterToolStripMenuItem1_Click(object sender, EventArgs e) {
            for (int f = 0; f < DgUserBlocks.Rows.Count - 1; f++) {
                DgUserBlocks.Rows[f].Cells[4].Value = 0;
            }
        }

        private void resetCountersToolStripMenuItem1_Click(object sender, EventArgs e) {
            for (int f = 0; f < DgUserBlocks.Rows.Count - 1; f++) {
                DgUserBlocks.Rows[f].Cells[3].Value = 0;
            }
            for (int f = 0; f < DgUserBlocks.Rows.Count - 1; f++) {
                DgUserBlocks.Rows[f].Cells[4].Value = 0;
            }
        }

        private void openBlockListToolStripMenuItem_Click(object sender, EventArgs e) {
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "Caldelio block list (*.dbl)|*.dbl|Text files (*.txt)|*.txt|All files (*.*)|*.*";
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK) {
                // Hands over the stream from the dialog; OpenBlockList replaces the whole
                // DgUserBlocks content.
                OpenBlockList(openFileDialog1.OpenFile());
            }
        }

        /// <summary>
        /// Reads a block list (*.dbl) into USERBLOCK and DgUserBlocks; called by File > Open block
        /// list and, when SAVEDATA[45] is "Checked", by the constructor with the file of SAVEDATA[47].
        /// </summary>
        private void OpenBlockList(System.IO.Stream myStream) {
            int treg = 0;
            int num = 1;
            int maxblocklength = 10;
            // Table rows are cleared, but USERBLOCK rows past the lines read keep their earlier
            // contents.
            DgUserBlocks.Rows.Clear();
            System.IO.StreamReader SR = new System.IO.StreamReader(myStream);

            char[] delimit = { ';' };
            string[] substring;
            int regsline;
            // Reads at most 100 lines into USERBLOCK rows 0 to 99. The first line with fewer than
            // 11 fields, or the end of the stream (ReadLine returns null), throws and ends
            // reading, so treg counts the good lines before it.
            for (regsline = 0; regsline < 100; regsline++) {
                try {
                    substring = SR.ReadLine().Split(delimit);
                    Galsavel.FormMain.USERBLOCK[regsline, 0] = substring[0];//channel
                    Galsavel.FormMain.USERBLOCK[regsline, 1] = substring[1];//address
                    Galsavel.FormMain.USERBLOCK[regsline, 2] = substring[2];//register number

                    Galsavel.FormMain.USERBLOCK[regsline, 3] = substring[3];//register adress
                    Galsavel.FormMain.USERBLOCK[regsline, 4] = substring[4];//register type
                    Galsavel.FormMain.USERBLOCK[regsline, 5] = substring[5];//format
                    Galsavel.FormMain.USERBLOCK[regsline, 6] = substring[6];//Expr
                    // Field 7 is copied across unchanged.
                    Galsavel.FormMain.USERBLOCK[regsline, 7] = substring[7];
                    Galsavel.FormMain.USERBLOCK[regsline, 8] = substring[8];//min
                    Galsavel.FormMain.USERBLOCK[regsline, 9] = substring[9];//max
                    Galsavel.FormMain.USERBLOCK[regsline, 10] = substring[10];//Postfix

                    treg++;
                } catch {
                    break;
                }
            }

            //sorting
            for (regsline = 0; regsline < treg; regsline++) {
                int startregister;
                // Looks one row ahead while that row is one of this file's lines; the run of
                // consecutive register numbers of one station is cut at maxblocklength registers, so
                // one block holds at most 10.
                if (regsline + 1 < treg && Convert.ToInt16(Galsavel.FormMain.USERBLOCK[regsline, 2]) == Convert.ToInt16(Galsavel.FormMain.USERBLOCK[regsline + 1, 2]) - 1 && Galsavel.FormMain.USERBLOCK[regsline, 1] == Galsavel.FormMain.USERBLOCK[regsline + 1, 1] && num < maxblocklength) {//consinuity check
                    num++;//founded continuous registers
                } else {
                    // When a run ends at row regsline, its first register is this row's register
                    // minus the run length plus 1. For rows at station 5 with registers 10, 11, 12
                    // and then 20, the run ends at 12 with num 3, which adds the row (5, "10",
                    // "3"), and then (5, "20", "1"). Field 0, the channel, is not compared.
                    startregister = Convert.ToInt16(Galsavel.FormMain.USERBLOCK[regsline, 2]) - num + 1;
                    DgUserBlocks.Rows.Add(new object[] { Galsavel.FormMain.USERBLOCK[regsline, 1], startregister.ToString(), num.ToString() });
                    num = 1;
                }
            }
        }

        private void saveBlockListToolStripMenuItem_Click(object sender, EventArgs e) {
            saveFileDialog1.FileName = "";
            saveFileDialog1.Filter = "Block list (*.dbl)|*.dbl|Text files (*.txt)|*.txt|All files (*.*)|*.*";
            DialogResult result = saveFileDialog1.ShowDialog();
            if (result == DialogResult.OK) {
                System.Threading.Monitor.Enter(this);
                // The form instance is the lock while the file is written.
                System.IO.StreamWriter SW = new System.IO.StreamWriter(saveFileDialog1.OpenFile());
                for (int c = 0; c < DgUserBlocks.Rows.Count - 1; c++) {

                    String AddressString = DgUserBlocks.Rows[c].Cells[0].Value.ToString();
                    int AddressInt = Convert.ToInt16(DgUserBlocks.Rows[c].Cells[0].Value);
                    String RegisterstString = DgUserBlocks.Rows[c].Cells[1].Value.ToString();
                    int RegisterstInt = Convert.ToInt16(DgUserBlocks.Rows[c].Cells[1].Value);
                    String CapacityString = DgUserBlocks.Rows[c].Cells[2].Value.ToString();
                    // endregisterInt is exclusive: start 10 with capacity 3 writes registers 10,
                    // 11 and 12.
                    int endregisterInt = Convert.ToInt16(DgUserBlocks.Rows[c].Cells[2].Value) + RegisterstInt;



                    // Each register of a block becomes its own line, all written through USERBLOCK
                    // row c. Fields 0 to 2 are overwritten with this channel, the address and the
                    // register, and fields 3 to 11 are whatever that row already held.
                    // OpenBlockList reads fields 0 to 10, so field 11 is not read back.
                    for (int i = RegisterstInt; i < endregisterInt; i++) {
                        Galsavel.FormMain.USERBLOCK[c, 0] = this.channel.ToString();
                        Galsavel.FormMain.USERBLOCK[c, 1] = AddressString;
                        Galsavel.FormMain.USERBLOCK[c, 2] = i.ToString();

                        SW.WriteLine(Galsavel.FormMain.USERBLOCK[c, 0] + ";" + Galsavel.FormMain.USERBLOCK[c, 1] + ";" + Galsavel.FormMain.USERBLOCK[c, 2] + ";" + Galsavel.FormMain.USERBLOCK[c, 3] + ";" + Galsavel.FormMain.USERBLOCK[c, 4] + ";" + Galsavel.FormMain.USERBLOCK[c, 5] + ";" + Galsavel.FormMain.USERBLOCK[c, 6] + ";" + Galsavel.FormMain.USERBLOCK[c, 7] + ";" + Galsavel.FormMain.USERBLOCK[c, 8] + ";" + Galsavel.FormMain.USERBLOCK[c, 9] + ";" + Galsavel.FormMain.USERBLOCK[c, 10] + ";" + Galsavel.FormMain.USERBLOCK[c, 11]);
                    }
                }
                SW.Close();
                System.Threading.Monitor.Exit(this);
            }
        }

        private void removeSelectedBlockToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                // Removes a row only when the current row index lies inside the table and the
                // table holds more than one row. The non-short-circuit & evaluates both tests.
                if (DgUserBlocks.CurrentCellAddress.Y < DgUserBlocks.Rows.Count & DgUserBlocks.Rows.Count != 1) {

                    if (ReadingTimer.Enabled == true) {
                        BtDisconnect_Click(sender, e);
                        DgUserBlocks.Rows.RemoveAt(DgUserBlocks.CurrentCellAddress.Y);
                        BtConnect_Click(sender, e);
                    } else {
                        DgUserBlocks.Rows.RemoveAt(DgUserBlocks.CurrentCellAddress.Y);
                    }
                }
            } catch { }
        }

        private void editSelectedValueToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                // Copies the selected row's cells into the same fields as the double-click
                // handler, but any failure, such as no row or an empty cell, is swallowed.
                celly = dataGridView4.CurrentCellAddress.Y;
                celladdress = dataGridView4.Rows[celly].Cells[0].Value.ToString();
                cellregister = dataGridView4.Rows[celly].Cells[1].Value.ToString();
                celldeci = dataGridView4.Rows[celly].Cells[3].Value.ToString();
                cellname = dataGridView4.Rows[celly].Cells[2].Value.ToString();
                kanal = channel;
                FormSetRegisterdec frm = new FormSetRegisterdec();
                frm.Show();
            } catch { }
        }

        private void webSettingsToolStripMenuItem_Click(object sender, EventArgs e) {
            // Starts a process for an http URL made from COMCHANNEL[channel, 1].
            System.Diagnostics.Process.Start("http://" + Galsavel.FormMain.COMCHANNEL[channel, 1]);
        }

        private void modbusSettingsToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                // Same address rule as the list double-click: selected index plus start address.
                showform(LvModulControl.SelectedIndices[0] + Convert.ToInt32(TbStartAddress.Text), sender, e);
            } catch { }
        }

        private void assignRegistersDescriptionToolStripMenuItem_Click(object sender, EventArgs e) {
            openFileDialog1.FileName = "";
            openFileDialog1.InitialDirectory = System.Windows.Forms.Application.StartupPath.ToString();
            openFileDialog1.Filter = "Description file (*.ddf)|*.ddf|Text files (*.txt)|*.txt|All files (*.*)|*.*";
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK) {
                // The stream from OpenFile is not used; LoadDescFromFileManual opens the file
                // again by its name.
                System.IO.Stream myStream = openFileDialog1.OpenFile();
                // The description is stored against the station address of the selected list item,
                // computed as selected index plus start address.
                LoadDescFromFileManual(LvModulControl.SelectedIndices[0] + Convert.ToInt32(TbStartAddress.Text), openFileDialog1.FileName.ToString());
            }
        }

        private void BtSendDataOpenFile_Click(object sender, EventArgs e) {
            //nahrani dat pro odesilani z *.drl souboru, formatovanych ve tvaru polozek v DataGrid stylu
            openFileDialog1.FileName = "";
            openFileDialog1.InitialDirectory = System.Windows.Forms.Application.StartupPath.ToString();
            openFileDialog1.Filter = "Register list (*.drl)|*.drl|Text files (*.txt)|*.txt|All files (*.*)|*.*";
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == DialogResult.OK) {
                System.IO.StreamReader FR = new System.IO.StreamReader(openFileDialog1.OpenFile());

                //pocet registru v souboru
                int treg = 0;
                // Counts the file's lines: a 3-line file leaves the loop with treg 3, and an empty
                // file with 0.
                String line = FR.ReadLine();
                while (line != null) {
                    line = FR.ReadLine();
                    treg++;
                }
                FR.Close();


                //sitova struktura pole pro kazdy zaznam po jednom
                SENDDATA = new Int64[treg, 2];

                // The file is opened a second time, because the first reader has already reached
                // the end.
                System.IO.StreamReader FR2 = new System.IO.StreamReader(openFileDialog1.OpenFile());

                char[] delimit = { ';' };
                string[] substring;
                for (int x = 0; x < treg; x++) {
                    try {
                        // A line that fails to parse leaves its row at 0, 0 and loading goes on.
                        substring = FR2.ReadLine().Split(delimit);//registerAddress, registerValue
                        SENDDATA[x, 0] = Convert.ToInt64(substring[0]);
                        SENDDATA[x, 1] = Convert.ToInt64(substring[1]);
                    } catch { }
                }
            }
        }

        private void replicateValueToolStripMenuItem_Click(object sender, EventArgs e) {
            try {
                // Fills the same shared fields as the edit handler but opens the replicate form
                // instead.
                celly = dataGridView4.CurrentCellAddress.Y;
                celladdress = dataGridView4.Rows[celly].Cells[0].Value.ToString();
                cellregister = dataGridView4.Rows[celly].Cells[1].Value.ToString();
                celldeci = dataGridView4.Rows[celly].Cells[3].Value.ToString();
                cellname = dataGridView4.Rows[celly].Cells[2].Value.ToString();

                kanal = channel;
                FormSetReplicate frm = new FormSetReplicate();
                frm.Show();
            } catch { }

        }

        private void BtSettings_Click(object sender, EventArgs e) {
            TcModul_Data.SelectedIndex = 2;
        }

        private void autosizeColumnsToolStripMenuItem_Click(object sender, EventArgs e) {
            ColumnAutosize();
        }


        private void BtStopSearch_Click(object sender, EventArgs e) {
            // Moving scanadres to endaddress leaves any loop that runs while scanadres ≤
            // endaddress, such as the one in BtSearchAndOpen_Click, with at most one pass to go.
            scanadres = endaddress;
            BtSearchModul.Visible = true;
            BtStopSearch.Visible = false;
        }

        private void BtSearchAndOpen_Click(object sender, EventArgs e) {
            BtSearchModul.Visible = false;
            BtStopSearch.Visible = true;
            LvModulControl.Items.Clear();//clear modul list
            // The module list is emptied before the scan fills it again.
            scan();
            BtSearchModul.Visible = true;
            BtStopSearch.Visible = false;

            scanadres = startaddress;
            // After the scan, a settings window opens for every address from startaddress to
            // endaddress inclusive; with 1 to 3, showform gets 1, 2 and 3, whether or not a module
            // answered.
            for (; scanadres < endaddress + 1; scanadres++) {

                showform(scanadres, sender, e);
            }
        }

        private void CbInterval_KeyDown(object sender, KeyEventArgs e) {
            try{
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                // Values under 50 ms are accepted but flagged in orange with a warning text.
                if (Convert.ToInt16(CbInterval.Text) < 50) {
                    Settings_Info_Text.Text = "Interval is less than 50ms. Real value may not equal to this value (depends on PC performance).";
                    CbInterval.BackColor = Color.Orange;
                } else {
                    Settings_Info_Text.Text = "";
                    CbInterval.BackColor = SystemColors.Window ;
                }
                // ToUInt16 turns down negative text, and Int16 parsing above turns down values
                // over 32767; both throws restore lastvalue. A value of 0 is refused by the
                // timer's Interval setter, before COMCHANNEL[channel, 7] is written.
                readinginterval = Convert.ToUInt16(CbInterval.Text);
                this.ReadingTimer.Interval = readinginterval;
                Galsavel.FormMain.COMCHANNEL[channel, 7] = readinginterval.ToString();

                lastvalue = CbInterval.Text;
            }
        } catch (Exception) {
                String message = "Bad format of value!";
                String caption = "Bad format of value!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);
                CbInterval.Text = lastvalue;
            }
        }

        private void CbInterval_Enter(object sender, EventArgs e) {
            // lastvalue is shared by the interval and timeout boxes; each box's Enter handler
            // stores its own text, so a failed edit goes back to the value the box held when it
            // got focus.
            lastvalue = CbInterval.Text;
        }

        private void CbInterval_Leave(object sender, EventArgs e) {
            try {
                // Runs the same checks and updates as pressing Return, so leaving the box also
                // applies the value.
                if (Convert.ToInt16(CbInterval.Text) < 50) {
                    Settings_Info_Text.Text = "Interval is less than 50ms. Real value may not equal to this value (depends on PC performance).";
                    CbInterval.BackColor = Color.Orange;
                } else {
                    Settings_Info_Text.Text = "";
                    CbInterval.BackColor = SystemColors.Window;
                }
                readinginterval = Convert.ToUInt16(CbInterval.Text);
                this.ReadingTimer.Interval = readinginterval;
                Galsavel.FormMain.COMCHANNEL[channel, 7] = readinginterval.ToString();

                lastvalue = CbInterval.Text;
            } catch (Exception) {
                String message = "Bad format of value!";
                String caption = "Bad format of value!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);
                CbInterval.Text = lastvalue;
            }
        }

        private void TbTimeout_KeyDown(object sender, KeyEventArgs e) {
            try {
                if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                // If parsing throws, the timeout field is not assigned, so the catch below sets
                // the driver back to the last timeout that parsed.
                timeout = Convert.ToUInt16(TbTimeout.Text);//sets telegram timeout
                (this.mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(timeout);
                Galsavel.FormMain.COMCHANNEL[channel, 8] = timeout.ToString();//sets telegram timeout in Solution
                lastvalue = TbTimeout.Text;
                }
            } catch (Exception) {
                String message = "Bad format of value!";
                String caption = "Bad format of value!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);
                (this.mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(timeout);//sets telegram timeout
                TbTimeout.Text = lastvalue;
            }
        }

        private void TbTimeout_Leave(object sender, EventArgs e) {
            try {
                // Applies the same update when the box loses focus as Return does in
                // TbTimeout_KeyDown.
                timeout = Convert.ToUInt16(TbTimeout.Text);//sets telegram timeout
                (this.mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(timeout);
                Galsavel.FormMain.COMCHANNEL[channel, 8] = timeout.ToString();//sets telegram timeout in Solution
                lastvalue = TbTimeout.Text;
            } catch (Exception) {
                String message = "Bad format of value!";
                String caption = "Bad format of value!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);
                (this.mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(timeout);//sets telegram timeout
                TbTimeout.Text = lastvalue;
            }

        }

        private void TbTimeout_Enter(object sender, EventArgs e) {
            lastvalue = TbTimeout.Text;
        }

        private void BtDataSaveFolder_Click(object sender, EventArgs e) {
            DialogResult result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK) {
                TbTransferChannelReportFolder.Text = folderBrowserDialog1.SelectedPath.ToString();
                // The chosen folder is shown in the text box and kept in SAVEDATA[89].
                Galsavel.FormMain.SAVEDATA[89] = folderBrowserDialog1.SelectedPath.ToString();
            }
        }

        private void TbDiscardAfter_Leave(object sender, EventArgs e) {
            // splitfile takes the box's text as an integer each time the box loses focus.
            splitfile = Convert.ToInt32(TbDiscardAfter.Text);
        }

        protected override void Dispose(bool disposing) {
            // Designer components are disposed only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
