/*
 * Load copies the register's value, number and name from static fields of FormTransferChannel into
 * the boxes. It then builds a ModbusUpdateDriver for the channel whose type FormMain.COMCHANNEL
 * gives at index kanal. The decimal, hex and binary boxes keep each other in step through their
 * TextChanged handlers, and the static FormMain.celladress, set by each box's Enter handler, picks
 * which of those handlers may act. A write is started by Set, by Set and close, or by Enter in any
 * value box; it builds a fresh holding-register variable, refreshes it through the driver and
 * sends the decimal box's value. Load has to run first, because the write paths use the driver it
 * creates, and closing the dialog in any way sets FormMain.openform to 0.
 */
namespace Caldelio
{
    using ESG.RcWare.SCADA.Runtime.Channels.ClientUpdateChannels;
    using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
    using ESG.RcWare.SCADA.Runtime.Shared.Data;
    using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
    using Galsavel;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog that edits one holding register. It mirrors the value as decimal, four-digit hex and
    /// two 8-bit binary halves, and writes it through the channel selected in FormTransferChannel.
    /// </summary>
    public class FormSetRegisterdec : Form
    {
        private Button button1;
        private Button button2;
        private IContainer components = null;
        /// <summary>
        /// Recreated by CreateAndRegisterVariables on every write, so it holds only the variable of
        /// the latest write attempt.
        /// </summary>
        private Int64CommunicationVariable mStatus;
        /// <summary>
        /// Wraps mStatus. The driver refreshes and writes through this item, and it is replaced
        /// together with mStatus.
        /// </summary>
        private UpdaterItem mStatusItem;
        /// <summary>
        /// Created in Load and reused for every write from this dialog.
        /// </summary>
        private ModbusUpdateDriver mDriver;
        /// <summary>
        /// Borrowed from FormTransferChannel.mSerialChannel and set only for a serial channel.
        /// </summary>
        private SerialClientUpdateChannel mSerialChannel0;
        /// <summary>
        /// Borrowed from FormTransferChannel.mTCPChannel and used for both TCP and TCP Gate.
        /// </summary>
        private TcpClientUpdateChannel mTCPChannel;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        /// <summary>
        /// A Label, not a TextBox. It shows FormTransferChannel.cellname and cannot be edited.
        /// </summary>
        private Label textBox6;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private Button button3;
        private GroupBox groupBox5;
        /// <summary>
        /// Set only by button1_Click, where it is true when WriteItem returned false. The other
        /// write paths leave it unchanged.
        /// </summary>
        public bool error;
        private Label label1;
        private Label label2;
        private SerialPort serialPort1;
        private TextBox textBox5;
        public int s;
        /// <summary>
        /// Row index into FormMain.COMCHANNEL and index into FormTransferChannel's channel arrays,
        /// copied from FormTransferChannel.kanal in Load.
        /// </summary>
        public int channel;

        public FormSetRegisterdec()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                // components owns serialPort1, so disposing it also disposes the port.
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MaxLength matches each view of a 16-bit value: 5 decimal digits, 4 hex digits and 8 bits
        /// per binary half. The register box is disabled, so the register number can only come from
        /// FormTransferChannel. Minimum and maximum size are equal and the border is fixed, so the
        /// dialog cannot be resized. Load, FormClosed and the control handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSetRegisterdec));
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.textBox2 = new TextBox();
            this.textBox3 = new TextBox();
            this.textBox4 = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.serialPort1 = new SerialPort(this.components);
            this.textBox5 = new TextBox();
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.groupBox3 = new GroupBox();
            this.groupBox4 = new GroupBox();
            this.button3 = new Button();
            this.groupBox5 = new GroupBox();
            this.textBox6 = new Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();

            this.textBox1.Location = new Point(6, 19);
            this.textBox1.MaxLength = 5;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(54, 20);
            this.textBox1.TabIndex = 0;
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            this.textBox1.Enter += new EventHandler(this.textBox1_Enter);
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);

            this.button1.Image = (Image)resources.GetObject("button1.Image");
            this.button1.ImageAlign = ContentAlignment.MiddleLeft;
            this.button1.Location = new Point(6, 118);
            this.button1.Name = "button1";
            this.button1.Size = new Size(113, 25);
            this.button1.TabIndex = 5;
            this.button1.Text = "Set";
            this.button1.TextAlign = ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button1.KeyDown += new KeyEventHandler(this.button1_KeyDown);

            this.button2.Image = (Image)resources.GetObject("button2.Image");
            this.button2.ImageAlign = ContentAlignment.MiddleLeft;
            this.button2.Location = new Point(244, 118);
            this.button2.Name = "button2";
            this.button2.Size = new Size(113, 25);
            this.button2.TabIndex = 7;
            this.button2.Text = "Close";
            this.button2.TextAlign = ContentAlignment.MiddleRight;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);

            this.textBox2.Location = new Point(6, 19);
            this.textBox2.MaxLength = 4;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(54, 20);
            this.textBox2.TabIndex = 0;
            this.textBox2.TextChanged += new EventHandler(this.textBox2_TextChanged);
            this.textBox2.Enter += new EventHandler(this.textBox2_Enter);
            this.textBox2.KeyDown += new KeyEventHandler(this.textBox2_KeyDown);

            this.textBox3.Location = new Point(9, 19);
            this.textBox3.MaxLength = 8;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(55, 20);
            this.textBox3.TabIndex = 0;
            this.textBox3.TextAlign = HorizontalAlignment.Right;
            this.textBox3.TextChanged += new EventHandler(this.textBox3_TextChanged);
            this.textBox3.Enter += new EventHandler(this.textBox3_Enter);
            this.textBox3.KeyDown += new KeyEventHandler(this.textBox3_KeyDown);

            this.textBox4.Location = new Point(69, 19);
            this.textBox4.MaxLength = 8;
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(55, 20);
            this.textBox4.TabIndex = 1;
            this.textBox4.TextAlign = HorizontalAlignment.Right;
            this.textBox4.TextChanged += new EventHandler(this.textBox4_TextChanged);
            this.textBox4.Enter += new EventHandler(this.textBox4_Enter);
            this.textBox4.KeyDown += new KeyEventHandler(this.textBox4_KeyDown);

            this.label1.AutoSize = true;
            this.label1.Location = new Point(85, 42);
            this.label1.Name = "label1";
            this.label1.Size = new Size(27, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "LSB";

            this.label2.AutoSize = true;
            this.label2.Location = new Point(21, 42);
            this.label2.Name = "label2";
            this.label2.Size = new Size(30, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "MSB";

            this.textBox5.Enabled = false;
            this.textBox5.Location = new Point(8, 19);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Size(44, 20);
            this.textBox5.TabIndex = 0;
            this.textBox5.KeyDown += new KeyEventHandler(this.textBox5_KeyDown);

            this.groupBox1.Controls.Add(this.textBox5);
            this.groupBox1.Location = new Point(6, 52);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(60, 61);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Register";

            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Location = new Point(72, 51);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(69, 61);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Deci";

            this.groupBox3.Controls.Add(this.textBox2);
            this.groupBox3.Location = new Point(147, 52);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(70, 61);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Hex";

            this.groupBox4.Controls.Add(this.textBox3);
            this.groupBox4.Controls.Add(this.textBox4);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Location = new Point(223, 51);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(134, 61);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Bin";

            this.button3.Image = (Image)resources.GetObject("button3.Image");
            this.button3.ImageAlign = ContentAlignment.MiddleLeft;
            this.button3.Location = new Point(125, 118);
            this.button3.Name = "button3";
            this.button3.Size = new Size(113, 25);
            this.button3.TabIndex = 6;
            this.button3.Text = "Set and close";
            this.button3.TextAlign = ContentAlignment.MiddleRight;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button3.KeyDown += new KeyEventHandler(this.button3_KeyDown);

            this.groupBox5.Controls.Add(this.textBox6);
            this.groupBox5.Location = new Point(6, 2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(351, 43);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Name";

            this.textBox6.AutoSize = true;
            this.textBox6.Location = new Point(6, 20);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new Size(16, 13);
            this.textBox6.TabIndex = 0;
            this.textBox6.Text = "...";

            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(367, 150);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximumSize = new Size(373, 178);
            this.MinimumSize = new Size(373, 178);
            this.Name = "FormSetRegisterdec";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "SetRegister";
            this.FormClosed += new FormClosedEventHandler(this.FormSetRegisterdec_FormClosed);
            this.Load += new EventHandler(this.FormSetRegister_Load);
            this.KeyDown += new KeyEventHandler(this.FormSetRegisterdec_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Writes the decimal value and keeps the dialog open so further values can be sent. This
        /// is the only write path that checks the result of WriteItem and shows a message when it
        /// is false.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Int64 num1;
            string text1;
            string text2;
            MessageBoxButtons buttons1;
            DialogResult result1;
            try
            {
                // A new variable and updater item are created and registered with the driver on
                // every write.
                this.CreateAndRegisterVariables();
                this.mDriver.UpdateItem(this.mStatusItem);
                RuntimeValueAttributes attributes1;
                // The value read back is replaced by the decimal text on the next line. Only its
                // attributes are kept and passed on with the new value.
                num1 = this.mStatus.GetInt64(ValueSelection.Clipboard, out attributes1, ValueTransformation.Scada);
                // An empty decimal box, as left after a bad entry was cleared, makes this throw,
                // and the catch below reports it.
                num1 = Convert.ToInt64(this.textBox1.Text);
                this.mStatus.SetInt64Value(ValueSelection.Device2, num1, attributes1, ValueTransformation.Scada);
                // A write the device rejects or does not answer is reported as a write error.
                this.error = !this.mDriver.WriteItem(this.mStatusItem);
                if (this.error)
                {
                    text1 = "Write error";
                    text2 = "Write error";
                    buttons1 = MessageBoxButtons.OK;
                    result1 = MessageBox.Show(text1, text2, buttons1);
                }
            }
            catch (Exception)
            {
                // Any exception in the block above ends up here, including ones from the address
                // setup or the driver, not only from the number conversion.
                text1 = "Bad format of number";
                text2 = "Bad format of number";
                buttons1 = MessageBoxButtons.OK;
                result1 = MessageBox.Show(text1, text2, buttons1);
            }
        }

        /// <summary>
        /// Closes without writing. FormSetRegisterdec_FormClosed still runs and resets
        /// FormMain.openform.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Does the same write as button1_Click and then closes. The result of WriteItem is
        /// discarded here, so the dialog closes whether or not the device accepted the value.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                this.CreateAndRegisterVariables();
                this.mDriver.UpdateItem(this.mStatusItem);
                RuntimeValueAttributes attributes1;
                Int64 num1 = this.mStatus.GetInt64(ValueSelection.Clipboard, out attributes1, ValueTransformation.Scada);
                // Close runs only after WriteItem returns. An exception here leaves the form open
                // and shows the same message that button1_Click shows.
                num1 = Convert.ToInt64(this.textBox1.Text);
                this.mStatus.SetInt64Value(ValueSelection.Device2, num1, attributes1, ValueTransformation.Scada);
                this.mDriver.WriteItem(this.mStatusItem);
                this.Close();
            }
            catch (Exception)
            {
                MessageBoxButtons buttons1 = MessageBoxButtons.OK;
                MessageBox.Show("Bad format of number", "Bad format of number", buttons1);
            }
        }

        /// <summary>
        /// Picks the channel by the type string in column 0 of FormMain.COMCHANNEL at row channel.
        /// If the string is none of Serial, TCP or TCP Gate, mDriver is left as it was, which is
        /// null when Load makes the first call.
        /// </summary>
        private void CreateAndOpenChannelAndDriver()
        {
            // The channel objects belong to FormTransferChannel and are only borrowed here. Each
            // branch creates a new driver bound to one of them.
            if (FormMain.COMCHANNEL[this.channel, 0] == "Serial")
            {
                // Only the serial branch gives the driver a telegram time limit, taken from
                // FormTransferChannel.timeout in milliseconds.
                this.mSerialChannel0 = FormTransferChannel.mSerialChannel[this.channel];
                this.mDriver = new ModbusUpdateDriver();
                this.mDriver.AssociatedChannel = this.mSerialChannel0;
                // For example, a timeout of 500 gives a MaxTelegramDuration of half a second.
                this.mDriver.InitDriver(null);
                ((ModbusDriverParameters)this.mDriver.DriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds((double)FormTransferChannel.timeout);
            }
            // The three tests are separate ifs, but the literals differ, so at most one branch
            // runs.
            if (FormMain.COMCHANNEL[this.channel, 0] == "TCP")
            {
                this.mTCPChannel = FormTransferChannel.mTCPChannel[this.channel];
                this.mDriver = new ModbusUpdateDriver();
                this.mDriver.AssociatedChannel = this.mTCPChannel;
                this.mDriver.InitDriver(null);
            }
            // "TCP Gate" is set up exactly like "TCP".
            if (FormMain.COMCHANNEL[this.channel, 0] == "TCP Gate")
            {
                this.mTCPChannel = FormTransferChannel.mTCPChannel[this.channel];
                this.mDriver = new ModbusUpdateDriver();
                this.mDriver.AssociatedChannel = this.mTCPChannel;
                this.mDriver.InitDriver(null);
            }
        }

        /// <summary>
        /// Builds the variable for one holding register and hands it to the driver. The station
        /// number comes from FormTransferChannel.celladdress and the register from the disabled
        /// box. One register is read with ReadHoldingRegisters and written with
        /// WriteMultipleRegisters. It needs mDriver from Load, and any exception thrown here is
        /// taken by the callers' catch blocks.
        /// </summary>
        private void CreateAndRegisterVariables()
        {
            this.mStatus = new Int64CommunicationVariable("M200 Stavy", "", ValueAccess.DefaultReadWriteMask, 0L, Guid.Empty);
            ModbusHWAddress address1 = new ModbusHWAddress();
            // Convert.ToByte throws for station numbers outside 0 to 255.
            address1.StationNumber = Convert.ToByte(FormTransferChannel.celladdress);
            address1.AnalogType = AnalogType.Holding;
            address1.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
            // The box holds a one-based register number and the Modbus address is one less, so
            // register 1 is address 0. Non-numeric text throws here.
            address1.ReadStartingAddress = Convert.ToInt32(this.textBox5.Text) - 1;
            // One register is read. The write uses WriteMultipleRegisters at the same start
            // address.
            address1.ReadQuantityInputs = 1;
            address1.WriteStartingAddress = Convert.ToInt32(this.textBox5.Text) - 1;
            address1.WriteFunctionCode = FunctionCode.WriteMultipleRegisters;
            this.mStatus.CommunicationParameters = address1;
            // This new item is the one the callers pass to UpdateItem and WriteItem.
            this.mStatusItem = new UpdaterItem(this.mStatus);
            UpdaterItemsList list1 = new UpdaterItemsList();
            list1.Add(this.mStatusItem);
            // The one-item list is registered before the callers call UpdateItem and WriteItem on
            // the item.
            this.mDriver.RegisterData(list1);
        }

        private void FormSetRegister_Load(object sender, EventArgs e)
        {
            // Load fills all three views itself, because textBox1_TextChanged acts only when
            // celladress is 2.
            this.textBox1.Text = FormTransferChannel.celldeci;
            // Worked example: celldeci "4660" gives binary "1001000110100", padded to
            // "0001001000110100", so MSB is "00010010", LSB is "00110100" and hex is "1234". Load
            // has no try block, so text that is not a decimal int throws out of this handler.
            string text1 = Convert.ToString(Convert.ToInt32(this.textBox1.Text, 10), 2);
            text1 = text1.PadLeft(0x10, '0');
            this.textBox2.Text = Convert.ToString(Convert.ToInt32(this.textBox1.Text, 10), 0x10).ToUpper();
            this.textBox2.Text = this.textBox2.Text.PadLeft(4, '0');
            this.textBox3.Text = $"{text1.Substring(0, 8)}";
            this.textBox4.Text = $"{text1.Substring(8, 8)}";
            // The register box only feeds CreateAndRegisterVariables and takes no part in the
            // value conversions.
            this.textBox5.Text = FormTransferChannel.cellregister;
            this.textBox6.Text = FormTransferChannel.cellname;
            // channel must be set before the driver is created, since the channel type and the
            // channel object are both looked up by it.
            this.channel = FormTransferChannel.kanal;
            this.CreateAndOpenChannelAndDriver();
        }

        /// <summary>
        /// Marks the decimal box as the one being edited. celladress is static on FormMain, so its
        /// value outlives this dialog until another Enter handler changes it.
        /// </summary>
        private void textBox1_Enter(object sender, EventArgs e)
        {
            FormMain.celladress = 2;
        }

        /// <summary>
        /// Escape closes without writing. Return does the same write as button3_Click and closes
        /// only if no exception is thrown.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                try
                {
                    this.CreateAndRegisterVariables();
                    this.mDriver.UpdateItem(this.mStatusItem);
                    RuntimeValueAttributes attributes1;
                    Int64 num1 = this.mStatus.GetInt64(ValueSelection.Clipboard, out attributes1, ValueTransformation.Scada);
                    num1 = Convert.ToInt64(this.textBox1.Text);
                    this.mStatus.SetInt64Value(ValueSelection.Device2, num1, attributes1, ValueTransformation.Scada);
                    this.mDriver.WriteItem(this.mStatusItem);
                    this.Close();
                }
                catch (Exception)
                {
                    MessageBoxButtons buttons1 = MessageBoxButtons.OK;
                    MessageBox.Show("Bad format of number", "Bad format of number", buttons1);
                }
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Each view's TextChanged handler acts only when FormMain.celladress names the focused
            // view, so updating the other boxes does not bounce edits back and forth between them.
            if (FormMain.celladress == 2)
            {
                // Empty text is skipped, so deleting all digits leaves the other views showing the
                // last value.
                if (this.textBox1.Text != "")
                {
                    try
                    {
                        // Hex is padded to four digits to show the whole 16-bit register, so 255
                        // gives "00FF".
                        this.textBox2.Text = Convert.ToString(Convert.ToInt32(this.textBox1.Text, 10), 0x10).ToUpper();
                        this.textBox2.Text = this.textBox2.Text.PadLeft(4, '0');
                        // Padding to 16 digits lets the split below put the high byte in MSB and
                        // the low byte in LSB. For example, 255 gives "00000000" and "11111111".
                        string text1 = Convert.ToString(Convert.ToInt32(this.textBox1.Text, 10), 2);
                        text1 = text1.PadLeft(0x10, '0');
                        this.textBox3.Text = $"{text1.Substring(0, 8)}";
                        this.textBox4.Text = $"{text1.Substring(8, 8)}";
                    }
                    catch (Exception)
                    {
                        // Clearing the box fires TextChanged again, and the empty-text check stops
                        // that second pass.
                        this.textBox1.Text = "";
                        MessageBoxButtons buttons1 = MessageBoxButtons.OK;
                        MessageBox.Show("Bad format of number", "Bad format of number", buttons1);
                    }
                }
            }
        }

        /// <summary>
        /// Marks the hex box as the one being edited, so only textBox2_TextChanged converts until
        /// another box is entered.
        /// </summary>
        private void textBox2_Enter(object sender, EventArgs e)
        {
            FormMain.celladress = 3;
        }

        /// <summary>
        /// Same Escape and Return handling as textBox1_KeyDown.
        /// </summary>
        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                try
                {
                    this.CreateAndRegisterVariables();
                    this.mDriver.UpdateItem(this.mStatusItem);
                    RuntimeValueAttributes attributes1;
                    Int64 num1 = this.mStatus.GetInt64(ValueSelection.Clipboard, out attributes1, ValueTransformation.Scada);
                    // Every write path takes its value from the decimal box, whichever view Enter was
                    // pressed in. The other views reach the device only through their TextChanged
                    // updates to that box.
                    num1 = Convert.ToInt64(this.textBox1.Text);
                    this.mStatus.SetInt64Value(ValueSelection.Device2, num1, attributes1, ValueTransformation.Scada);
                    this.mDriver.WriteItem(this.mStatusItem);
                    this.Close();
                }
                catch (Exception)
                {
                    MessageBoxButtons buttons1 = MessageBoxButtons.OK;
                    MessageBox.Show("Bad format of number", "Bad format of number", buttons1);
                }
            }
        }

        /// <summary>
        /// Parses the hex text as base 16 and fills the decimal box and both binary halves. For
        /// example, "1A" gives 26 and binary "0000000000011010", so MSB is "00000000" and LSB is
        /// "00011010". The hex box itself is not padded here, so the text being typed is not
        /// rewritten. A character that is not a hex digit throws, and the box is cleared.
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            if (FormMain.celladress == 3)
            {
                if (this.textBox2.Text != "")
                {
                    try
                    {
                        this.textBox1.Text = Convert.ToString(Convert.ToInt32(this.textBox2.Text, 0x10), 10);
                        string text1 = Convert.ToString(Convert.ToInt32(this.textBox2.Text, 0x10), 2);
                        text1 = text1.PadLeft(0x10, '0');
                        this.textBox3.Text = $"{text1.Substring(0, 8)}";
                        this.textBox4.Text = $"{text1.Substring(8, 8)}";
                    }
                    catch (Exception)
                    {
                        this.textBox2.Text = "";
                        MessageBoxButtons buttons1 = MessageBoxButtons.OK;
                        MessageBox.Show("Bad format of number", "Bad format of number", buttons1);
                    }
                }
            }
        }

        /// <summary>
        /// Marks the MSB box as the one being edited.
        /// </summary>
        private void textBox3_Enter(object sender, EventArgs e)
        {
            FormMain.celladress = 4;
        }

        /// <summary>
        /// Same Escape and Return handling as textBox1_KeyDown.
        /// </summary>
        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                try
                {
                    this.CreateAndRegisterVariables();
                    this.mDriver.UpdateItem(this.mStatusItem);
                    RuntimeValueAttributes attributes1;
                    Int64 num1 = this.mStatus.GetInt64(ValueSelection.Clipboard, out attributes1, ValueTransformation.Scada);
                    num1 = Convert.ToInt64(this.textBox1.Text);
                    this.mStatus.SetInt64Value(ValueSelection.Device2, num1, attributes1, ValueTransformation.Scada);
                    this.mDriver.WriteItem(this.mStatusItem);
                    this.Close();
                }
                catch (Exception)
                {
                    MessageBoxButtons buttons1 = MessageBoxButtons.OK;
                    MessageBox.Show("Bad format of number", "Bad format of number", buttons1);
                }
            }
        }

        /// <summary>
        /// Only the LSB is padded to eight digits, so a shorter MSB still lands in the high bits.
        /// MSB "1" and LSB "101" join as "100000101", which gives 261 and hex "0105". Only the
        /// decimal and hex boxes are updated, and the other binary half is left as typed. A digit
        /// other than 0 or 1 throws, and the MSB box is cleared.
        /// </summary>
        private void textBox3_TextChanged(object sender, EventArgs e)
        {
            if (FormMain.celladress == 4)
            {
                if (this.textBox3.Text != "")
                {
                    try
                    {
                        // The halves are joined as text before parsing, so MSB "00000001" and LSB
                        // "00000000" give 256 and hex "0100".
                        this.textBox1.Text = Convert.ToString(Convert.ToInt32(this.textBox3.Text + this.textBox4.Text.PadLeft(8, '0'), 2), 10);
                        this.textBox2.Text = Convert.ToString(Convert.ToInt32(this.textBox3.Text + this.textBox4.Text.PadLeft(8, '0'), 2), 0x10).ToUpper();
                        this.textBox2.Text = this.textBox2.Text.PadLeft(4, '0');
                    }
                    catch (Exception)
                    {
                        this.textBox3.Text = "";
                        MessageBoxButtons buttons1 = MessageBoxButtons.OK;
                        MessageBox.Show("Bad format of number", "Bad format of number", buttons1);
                    }
                }
            }
        }

        private void textBox4_Enter(object sender, EventArgs e)
        {
            // Both binary halves share the value 4, so editing either half recomputes decimal and
            // hex from the two halves together.
            FormMain.celladress = 4;
        }

        /// <summary>
        /// Same Escape and Return handling as textBox1_KeyDown.
        /// </summary>
        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                try
                {
                    this.CreateAndRegisterVariables();
                    this.mDriver.UpdateItem(this.mStatusItem);
                    RuntimeValueAttributes attributes1;
                    Int64 num1 = this.mStatus.GetInt64(ValueSelection.Clipboard, out attributes1, ValueTransformation.Scada);
                    num1 = Convert.ToInt64(this.textBox1.Text);
                    this.mStatus.SetInt64Value(ValueSelection.Device2, num1, attributes1, ValueTransformation.Scada);
                    this.mDriver.WriteItem(this.mStatusItem);
                    this.Close();
                }
                catch (Exception)
                {
                    MessageBoxButtons buttons1 = MessageBoxButtons.OK;
                    MessageBox.Show("Bad format of number", "Bad format of number", buttons1);
                }
            }
        }

        /// <summary>
        /// Mirrors textBox3_TextChanged but runs on edits of the LSB. An empty MSB adds no high
        /// bits, so LSB "11" alone gives 3 and hex "0003". On a parse error the LSB box is the one
        /// cleared.
        /// </summary>
        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            if (FormMain.celladress == 4)
            {
                if (this.textBox4.Text != "")
                {
                    try
                    {
                        this.textBox1.Text = Convert.ToString(Convert.ToInt32(this.textBox3.Text + this.textBox4.Text.PadLeft(8, '0'), 2), 10);
                        this.textBox2.Text = Convert.ToString(Convert.ToInt32(this.textBox3.Text + this.textBox4.Text.PadLeft(8, '0'), 2), 0x10).ToUpper();
                        this.textBox2.Text = this.textBox2.Text.PadLeft(4, '0');
                    }
                    catch (Exception)
                    {
                        this.textBox4.Text = "";
                        MessageBoxButtons buttons1 = MessageBoxButtons.OK;
                        MessageBox.Show("Bad format of number", "Bad format of number", buttons1);
                    }
                }
            }
        }

        /// <summary>
        /// Closes on Escape. The register box has no Return handling because it starts no write.
        /// </summary>
        private void textBox5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void textBox6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void FormSetRegisterdec_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs however the dialog closes: the buttons, Escape, Enter or the title bar.
            FormMain.openform = 0;
        }

        /// <summary>
        /// KeyPreview is not set, so this handler fires only when the form itself has focus. That
        /// is why each control handles Escape on its own.
        /// </summary>
        private void FormSetRegisterdec_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Escape on the focused Set button closes without writing.
        /// </summary>
        private void button1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Escape on the focused Set and close button closes without writing.
        /// </summary>
        private void button3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
