/*
 * Shows and edits the settings of one Modbus station on a chosen channel, toggles its four relay
 * bits, and mirrors its live status into shared tables in FormMain. The constructor picks the
 * channel and builds the Modbus driver. Form200_Load then sets the station number, reads the
 * module's registers into the controls, adds a summary entry and starts a 500 ms timer. On each
 * tick the timer reads cached register blocks from FormMain.Blocks rather than the bus, and writes
 * the relay states into FormMain.FormResume. Every direct read or write first registers a fresh
 * item through CreateAndRegisterVariables or CreateAndRegisterVariables100, which replace the
 * shared mStatus and mStatusItem, so a value must be read right after its own registration call.
 * Closing the window removes the station's block and summary entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;

namespace Galsavel
{
	/// <summary>
	/// Holds one driver and one station per window; the station number in realadresamodulu200 is
	/// used for every Modbus item this form builds.
	/// </summary>
	public class FormPBUS : System.Windows.Forms.Form
	{
		System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Baud rate code from the high byte of register 3, 10 to 17, shared by readbaudrate and
		/// CbBaudrate_SelectedIndexChanged.
		/// </summary>
		private int br;
		/// <summary>
		/// Index into FormMain.COMCHANNEL, FormMain.Blocks and the driver channel arrays; fixed for
		/// the lifetime of the window.
		/// </summary>
		private int channel;
		/// <summary>
		/// Scratch value filled by the last read in SetMaskValue or readbaudrate.
		/// </summary>
		private long longvalue;
		/// <summary>
		/// Low word of the uptime, held between the two register lookups in ReadingTimer_Tick.
		/// </summary>
		private long uptime;
		/// <summary>
		/// Station number this window polls and writes to, taken from FormTransferChannel.adress on
		/// load.
		/// </summary>
		private int realadresamodulu200;
		/// <summary>
		/// Station address as the module itself reports it in register 3, compared against
		/// realadresamodulu200.
		/// </summary>
		private int readadresamodulu200;
		/// <summary>
		/// Window frame width added to the fixed sizes in readusermode.
		/// </summary>
		private int bordersize;
		/// <summary>
		/// Last accepted text of CbNewAddress, restored when new input is rejected.
		/// </summary>
		private string lastvalue;
		private Caldelio.FormTransferChannel frmTransfer;
		/// <summary>
		/// Single communication variable, rebuilt on each register call and read or written right
		/// after.
		/// </summary>
		private ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable mStatus;
        /// <summary>
        /// One variable per register of the block read by CreateAndRegisterVariables100; index 0 is
        /// the start register.
        /// </summary>
        private ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable[] m100Variables;
        /// <summary>
        /// Updater item wrapping mStatus; UpdateItem and WriteItem on it perform the actual bus
        /// transfer.
        /// </summary>
        private ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItem mStatusItem;
        private ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusUpdateDriver mDriver;
        /// <summary>
        /// Quality of the last read through the field-level calls, checked for ValueQuality.Error
        /// before writes.
        /// </summary>
        private ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes attributes;
        /// <summary>
        /// Gate for the combo box change handlers, cleared while readsettings fills the controls.
        /// </summary>
        public bool allowwrite;
        private System.Windows.Forms.Timer ReadingTimer;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.GroupBox GbInitialization;
        private System.Windows.Forms.Button BtInitialization;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label LbModul;
        private System.Windows.Forms.ComboBox CbBaudrate;
        private System.Windows.Forms.Label LbAddress;
        private System.Windows.Forms.Label LbFirmware;
        private System.Windows.Forms.Label LbNewAddress;
        private System.Windows.Forms.ComboBox CbNewAddress;
        private System.Windows.Forms.Label LbBaudrate;
        private System.Windows.Forms.Button BtWriteAllToEeprom;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeAllToEepromToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createRegisterFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openSettingFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem initializationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeInitializationToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusSTATUS;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusINIT;
        private System.Windows.Forms.TextBox TbFirmwareHex;
        private System.Windows.Forms.TextBox TbAddress;
        private System.Windows.Forms.TextBox TbModulHexa;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusUPTIME;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusEEPROMWRITE;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button BtRelay1;
        private System.Windows.Forms.Button BtRelay2;
        private System.Windows.Forms.Button BtRelay3;
        private System.Windows.Forms.Button BtRelay4;
        
        /// <summary>
        /// Disposes the designer container, which owns ReadingTimer and toolTip1.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Builds the controls and wires their events. ReadingTimer ticks every 500 ms but stays
		/// disabled until Form200_Load enables it. KeyPreview lets the form see F5 and F8 before
		/// the focused control does.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPBUS));
            this.ReadingTimer = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.CbBaudrate = new System.Windows.Forms.ComboBox();
            this.CbNewAddress = new System.Windows.Forms.ComboBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.GbInitialization = new System.Windows.Forms.GroupBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.BtInitialization = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.TbFirmwareHex = new System.Windows.Forms.TextBox();
            this.TbAddress = new System.Windows.Forms.TextBox();
            this.TbModulHexa = new System.Windows.Forms.TextBox();
            this.BtWriteAllToEeprom = new System.Windows.Forms.Button();
            this.LbModul = new System.Windows.Forms.Label();
            this.LbAddress = new System.Windows.Forms.Label();
            this.LbBaudrate = new System.Windows.Forms.Label();
            this.LbFirmware = new System.Windows.Forms.Label();
            this.LbNewAddress = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeAllToEepromToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createRegisterFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openSettingFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.initializationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeInitializationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusSTATUS = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusINIT = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusUPTIME = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusEEPROMWRITE = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BtRelay1 = new System.Windows.Forms.Button();
            this.BtRelay2 = new System.Windows.Forms.Button();
            this.BtRelay3 = new System.Windows.Forms.Button();
            this.BtRelay4 = new System.Windows.Forms.Button();
            this.GbInitialization.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReadingTimer
            // 
            this.ReadingTimer.Interval = 500;
            this.ReadingTimer.Tick += new System.EventHandler(this.ReadingTimer_Tick);
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 200;
            this.toolTip1.AutoPopDelay = 4000;
            this.toolTip1.InitialDelay = 200;
            this.toolTip1.ReshowDelay = 40;
            // 
            // CbBaudrate
            // 
            this.CbBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBaudrate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CbBaudrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbBaudrate.FormattingEnabled = true;
            this.CbBaudrate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200"});
            this.CbBaudrate.Location = new System.Drawing.Point(75, 102);
            this.CbBaudrate.Name = "CbBaudrate";
            this.CbBaudrate.Size = new System.Drawing.Size(69, 21);
            this.CbBaudrate.TabIndex = 19;
            this.toolTip1.SetToolTip(this.CbBaudrate, "Numbers (1200,2400,4800,9600,19200)");
            this.CbBaudrate.Visible = false;
            this.CbBaudrate.SelectedIndexChanged += new System.EventHandler(this.CbBaudrate_SelectedIndexChanged);
            // 
            // CbNewAddress
            // 
            this.CbNewAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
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
            "9"});
            this.CbNewAddress.Location = new System.Drawing.Point(75, 81);
            this.CbNewAddress.Name = "CbNewAddress";
            this.CbNewAddress.Size = new System.Drawing.Size(69, 21);
            this.CbNewAddress.TabIndex = 18;
            this.CbNewAddress.Text = "1";
            this.toolTip1.SetToolTip(this.CbNewAddress, "Number (1-255)");
            this.CbNewAddress.SelectedIndexChanged += new System.EventHandler(this.CbNewAddress_SelectedIndexChanged);
            this.CbNewAddress.Enter += new System.EventHandler(this.CbNewAddress_Enter);
            this.CbNewAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbNewAddress_KeyDown);
            this.CbNewAddress.Leave += new System.EventHandler(this.CbNewAddress_Leave);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // GbInitialization
            // 
            this.GbInitialization.Controls.Add(this.listView1);
            this.GbInitialization.Controls.Add(this.BtInitialization);
            this.GbInitialization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GbInitialization.Location = new System.Drawing.Point(159, 27);
            this.GbInitialization.Name = "GbInitialization";
            this.GbInitialization.Size = new System.Drawing.Size(154, 333);
            this.GbInitialization.TabIndex = 5;
            this.GbInitialization.TabStop = false;
            this.GbInitialization.Text = "PBUS module";
            this.GbInitialization.Visible = false;
            // 
            // listView1
            // 
            this.listView1.Dock = System.Windows.Forms.DockStyle.Top;
            this.listView1.Location = new System.Drawing.Point(3, 16);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(148, 282);
            this.listView1.TabIndex = 36;
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // BtInitialization
            // 
            this.BtInitialization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtInitialization.Location = new System.Drawing.Point(3, 304);
            this.BtInitialization.Name = "BtInitialization";
            this.BtInitialization.Size = new System.Drawing.Size(144, 23);
            this.BtInitialization.TabIndex = 35;
            this.BtInitialization.Text = "Find";
            this.BtInitialization.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.TbFirmwareHex);
            this.groupBox4.Controls.Add(this.TbAddress);
            this.groupBox4.Controls.Add(this.TbModulHexa);
            this.groupBox4.Controls.Add(this.BtWriteAllToEeprom);
            this.groupBox4.Controls.Add(this.LbModul);
            this.groupBox4.Controls.Add(this.CbBaudrate);
            this.groupBox4.Controls.Add(this.LbAddress);
            this.groupBox4.Controls.Add(this.LbBaudrate);
            this.groupBox4.Controls.Add(this.LbFirmware);
            this.groupBox4.Controls.Add(this.CbNewAddress);
            this.groupBox4.Controls.Add(this.LbNewAddress);
            this.groupBox4.Controls.Add(this.BtRelay1);
            this.groupBox4.Controls.Add(this.BtRelay2);
            this.groupBox4.Controls.Add(this.BtRelay3);
            this.groupBox4.Controls.Add(this.BtRelay4);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox4.Location = new System.Drawing.Point(3, 27);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(150, 333);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Settings";
            // 
            // TbFirmwareHex
            // 
            this.TbFirmwareHex.Location = new System.Drawing.Point(75, 38);
            this.TbFirmwareHex.Name = "TbFirmwareHex";
            this.TbFirmwareHex.ReadOnly = true;
            this.TbFirmwareHex.Size = new System.Drawing.Size(69, 20);
            this.TbFirmwareHex.TabIndex = 35;
            // 
            // TbAddress
            // 
            this.TbAddress.Location = new System.Drawing.Point(75, 59);
            this.TbAddress.Name = "TbAddress";
            this.TbAddress.ReadOnly = true;
            this.TbAddress.Size = new System.Drawing.Size(69, 20);
            this.TbAddress.TabIndex = 36;
            // 
            // TbModulHexa
            // 
            this.TbModulHexa.Location = new System.Drawing.Point(75, 17);
            this.TbModulHexa.Name = "TbModulHexa";
            this.TbModulHexa.ReadOnly = true;
            this.TbModulHexa.Size = new System.Drawing.Size(69, 20);
            this.TbModulHexa.TabIndex = 34;
            // 
            // BtWriteAllToEeprom
            // 
            this.BtWriteAllToEeprom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtWriteAllToEeprom.Image = ((System.Drawing.Image)(resources.GetObject("BtWriteAllToEeprom.Image")));
            this.BtWriteAllToEeprom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtWriteAllToEeprom.Location = new System.Drawing.Point(9, 127);
            this.BtWriteAllToEeprom.Name = "BtWriteAllToEeprom";
            this.BtWriteAllToEeprom.Size = new System.Drawing.Size(135, 23);
            this.BtWriteAllToEeprom.TabIndex = 20;
            this.BtWriteAllToEeprom.Text = "Write all to eeprom";
            this.BtWriteAllToEeprom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtWriteAllToEeprom.UseVisualStyleBackColor = true;
            this.BtWriteAllToEeprom.Click += new System.EventHandler(this.BtWriteAllToEeprom_Click);
            // 
            // BtRelay1
            // 
            this.BtRelay1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtRelay1.Location = new System.Drawing.Point(9, 160);
            this.BtRelay1.Name = "BtRelay1";
            this.BtRelay1.Size = new System.Drawing.Size(65, 23);
            this.BtRelay1.TabIndex = 21;
            this.BtRelay1.Text = "Relay 1";
            this.BtRelay1.UseVisualStyleBackColor = true;
            this.BtRelay1.Click += new System.EventHandler(this.BtRelay1_Click);
            // 
            // BtRelay2
            // 
            this.BtRelay2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtRelay2.Location = new System.Drawing.Point(79, 160);
            this.BtRelay2.Name = "BtRelay2";
            this.BtRelay2.Size = new System.Drawing.Size(65, 23);
            this.BtRelay2.TabIndex = 22;
            this.BtRelay2.Text = "Relay 2";
            this.BtRelay2.UseVisualStyleBackColor = true;
            this.BtRelay2.Click += new System.EventHandler(this.BtRelay2_Click);
            // 
            // BtRelay3
            // 
            this.BtRelay3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtRelay3.Location = new System.Drawing.Point(9, 189);
            this.BtRelay3.Name = "BtRelay3";
            this.BtRelay3.Size = new System.Drawing.Size(65, 23);
            this.BtRelay3.TabIndex = 23;
            this.BtRelay3.Text = "Relay 3";
            this.BtRelay3.UseVisualStyleBackColor = true;
            this.BtRelay3.Click += new System.EventHandler(this.BtRelay3_Click);
            // 
            // BtRelay4
            // 
            this.BtRelay4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtRelay4.Location = new System.Drawing.Point(79, 189);
            this.BtRelay4.Name = "BtRelay4";
            this.BtRelay4.Size = new System.Drawing.Size(65, 23);
            this.BtRelay4.TabIndex = 24;
            this.BtRelay4.Text = "Relay 4";
            this.BtRelay4.UseVisualStyleBackColor = true;
            this.BtRelay4.Click += new System.EventHandler(this.BtRelay4_Click);
            // 
            // LbModul
            // 
            this.LbModul.AutoSize = true;
            this.LbModul.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbModul.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LbModul.Location = new System.Drawing.Point(5, 20);
            this.LbModul.Name = "LbModul";
            this.LbModul.Size = new System.Drawing.Size(41, 13);
            this.LbModul.TabIndex = 0;
            this.LbModul.Text = "Modul";
            // 
            // LbAddress
            // 
            this.LbAddress.AutoSize = true;
            this.LbAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbAddress.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LbAddress.Location = new System.Drawing.Point(5, 62);
            this.LbAddress.Name = "LbAddress";
            this.LbAddress.Size = new System.Drawing.Size(48, 13);
            this.LbAddress.TabIndex = 0;
            this.LbAddress.Text = "Address:";
            // 
            // LbBaudrate
            // 
            this.LbBaudrate.AutoSize = true;
            this.LbBaudrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbBaudrate.Location = new System.Drawing.Point(5, 104);
            this.LbBaudrate.Name = "LbBaudrate";
            this.LbBaudrate.Size = new System.Drawing.Size(53, 13);
            this.LbBaudrate.TabIndex = 0;
            this.LbBaudrate.Text = "Baudrate:";
            this.LbBaudrate.Visible = false;
            // 
            // LbFirmware
            // 
            this.LbFirmware.AutoSize = true;
            this.LbFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbFirmware.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LbFirmware.Location = new System.Drawing.Point(5, 41);
            this.LbFirmware.Name = "LbFirmware";
            this.LbFirmware.Size = new System.Drawing.Size(49, 13);
            this.LbFirmware.TabIndex = 0;
            this.LbFirmware.Text = "Firmware";
            // 
            // LbNewAddress
            // 
            this.LbNewAddress.AutoSize = true;
            this.LbNewAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbNewAddress.Location = new System.Drawing.Point(5, 83);
            this.LbNewAddress.Name = "LbNewAddress";
            this.LbNewAddress.Size = new System.Drawing.Size(72, 13);
            this.LbNewAddress.TabIndex = 0;
            this.LbNewAddress.Text = "New address:";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(475, 25);
            this.menuStrip1.TabIndex = 118;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mainToolStripMenuItem
            // 
            this.mainToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.writeAllToEepromToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.mainToolStripMenuItem.Name = "mainToolStripMenuItem";
            this.mainToolStripMenuItem.Size = new System.Drawing.Size(49, 21);
            this.mainToolStripMenuItem.Text = "Main";
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("refreshToolStripMenuItem.Image")));
            this.refreshToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.refreshToolStripMenuItem.Text = "Refresh   (F5)";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // writeAllToEepromToolStripMenuItem
            // 
            this.writeAllToEepromToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("writeAllToEepromToolStripMenuItem.Image")));
            this.writeAllToEepromToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.writeAllToEepromToolStripMenuItem.Name = "writeAllToEepromToolStripMenuItem";
            this.writeAllToEepromToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.writeAllToEepromToolStripMenuItem.Text = "Write all to eeprom";
            this.writeAllToEepromToolStripMenuItem.Click += new System.EventHandler(this.writeAllToEepromToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("closeToolStripMenuItem.Image")));
            this.closeToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.graphToolStripMenuItem,
            this.createRegisterFileToolStripMenuItem,
            this.openSettingFileToolStripMenuItem,
            this.initializationToolStripMenuItem,
            this.closeInitializationToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(52, 21);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // graphToolStripMenuItem
            // 
            this.graphToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("graphToolStripMenuItem.Image")));
            this.graphToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
            this.graphToolStripMenuItem.Size = new System.Drawing.Size(187, 26);
            this.graphToolStripMenuItem.Text = "Graph";
            this.graphToolStripMenuItem.Click += new System.EventHandler(this.graphToolStripMenuItem_Click);
            // 
            // createRegisterFileToolStripMenuItem
            // 
            this.createRegisterFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("createRegisterFileToolStripMenuItem.Image")));
            this.createRegisterFileToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.createRegisterFileToolStripMenuItem.Name = "createRegisterFileToolStripMenuItem";
            this.createRegisterFileToolStripMenuItem.Size = new System.Drawing.Size(187, 26);
            this.createRegisterFileToolStripMenuItem.Text = "Create register list";
            this.createRegisterFileToolStripMenuItem.Click += new System.EventHandler(this.createRegisterFileToolStripMenuItem_Click);
            // 
            // openSettingFileToolStripMenuItem
            // 
            this.openSettingFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openSettingFileToolStripMenuItem.Image")));
            this.openSettingFileToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.openSettingFileToolStripMenuItem.Name = "openSettingFileToolStripMenuItem";
            this.openSettingFileToolStripMenuItem.Size = new System.Drawing.Size(187, 26);
            this.openSettingFileToolStripMenuItem.Text = "Open register list";
            this.openSettingFileToolStripMenuItem.Click += new System.EventHandler(this.openSettingFileToolStripMenuItem_Click);
            // 
            // initializationToolStripMenuItem
            // 
            this.initializationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("initializationToolStripMenuItem.Image")));
            this.initializationToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.initializationToolStripMenuItem.Name = "initializationToolStripMenuItem";
            this.initializationToolStripMenuItem.Size = new System.Drawing.Size(187, 26);
            this.initializationToolStripMenuItem.Text = "Open initialization";
            this.initializationToolStripMenuItem.Visible = false;
            this.initializationToolStripMenuItem.Click += new System.EventHandler(this.initializationToolStripMenuItem_Click);
            // 
            // closeInitializationToolStripMenuItem
            // 
            this.closeInitializationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("closeInitializationToolStripMenuItem.Image")));
            this.closeInitializationToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.closeInitializationToolStripMenuItem.Name = "closeInitializationToolStripMenuItem";
            this.closeInitializationToolStripMenuItem.Size = new System.Drawing.Size(187, 26);
            this.closeInitializationToolStripMenuItem.Text = "Close initialization";
            this.closeInitializationToolStripMenuItem.Visible = false;
            this.closeInitializationToolStripMenuItem.Click += new System.EventHandler(this.closeInitializationToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusSTATUS,
            this.toolStripStatusINIT,
            this.toolStripProgressBar1,
            this.toolStripStatusUPTIME,
            this.toolStripStatusEEPROMWRITE});
            this.statusStrip1.Location = new System.Drawing.Point(0, 363);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(475, 25);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 119;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusSTATUS
            // 
            this.toolStripStatusSTATUS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripStatusSTATUS.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusSTATUS.Image")));
            this.toolStripStatusSTATUS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusSTATUS.Name = "toolStripStatusSTATUS";
            this.toolStripStatusSTATUS.Size = new System.Drawing.Size(58, 20);
            this.toolStripStatusSTATUS.Text = "Status";
            // 
            // toolStripStatusINIT
            // 
            this.toolStripStatusINIT.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusINIT.Image")));
            this.toolStripStatusINIT.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusINIT.Name = "toolStripStatusINIT";
            this.toolStripStatusINIT.Size = new System.Drawing.Size(45, 20);
            this.toolStripStatusINIT.Text = "Init";
            this.toolStripStatusINIT.Visible = false;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Maximum = 8;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 19);
            this.toolStripProgressBar1.Visible = false;
            // 
            // toolStripStatusUPTIME
            // 
            this.toolStripStatusUPTIME.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusUPTIME.Image")));
            this.toolStripStatusUPTIME.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusUPTIME.Name = "toolStripStatusUPTIME";
            this.toolStripStatusUPTIME.Size = new System.Drawing.Size(70, 20);
            this.toolStripStatusUPTIME.Text = "Uptime";
            this.toolStripStatusUPTIME.ToolTipText = "Uptime";
            // 
            // toolStripStatusEEPROMWRITE
            // 
            this.toolStripStatusEEPROMWRITE.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusEEPROMWRITE.Image")));
            this.toolStripStatusEEPROMWRITE.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusEEPROMWRITE.Name = "toolStripStatusEEPROMWRITE";
            this.toolStripStatusEEPROMWRITE.Size = new System.Drawing.Size(112, 20);
            this.toolStripStatusEEPROMWRITE.Text = "Eeprom writes";
            this.toolStripStatusEEPROMWRITE.ToolTipText = "Eeprom writes";
            // 
            // groupBox1
            // 
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(316, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(154, 331);
            this.groupBox1.TabIndex = 120;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Description";
            // 
            // FormPBUS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 388);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.GbInitialization);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(320, 290);
            this.Name = "FormPBUS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PBUS (?)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form200_FormClosed);
            this.Load += new System.EventHandler(this.Form200_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form200_KeyDown);
            this.GbInitialization.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// channel must be set before CreateAndOpenChannelAndDriver, which uses it to choose the
		/// channel type and channel object.
		/// </summary>
		public FormPBUS(Caldelio.FormTransferChannel frmTransfer)
		{
			channel = Caldelio.FormTransferChannel.kanal;
			this.frmTransfer = frmTransfer;
			InitializeComponent();
			CreateAndOpenChannelAndDriver();
		}
		
		/// <summary>
		/// Read-only view of one register value, its string form and its block's error flag, looked
		/// up in the cached blocks.
		/// </summary>
		class Register
		{
			private int channel;
			private int adress;
			private int register;
			private long longvalue;
			private string stringvalue;
			private int errorvalue;

			public Register(int channel, int adress, int register)
			{
				this.adress= adress;
				this.register = register;
				this.channel = channel;
				// Finds the cached block for this station whose register range covers the
				// requested register. In each block, row 0 holds the station number, the start
				// register, the length and the error flag; row 1 holds the values and row 2 holds
				// the strings. If no block matches, the fields keep their previous values.
				foreach (long[,] value in FormMain.Blocks[this.channel]) {
					if (value[0, 0]==System.Convert.ToInt64(adress)) {
						// The block covers start to start + length - 1.
						if ((value[0, 1] <= register) & 
						    (register < (value[0, 2] + value[0, 1]))) {
							longvalue = value[1, register - value[0, 1]];
							stringvalue = System.Convert.ToString(value[2, register - value[0, 1]]);
							errorvalue = System.Convert.ToInt32(value[0, 3]);
							return;
						}
					}
				}
			}
			/// <summary>
			/// Searches the channel passed in, but does not store it in the channel field.
			/// </summary>
			public void Update(int channel, int adress, int register)
			{
				this.adress = adress;
				this.register = register;
				// Like the constructor, this leaves the earlier values in place when no block
				// matches, so a missing register shows the previous register's value.
				foreach (long[,] value in FormMain.Blocks[channel]) {
					if (value[0, 0]==System.Convert.ToInt64(adress)) {
						if ((value[0, 1] <= register) & 
						    (register < (value[0, 2] + value[0, 1]))) {
							longvalue = value[1, register - value[0, 1]];
							stringvalue = System.Convert.ToString(value[2, register - value[0, 1]]);
							errorvalue = System.Convert.ToInt32(value[0, 3]);
							return;
						}
					}
				}
			}
			public long LongValue {
				get { return longvalue; }
			}
			public string StringValue {
				get { return stringvalue; }
			}
			public int ErrorValue {
				get { return errorvalue; }
			}
		}
		
		/// <summary>
		/// Writes and removes this station's entry in the FormMain.FormResume summary list.
		/// </summary>
		class Popis
		{
			private int channel;
			private int adress;
            private string statusvalue;
			private int statusindex;
			
			public Popis()
			{}
			
			/// <summary>
			/// statusindex selects the column in row 2, 0 to 3 for the four relays here; an index
			/// past the row width throws.
			/// </summary>
			public void Update(int channel, int adress, string statusvalue, int statusindex)
			{
				this.statusvalue = statusvalue;
				this.adress = adress;
				this.statusindex = statusindex;
				this.channel = channel;
				// Entries are matched by channel and address text in row 0, and only the first
				// match is changed.
				foreach (string[,] value in FormMain.FormResume) {
					if (value[0,0] == channel.ToString()) {
						if (value[0,1] == adress.ToString()) {
							value[2, statusindex] = statusvalue;
							return;
						}
					}
				}
			}
			
			public void Remove(int channel, int adress)
			{
				this.adress = adress;
				this.channel = channel;
				foreach (string[,] value in FormMain.FormResume) {
					if (value[0,0] == channel.ToString()) {
						if (value[0,1] == adress.ToString()) {
							// Removing from the list ends the loop with an immediate return, so
							// the enumeration does not continue after the list has been modified.
							FormMain.FormResume.Remove(value);
							return;
						}
					}
				}
			}
			
			public string StringValue
			{
				get { return statusvalue; }
			}
		}
		
		/// <summary>
		/// The adress argument is a register number, not a station; the station comes from
		/// realadresamodulu200. On a read error a message is shown and nothing is written.
		/// </summary>
		private void SetMaskValue(long mask, UInt16 setvalue, int adress)
		{
			CreateAndRegisterVariables(adress);
			mDriver.UpdateItem(mStatusItem);
			// Also refreshes the attributes field, which writealltoeeprom inspects afterwards.
			longvalue = mStatus.GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.ActualValue, out  attributes, ValueTransformation.UserValue);
			if ((attributes.Quality & ValueQuality.Error) == ValueQuality.Error) {
				string strCaption = "Set error!";
				string strMsg = "Set error!";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(strMsg, strCaption, buttons); 
			}
			else {
				// Read-modify-write: clears the masked bits and ORs in the new value. For example,
				// a register of 0x0D05 with mask 0x00FF and value 7 becomes 0x0D07. The set value
				// is not masked, so bits outside the mask that are set in it end up in the
				// register as well.
				longvalue &= ~mask;
				longvalue |= setvalue;
				// The new value is written back with the same attributes that came from the read.
				mStatus.SetInt64Value(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.RequestedValue, longvalue, attributes, ValueTransformation.UserValue);
				mDriver.WriteItem(mStatusItem);
			}
		}

		/// <summary>
		/// Exactly one of the three channel types is expected. With any other type mDriver stays
		/// null, and the cast below throws.
		/// </summary>
		void CreateAndOpenChannelAndDriver()
		{
			// Serial channels come from mSerialChannel, while both TCP variants use the same
			// mTCPChannel array.
			if (FormMain.COMCHANNEL[channel, 0] == "Serial") {
				mDriver = new ModbusUpdateDriver();
				mDriver.AssociatedChannel = Caldelio.FormTransferChannel.mSerialChannel[channel];
				mDriver.InitDriver(null);
			}
			if (FormMain.COMCHANNEL[channel, 0] == "TCP Gate") {
				mDriver = new ModbusUpdateDriver();
				mDriver.AssociatedChannel = Caldelio.FormTransferChannel.mTCPChannel[channel];
				mDriver.InitDriver(null);
			}
			if (FormMain.COMCHANNEL[channel, 0] == "TCP") {
				mDriver = new ModbusUpdateDriver();
				mDriver.AssociatedChannel = Caldelio.FormTransferChannel.mTCPChannel[channel];
				mDriver.InitDriver(null);
			}
			(mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration =
				TimeSpan.FromMilliseconds(Caldelio.FormTransferChannel.timeout);
		}
		
		/// <summary>
		/// The register argument is the Modbus register. The station always comes from
		/// realadresamodulu200, which must be set before any read or write.
		/// </summary>
		void CreateAndRegisterVariables(int register)
		{
			// Replaces the previous mStatus and mStatusItem, so any earlier item is no longer read
			// through these fields.
			mStatus = new Int64CommunicationVariable( "", "", ESG.RcWare.SCADA.Runtime.Shared.Data.ValueAccess.ReadWrite, 0, System.Guid.Empty);
			UpdaterItemsList itemsList = new UpdaterItemsList();
			ModbusHWAddress address = new ModbusHWAddress();
			// Convert.ToByte throws for station numbers above 255.
			address.StationNumber = Convert.ToByte(realadresamodulu200);
			address.AnalogType = 0;
			address.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
			address.ReadStartingAddress = register;
			// One holding register is read, and writes go back to that same register with the
			// write-multiple-registers function.
			address.ReadQuantityInputs = 1;
			address.WriteStartingAddress = register;
			address.WriteFunctionCode = FunctionCode.WriteMultControlRegisters;
			mStatus.CommunicationParameters = address;
			mStatusItem = new UpdaterItem(mStatus);
			itemsList.Add(mStatusItem);
			mDriver.RegisterData(itemsList);
		}

        /// <summary>
        /// Registers one item per register from startadress. The item at index i asks for the
        /// remaining length - i registers starting at its own offset. mStatusItem shares index 0's
        /// address, so updating it fetches the whole block.
        /// </summary>
        private void CreateAndRegisterVariables100(int startadress,int length)
        {
            m100Variables = new Int64CommunicationVariable[length];
            UpdaterItemsList itemsList = new UpdaterItemsList();
            for (int i = 0; i < length; i++)
            {
                if (i == 0)
                {
                    // mStatus gets the same address object as m100Variables[0], so its item reads
                    // the whole block. Example: start 2, length 2 makes item 0 read registers 2
                    // and 3, and item 1 read register 3 alone.
                    mStatus = new Int64CommunicationVariable("M200 Stavy", "", ESG.RcWare.SCADA.Runtime.Shared.Data.ValueAccess.ReadWrite, 0, System.Guid.Empty);
                }
                m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "", ESG.RcWare.SCADA.Runtime.Shared.Data.ValueAccess.ReadWrite, 0, System.Guid.Empty);
                ModbusHWAddress address = new ModbusHWAddress();
                address.StationNumber = Convert.ToByte(realadresamodulu200);
                address.AnalogType = 0;
                address.ReadFunctionCode = ESG.RcWare.SCADA.Runtime.Drivers.Modbus.FunctionCode.ReadHoldingRegisters;
                address.ReadStartingAddress = startadress + i;
                address.ReadQuantityInputs = length - i;
                if (i == 0)
                {
                    mStatus.CommunicationParameters = address;
                    mStatusItem = new UpdaterItem(mStatus);
                    itemsList.Add(mStatusItem);
                }
                m100Variables[i].CommunicationParameters = address;
                UpdaterItem varItem = new UpdaterItem(m100Variables[i]);
                itemsList.Add(varItem);
            }
            mDriver.RegisterData(itemsList);
        }
		
		void readsettings()
		{
			// Writes from combo box events are blocked until every read has finished. This order
			// matters because readaddress and readbaudrate set combo box text.
			allowwrite = false;
			readfirmware();
			readmodule();
			readaddress();
			readbaudrate();
			readusermode();
			readnastaveni();
			// Station numbers above 1 disable the initialization panel; readusermode makes the
			// same check.
			if (realadresamodulu200>1) {
				GbInitialization.Enabled = false;
			}
			allowwrite = true;
		}
		
		void readfirmware()
		{
			// Register 1 holds the firmware version. Values below 20 trigger the old-firmware
			// warning.
			CreateAndRegisterVariables(1);
            // The item is updated twice before it is read.
            mDriver.UpdateItem(mStatusItem);
			mDriver.UpdateItem(mStatusItem);
            // This local hides the attributes field, so this read does not change the quality that
            // other methods see.
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes attributes;
            long value=mStatus.GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.ActualValue, out  attributes, ValueTransformation.UserValue);
			if ((attributes.Quality & ValueQuality.Error) == ValueQuality.Error) {
				LbFirmware.Text = "Firmware: ";
				TbFirmwareHex.Text = "Read error!";
				return;
			}
			if (value < 20) {
				string strCaption = "Old version of firmware!";
				string strMsg = "Old version of firmware! Some functions may not be available.";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(strMsg, strCaption, buttons); 
				TbFirmwareHex.BackColor = Color.Red;
			}
			LbFirmware.Text = "Firmware: ";
			// Shows decimal and hex, e.g. 32 is shown as "32 (20)".
			TbFirmwareHex.Text=Convert.ToString(value)+ " (" + String.Format("{0:X}", value) + ")"; 
		}
		
		void readmodule()
		{
            // Register 0 holds the module type code.
            CreateAndRegisterVariables100(0,1);
            mDriver.UpdateItem(mStatusItem);
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes attributes;
            long value=m100Variables[0].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.ActualValue, out  attributes, ValueTransformation.UserValue);
            // A module type of 32 (0x20) is treated as M200. Any other value is shown in red.
            if (value==32) {
				LbModul.Text="M200";
				TbModulHexa.Text=Convert.ToString(value)+ " (" + String.Format("{0:X}", value) + ")";
				TbModulHexa.BackColor=System.Drawing.SystemColors.Control;
			}
			else {
				TbModulHexa.Text=Convert.ToString(value)+ " (" + String.Format("{0:X}", value) + ")";
				TbModulHexa.BackColor=Color.Red;
			}
		}

		void readaddress()
		{
            CreateAndRegisterVariables100(2,2);
            mDriver.UpdateItem(mStatusItem);
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes attributes;
            // value100 comes from register 2 and address from register 3.
            long value100=m100Variables[0].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.ActualValue, out  attributes, ValueTransformation.UserValue);
			long address=m100Variables[1].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.ActualValue, out  attributes, ValueTransformation.UserValue);
			// Only the low byte holds the station address, e.g. 0x0D05 & 255 = 5.
			readadresamodulu200 =System.Convert.ToInt32(address&255);
			// Bit 8 of register 2 marks the module as being in INIT state, so the address is shown
			// as provisional in yellow rather than compared against the expected address.
			if ((value100&256)>0) {
				TbAddress.Text=Convert.ToString(readadresamodulu200)+ " (INIT)";
				TbAddress.BackColor=Color.Yellow;
			}
			else {
				TbAddress.Text=Convert.ToString(readadresamodulu200);
				TbAddress.BackColor=System.Drawing.SystemColors.Control;
				// Red means the module reports a different address than the one this window polls
				// on, which is realadresamodulu200.
				if (readadresamodulu200!=realadresamodulu200) {
					TbAddress.BackColor=Color.Red;
				}
			}
			// The title shows the polled station number, not the address the module reports.
			this.Text="M200" + " (" +Convert.ToString(realadresamodulu200) +")";
			// This fills the new-address box with the address the module reports; during
			// readsettings allowwrite is false, so this does not write.
			CbNewAddress.Text=Convert.ToString(readadresamodulu200);
		}
		
		void readbaudrate()
		{
            CreateAndRegisterVariables100(3,1);
            mDriver.UpdateItem(mStatusItem);
			CbBaudrate.BackColor=System.Drawing.SystemColors.Window;
            // Uses the shared longvalue and attributes fields, unlike readfirmware and readmodule.
            longvalue=m100Variables[0].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.ActualValue, out  attributes, ValueTransformation.UserValue);
			// The baud rate code sits in the high byte of register 3, e.g. a raw value of 0x0D05
			// gives (0x0D05 & 0xFF00) >> 8 = 13, shown as 9600. Codes 15 to 17 can be displayed
			// here, but the combo box offers only 10 to 14 for writing.
			br=System.Convert.ToInt16((longvalue&0xFF00)>>8);
			if (br==10) {CbBaudrate.Text="1200";}
			else if (br==11) {CbBaudrate.Text="2400";}
			else if (br==12) {CbBaudrate.Text="4800";}
			else if (br==13) {CbBaudrate.Text="9600";}
			else if (br==14) {CbBaudrate.Text="19200";}
			else if (br==15) {CbBaudrate.Text="38400";}
			else if (br==16) {CbBaudrate.Text="57600";}
			else if (br==17) {CbBaudrate.Text="115200";}
			else CbBaudrate.BackColor=Color.Red;
		}
		
		void readusermode()
		{
			// heslo values other than 0, 1 and 2 leave the window at its designer size.
			if (realadresamodulu200>1) {
				GbInitialization.Enabled = false;
			}
			if (FormMain.heslo==0) {
				// heslo picks the view: 0 is a compact layout, 1 shows the baud rate and
				// initialization panel, and 2 shows the baud rate only. Each size adds the frame
				// border width so the client area stays constant.
				this.MinimumSize = new System.Drawing.Size(320+bordersize,300+bordersize);
				this.MaximumSize = new System.Drawing.Size(320+bordersize,300+bordersize);
				this.Size = new System.Drawing.Size(320+bordersize,300+bordersize);
			}
			if (FormMain.heslo==1) {
				LbBaudrate.Visible=true;
				CbBaudrate.Visible=true;
				GbInitialization.Visible=true;
				this.MinimumSize = new System.Drawing.Size(630+bordersize,410+bordersize);
				this.MaximumSize = new System.Drawing.Size(630+bordersize,410+bordersize);
				this.Size = new System.Drawing.Size(630+bordersize,410+bordersize);
				closeInitializationToolStripMenuItem.Visible = true;
			}
			if (FormMain.heslo==2) {
				LbBaudrate.Visible=true;
				CbBaudrate.Visible=true;
				this.MinimumSize = new System.Drawing.Size(630+bordersize,300+bordersize);
				this.MaximumSize = new System.Drawing.Size(630+bordersize,300+bordersize);
				this.Size = new System.Drawing.Size(630+bordersize,300+bordersize);
			}
		}

		void readnastaveni()
		{
		}
		
		void writealltoeeprom()
		{
			// The timer is stopped during the writes and restarted on both exit paths.
			ReadingTimer.Enabled = false;
			// Sets bit 0 of register 2, which asks the module to store its settings.
			SetMaskValue(1,1,2);
			// Reads the quality of the register 2 variable; after an error the register 3 rewrite
			// and the message are skipped.
			mStatus.GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.ActualValue, out attributes, ValueTransformation.UserValue);
			if ((attributes.Quality & ValueQuality.Error) == ValueQuality.Error) {
				ReadingTimer.Enabled = true;
				return;
			}
			// A zero mask with a zero value leaves the value unchanged, so this rewrites register
			// 3 with its current contents.
			SetMaskValue(0x0000,0,3);
			string strCaption = "Writing to EEPROM finished";
			string strMsg = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
			MessageBoxButtons buttons = MessageBoxButtons.OK;
			DialogResult result = MessageBox.Show(strMsg, strCaption, buttons); 
			ReadingTimer.Enabled = true;
		}
		
		void Form200_Load(object sender, System.EventArgs e)
		{
            // Read before readusermode, which adds it to every fixed window size.
            bordersize = SystemInformation.FrameBorderSize.Width;
            // The address must be set before readsettings, because every register item uses it as
            // the station number.
            realadresamodulu200 = Caldelio.FormTransferChannel.adress;
            readsettings();
			// Must run before the timer starts, because ReadingTimer_Tick fills row 2 of this
			// entry through Popis.Update.
			createresumedata();
			// Polling begins only after the first full read, so the first tick sees settled
			// controls.
			ReadingTimer.Enabled = true;
		}
		
		void Form200_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Stopped first so no tick runs against the block that is being removed.
			ReadingTimer.Enabled = false;
			// Releases this station's cached block and summary entry, which were added when the
			// window opened.
			frmTransfer.BlockRemove(realadresamodulu200);
			Popis work = new Popis();
			work.Remove(channel,realadresamodulu200);
		}

		void Form200_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F5 reads all settings again and F8 saves them to EEPROM, the same as the Refresh and
			// Write menu items.
			if (e.KeyCode == Keys.F5) {
				readsettings();
			}
			else if (e.KeyCode == Keys.F8) {
				writealltoeeprom();
			}
		}
		
		void createresumedata()
		{
			// This summary entry has a channel, address, type and output count row, then a row of
			// relay names. Row 2 is filled later by Popis.Update.
			string [,] daOutputString = new string [3,4];
			daOutputString[0,0] = channel.ToString();
			daOutputString[0,1] = realadresamodulu200.ToString();
			daOutputString[0,2] = "M200";
			// The output count matches the four relay columns in rows 1 and 2.
			daOutputString[0,3] = "4";
			daOutputString[1,0] = "Relay1";
			daOutputString[1,1] = "Relay2";
			daOutputString[1,2] = "Relay3";
			daOutputString[1,3] = "Relay4";

			FormMain.FormResume.Add(daOutputString);
		}

		void SetRelayValue(long mask)
		{
			// Monitor.Exit is not in a finally block, so an exception during the read or write
			// leaves the lock held.
			System.Threading.Monitor.Enter(this);
			// The relay word is read from and written to register 4.
			CreateAndRegisterVariables(4);
			mDriver.UpdateItem(mStatusItem);
			long value = mStatus.GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.ActualValue, out  attributes, ValueTransformation.UserValue);
			// Toggles the relay bit: the bit is cleared if it is set and set if it is clear, e.g.
			// a value of 0x05 with mask 0x04 gives 0x01.
			if ((value&mask)>0) {
				value&=~mask;
			}
			else {
				value |= mask;
			}
			// The toggled value is computed either way, but it is written only when the read had
			// no error.
			if ((attributes.Quality & ValueQuality.Error) != ValueQuality.Error) {
				mStatus.SetInt64Value(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.RequestedValue, value, attributes, ValueTransformation.UserValue);
				mDriver.WriteItem(mStatusItem);
			}
			System.Threading.Monitor.Exit(this);
		}

		void BtWriteAllToEeprom_Click(object sender, System.EventArgs e)
		{
			writealltoeeprom();
		}
		
		void closeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		void writeAllToEepromToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			writealltoeeprom();
		}
		
		void graphToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Each click opens a new graph window.
			graph_demo.FormGraph frmGraph = new graph_demo.FormGraph();
			frmGraph.Show();
		}

		void initializationToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// These sizes do not add bordersize, unlike the sizes set in readusermode.
			this.MinimumSize = new System.Drawing.Size(630,410);
			this.MaximumSize = new System.Drawing.Size(630,410);
			this.Size = new System.Drawing.Size(630,410);
			initializationToolStripMenuItem.Visible = false;
			closeInitializationToolStripMenuItem.Visible = true;
		}

		void closeInitializationToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Collapses the window height to hide the initialization panel and switches which menu
			// item is visible.
			this.MinimumSize = new System.Drawing.Size(630,290);
			this.MaximumSize = new System.Drawing.Size(630,290);
			this.Size = new System.Drawing.Size(630,290);
			closeInitializationToolStripMenuItem.Visible = false;
			initializationToolStripMenuItem.Visible = true;
		}

		void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The create and open handlers differ only in the final argument passed to
			// FormRegisterList.
			Caldelio.FormRegisterList frmRegisterList = new Caldelio.FormRegisterList(frmTransfer, LbModul.Text, realadresamodulu200,channel,false);
			frmRegisterList.Show();
		}

		void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Caldelio.FormRegisterList frmRegisterList = new Caldelio.FormRegisterList(frmTransfer, LbModul.Text, realadresamodulu200,channel,true);
			frmRegisterList.Show();
		}

		void refreshToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// readsettings already calls readnastaveni, so it runs twice here.
			readsettings();
			readnastaveni();
		}

		void ReadingTimer_Tick(object sender, System.EventArgs e)
		{
			// Status comes from the cached blocks in FormMain.Blocks, not from a direct Modbus
			// read. An error flag of 1 in the block header means the station did not answer.
			Register work = new Register(channel, realadresamodulu200, 3);
			// Reused for all four relay columns of this station's summary entry.
			Popis work2 = new Popis();
			if (work.ErrorValue == 1) {
				toolStripStatusSTATUS.Text="Disconnected!";
			}
			else {
				toolStripStatusSTATUS.Text="Connected...";
			}
			// Bit 0x0100 of register 3 is the same INIT flag that readaddress tests with 256.
			if ((work.LongValue & 0x0100)==0) {
				toolStripStatusINIT.Visible=false;
			}
			else {
				toolStripStatusINIT.Visible=true;
			}
			// The same Register object is reused for each register lookup.
			work.Update(channel, realadresamodulu200,9);
			uptime=Convert.ToInt64(work.LongValue);
			work.Update(channel, realadresamodulu200,10);
			// Uptime is split across two 16-bit registers, 9 as the low word and 10 as the high
			// word, e.g. low 100 and high 2 give 100 + (2 << 16) = 131172.
			toolStripStatusUPTIME.Text = Convert.ToString(uptime+(Convert.ToInt64(work.LongValue) << 16));
			work.Update(channel, realadresamodulu200,11);
			// Register 11 is shown raw as the EEPROM write count.
			toolStripStatusEEPROMWRITE.Text = Convert.ToString(work.LongValue);
			// Register 5 is the relay word SetRelayValue toggles: bit n-1 goes to the summary as
			// "1" or "0" for Relay n.
			work.Update(channel, realadresamodulu200,5);
			for (int i = 0; i < 4; i++) {
				work2.Update(channel, realadresamodulu200, Convert.ToString((work.LongValue >> i) & 1), i);
			}
		}

		void BtRelay1_Click(object sender, EventArgs e)
		{
			// Relays 1 to 4 map to bits 0 to 3, masks 0x0001 to 0x0008.
			SetRelayValue(0x0001);
		}
		
		void BtRelay2_Click(object sender, EventArgs e)
		{
			SetRelayValue(0x0002);
		}
		
		void BtRelay3_Click(object sender, EventArgs e)
		{
			SetRelayValue(0x0004);
		}
		
		void BtRelay4_Click(object sender, EventArgs e)
		{
			SetRelayValue(0x0008);
		}

		void CbNewAddress_Enter(object sender, EventArgs e)
		{
			// Saved when the box gains focus, so rejected input goes back to the text shown on
			// entry.
			lastvalue = CbNewAddress.Text;
		}

		void CbNewAddress_SelectedIndexChanged(object sender, EventArgs e)
		{
			// allowwrite is false while readsettings fills the combo boxes, so setting the text
			// during a read does not write the value back to the module.
			if (allowwrite) {
				try {
					// Rejects 0, negative values and anything above 255, restoring the previous
					// text. Non-numeric text, or numbers outside the Int16 range, throw and are also
					// restored by the catch.
					if (System.Convert.ToInt16(CbNewAddress.Text)>255 || System.Convert.ToInt16(CbNewAddress.Text)<=0) {
						CbNewAddress.Text = lastvalue;
					}
					else {
						// Example: text "7" writes 7 into the low byte of register 3 and leaves
						// the baud byte unchanged.
						ushort value = (ushort)System.Convert.ToInt16(CbNewAddress.Text);
						SetMaskValue(0x00FF, value, 3);
						lastvalue = CbNewAddress.Text;
					}
				}
				catch (Exception) {
					CbNewAddress.Text = lastvalue;
				}
			}
		}
		
		void CbNewAddress_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Return uses the same checks as the selection handler, but it is not gated by
			// allowwrite.
			if (e.KeyCode == Keys.Return) {
				try {
					if (System.Convert.ToInt16(CbNewAddress.Text)>255 || System.Convert.ToInt16(CbNewAddress.Text)<=0) {
						CbNewAddress.Text = lastvalue;
					}
					else {
						ushort value = (ushort)System.Convert.ToInt16(CbNewAddress.Text);
						SetMaskValue(0x00FF, value, 3);
						lastvalue = CbNewAddress.Text;
					}
				}
				catch (Exception) {
					CbNewAddress.Text = lastvalue;
				}
			}
		}
		
		/// <summary>
		/// Runs whenever focus leaves the box, so pressing Return and then leaving writes the same
		/// address a second time.
		/// </summary>
		void CbNewAddress_Leave(object sender, EventArgs e)
		{
			try {
				if (System.Convert.ToInt16(CbNewAddress.Text)>255 || System.Convert.ToInt16(CbNewAddress.Text)<=0) {
					CbNewAddress.Text = lastvalue;
				}
				else {
					ushort value = (ushort)System.Convert.ToInt16(CbNewAddress.Text);
					SetMaskValue(0x00FF, value, 3);
					lastvalue = CbNewAddress.Text;
				}
			}
			catch (Exception) {
				CbNewAddress.Text = lastvalue;
			}
		}

		void CbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (allowwrite) {
				// Maps the text back to the code that readbaudrate decodes. Text outside these
				// five values leaves br at its last value, so that code is written.
				if (CbBaudrate.Text=="1200") {
					br = 10;
				}
				else if (CbBaudrate.Text=="2400") {
					br = 11;
				}
				else if (CbBaudrate.Text=="4800") {
					br = 12;
				}
				else if (CbBaudrate.Text=="9600") {
					br = 13;
				}
				else if (CbBaudrate.Text=="19200") {
					br = 14;
				}
				// Shifts the baud code into the high byte, e.g. 19200 gives code 14, 14 << 8 =
				// 0x0E00, and the 0xFF00 mask keeps the address in the low byte of register 3
				// intact.
				ushort value = (ushort)((int)(br << 8));
				SetMaskValue(0xFF00, value, 3);
				CbBaudrate.BackColor=System.Drawing.SystemColors.Window;
			}
		}
	}
}
