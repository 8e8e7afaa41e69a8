/*
 * Drives a Windows Forms panel that polls one device over a communication channel and shows its
 * registers, and that saves registers to a file or writes them back from one. Two access paths are
 * used: Register/Popis objects built from kanal and realadresamoduluFC020 read single registers on
 * each timer tick, while the menu handlers and the temperature and fan-mode loaders select
 * registers with CreateAndRegisterVariables or CreateAndRegisterVariables100, refresh them with
 * mDriver.UpdateItem(mStatusItem), and then read mStatus or m100Variables. That select, update,
 * read order is kept at every use. The register dump disables ReadingTimer while it runs and turns
 * it back on afterwards. The size buttons switch the form between a narrow and a wide fixed
 * layout.
 */
using System;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data ;

using System.Drawing;
using System.IO;

using Galsavel;


namespace Caldelio
{
    public partial class FormFC020 : Form
    {


        /// <summary>
        /// Saves registers 0 to 147 to a user-chosen file, writing a description after each value
        /// when a matching description file can be read. If the first attempt throws, the whole
        /// dump runs again without descriptions. The success message is shown in every case once
        /// the OK path ends.
        /// </summary>
        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Polling stops so timer reads do not mix with the register dump.
            this.ReadingTimer.Enabled = false;
            // Both streams are declared outside the try so the catch can close whichever one was
            // opened before the failure.
            StreamReader srDesc = null;
            StreamWriter swDump = null;
            // Clearing FileName stops the dialog from offering the name chosen last time.
            saveFileDialog1.FileName = "";
            saveFileDialog1.Filter = "Register list (*.drl)|*.drl|Text files (*.txt)|*.txt|All files (*.*)|*.*";

            DialogResult result = saveFileDialog1.ShowDialog();
            // A cancelled dialog restarts polling at once. The OK path restarts it only at the
            // very end, after its message boxes.
            if (result != DialogResult.OK) this.ReadingTimer.Enabled = true;

            if (result == DialogResult.OK)
            {
                
                try
                {
                    toolStripStatusSTATUS.Text = "Creating set up...";
                    toolStripProgressBar1.Visible = true;
                    // Refresh repaints the status text and progress bar now, because the loop
                    // below runs on the UI thread and holds off painting until it finishes.
                    this.Refresh();

                    // Register descriptions come from a file named after the module; the first two
                    // lines are skipped, and each later line becomes the comment of one register.
                    StreamReader sr = new StreamReader(FormMain.SAVEDATA[43] + "\\" + LbModul.Text + ".ddf");
                    // srDesc stays null if the StreamReader constructor throws, for example when
                    // the description file is missing, so the catch closes only what exists.
                    srDesc = sr;
                    string line; 
                    line = sr.ReadLine();
                    line = sr.ReadLine();  
 
                    // OpenFile on a SaveFileDialog creates the file, or truncates it if it already
                    // exists, before any line is written.
                    Stream myStream = saveFileDialog1.OpenFile();
                    StreamWriter sw = new StreamWriter(myStream);
                    swDump = sw;
                    int rc;
                    long currentValue;
                    RuntimeValueAttributes raValue;

                    // Dumps registers 0 to 147, one line each as
                    // "address;\tvalue;\t//description".
                    for (rc = 0; rc < 148; rc++)
                    {
                        // Each pass rebinds the shared status item to register rc and refreshes it
                        // through the driver. mStatus is read only after that, so its value
                        // belongs to this register.
                        CreateAndRegisterVariables(rc);
                        this.mDriver.UpdateItem(this.mStatusItem);

                        // raValue is only an out parameter here; the dump writes just the Int64
                        // value.
                        currentValue = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.RuntimeValue, out raValue, ValueTransformation.Modbus);

                        // If the description file has fewer lines, ReadLine returns null and the
                        // comment is left empty.
                        sw.WriteLine(rc + ";\t" + currentValue + ";\t//" + sr.ReadLine());
                        // The bar follows rc, so it ends at 147 rather than 148.
                        toolStripProgressBar1.Value = rc;
                    }
                    // Closing the writer flushes the buffered lines and closes the stream from
                    // OpenFile. Without this the file could be left incomplete.
                    sw.Close();
                    sr.Close();
                }
                catch
                {
                    // When the description file cannot be opened, the dump is repeated without
                    // descriptions, and the chosen file is opened again.
                    if (swDump != null) swDump.Close();
                    if (srDesc != null) srDesc.Close();
                    // Because SaveFileDialog.OpenFile truncates, this second pass starts from an
                    // empty file and does not append to whatever the first pass wrote before it
                    // threw.
                    try
                    {
                        Stream myStream = saveFileDialog1.OpenFile();
                        StreamWriter sw = new StreamWriter(myStream);
                        swDump = sw;
                        int rc;
                        long currentValue;
                        RuntimeValueAttributes raValue;

                        for (rc = 0; rc < 148; rc++)
                        {
                            CreateAndRegisterVariables(rc);
                            this.mDriver.UpdateItem(this.mStatusItem);

                            currentValue = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.RuntimeValue, out raValue, ValueTransformation.Modbus);

                            // Lines keep the same three-field shape with an empty comment, so
                            // openSettingFileToolStripMenuItem_Click can still read them back.
                            sw.WriteLine(rc + ";\t" + currentValue + ";\t//");
                            toolStripProgressBar1.Value = rc;
                        }
                        sw.Close();
                    }
                    catch
                    {
                        // After a second failure the partly written file is closed and left as it
                        // is, and the progress bar is reset.
                        if (swDump != null) swDump.Close();
                        string message = "Creating error!";
                        string caption = "Creating error!";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult resultm;
                        resultm = MessageBox.Show(message, caption, buttons);

                        toolStripProgressBar1.Value = 0;

                    }
                }


                // The finished message shows even after the error message.
                string message1 = "Creating finished!";
                string caption1 = "Ctreating finished";
                MessageBoxButtons buttons1 = MessageBoxButtons.OK;
                DialogResult result1;
                result1 = MessageBox.Show(message1, caption1, buttons1);

                // This reset also runs on the error path, which already set the value to 0.
                toolStripProgressBar1.Value = 0;
                toolStripProgressBar1.Visible = false;
 
                this.ReadingTimer.Enabled = true;
                
            }
        }



        /// <summary>
        /// Reads a register list and writes each listed value to the device, one register per line,
        /// in file order. Lines from openSettingFileToolStripMenuItem's counterpart dump fit this
        /// format directly.
        /// </summary>
        private void            openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName ="";
            openFileDialog1.Filter = "Register list (*.drl)|*.drl|Text files (*.txt)|*.txt|All files (*.*)|*.*";

            DialogResult result = openFileDialog1.ShowDialog();

            if (result == DialogResult.OK)
            {
                toolStripStatusSTATUS.Text = "Reading block list and writing to memory...";
                toolStripProgressBar1.Visible = true;
                this.Refresh();


                Stream myStream = openFileDialog1.OpenFile();

                // Closing sr at the end also closes the stream that openFileDialog1.OpenFile
                // returned.
                StreamReader sr = new StreamReader(myStream);

                // Splitting a dump line "5;\t120;\t//desc" on ';' gives "5", "\t120" and
                // "\t//desc". Convert.ToInt64 accepts the leading tab as white space, so "\t120"
                // parses as 120.
                char[] delimiterChars = { ';' };
                bool writeError = false;


                String[] words;
                int rc;
                long currentValue;
                RuntimeValueAttributes raValue;

                // Writes at most 137 lines from the file; each line's first field is the register
                // address and the second the value.
                for (rc = 0; rc < 137; rc++)
                {
                    try
                    {
                        string fileLine = sr.ReadLine();
                        // End of file leaves the loop without setting writeError, so a shorter
                        // file still reports success.
                        if (fileLine == null) break;
                        words = fileLine.Split(delimiterChars);
                        // A line whose first field is not an integer, or that has no second field,
                        // throws here or at words[1]. The catch below then ends the loop.
                        CreateAndRegisterVariables(Convert.ToInt32(words[0]));
                        this.mDriver.UpdateItem(this.mStatusItem);
                        // The register is read first to obtain raValue, which the write reuses;
                        // the value read is then replaced by the one from the file.
                        currentValue = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.RuntimeValue, out raValue, ValueTransformation.Modbus);
                        currentValue = Convert.ToInt64(words[1]);
                        ((CommunicationVariable)mStatus).SetInt64Value(ValueSelection.UserDefined, currentValue, raValue, ValueTransformation.Modbus);
                        this.mDriver.WriteItem(this.mStatusItem);
                        toolStripProgressBar1.Value = rc; 
                    }
                    catch
                    {
                        // A bad line stops the loop; lines already written stay written.
                        writeError = true;
                        // Setting rc to 137 makes the loop condition fail after the increment (138
                        // < 137 is false), so the loop ends at once.
                        rc = 137;
                    }
                }
                sr.Close();


                // The form keeps showing old values after writing, so the user is asked to reopen
                // it.
                string message1 = writeError ? "Writing error!" : "Writing finished! Restart this window!";
                string caption1 = writeError ? "Writing error!" : "Writing finished";
                MessageBoxButtons buttons1 = MessageBoxButtons.OK;
                DialogResult result1;
                result1 = MessageBox.Show(message1, caption1, buttons1);

                toolStripProgressBar1.Value = 0;
                toolStripProgressBar1.Visible = false;
            }
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Settings are read again and both tab handlers rerun so the visible tabs reload.
            readsettings();
            tabControl1_SelectedIndexChanged(sender , e);
            tabControl2_SelectedIndexChanged(sender, e);

        }


        /// <summary>
        /// Widens the form to 725 by 515 and fixes it there by making the minimum, maximum and
        /// current size equal. The two picture buttons swap visibility, so only the one that
        /// applies is shown.
        /// </summary>
        private void PbMaxSize_Click(object sender, EventArgs e)
        {
            this.MaximumSize = new Size(725, 515);
            this.MinimumSize = new Size(725, 515);
            this.Size = new Size(725, 515);
            PbMaxSize.Visible = false;
            PbMinSize.Visible = true;

            // Only when heslo is 1 does the widened form grow taller to show the initialization
            // group.
            if (FormMain.heslo == 1)
            {
                // Raising the height to 640 makes room for GbInitialization. PbMinSize_Click hides
                // that group again.
                this.MaximumSize = new Size(725, 640);
                this.MinimumSize = new Size(725, 640);
                this.Size = new Size(725, 640);
                GbInitialization.Visible = true;
            }
        }

        /// <summary>
        /// Returns the form to the narrow 320 by 515 layout and always hides GbInitialization,
        /// whatever heslo holds.
        /// </summary>
        private void PbMinSize_Click(object sender, EventArgs e)
        {
            // Minimum and maximum are set equal so the user cannot resize the form.
            this.MaximumSize = new Size(320, 515);;
            this.MinimumSize = new Size(320, 515);
            this.Size = new Size(320, 515);
            PbMinSize.Visible = false;
            PbMaxSize.Visible = true;
            GbInitialization.Visible = false;

        }


        /// <summary>
        /// Runs on each timer tick. It reads a fixed set of registers one after another through a
        /// single Register object. It decodes bits, BCD clock fields, signed bytes and signed
        /// hundredths into the status strip and text boxes. Many decoded values are also passed to
        /// SPfc.Update with a fixed index from 0 to 13.
        /// </summary>
        private void ReadingTimer_Tick(object sender, EventArgs e)
        {
                // HRfc is reused: each later Update replaces LongValue, so every decode below must
                // come after the Update of its own register.
                Register HRfc = new Register(kanal, realadresamoduluFC020, 3);                
                

                Popis SPfc = new Popis();

                          
                // ErrorValue 1 means the read of register 3 failed; the bits below are still
                // evaluated from whatever LongValue holds.
                if (HRfc.ErrorValue == 1)
                {
                    toolStripStatusSTATUS.Text = "Disconnected!";
                }
                else
                {
                    toolStripStatusSTATUS.Text = "Connected...";

                }
                
   
                // Register 3 bit 8 shows the INIT flag and bit 15 the commissioning flag.
                if ((HRfc.LongValue & (1 << 8)) == 0)
                {
                    toolStripStatusINIT.Visible = false;
                }
                else
                {
                    toolStripStatusINIT.Visible = true;
                }

                if ((HRfc.LongValue & (1 << 15)) > 0)
                {
                    toolStripStatusCOMMISSIONING.Visible = true;
                }
                else
                {
                    toolStripStatusCOMMISSIONING.Visible = false;
                }

                // Register 7: bits 8 and 9 are the two digital inputs, bits 0 to 4 are heat, cool
                // and fan stages 1 to 3. Each state is also passed on with its own index 0 to 6.
                HRfc.Update(kanal, realadresamoduluFC020, 7);
           
                // A set bit colours its button light green and passes "1". A clear bit resets the
                // colour to Color.Empty, which falls back to the default, and passes "0".
                if ((HRfc.LongValue & (1 << 8)) > 0)
                {
                    btdi1.BackColor = System.Drawing.Color.LightGreen;
                    SPfc.Update(kanal, realadresamoduluFC020, "1", 0);
                }
                else 
                {
                    btdi1.BackColor = System.Drawing.Color.Empty;
                    SPfc.Update(kanal, realadresamoduluFC020, "0", 0);
                }
                if ((HRfc.LongValue & (1 << 9)) > 0)
                {
                    btdi2.BackColor = System.Drawing.Color.LightGreen;
                    SPfc.Update(kanal, realadresamoduluFC020, "1", 1);
                }
                else 
                {
                    btdi2.BackColor = System.Drawing.Color.Empty;
                    SPfc.Update(kanal, realadresamoduluFC020, "0", 1);
                }

                if ((HRfc.LongValue & 1) > 0)
                {
                    btoutheat.BackColor = System.Drawing.Color.LightGreen;
                    SPfc.Update(kanal, realadresamoduluFC020, "1", 2);
                }
                else
                {
                    btoutheat.BackColor = System.Drawing.Color.Empty;
                    SPfc.Update(kanal, realadresamoduluFC020, "0", 2);
                }
                if ((HRfc.LongValue & (1 << 1)) > 0)
                {
                    btoutcool.BackColor = System.Drawing.Color.LightGreen;
                    SPfc.Update(kanal, realadresamoduluFC020, "1", 3);
                }
                else
                {
                    btoutcool.BackColor = System.Drawing.Color.Empty;
                    SPfc.Update(kanal, realadresamoduluFC020, "0", 3);
                }
                if ((HRfc.LongValue & (1 << 2)) > 0)
                {
                    btoutfan1.BackColor = System.Drawing.Color.LightGreen;
                    SPfc.Update(kanal, realadresamoduluFC020, "1", 4);
                }
                else
                {
                    btoutfan1.BackColor = System.Drawing.Color.Empty;
                    SPfc.Update(kanal, realadresamoduluFC020, "0", 4);
                }
                if ((HRfc.LongValue & (1 << 3)) > 0)
                {
                    btoutfan2.BackColor = System.Drawing.Color.LightGreen;
                    SPfc.Update(kanal, realadresamoduluFC020, "1", 5);
                }
                else
                {
                    btoutfan2.BackColor = System.Drawing.Color.Empty;
                    SPfc.Update(kanal, realadresamoduluFC020, "0", 5);
                }
                if ((HRfc.LongValue & (1 << 4)) > 0)
                {
                    btoutfan3.BackColor = System.Drawing.Color.LightGreen;
                    SPfc.Update(kanal, realadresamoduluFC020, "1", 6);
                }
                else
                {
                    btoutfan3.BackColor = System.Drawing.Color.Empty;
                    SPfc.Update(kanal, realadresamoduluFC020, "0", 6);
                }






                HRfc.Update(kanal, realadresamoduluFC020, 49);

                // Clock registers are BCD, one decimal digit per nibble: low byte 0x45 gives 4*10
                // + 5 = 45 seconds, high byte 0x12 gives 12 minutes.
                double sec = (HRfc.LongValue & 0x000F) + ((HRfc.LongValue & 0x00F0) >> 4) * 10;
                if (sec < 10)
                {
                    // Seconds and minutes are padded to two digits so 9 shows as "09"; the hour is
                    // not padded.
                    cassec = "0" + Convert.ToString(sec);
                }
                else cassec = Convert.ToString(sec);


                double min = ((HRfc.LongValue & 0x0F00) >> 8) + ((HRfc.LongValue & 0xF000) >> 12) * 10; ;
                if (min < 10)
                {
                    casmin = "0" + Convert.ToString(min);
                }
                else
                {
                    casmin = Convert.ToString(min);
                }


                // Register 50 holds the hour in its low byte and the weekday in its high byte: raw
                // 0x0314 gives hour 14 and weekday 3, shown as Wednesday below.
                HRfc.Update(kanal, realadresamoduluFC020, 50);
                double hour = (HRfc.LongValue & 0x000F) + ((HRfc.LongValue & 0x00F0) >> 4) * 10; ;
                textBox52.Text = (Convert.ToString(hour) + ":" + casmin + ":" + cassec);


                // The high byte of register 50 carries the weekday as BCD, 1 for Monday through 7
                // for Sunday; any other value leaves the last weekday text shown.
                double day = ((HRfc.LongValue & 0x0F00) >> 8) + ((HRfc.LongValue & 0xF000) >> 12) * 10; ;

                HRfc.Update(kanal, realadresamoduluFC020, 51);
                // Register 51 holds the day of month in its low byte and the month in its high
                // byte: raw 0x1231 gives 31 and 12, shown as "31.12.".
                double daynumber = (HRfc.LongValue & 0x000F) + ((HRfc.LongValue & 0x00F0) >> 4) * 10; ;

                double month = ((HRfc.LongValue & 0x0F00) >> 8) + ((HRfc.LongValue & 0xF000) >> 12) * 10; ;
                HRfc.Update(kanal, realadresamoduluFC020, 52);

                // Only the low byte of register 52 is used; its high byte is not decoded.
                double year = (HRfc.LongValue & 0x000F) + ((HRfc.LongValue & 0x00F0) >> 4) * 10;

                if (day == 1)
                {
                    textBox51.Text = "Monday";
                }
                else if (day == 2)
                {
                    textBox51.Text = "Tuesday"; ;
                }
                else if (day == 3)
                {
                    textBox51.Text = "Wednesday"; ;
                }
                else if (day == 4)
                {
                    textBox51.Text = "Thursday"; ;
                }
                else if (day == 5)
                {
                    textBox51.Text = "Friday"; ;
                }
                else if (day == 6)
                {
                    textBox51.Text = "Saturday"; ;
                }
                else if (day == 7)
                {
                    textBox51.Text = "Sunday"; ;
                }




                // The year register holds only two BCD digits, so 0x24 is shown as 2024.
                textBox50.Text = (Convert.ToString(daynumber) + "." + month + "." + (year + 2000));



                // While the box is checked, every tick overwrites the synchronize fields with the
                // PC clock, so anything typed there is replaced on the next tick.
                if (ChbSynchronizePCTime.Checked)
                {
                    TbSynchronizeSeconds.Text = (DateTime.Now.Second).ToString();
                    TbSynchronizeMinute.Text = (DateTime.Now.Minute).ToString();
                    TbSynchronizeHour.Text = (DateTime.Now.Hour).ToString();
                    TbSynchronizeDaynumber.Text = (DateTime.Now.Day).ToString();
                    TbSynchronizeMonth.Text = (DateTime.Now.Month).ToString();
                    TbSynchronizeYear.Text = (DateTime.Now.Year).ToString();
                    // DayOfWeek.ToString gives the English enum name such as "Monday", the same
                    // spelling used for textBox51 above.
                    CbSynchronizeDay.Text = (DateTime.Now.DayOfWeek).ToString();
                }



                HRfc.Update(kanal, realadresamoduluFC020, 8);
          
                // The low byte of register 8 is a signed percentage: 0xFE reads as -2%, not 254%.
                long HRfc_s8 = ((short)HRfc.LongValue) & 0xFF;
                sbyte HRfc8 = (sbyte)(HRfc_s8);

                TbPIDHeat.Text = Convert.ToString(HRfc8) + "%";
                SPfc.Update(kanal, realadresamoduluFC020, Convert.ToString(HRfc8), 7);
  
                HRfc.Update(kanal, realadresamoduluFC020, 8);
            
                // The high byte of the same register is the cooling percentage, shifted down 8 and
                // read as a signed byte.
                long HRfc_s9 = ((short)HRfc.LongValue) & 0xFF00;             
                // For raw 0xF605 the short cast gives -2555. Masking with 0xFF00 keeps 0xF600, and
                // shifting gives 0xF6 = 246, which the sbyte cast turns into -10. The low byte
                // 0x05 gave the heat value 5 above.
                HRfc_s9 = HRfc_s9 >> 8;
                
                sbyte HRfc9 = (sbyte)(HRfc_s9);

                TbPIDCool.Text = Convert.ToString(HRfc9) + "%";
                SPfc.Update(kanal, realadresamoduluFC020, Convert.ToString(HRfc9), 8);
                          
                HRfc.Update(kanal, realadresamoduluFC020, 9);
           
                // Register 9's low byte is decoded the same signed way as register 8: 0xFF shows
                // -1.
                long HRfc_s10 = ((short)HRfc.LongValue) & 0xFF;
                sbyte HRfc10 = (sbyte)(HRfc_s10);

                TbFanspeed.Text = Convert.ToString(HRfc10);
                // TbFanspeed.Text is already a string, so the same decoded number is passed on
                // under index 9.
                SPfc.Update(kanal, realadresamoduluFC020, Convert.ToString(TbFanspeed.Text), 9);



                // Register 9 high byte: 0 OK, 1 timeout, 2 Modbus exception, 3 Modbus error; other
                // values keep the previous text.
                if (((HRfc.LongValue & 0xFF00) >> 8) == 0)
                {
                    TbUCcommstate.Text = ("OK");
                    SPfc.Update(kanal, realadresamoduluFC020, "0", 10);      
                }
                if (((HRfc.LongValue & 0xFF00) >> 8) == 1)
                {
                    TbUCcommstate.Text = ("Timeout");
                    SPfc.Update(kanal, realadresamoduluFC020, "1", 10);
                }
                if (((HRfc.LongValue & 0xFF00) >> 8) == 2)
                {
                    TbUCcommstate.Text = ("MB exception");
                    SPfc.Update(kanal, realadresamoduluFC020, "2", 10);
                }
                if (((HRfc.LongValue & 0xFF00) >> 8) == 3)
                {
                    TbUCcommstate.Text = ("MB error");
                    SPfc.Update(kanal, realadresamoduluFC020, "3", 10);
                }



                // Registers 21, 22 and 58 all use this signed hundredths conversion and are passed
                // on under indexes 11, 12 and 13.
                HRfc.Update(kanal, realadresamoduluFC020, 21);
                long HRfcamoduluFC020_12 = (short)HRfc.LongValue;
                // Sign-extended by the short cast, so ~x + 1 is -x and dividing by -100 gives
                // x/100: raw 0xFF38 becomes -200 and shows -2.00°C, raw 2150 shows 21.50°C.
                double HRfc12 = (Convert.ToDouble(~HRfcamoduluFC020_12 + 1)) / -100;
                TbActTemp.Text = string.Format("{0:F2}", HRfc12) + "°C";
                SPfc.Update(kanal, realadresamoduluFC020, string.Format("{0:F2}", HRfc12), 11);   //U1

                HRfc.Update(kanal, realadresamoduluFC020, 22);
                long HRfc13 = (short)HRfc.LongValue;
                double OutsideTemp = (Convert.ToDouble(~HRfc13 + 1)) / -100;
                TbOutsideTemp.Text = string.Format("{0:F2}", OutsideTemp) + "°C";
                SPfc.Update(kanal, realadresamoduluFC020, string.Format("{0:F2}", OutsideTemp), 12);   //U2


                HRfc.Update(kanal, realadresamoduluFC020, 58);
                long HRfc16 = ((short)HRfc.LongValue);
                double HRfcSecondaryTemp = (Convert.ToDouble(~HRfc16 + 1)) / -100;
                TbSecondaryTemp.Text = string.Format("{0:F2}", HRfcSecondaryTemp) + "°C";
                SPfc.Update(kanal, realadresamoduluFC020, string.Format("{0:F2}", HRfcSecondaryTemp), 13);


                HRfc.Update(kanal, realadresamoduluFC020, 25);

                // Mode bits are tested in order, so with several set the lowest one wins; with
                // none set the previous text stays.
                if ((HRfc.LongValue & 0x0001) > 0)
                {
                    TbActMode.Text = ("Comfort/Day");
                }
                else if ((HRfc.LongValue & 0x0002) > 0)
                {
                    TbActMode.Text = ("Precomfort/Night");
                }
                else if ((HRfc.LongValue & 0x0004) > 0)
                {
                    TbActMode.Text = ("Economy/Depress");
                }


                // Appends a second status taken from the high byte of register 25, so the text
                // reads like "OK,OK" or "Timeout,ERR2".
                if ((HRfc.LongValue & 0xFF00) >> 8 == 0)
                {
                    // Splitting on ',' keeps only the first status, so text from earlier ticks
                    // does not keep growing. The first status is text set by register 9 above, or
                    // the previous tick's text if that byte was out of range.
                    TbUCcommstate.Text = TbUCcommstate.Text.Split(',')[0] + ",OK";
                }
                else
                {
                    TbUCcommstate.Text = TbUCcommstate.Text.Split(',')[0] + ",ERR" + Convert.ToString((HRfc.LongValue & 0xFF00) >> 8);
                }


                // The heat setpoint, cool setpoint and correction below use the same hundredths
                // conversion but are only shown on screen, not passed to SPfc.
                HRfc.Update(kanal, realadresamoduluFC020, 13);
                long HRfc_zpetna = (short)HRfc.LongValue;                       //nastavena teplota  
                double setpt_heat = (Convert.ToDouble(~HRfc_zpetna + 1)) / -100;                   //vypocet teploty z doplnku
                TbSetptHeat.Text = string.Format("{0:F2}", setpt_heat) + "°C"; //zápis do textboxu  

                HRfc.Update(kanal, realadresamoduluFC020, 14);
                long HRfc_zpetna1 = (short)HRfc.LongValue;                      //nastavena teplota  
                double setpt_cool = (Convert.ToDouble(~HRfc_zpetna1 + 1)) / -100;                  //vypocet teploty z doplnku
                TbSetptCool.Text = string.Format("{0:F2}", setpt_cool) + "°C"; //zápis do textboxu


                HRfc.Update(kanal, realadresamoduluFC020, 12);
                long HRfcSetTempCorrection = (short)HRfc.LongValue;
                double SetTempCorrection = (Convert.ToDouble(~HRfcSetTempCorrection + 1)) / -100;
                // temperature() also writes TbSetTempCorrection, without a unit, so the text left
                // there depends on which of the two ran last.
                TbSetTempCorrection.Text = string.Format("{0:F2}", SetTempCorrection) + "°C"; //zápis do textboxu





                HRfc.Update(kanal, realadresamoduluFC020, 1000);

                // The low word is taken as read, so the sum below needs LongValue to stay within
                // 16 bits for the two halves not to overlap.
                long HexNumberRuntimeLow = HRfc.LongValue;
                

                HRfc.Update(kanal, realadresamoduluFC020, 1001);

                // Uptime is 32 bits split over two registers, high word at 1001 shifted up 16: low
                // 0x0010 with high 0x0001 gives 65552.
                long HexNumberRuntimeHigh = HRfc.LongValue << 16;

                

                // The value is shown as a plain count, with no unit conversion.
                toolStripStatusUPTIME.Text = "Uptime: " + Convert.ToString(HexNumberRuntimeLow + HexNumberRuntimeHigh);


        }

        private void iniceprom()
        {
            // Initialization goes through SetMaskValue(1, 1, 2).
            SetMaskValue(1, 1, 2);

        }



        /// <summary>
        /// Loads three register blocks and shows them as signed hundredths in the settings boxes.
        /// Each block is selected with CreateAndRegisterVariables100 and refreshed before any of
        /// its values are read.
        /// </summary>
        private void temperature()
        {

            // Reads 9 registers from 11; index 0 is the correction and 3 to 8 are day, night and
            // depression setpoints for heating then cooling. Indexes 1 and 2 are not shown.
            CreateAndRegisterVariables100(11, 9);
            // m100Variables is indexed from 0 again after each CreateAndRegisterVariables100 call,
            // so index 0 always means the first register of the newest block.
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes raValue4;

            Int16 valueint;
            Double valuefloat;



            // The Int16 cast reads the 16-bit raw value as signed, so 0xFF6A becomes -150 rather
            // than 65386 before scaling.
            valueint = (Int16)(((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.RuntimeValue, out raValue4, ValueTransformation.Modbus));
            // Values are signed hundredths: raw -150 shows -1.50.
            valuefloat = (Convert.ToDouble(valueint)) / 100;
            TbSetTempCorrection.Text = string.Format("{0:F2}",valuefloat);

            
            valueint = (Int16)(((CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.RuntimeValue, out raValue4, ValueTransformation.Modbus));
            valuefloat = (Convert.ToDouble(valueint)) / 100;
            TbSetDayHeatingTemp.Text = string.Format("{0:F2}", valuefloat);


            valueint = (Int16)(((CommunicationVariable)m100Variables[4]).GetInt64(ValueSelection.RuntimeValue, out raValue4, ValueTransformation.Modbus));
            valuefloat = (Convert.ToDouble(valueint)) / 100;
            TbSetNightHeatingTemp.Text = string.Format("{0:F2}", valuefloat);
            

            valueint = (Int16)(((CommunicationVariable)m100Variables[5]).GetInt64(ValueSelection.RuntimeValue, out raValue4, ValueTransformation.Modbus));
            valuefloat = (Convert.ToDouble(valueint)) / 100;
            TbSetDepressionHeatingTemp.Text = string.Format("{0:F2}", valuefloat);


            valueint = (Int16)(((CommunicationVariable)m100Variables[6]).GetInt64(ValueSelection.RuntimeValue, out raValue4, ValueTransformation.Modbus));
            valuefloat = (Convert.ToDouble(valueint)) / 100;
            SetDayCoolingTemp.Text = string.Format("{0:F2}", valuefloat);

            
            valueint = (Int16)(((CommunicationVariable)m100Variables[7]).GetInt64(ValueSelection.RuntimeValue, out raValue4, ValueTransformation.Modbus));
            valuefloat = (Convert.ToDouble(valueint)) / 100;
            TbSetNightCoolingTemp.Text = string.Format("{0:F2}", valuefloat);


            valueint = (Int16)(((CommunicationVariable)m100Variables[8]).GetInt64(ValueSelection.RuntimeValue, out raValue4, ValueTransformation.Modbus));
            valuefloat = (Convert.ToDouble(valueint)) / 100;
            TbSetDepressionCoolingTemp.Text = string.Format("{0:F2}", valuefloat);






            // Seven registers from 32 are selected, but only indexes 0 to 3 are read.
            CreateAndRegisterVariables100(32, 7);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes raValue3;

            valueint = (Int16)(((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.RuntimeValue, out raValue3, ValueTransformation.Modbus));
            // The minimum correction is divided by -100, so the sign is flipped: raw 200 shows
            // -2.00.
            valuefloat = (Convert.ToDouble(valueint)) / -100;
            TbMinRelativeTempCorrection.Text = string.Format("{0:F2}", valuefloat);
            // The formatted text is also kept in valueminreltempcorr, with its sign already
            // flipped by the division by -100.
            valueminreltempcorr = TbMinRelativeTempCorrection.Text;
            

            valueint = (Int16)(((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.RuntimeValue, out raValue3, ValueTransformation.Modbus));
            valuefloat = (Convert.ToDouble(valueint)) / 100;
            TbMaxRelativeTempCorrection.Text = string.Format("{0:F2}", valuefloat);
            // valuemaxreltempcorr holds the formatted maximum the same way, but without the sign
            // flip.
            valuemaxreltempcorr = TbMaxRelativeTempCorrection.Text;


            valueint = (Int16)(((CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.RuntimeValue, out raValue3, ValueTransformation.Modbus));
            valuefloat = (Convert.ToDouble(valueint)) / 100;
            TbMinUserSettingsTemp.Text = string.Format("{0:F2}", valuefloat);


            valueint = (Int16)(((CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.RuntimeValue, out raValue3, ValueTransformation.Modbus));
            valuefloat = (Convert.ToDouble(valueint)) / 100;
            TbMaxUserSettingsTemp.Text = string.Format("{0:F2}", valuefloat);







            // Six registers from 53; index 4 is skipped.
            CreateAndRegisterVariables100(53, 6);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes raValue2;


            valueint = (Int16)(((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.RuntimeValue, out raValue2, ValueTransformation.Modbus));
            valuefloat = (Convert.ToDouble(valueint)) / 100;
            TbTempsensorcorr1FC020.Text = string.Format("{0:F2}", valuefloat);
            

            valueint = (Int16)(((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.RuntimeValue, out raValue2, ValueTransformation.Modbus));
            valuefloat = (Convert.ToDouble(valueint)) / 100;
            TbTempsensorcorr2FC020.Text = string.Format("{0:F2}", valuefloat);
            

            valueint = (Int16)(((CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.RuntimeValue, out raValue2, ValueTransformation.Modbus));
            valuefloat = (Convert.ToDouble(valueint)) / 100;
            TbLimitationTempHeat.Text = string.Format("{0:F2}", valuefloat);


            valueint = (Int16)(((CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.RuntimeValue, out raValue2, ValueTransformation.Modbus));
            valuefloat = (Convert.ToDouble(valueint)) / 100;
            TbLimitationTempCool.Text = string.Format("{0:F2}", valuefloat);


            valueint = (Int16)(((CommunicationVariable)m100Variables[5]).GetInt64(ValueSelection.RuntimeValue, out raValue2, ValueTransformation.Modbus));
            valuefloat = (Convert.ToDouble(valueint)) / 100;
            TbSetTempCorrFC020.Text = string.Format("{0:F2}", valuefloat);

        }

        /// <summary>
        /// Reads register 46 to set which fan modes are allowed, then register 23 to set which mode
        /// is selected. Register 23 is applied on its own, so a disabled radio button can still end
        /// up checked.
        /// </summary>
        private void fanmode()
        {
            // Register 46 bits 0 to 4 say which fan modes are allowed (auto, off, manual 1 to 3);
            // each allowed mode enables its radio button and pictures.
            CreateAndRegisterVariables100(46, 1);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes raValue5;

            Int64 HRfc; 



            // The value is kept as Int64 without an Int16 cast, since only bits 0 to 4 are tested.
            HRfc = (((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.RuntimeValue, out raValue5, ValueTransformation.Modbus));

            // Each mode bit sets its allowed checkbox, its radio button and its group of pictures
            // together, so the set, clear and enable states stay matched: 0x0005 allows auto and
            // manual 1 only.
            if ((HRfc & 0x0001) > 0)
            {
                Chb_FanMode_Allowed_Auto.Checked = true ;
                Rb_FanMode_Set_Auto.Enabled = true;
                pictureBox40.Enabled = true;
                pictureBox41.Enabled = true;

            }
            else
            {
                Chb_FanMode_Allowed_Auto.Checked = false;
                Rb_FanMode_Set_Auto.Enabled = false;
                pictureBox40.Enabled = false;
                pictureBox41.Enabled = false;
            }

            if ((HRfc & 0x0002) > 0)
            {
                Chb_FanMode_Allowed_Off.Checked = true;
                Rb_FanMode_Set_Off.Enabled = true;
                pictureBox38.Enabled = true;
                pictureBox36.Enabled = true;
            }
            else
            {
                Chb_FanMode_Allowed_Off.Checked = false;
                Rb_FanMode_Set_Off.Enabled = false;
                pictureBox38.Enabled = false;
                pictureBox36.Enabled = false;
            }

            if ((HRfc & 0x0004) > 0)
            {
                Chb_FanMode_Allowed_Man1.Checked = true;
                Rb_FanMode_Set_Man1.Enabled = true;
                pictureBox34.Enabled = true;
                pictureBox35.Enabled = true;
                pictureBox37.Enabled = true;
            }
            else
            {
                Chb_FanMode_Allowed_Man1.Checked = false;
                Rb_FanMode_Set_Man1.Enabled = false;
                pictureBox34.Enabled = false;
                pictureBox35.Enabled = false;
                pictureBox37.Enabled = false;
            }


            if ((HRfc & 0x0008) > 0)
            {
                Chb_FanMode_Allowed_Man2.Checked = true;
                Rb_FanMode_Set_Man2.Enabled = true;
                pictureBox31.Enabled = true;
                pictureBox32.Enabled = true;
                pictureBox33.Enabled = true;
                pictureBox39.Enabled = true;
            }
            else
            {
                Chb_FanMode_Allowed_Man2.Checked = false;
                Rb_FanMode_Set_Man2.Enabled = false;
                pictureBox31.Enabled = false;
                pictureBox32.Enabled = false;
                pictureBox33.Enabled = false;
                pictureBox39.Enabled = false;
            }

            if ((HRfc & 0x0010) > 0)
            {
                Chb_FanMode_Allowed_Man3.Checked = true;
                Rb_FanMode_Set_Man3.Enabled = true;
                pictureBox43.Enabled = true;
                pictureBox44.Enabled = true;
                pictureBox45.Enabled = true;
                pictureBox46.Enabled = true;
                pictureBox47.Enabled = true;
            }
            else
            {
                Chb_FanMode_Allowed_Man3.Checked = false;
                Rb_FanMode_Set_Man3.Enabled = false;
                pictureBox43.Enabled = false;
                pictureBox44.Enabled = false;
                pictureBox45.Enabled = false;
                pictureBox46.Enabled = false;
                pictureBox47.Enabled = false;
            }



            // Register 23 uses the same bit layout to give the mode now set; each bit drives one
            // radio button.
            CreateAndRegisterVariables100(23, 1);
            this.mDriver.UpdateItem(this.mStatusItem);



            // raValue5 is reused as the out parameter; only the returned value is used.
            HRfc = (((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.RuntimeValue, out raValue5, ValueTransformation.Modbus));

            // Each bit sets or clears its own radio button, so with no bit set all five are
            // cleared.
            if ((HRfc & 0x0001) > 0)
            {
                Rb_FanMode_Set_Auto.Checked = true;

            }
            else
            {
                Rb_FanMode_Set_Auto.Checked = false;
            }

            if ((HRfc & 0x0002) > 0)
            {
                Rb_FanMode_Set_Off.Checked = true;
            }
            else
            {
                Rb_FanMode_Set_Off.Checked = false;
            }

            if ((HRfc & 0x0004) > 0)
            {
                Rb_FanMode_Set_Man1.Checked = true;
            }
            else
            {
                Rb_FanMode_Set_Man1.Checked = false;
            }


            if ((HRfc & 0x0008) > 0)
            {
                Rb_FanMode_Set_Man2.Checked = true;
            }
            else
            {
                Rb_FanMode_Set_Man2.Checked = false;
            }

            if ((HRfc & 0x0010) > 0)
            {
                Rb_FanMode_Set_Man3.Checked = true;
            }
            else
            {
                Rb_FanMode_Set_Man3.Checked = false;
            }

        }










    }
}
