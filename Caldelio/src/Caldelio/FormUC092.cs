/*
 * Shows and edits the settings of one Modbus station on one communication channel, the module this
 * window checks for with code 791. The constructor builds a ModbusUpdateDriver on the channel
 * chosen in FormTransferChannel. Load then reads firmware, module code, address, baud rate and CO2
 * correction from registers 0 to 3 and 10, and F5 or Refresh repeat that read. Every bus access
 * first calls CreateAndRegisterVariables or CreateAndRegisterVariables100, which replace the
 * shared mStatus, mStatusItem and m100Variables, so each read or write must come directly after
 * its own create call. A one-second timer does not use the bus but reads cached blocks from
 * FormMain.Blocks through the nested Register class, and passes the CO2 reading to
 * FormMain.FormResume through Popis. The EEPROM write, reset and initialization stop the timer,
 * set a request bit in register 2 and then poll its status bits.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;
using Galsavel;
using Caldelio;

using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;

namespace Caldelio
{
	/// <summary>
	/// One instance serves one station address on one channel, and several instances share the
	/// static allowwrite flag and the FormMain lists.
	/// </summary>
	public class FormUC092 : Form
	{
		private GroupBox GbSettings;
		private ComboBox CbBaudrate;
		private ComboBox CbNewAddress;
		private Label LbBaudrate;
		private Label LbNewAddress;
		private Label LbAddress;
		private Label LbFirmware;
		private Label LbModul;
		private TextBox TbActualCO2;
		private System.Windows.Forms.Timer ReadingTimer;
		private ToolTip toolTip1;
		private Button BtWriteAllToEeprom;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem mainToolStripMenuItem;
		private ToolStripMenuItem writeAllToEepromToolStripMenuItem;
		private ToolStripMenuItem closeToolStripMenuItem;
		private ToolStripMenuItem toolsToolStripMenuItem;
		private ToolStripMenuItem graphToolStripMenuItem;
		private ToolStripMenuItem createRegisterFileToolStripMenuItem;
		private ToolStripMenuItem openSettingFileToolStripMenuItem;
		private StatusStrip statusStrip1;
		private ToolStripStatusLabel toolStripStatusSTATUS;
		private ToolStripProgressBar toolStripProgressBar1;
		private SaveFileDialog saveFileDialog1;
		private OpenFileDialog openFileDialog1;
		private SerialPort serialPort1;
		private ToolStripStatusLabel toolStripStatusUPTIME;
		private ToolStripStatusLabel toolStripStatusINIT;
		private ToolStripStatusLabel toolStripStatusCOMMISSIONING;
		private ToolStripMenuItem refreshToolStripMenuItem;
		private GroupBox GbInitialization;
		private Button BtInitialization;
		private TextBox TbInitialization;
		private GroupBox groupBox1;
		private Label LbActualCO2ppm;
		private TextBox TbModulHexa;
		private TextBox TbFirmwareHex;
		private TextBox TbAddress;
		private PictureBox PbMinSize;
		private PictureBox PbMaxSize;
		private ToolStripStatusLabel toolStripStatusEEPROMWRITE;
		private Label label8;
		private TextBox TbCO2Corr;
		private Label label2;
		private Label label1;
		// Initialize data reading:

		private Int64CommunicationVariable mStatus;
		/// <summary>
		/// Filled by CreateAndRegisterVariables100, one entry per register of the requested range;
		/// entry i holds register start + i after UpdateItem(mStatusItem) has run.
		/// </summary>
		private Int64CommunicationVariable[] m100Variables;
		/// <summary>
		/// The item UpdateItem and WriteItem act on; it is replaced by every create call, so it
		/// always points at the register named in the most recent call.
		/// </summary>
		private UpdaterItem mStatusItem;
		private FormTransferChannel frmTransfer;
		private ModbusUpdateDriver mDriver;
		private ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes attributes;
		/// <summary>
		/// Static, so it is shared by all open windows of this type, and a readsettings running in
		/// one window also blocks baud-rate writes in the others until it ends.
		/// </summary>
		static private bool allowwrite = false;
		/// <summary>
		/// Index into FormMain.COMCHANNEL, the FormTransferChannel channel arrays and
		/// FormMain.Blocks; it is also written as text into the resume entry.
		/// </summary>
		private int channel;
		/// <summary>
		/// Station number put into every ModbusHWAddress and used for the Register and Popis
		/// lookups; it is set in Load from FormTransferChannel.adress.
		/// </summary>
		private int realadresamoduluUC092;
		/// <summary>
		/// Address the module itself reports, the low byte of register 3, set by readaddress.
		/// </summary>
		private int readadresamoduluUC092;
		/// <summary>
		/// Baud code 10 to 17, shared by readbaudrate and the baud-rate handler; a text that
		/// matches no known rate keeps whatever code was there before.
		/// </summary>
		private int br;

		/// <summary>
		/// Scratch value overwritten by SetMaskValue, SetValue, readfirmware, readbaudrate and the
		/// polling loops, so it holds only the result of the latest of them.
		/// </summary>
		private long longvalue;
		private short shortvalue;
		/// <summary>
		/// Text restored after invalid input; the address box and the correction box both use it,
		/// and each Enter overwrites it.
		/// </summary>
		private string lastvalue;

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and lays out the controls and wires their events. ReadingTimer gets a 1000 ms
		/// interval but stays disabled until Load, and KeyPreview lets the form-level KeyDown see
		/// F5 and F8 whichever control has focus.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUC092));
			this.GbSettings = new GroupBox();
			this.BtWriteAllToEeprom = new Button();
			this.CbBaudrate = new ComboBox();
			this.CbNewAddress = new ComboBox();
			this.TbFirmwareHex = new TextBox();
			this.TbAddress = new TextBox();
			this.TbModulHexa = new TextBox();
			this.LbBaudrate = new Label();
			this.LbNewAddress = new Label();
			this.LbFirmware = new Label();
			this.LbModul = new Label();
			this.LbAddress = new Label();
			this.TbActualCO2 = new TextBox();
			this.ReadingTimer = new System.Windows.Forms.Timer(this.components);
			this.toolTip1 = new ToolTip(this.components);
			this.PbMinSize = new PictureBox();
			this.PbMaxSize = new PictureBox();
			this.menuStrip1 = new MenuStrip();
			this.mainToolStripMenuItem = new ToolStripMenuItem();
			this.refreshToolStripMenuItem = new ToolStripMenuItem();
			this.writeAllToEepromToolStripMenuItem = new ToolStripMenuItem();
			this.closeToolStripMenuItem = new ToolStripMenuItem();
			this.toolsToolStripMenuItem = new ToolStripMenuItem();
			this.graphToolStripMenuItem = new ToolStripMenuItem();
			this.createRegisterFileToolStripMenuItem = new ToolStripMenuItem();
			this.openSettingFileToolStripMenuItem = new ToolStripMenuItem();
			this.statusStrip1 = new StatusStrip();
			this.toolStripStatusSTATUS = new ToolStripStatusLabel();
			this.toolStripStatusUPTIME = new ToolStripStatusLabel();
			this.toolStripStatusINIT = new ToolStripStatusLabel();
			this.toolStripStatusCOMMISSIONING = new ToolStripStatusLabel();
			this.toolStripProgressBar1 = new ToolStripProgressBar();
			this.toolStripStatusEEPROMWRITE = new ToolStripStatusLabel();
			this.saveFileDialog1 = new SaveFileDialog();
			this.openFileDialog1 = new OpenFileDialog();
			this.serialPort1 = new SerialPort(this.components);
			this.GbInitialization = new GroupBox();
			this.BtInitialization = new Button();
			this.TbInitialization = new TextBox();
			this.groupBox1 = new GroupBox();
			this.label2 = new Label();
			this.label1 = new Label();
			this.label8 = new Label();
			this.LbActualCO2ppm = new Label();
			this.TbCO2Corr = new TextBox();
			this.GbSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).BeginInit();
			this.menuStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.GbInitialization.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// GbSettings
			// 
			this.GbSettings.BackColor = Color.Transparent;
			this.GbSettings.Controls.Add(this.BtWriteAllToEeprom);
			this.GbSettings.Controls.Add(this.CbBaudrate);
			this.GbSettings.Controls.Add(this.CbNewAddress);
			this.GbSettings.Controls.Add(this.TbFirmwareHex);
			this.GbSettings.Controls.Add(this.TbAddress);
			this.GbSettings.Controls.Add(this.TbModulHexa);
			this.GbSettings.Controls.Add(this.LbBaudrate);
			this.GbSettings.Controls.Add(this.LbNewAddress);
			this.GbSettings.Controls.Add(this.LbFirmware);
			this.GbSettings.Controls.Add(this.LbModul);
			this.GbSettings.Controls.Add(this.LbAddress);
			this.GbSettings.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.GbSettings.Location = new Point(3, 27);
			this.GbSettings.Name = "GbSettings";
			this.GbSettings.Size = new Size(150, 194);
			this.GbSettings.TabIndex = 0;
			this.GbSettings.TabStop = false;
			this.GbSettings.Text = "Settings";
			// 
			// BtWriteAllToEeprom
			// 
			this.BtWriteAllToEeprom.BackColor = SystemColors.Control;
			this.BtWriteAllToEeprom.BackgroundImageLayout = ImageLayout.Center;
			this.BtWriteAllToEeprom.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.BtWriteAllToEeprom.Image = ((Image)(resources.GetObject("BtWriteAllToEeprom.Image")));
			this.BtWriteAllToEeprom.ImageAlign = ContentAlignment.MiddleLeft;
			this.BtWriteAllToEeprom.Location = new Point(6, 126);
			this.BtWriteAllToEeprom.Name = "BtWriteAllToEeprom";
			this.BtWriteAllToEeprom.Size = new Size(138, 23);
			this.BtWriteAllToEeprom.TabIndex = 5;
			this.BtWriteAllToEeprom.Text = "Write all to eeprom";
			this.BtWriteAllToEeprom.TextAlign = ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.BtWriteAllToEeprom, "Write all to eeprom");
			this.BtWriteAllToEeprom.UseVisualStyleBackColor = false;
			this.BtWriteAllToEeprom.Click += new EventHandler(this.BtWriteAllToEeprom_Click);
			// 
			// CbBaudrate
			// 
			this.CbBaudrate.DropDownStyle = ComboBoxStyle.DropDownList;
			this.CbBaudrate.Enabled = false;
			this.CbBaudrate.FlatStyle = FlatStyle.Flat;
			this.CbBaudrate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.CbBaudrate.FormattingEnabled = true;
			this.CbBaudrate.Items.AddRange(new object[] {
			"1200",
			"2400",
			"4800",
			"9600",
			"19200",
			"38400",
			"57600",
			"115200"});
			this.CbBaudrate.Location = new Point(75, 99);
			this.CbBaudrate.Name = "CbBaudrate";
			this.CbBaudrate.Size = new Size(69, 21);
			this.CbBaudrate.TabIndex = 4;
			this.CbBaudrate.SelectedIndexChanged += new EventHandler(this.CbBaudrate_SelectedIndexChanged);
			// 
			// CbNewAddress
			// 
			this.CbNewAddress.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.CbNewAddress.FormattingEnabled = true;
			this.CbNewAddress.Items.AddRange(new object[] {
			"1",
			"2",
			"3",
			"4",
			"5",
			"6",
			"7",
			"8",
			"9",
			"10"});
			this.CbNewAddress.Location = new Point(75, 78);
			this.CbNewAddress.Name = "CbNewAddress";
			this.CbNewAddress.Size = new Size(69, 21);
			this.CbNewAddress.TabIndex = 3;
			this.CbNewAddress.SelectedIndexChanged += new EventHandler(this.CbNewAddress_SelectedIndexChanged);
			this.CbNewAddress.Enter += new EventHandler(this.CbNewAddress_Enter);
			this.CbNewAddress.KeyDown += new KeyEventHandler(this.CbNewAddress_KeyDown);
			this.CbNewAddress.Leave += new EventHandler(this.CbNewAddress_Leave);
			// 
			// TbFirmwareHex
			// 
			this.TbFirmwareHex.Location = new Point(75, 36);
			this.TbFirmwareHex.Name = "TbFirmwareHex";
			this.TbFirmwareHex.ReadOnly = true;
			this.TbFirmwareHex.Size = new Size(69, 20);
			this.TbFirmwareHex.TabIndex = 1;
			// 
			// TbAddress
			// 
			this.TbAddress.Location = new Point(75, 57);
			this.TbAddress.Name = "TbAddress";
			this.TbAddress.ReadOnly = true;
			this.TbAddress.Size = new Size(69, 20);
			this.TbAddress.TabIndex = 2;
			// 
			// TbModulHexa
			// 
			this.TbModulHexa.Location = new Point(75, 15);
			this.TbModulHexa.Name = "TbModulHexa";
			this.TbModulHexa.ReadOnly = true;
			this.TbModulHexa.Size = new Size(69, 20);
			this.TbModulHexa.TabIndex = 0;
			// 
			// LbBaudrate
			// 
			this.LbBaudrate.AutoSize = true;
			this.LbBaudrate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.LbBaudrate.Location = new Point(3, 102);
			this.LbBaudrate.Name = "LbBaudrate";
			this.LbBaudrate.Size = new Size(53, 13);
			this.LbBaudrate.TabIndex = 0;
			this.LbBaudrate.Text = "Baudrate:";
			this.LbBaudrate.Visible = false;
			// 
			// LbNewAddress
			// 
			this.LbNewAddress.AutoSize = true;
			this.LbNewAddress.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.LbNewAddress.Location = new Point(3, 81);
			this.LbNewAddress.Name = "LbNewAddress";
			this.LbNewAddress.Size = new Size(72, 13);
			this.LbNewAddress.TabIndex = 0;
			this.LbNewAddress.Text = "New address:";
			// 
			// LbFirmware
			// 
			this.LbFirmware.AutoSize = true;
			this.LbFirmware.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.LbFirmware.Location = new Point(3, 40);
			this.LbFirmware.Name = "LbFirmware";
			this.LbFirmware.Size = new Size(52, 13);
			this.LbFirmware.TabIndex = 0;
			this.LbFirmware.Text = "Firmware:";
			// 
			// LbModul
			// 
			this.LbModul.AutoSize = true;
			this.LbModul.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.LbModul.Location = new Point(3, 19);
			this.LbModul.Name = "LbModul";
			this.LbModul.Size = new Size(49, 13);
			this.LbModul.TabIndex = 0;
			this.LbModul.Text = "UC 092";
			// 
			// LbAddress
			// 
			this.LbAddress.AutoSize = true;
			this.LbAddress.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.LbAddress.Location = new Point(3, 60);
			this.LbAddress.Name = "LbAddress";
			this.LbAddress.Size = new Size(48, 13);
			this.LbAddress.TabIndex = 0;
			this.LbAddress.Text = "Address:";
			// 
			// TbActualCO2
			// 
			this.TbActualCO2.Location = new Point(68, 13);
			this.TbActualCO2.Name = "TbActualCO2";
			this.TbActualCO2.ReadOnly = true;
			this.TbActualCO2.Size = new Size(54, 20);
			this.TbActualCO2.TabIndex = 0;
			// 
			// ReadingTimer
			// 
			this.ReadingTimer.Interval = 1000;
			this.ReadingTimer.Tick += new EventHandler(this.ReadingTimer_Tick);
			// 
			// PbMinSize
			// 
			this.PbMinSize.Image = ((Image)(resources.GetObject("PbMinSize.Image")));
			this.PbMinSize.Location = new Point(125, 169);
			this.PbMinSize.Name = "PbMinSize";
			this.PbMinSize.Size = new Size(21, 21);
			this.PbMinSize.TabIndex = 121;
			this.PbMinSize.TabStop = false;
			this.toolTip1.SetToolTip(this.PbMinSize, "Resize window");
			this.PbMinSize.Click += new EventHandler(this.PbMinSize_Click);
			// 
			// PbMaxSize
			// 
			this.PbMaxSize.Image = ((Image)(resources.GetObject("PbMaxSize.Image")));
			this.PbMaxSize.Location = new Point(125, 169);
			this.PbMaxSize.Name = "PbMaxSize";
			this.PbMaxSize.Size = new Size(21, 21);
			this.PbMaxSize.TabIndex = 120;
			this.PbMaxSize.TabStop = false;
			this.toolTip1.SetToolTip(this.PbMaxSize, "Resize window");
			this.PbMaxSize.Click += new EventHandler(this.PbMaxSize_Click);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new ToolStripItem[] {
			this.mainToolStripMenuItem,
			this.toolsToolStripMenuItem});
			this.menuStrip1.Location = new Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new Size(316, 25);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// mainToolStripMenuItem
			// 
			this.mainToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
			this.refreshToolStripMenuItem,
			this.writeAllToEepromToolStripMenuItem,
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
			this.refreshToolStripMenuItem.Size = new Size(227, 26);
			this.refreshToolStripMenuItem.Text = "Refresh   (F5)";
			this.refreshToolStripMenuItem.Click += new EventHandler(this.refreshToolStripMenuItem_Click);
			// 
			// writeAllToEepromToolStripMenuItem
			// 
			this.writeAllToEepromToolStripMenuItem.Image = ((Image)(resources.GetObject("writeAllToEepromToolStripMenuItem.Image")));
			this.writeAllToEepromToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.writeAllToEepromToolStripMenuItem.Name = "writeAllToEepromToolStripMenuItem";
			this.writeAllToEepromToolStripMenuItem.Size = new Size(227, 26);
			this.writeAllToEepromToolStripMenuItem.Text = "Write all to eeprom   (F8)";
			this.writeAllToEepromToolStripMenuItem.Click += new EventHandler(this.writeAllToEepromToolStripMenuItem_Click);
			// 
			// closeToolStripMenuItem
			// 
			this.closeToolStripMenuItem.Image = ((Image)(resources.GetObject("closeToolStripMenuItem.Image")));
			this.closeToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
			this.closeToolStripMenuItem.Size = new Size(227, 26);
			this.closeToolStripMenuItem.Text = "Close   (Alt+F4)";
			this.closeToolStripMenuItem.Click += new EventHandler(this.closeToolStripMenuItem_Click);
			// 
			// toolsToolStripMenuItem
			// 
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
			this.graphToolStripMenuItem,
			this.createRegisterFileToolStripMenuItem,
			this.openSettingFileToolStripMenuItem});
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			this.toolsToolStripMenuItem.Size = new Size(52, 21);
			this.toolsToolStripMenuItem.Text = "Tools";
			// 
			// graphToolStripMenuItem
			// 
			this.graphToolStripMenuItem.Image = ((Image)(resources.GetObject("graphToolStripMenuItem.Image")));
			this.graphToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
			this.graphToolStripMenuItem.Size = new Size(187, 26);
			this.graphToolStripMenuItem.Text = "Graph";
			this.graphToolStripMenuItem.Click += new EventHandler(this.graphToolStripMenuItem_Click);
			// 
			// createRegisterFileToolStripMenuItem
			// 
			this.createRegisterFileToolStripMenuItem.Image = ((Image)(resources.GetObject("createRegisterFileToolStripMenuItem.Image")));
			this.createRegisterFileToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.createRegisterFileToolStripMenuItem.Name = "createRegisterFileToolStripMenuItem";
			this.createRegisterFileToolStripMenuItem.Size = new Size(187, 26);
			this.createRegisterFileToolStripMenuItem.Text = "Create register list";
			this.createRegisterFileToolStripMenuItem.Click += new EventHandler(this.createRegisterFileToolStripMenuItem_Click);
			// 
			// openSettingFileToolStripMenuItem
			// 
			this.openSettingFileToolStripMenuItem.Image = ((Image)(resources.GetObject("openSettingFileToolStripMenuItem.Image")));
			this.openSettingFileToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.openSettingFileToolStripMenuItem.Name = "openSettingFileToolStripMenuItem";
			this.openSettingFileToolStripMenuItem.Size = new Size(187, 26);
			this.openSettingFileToolStripMenuItem.Text = "Open register list";
			this.openSettingFileToolStripMenuItem.Click += new EventHandler(this.openSettingFileToolStripMenuItem_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new ToolStripItem[] {
			this.toolStripStatusSTATUS,
			this.toolStripStatusUPTIME,
			this.toolStripStatusINIT,
			this.toolStripStatusCOMMISSIONING,
			this.toolStripProgressBar1,
			this.toolStripStatusEEPROMWRITE});
			this.statusStrip1.Location = new Point(0, 229);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new Size(316, 25);
			this.statusStrip1.SizingGrip = false;
			this.statusStrip1.TabIndex = 118;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatusSTATUS
			// 
			this.toolStripStatusSTATUS.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.toolStripStatusSTATUS.Image = ((Image)(resources.GetObject("toolStripStatusSTATUS.Image")));
			this.toolStripStatusSTATUS.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripStatusSTATUS.Name = "toolStripStatusSTATUS";
			this.toolStripStatusSTATUS.Size = new Size(58, 20);
			this.toolStripStatusSTATUS.Text = "Status";
			// 
			// toolStripStatusUPTIME
			// 
			this.toolStripStatusUPTIME.Image = ((Image)(resources.GetObject("toolStripStatusUPTIME.Image")));
			this.toolStripStatusUPTIME.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripStatusUPTIME.Name = "toolStripStatusUPTIME";
			this.toolStripStatusUPTIME.Size = new Size(70, 20);
			this.toolStripStatusUPTIME.Text = "Uptime";
			// 
			// toolStripStatusINIT
			// 
			this.toolStripStatusINIT.Image = ((Image)(resources.GetObject("toolStripStatusINIT.Image")));
			this.toolStripStatusINIT.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripStatusINIT.Name = "toolStripStatusINIT";
			this.toolStripStatusINIT.Size = new Size(45, 20);
			this.toolStripStatusINIT.Text = "Init";
			this.toolStripStatusINIT.Visible = false;
			// 
			// toolStripStatusCOMMISSIONING
			// 
			this.toolStripStatusCOMMISSIONING.Image = ((Image)(resources.GetObject("toolStripStatusCOMMISSIONING.Image")));
			this.toolStripStatusCOMMISSIONING.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripStatusCOMMISSIONING.Name = "toolStripStatusCOMMISSIONING";
			this.toolStripStatusCOMMISSIONING.Size = new Size(117, 20);
			this.toolStripStatusCOMMISSIONING.Text = "Commissioning";
			this.toolStripStatusCOMMISSIONING.Visible = false;
			// 
			// toolStripProgressBar1
			// 
			this.toolStripProgressBar1.Maximum = 40;
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new Size(100, 19);
			this.toolStripProgressBar1.Visible = false;
			// 
			// toolStripStatusEEPROMWRITE
			// 
			this.toolStripStatusEEPROMWRITE.Image = ((Image)(resources.GetObject("toolStripStatusEEPROMWRITE.Image")));
			this.toolStripStatusEEPROMWRITE.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripStatusEEPROMWRITE.Name = "toolStripStatusEEPROMWRITE";
			this.toolStripStatusEEPROMWRITE.Size = new Size(112, 20);
			this.toolStripStatusEEPROMWRITE.Text = "Eeprom writes";
			this.toolStripStatusEEPROMWRITE.ToolTipText = "Eeprom writes";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// GbInitialization
			// 
			this.GbInitialization.Controls.Add(this.BtInitialization);
			this.GbInitialization.Controls.Add(this.TbInitialization);
			this.GbInitialization.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.GbInitialization.Location = new Point(3, 227);
			this.GbInitialization.Name = "GbInitialization";
			this.GbInitialization.Size = new Size(309, 110);
			this.GbInitialization.TabIndex = 119;
			this.GbInitialization.TabStop = false;
			this.GbInitialization.Text = "Initialization";
			// 
			// BtInitialization
			// 
			this.BtInitialization.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.BtInitialization.Location = new Point(177, 81);
			this.BtInitialization.Name = "BtInitialization";
			this.BtInitialization.Size = new Size(127, 23);
			this.BtInitialization.TabIndex = 48;
			this.BtInitialization.Text = "Initialization";
			this.BtInitialization.UseVisualStyleBackColor = true;
			this.BtInitialization.Click += new EventHandler(this.BtInitialization_Click);
			// 
			// TbInitialization
			// 
			this.TbInitialization.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.TbInitialization.Location = new Point(5, 19);
			this.TbInitialization.Multiline = true;
			this.TbInitialization.Name = "TbInitialization";
			this.TbInitialization.Size = new Size(299, 56);
			this.TbInitialization.TabIndex = 47;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.PbMinSize);
			this.groupBox1.Controls.Add(this.PbMaxSize);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.LbActualCO2ppm);
			this.groupBox1.Controls.Add(this.TbCO2Corr);
			this.groupBox1.Controls.Add(this.TbActualCO2);
			this.groupBox1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.groupBox1.Location = new Point(159, 27);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(150, 194);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.label2.Location = new Point(122, 36);
			this.label2.Name = "label2";
			this.label2.Size = new Size(27, 13);
			this.label2.TabIndex = 122;
			this.label2.Text = "ppm";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.label1.Location = new Point(122, 16);
			this.label1.Name = "label1";
			this.label1.Size = new Size(27, 13);
			this.label1.TabIndex = 122;
			this.label1.Text = "ppm";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.label8.Location = new Point(3, 36);
			this.label8.Name = "label8";
			this.label8.Size = new Size(49, 13);
			this.label8.TabIndex = 121;
			this.label8.Text = "CO2 corr";
			// 
			// LbActualCO2ppm
			// 
			this.LbActualCO2ppm.AutoSize = true;
			this.LbActualCO2ppm.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.LbActualCO2ppm.Location = new Point(3, 16);
			this.LbActualCO2ppm.Name = "LbActualCO2ppm";
			this.LbActualCO2ppm.Size = new Size(61, 13);
			this.LbActualCO2ppm.TabIndex = 121;
			this.LbActualCO2ppm.Text = "Actual CO2";
			// 
			// TbCO2Corr
			// 
			this.TbCO2Corr.Location = new Point(68, 33);
			this.TbCO2Corr.Name = "TbCO2Corr";
			this.TbCO2Corr.Size = new Size(54, 20);
			this.TbCO2Corr.TabIndex = 0;
			this.TbCO2Corr.Enter += new EventHandler(this.TbCO2Corr_Enter);
			this.TbCO2Corr.KeyDown += new KeyEventHandler(this.TbCO2Corr_KeyDown);
			this.TbCO2Corr.Leave += new EventHandler(this.TbCO2Corr_Leave);
			// 
			// FormUC092
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(316, 254);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.GbSettings);
			this.Controls.Add(this.GbInitialization);
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximumSize = new Size(725, 630);
			this.Name = "FormUC092";
			this.Text = "UC 092";
			this.Activated += new EventHandler(this.FormUC092_Activated);
			this.FormClosed += new FormClosedEventHandler(this.FormUC092_FormClosed);
			this.Load += new EventHandler(this.FormUC092_Load);
			this.KeyDown += new KeyEventHandler(this.FormUC092_KeyDown);
			this.GbSettings.ResumeLayout(false);
			this.GbSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.GbInitialization.ResumeLayout(false);
			this.GbInitialization.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}


		public FormUC092(FormTransferChannel frmTransfer)
		{
			// The channel is taken from a static on FormTransferChannel, so it must be set before
			// the form is built.
			channel = FormTransferChannel.kanal;
			this.frmTransfer = frmTransfer;

			InitializeComponent();
			// The driver must exist before Load, because every read in readsettings goes through
			// mDriver.
			CreateAndOpenChannelAndDriver();

		}
		/// <summary>
		/// Toggles bits of register 6 by reading it, flipping the bits and writing the result back.
		/// </summary>
		private void SetRelayValue(long mask)
		{
			// Holds the form lock across the read and write of register 6 so the two stay
			// together. An exception in between would leave the lock held.
			Monitor.Enter(this);
			CreateAndRegisterVariables(6);
			mDriver.UpdateItem(mStatusItem);
			ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes attr;
			Int64 stavyrelatmp = ((ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable)(mStatus)).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.KeepActualValue), out attr);
			bool badquality = (((int)attr.Quality & 2) == 2);

			// On a bad read only the message appears, and register 6 is left as it is.
			if (badquality)
			{
				string message = "Set error!";
				string caption = "Set error!";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				result = MessageBox.Show(message, caption, buttons);
			}
			else
			{
				// Toggles the mask bits: a set bit is cleared, a clear one is set.
				if ((stavyrelatmp & mask) > 0)
				{
					// With a mask of several bits, any one of them being set clears them all: mask
					// 3 on a value of 1 gives 0, while on a value of 0 it gives 3.
					stavyrelatmp = stavyrelatmp & ~mask;
				}
				else
				{
					stavyrelatmp = stavyrelatmp | mask;
				}
				((ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable)(mStatus)).SetInt64Value((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.WriteValue), stavyrelatmp, attr);
				mDriver.WriteItem(mStatusItem);
			}
			Monitor.Exit(this);
		}
		/// <summary>
		/// Read-modify-write of one register at adresa, with the merged value left in longvalue
		/// afterwards.
		/// </summary>
		private void SetMaskValue(long mask, ushort setvalue, int adresa)
		{

			CreateAndRegisterVariables(adresa);
			// The register is read now so that the merge below starts from the module's current
			// contents.
			mDriver.UpdateItem(mStatusItem);

			ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes attr;

			longvalue = ((ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable)(mStatus)).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.KeepActualValue), out attr);
			bool badquality = (((int)attr.Quality & 2) == 2);

			// Quality bit 1 marks a bad read; nothing is written then, because writing would send
			// a value built from a failed read.
			if (badquality)
			{
				string message = "Set error!";
				string caption = "Set error!";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				result = MessageBox.Show(message, caption, buttons);

			}
			else
			{
				// Clears the bits of mask in the register just read and ORs setvalue in, so
				// setvalue must stay inside mask or it changes bits outside it. With mask 0x00FF,
				// 0x0D05 and value 7 this gives 0x0D07.
				longvalue = longvalue & ~mask;
				longvalue = longvalue | setvalue;
				((ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable)(mStatus)).SetInt64Value((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.WriteValue), longvalue, attr);
				mDriver.WriteItem(mStatusItem);
			}
		}
		/// <summary>
		/// Writes setvalue whole to register adresa; the read before it only serves the quality
		/// check, and its value is dropped. A short such as -5 widens to the long -5 on the way.
		/// </summary>
		private void SetValue(short setvalue, int adresa)
		{

			CreateAndRegisterVariables(adresa);
			mDriver.UpdateItem(mStatusItem);

			ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes attr;

			longvalue = ((ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable)(mStatus)).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.KeepActualValue), out attr);
			bool badquality = (((int)attr.Quality & 2) == 2);

			if (badquality)
			{
				string message = "Set error!";
				string caption = "Set error!";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				result = MessageBox.Show(message, caption, buttons);

			}
			else
			{
				((ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable)(mStatus)).SetInt64Value((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.WriteValue), setvalue, attr);
				mDriver.WriteItem(mStatusItem);
			}
		}
		private void CreateAndOpenChannelAndDriver()
		{
			// The channel type picks how the driver connects. Both TCP kinds use the same TCP
			// channel table. Any other type leaves mDriver unset, and the next line then fails.
			if (FormMain.COMCHANNEL[channel, 0] == "Serial")
			{
				mDriver = new ModbusUpdateDriver();
				mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[channel];
				mDriver.InitDriver(null);

			}
			if (FormMain.COMCHANNEL[channel, 0] == "TCP Gate")
			{
				mDriver = new ModbusUpdateDriver();
				mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
				mDriver.InitDriver(null);
			}
			if (FormMain.COMCHANNEL[channel, 0] == "TCP")
			{
				mDriver = new ModbusUpdateDriver();
				mDriver.AssociatedChannel =  FormTransferChannel.mTCPChannel[channel];
				mDriver.InitDriver(null);
			}
			((ModbusDriverParameters)(mDriver.DriverParameters)).MaxTelegramDuration = TimeSpan.FromMilliseconds(FormTransferChannel.timeout);
		}


		/// <summary>
		/// Each call makes a new one-register variable at the given register of this station, read
		/// and written one register at a time, and replaces mStatus and mStatusItem.
		/// </summary>
		private void CreateAndRegisterVariables(int register)
		{
			mStatus = new Int64CommunicationVariable("", "", ValueAccess.ReadWrite);
			UpdaterItemsList items = new UpdaterItemsList();
			ModbusHWAddress pars;
			pars = new ModbusHWAddress();
			// Convert.ToByte throws OverflowException for a station number below 0 or above 255,
			// before anything is sent.
			pars.StationNumber = Convert.ToByte(realadresamoduluUC092);
			pars.AnalogType = AnalogType.IntegerInputRegister;
			pars.ReadFunctionCode = FunctionCode.ReadAnalogOutput;
			pars.ReadStartingAddress = register;
			pars.ReadQuantityInputs = 1;

			// Reads and writes use the same register, so a read-modify-write changes the same word
			// it read.
			pars.WriteStartingAddress = register;
			pars.WriteFunctionCode = FunctionCode.PresetMultiple;

			mStatus.CommunicationParameters = pars;
			mStatusItem = new UpdaterItem(mStatus);

			items.Add (mStatusItem);
			mDriver.RegisterData(items);
		}
		private void CreateAndRegisterVariables100(int startadress, int length)
		{


			// Entry i reads from startadress + i, with a count of length - i. mStatus shares the
			// parameters of entry 0 so UpdateItem(mStatusItem) reads the whole range at once.
			m100Variables = new Int64CommunicationVariable[length];

			UpdaterItemsList items = new UpdaterItemsList();
			ModbusHWAddress pars;

			for (int i = 0; i < length; i++)
			{
				// Only the first pass creates mStatus, which shares its parameters with entry 0.
				if (i == 0) { mStatus = new Int64CommunicationVariable("M200 Stavy", "", ValueAccess.ReadWrite); }
				
				m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "", ValueAccess.ReadWrite);

				pars = new ModbusHWAddress();
				pars.StationNumber = Convert.ToByte(realadresamoduluUC092);
				pars.AnalogType = AnalogType.IntegerInputRegister;
				pars.ReadFunctionCode = FunctionCode.ReadAnalogOutput;
				pars.ReadStartingAddress = startadress + i;
				// For startadress 2 and length 2, entry 0 reads from 2 with count 2 and entry 1
				// reads from 3 with count 1.
				pars.ReadQuantityInputs = length - i;
				if (i == 0)
				{
					mStatus.CommunicationParameters = pars;
					mStatusItem = new UpdaterItem(mStatus);

					items.Add(mStatusItem);
				}
				m100Variables[i].CommunicationParameters = pars;

				UpdaterItem mStatusItem1 = new UpdaterItem(m100Variables[i]);
				items.Add (mStatusItem1);

			}
			// Both mStatusItem and the item for entry 0 are registered, and they use the same
			// parameter object.
			mDriver.RegisterData(items);


		}

		/// <summary>
		/// Refreshes the whole window from the module; Load, F5, Refresh and a successful
		/// initialization call it.
		/// </summary>
		private void readsettings()
		{
			allowwrite = false;
			readfirmware();
			readmodule();
			readaddress();
			readbaudrate();
			readusermode();
			readnastaveni();
			// Initialization is locked for any station address above 1.
			if (realadresamoduluUC092 > 1) { GbInitialization.Enabled = false; }
			allowwrite = true;



		}
		private void readnastaveni()
		{

			CreateAndRegisterVariables100(10, 1);
			mDriver.UpdateItem(mStatusItem);

			ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes attr;
			// Register 10 holds the CO2 correction that TbCO2Corr edits and writes back with
			// SetValue; a raw 65526 is shown as -10.
			Int64 value = ((ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable)(m100Variables[0])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.KeepActualValue), out attr);

			// The correction register is signed, so it is cast to short before display.
			TbCO2Corr.Text = string.Format("{0:F0}", (short)value);

		}
		/// <summary>
		/// Reads register 1, the firmware version, into longvalue.
		/// </summary>
		private void readfirmware()
		{

			CreateAndRegisterVariables(1);
			mDriver.UpdateItem(mStatusItem);

			longvalue = ((ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable)(mStatus)).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.KeepActualValue), out attributes);

			// Firmware below 101 only gets a warning and a red field; reading goes on.
			if (longvalue < 101)
			{
				string message = "Old version of firmware! Some functions may not be available.";
				string caption = "Old version of firmware!";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				result = MessageBox.Show(message, caption, buttons);
				TbFirmwareHex.BackColor = Color.Red;
			}

			LbFirmware.Text = "Firmware: ";
			// Shows decimal and hex together, so 101 appears as "101 (65)".
			TbFirmwareHex.Text = Convert.ToString(longvalue) + " (" + string.Format("{0:X}", longvalue) + ")";
		}
		/// <summary>
		/// Reads register 0, the module code, through a single-register range.
		/// </summary>
		private void readmodule()
		{

			CreateAndRegisterVariables100(0, 1);
			mDriver.UpdateItem(mStatusItem);


			long value = ((ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable)(m100Variables[0])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.KeepActualValue), out attributes);
			// 791 is the module code this window expects; any other value is still shown, but in
			// red.
			if (value == 791)
			{
				LbModul.Text = "UC092";
				// For the expected module the box reads "791 (317)" on the normal background.
				TbModulHexa.Text = Convert.ToString(value) + " (" + string.Format("{0:X}", value) + ")";
				TbModulHexa.BackColor = SystemColors.Control;
			}
			else
			{
				TbModulHexa.Text = Convert.ToString(value) + " (" + string.Format("{0:X}", value) + ")";
				TbModulHexa.BackColor = Color.Red;
			}

		}
		/// <summary>
		/// Reads registers 2 and 3 in one request: register 2 carries the INIT flag and register 3
		/// the reported address.
		/// </summary>
		private void readaddress()
		{

			CreateAndRegisterVariables100(2, 2);
			mDriver.UpdateItem(mStatusItem);


			long value0 = ((ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable)(m100Variables[0])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.KeepActualValue), out attributes);
			long value1 = ((ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable)(m100Variables[1])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.KeepActualValue), out attributes);

			// The address the module reports is the low byte of register 3, compared below with
			// the address this window talks to.
			readadresamoduluUC092 = Convert.ToInt32(value1 & 255);

			// Bit 8 of register 2 marks a module still in its INIT state; only then is the address
			// shown yellow with the INIT tag instead of checked against the expected one.
			if ((value0 & 256) > 0)
			{
				TbAddress.Text = Convert.ToString(readadresamoduluUC092) + " (INIT)";
				TbAddress.BackColor = Color.Yellow;
			}
			else
			{
				TbAddress.Text = Convert.ToString(readadresamoduluUC092);
				TbAddress.BackColor = SystemColors.Control;
				if (readadresamoduluUC092 != realadresamoduluUC092) { TbAddress.BackColor = Color.Red; }
			}
			// The title uses the address this window talks to, not the one the module reports.
			Text = "UC092 (" + Convert.ToString(realadresamoduluUC092) + ")";
			CbNewAddress.Text = Convert.ToString(readadresamoduluUC092);

		}
		private void readbaudrate()
		{

			CreateAndRegisterVariables100(3, 1);
			mDriver.UpdateItem(mStatusItem);

			CbBaudrate.BackColor = SystemColors.Window;
			longvalue = ((ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable)(m100Variables[0])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.KeepActualValue), out attributes);
			// Bits 8 to 15 hold the baud code 10 to 17 for 1200 to 115200; any other code leaves
			// the text as it was and marks the box red.
			br = Convert.ToInt16((longvalue & 65280) >> 8);

			// For example, register 3 holding 0x0D01 gives (0x0D01 & 0xFF00) >> 8 = 13, shown as
			// 9600.
			if (br == 10) { CbBaudrate.Text = "1200"; }
			else if (br == 11) { CbBaudrate.Text = "2400"; }
			else if (br == 12) { CbBaudrate.Text = "4800"; }
			else if (br == 13) { CbBaudrate.Text = "9600"; }
			else if (br == 14) { CbBaudrate.Text = "19200"; }
			else if (br == 15) { CbBaudrate.Text = "38400"; }
			else if (br == 16) { CbBaudrate.Text = "57600"; }
			else if (br == 17) { CbBaudrate.Text = "115200"; }
			else CbBaudrate.BackColor = Color.Red;

		}
		/// <summary>
		/// Any FormMain.heslo other than 0, 1 or 2 leaves the sizes and visibility as the designer
		/// set them.
		/// </summary>
		private void readusermode()
		{
			if (FormMain.heslo == 0)
			{
				// Giving MinimumSize and MaximumSize the same value fixes the window at that size.
				MaximumSize = new Size(330, 290);
				MinimumSize = new Size(330, 290);
				Size = new Size(330, 290);
				LbBaudrate.Visible = false;
				CbBaudrate.Visible = false;
				GbInitialization.Visible = false;
				PbMinSize.Visible = false;
				PbMaxSize.Visible = false;

			}
			if (FormMain.heslo == 1)
			{
				MaximumSize = new Size(330, 410);
				MinimumSize = new Size(330, 410);
				Size = new Size(330, 410);
				LbBaudrate.Visible = true;
				CbBaudrate.Visible = true;
				GbInitialization.Visible = true;
				PbMinSize.Visible = true;
				PbMaxSize.Visible = true;
			}
			if (FormMain.heslo == 2)
			{
				MaximumSize = new Size(725, 290);
				MinimumSize = new Size(725, 290);
				Size = new Size(725, 290);
				LbBaudrate.Visible = true;
				CbBaudrate.Visible = true;
				PbMinSize.Visible = true;
				PbMaxSize.Visible = true;
				GbInitialization.Visible = false;
			}
		}

		private void createresumedata()
		{
			// The resume entry is a 3 by 4 grid: row 0 is channel, address, module name and a
			// count, row 1 the labels and row 2 the values Popis.Update fills.
			string[,] temp = new string[3, 4];
			temp[0, 0] = channel.ToString();
			temp[0, 1] = realadresamoduluUC092.ToString();
			temp[0, 2] = LbModul.Text;
			temp[0, 3] = "1";
			temp[1, 0] = "ACTUALCO2";
			// The entry is found later by the channel and address text in row 0, by Popis.Update
			// on each tick and by Popis.Remove on close.
			FormMain.FormResume.Add(temp);

		}





		// Initialize dlouhe operace:
		private void writealltoeeprom()
		{	// Zapis dat z pameti do EEPROM
			// The reading timer is off during the polling so ticks do not run between the request
			// and the check. Every way out turns it back on.
			ReadingTimer.Enabled = false;
			int casovac = 0;
			// Setting bit 0 of register 2 starts the write to EEPROM; bit 9 (512) of the same
			// register is then polled as the done flag, three times 100 ms apart.
			SetMaskValue((long)0x01, 1, 2);
			for (casovac = 0; casovac < 3; casovac++)
			{
				// Each pass builds a new single-register variable for register 2 and reads it
				// fresh.
				CreateAndRegisterVariables100(2, 1);
				mDriver.UpdateItem(mStatusItem);

				longvalue = ((ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable)(m100Variables[0])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.KeepActualValue), out attributes);
				if ((longvalue & 512) > 0)
				{
					// Clears the write request, bit 0 of register 2, again.
					SetMaskValue((long)0x01, 0, 2);
					string message = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
					string caption = "Writing to EEPROM finished";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
					result = MessageBox.Show(message, caption, buttons);
					ReadingTimer.Enabled = true;
					return;
				}
				// The sleep follows only a failed check, so the failure message comes after three
				// reads and about 300 ms of waiting.
				Thread.Sleep(100);

			}
			string message1 = "Cannot write to EEPROM!";
			string caption1 = "Writing to EEPROM finished";
			MessageBoxButtons buttons1 = MessageBoxButtons.OK;
			DialogResult result1;
			result1 = MessageBox.Show(message1, caption1, buttons1);
			ReadingTimer.Enabled = true;
		}
		private void reset()
		{	// Reset modulu
			ReadingTimer.Enabled = false;
			int casovac = 0;
			// Bit 1 of register 2 requests the reset, and bit 12 (4096) reports it; on success 1
			// is written to register 1001, the high uptime word.
			SetMaskValue((long)0x0002, 2, 2);
			for (casovac = 0; casovac < 3; casovac++)
			{
				CreateAndRegisterVariables100(2, 1);
				mDriver.UpdateItem(mStatusItem);

				longvalue = ((ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable)(m100Variables[0])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.KeepActualValue), out attributes);
				if ((longvalue & 4096) > 0)
				{
					SetValue(1, 1001);
					string message = "Reset OK!";
					string caption = "Reset";
					MessageBoxButtons buttons = MessageBoxButtons.OK;
					DialogResult result;
					result = MessageBox.Show(message, caption, buttons);
					ReadingTimer.Enabled = true;
					return;
				}
				Thread.Sleep(100);

			}
			string message1 = "Reset error!";
			string caption1 = "Reset error!";
			MessageBoxButtons buttons1 = MessageBoxButtons.OK;
			DialogResult result1;
			result1 = MessageBox.Show(message1, caption1, buttons1);
			ReadingTimer.Enabled = true;
		}

		/// <summary>
		/// Sets the same request bit as writealltoeeprom but does not wait for the done flag or
		/// clear the bit.
		/// </summary>
		private void iniceprom()
		{
			SetMaskValue((long)0x0001, 1, 2);
		}

		private void FormUC092_Load(object sender, EventArgs e)
		{	// Loading form	
			// The station address must be known before readsettings, since every variable made
			// there is addressed to it.
			realadresamoduluUC092 = FormTransferChannel.adress;
			// Sizes and visibility depend on FormMain.heslo: 0 is a compact window without baud
			// rate or initialization, 1 shows both, 2 shows a wide window without initialization.
			readusermode();
			readsettings();
			createresumedata();
			// The port made by the designer is replaced by the shared port from FormMain.
			serialPort1 = FormMain.calibratorport;
			// The timer starts only after the settings have been read and the resume entry exists,
			// so the first tick has an entry to update.
			ReadingTimer.Enabled = true;
		}

		private void FormUC092_FormClosed(object sender, FormClosedEventArgs e)
		{	// Unload form
			// Closing releases this station's block and its resume entry, which createresumedata
			// added on load.
			frmTransfer.BlockRemove(realadresamoduluUC092);
			Popis nahrad = new Popis();
			nahrad.Remove(channel, realadresamoduluUC092);
		}

		private void FormUC092_Activated(object sender, EventArgs e)
		{	// Form activated
			if (WindowState == FormWindowState.Minimized)
			{
				// Handles pending window messages while the form is minimized.
				Application.DoEvents();
			}
		}


		/// <summary>
		/// F5 rereads the settings, and F8 runs the same EEPROM write as the button and the menu
		/// item.
		/// </summary>
		private void FormUC092_KeyDown(object sender, KeyEventArgs e)
		{	// KeyDown:
			if (e.KeyCode == Keys.F5)
			{
				readsettings();
			}

			if (e.KeyCode == Keys.F8)
			{
				writealltoeeprom();
			}

		}


		private void CbNewAddress_Enter(object sender, EventArgs e)
		{ lastvalue = CbNewAddress.Text; }

		private void CbNewAddress_SelectedIndexChanged(object sender, EventArgs e)
		{
			// For example, "300" and "0" fail the range test, while "abc" (FormatException) and
			// "70000" (OverflowException in ToInt16) land in the catch; all four put lastvalue
			// back.
			try
			{
				// The ^ is an exclusive or, so the old value is restored when exactly one of
				// "above 255" and "at or below 0" holds; both cannot be true at once. Text that does
				// not parse throws and is also put back by the catch.
				if (Convert.ToInt16(CbNewAddress.Text) > 255 ^ Convert.ToInt16(CbNewAddress.Text) <= 0)
					CbNewAddress.Text = lastvalue;
				else 
				{
					// Values 1 to 255 pass unchanged through the ushort cast and fit the 0x00FF
					// mask.
					ushort hodnota = (ushort)Convert.ToInt16(CbNewAddress.Text);
					// Only the low byte of register 3 is replaced with the new address; the high
					// byte keeps the baud-rate code.
					SetMaskValue((long)0x00FF, hodnota, 3);
					lastvalue = CbNewAddress.Text;
				}
			}
			catch (Exception) { CbNewAddress.Text = lastvalue; }
		}

		/// <summary>
		/// Runs the same check and write as the selection handler, but only when Return is pressed.
		/// </summary>
		private void CbNewAddress_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				try
				{
					if (Convert.ToInt16(CbNewAddress.Text) > 255 ^ Convert.ToInt16(CbNewAddress.Text) <= 0)
						CbNewAddress.Text = lastvalue;
					else
					{
						ushort hodnota = (ushort)Convert.ToInt16(CbNewAddress.Text);
						SetMaskValue((long)0x00FF, hodnota, 3);
						lastvalue = CbNewAddress.Text;
					}
				}
				catch (Exception) {CbNewAddress.Text = lastvalue;}
			}
		}

		/// <summary>
		/// Leaving the box repeats the check and the write, so one edit can write register 3 more
		/// than once.
		/// </summary>
		private void CbNewAddress_Leave(object sender, EventArgs e)
		{ 
			try
			{
				if (Convert.ToInt16(CbNewAddress.Text) > 255 ^ Convert.ToInt16(CbNewAddress.Text) <= 0)
					CbNewAddress.Text = lastvalue;
				else
				{
					ushort hodnota = (ushort)Convert.ToInt16(CbNewAddress.Text);
					SetMaskValue((long)0x00FF, hodnota, 3);
					lastvalue = CbNewAddress.Text;
				}
			}
			catch (Exception) {CbNewAddress.Text = lastvalue;}
		}


		private void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e)
		{
			writealltoeeprom();
		}

		private void closeToolStripMenuItem_Click(object sender, EventArgs e)
		{	// Close window
			Close();
		}

		private void graphToolStripMenuItem_Click(object sender, EventArgs e)
		{	// Open graf window

			// The graph window is opened without any station or channel passed to it.
			graph_demo.FormGraph grafform = new graph_demo.FormGraph();
			grafform.Show();
		}

		private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
		{	// Edit register list
			// The last argument is the only difference between this item and Open register list.
			FormRegisterList registerlist = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUC092, channel, false);
			registerlist.Show();
		}

		private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
		{	// Open register list
			FormRegisterList registerlist = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUC092, channel, true);
			registerlist.Show();
		}


		private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
		{	// Button Refresh	
			readsettings();
		}

		/// <summary>
		/// Every mode first drops to 330 by 290, and only mode 1 is then enlarged to 410 with the
		/// initialization box shown, so mode 2 also ends up narrow here.
		/// </summary>
		private void PbMaxSize_Click(object sender, EventArgs e)
		{	// Maximal size
			MaximumSize = new Size(330, 290);
			MinimumSize = new Size(330, 290);
			PbMaxSize.Visible = false;
			PbMinSize.Visible = true;
			if (FormMain.heslo == 1)
			{
				MaximumSize = new Size(330, 410);
				MinimumSize = new Size(330, 410);
				GbInitialization.Visible = true;
			}

		}

		/// <summary>
		/// Shrinks to 330 by 290 in every mode and hides the initialization box.
		/// </summary>
		private void PbMinSize_Click(object sender, EventArgs e)
		{	// Minimal size
			MaximumSize = new Size(330, 290);
			MinimumSize = new Size(330, 290);
			PbMinSize.Visible = false;
			PbMaxSize.Visible = true;
			GbInitialization.Visible = false;
		}
		private void ReadingTimer_Tick(object sender, EventArgs e)
		{ // Timer

			// The tick reads only the cached blocks through Register, never the bus directly, so
			// the shown values are only as fresh as whatever fills FormMain.Blocks.
			Register reg = new Register(channel, realadresamoduluUC092, 3);
			Popis popis = new Popis();

			if (reg.ErrorValue == 1)
			{
				toolStripStatusSTATUS.Text = "Disconnected!";
			}
			else { toolStripStatusSTATUS.Text = "Connected..."; }

			// Bit 8 (value 256) of register 3 drives the Init status label, the same bit
			// readaddress checks to mark the address as (INIT).
			if ((reg.LongValue & 256) == 0)
			{
				toolStripStatusINIT.Visible = false;
			}
			else { toolStripStatusINIT.Visible = true; }

			// Register 10 of the cached block is read as the actual CO2 value.
			reg.Update(channel, realadresamoduluUC092, 10);
			// Casting to short keeps the sign of the 16-bit register, so a raw 65535 is shown as
			// -1.
			Int64 valueActCO2 = (short)reg.LongValue;
			TbActualCO2.Text = string.Format("{0:F0}", valueActCO2);
			// Index 0 matches the third row of the resume entry made in createresumedata, whose
			// label is ACTUALCO2.
			popis.Update(channel, realadresamoduluUC092, string.Format("{0:F2}", valueActCO2), 0);

			reg.Update(channel, realadresamoduluUC092, 1000);
			long value0 = reg.LongValue;

			reg.Update(channel, realadresamoduluUC092, 1001);
			// Uptime is built from two 16-bit registers, 1000 as the low word and 1001 as the high
			// word; 5 in 1000 and 2 in 1001 give 5 + 131072 = 131077.
			long value1 = (reg.LongValue << 16);

			toolStripStatusUPTIME.Text = Convert.ToString(value0 + value1);

			// Register 6 is shown unchanged in the Eeprom writes label.
			reg.Update(channel, realadresamoduluUC092, 6);
			toolStripStatusEEPROMWRITE.Text = Convert.ToString(reg.LongValue);

		}

		private void CbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
		{
			// allowwrite is false while readsettings fills the combo box, so setting the text from
			// the module does not write it straight back.
			if (allowwrite)
			{
				// CbBaudrate is a drop-down list of exactly these eight rates, so one of the tests
				// matches the selected text.
				if (CbBaudrate.Text == "1200") { br = 10; }
				if (CbBaudrate.Text == "2400") { br = 11; }
				if (CbBaudrate.Text == "4800") { br = 12; }
				if (CbBaudrate.Text == "9600") { br = 13; }
				if (CbBaudrate.Text == "19200") { br = 14; }
				if (CbBaudrate.Text == "38400") { br = 15; }
				if (CbBaudrate.Text == "57600") { br = 16; }
				if (CbBaudrate.Text == "115200") { br = 17; }

				// The baud code goes into the high byte of register 3, for example 13 (9600)
				// becomes 13 << 8 = 3328, and mask 0xFF00 leaves the address byte alone.
				ushort hodnota = (ushort)(br << 8);
				SetMaskValue((long)0xFF00, hodnota, 3);
				CbBaudrate.BackColor = SystemColors.Window;
			}
		}

		private void BtInitialization_Click(object sender, EventArgs e)
		{
			ReadingTimer.Enabled = false;
			TbInitialization.AppendText("");
			TbInitialization.AppendText("Initializating eeprom...\r\n");
			// Bit 4 of register 2 starts initialisation; after a fixed 500 ms wait only bit 10
			// (1024) is checked once, without retries.
			SetMaskValue((long)0x0010, 0x0010, 2);
			// The wait is fixed, so a module that takes longer than 500 ms is reported as ERROR.
			Thread.Sleep(500);
			CreateAndRegisterVariables100(2, 1);
			mDriver.UpdateItem(mStatusItem);

			ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes attr;

			long value = ((ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable)(m100Variables[0])).GetInt64((ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.KeepActualValue), out attr);

			if ((value & 1024) > 0)
			{
				// After a successful initialisation the settings are read again so the window
				// shows what the module now holds.
				readsettings();
				TbInitialization.AppendText("Initialization eeprom: OK!\r\n");
			}
			else
			{

				TbInitialization.AppendText("Initialization eeprom: ERROR!\r\n");
			}

			ReadingTimer.Enabled = true;

		}
		private void BtWriteAllToEeprom_Click(object sender, EventArgs e)
		{
			writealltoeeprom();
		}

		private void radioButton1_CheckedChanged(object sender, EventArgs e)
		{
			SetMaskValue((long)0x0001, 0x000F, 8);
		}

		private void radioButton2_CheckedChanged(object sender, EventArgs e)
		{
			SetMaskValue((long)0x0000, 0x000F, 8);
		}

		private void TbCO2Corr_Enter(object sender, EventArgs e)
		{
			// Stores the text to restore if the next entry is rejected.
			lastvalue = TbCO2Corr.Text;
		}

		private void TbCO2Corr_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					// The range is checked on the double before conversion, so input like 12.6 is
					// rounded by Convert.ToInt16 and not rejected.
					if (Convert.ToDouble(TbCO2Corr.Text) <= 32767 & Convert.ToDouble(TbCO2Corr.Text) >= -32767)
					{
						// Uses the same lock object as SetRelayValue.
						Monitor.Enter(this);
						// Convert.ToInt16 rounds halves to even, so 12.5 is written as 12 and 13.5
						// as 14.
						shortvalue = Convert.ToInt16(Convert.ToDouble(TbCO2Corr.Text));
						SetValue(shortvalue, 10);
						lastvalue = TbCO2Corr.Text;
						Monitor.Exit(this);
					}
					else 
					{
						string message = "Only number (-32767 -> 32767)";
						string caption = "P band";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						result = MessageBox.Show(message, caption, buttons);
						TbCO2Corr.Text = lastvalue;
					}
				}
			}
			catch (Exception) 
			{
				string message = "Only number (-32767 -> 32767)";
				string caption = "P band";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				result = MessageBox.Show(message, caption, buttons);
				TbCO2Corr.Text = lastvalue;
			}
		}
			

		/// <summary>
		/// Unlike the KeyDown handler, this runs without checking for any key.
		/// </summary>
		private void TbCO2Corr_Leave(object sender, EventArgs e)
		{
			try
			{
	
					if (Convert.ToDouble(TbCO2Corr.Text) <= 32767 & Convert.ToDouble(TbCO2Corr.Text) >= -32767)
					{
						Monitor.Enter(this);
						// This is the same range check and write as on Return, done on leaving the
						// box, so one edit can be written twice.
						shortvalue = Convert.ToInt16(Convert.ToDouble(TbCO2Corr.Text));
						SetValue(shortvalue, 10);
						lastvalue = TbCO2Corr.Text;
						Monitor.Exit(this);
					}
					else 
					{
						string message = "Only number (-32767 -> 32767)";
						string caption = "P band";
						MessageBoxButtons buttons = MessageBoxButtons.OK;
						DialogResult result;
						result = MessageBox.Show(message, caption, buttons);
						TbCO2Corr.Text = lastvalue;
					}
			}
			catch (Exception) 
			{
				string message = "Only number (-32767 -> 32767)";
				string caption = "P band";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result;
				result = MessageBox.Show(message, caption, buttons);
				TbCO2Corr.Text = lastvalue;
			}
		}		

		/// <summary>
		/// Looks up a register in the cached blocks of FormMain.Blocks, where row 0 of a block
		/// holds the station address, first register, register count and error flag, row 1 the
		/// values and row 2 the values read as text.
		/// </summary>
		class Register
		{	// Trida pro ziskani aktualni hodnoty v pameti
			// Class for getting actual value in memory
			private int channel;
			private int adress;
			private int register;

			private long longvalue;
			private string stringvalue;
			private int errorvalue;

		public Register(int channel, int adress, int register)
		{
			this.adress = adress;
			this.register = register;
			this.channel = channel;

			// Blocks are searched in list order, and the first block with a matching address and
			// range wins.
			foreach (long[,] polehodnota in FormMain.Blocks[channel])
			{
				if (polehodnota[0, 0] == Convert.ToInt64(adress))
				{
					// A block starting at 0 with count 10 covers registers 0 to 9. If no block matches, the fields keep
					// their previous values, and on a fresh instance that means 0 and null.
					if (polehodnota[0, 1] <= register & register < polehodnota[0, 2] + polehodnota[0, 1])
					{
						// A block starting at 1000 with count 2 gives register 1001 the column
						// 1001 - 1000 = 1.
						longvalue = polehodnota[1, register - polehodnota[0, 1]];
						stringvalue = Convert.ToString(polehodnota[2, register - polehodnota[0, 1]]);
						errorvalue = Convert.ToInt32(polehodnota[0, 3]);
						break;// Konec hledani pokud je modul vic krat v seznamu
					}
				}
			}
		}
		/// <summary>
		/// Only adress and register are stored; the channel passed in is used just for the search.
		/// </summary>
		public void Update(int channel, int adress, int register)
		{
			this.adress = adress;
			this.register = register;

			foreach (long[,] polehodnota in FormMain.Blocks[channel])
			{
				if (polehodnota[0, 0] == Convert.ToInt64(adress))
				{
					if (polehodnota[0, 1] <= register & register < polehodnota[0, 2] + polehodnota[0, 1])
					{
						// Same lookup as the constructor, but an unmatched register leaves the
						// value from the previous Update in place, so a tick can show a stale
						// reading instead of nothing.
						longvalue = polehodnota[1, register - polehodnota[0, 1]];
						stringvalue = Convert.ToString(polehodnota[2, register - polehodnota[0, 1]]);
						errorvalue = Convert.ToInt32(polehodnota[0, 3]);
						break; // Konec hledani pokud je modul vic krat v seznamu
					}
				}
			
			}
		}
		public Int64 LongValue // Integer hodnota
		{
			get
			{

				return longvalue;

			}
		}
		public string StringValue // String hodnota
		{
			get
			{
				return stringvalue;

			}

		}

		public int ErrorValue // Udaj o chybe
		{
			get
			{
				return errorvalue;

			}

		}
		}

		/// <summary>
		/// Writes values into the entries of FormMain.FormResume and removes them, matching by the
		/// channel and address text in row 0.
		/// </summary>
		class Popis
		{	// Class for showing value in resume form	

			int channel;
			int adress;
			string statusvalue;
			int statusindex;

		public Popis()
		{ }
		public void Update(int channel, int adress, string statusvalue, int statusindex)
		{
			this.statusvalue = statusvalue;
			this.adress = adress;
			this.statusindex = statusindex;
			this.channel = channel;
			string[,] pole;
			// Only the first entry matching both channel and address is changed.
			foreach (string[,] polehodnota in FormMain.FormResume)
			{
				pole = polehodnota;
				if (pole[0, 0] == channel.ToString())
				{
					if (pole[0, 1] == adress.ToString())
					{
						// statusindex picks a column of row 2; the entries made in
						// createresumedata have 4 columns, so an index of 4 or more throws
						// IndexOutOfRangeException.
						pole[2, statusindex] = statusvalue;
						break;
					}
				}
			}
		}

		public void Remove(int channel, int adress)
		{
			this.adress = adress;
			this.channel = channel;
			string[,] pole;
			foreach (string[,] polehodnota in FormMain.FormResume)
			{
				pole = polehodnota;
				if (pole[0, 0] == channel.ToString())
				{
					if (pole[0, 1] == adress.ToString())
					{
						// The loop stops right after the Remove, because going on through a
						// changed list would throw.
						FormMain.FormResume.Remove(pole);
						break;
					}
				}
			}
		}




		/// <summary>
		/// Returns the value passed to the last Update, or null on an instance that has not been
		/// updated.
		/// </summary>
		public string StringValue // String hodnota
		{
			get
			{
				return statusvalue;

			}

		}
	}

	}
}
