/*
 * Shows one UC091 module on a Modbus channel and runs its settings actions. The constructor takes
 * the channel index from FormTransferChannel.kanal and builds a ModbusUpdateDriver for that
 * channel's type. On load, the station number comes from FormTransferChannel.adress, the firmware
 * register is read over the bus, and the form is sized by Galsavel.FormMain.heslo. A one-second
 * timer reads temperature and CO2 from the cached blocks in Galsavel.FormMain.Blocks rather than
 * from the driver. Bus reads and writes share y, mStatus and mStatusItem, which
 * CreateAndRegisterVariables rebuilds for each operation.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Collections.Generic;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;

namespace Caldelio
{
	public class FormUC091 : Form
	{
		#region "HodnotyPabky

		/// <summary>
		/// Finds one register's value in the channel's cached blocks. A block matches on station
		/// number in [0,0], and its register range starts at [0,1] and is [0,2] long. Row 1 holds
		/// the numeric values, row 2 the values read as text, and [0,3] the block's error code.
		/// </summary>
		private class Register
		{
			private int channel;
			private int adress;
			private int register;
			private long longvalue;
			private string stringvalue;
			/// <summary>
			/// Copied from the matching block's [0,3], so every register in a block shares one
			/// error code.
			/// </summary>
			private int errorvalue;
			
			public Register(int channel, int adress, int register)
			{
				this.adress = adress;
				this.register = register;
				this.channel = channel;
				// A register with no matching block leaves the values at their defaults, so the
				// screen then shows zero rather than keeping the last reading.
				foreach (long[,] routine in Galsavel.FormMain.Blocks[this.channel])
				{
					// Blocks are searched in list order, and the return below makes the first
					// block that covers the register win.
					if (routine[0, 0] == Convert.ToInt64(adress))
					{
						if (routine[0, 1] <= register &&
						    register < (routine[0, 2] + routine[0, 1]))
						{
							// The column is the offset from the block start. For example, a block
							// starting at 20 with length 15 covers registers 20 to 34, and
							// register 21 maps to column 1.
							longvalue = routine[1, register - routine[0, 1]];
							stringvalue = Convert.ToString(routine[2, register - routine[0, 1]]);
							errorvalue = Convert.ToInt32(routine[0, 3]);
							return;
						}
					}
				}
				
			}
			
			/// <summary>
			/// Lets the timer reuse one object for a second register. The search uses the channel
			/// argument but leaves the stored channel field unchanged. When no block matches, the
			/// previous values stay.
			/// </summary>
			public void Update(int channel, int adress, int register)
			{
				this.adress = adress;
				this.register = register;
				foreach (long[,] routine in Galsavel.FormMain.Blocks[channel])
				{
					if (routine[0, 0] == Convert.ToInt64(adress))
					{
						if (routine[0, 1] <= register &&
						    register < (routine[0, 2] + routine[0, 1]))
						{
							longvalue = routine[1, register - routine[0, 1]];
							stringvalue = Convert.ToString(routine[2, register - routine[0, 1]]);
							errorvalue = Convert.ToInt32(routine[0, 3]);
							return;
						}
					}
				}
			}
			
			public long LongValue { get { return longvalue; } }
			
			public string StringValue { get { return stringvalue; } }
			
			public int ErrorValue { get { return errorvalue; } }
		}
		#endregion
		#region init
		
		private GroupBox groupBox1;
		private Label label19;
		private Label label21;
		private Label LbFirmware;
		private Label LbFirmwareText;
		private TextBox textBox1;
		private Button button2;
		private Label LbAdress;
		private Label label98;
		private Label LbTemp;
		private Label label1;
		private System.Windows.Forms.Timer ReadingTimer;
		private Label LbCO2;
		private Label label2;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem mainToolStripMenuItem;
		private ToolStripMenuItem refreshToolStripMenuItem;
		private ToolStripMenuItem closeToolStripMenuItem;
		private ToolStripMenuItem toolsToolStripMenuItem;
		private ToolStripMenuItem graphToolStripMenuItem;
		/// <summary>
		/// Rebuilt on every bus operation, so it always refers to the register at the current y.
		/// </summary>
		private ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable mStatus;
		private ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItem mStatusItem;
		/// <summary>
		/// One driver per form, created in the constructor and used for every direct read and
		/// write.
		/// </summary>
		private ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusUpdateDriver mDriver;
		private FormTransferChannel frmTransfer;
		/// <summary>
		/// Register address used by the next CreateAndRegisterVariables call; 1 is firmware and 2
		/// is the init register.
		/// </summary>
		private int y;
		/// <summary>
		/// Index into COMCHANNEL, Blocks and the transfer form's channel arrays.
		/// </summary>
		private int channel;
		/// <summary>
		/// Modbus station number; it is converted to a byte, so a value outside 0 to 255 throws
		/// OverflowException.
		/// </summary>
		private int adresamoduluUC091;
		private System.ComponentModel.IContainer components = null;
		#endregion
		
		#region "Dispose"
		/// <summary>
		/// Disposing components also disposes ReadingTimer, which was created inside that
		/// container.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
		
		#region "InitializeComponent"
		/// <summary>
		/// The form starts 158 wide, which hides the log box and init button until readusermode
		/// widens it. KeyPreview lets F5 reach the form's KeyDown handler, and the timer is enabled
		/// here, so ticks begin once the form's message loop runs.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUC091));
			this.groupBox1 = new GroupBox();
			this.LbCO2 = new Label();
			this.LbTemp = new Label();
			this.label2 = new Label();
			this.label1 = new Label();
			this.LbAdress = new Label();
			this.label98 = new Label();
			this.label19 = new Label();
			this.label21 = new Label();
			this.LbFirmware = new Label();
			this.LbFirmwareText = new Label();
			this.textBox1 = new TextBox();
			this.button2 = new Button();
			this.ReadingTimer = new System.Windows.Forms.Timer(this.components);
			this.menuStrip1 = new MenuStrip();
			this.mainToolStripMenuItem = new ToolStripMenuItem();
			this.refreshToolStripMenuItem = new ToolStripMenuItem();
			this.closeToolStripMenuItem = new ToolStripMenuItem();
			this.toolsToolStripMenuItem = new ToolStripMenuItem();
			this.graphToolStripMenuItem = new ToolStripMenuItem();
			this.groupBox1.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.LbCO2);
			this.groupBox1.Controls.Add(this.LbTemp);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.LbAdress);
			this.groupBox1.Controls.Add(this.label98);
			this.groupBox1.Controls.Add(this.label19);
			this.groupBox1.Controls.Add(this.label21);
			this.groupBox1.Controls.Add(this.LbFirmware);
			this.groupBox1.Controls.Add(this.LbFirmwareText);
			this.groupBox1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.groupBox1.Location = new Point(3, 27);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(150, 194);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Settings";
			// 
			// LbCO2
			// 
			this.LbCO2.AutoSize = true;
			this.LbCO2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.LbCO2.Location = new Point(91, 94);
			this.LbCO2.Name = "LbCO2";
			this.LbCO2.Size = new Size(16, 13);
			this.LbCO2.TabIndex = 41;
			this.LbCO2.Text = "...";
			// 
			// LbTemp
			// 
			this.LbTemp.AutoSize = true;
			this.LbTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.LbTemp.Location = new Point(91, 74);
			this.LbTemp.Name = "LbTemp";
			this.LbTemp.Size = new Size(16, 13);
			this.LbTemp.TabIndex = 41;
			this.LbTemp.Text = "...";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.label2.Location = new Point(6, 94);
			this.label2.Name = "label2";
			this.label2.Size = new Size(70, 13);
			this.label2.TabIndex = 40;
			this.label2.Text = "CO2 percent:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.label1.Location = new Point(6, 74);
			this.label1.Name = "label1";
			this.label1.Size = new Size(37, 13);
			this.label1.TabIndex = 40;
			this.label1.Text = "Temp:";
			// 
			// LbAdress
			// 
			this.LbAdress.AutoSize = true;
			this.LbAdress.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.LbAdress.Location = new Point(91, 56);
			this.LbAdress.Name = "LbAdress";
			this.LbAdress.Size = new Size(13, 13);
			this.LbAdress.TabIndex = 39;
			this.LbAdress.Text = "0";
			// 
			// label98
			// 
			this.label98.AutoSize = true;
			this.label98.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.label98.Location = new Point(6, 56);
			this.label98.Name = "label98";
			this.label98.Size = new Size(42, 13);
			this.label98.TabIndex = 38;
			this.label98.Text = "Adress:";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.label19.Location = new Point(6, 16);
			this.label19.Name = "label19";
			this.label19.Size = new Size(40, 13);
			this.label19.TabIndex = 34;
			this.label19.Text = "UC091";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.label21.Location = new Point(91, 14);
			this.label21.Name = "label21";
			this.label21.Size = new Size(31, 13);
			this.label21.TabIndex = 36;
			this.label21.Text = "(313)";
			// 
			// LbFirmware
			// 
			this.LbFirmware.AutoSize = true;
			this.LbFirmware.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.LbFirmware.Location = new Point(91, 36);
			this.LbFirmware.Name = "LbFirmware";
			this.LbFirmware.Size = new Size(13, 13);
			this.LbFirmware.TabIndex = 37;
			this.LbFirmware.Text = "0";
			// 
			// LbFirmwareText
			// 
			this.LbFirmwareText.AutoSize = true;
			this.LbFirmwareText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.LbFirmwareText.Location = new Point(6, 36);
			this.LbFirmwareText.Name = "LbFirmwareText";
			this.LbFirmwareText.Size = new Size(49, 13);
			this.LbFirmwareText.TabIndex = 35;
			this.LbFirmwareText.Text = "Firmware";
			// 
			// textBox1
			// 
			this.textBox1.Location = new Point(159, 28);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new Size(454, 158);
			this.textBox1.TabIndex = 1;
			// 
			// button2
			// 
			this.button2.Location = new Point(484, 191);
			this.button2.Name = "button2";
			this.button2.Size = new Size(129, 23);
			this.button2.TabIndex = 3;
			this.button2.Text = "Initialization";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new EventHandler(this.button2_Click);
			// 
			// ReadingTimer
			// 
			this.ReadingTimer.Enabled = true;
			this.ReadingTimer.Interval = 1000;
			this.ReadingTimer.Tick += new EventHandler(this.timer1_Tick);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new ToolStripItem[] {
				this.mainToolStripMenuItem,
				this.toolsToolStripMenuItem});
			this.menuStrip1.Location = new Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new Size(158, 25);
			this.menuStrip1.TabIndex = 4;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// mainToolStripMenuItem
			// 
			this.mainToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.refreshToolStripMenuItem,
				this.closeToolStripMenuItem});
			this.mainToolStripMenuItem.Name = "mainToolStripMenuItem";
			this.mainToolStripMenuItem.Size = new Size(49, 21);
			this.mainToolStripMenuItem.Text = "Main";
			// 
			// refreshToolStripMenuItem
			// 
			this.refreshToolStripMenuItem.Image = ((Image)(resources.GetObject("refreshToolStripMenuItem.Image")));
			this.refreshToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
			this.refreshToolStripMenuItem.Size = new Size(169, 26);
			this.refreshToolStripMenuItem.Text = "Refresh   (F5)";
			this.refreshToolStripMenuItem.Click += new EventHandler(this.refreshToolStripMenuItem_Click);
			// 
			// closeToolStripMenuItem
			// 
			this.closeToolStripMenuItem.Image = ((Image)(resources.GetObject("closeToolStripMenuItem.Image")));
			this.closeToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
			this.closeToolStripMenuItem.Size = new Size(169, 26);
			this.closeToolStripMenuItem.Text = "Close   (Alt+F4)";
			this.closeToolStripMenuItem.Click += new EventHandler(this.button1_Click);
			// 
			// toolsToolStripMenuItem
			// 
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.graphToolStripMenuItem});
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			this.toolsToolStripMenuItem.Size = new Size(52, 21);
			this.toolsToolStripMenuItem.Text = "Tools";
			// 
			// graphToolStripMenuItem
			// 
			this.graphToolStripMenuItem.Image = ((Image)(resources.GetObject("graphToolStripMenuItem.Image")));
			this.graphToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
			this.graphToolStripMenuItem.Size = new Size(156, 26);
			this.graphToolStripMenuItem.Text = "Graph";
			this.graphToolStripMenuItem.Click += new EventHandler(this.graphToolStripMenuItem_Click);
			// 
			// FormUC091
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(158, 226);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.groupBox1);
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "FormUC091";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "UC091";
			this.FormClosed += new FormClosedEventHandler(this.FormUC010_FormClosed);
			this.Load += new EventHandler(this.FormUC010_Load);
			this.LocationChanged += new EventHandler(this.FormUC010_LocationChanged);
			this.KeyDown += new KeyEventHandler(this.FormUC091_KeyDown);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		
		#region "FormUC010"
		public FormUC091(FormTransferChannel frmTransfer)
		{
			// The channel comes from the static transfer field, not the passed form, and must be
			// set before the driver is built.
			channel =  FormTransferChannel.kanal;
			this.frmTransfer = frmTransfer;
			InitializeComponent();
			// Only the driver is created here; the station number is read in Load, so the bus is
			// not used before then.
			CreateAndOpenChannelAndDriver();
		}
		#endregion
		
		#region "CreateAndOpenChannelAndDriver"
		/// <summary>
		/// Only "Serial", "TCP Gate" and "TCP" create a driver; any other channel type leaves
		/// mDriver null and the timeout line below throws.
		/// </summary>
		void CreateAndOpenChannelAndDriver()
		{
			// Serial
			if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "Serial") {
				this.mDriver = new ModbusUpdateDriver();
				this.mDriver.AssociatedChannel = (ESG.RcWare.SCADA.Runtime.Shared.Channels.IDataUpdateChannel)FormTransferChannel.mSerialChannel[channel];
				this.mDriver.InitDriver(null);
			}
			// TCP Gate
			if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP Gate") {
				this.mDriver = new ModbusUpdateDriver();
				// TCP Gate and TCP both take their channel from mTCPChannel and differ only in the
				// type string.
				this.mDriver.AssociatedChannel = (ESG.RcWare.SCADA.Runtime.Shared.Channels.IDataUpdateChannel)FormTransferChannel.mTCPChannel[channel];
				this.mDriver.InitDriver(null);
			}
			// TCP
			if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP") {
				this.mDriver = new ModbusUpdateDriver();
				this.mDriver.AssociatedChannel = (ESG.RcWare.SCADA.Runtime.Shared.Channels.IDataUpdateChannel)FormTransferChannel.mTCPChannel[channel];
				this.mDriver.InitDriver(null);
			}
			( (ModbusDriverParameters)mDriver.DriverParameters).MaxTelegramDuration =  TimeSpan.FromMilliseconds(FormTransferChannel.timeout);
		}
		#endregion
		#region "CreateAndRegisterVariables"
		/// <summary>
		/// Builds a fresh one-register holding variable at register y on the module's station, so y must be
		/// set before each call.
		/// </summary>
		private void CreateAndRegisterVariables()
		{
			// Each call creates a new variable and item and registers a new list, replacing the
			// ones from the previous call.
			this.mStatus = new ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable(
				"", "", (ESG.RcWare.SCADA.Runtime.Shared.Data.ValueAccess)1,((long)(0)), new System.Guid());
			ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusHWAddress hwAddStatus = new ModbusHWAddress();
			hwAddStatus.StationNumber = Convert.ToByte(adresamoduluUC091);
			hwAddStatus.AnalogType = AnalogType.Holding;
			hwAddStatus.ReadFunctionCode = ESG.RcWare.SCADA.Runtime.Drivers.Modbus.FunctionCode.ReadHoldingRegisters;
			hwAddStatus.ReadStartingAddress =  y;
			// Exactly one 16-bit register is read per operation.
			hwAddStatus.ReadQuantityInputs = 1;
			hwAddStatus.WriteStartingAddress =  y;
			hwAddStatus.WriteFunctionCode = ESG.RcWare.SCADA.Runtime.Drivers.Modbus.FunctionCode.WriteMultipleRegisters;
			this.mStatus.CommunicationParameters = hwAddStatus;
			mStatusItem = new UpdaterItem(mStatus);
			ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItemsList items = new UpdaterItemsList();
			items.Add(this.mStatusItem);
			this.mDriver.RegisterData(items);
		}
		#endregion
		
		#region "InitButton"
		/// <summary>
		/// Writes 16 into register 2, reads it back and treats bit 1024 in the reply as
		/// confirmation of the reset.
		/// </summary>
		void button2_Click(object sender, EventArgs e)
		{
			textBox1.AppendText("");
			textBox1.AppendText("Initializating eeprom...\r\n");
			// y has to be set before CreateAndRegisterVariables, which copies it into both the
			// read and write addresses.
			y = 2;
			long klic = 16;
			CreateAndRegisterVariables();
			ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes mAttr;
			
			// smaze heslo
			long LHeslo =  mStatus.GetInt64(((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection)(0)), out mAttr, ((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation)(2)));
			// The value just read is discarded. The read still fills mAttr, which C# requires to
			// be assigned before SetInt64Value takes it.
			LHeslo = klic;
			mStatus.SetInt64Value(((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection)(1)), LHeslo, mAttr, ((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation)(2)));
			// Sends the value 16 to register 2 on the module's station.
			mDriver.WriteItem(this.mStatusItem);
			
			// precte heslo
			CreateAndRegisterVariables();
			// The read-back goes into a freshly created variable, so the value tested comes from
			// the device and not the 16 set above.
			mDriver.UpdateItem(this.mStatusItem);
			// The value is turned into text and back into an int for the bit test. For example, a
			// reply of 1040 has bit 1024 set and prints OK, while a reply of 16 prints Failed.
			string LHesloRead =  mStatus.GetInt64(((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection)(0)), out mAttr, ((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation)(1))).ToString();
			
			// OverenieInicializacie
			if((Convert.ToInt32(LHesloRead)&1024) > 0){
				textBox1.AppendText("Initialization eeprom: OK!\r\n");
			} else {
				textBox1.AppendText("Initialization eeprom: Failed!\r\n");
			}
		}
		#endregion
		
		#region "FormUC010_Load"
		void FormUC010_Load(object sender, EventArgs e)
		{
			// Must run before readsettings, because readfirmware uses this station number for its
			// request.
			adresamoduluUC091 = FormTransferChannel.adress;
			readsettings();
		}
		#endregion
		
		#region "readsettings"
		/// <summary>
		/// Firmware is read before the user mode so the driver has already answered once before the
		/// form is resized.
		/// </summary>
		private void readsettings(){
			readadresa();
			readfirmware();
			readusermode();
		}
		#endregion
		
		#region "readadresa"
		private void readadresa(){
			LbAdress.Text = Convert.ToString(adresamoduluUC091);			
		}
		#endregion
		
		#region "readusermode"
		private void readusermode(){
			// The wide layout, with the log box and init button, is shown only when heslo is 1.
			if(Galsavel.FormMain.heslo == 1){
				// Setting MaximumSize together with Size stops the user from dragging the form
				// wider than the chosen layout.
				this.MaximumSize = new Size(650,262);
				this.Size = new Size(650,262);
			} else {
				this.MaximumSize = new Size(180,262);
				this.Size = new Size(180,262);
			}
		}
		#endregion
		
		#region "readfirmware"
		private void readfirmware(){
			
			// read Firmware
			y = 1;
			// Register 1 is set before the variable is built, for the same reason as in the init
			// button.
			CreateAndRegisterVariables();
			// Asks the driver to read register 1 into mStatus before its value and quality are
			// checked.
			this.mDriver.UpdateItem(this.mStatusItem);
			ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes mAttr;
			long Firm =  mStatus.GetInt64(((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection)(0)), out mAttr, ((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation)(2)));
			// On a failed read no value is shown.
			if ((mAttr.Quality & ESG.RcWare.SCADA.Runtime.Shared.Data.ValueQuality.Bad) == ESG.RcWare.SCADA.Runtime.Shared.Data.ValueQuality.Bad){
				LbFirmware.Text = "Read error!";
				return;
			}
			// Shows the firmware both in decimal and hex, for example 258 appears as "258 (102)".
			LbFirmware.Text =  Convert.ToString(Firm) + " (" + string.Format("{0:X}", Firm) +")";
		}
		#endregion
		
		#region "HideButton"
		/// <summary>
		/// Wired to the Close menu item; closing raises FormClosed, which releases the module's
		/// block.
		/// </summary>
		void button1_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion
		
		void graphToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Each click creates and shows another separate graph window, with no owner set.
			new graph_demo.FormGraph().Show();
		}
		
		#region "FormUC010_FormClosed"
		void FormUC010_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Releases this module's block on the transfer form.
			frmTransfer.BlockRemove(adresamoduluUC091);
		}
		#endregion
		
		#region "FormUC010_LocationChanged"
		void FormUC010_LocationChanged(object sender, EventArgs e)
		{
			// Forces a full repaint of the form after every move.
			this.Refresh();
		}
		#endregion
		
		/// <summary>
		/// Reads from the cached blocks rather than the driver, so the one-second tick costs no bus
		/// traffic.
		/// </summary>
		void timer1_Tick(object sender, EventArgs e)
		{
			// Register 21 is read from the cached blocks. If no block matches, LongValue is 0 and
			// the label shows 0.00°C.
			Register register10 = new Register(channel,adresamoduluUC091, 21);
			// Casting to short sign-extends the 16-bit register, so 65436 becomes -100.
			long rawTemp =  (short)(register10.LongValue);
			
			// ~x + 1 equals -x, so dividing by -100 gives x / 100; for example -100 gives -1.00
			// °C.
			double temperature =  Convert.ToDouble(~(rawTemp) + 1 ) / -100.0;
			LbTemp.Text = String.Format("{0:F2}", temperature) + "°C";
			
			// Switches the same object to register 31 for CO2.
			register10.Update(channel, adresamoduluUC091, 31);
			long rawCo2 =  (short)(register10.LongValue);
			// Same scaling as temperature, then shown with no decimals.
			double co2 =  Convert.ToDouble(~(rawCo2) + 1 ) / -100.0;
			// For example, a raw value of 2530 gives 25.3, shown as "25%".
			LbCO2.Text = String.Format("{0:F0}", co2) + "%";
		}
		
		#region "refreshToolStripMenuItem"
		void refreshToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Re-shows the address and re-reads firmware over the bus, but resizes here instead of
			// calling readusermode.
			LbAdress.Text = Convert.ToString(adresamoduluUC091);
			readfirmware();
			if(Galsavel.FormMain.heslo == 1){
				// Refresh uses a height of 190, shorter than the 262 set on load.
				this.MaximumSize = new Size(650,190);
				this.Size = new Size(650,190);
			} else {
				this.MaximumSize = new Size(180,190);
				this.Size = new Size(180,190);
			}
		}
		#endregion
		
		#region "fnaux keys"
		void FormUC091_KeyDown(object sender, KeyEventArgs e)
		{
			// F5 reruns the full load sequence, unlike the Refresh menu item, which uses different
			// heights.
			if (e.KeyCode == Keys.F5)
			{
				// Repeats address, firmware and user mode, so the form returns to the 262 height
				// set on load.
				readsettings();
			}
		}
		#endregion
	}
}
