/*
 * Reads a Modbus module's holding registers one at a time into a text register list, or writes
 * such a list back to the module, depending on the Import flag given to the constructor. The
 * constructor stores the channel, address, module name and mode, builds the controls and creates a
 * driver on the chosen communication channel. When the form is first shown, Work runs the chosen
 * transfer. Each register passes through CreateAndRegisterVariables, which replaces the shared
 * mStatus and mStatusItem fields, so Work must update or write that item before moving to the next
 * register. Register descriptions come from a .ddf file named after the module, in a folder taken
 * from the main form's settings.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.IO;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;

namespace Caldelio
{
    public class FormRegisterList : Form
    {
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Label toolStripStatusSTATUS;
        private System.Windows.Forms.Button BtExit;

        #region Konstruktor
        /// <summary>
        /// Each CreateAndRegisterVariables call replaces this pair, and Work reads and writes
        /// through whichever pair was built last.
        /// </summary>
        private Int64CommunicationVariable mStatus;
        private ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItem mStatusItem;
        private FormTransferChannel frmTransfer;
        private ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusUpdateDriver mDriver;
        /// <summary>
        /// Row index into Galsavel.FormMain.COMCHANNEL and into FormTransferChannel's static
        /// channel arrays.
        /// </summary>
        private int channel;
        /// <summary>
        /// Used as the Modbus station number of every variable built for this transfer.
        /// </summary>
        private int realadresamodulu;
        /// <summary>
        /// Counts failed import lines and starts at zero; only the import branch of Work touches
        /// it.
        /// </summary>
        private int errorcounter;
        private string modulname;
        /// <summary>
        /// When false, Work reads the device into a file; when true, it writes a file into the
        /// device.
        /// </summary>
        private bool import;
        private bool error;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The progress bar's maximum of 500 matches the 500-slot description array in Work, and
        /// the Shown handler wired here starts the transfer.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRegisterList));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStripProgressBar1 = new System.Windows.Forms.ProgressBar();
            this.toolStripStatusSTATUS = new System.Windows.Forms.Label();
            this.BtExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Location = new System.Drawing.Point(12, 60);
            this.toolStripProgressBar1.Maximum = 500;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(300, 23);
            this.toolStripProgressBar1.TabIndex = 3;
            // 
            // toolStripStatusSTATUS
            // 
            this.toolStripStatusSTATUS.AutoSize = true;
            this.toolStripStatusSTATUS.Location = new System.Drawing.Point(12, 16);
            this.toolStripStatusSTATUS.Name = "toolStripStatusSTATUS";
            this.toolStripStatusSTATUS.Size = new System.Drawing.Size(0, 13);
            this.toolStripStatusSTATUS.TabIndex = 4;
            // 
            // BtExit
            // 
            this.BtExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BtExit.Image = ((System.Drawing.Image)(resources.GetObject("BtExit.Image")));
            this.BtExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtExit.Location = new System.Drawing.Point(237, 91);
            this.BtExit.Name = "BtExit";
            this.BtExit.Size = new System.Drawing.Size(75, 23);
            this.BtExit.TabIndex = 5;
            this.BtExit.Text = "Close";
            this.BtExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtExit.UseVisualStyleBackColor = true;
            this.BtExit.Click += new System.EventHandler(this.BtExit_Click);
            // 
            // FormRegisterList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(325, 128);
            this.Controls.Add(this.BtExit);
            this.Controls.Add(this.toolStripStatusSTATUS);
            this.Controls.Add(this.toolStripProgressBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormRegisterList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Shown += new System.EventHandler(this.FormRegisterList_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// InitializeComponent never assigns a container, so this stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The fields are stored before InitializeComponent and the driver setup because
        /// CreateAndOpenChannelAndDriver reads channel. The transfer itself waits until the form is
        /// shown.
        /// </summary>
        public FormRegisterList(FormTransferChannel frmTransfer, string ModulName, int adress, int Channel, bool Import)
        {
            channel = Channel;
            this.frmTransfer = frmTransfer;
            realadresamodulu = adress;
            modulname = ModulName;
            import = Import;
            InitializeComponent();
            // Any exception here, such as the one thrown for an unknown channel type, escapes the
            // constructor, and the form is never created.
            CreateAndOpenChannelAndDriver();
        }
        #endregion

        private void CreateAndOpenChannelAndDriver()
        {
            // The channel type text chooses the Serial or TCP channel array. Any other text leaves
            // mDriver null, and the line below then throws.
            if (Galsavel.FormMain.COMCHANNEL[channel,0] == "Serial")
            {
                // The driver is bound to a channel object held in FormTransferChannel's static
                // array at the same channel index, and InitDriver is given null.
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[channel];
                mDriver.InitDriver(null);
            }
            // "TCP Gate" and "TCP" both take the TCP channel array, so the two set up the driver
            // the same way here.
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP Gate")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }

            (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(2000);
        }

        /// <summary>
        /// Each call builds a new variable and updater item for a single holding register of the
        /// module and registers it with the driver.
        /// </summary>
        private void CreateAndRegisterVariables(int register)
        {
            // The variable has empty names and Guid.Empty and starts at 0; it only carries one raw
            // register value between the driver and Work.
            mStatus = new Int64CommunicationVariable("", "", ValueAccess.ReadWrite, 0, Guid.Empty);

            UpdaterItemsList updaterItems = new UpdaterItemsList();

            ModbusHWAddress addr = new ModbusHWAddress();


            // Convert.ToByte throws for an address outside 0 to 255.
            addr.StationNumber = Convert.ToByte(realadresamodulu);
            addr.AnalogType = AnalogType.Unsigned;
            addr.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
            // Read and write use the same address, so a list created from register i imports back
            // into register i.
            addr.ReadStartingAddress = register;
            // Each telegram covers one register, so a list of 300 registers costs 300 separate
            // reads.
            addr.ReadQuantityInputs = 1;
            addr.WriteStartingAddress = register;
            // Writes use function code 16 even for this single register.
            addr.WriteFunctionCode = FunctionCode.WriteMultipleRegisters;
            mStatus.CommunicationParameters = addr;

            mStatusItem = new UpdaterItem(mStatus);

            updaterItems.Add(mStatusItem);

            // RegisterData receives a one-item list, so the UpdateItem and WriteItem calls in Work
            // act on just this register.
            mDriver.RegisterData(updaterItems);
        }

        private void BtExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Work()
        {
            #region Creating list of registers
            if (!import)
            {
                this.Text = "Creating register list";
                bool konec = false;
                int i = 0;
                // The 500 slots match the progress bar's maximum. A description number in the .ddf
                // above 500 or below 1 throws and ends the description loading early.
                string[] sp = new string[500];
                saveFileDialog1.FileName = "";
                saveFileDialog1.Filter = "Register list (*.drl)|*.drl|Text files (*.txt)|*.txt|All files (*.*)|*.*";
                // Cancelling the dialog closes the form without any traffic to the device.
                DialogResult result = saveFileDialog1.ShowDialog();

                if (result == DialogResult.OK)
                {
                    // The file is opened only after OK, and both the success and the error path
                    // below close the writer.
                    Stream strm = saveFileDialog1.OpenFile();
                    StreamWriter zaps = new StreamWriter(strm);

                    toolStripStatusSTATUS.Text = "Creating register list...";
                    toolStripProgressBar1.Visible = true;
                    this.Refresh();
                    #region Loaging text with text meaning of registers
                    try
                    {
                        // The path is the folder in SAVEDATA slot 43, then the module name and
                        // ".ddf". A missing file throws into the empty catch and leaves every slot
                        // null, and a null slot prints as empty text.
                        string[] pole = File.ReadAllLines((Galsavel.FormMain.SAVEDATA[43] + "\\" + modulname + ".ddf"));
                        // The first two lines of the .ddf are a header and are skipped. Each later
                        // line is "number;name;text", and the 1-based number goes into slot number
                        // minus 1.
                        pole[0] = null; pole[1] = null;

                        char[] s = { ';' };
                        foreach (string g in pole)
                        {
                            if (g != null)
                            {
                                // A malformed line throws, and the empty catch then drops all
                                // remaining lines. The file is still written, with blank
                                // descriptions.
                                sp[Convert.ToUInt16(g.Split(s)[0]) - 1] = g.Split(s)[1] + ";" + g.Split(s)[2];
                            }
                        }
                    }
                    catch
                    {

                    }
                    #endregion
                    #region Creating and writing data to the file
                    bool chybazapisu = false;
                    try
                    {
                        // Registers are read from 0 upward until the first bad-quality read. The
                        // device's register count is whatever address first fails.
                        while (konec == false)
                        {
                            CreateAndRegisterVariables(i);
                            mDriver.UpdateItem(mStatusItem);
                            RuntimeValueAttributes attribute;
                            long RawValue = mStatus.GetInt64(ValueSelection.RawValue, out attribute, ValueTransformation.Raw);

                            // konec becomes true when all BadQuality bits are set in the
                            // attribute. For example, if registers 0 to 119 answer and 120 does
                            // not, 120 lines are written and i ends at 120.
                            konec = ((int)attribute.Quality & (int)DataQuality.BadQuality) == (int)DataQuality.BadQuality;
                            if (konec == false)
                            {
                                // Each line is "index;\tvalue;\t//description", and the import
                                // below reads the first two fields.
                                zaps.WriteLine(i + ";\t" + RawValue + ";\t//" + sp[i]);
                                // Setting the progress bar above its maximum of 500 throws, which
                                // the catch reports as a creating error.
                                toolStripProgressBar1.Value = i;
                                toolStripStatusSTATUS.Text = "Creating register: " + i;
                                toolStripStatusSTATUS.Refresh();
                                i++;
                            }
                        }
                        zaps.Close();
                    }
                    catch
                    {
                        zaps.Close();
                        chybazapisu = true;
                    }
                    #endregion
                    // In both messages i is the number of lines written, because i is only
                    // incremented after a successful write.
                    if (chybazapisu)
                    {
                        toolStripStatusSTATUS.Text = "Creating error! (" + i + " registers)";
                        toolStripProgressBar1.Value = 0;
                    }
                    else
                    {
                        toolStripStatusSTATUS.Text = "Creating finished! \n(" + i + " registers)";
                        toolStripProgressBar1.Value = 0;
                    }
                }
                else
                {
                    // Closing from inside the Shown handler ends the form at once when the save
                    // dialog is cancelled.
                    Close();
                }
            }
            #endregion
            #region Import registers from file
            else
            {
                this.Text = "Importing register list";
                openFileDialog1.FileName = "";
                openFileDialog1.Filter = "Register list (*.drl)|*.drl|Text files (*.txt)|*.txt|All files (*.*)|*.*";
                DialogResult result = openFileDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {

                    toolStripStatusSTATUS.Text = "Reading register list and writing to memory...";
                    toolStripProgressBar1.Visible = true;
                    this.Refresh();
                    #region Reading data from file and writing to memory
                    Stream strm = openFileDialog1.OpenFile();
                    // An empty file touches no register and reports 0 registers and 0 errors.
                    StreamReader zaps = new StreamReader(strm);
                    char[] s = { ';' };
                    // Reads every line until the end of the file. A line that fails is counted as
                    // an error and the import goes on with the next line.
                    int i = 0;
                    string line;
                    while ((line = zaps.ReadLine()) != null)
                    {
                        try
                        {
                            // radek[1] still carries the tab written by the export, and
                            // Convert.ToInt64 accepts leading whitespace, so "\t42" parses as 42.
                            // The description field is ignored.
                            string[] radek = line.Split(s);
                            // The register address comes from the line and not from i, so lines
                            // may be in any order or skip addresses.
                            CreateAndRegisterVariables(Convert.ToInt32(radek[0]));
                            mDriver.UpdateItem(mStatusItem);
                            RuntimeValueAttributes attribute;
                            // The read serves only to get a quality attribute to pass into the
                            // write. Its value is replaced straight away by the value from the
                            // file.
                            long RawValue = mStatus.GetInt64(ValueSelection.RawValue, out attribute, ValueTransformation.Raw);
                            RawValue = Convert.ToInt64(radek[1]);
                            mStatus.SetInt64Value(ValueSelection.WriteValue, RawValue, attribute, ValueTransformation.Raw); ;
                            // A write the device rejects or does not answer counts as an error.
                            error = !mDriver.WriteItem(mStatusItem);
                            if (error)
                            {
                                errorcounter++;
                            }

                            // Math.Min keeps the bar within its maximum of 500, so files with more
                            // lines keep importing.
                            toolStripProgressBar1.Value = Math.Min(i, toolStripProgressBar1.Maximum);
                            toolStripStatusSTATUS.Text = "Importing register: " + i;
                            toolStripStatusSTATUS.Refresh();
                        }
                        catch
                        {
                            errorcounter++;
                        }
                        // i counts every line read, failed ones included. A 10-line file with 2
                        // bad lines reports 10 registers and 2 errors.
                        i++;
                    }
                    toolStripStatusSTATUS.Text = "Importing finished! \n(" + i + " registers)" + "\n(" + errorcounter + ") errors";
                    toolStripProgressBar1.Value = 0;
                    zaps.Close();
                    #endregion
                }
                else
                {
                    // Cancelling the open dialog closes the form before anything is written to the
                    // module.
                    Close();
                }
            }
            #endregion
        }

        private void FormRegisterList_Shown(object sender, EventArgs e)
        {
            // Work runs on the UI thread once the form is first shown, so the form stays
            // unresponsive until the transfer ends.
            Work();
        }
    }
}
