/*
 * Opens one serial or TCP Modbus channel for the window's channel number. It then turns the rows
 * of the form and user block grids into polled blocks whose arrays are shared with
 * FormMain.Blocks[channel]. StartReading must run first: it registers each block's variables with
 * mDriver, fills the polled list and starts ReadingTimer. Each tick then reads every block,
 * updates its OK or error counter, logs a report line and rebuilds the register view. StartReading
 * and each tick hold a lock on this form while they use the polled list, and the static fields
 * hand the channel, timeout and open channel objects to dialogs such as FormSetReplicate.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

using ESG.RcWare.SCADA.Runtime.Channels.ClientUpdateChannels;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;

namespace Caldelio
{
    /// <summary>
    /// Transfer channel window: opens one communication channel, scans it for modules, opens
    /// their windows and polls the register blocks they need into FormMain.Blocks[channel].
    /// </summary>
    public partial class FormTransferChannel : Form
    {
        // Read by the device windows and the register dialogs: the channel and station of the
        // window being opened, the telegram timeout (ms) and the open channel objects.
        public static int kanal;
        public static int adress;
        public static ushort timeout;
        public static SerialClientUpdateChannel[] mSerialChannel;
        public static TcpClientUpdateChannel[] mTCPChannel;
        // The register view cell being edited (FormSetRegisterdec, FormSetReplicate).
        public static string celladdress;
        public static string cellregister;
        public static string celldeci;
        public static string cellname;

        private int channel;
        private int startaddress;
        private int endaddress;
        private int scanadres;
        private string lastaddress;
        private string lastvalue;
        private int celly;
        private Int64CommunicationVariable mStatus;
        private UpdaterItem mStatusItem;
        private ModbusUpdateDriver mDriver;
        private int[] kapacita;
        private String[,] Description;
        private Int64[,] SENDDATA;
        private ushort readinginterval;
        private int splitfile;
        private int reportlines;
        private string reportfile;
        /// <summary>
        /// Filled by StartReading and walked by ReadingTimer_Tick and FillAdressView; its order
        /// sets the order of report lines and of register view rows.
        /// </summary>
        private List<PolledBlock> polled = new List<PolledBlock>();

        /// <summary>
        /// One polled block: its FormMain.Blocks entry, the variables one telegram fills and the
        /// grid row that counts its answers.
        /// </summary>
        private class PolledBlock
        {
            /// <summary>
            /// This is the same array object that StartReading adds to FormMain.Blocks[channel], so
            /// values the tick writes here are seen there without copying.
            /// </summary>
            public long[,] Data;
            public UpdaterItem Item;
            public Int64CommunicationVariable[] Variables;
            public DataGridViewRow Row;
        }

        public FormTransferChannel(int channel)
        {
            InitializeComponent();
            this.channel = channel;
            kanal = channel;
            // The static channel arrays are created only once, sized to FormMain.channels, and
            // shared by every transfer window. Each window constructed for a channel puts a new
            // channel object at that index.
            if (mSerialChannel == null)
            {
                mSerialChannel = new SerialClientUpdateChannel[Galsavel.FormMain.channels];
                mTCPChannel = new TcpClientUpdateChannel[Galsavel.FormMain.channels];
            }
            // The array belongs to this window, but StartReading uses only the entry at this
            // window's channel, where it sums the polled registers.
            kapacita = new int[Galsavel.FormMain.channels];

            mDriver = new ModbusUpdateDriver();
            // Layout of the channel table row: column 0 is the type ("Serial", "TCP Gate", or
            // other text for plain TCP), columns 1 to 5 are the constructor arguments, column 7 is
            // the reading interval and column 8 the telegram timeout, both in ms.
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "Serial")
            {
                mSerialChannel[channel] = new SerialClientUpdateChannel(Galsavel.FormMain.COMCHANNEL[channel, 1], Convert.ToInt32(Galsavel.FormMain.COMCHANNEL[channel, 2]),
                    (Parity)Enum.Parse(typeof(Parity), Galsavel.FormMain.COMCHANNEL[channel, 3]), (StopBits)Enum.Parse(typeof(StopBits), Galsavel.FormMain.COMCHANNEL[channel, 4]),
                    Convert.ToInt32(Galsavel.FormMain.COMCHANNEL[channel, 5]));
                mDriver.AssociatedChannel = mSerialChannel[channel];
            }
            else
            {
                mTCPChannel[channel] = new TcpClientUpdateChannel(Galsavel.FormMain.COMCHANNEL[channel, 1], Convert.ToInt32(Galsavel.FormMain.COMCHANNEL[channel, 2]),
                    Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP Gate");
                mDriver.AssociatedChannel = mTCPChannel[channel];
            }
            mDriver.InitDriver(null);

            // Convert.ToUInt16 limits the timeout and the interval to 0..65535 ms; a value outside
            // that range, or non-numeric text, throws out of the constructor.
            timeout = Convert.ToUInt16(Galsavel.FormMain.COMCHANNEL[channel, 8]);
            (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(timeout);
            TbTimeout.Text = timeout.ToString();
            readinginterval = Convert.ToUInt16(Galsavel.FormMain.COMCHANNEL[channel, 7]);
            ReadingTimer.Interval = readinginterval;
            CbInterval.Text = readinginterval.ToString();
            TbStartAddress.Text = Galsavel.FormMain.SAVEDATA[83];
            // Convert.ToByte keeps the scan range within station numbers 0..255, and larger stored
            // values throw here.
            startaddress = Convert.ToByte(TbStartAddress.Text);
            TbEndAddress.Text = Galsavel.FormMain.SAVEDATA[85];
            endaddress = Convert.ToByte(TbEndAddress.Text);
            TbDiscardAfter.Text = Galsavel.FormMain.SAVEDATA[87];
            splitfile = Convert.ToInt32(TbDiscardAfter.Text);
            TbTransferChannelReportFolder.Text = Galsavel.FormMain.SAVEDATA[89];
            Text = "Transfer channel " + channel + " (" + Galsavel.FormMain.COMCHANNEL[channel, 0] + " " + Galsavel.FormMain.COMCHANNEL[channel, 1] + ")";
            // Bad stored position or size values leave the designer's placement in place instead
            // of failing the constructor.
            try
            {
                Location = new Point(Convert.ToInt32(Galsavel.FormMain.SAVEDATA[75]), Convert.ToInt32(Galsavel.FormMain.SAVEDATA[77]));
                Size = new Size(Convert.ToInt32(Galsavel.FormMain.SAVEDATA[79]), Convert.ToInt32(Galsavel.FormMain.SAVEDATA[81]));
            }
            catch
            {
            }
            // Autoload of the user block list (settings lines 46 and 48), as File > Open block list.
            if (Galsavel.FormMain.SAVEDATA[45] == "Checked")
            {
                try
                {
                    // If the file cannot be opened or read, the exception is swallowed and no
                    // block list is loaded.
                    OpenBlockList(File.OpenRead(Galsavel.FormMain.SAVEDATA[47]));
                }
                catch
                {
                }
            }
        }

        private void BtSearchModul_Click(object sender, EventArgs e)
        {
            // Search and Stop share one position, so only one is shown at a time. scan runs on the
            // calling thread, so the buttons switch back only after it returns.
            BtSearchModul.Visible = false;
            BtStopSearch.Visible = true;
            LvModulControl.Items.Clear();//clear modul list
            scan();
            BtSearchModul.Visible = true;
            BtStopSearch.Visible = false;
        }

        private void BtConnect_Click(object sender, EventArgs e)
        {
            StartReading();
        }

        private void BtDisconnect_Click(object sender, EventArgs e)
        {
            StopReading();
        }

        /// <summary>
        /// Builds FormMain.Blocks[channel] from the rows of DgFormBlocks and DgUserBlocks (station,
        /// first register, count), reads them once and starts the timer. A block is long[3, n]:
        /// [0,0] station, [0,1] first register, [0,2] count, [0,3] 1 when the last read got no
        /// answer; row 1 the values, row 2 the same.
        /// </summary>
        private void StartReading()
        {
            // The lock keeps a tick from walking polled while it is being rebuilt. The catch
            // inside the loop keeps row failures from skipping the Exit below.
            System.Threading.Monitor.Enter(this);
            polled.Clear();
            Galsavel.FormMain.Blocks[channel].Clear();
            kapacita[channel] = 0;
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in DgFormBlocks.Rows)
            {
                rows.Add(row);
            }
            foreach (DataGridViewRow row in DgUserBlocks.Rows)
            {
                rows.Add(row);
            }
            foreach (DataGridViewRow row in rows)
            {
                try
                {
                    // The grid's blank entry row and rows with a count below 1 are skipped. A
                    // non-numeric cell throws, and the catch drops that row.
                    if (row.IsNewRow || Convert.ToInt32(row.Cells[2].Value) < 1)
                    {
                        continue;
                    }
                    PolledBlock block = new PolledBlock();
                    block.Row = row;
                    int count = Convert.ToInt32(row.Cells[2].Value);
                    // The width is count + 1 but never under 4, so the four header cells always
                    // fit: count 2 gives long[3, 4] and count 10 gives long[3, 11].
                    block.Data = new long[3, Math.Max(count + 1, 4)];
                    // Convert.ToByte limits the station to 0..255, which matches the byte cast in
                    // the address below.
                    block.Data[0, 0] = Convert.ToByte(row.Cells[0].Value);
                    block.Data[0, 1] = Convert.ToInt32(row.Cells[1].Value);
                    block.Data[0, 2] = count;
                    // One telegram reads the whole block: variable i starts at register first + i
                    // (Modbus address first - 1 + i) and the first one covers all count registers.
                    block.Variables = new Int64CommunicationVariable[count];
                    UpdaterItemsList list = new UpdaterItemsList();
                    for (int i = 0; i < count; i++)
                    {
                        block.Variables[i] = new Int64CommunicationVariable("Block", "", ValueAccess.Read, 0, Guid.Empty);
                        ModbusHWAddress address = new ModbusHWAddress();
                        address.StationNumber = (byte)block.Data[0, 0];
                        address.AnalogType = AnalogType.UnsignedChar16;
                        address.ReadFunctionCode = FunctionCode.ReadHoldingRegister03;
                        // Example: register 100 with count 3 gives variables at addresses 99, 100
                        // and 101, with quantities 3, 2 and 1.
                        address.ReadStartingAddress = (int)block.Data[0, 1] - 1 + i;
                        address.ReadQuantityInputs = count - i;
                        block.Variables[i].CommunicationParameters = address;
                        UpdaterItem item = new UpdaterItem(block.Variables[i]);
                        list.Add(item);
                        if (i == 0)
                        {
                            // Each tick updates only this first item; the other variables are read
                            // back without an update call of their own.
                            block.Item = item;
                        }
                    }
                    mDriver.RegisterData(list);
                    polled.Add(block);
                    Galsavel.FormMain.Blocks[channel].Add(block.Data);
                    // After the loop, kapacita[channel] holds the total register count of all
                    // accepted blocks.
                    kapacita[channel] += count;
                }
                catch
                {
                }
            }
            System.Threading.Monitor.Exit(this);
            // The tick is called once directly so that values and counters appear at once, not
            // after the first interval.
            ReadingTimer_Tick(this, EventArgs.Empty);
            ReadingTimer.Enabled = true;
        }

        private void StopReading()
        {
            // When called from another thread, the call is marshalled through Invoke so that the
            // timer is switched off on the form's thread.
            if (InvokeRequired)
            {
                Invoke(new StopReadingDelegate(StopReading));
                return;
            }
            ReadingTimer.Enabled = false;
        }

        /// <summary>
        /// Reads every block once (function 3), counts the answers in the block's grid row and
        /// writes a report line per block; then refreshes the register view.
        /// </summary>
        private void ReadingTimer_Tick(object sender, EventArgs e)
        {
            System.Threading.Monitor.Enter(this);
            foreach (PolledBlock block in polled)
            {
                mDriver.UpdateItem(block.Item);
                RuntimeValueAttributes attributes;
                // This first read only fetches the block's quality flags; its value is discarded.
                block.Variables[0].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
                string line = DateTime.Now.ToString("HH:mm:ss.fff") + " station " + block.Data[0, 0] + " register " + block.Data[0, 1] + " count " + block.Data[0, 2];
                // If quality bit 2 is set, the read is logged as a time out: the error count in
                // column 4 rises, and rows 1 and 2 of Data keep their previous values.
                if (((int)attributes.Quality & 2) == 2)
                {
                    block.Data[0, 3] = 1;
                    // Convert.ToInt64 turns an empty cell (null) into 0, so the counters start
                    // from blank cells.
                    block.Row.Cells[4].Value = Convert.ToInt64(block.Row.Cells[4].Value) + 1;
                    line += " Time out!";
                }
                else
                {
                    block.Data[0, 3] = 0;
                    line += " OK:";
                    for (int i = 0; i < block.Variables.Length; i++)
                    {
                        // Row 1 and row 2 get the same value, and Data[1, i] holds register first
                        // + i.
                        block.Data[1, i] = block.Variables[i].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
                        block.Data[2, i] = block.Data[1, i];
                        line += " " + block.Data[1, i];
                    }
                    block.Row.Cells[3].Value = Convert.ToInt64(block.Row.Cells[3].Value) + 1;
                }
                WriteLineToReport(line);
            }
            FillAdressView();
            System.Threading.Monitor.Exit(this);
        }

        /// <summary>
        /// One register view row per polled register: station, register, the name from the
        /// module's .ddf description (FormMain.ModulDesc) and the value.
        /// </summary>
        private void FillAdressView()
        {
            int r = 0;
            foreach (PolledBlock block in polled)
            {
                // r keeps counting across blocks, so each block's registers follow the previous
                // block's rows: blocks of 2 and 3 registers fill rows 0–1 and 2–4.
                for (int i = 0; i < block.Data[0, 2]; i++, r++)
                {
                    // Existing rows are reused, and a row is added only when r reaches the end of
                    // the grid.
                    if (r == dataGridView4.Rows.Count)
                    {
                        dataGridView4.Rows.Add();
                    }
                    long register = block.Data[0, 1] + i;
                    string name = "";
                    foreach (string[,] a in Galsavel.FormMain.ModulDesc)
                    {
                        // A description array matches on channel ([0, 0]) and station ([0, 1]) and
                        // is indexed by register number. The bound check skips registers past its
                        // length, and if several arrays match, the last one that has a name wins.
                        if (a[0, 0] == channel.ToString() && a[0, 1] == block.Data[0, 0].ToString() && register < a.GetLength(0) && a[register, 1] != null)
                        {
                            name = a[register, 1];
                        }
                    }
                    DataGridViewCellCollection cells = dataGridView4.Rows[r].Cells;
                    cells[0].Value = block.Data[0, 0];
                    cells[1].Value = register;
                    cells[2].Value = name;
                    cells[3].Value = block.Data[1, i];
                }
            }
            // Rows left over from a longer previous list are removed, so the grid ends with
            // exactly one row per polled register.
            while (dataGridView4.Rows.Count > r)
            {
                dataGridView4.Rows.RemoveAt(r);
            }
        }

        private void ColumnAutosize()
        {
            dataGridView4.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>
        /// Appends a line to the report; after splitfile lines the window's report is discarded
        /// and, when a report folder is set, a new report file begins.
        /// </summary>
        private void WriteLineToReport(string dataToShow)
        {
            // Callers off the form's thread re-enter through Invoke, so TbReport is touched only
            // on its own thread.
            if (InvokeRequired)
            {
                Invoke(new WriteLineToReportDelegate(WriteLineToReport), dataToShow);
                return;
            }
            if (reportlines >= splitfile)
            {
                TbReport.Clear();
                reportlines = 0;
                reportfile = null;
            }
            TbReport.AppendText(dataToShow + Environment.NewLine);
            reportlines++;
            if (TbTransferChannelReportFolder.Text != "")
            {
                // A new file name is made on the first line after each discard, so each file holds
                // at most splitfile lines; the millisecond timestamp keeps the names apart.
                if (reportfile == null)
                {
                    reportfile = Path.Combine(TbTransferChannelReportFolder.Text, "Report" + channel + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".txt");
                }
                File.AppendAllText(reportfile, dataToShow + Environment.NewLine);
            }
        }

        /// <summary>
        /// Writes each register, value pair loaded by BtSendDataOpenFile to the selected module
        /// (register = Modbus address, as in the .drl file).
        /// </summary>
        private void BtSendData_Click(object sender, EventArgs e)
        {
            try
            {
                // The list index is offset by the start address: with start 1, the third module
                // (index 2) is station 3. If nothing is selected or no data is loaded, the line
                // throws and the catch ends the send without a message.
                int station = LvModulControl.SelectedIndices[0] + Convert.ToInt32(TbStartAddress.Text);
                for (int x = 0; x < SENDDATA.GetLength(0); x++)
                {
                    Int64CommunicationVariable variable = new Int64CommunicationVariable("Send", "", ValueAccess.ReadWrite, 0, Guid.Empty);
                    ModbusHWAddress address = new ModbusHWAddress();
                    address.StationNumber = Convert.ToByte(station);
                    address.AnalogType = AnalogType.UnsignedChar16;
                    address.ReadFunctionCode = FunctionCode.ReadHoldingRegister03;
                    // The register is used as loaded, without the - 1 that FormSetReplicate
                    // applies.
                    address.ReadStartingAddress = (int)SENDDATA[x, 0];
                    address.ReadQuantityInputs = 1;
                    address.WriteStartingAddress = (int)SENDDATA[x, 0];
                    address.WriteFunctionCode = FunctionCode.SetMultipleRegister16;
                    variable.CommunicationParameters = address;
                    UpdaterItem item = new UpdaterItem(variable);
                    UpdaterItemsList list = new UpdaterItemsList();
                    list.Add(item);
                    mDriver.RegisterData(list);
                    variable.SetInt64Value(ValueSelection.WriteValue, SENDDATA[x, 1], new RuntimeValueAttributes(), ValueTransformation.Raw);
                    // The write result is not checked, and an exception stops the remaining
                    // writes.
                    mDriver.WriteItem(item);
                }
            }
            catch
            {
            }
        }
    }
}
