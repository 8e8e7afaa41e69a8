/*
 * Takes the station, register and value of the cell chosen in FormTransferChannel's register view
 * from that form's static fields and writes that value to the same register on every station in a
 * range. The Load handler must run before button1_Click, because it attaches mDriver to the
 * channel object FormTransferChannel opened and sets its telegram timeout. Each station then gets
 * its own new variable, registered with that driver and written separately, and the list box gets
 * one result line per station.
 */
namespace Caldelio
{
    using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
    using ESG.RcWare.SCADA.Runtime.Shared.Data;
    using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
    using Galsavel;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog that writes the value of the register chosen in FormTransferChannel's register view
    /// to the same register of every station in a range, and lists which stations took it.
    /// </summary>
    public partial class FormSetReplicate : Form
    {
        /// <summary>
        /// Replaced on every pass of the loop in button1_Click, so after the loop it holds only the
        /// last station's variable and item.
        /// </summary>
        private Int64CommunicationVariable mStatus;
        private UpdaterItem mStatusItem;
        private ModbusUpdateDriver mDriver;
        public int channel;

        public FormSetReplicate()
        {
            this.InitializeComponent();
        }

        private void FormSetReplicate_Load(object sender, EventArgs e)
        {
            this.textBox6.Text = FormTransferChannel.cellname;
            this.textBox5.Text = FormTransferChannel.cellregister;
            this.textBox1.Text = FormTransferChannel.celldeci;
            this.textBox2.Text = FormTransferChannel.celladdress;
            // Both range boxes start at the cell's station, so if the dialog is left unchanged it
            // writes to that one station only.
            this.textBox3.Text = FormTransferChannel.celladdress;
            this.channel = FormTransferChannel.kanal;
            this.mDriver = new ModbusUpdateDriver();
            // Column 0 of the channel table chooses the static channel array that
            // FormTransferChannel's constructor filled; any text other than "Serial" uses the TCP
            // entry.
            if (FormMain.COMCHANNEL[this.channel, 0] == "Serial")
            {
                this.mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[this.channel];
            }
            else
            {
                this.mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[this.channel];
            }
            this.mDriver.InitDriver(null);
            ((ModbusDriverParameters)this.mDriver.DriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds((double)FormTransferChannel.timeout);
        }

        /// <summary>
        /// Writes the value to the register (one-based, Modbus address register - 1) of each
        /// station from the first to the last box, one line per station in the list.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                Int64 num1 = Convert.ToInt64(this.textBox1.Text);
                // Convert.ToByte keeps both ends within 0..255. A larger or non-numeric entry
                // throws and lands in the catch below, as does a bad value or register. If first
                // is greater than last, the loop runs zero times and the list stays empty.
                int first = Convert.ToByte(this.textBox2.Text);
                int last = Convert.ToByte(this.textBox3.Text);
                this.listBox1.Items.Clear();
                for (int station = first; station <= last; station++)
                {
                    this.mStatus = new Int64CommunicationVariable("Replicate", "", ValueAccess.DefaultReadWriteMask, 0L, Guid.Empty);
                    ModbusHWAddress address1 = new ModbusHWAddress();
                    address1.StationNumber = Convert.ToByte(station);
                    address1.AnalogType = AnalogType.Holding;
                    address1.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
                    // Example: register 40 in textBox5 gives Modbus address 39 for both the read
                    // and the write.
                    address1.ReadStartingAddress = Convert.ToInt32(this.textBox5.Text) - 1;
                    address1.ReadQuantityInputs = 1;
                    address1.WriteStartingAddress = Convert.ToInt32(this.textBox5.Text) - 1;
                    address1.WriteFunctionCode = FunctionCode.WriteMultipleRegisters;
                    this.mStatus.CommunicationParameters = address1;
                    this.mStatusItem = new UpdaterItem(this.mStatus);
                    UpdaterItemsList list1 = new UpdaterItemsList();
                    list1.Add(this.mStatusItem);
                    this.mDriver.RegisterData(list1);
                    this.mStatus.SetInt64Value(ValueSelection.WriteValue, num1, new RuntimeValueAttributes(), ValueTransformation.Raw);
                    // A failed write only marks that station and the loop goes on. An exception
                    // instead ends the loop, and the lines already added stay in the list.
                    if (this.mDriver.WriteItem(this.mStatusItem))
                    {
                        this.listBox1.Items.Add(station + " OK");
                    }
                    else
                    {
                        this.listBox1.Items.Add(station + " Write error");
                    }
                    // The list box is repainted after each station because the loop holds the UI
                    // thread until the last write ends.
                    this.listBox1.Refresh();
                }
            }
            catch (Exception)
            {
                MessageBoxButtons buttons1 = MessageBoxButtons.OK;
                MessageBox.Show("Bad format of number", "Bad format of number", buttons1);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
