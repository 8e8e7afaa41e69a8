namespace Caldelio
{
	using System;
	using System.Drawing;
	using System.IO.Ports;
	using System.Windows.Forms;

	/// <summary>
	/// Main form.
	/// </summary>
	public partial class FormUS100 : Form
	{
		/// <summary>
		/// Create and lay out all controls of the form.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUS100));
			this.btHEAT = new Button();
			this.btdi1 = new Button();
			this.groupBox17 = new GroupBox();
			this.TbAddress = new TextBox();
			this.TbFirmwareHex = new TextBox();
			this.BtWriteAllToEeprom = new Button();
			this.TbModulHexa = new TextBox();
			this.CbBaudrate = new ComboBox();
			this.CbNewAddress = new ComboBox();
			this.LbBaudrate = new Label();
			this.LbNewAddress = new Label();
			this.LbAddress = new Label();
			this.LbFirmware = new Label();
			this.LbModul = new Label();
			this.BtSBDOWN = new Button();
			this.btSBUP = new Button();
			this.btoutheat = new Button();
			this.textBox4 = new TextBox();
			this.TbSBposition = new TextBox();
			this.textBox5 = new TextBox();
			this.textBox19 = new TextBox();
			this.textBox20 = new TextBox();
			this.tabControl1 = new TabControl();
			this.tabPage3 = new TabPage();
			this.tabControl2 = new TabControl();
			this.tabPage7 = new TabPage();
			this.groupBox9 = new GroupBox();
			this.Chb_PresenceMode_Allowed_Comfort = new CheckBox();
			this.Chb_PresenceMode_Allowed_Precomfort = new CheckBox();
			this.Chb_PresenceMode_Allowed_Economy = new CheckBox();
			this.pictureBox10 = new PictureBox();
			this.pictureBox25 = new PictureBox();
			this.pictureBox19 = new PictureBox();
			this.pictureBox11 = new PictureBox();
			this.groupBox10 = new GroupBox();
			this.pictureBox22 = new PictureBox();
			this.pictureBox23 = new PictureBox();
			this.pictureBox24 = new PictureBox();
			this.pictureBox21 = new PictureBox();
			this.pictureBox18 = new PictureBox();
			this.pictureBox12 = new PictureBox();
			this.Chb_PresenceMode_Allowed_Party = new CheckBox();
			this.Chb_PresenceMode_Allowed_Auto = new CheckBox();
			this.Chb_PresenceMode_Allowed_Depression = new CheckBox();
			this.Chb_PresenceMode_Allowed_Night = new CheckBox();
			this.Chb_PresenceMode_Allowed_Day = new CheckBox();
			this.pictureBox16 = new PictureBox();
			this.pictureBox17 = new PictureBox();
			this.pictureBox15 = new PictureBox();
			this.pictureBox13 = new PictureBox();
			this.pictureBox14 = new PictureBox();
			this.tabPage8 = new TabPage();
			this.groupBox12 = new GroupBox();
			this.Rb_PresenceMode_SET_Economy = new RadioButton();
			this.Rb_PresenceMode_SET_Precomfort = new RadioButton();
			this.Rb_PresenceMode_SET_Comfort = new RadioButton();
			this.pictureBox1 = new PictureBox();
			this.pictureBox2 = new PictureBox();
			this.pictureBox3 = new PictureBox();
			this.pictureBox4 = new PictureBox();
			this.groupBox13 = new GroupBox();
			this.Rb_PresenceMode_SET_Party = new RadioButton();
			this.Rb_PresenceMode_SET_Auto = new RadioButton();
			this.Rb_PresenceMode_SET_Depression = new RadioButton();
			this.Rb_PresenceMode_SET_Night = new RadioButton();
			this.Rb_PresenceMode_SET_Day = new RadioButton();
			this.pictureBox5 = new PictureBox();
			this.pictureBox6 = new PictureBox();
			this.pictureBox7 = new PictureBox();
			this.pictureBox8 = new PictureBox();
			this.pictureBox9 = new PictureBox();
			this.pictureBox20 = new PictureBox();
			this.pictureBox26 = new PictureBox();
			this.pictureBox27 = new PictureBox();
			this.pictureBox28 = new PictureBox();
			this.pictureBox29 = new PictureBox();
			this.pictureBox30 = new PictureBox();
			this.tabPage9 = new TabPage();
			this.groupBox27 = new GroupBox();
			this.Chb_EditModes_DayTemp = new CheckBox();
			this.Chb_EditModes_Time = new CheckBox();
			this.Chb_EditModes_NightTemp = new CheckBox();
			this.Chb_EditModes_CoolingDepressTemp = new CheckBox();
			this.Chb_EditModes_DepressTemp = new CheckBox();
			this.Chb_EditModes_CoolingNightTemp = new CheckBox();
			this.Chb_EditModes_CoolingDayTemp = new CheckBox();
			this.groupBox26 = new GroupBox();
			this.ChbEditModesTimeProgram = new CheckBox();
			this.groupBox25 = new GroupBox();
			this.ChbEditModesPresenceMode = new CheckBox();
			this.groupBox24 = new GroupBox();
			this.Chb_EditModes_TempCorrection = new CheckBox();
			this.tabPage4 = new TabPage();
			this.GbDI2AlarmFunction = new GroupBox();
			this.DI1FuncWindow = new RadioButton();
			this.DI1FuncPresence = new RadioButton();
			this.GbRegulationType = new GroupBox();
			this.RbRegTypeOnOff = new RadioButton();
			this.RbRegTypePI = new RadioButton();
			this.groupBox18 = new GroupBox();
			this.RbSymbolStateValveState = new RadioButton();
			this.RbSymbolStateMediaState = new RadioButton();
			this.ValvePolarityFC010 = new GroupBox();
			this.RbValvePolNCproFC = new RadioButton();
			this.RbValvePolNOproFC = new RadioButton();
			this.groupBox19 = new GroupBox();
			this.RbVeOn = new RadioButton();
			this.RbVeOff = new RadioButton();
			this.label132 = new Label();
			this.label47 = new Label();
			this.TbTempSensCorr = new TextBox();
			this.TbOutTempSensCorr = new TextBox();
			this.label46 = new Label();
			this.label131 = new Label();
			this.label51 = new Label();
			this.TbTempStep = new TextBox();
			this.label48 = new Label();
			this.groupBox14 = new GroupBox();
			this.ChbSmTime = new CheckBox();
			this.ChbSmOutTemp = new CheckBox();
			this.ChbSmTemp = new CheckBox();
			this.label73 = new Label();
			this.CbQuickEditMode = new ComboBox();
			this.TbSuperLongPushTime = new TextBox();
			this.TbIconst = new TextBox();
			this.label71 = new Label();
			this.label24 = new Label();
			this.label20 = new Label();
			this.label26 = new Label();
			this.label16 = new Label();
			this.label15 = new Label();
			this.label14 = new Label();
			this.label5 = new Label();
			this.TbLongPushTime = new TextBox();
			this.TbPband = new TextBox();
			this.label6 = new Label();
			this.TbChangeOverPeriod = new TextBox();
			this.label17 = new Label();
			this.TbTimeSchedStep = new TextBox();
			this.label21 = new Label();
			this.TbEditReturnTime = new TextBox();
			this.label4 = new Label();
			this.label72 = new Label();
			this.TbShowTime = new TextBox();
			this.label1 = new Label();
			this.label11 = new Label();
			this.label8 = new Label();
			this.groupBox7 = new GroupBox();
			this.RbTcAbsolute = new RadioButton();
			this.RbTcRelative = new RadioButton();
			this.groupBox6 = new GroupBox();
			this.RbPmResidential = new RadioButton();
			this.RbPmHotel = new RadioButton();
			this.tabPage1 = new TabPage();
			this.label127 = new Label();
			this.label128 = new Label();
			this.label129 = new Label();
			this.label126 = new Label();
			this.TbMinUserSettingsTemp = new TextBox();
			this.label28 = new Label();
			this.label130 = new Label();
			this.label19 = new Label();
			this.TbMaxUserSettingsTemp = new TextBox();
			this.label125 = new Label();
			this.TbSetDayHeatingTemp = new TextBox();
			this.label27 = new Label();
			this.TbSetTempCorrection = new TextBox();
			this.SetDayCoolingTemp = new TextBox();
			this.TbSetDepressionCoolingTemp = new TextBox();
			this.TbMaxRelativeTempCorrection = new TextBox();
			this.TbSetDepressionHeatingTemp = new TextBox();
			this.TbSetNightHeatingTemp = new TextBox();
			this.label124 = new Label();
			this.TbSetNightCoolingTemp = new TextBox();
			this.label12 = new Label();
			this.TbMinRelativeTempCorrection = new TextBox();
			this.label37 = new Label();
			this.label123 = new Label();
			this.label23 = new Label();
			this.label34 = new Label();
			this.label36 = new Label();
			this.label18 = new Label();
			this.label22 = new Label();
			this.label121 = new Label();
			this.label35 = new Label();
			this.label122 = new Label();
			this.label13 = new Label();
			this.tabPage6 = new TabPage();
			this.button1 = new Button();
			this.Cb_Inputs_NormalState = new ComboBox();
			this.Cb_Inputs_Regulation = new ComboBox();
			this.tabPage2 = new TabPage();
			this.label29 = new Label();
			this.label9 = new Label();
			this.ChbManualBlind = new CheckBox();
			this.TbManualBlind = new TextBox();
			this.TbManualHeat = new TextBox();
			this.ChbManualControlHeat = new CheckBox();
			this.tabPage5 = new TabPage();
			this.label2 = new Label();
			this.Cb_SerialPort_StopBits = new ComboBox();
			this.label3 = new Label();
			this.Cb_SerialPort_Parity = new ComboBox();
			this.label7 = new Label();
			this.CbSerialPortSetBaudrate = new ComboBox();
			this.tabPage10 = new TabPage();
			this.TbBlindWaitingTime = new TextBox();
			this.TbBlindMoveShortTime = new TextBox();
			this.TbBlindSwitchShortTime = new TextBox();
			this.TbWholePositionTime = new TextBox();
			this.TbBlindRotationTime = new TextBox();
			this.label39 = new Label();
			this.label38 = new Label();
			this.label33 = new Label();
			this.label32 = new Label();
			this.label43 = new Label();
			this.label42 = new Label();
			this.label40 = new Label();
			this.label41 = new Label();
			this.label31 = new Label();
			this.label25 = new Label();
			this.label10 = new Label();
			this.CbBlindStartAction = new ComboBox();
			this.TbActRegMode = new TextBox();
			this.GbInitialization = new GroupBox();
			this.checkBox19 = new CheckBox();
			this.BtInitialization = new Button();
			this.textBox43 = new TextBox();
			this.ReadingTimer = new System.Windows.Forms.Timer(this.components);
			this.groupBox11 = new GroupBox();
			this.PbMinSize = new PictureBox();
			this.PbMaxSize = new PictureBox();
			this.label56 = new Label();
			this.label58 = new Label();
			this.TbSynchronizeSeconds = new TextBox();
			this.TbSynchronizeMinute = new TextBox();
			this.TbSynchronizeHour = new TextBox();
			this.ChbSynchronizePCTime = new CheckBox();
			this.CbSynchronizeDay = new ComboBox();
			this.TbSynchronizeYear = new TextBox();
			this.TbSynchronizeMonth = new TextBox();
			this.TbSynchronizeDaynumber = new TextBox();
			this.label69 = new Label();
			this.textBox50 = new TextBox();
			this.label68 = new Label();
			this.textBox51 = new TextBox();
			this.label30 = new Label();
			this.textBox52 = new TextBox();
			this.BtSynchronize = new Button();
			this.label52 = new Label();
			this.label54 = new Label();
			this.label55 = new Label();
			this.textBox36 = new TextBox();
			this.toolTip1 = new ToolTip(this.components);
			this.groupBox5 = new GroupBox();
			this.BtCOOL = new Button();
			this.label59 = new Label();
			this.label53 = new Label();
			this.label57 = new Label();
			this.groupBox15 = new GroupBox();
			this.label45 = new Label();
			this.label50 = new Label();
			this.label49 = new Label();
			this.menuStrip1 = new MenuStrip();
			this.mainToolStripMenuItem = new ToolStripMenuItem();
			this.refreshToolStripMenuItem = new ToolStripMenuItem();
			this.writeAllToEepromToolStripMenuItem = new ToolStripMenuItem();
			this.closeToolStripMenuItem = new ToolStripMenuItem();
			this.toolsToolStripMenuItem = new ToolStripMenuItem();
			this.graphToolStripMenuItem = new ToolStripMenuItem();
			this.createRegisterFileToolStripMenuItem = new ToolStripMenuItem();
			this.openSettingFileToolStripMenuItem = new ToolStripMenuItem();
			this.timeScheduleToolStripMenuItem = new ToolStripMenuItem();
			this.statusStrip1 = new StatusStrip();
			this.toolStripStatusSTATUS = new ToolStripStatusLabel();
			this.toolStripProgressBar1 = new ToolStripProgressBar();
			this.toolStripStatusCOMMISSIONING = new ToolStripStatusLabel();
			this.toolStripStatusUPTIME = new ToolStripStatusLabel();
			this.saveFileDialog1 = new SaveFileDialog();
			this.openFileDialog1 = new OpenFileDialog();
			this.serialPort1 = new SerialPort(this.components);
			this.Tb_Outside_Temp = new TextBox();
			this.textBox23 = new TextBox();
			this.label44 = new Label();
			this.groupBox1 = new GroupBox();
			this.label67 = new Label();
			this.label66 = new Label();
			this.label62 = new Label();
			this.label65 = new Label();
			this.label60 = new Label();
			this.label64 = new Label();
			this.label61 = new Label();
			this.label63 = new Label();
			this.groupBox3 = new GroupBox();
			this.Chb_ControllerSettings_COreversed_Off = new RadioButton();
			this.Chb_ControllerSettings_COreversed_On = new RadioButton();
			this.groupBox17.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.groupBox9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBox10).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox25).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox19).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox11).BeginInit();
			this.groupBox10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBox22).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox23).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox24).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox21).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox18).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox12).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox16).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox17).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox15).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox13).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox14).BeginInit();
			this.tabPage8.SuspendLayout();
			this.groupBox12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox4).BeginInit();
			this.groupBox13.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBox5).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox6).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox7).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox8).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox9).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox20).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox26).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox27).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox28).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox29).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox30).BeginInit();
			this.tabPage9.SuspendLayout();
			this.groupBox27.SuspendLayout();
			this.groupBox26.SuspendLayout();
			this.groupBox25.SuspendLayout();
			this.groupBox24.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.GbDI2AlarmFunction.SuspendLayout();
			this.GbRegulationType.SuspendLayout();
			this.groupBox18.SuspendLayout();
			this.ValvePolarityFC010.SuspendLayout();
			this.groupBox19.SuspendLayout();
			this.groupBox14.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabPage10.SuspendLayout();
			this.GbInitialization.SuspendLayout();
			this.groupBox11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.PbMinSize).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.PbMaxSize).BeginInit();
			this.groupBox5.SuspendLayout();
			this.groupBox15.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();

			// btHEAT
			this.btHEAT.Enabled = false;
			this.btHEAT.FlatStyle = FlatStyle.Flat;
			this.btHEAT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.btHEAT.Location = new Point(81, 36);
			this.btHEAT.Name = "btHEAT";
			this.btHEAT.Size = new Size(62, 21);
			this.btHEAT.TabIndex = 0;
			this.btHEAT.Text = "HEAT";
			this.btHEAT.UseVisualStyleBackColor = true;

			// btdi1
			this.btdi1.Enabled = false;
			this.btdi1.FlatStyle = FlatStyle.Flat;
			this.btdi1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.btdi1.Location = new Point(81, 15);
			this.btdi1.Name = "btdi1";
			this.btdi1.Size = new Size(62, 21);
			this.btdi1.TabIndex = 0;
			this.btdi1.Text = "DI1";
			this.btdi1.UseVisualStyleBackColor = true;

			// groupBox17
			this.groupBox17.BackColor = Color.Transparent;
			this.groupBox17.Controls.Add(this.TbAddress);
			this.groupBox17.Controls.Add(this.TbFirmwareHex);
			this.groupBox17.Controls.Add(this.BtWriteAllToEeprom);
			this.groupBox17.Controls.Add(this.TbModulHexa);
			this.groupBox17.Controls.Add(this.CbBaudrate);
			this.groupBox17.Controls.Add(this.CbNewAddress);
			this.groupBox17.Controls.Add(this.LbBaudrate);
			this.groupBox17.Controls.Add(this.LbNewAddress);
			this.groupBox17.Controls.Add(this.LbAddress);
			this.groupBox17.Controls.Add(this.LbFirmware);
			this.groupBox17.Controls.Add(this.LbModul);
			this.groupBox17.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.groupBox17.Location = new Point(3, 27);
			this.groupBox17.Name = "groupBox17";
			this.groupBox17.Size = new Size(150, 168);
			this.groupBox17.TabIndex = 3;
			this.groupBox17.TabStop = false;
			this.groupBox17.Text = "Settings";

			// TbAddress
			this.TbAddress.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbAddress.Location = new Point(79, 58);
			this.TbAddress.Name = "TbAddress";
			this.TbAddress.ReadOnly = true;
			this.TbAddress.Size = new Size(65, 20);
			this.TbAddress.TabIndex = 61;

			// TbFirmwareHex
			this.TbFirmwareHex.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbFirmwareHex.Location = new Point(79, 37);
			this.TbFirmwareHex.Name = "TbFirmwareHex";
			this.TbFirmwareHex.ReadOnly = true;
			this.TbFirmwareHex.Size = new Size(65, 20);
			this.TbFirmwareHex.TabIndex = 60;

			// BtWriteAllToEeprom
			this.BtWriteAllToEeprom.BackColor = SystemColors.Control;
			this.BtWriteAllToEeprom.BackgroundImageLayout = ImageLayout.Center;
			this.BtWriteAllToEeprom.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.BtWriteAllToEeprom.Image = (Image)resources.GetObject("BtWriteAllToEeprom.Image");
			this.BtWriteAllToEeprom.ImageAlign = ContentAlignment.MiddleLeft;
			this.BtWriteAllToEeprom.Location = new Point(9, 126);
			this.BtWriteAllToEeprom.Name = "BtWriteAllToEeprom";
			this.BtWriteAllToEeprom.Size = new Size(135, 23);
			this.BtWriteAllToEeprom.TabIndex = 30;
			this.BtWriteAllToEeprom.Text = "Write all to eeprom";
			this.BtWriteAllToEeprom.TextAlign = ContentAlignment.MiddleRight;
			this.toolTip1.SetToolTip(this.BtWriteAllToEeprom, "Write all to eeprom");
			this.BtWriteAllToEeprom.UseVisualStyleBackColor = false;
			this.BtWriteAllToEeprom.Click += new EventHandler(this.BtWriteAllToEeprom_Click);

			// TbModulHexa
			this.TbModulHexa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbModulHexa.Location = new Point(79, 15);
			this.TbModulHexa.Name = "TbModulHexa";
			this.TbModulHexa.ReadOnly = true;
			this.TbModulHexa.Size = new Size(65, 20);
			this.TbModulHexa.TabIndex = 59;

			// CbBaudrate
			this.CbBaudrate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.CbBaudrate.FormattingEnabled = true;
			this.CbBaudrate.Items.AddRange(new object[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" });
			this.CbBaudrate.Location = new Point(79, 102);
			this.CbBaudrate.Name = "CbBaudrate";
			this.CbBaudrate.Size = new Size(64, 21);
			this.CbBaudrate.TabIndex = 29;
			this.CbBaudrate.Visible = false;
			this.CbBaudrate.SelectedIndexChanged += new EventHandler(this.CbBaudrate_SelectedIndexChanged);

			// CbNewAddress
			this.CbNewAddress.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.CbNewAddress.FormattingEnabled = true;
			this.CbNewAddress.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" });
			this.CbNewAddress.Location = new Point(79, 79);
			this.CbNewAddress.Name = "CbNewAddress";
			this.CbNewAddress.Size = new Size(64, 21);
			this.CbNewAddress.TabIndex = 28;
			this.CbNewAddress.SelectedIndexChanged += new EventHandler(this.CbNewAddress_SelectedIndexChanged);
			this.CbNewAddress.Enter += new EventHandler(this.CbNewAddress_Enter);
			this.CbNewAddress.KeyDown += new KeyEventHandler(this.CbNewAddress_KeyDown);
			this.CbNewAddress.Leave += new EventHandler(this.CbNewAddress_Leave);

			// LbBaudrate
			this.LbBaudrate.AutoSize = true;
			this.LbBaudrate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.LbBaudrate.Location = new Point(6, 105);
			this.LbBaudrate.Name = "LbBaudrate";
			this.LbBaudrate.Size = new Size(53, 13);
			this.LbBaudrate.TabIndex = 0;
			this.LbBaudrate.Text = "Baudrate:";
			this.LbBaudrate.Visible = false;

			// LbNewAddress
			this.LbNewAddress.AutoSize = true;
			this.LbNewAddress.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.LbNewAddress.Location = new Point(6, 82);
			this.LbNewAddress.Name = "LbNewAddress";
			this.LbNewAddress.Size = new Size(72, 13);
			this.LbNewAddress.TabIndex = 0;
			this.LbNewAddress.Text = "New address:";

			// LbAddress
			this.LbAddress.AutoSize = true;
			this.LbAddress.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.LbAddress.Location = new Point(6, 61);
			this.LbAddress.Name = "LbAddress";
			this.LbAddress.Size = new Size(48, 13);
			this.LbAddress.TabIndex = 0;
			this.LbAddress.Text = "Address:";

			// LbFirmware
			this.LbFirmware.AutoSize = true;
			this.LbFirmware.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.LbFirmware.Location = new Point(6, 40);
			this.LbFirmware.Name = "LbFirmware";
			this.LbFirmware.Size = new Size(52, 13);
			this.LbFirmware.TabIndex = 0;
			this.LbFirmware.Text = "Firmware:";

			// LbModul
			this.LbModul.AutoSize = true;
			this.LbModul.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.LbModul.Location = new Point(6, 19);
			this.LbModul.Name = "LbModul";
			this.LbModul.Size = new Size(19, 13);
			this.LbModul.TabIndex = 0;
			this.LbModul.Text = "...";

			// BtSBDOWN
			this.BtSBDOWN.BackColor = Color.Transparent;
			this.BtSBDOWN.Enabled = false;
			this.BtSBDOWN.FlatStyle = FlatStyle.Flat;
			this.BtSBDOWN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.BtSBDOWN.ForeColor = SystemColors.ControlText;
			this.BtSBDOWN.Location = new Point(81, 58);
			this.BtSBDOWN.Name = "BtSBDOWN";
			this.BtSBDOWN.Size = new Size(62, 21);
			this.BtSBDOWN.TabIndex = 0;
			this.BtSBDOWN.Text = "SB down";
			this.BtSBDOWN.UseVisualStyleBackColor = false;
			this.BtSBDOWN.Click += new EventHandler(this.btoutfan1_Click);

			// btSBUP
			this.btSBUP.BackColor = Color.Transparent;
			this.btSBUP.Enabled = false;
			this.btSBUP.FlatStyle = FlatStyle.Flat;
			this.btSBUP.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.btSBUP.ForeColor = SystemColors.ControlText;
			this.btSBUP.Location = new Point(81, 37);
			this.btSBUP.Name = "btSBUP";
			this.btSBUP.Size = new Size(62, 21);
			this.btSBUP.TabIndex = 0;
			this.btSBUP.Text = "SB up";
			this.btSBUP.UseVisualStyleBackColor = false;
			this.btSBUP.Click += new EventHandler(this.btoutcool_Click);

			// btoutheat
			this.btoutheat.BackColor = Color.Transparent;
			this.btoutheat.Enabled = false;
			this.btoutheat.FlatStyle = FlatStyle.Flat;
			this.btoutheat.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.btoutheat.ForeColor = SystemColors.ControlText;
			this.btoutheat.Location = new Point(81, 16);
			this.btoutheat.Name = "btoutheat";
			this.btoutheat.Size = new Size(62, 21);
			this.btoutheat.TabIndex = 0;
			this.btoutheat.Text = "DO Heat";
			this.btoutheat.UseVisualStyleBackColor = false;
			this.btoutheat.Click += new EventHandler(this.btoutheat_Click);

			// textBox4
			this.textBox4.Location = new Point(79, 13);
			this.textBox4.Name = "textBox4";
			this.textBox4.ReadOnly = true;
			this.textBox4.Size = new Size(64, 20);
			this.textBox4.TabIndex = 0;

			// TbSBposition
			this.TbSBposition.Location = new Point(79, 55);
			this.TbSBposition.Name = "TbSBposition";
			this.TbSBposition.ReadOnly = true;
			this.TbSBposition.Size = new Size(64, 20);
			this.TbSBposition.TabIndex = 0;

			// textBox5
			this.textBox5.Location = new Point(79, 34);
			this.textBox5.Name = "textBox5";
			this.textBox5.ReadOnly = true;
			this.textBox5.Size = new Size(64, 20);
			this.textBox5.TabIndex = 0;

			// textBox19
			this.textBox19.Location = new Point(79, 76);
			this.textBox19.Name = "textBox19";
			this.textBox19.ReadOnly = true;
			this.textBox19.Size = new Size(64, 20);
			this.textBox19.TabIndex = 0;

			// textBox20
			this.textBox20.Location = new Point(79, 97);
			this.textBox20.Name = "textBox20";
			this.textBox20.ReadOnly = true;
			this.textBox20.Size = new Size(64, 20);
			this.textBox20.TabIndex = 0;

			// tabControl1
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage9);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage6);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage10);
			this.tabControl1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.tabControl1.Location = new Point(316, 27);
			this.tabControl1.Multiline = true;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new Size(400, 420);
			this.tabControl1.TabIndex = 5;
			this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);

			// tabPage3
			this.tabPage3.Controls.Add(this.tabControl2);
			this.tabPage3.Location = new Point(4, 40);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new Size(392, 376);
			this.tabPage3.TabIndex = 8;
			this.tabPage3.Text = "Presence mode";
			this.tabPage3.UseVisualStyleBackColor = true;

			// tabControl2
			this.tabControl2.Alignment = TabAlignment.Bottom;
			this.tabControl2.Controls.Add(this.tabPage7);
			this.tabControl2.Controls.Add(this.tabPage8);
			this.tabControl2.Location = new Point(-4, -1);
			this.tabControl2.Multiline = true;
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new Size(399, 375);
			this.tabControl2.TabIndex = 2;
			this.tabControl2.SelectedIndexChanged += new EventHandler(this.tabControl2_SelectedIndexChanged);

			// tabPage7
			this.tabPage7.Controls.Add(this.groupBox9);
			this.tabPage7.Controls.Add(this.groupBox10);
			this.tabPage7.Location = new Point(4, 4);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Padding = new Padding(3);
			this.tabPage7.Size = new Size(391, 349);
			this.tabPage7.TabIndex = 0;
			this.tabPage7.Text = "Allowed modes";
			this.tabPage7.UseVisualStyleBackColor = true;

			// groupBox9
			this.groupBox9.Controls.Add(this.Chb_PresenceMode_Allowed_Comfort);
			this.groupBox9.Controls.Add(this.Chb_PresenceMode_Allowed_Precomfort);
			this.groupBox9.Controls.Add(this.Chb_PresenceMode_Allowed_Economy);
			this.groupBox9.Controls.Add(this.pictureBox10);
			this.groupBox9.Controls.Add(this.pictureBox25);
			this.groupBox9.Controls.Add(this.pictureBox19);
			this.groupBox9.Controls.Add(this.pictureBox11);
			this.groupBox9.Location = new Point(3, 3);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new Size(191, 223);
			this.groupBox9.TabIndex = 1;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Hotel";

			// Chb_PresenceMode_Allowed_Comfort
			this.Chb_PresenceMode_Allowed_Comfort.AutoSize = true;
			this.Chb_PresenceMode_Allowed_Comfort.Location = new Point(6, 34);
			this.Chb_PresenceMode_Allowed_Comfort.Name = "Chb_PresenceMode_Allowed_Comfort";
			this.Chb_PresenceMode_Allowed_Comfort.Size = new Size(69, 17);
			this.Chb_PresenceMode_Allowed_Comfort.TabIndex = 130;
			this.Chb_PresenceMode_Allowed_Comfort.Text = "Comfort";
			this.Chb_PresenceMode_Allowed_Comfort.UseVisualStyleBackColor = true;
			this.Chb_PresenceMode_Allowed_Comfort.CheckedChanged += new EventHandler(this.Chb_PresenceMode_Allowed_Comfort_CheckedChanged);

			// Chb_PresenceMode_Allowed_Precomfort
			this.Chb_PresenceMode_Allowed_Precomfort.AutoSize = true;
			this.Chb_PresenceMode_Allowed_Precomfort.Location = new Point(6, 74);
			this.Chb_PresenceMode_Allowed_Precomfort.Name = "Chb_PresenceMode_Allowed_Precomfort";
			this.Chb_PresenceMode_Allowed_Precomfort.Size = new Size(87, 17);
			this.Chb_PresenceMode_Allowed_Precomfort.TabIndex = 130;
			this.Chb_PresenceMode_Allowed_Precomfort.Text = "Precomfort";
			this.Chb_PresenceMode_Allowed_Precomfort.UseVisualStyleBackColor = true;
			this.Chb_PresenceMode_Allowed_Precomfort.CheckedChanged += new EventHandler(this.Chb_PresenceMode_Allowed_Precomfort_CheckedChanged);

			// Chb_PresenceMode_Allowed_Economy
			this.Chb_PresenceMode_Allowed_Economy.AutoSize = true;
			this.Chb_PresenceMode_Allowed_Economy.Location = new Point(6, 117);
			this.Chb_PresenceMode_Allowed_Economy.Name = "Chb_PresenceMode_Allowed_Economy";
			this.Chb_PresenceMode_Allowed_Economy.Size = new Size(77, 17);
			this.Chb_PresenceMode_Allowed_Economy.TabIndex = 130;
			this.Chb_PresenceMode_Allowed_Economy.Text = "Economy";
			this.Chb_PresenceMode_Allowed_Economy.UseVisualStyleBackColor = true;
			this.Chb_PresenceMode_Allowed_Economy.CheckedChanged += new EventHandler(this.Chb_PresenceMode_Allowed_Economy_CheckedChanged);

			// pictureBox10
			this.pictureBox10.Image = (Image)resources.GetObject("pictureBox10.Image");
			this.pictureBox10.Location = new Point(151, 27);
			this.pictureBox10.Name = "pictureBox10";
			this.pictureBox10.Size = new Size(16, 25);
			this.pictureBox10.TabIndex = 129;
			this.pictureBox10.TabStop = false;

			// pictureBox25
			this.pictureBox25.Image = (Image)resources.GetObject("pictureBox25.Image");
			this.pictureBox25.Location = new Point(136, 99);
			this.pictureBox25.Name = "pictureBox25";
			this.pictureBox25.Size = new Size(46, 35);
			this.pictureBox25.TabIndex = 132;
			this.pictureBox25.TabStop = false;

			// pictureBox19
			this.pictureBox19.Image = (Image)resources.GetObject("pictureBox19.Image");
			this.pictureBox19.Location = new Point(136, 56);
			this.pictureBox19.Name = "pictureBox19";
			this.pictureBox19.Size = new Size(46, 35);
			this.pictureBox19.TabIndex = 132;
			this.pictureBox19.TabStop = false;

			// pictureBox11
			this.pictureBox11.Image = (Image)resources.GetObject("pictureBox11.Image");
			this.pictureBox11.Location = new Point(136, 16);
			this.pictureBox11.Name = "pictureBox11";
			this.pictureBox11.Size = new Size(46, 35);
			this.pictureBox11.TabIndex = 128;
			this.pictureBox11.TabStop = false;

			// groupBox10
			this.groupBox10.Controls.Add(this.pictureBox22);
			this.groupBox10.Controls.Add(this.pictureBox23);
			this.groupBox10.Controls.Add(this.pictureBox24);
			this.groupBox10.Controls.Add(this.pictureBox21);
			this.groupBox10.Controls.Add(this.pictureBox18);
			this.groupBox10.Controls.Add(this.pictureBox12);
			this.groupBox10.Controls.Add(this.Chb_PresenceMode_Allowed_Party);
			this.groupBox10.Controls.Add(this.Chb_PresenceMode_Allowed_Auto);
			this.groupBox10.Controls.Add(this.Chb_PresenceMode_Allowed_Depression);
			this.groupBox10.Controls.Add(this.Chb_PresenceMode_Allowed_Night);
			this.groupBox10.Controls.Add(this.Chb_PresenceMode_Allowed_Day);
			this.groupBox10.Controls.Add(this.pictureBox16);
			this.groupBox10.Controls.Add(this.pictureBox17);
			this.groupBox10.Controls.Add(this.pictureBox15);
			this.groupBox10.Controls.Add(this.pictureBox13);
			this.groupBox10.Controls.Add(this.pictureBox14);
			this.groupBox10.Location = new Point(200, 3);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new Size(188, 223);
			this.groupBox10.TabIndex = 1;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Residential";

			// pictureBox22
			this.pictureBox22.Image = (Image)resources.GetObject("pictureBox22.Image");
			this.pictureBox22.Location = new Point(145, 176);
			this.pictureBox22.Name = "pictureBox22";
			this.pictureBox22.Size = new Size(37, 37);
			this.pictureBox22.TabIndex = 138;
			this.pictureBox22.TabStop = false;

			// pictureBox23
			this.pictureBox23.Image = (Image)resources.GetObject("pictureBox23.Image");
			this.pictureBox23.Location = new Point(113, 176);
			this.pictureBox23.Name = "pictureBox23";
			this.pictureBox23.Size = new Size(26, 37);
			this.pictureBox23.TabIndex = 137;
			this.pictureBox23.TabStop = false;

			// pictureBox24
			this.pictureBox24.Image = (Image)resources.GetObject("pictureBox24.Image");
			this.pictureBox24.Location = new Point(72, 178);
			this.pictureBox24.Name = "pictureBox24";
			this.pictureBox24.Size = new Size(35, 35);
			this.pictureBox24.TabIndex = 136;
			this.pictureBox24.TabStop = false;

			// pictureBox21
			this.pictureBox21.Image = (Image)resources.GetObject("pictureBox21.Image");
			this.pictureBox21.Location = new Point(145, 136);
			this.pictureBox21.Name = "pictureBox21";
			this.pictureBox21.Size = new Size(37, 37);
			this.pictureBox21.TabIndex = 135;
			this.pictureBox21.TabStop = false;

			// pictureBox18
			this.pictureBox18.Image = (Image)resources.GetObject("pictureBox18.Image");
			this.pictureBox18.Location = new Point(136, 99);
			this.pictureBox18.Name = "pictureBox18";
			this.pictureBox18.Size = new Size(46, 35);
			this.pictureBox18.TabIndex = 134;
			this.pictureBox18.TabStop = false;

			// pictureBox12
			this.pictureBox12.Image = (Image)resources.GetObject("pictureBox12.Image");
			this.pictureBox12.Location = new Point(151, 68);
			this.pictureBox12.Name = "pictureBox12";
			this.pictureBox12.Size = new Size(16, 25);
			this.pictureBox12.TabIndex = 133;
			this.pictureBox12.TabStop = false;

			// Chb_PresenceMode_Allowed_Party
			this.Chb_PresenceMode_Allowed_Party.AutoSize = true;
			this.Chb_PresenceMode_Allowed_Party.Location = new Point(6, 196);
			this.Chb_PresenceMode_Allowed_Party.Name = "Chb_PresenceMode_Allowed_Party";
			this.Chb_PresenceMode_Allowed_Party.Size = new Size(55, 17);
			this.Chb_PresenceMode_Allowed_Party.TabIndex = 130;
			this.Chb_PresenceMode_Allowed_Party.Text = "Party";
			this.Chb_PresenceMode_Allowed_Party.UseVisualStyleBackColor = true;
			this.Chb_PresenceMode_Allowed_Party.CheckedChanged += new EventHandler(this.Chb_PresenceMode_Allowed_Party_CheckedChanged);

			// Chb_PresenceMode_Allowed_Auto
			this.Chb_PresenceMode_Allowed_Auto.AutoSize = true;
			this.Chb_PresenceMode_Allowed_Auto.Location = new Point(6, 157);
			this.Chb_PresenceMode_Allowed_Auto.Name = "Chb_PresenceMode_Allowed_Auto";
			this.Chb_PresenceMode_Allowed_Auto.Size = new Size(52, 17);
			this.Chb_PresenceMode_Allowed_Auto.TabIndex = 130;
			this.Chb_PresenceMode_Allowed_Auto.Text = "Auto";
			this.Chb_PresenceMode_Allowed_Auto.UseVisualStyleBackColor = true;
			this.Chb_PresenceMode_Allowed_Auto.CheckedChanged += new EventHandler(this.Chb_PresenceMode_Allowed_Auto_CheckedChanged);

			// Chb_PresenceMode_Allowed_Depression
			this.Chb_PresenceMode_Allowed_Depression.AutoSize = true;
			this.Chb_PresenceMode_Allowed_Depression.Location = new Point(6, 117);
			this.Chb_PresenceMode_Allowed_Depression.Name = "Chb_PresenceMode_Allowed_Depression";
			this.Chb_PresenceMode_Allowed_Depression.Size = new Size(89, 17);
			this.Chb_PresenceMode_Allowed_Depression.TabIndex = 130;
			this.Chb_PresenceMode_Allowed_Depression.Text = "Depression";
			this.Chb_PresenceMode_Allowed_Depression.UseVisualStyleBackColor = true;
			this.Chb_PresenceMode_Allowed_Depression.CheckedChanged += new EventHandler(this.Chb_PresenceMode_Allowed_Depression_CheckedChanged);

			// Chb_PresenceMode_Allowed_Night
			this.Chb_PresenceMode_Allowed_Night.AutoSize = true;
			this.Chb_PresenceMode_Allowed_Night.Location = new Point(6, 76);
			this.Chb_PresenceMode_Allowed_Night.Name = "Chb_PresenceMode_Allowed_Night";
			this.Chb_PresenceMode_Allowed_Night.Size = new Size(56, 17);
			this.Chb_PresenceMode_Allowed_Night.TabIndex = 130;
			this.Chb_PresenceMode_Allowed_Night.Text = "Night";
			this.Chb_PresenceMode_Allowed_Night.UseVisualStyleBackColor = true;
			this.Chb_PresenceMode_Allowed_Night.CheckedChanged += new EventHandler(this.Chb_PresenceMode_Allowed_Night_CheckedChanged);

			// Chb_PresenceMode_Allowed_Day
			this.Chb_PresenceMode_Allowed_Day.AutoSize = true;
			this.Chb_PresenceMode_Allowed_Day.Location = new Point(6, 34);
			this.Chb_PresenceMode_Allowed_Day.Name = "Chb_PresenceMode_Allowed_Day";
			this.Chb_PresenceMode_Allowed_Day.Size = new Size(48, 17);
			this.Chb_PresenceMode_Allowed_Day.TabIndex = 130;
			this.Chb_PresenceMode_Allowed_Day.Text = "Day";
			this.Chb_PresenceMode_Allowed_Day.UseVisualStyleBackColor = true;
			this.Chb_PresenceMode_Allowed_Day.CheckedChanged += new EventHandler(this.Chb_PresenceMode_Allowed_Day_CheckedChanged);

			// pictureBox16
			this.pictureBox16.Image = (Image)resources.GetObject("pictureBox16.Image");
			this.pictureBox16.Location = new Point(136, 58);
			this.pictureBox16.Name = "pictureBox16";
			this.pictureBox16.Size = new Size(46, 35);
			this.pictureBox16.TabIndex = 132;
			this.pictureBox16.TabStop = false;

			// pictureBox17
			this.pictureBox17.Image = (Image)resources.GetObject("pictureBox17.Image");
			this.pictureBox17.Location = new Point(95, 59);
			this.pictureBox17.Name = "pictureBox17";
			this.pictureBox17.Size = new Size(26, 37);
			this.pictureBox17.TabIndex = 131;
			this.pictureBox17.TabStop = false;

			// pictureBox15
			this.pictureBox15.Image = (Image)resources.GetObject("pictureBox15.Image");
			this.pictureBox15.Location = new Point(151, 27);
			this.pictureBox15.Name = "pictureBox15";
			this.pictureBox15.Size = new Size(16, 25);
			this.pictureBox15.TabIndex = 129;
			this.pictureBox15.TabStop = false;

			// pictureBox13
			this.pictureBox13.Image = (Image)resources.GetObject("pictureBox13.Image");
			this.pictureBox13.Location = new Point(95, 16);
			this.pictureBox13.Name = "pictureBox13";
			this.pictureBox13.Size = new Size(35, 35);
			this.pictureBox13.TabIndex = 127;
			this.pictureBox13.TabStop = false;

			// pictureBox14
			this.pictureBox14.Image = (Image)resources.GetObject("pictureBox14.Image");
			this.pictureBox14.Location = new Point(136, 16);
			this.pictureBox14.Name = "pictureBox14";
			this.pictureBox14.Size = new Size(46, 35);
			this.pictureBox14.TabIndex = 128;
			this.pictureBox14.TabStop = false;

			// tabPage8
			this.tabPage8.Controls.Add(this.groupBox12);
			this.tabPage8.Controls.Add(this.groupBox13);
			this.tabPage8.Location = new Point(4, 4);
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Padding = new Padding(3);
			this.tabPage8.Size = new Size(391, 349);
			this.tabPage8.TabIndex = 1;
			this.tabPage8.Text = "Set mode";
			this.tabPage8.UseVisualStyleBackColor = true;

			// groupBox12
			this.groupBox12.Controls.Add(this.Rb_PresenceMode_SET_Economy);
			this.groupBox12.Controls.Add(this.Rb_PresenceMode_SET_Precomfort);
			this.groupBox12.Controls.Add(this.Rb_PresenceMode_SET_Comfort);
			this.groupBox12.Controls.Add(this.pictureBox1);
			this.groupBox12.Controls.Add(this.pictureBox2);
			this.groupBox12.Controls.Add(this.pictureBox3);
			this.groupBox12.Controls.Add(this.pictureBox4);
			this.groupBox12.Location = new Point(3, 3);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new Size(191, 144);
			this.groupBox12.TabIndex = 3;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "Hotel";

			// Rb_PresenceMode_SET_Economy
			this.Rb_PresenceMode_SET_Economy.AutoSize = true;
			this.Rb_PresenceMode_SET_Economy.Location = new Point(6, 117);
			this.Rb_PresenceMode_SET_Economy.Name = "Rb_PresenceMode_SET_Economy";
			this.Rb_PresenceMode_SET_Economy.Size = new Size(76, 17);
			this.Rb_PresenceMode_SET_Economy.TabIndex = 133;
			this.Rb_PresenceMode_SET_Economy.TabStop = true;
			this.Rb_PresenceMode_SET_Economy.Text = "Economy";
			this.Rb_PresenceMode_SET_Economy.UseVisualStyleBackColor = true;
			this.Rb_PresenceMode_SET_Economy.CheckedChanged += new EventHandler(this.Rb_PresenceMode_SET_Economy_CheckedChanged);

			// Rb_PresenceMode_SET_Precomfort
			this.Rb_PresenceMode_SET_Precomfort.AutoSize = true;
			this.Rb_PresenceMode_SET_Precomfort.Location = new Point(6, 74);
			this.Rb_PresenceMode_SET_Precomfort.Name = "Rb_PresenceMode_SET_Precomfort";
			this.Rb_PresenceMode_SET_Precomfort.Size = new Size(86, 17);
			this.Rb_PresenceMode_SET_Precomfort.TabIndex = 133;
			this.Rb_PresenceMode_SET_Precomfort.TabStop = true;
			this.Rb_PresenceMode_SET_Precomfort.Text = "Precomfort";
			this.Rb_PresenceMode_SET_Precomfort.UseVisualStyleBackColor = true;
			this.Rb_PresenceMode_SET_Precomfort.CheckedChanged += new EventHandler(this.Rb_PresenceMode_SET_Precomfort_CheckedChanged);

			// Rb_PresenceMode_SET_Comfort
			this.Rb_PresenceMode_SET_Comfort.AutoSize = true;
			this.Rb_PresenceMode_SET_Comfort.Location = new Point(6, 34);
			this.Rb_PresenceMode_SET_Comfort.Name = "Rb_PresenceMode_SET_Comfort";
			this.Rb_PresenceMode_SET_Comfort.Size = new Size(68, 17);
			this.Rb_PresenceMode_SET_Comfort.TabIndex = 133;
			this.Rb_PresenceMode_SET_Comfort.TabStop = true;
			this.Rb_PresenceMode_SET_Comfort.Text = "Comfort";
			this.Rb_PresenceMode_SET_Comfort.UseVisualStyleBackColor = true;
			this.Rb_PresenceMode_SET_Comfort.CheckedChanged += new EventHandler(this.Rb_PresenceMode_SET_Comfort_CheckedChanged);

			// pictureBox1
			this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
			this.pictureBox1.Location = new Point(151, 27);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(16, 25);
			this.pictureBox1.TabIndex = 129;
			this.pictureBox1.TabStop = false;

			// pictureBox2
			this.pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
			this.pictureBox2.Location = new Point(136, 99);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(46, 35);
			this.pictureBox2.TabIndex = 132;
			this.pictureBox2.TabStop = false;

			// pictureBox3
			this.pictureBox3.Image = (Image)resources.GetObject("pictureBox3.Image");
			this.pictureBox3.Location = new Point(136, 56);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new Size(46, 35);
			this.pictureBox3.TabIndex = 132;
			this.pictureBox3.TabStop = false;

			// pictureBox4
			this.pictureBox4.Image = (Image)resources.GetObject("pictureBox4.Image");
			this.pictureBox4.Location = new Point(136, 16);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new Size(46, 35);
			this.pictureBox4.TabIndex = 128;
			this.pictureBox4.TabStop = false;

			// groupBox13
			this.groupBox13.Controls.Add(this.Rb_PresenceMode_SET_Party);
			this.groupBox13.Controls.Add(this.Rb_PresenceMode_SET_Auto);
			this.groupBox13.Controls.Add(this.Rb_PresenceMode_SET_Depression);
			this.groupBox13.Controls.Add(this.Rb_PresenceMode_SET_Night);
			this.groupBox13.Controls.Add(this.Rb_PresenceMode_SET_Day);
			this.groupBox13.Controls.Add(this.pictureBox5);
			this.groupBox13.Controls.Add(this.pictureBox6);
			this.groupBox13.Controls.Add(this.pictureBox7);
			this.groupBox13.Controls.Add(this.pictureBox8);
			this.groupBox13.Controls.Add(this.pictureBox9);
			this.groupBox13.Controls.Add(this.pictureBox20);
			this.groupBox13.Controls.Add(this.pictureBox26);
			this.groupBox13.Controls.Add(this.pictureBox27);
			this.groupBox13.Controls.Add(this.pictureBox28);
			this.groupBox13.Controls.Add(this.pictureBox29);
			this.groupBox13.Controls.Add(this.pictureBox30);
			this.groupBox13.Location = new Point(200, 3);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new Size(191, 223);
			this.groupBox13.TabIndex = 2;
			this.groupBox13.TabStop = false;
			this.groupBox13.Text = "Residential";

			// Rb_PresenceMode_SET_Party
			this.Rb_PresenceMode_SET_Party.AutoSize = true;
			this.Rb_PresenceMode_SET_Party.Location = new Point(6, 196);
			this.Rb_PresenceMode_SET_Party.Name = "Rb_PresenceMode_SET_Party";
			this.Rb_PresenceMode_SET_Party.Size = new Size(54, 17);
			this.Rb_PresenceMode_SET_Party.TabIndex = 139;
			this.Rb_PresenceMode_SET_Party.TabStop = true;
			this.Rb_PresenceMode_SET_Party.Text = "Party";
			this.Rb_PresenceMode_SET_Party.UseVisualStyleBackColor = true;
			this.Rb_PresenceMode_SET_Party.CheckedChanged += new EventHandler(this.Rb_PresenceMode_SET_Party_CheckedChanged);

			// Rb_PresenceMode_SET_Auto
			this.Rb_PresenceMode_SET_Auto.AutoSize = true;
			this.Rb_PresenceMode_SET_Auto.Location = new Point(6, 157);
			this.Rb_PresenceMode_SET_Auto.Name = "Rb_PresenceMode_SET_Auto";
			this.Rb_PresenceMode_SET_Auto.Size = new Size(51, 17);
			this.Rb_PresenceMode_SET_Auto.TabIndex = 139;
			this.Rb_PresenceMode_SET_Auto.TabStop = true;
			this.Rb_PresenceMode_SET_Auto.Text = "Auto";
			this.Rb_PresenceMode_SET_Auto.UseVisualStyleBackColor = true;
			this.Rb_PresenceMode_SET_Auto.CheckedChanged += new EventHandler(this.Rb_PresenceMode_SET_Auto_CheckedChanged);

			// Rb_PresenceMode_SET_Depression
			this.Rb_PresenceMode_SET_Depression.AutoSize = true;
			this.Rb_PresenceMode_SET_Depression.Location = new Point(6, 117);
			this.Rb_PresenceMode_SET_Depression.Name = "Rb_PresenceMode_SET_Depression";
			this.Rb_PresenceMode_SET_Depression.Size = new Size(88, 17);
			this.Rb_PresenceMode_SET_Depression.TabIndex = 139;
			this.Rb_PresenceMode_SET_Depression.TabStop = true;
			this.Rb_PresenceMode_SET_Depression.Text = "Depression";
			this.Rb_PresenceMode_SET_Depression.UseVisualStyleBackColor = true;
			this.Rb_PresenceMode_SET_Depression.CheckedChanged += new EventHandler(this.Rb_PresenceMode_SET_Depression_CheckedChanged);

			// Rb_PresenceMode_SET_Night
			this.Rb_PresenceMode_SET_Night.AutoSize = true;
			this.Rb_PresenceMode_SET_Night.Location = new Point(6, 76);
			this.Rb_PresenceMode_SET_Night.Name = "Rb_PresenceMode_SET_Night";
			this.Rb_PresenceMode_SET_Night.Size = new Size(55, 17);
			this.Rb_PresenceMode_SET_Night.TabIndex = 139;
			this.Rb_PresenceMode_SET_Night.TabStop = true;
			this.Rb_PresenceMode_SET_Night.Text = "Night";
			this.Rb_PresenceMode_SET_Night.UseVisualStyleBackColor = true;
			this.Rb_PresenceMode_SET_Night.CheckedChanged += new EventHandler(this.Rb_PresenceMode_SET_Night_CheckedChanged);

			// Rb_PresenceMode_SET_Day
			this.Rb_PresenceMode_SET_Day.AutoSize = true;
			this.Rb_PresenceMode_SET_Day.Location = new Point(6, 34);
			this.Rb_PresenceMode_SET_Day.Name = "Rb_PresenceMode_SET_Day";
			this.Rb_PresenceMode_SET_Day.Size = new Size(47, 17);
			this.Rb_PresenceMode_SET_Day.TabIndex = 139;
			this.Rb_PresenceMode_SET_Day.TabStop = true;
			this.Rb_PresenceMode_SET_Day.Text = "Day";
			this.Rb_PresenceMode_SET_Day.UseVisualStyleBackColor = true;
			this.Rb_PresenceMode_SET_Day.CheckedChanged += new EventHandler(this.Rb_PresenceMode_SET_Day_CheckedChanged);

			// pictureBox5
			this.pictureBox5.Image = (Image)resources.GetObject("pictureBox5.Image");
			this.pictureBox5.Location = new Point(145, 176);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new Size(37, 37);
			this.pictureBox5.TabIndex = 138;
			this.pictureBox5.TabStop = false;

			// pictureBox6
			this.pictureBox6.Image = (Image)resources.GetObject("pictureBox6.Image");
			this.pictureBox6.Location = new Point(113, 176);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new Size(26, 37);
			this.pictureBox6.TabIndex = 137;
			this.pictureBox6.TabStop = false;

			// pictureBox7
			this.pictureBox7.Image = (Image)resources.GetObject("pictureBox7.Image");
			this.pictureBox7.Location = new Point(72, 178);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new Size(35, 35);
			this.pictureBox7.TabIndex = 136;
			this.pictureBox7.TabStop = false;

			// pictureBox8
			this.pictureBox8.Image = (Image)resources.GetObject("pictureBox8.Image");
			this.pictureBox8.Location = new Point(145, 136);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new Size(37, 37);
			this.pictureBox8.TabIndex = 135;
			this.pictureBox8.TabStop = false;

			// pictureBox9
			this.pictureBox9.Image = (Image)resources.GetObject("pictureBox9.Image");
			this.pictureBox9.Location = new Point(136, 99);
			this.pictureBox9.Name = "pictureBox9";
			this.pictureBox9.Size = new Size(46, 35);
			this.pictureBox9.TabIndex = 134;
			this.pictureBox9.TabStop = false;

			// pictureBox20
			this.pictureBox20.Image = (Image)resources.GetObject("pictureBox20.Image");
			this.pictureBox20.Location = new Point(151, 68);
			this.pictureBox20.Name = "pictureBox20";
			this.pictureBox20.Size = new Size(16, 25);
			this.pictureBox20.TabIndex = 133;
			this.pictureBox20.TabStop = false;

			// pictureBox26
			this.pictureBox26.Image = (Image)resources.GetObject("pictureBox26.Image");
			this.pictureBox26.Location = new Point(136, 58);
			this.pictureBox26.Name = "pictureBox26";
			this.pictureBox26.Size = new Size(46, 35);
			this.pictureBox26.TabIndex = 132;
			this.pictureBox26.TabStop = false;

			// pictureBox27
			this.pictureBox27.Image = (Image)resources.GetObject("pictureBox27.Image");
			this.pictureBox27.Location = new Point(95, 59);
			this.pictureBox27.Name = "pictureBox27";
			this.pictureBox27.Size = new Size(26, 37);
			this.pictureBox27.TabIndex = 131;
			this.pictureBox27.TabStop = false;

			// pictureBox28
			this.pictureBox28.Image = (Image)resources.GetObject("pictureBox28.Image");
			this.pictureBox28.Location = new Point(151, 27);
			this.pictureBox28.Name = "pictureBox28";
			this.pictureBox28.Size = new Size(16, 25);
			this.pictureBox28.TabIndex = 129;
			this.pictureBox28.TabStop = false;

			// pictureBox29
			this.pictureBox29.Image = (Image)resources.GetObject("pictureBox29.Image");
			this.pictureBox29.Location = new Point(95, 16);
			this.pictureBox29.Name = "pictureBox29";
			this.pictureBox29.Size = new Size(35, 35);
			this.pictureBox29.TabIndex = 127;
			this.pictureBox29.TabStop = false;

			// pictureBox30
			this.pictureBox30.Image = (Image)resources.GetObject("pictureBox30.Image");
			this.pictureBox30.Location = new Point(136, 16);
			this.pictureBox30.Name = "pictureBox30";
			this.pictureBox30.Size = new Size(46, 35);
			this.pictureBox30.TabIndex = 128;
			this.pictureBox30.TabStop = false;

			// tabPage9
			this.tabPage9.Controls.Add(this.groupBox27);
			this.tabPage9.Controls.Add(this.groupBox26);
			this.tabPage9.Controls.Add(this.groupBox25);
			this.tabPage9.Controls.Add(this.groupBox24);
			this.tabPage9.Location = new Point(4, 40);
			this.tabPage9.Name = "tabPage9";
			this.tabPage9.Size = new Size(392, 376);
			this.tabPage9.TabIndex = 12;
			this.tabPage9.Text = "Edit modes";
			this.tabPage9.UseVisualStyleBackColor = true;

			// groupBox27
			this.groupBox27.Controls.Add(this.Chb_EditModes_DayTemp);
			this.groupBox27.Controls.Add(this.Chb_EditModes_Time);
			this.groupBox27.Controls.Add(this.Chb_EditModes_NightTemp);
			this.groupBox27.Controls.Add(this.Chb_EditModes_CoolingDepressTemp);
			this.groupBox27.Controls.Add(this.Chb_EditModes_DepressTemp);
			this.groupBox27.Controls.Add(this.Chb_EditModes_CoolingNightTemp);
			this.groupBox27.Controls.Add(this.Chb_EditModes_CoolingDayTemp);
			this.groupBox27.Location = new Point(11, 55);
			this.groupBox27.Name = "groupBox27";
			this.groupBox27.Size = new Size(189, 156);
			this.groupBox27.TabIndex = 12;
			this.groupBox27.TabStop = false;
			this.groupBox27.Text = "Super long edit";

			// Chb_EditModes_DayTemp
			this.Chb_EditModes_DayTemp.AutoSize = true;
			this.Chb_EditModes_DayTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_EditModes_DayTemp.Location = new Point(13, 21);
			this.Chb_EditModes_DayTemp.Name = "Chb_EditModes_DayTemp";
			this.Chb_EditModes_DayTemp.Size = new Size(71, 17);
			this.Chb_EditModes_DayTemp.TabIndex = 1;
			this.Chb_EditModes_DayTemp.Text = "Day temp";
			this.Chb_EditModes_DayTemp.UseVisualStyleBackColor = true;
			this.Chb_EditModes_DayTemp.CheckedChanged += new EventHandler(this.Chb_EditModes_DayTemp_CheckedChanged);

			// Chb_EditModes_Time
			this.Chb_EditModes_Time.AutoSize = true;
			this.Chb_EditModes_Time.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_EditModes_Time.Location = new Point(13, 124);
			this.Chb_EditModes_Time.Name = "Chb_EditModes_Time";
			this.Chb_EditModes_Time.Size = new Size(49, 17);
			this.Chb_EditModes_Time.TabIndex = 7;
			this.Chb_EditModes_Time.Text = "Time";
			this.Chb_EditModes_Time.UseVisualStyleBackColor = true;
			this.Chb_EditModes_Time.CheckedChanged += new EventHandler(this.Chb_EditModes_Time_CheckedChanged);

			// Chb_EditModes_NightTemp
			this.Chb_EditModes_NightTemp.AutoSize = true;
			this.Chb_EditModes_NightTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_EditModes_NightTemp.Location = new Point(13, 38);
			this.Chb_EditModes_NightTemp.Name = "Chb_EditModes_NightTemp";
			this.Chb_EditModes_NightTemp.Size = new Size(77, 17);
			this.Chb_EditModes_NightTemp.TabIndex = 2;
			this.Chb_EditModes_NightTemp.Text = "Night temp";
			this.Chb_EditModes_NightTemp.UseVisualStyleBackColor = true;
			this.Chb_EditModes_NightTemp.CheckedChanged += new EventHandler(this.Chb_EditModes_NightTemp_CheckedChanged);

			// Chb_EditModes_CoolingDepressTemp
			this.Chb_EditModes_CoolingDepressTemp.AutoSize = true;
			this.Chb_EditModes_CoolingDepressTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_EditModes_CoolingDepressTemp.Location = new Point(13, 106);
			this.Chb_EditModes_CoolingDepressTemp.Name = "Chb_EditModes_CoolingDepressTemp";
			this.Chb_EditModes_CoolingDepressTemp.Size = new Size(127, 17);
			this.Chb_EditModes_CoolingDepressTemp.TabIndex = 6;
			this.Chb_EditModes_CoolingDepressTemp.Text = "Cooling depress temp";
			this.Chb_EditModes_CoolingDepressTemp.UseVisualStyleBackColor = true;
			this.Chb_EditModes_CoolingDepressTemp.CheckedChanged += new EventHandler(this.Chb_EditModes_CoolingDepressTemp_CheckedChanged);

			// Chb_EditModes_DepressTemp
			this.Chb_EditModes_DepressTemp.AutoSize = true;
			this.Chb_EditModes_DepressTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_EditModes_DepressTemp.Location = new Point(13, 55);
			this.Chb_EditModes_DepressTemp.Name = "Chb_EditModes_DepressTemp";
			this.Chb_EditModes_DepressTemp.Size = new Size(91, 17);
			this.Chb_EditModes_DepressTemp.TabIndex = 3;
			this.Chb_EditModes_DepressTemp.Text = "Depress temp";
			this.Chb_EditModes_DepressTemp.UseVisualStyleBackColor = true;
			this.Chb_EditModes_DepressTemp.CheckedChanged += new EventHandler(this.Chb_EditModes_DepressTemp_CheckedChanged);

			// Chb_EditModes_CoolingNightTemp
			this.Chb_EditModes_CoolingNightTemp.AutoSize = true;
			this.Chb_EditModes_CoolingNightTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_EditModes_CoolingNightTemp.Location = new Point(13, 89);
			this.Chb_EditModes_CoolingNightTemp.Name = "Chb_EditModes_CoolingNightTemp";
			this.Chb_EditModes_CoolingNightTemp.Size = new Size(113, 17);
			this.Chb_EditModes_CoolingNightTemp.TabIndex = 5;
			this.Chb_EditModes_CoolingNightTemp.Text = "Cooling night temp";
			this.Chb_EditModes_CoolingNightTemp.UseVisualStyleBackColor = true;
			this.Chb_EditModes_CoolingNightTemp.CheckedChanged += new EventHandler(this.Chb_EditModes_CoolingNightTemp_CheckedChanged);

			// Chb_EditModes_CoolingDayTemp
			this.Chb_EditModes_CoolingDayTemp.AutoSize = true;
			this.Chb_EditModes_CoolingDayTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_EditModes_CoolingDayTemp.Location = new Point(13, 72);
			this.Chb_EditModes_CoolingDayTemp.Name = "Chb_EditModes_CoolingDayTemp";
			this.Chb_EditModes_CoolingDayTemp.Size = new Size(107, 17);
			this.Chb_EditModes_CoolingDayTemp.TabIndex = 4;
			this.Chb_EditModes_CoolingDayTemp.Text = "Cooling day temp";
			this.Chb_EditModes_CoolingDayTemp.UseVisualStyleBackColor = true;
			this.Chb_EditModes_CoolingDayTemp.CheckedChanged += new EventHandler(this.Chb_EditModes_CoolingDayTemp_CheckedChanged);

			// groupBox26
			this.groupBox26.Controls.Add(this.ChbEditModesTimeProgram);
			this.groupBox26.Location = new Point(11, 217);
			this.groupBox26.Name = "groupBox26";
			this.groupBox26.Size = new Size(189, 47);
			this.groupBox26.TabIndex = 11;
			this.groupBox26.TabStop = false;
			this.groupBox26.Text = "Long edit";

			// ChbEditModesTimeProgram
			this.ChbEditModesTimeProgram.AutoSize = true;
			this.ChbEditModesTimeProgram.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.ChbEditModesTimeProgram.Location = new Point(13, 19);
			this.ChbEditModesTimeProgram.Name = "ChbEditModesTimeProgram";
			this.ChbEditModesTimeProgram.Size = new Size(90, 17);
			this.ChbEditModesTimeProgram.TabIndex = 8;
			this.ChbEditModesTimeProgram.Text = "Time program";
			this.ChbEditModesTimeProgram.UseVisualStyleBackColor = true;
			this.ChbEditModesTimeProgram.CheckedChanged += new EventHandler(this.ChbEditModesTimeProgram_CheckedChanged);

			// groupBox25
			this.groupBox25.Controls.Add(this.ChbEditModesPresenceMode);
			this.groupBox25.Location = new Point(11, 270);
			this.groupBox25.Name = "groupBox25";
			this.groupBox25.Size = new Size(189, 52);
			this.groupBox25.TabIndex = 10;
			this.groupBox25.TabStop = false;
			this.groupBox25.Text = "Quick/super long edit";

			// ChbEditModesPresenceMode
			this.ChbEditModesPresenceMode.AutoSize = true;
			this.ChbEditModesPresenceMode.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.ChbEditModesPresenceMode.Location = new Point(13, 19);
			this.ChbEditModesPresenceMode.Name = "ChbEditModesPresenceMode";
			this.ChbEditModesPresenceMode.Size = new Size(100, 17);
			this.ChbEditModesPresenceMode.TabIndex = 8;
			this.ChbEditModesPresenceMode.Text = "Presence mode";
			this.ChbEditModesPresenceMode.UseVisualStyleBackColor = true;
			this.ChbEditModesPresenceMode.CheckedChanged += new EventHandler(this.ChbEditModesPresenceMode_CheckedChanged);

			// groupBox24
			this.groupBox24.Controls.Add(this.Chb_EditModes_TempCorrection);
			this.groupBox24.Location = new Point(11, 8);
			this.groupBox24.Name = "groupBox24";
			this.groupBox24.Size = new Size(189, 41);
			this.groupBox24.TabIndex = 9;
			this.groupBox24.TabStop = false;
			this.groupBox24.Text = "Instatnt edit";

			// Chb_EditModes_TempCorrection
			this.Chb_EditModes_TempCorrection.AutoSize = true;
			this.Chb_EditModes_TempCorrection.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_EditModes_TempCorrection.Location = new Point(13, 15);
			this.Chb_EditModes_TempCorrection.Name = "Chb_EditModes_TempCorrection";
			this.Chb_EditModes_TempCorrection.Size = new Size(103, 17);
			this.Chb_EditModes_TempCorrection.TabIndex = 0;
			this.Chb_EditModes_TempCorrection.Text = "Temp correction";
			this.Chb_EditModes_TempCorrection.UseVisualStyleBackColor = true;
			this.Chb_EditModes_TempCorrection.CheckedChanged += new EventHandler(this.Chb_EditModes_TempCorrection_CheckedChanged);

			// tabPage4
			this.tabPage4.Controls.Add(this.groupBox3);
			this.tabPage4.Controls.Add(this.GbDI2AlarmFunction);
			this.tabPage4.Controls.Add(this.GbRegulationType);
			this.tabPage4.Controls.Add(this.groupBox18);
			this.tabPage4.Controls.Add(this.ValvePolarityFC010);
			this.tabPage4.Controls.Add(this.groupBox19);
			this.tabPage4.Controls.Add(this.label132);
			this.tabPage4.Controls.Add(this.label47);
			this.tabPage4.Controls.Add(this.TbTempSensCorr);
			this.tabPage4.Controls.Add(this.TbOutTempSensCorr);
			this.tabPage4.Controls.Add(this.label46);
			this.tabPage4.Controls.Add(this.label131);
			this.tabPage4.Controls.Add(this.label51);
			this.tabPage4.Controls.Add(this.TbTempStep);
			this.tabPage4.Controls.Add(this.label48);
			this.tabPage4.Controls.Add(this.groupBox14);
			this.tabPage4.Controls.Add(this.label73);
			this.tabPage4.Controls.Add(this.CbQuickEditMode);
			this.tabPage4.Controls.Add(this.TbSuperLongPushTime);
			this.tabPage4.Controls.Add(this.TbIconst);
			this.tabPage4.Controls.Add(this.label71);
			this.tabPage4.Controls.Add(this.label24);
			this.tabPage4.Controls.Add(this.label20);
			this.tabPage4.Controls.Add(this.label26);
			this.tabPage4.Controls.Add(this.label16);
			this.tabPage4.Controls.Add(this.label15);
			this.tabPage4.Controls.Add(this.label14);
			this.tabPage4.Controls.Add(this.label5);
			this.tabPage4.Controls.Add(this.TbLongPushTime);
			this.tabPage4.Controls.Add(this.TbPband);
			this.tabPage4.Controls.Add(this.label6);
			this.tabPage4.Controls.Add(this.TbChangeOverPeriod);
			this.tabPage4.Controls.Add(this.label17);
			this.tabPage4.Controls.Add(this.TbTimeSchedStep);
			this.tabPage4.Controls.Add(this.label21);
			this.tabPage4.Controls.Add(this.TbEditReturnTime);
			this.tabPage4.Controls.Add(this.label4);
			this.tabPage4.Controls.Add(this.label72);
			this.tabPage4.Controls.Add(this.TbShowTime);
			this.tabPage4.Controls.Add(this.label1);
			this.tabPage4.Controls.Add(this.label11);
			this.tabPage4.Controls.Add(this.label8);
			this.tabPage4.Controls.Add(this.groupBox7);
			this.tabPage4.Controls.Add(this.groupBox6);
			this.tabPage4.Location = new Point(4, 40);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new Size(392, 376);
			this.tabPage4.TabIndex = 9;
			this.tabPage4.Text = "Controller settings";
			this.tabPage4.UseVisualStyleBackColor = true;

			// GbDI2AlarmFunction
			this.GbDI2AlarmFunction.Controls.Add(this.DI1FuncWindow);
			this.GbDI2AlarmFunction.Controls.Add(this.DI1FuncPresence);
			this.GbDI2AlarmFunction.Location = new Point(3, 295);
			this.GbDI2AlarmFunction.Name = "GbDI2AlarmFunction";
			this.GbDI2AlarmFunction.Size = new Size(195, 38);
			this.GbDI2AlarmFunction.TabIndex = 148;
			this.GbDI2AlarmFunction.TabStop = false;
			this.GbDI2AlarmFunction.Text = "DI1 function";

			// DI1FuncWindow
			this.DI1FuncWindow.AutoSize = true;
			this.DI1FuncWindow.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.DI1FuncWindow.Location = new Point(6, 15);
			this.DI1FuncWindow.Name = "DI1FuncWindow";
			this.DI1FuncWindow.Size = new Size(70, 17);
			this.DI1FuncWindow.TabIndex = 1;
			this.DI1FuncWindow.TabStop = true;
			this.DI1FuncWindow.Text = "Presence";
			this.DI1FuncWindow.UseVisualStyleBackColor = true;

			// DI1FuncPresence
			this.DI1FuncPresence.AutoSize = true;
			this.DI1FuncPresence.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.DI1FuncPresence.Location = new Point(99, 14);
			this.DI1FuncPresence.Name = "DI1FuncPresence";
			this.DI1FuncPresence.Size = new Size(64, 17);
			this.DI1FuncPresence.TabIndex = 0;
			this.DI1FuncPresence.TabStop = true;
			this.DI1FuncPresence.Text = "Window";
			this.DI1FuncPresence.UseVisualStyleBackColor = true;
			this.DI1FuncPresence.CheckedChanged += new EventHandler(this.DI1FuncPresence_CheckedChanged);

			// GbRegulationType
			this.GbRegulationType.Controls.Add(this.RbRegTypeOnOff);
			this.GbRegulationType.Controls.Add(this.RbRegTypePI);
			this.GbRegulationType.Location = new Point(3, 208);
			this.GbRegulationType.Name = "GbRegulationType";
			this.GbRegulationType.Size = new Size(195, 38);
			this.GbRegulationType.TabIndex = 147;
			this.GbRegulationType.TabStop = false;
			this.GbRegulationType.Text = "Regulation type";

			// RbRegTypeOnOff
			this.RbRegTypeOnOff.AutoSize = true;
			this.RbRegTypeOnOff.Checked = true;
			this.RbRegTypeOnOff.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.RbRegTypeOnOff.Location = new Point(99, 15);
			this.RbRegTypeOnOff.Name = "RbRegTypeOnOff";
			this.RbRegTypeOnOff.Size = new Size(58, 17);
			this.RbRegTypeOnOff.TabIndex = 1;
			this.RbRegTypeOnOff.TabStop = true;
			this.RbRegTypeOnOff.Text = "On/Off";
			this.RbRegTypeOnOff.UseVisualStyleBackColor = true;
			this.RbRegTypeOnOff.CheckedChanged += new EventHandler(this.RbRegTypeOnOff_CheckedChanged);

			// RbRegTypePI
			this.RbRegTypePI.AutoSize = true;
			this.RbRegTypePI.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.RbRegTypePI.Location = new Point(6, 15);
			this.RbRegTypePI.Name = "RbRegTypePI";
			this.RbRegTypePI.Size = new Size(35, 17);
			this.RbRegTypePI.TabIndex = 0;
			this.RbRegTypePI.TabStop = true;
			this.RbRegTypePI.Text = "PI";
			this.RbRegTypePI.UseVisualStyleBackColor = true;

			// groupBox18
			this.groupBox18.Controls.Add(this.RbSymbolStateValveState);
			this.groupBox18.Controls.Add(this.RbSymbolStateMediaState);
			this.groupBox18.Location = new Point(3, 166);
			this.groupBox18.Name = "groupBox18";
			this.groupBox18.Size = new Size(195, 39);
			this.groupBox18.TabIndex = 143;
			this.groupBox18.TabStop = false;
			this.groupBox18.Text = "Symbol state";

			// RbSymbolStateValveState
			this.RbSymbolStateValveState.AutoSize = true;
			this.RbSymbolStateValveState.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.RbSymbolStateValveState.Location = new Point(99, 19);
			this.RbSymbolStateValveState.Name = "RbSymbolStateValveState";
			this.RbSymbolStateValveState.Size = new Size(78, 17);
			this.RbSymbolStateValveState.TabIndex = 1;
			this.RbSymbolStateValveState.TabStop = true;
			this.RbSymbolStateValveState.Text = "Valve state";
			this.RbSymbolStateValveState.UseVisualStyleBackColor = true;

			// RbSymbolStateMediaState
			this.RbSymbolStateMediaState.AutoSize = true;
			this.RbSymbolStateMediaState.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.RbSymbolStateMediaState.Location = new Point(6, 19);
			this.RbSymbolStateMediaState.Name = "RbSymbolStateMediaState";
			this.RbSymbolStateMediaState.Size = new Size(80, 17);
			this.RbSymbolStateMediaState.TabIndex = 0;
			this.RbSymbolStateMediaState.TabStop = true;
			this.RbSymbolStateMediaState.Text = "Media state";
			this.RbSymbolStateMediaState.UseVisualStyleBackColor = true;
			this.RbSymbolStateMediaState.CheckedChanged += new EventHandler(this.RbSymbolStateMediaState_CheckedChanged);

			// ValvePolarityFC010
			this.ValvePolarityFC010.Controls.Add(this.RbValvePolNCproFC);
			this.ValvePolarityFC010.Controls.Add(this.RbValvePolNOproFC);
			this.ValvePolarityFC010.Location = new Point(3, 252);
			this.ValvePolarityFC010.Name = "ValvePolarityFC010";
			this.ValvePolarityFC010.Size = new Size(195, 38);
			this.ValvePolarityFC010.TabIndex = 143;
			this.ValvePolarityFC010.TabStop = false;
			this.ValvePolarityFC010.Text = "Valve polarity";

			// RbValvePolNCproFC
			this.RbValvePolNCproFC.AutoSize = true;
			this.RbValvePolNCproFC.Checked = true;
			this.RbValvePolNCproFC.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.RbValvePolNCproFC.Location = new Point(99, 16);
			this.RbValvePolNCproFC.Name = "RbValvePolNCproFC";
			this.RbValvePolNCproFC.Size = new Size(40, 17);
			this.RbValvePolNCproFC.TabIndex = 1;
			this.RbValvePolNCproFC.TabStop = true;
			this.RbValvePolNCproFC.Text = "NC";
			this.RbValvePolNCproFC.UseVisualStyleBackColor = true;

			// RbValvePolNOproFC
			this.RbValvePolNOproFC.AutoSize = true;
			this.RbValvePolNOproFC.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.RbValvePolNOproFC.Location = new Point(6, 16);
			this.RbValvePolNOproFC.Name = "RbValvePolNOproFC";
			this.RbValvePolNOproFC.Size = new Size(41, 17);
			this.RbValvePolNOproFC.TabIndex = 0;
			this.RbValvePolNOproFC.TabStop = true;
			this.RbValvePolNOproFC.Text = "NO";
			this.RbValvePolNOproFC.UseVisualStyleBackColor = true;
			this.RbValvePolNOproFC.CheckedChanged += new EventHandler(this.RbValvePolNOproFC_CheckedChanged);

			// groupBox19
			this.groupBox19.Controls.Add(this.RbVeOn);
			this.groupBox19.Controls.Add(this.RbVeOff);
			this.groupBox19.Location = new Point(3, 86);
			this.groupBox19.Name = "groupBox19";
			this.groupBox19.Size = new Size(195, 38);
			this.groupBox19.TabIndex = 1;
			this.groupBox19.TabStop = false;
			this.groupBox19.Text = "Valve exercise";

			// RbVeOn
			this.RbVeOn.AutoSize = true;
			this.RbVeOn.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.RbVeOn.Location = new Point(6, 15);
			this.RbVeOn.Name = "RbVeOn";
			this.RbVeOn.Size = new Size(39, 17);
			this.RbVeOn.TabIndex = 1;
			this.RbVeOn.TabStop = true;
			this.RbVeOn.Text = "On";
			this.RbVeOn.UseVisualStyleBackColor = true;
			this.RbVeOn.CheckedChanged += new EventHandler(this.RbVeOn_CheckedChanged);

			// RbVeOff
			this.RbVeOff.AutoSize = true;
			this.RbVeOff.Checked = true;
			this.RbVeOff.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.RbVeOff.Location = new Point(99, 15);
			this.RbVeOff.Name = "RbVeOff";
			this.RbVeOff.Size = new Size(39, 17);
			this.RbVeOff.TabIndex = 0;
			this.RbVeOff.TabStop = true;
			this.RbVeOff.Text = "Off";
			this.RbVeOff.UseVisualStyleBackColor = true;

			// label132
			this.label132.AutoSize = true;
			this.label132.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label132.Location = new Point(361, 233);
			this.label132.Name = "label132";
			this.label132.Size = new Size(18, 13);
			this.label132.TabIndex = 141;
			this.label132.Text = "°C";

			// label47
			this.label47.AutoSize = true;
			this.label47.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label47.Location = new Point(361, 190);
			this.label47.Name = "label47";
			this.label47.Size = new Size(18, 13);
			this.label47.TabIndex = 142;
			this.label47.Text = "°C";

			// TbTempSensCorr
			this.TbTempSensCorr.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbTempSensCorr.Location = new Point(315, 187);
			this.TbTempSensCorr.MaxLength = 6;
			this.TbTempSensCorr.Name = "TbTempSensCorr";
			this.TbTempSensCorr.Size = new Size(40, 20);
			this.TbTempSensCorr.TabIndex = 137;
			this.TbTempSensCorr.Enter += new EventHandler(this.TbTempSensCorr_Enter);
			this.TbTempSensCorr.KeyDown += new KeyEventHandler(this.TbTempSensCorr_KeyDown);
			this.TbTempSensCorr.Leave += new EventHandler(this.TbTempSensCorr_Leave);

			// TbOutTempSensCorr
			this.TbOutTempSensCorr.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbOutTempSensCorr.Location = new Point(315, 229);
			this.TbOutTempSensCorr.MaxLength = 6;
			this.TbOutTempSensCorr.Name = "TbOutTempSensCorr";
			this.TbOutTempSensCorr.Size = new Size(40, 20);
			this.TbOutTempSensCorr.TabIndex = 138;
			this.TbOutTempSensCorr.Enter += new EventHandler(this.TbOutTempSensCorr_Enter);
			this.TbOutTempSensCorr.KeyDown += new KeyEventHandler(this.TbOutTempSensCorr_KeyDown);
			this.TbOutTempSensCorr.Leave += new EventHandler(this.TbOutTempSensCorr_Leave);

			// label46
			this.label46.AutoSize = true;
			this.label46.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label46.Location = new Point(204, 190);
			this.label46.Name = "label46";
			this.label46.Size = new Size(92, 13);
			this.label46.TabIndex = 140;
			this.label46.Text = "Temp sensor corr.";

			// label131
			this.label131.AutoSize = true;
			this.label131.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label131.Location = new Point(204, 233);
			this.label131.Name = "label131";
			this.label131.Size = new Size(105, 13);
			this.label131.TabIndex = 139;
			this.label131.Text = "Out temp sensor corr";

			// label51
			this.label51.AutoSize = true;
			this.label51.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label51.Location = new Point(361, 170);
			this.label51.Name = "label51";
			this.label51.Size = new Size(18, 13);
			this.label51.TabIndex = 136;
			this.label51.Text = "°C";

			// TbTempStep
			this.TbTempStep.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbTempStep.Location = new Point(315, 167);
			this.TbTempStep.MaxLength = 6;
			this.TbTempStep.Name = "TbTempStep";
			this.TbTempStep.Size = new Size(40, 20);
			this.TbTempStep.TabIndex = 134;
			this.TbTempStep.Enter += new EventHandler(this.TbTempStep_Enter);
			this.TbTempStep.KeyDown += new KeyEventHandler(this.TbTempStep_KeyDown);
			this.TbTempStep.Leave += new EventHandler(this.TbTempStep_Leave);

			// label48
			this.label48.AutoSize = true;
			this.label48.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label48.Location = new Point(204, 170);
			this.label48.Name = "label48";
			this.label48.Size = new Size(90, 13);
			this.label48.TabIndex = 135;
			this.label48.Text = "Temperature step";

			// groupBox14
			this.groupBox14.Controls.Add(this.ChbSmTime);
			this.groupBox14.Controls.Add(this.ChbSmOutTemp);
			this.groupBox14.Controls.Add(this.ChbSmTemp);
			this.groupBox14.Location = new Point(3, 125);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new Size(195, 38);
			this.groupBox14.TabIndex = 133;
			this.groupBox14.TabStop = false;
			this.groupBox14.Text = "Show mode";

			// ChbSmTime
			this.ChbSmTime.AutoSize = true;
			this.ChbSmTime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.ChbSmTime.Location = new Point(140, 14);
			this.ChbSmTime.Name = "ChbSmTime";
			this.ChbSmTime.Size = new Size(49, 17);
			this.ChbSmTime.TabIndex = 0;
			this.ChbSmTime.Text = "Time";
			this.ChbSmTime.UseVisualStyleBackColor = true;
			this.ChbSmTime.CheckedChanged += new EventHandler(this.ChbSmTime_CheckedChanged);

			// ChbSmOutTemp
			this.ChbSmOutTemp.AutoSize = true;
			this.ChbSmOutTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.ChbSmOutTemp.Location = new Point(65, 14);
			this.ChbSmOutTemp.Name = "ChbSmOutTemp";
			this.ChbSmOutTemp.Size = new Size(69, 17);
			this.ChbSmOutTemp.TabIndex = 0;
			this.ChbSmOutTemp.Text = "Out temp";
			this.ChbSmOutTemp.UseVisualStyleBackColor = true;
			this.ChbSmOutTemp.CheckedChanged += new EventHandler(this.ChbSmOutTemp_CheckedChanged);

			// ChbSmTemp
			this.ChbSmTemp.AutoSize = true;
			this.ChbSmTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.ChbSmTemp.Location = new Point(6, 14);
			this.ChbSmTemp.Name = "ChbSmTemp";
			this.ChbSmTemp.Size = new Size(53, 17);
			this.ChbSmTemp.TabIndex = 0;
			this.ChbSmTemp.Text = "Temp";
			this.ChbSmTemp.UseVisualStyleBackColor = true;
			this.ChbSmTemp.CheckedChanged += new EventHandler(this.ChbSmTemp_CheckedChanged);

			// label73
			this.label73.AutoSize = true;
			this.label73.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label73.Location = new Point(204, 70);
			this.label73.Name = "label73";
			this.label73.Size = new Size(106, 13);
			this.label73.TabIndex = 3;
			this.label73.Text = "Super long push time";

			// CbQuickEditMode
			this.CbQuickEditMode.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.CbQuickEditMode.FormattingEnabled = true;
			this.CbQuickEditMode.Items.AddRange(new object[] { "None", "Presence" });
			this.CbQuickEditMode.Location = new Point(315, 6);
			this.CbQuickEditMode.Name = "CbQuickEditMode";
			this.CbQuickEditMode.Size = new Size(69, 21);
			this.CbQuickEditMode.TabIndex = 2;
			this.CbQuickEditMode.SelectedIndexChanged += new EventHandler(this.CbQuickEditMode_SelectedIndexChanged);

			// TbSuperLongPushTime
			this.TbSuperLongPushTime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbSuperLongPushTime.Location = new Point(315, 67);
			this.TbSuperLongPushTime.Name = "TbSuperLongPushTime";
			this.TbSuperLongPushTime.Size = new Size(40, 20);
			this.TbSuperLongPushTime.TabIndex = 2;
			this.TbSuperLongPushTime.Enter += new EventHandler(this.TbSuperLongPushTime_Enter);
			this.TbSuperLongPushTime.KeyDown += new KeyEventHandler(this.TbSuperLongPushTime_KeyDown);
			this.TbSuperLongPushTime.Leave += new EventHandler(this.TbSuperLongPushTime_Leave);

			// TbIconst
			this.TbIconst.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbIconst.Location = new Point(315, 107);
			this.TbIconst.Name = "TbIconst";
			this.TbIconst.Size = new Size(40, 20);
			this.TbIconst.TabIndex = 3;
			this.TbIconst.Enter += new EventHandler(this.TbIconst_Enter);
			this.TbIconst.KeyDown += new KeyEventHandler(this.TbIconst_KeyDown);
			this.TbIconst.Leave += new EventHandler(this.TbIconst_Leave);

			// label71
			this.label71.AutoSize = true;
			this.label71.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label71.Location = new Point(204, 50);
			this.label71.Name = "label71";
			this.label71.Size = new Size(79, 13);
			this.label71.TabIndex = 3;
			this.label71.Text = "Long push time";

			// label24
			this.label24.AutoSize = true;
			this.label24.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label24.Location = new Point(361, 212);
			this.label24.Name = "label24";
			this.label24.Size = new Size(23, 13);
			this.label24.TabIndex = 1;
			this.label24.Text = "min";
			this.label24.Visible = false;

			// label20
			this.label20.AutoSize = true;
			this.label20.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label20.Location = new Point(361, 129);
			this.label20.Name = "label20";
			this.label20.Size = new Size(23, 13);
			this.label20.TabIndex = 1;
			this.label20.Text = "min";

			// label26
			this.label26.AutoSize = true;
			this.label26.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label26.Location = new Point(361, 150);
			this.label26.Name = "label26";
			this.label26.Size = new Size(12, 13);
			this.label26.TabIndex = 1;
			this.label26.Text = "s";

			// label16
			this.label16.AutoSize = true;
			this.label16.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label16.Location = new Point(361, 30);
			this.label16.Name = "label16";
			this.label16.Size = new Size(12, 13);
			this.label16.TabIndex = 1;
			this.label16.Text = "s";

			// label15
			this.label15.AutoSize = true;
			this.label15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label15.Location = new Point(361, 50);
			this.label15.Name = "label15";
			this.label15.Size = new Size(12, 13);
			this.label15.TabIndex = 1;
			this.label15.Text = "s";

			// label14
			this.label14.AutoSize = true;
			this.label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label14.Location = new Point(361, 70);
			this.label14.Name = "label14";
			this.label14.Size = new Size(12, 13);
			this.label14.TabIndex = 1;
			this.label14.Text = "s";

			// label5
			this.label5.AutoSize = true;
			this.label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label5.Location = new Point(361, 110);
			this.label5.Name = "label5";
			this.label5.Size = new Size(12, 13);
			this.label5.TabIndex = 1;
			this.label5.Text = "s";

			// TbLongPushTime
			this.TbLongPushTime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbLongPushTime.Location = new Point(315, 47);
			this.TbLongPushTime.Name = "TbLongPushTime";
			this.TbLongPushTime.Size = new Size(40, 20);
			this.TbLongPushTime.TabIndex = 2;
			this.TbLongPushTime.Enter += new EventHandler(this.TbLongPushTime_Enter);
			this.TbLongPushTime.KeyDown += new KeyEventHandler(this.TbLongPushTime_KeyDown);
			this.TbLongPushTime.Leave += new EventHandler(this.TbLongPushTime_Leave);

			// TbPband
			this.TbPband.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbPband.Location = new Point(315, 87);
			this.TbPband.Name = "TbPband";
			this.TbPband.Size = new Size(40, 20);
			this.TbPband.TabIndex = 3;
			this.TbPband.Enter += new EventHandler(this.TbPband_Enter);
			this.TbPband.KeyDown += new KeyEventHandler(this.TbPband_KeyDown);
			this.TbPband.Leave += new EventHandler(this.TbPband_Leave);

			// label6
			this.label6.AutoSize = true;
			this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label6.Location = new Point(204, 210);
			this.label6.Name = "label6";
			this.label6.Size = new Size(100, 13);
			this.label6.TabIndex = 3;
			this.label6.Text = "Change over period";

			// TbChangeOverPeriod
			this.TbChangeOverPeriod.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbChangeOverPeriod.Location = new Point(315, 207);
			this.TbChangeOverPeriod.Name = "TbChangeOverPeriod";
			this.TbChangeOverPeriod.Size = new Size(40, 20);
			this.TbChangeOverPeriod.TabIndex = 2;
			this.TbChangeOverPeriod.Enter += new EventHandler(this.TbChangeOverPeriod_Enter);
			this.TbChangeOverPeriod.KeyDown += new KeyEventHandler(this.TbChangeOverPeriod_KeyDown);
			this.TbChangeOverPeriod.Leave += new EventHandler(this.TbChangeOverPeriod_Leave);

			// label17
			this.label17.AutoSize = true;
			this.label17.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label17.Location = new Point(204, 130);
			this.label17.Name = "label17";
			this.label17.Size = new Size(88, 13);
			this.label17.TabIndex = 3;
			this.label17.Text = "Time sched. step";

			// TbTimeSchedStep
			this.TbTimeSchedStep.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbTimeSchedStep.Location = new Point(315, 127);
			this.TbTimeSchedStep.Name = "TbTimeSchedStep";
			this.TbTimeSchedStep.Size = new Size(40, 20);
			this.TbTimeSchedStep.TabIndex = 2;
			this.TbTimeSchedStep.Enter += new EventHandler(this.TbTimeSchedStep_Enter);
			this.TbTimeSchedStep.KeyDown += new KeyEventHandler(this.TbTimeSchedStep_KeyDown);
			this.TbTimeSchedStep.Leave += new EventHandler(this.TbTimeSchedStep_Leave);

			// label21
			this.label21.AutoSize = true;
			this.label21.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label21.Location = new Point(204, 150);
			this.label21.Name = "label21";
			this.label21.Size = new Size(77, 13);
			this.label21.TabIndex = 3;
			this.label21.Text = "Edit return time";

			// TbEditReturnTime
			this.TbEditReturnTime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbEditReturnTime.Location = new Point(315, 147);
			this.TbEditReturnTime.Name = "TbEditReturnTime";
			this.TbEditReturnTime.Size = new Size(40, 20);
			this.TbEditReturnTime.TabIndex = 2;
			this.TbEditReturnTime.Enter += new EventHandler(this.TbEditReturnTime_Enter);
			this.TbEditReturnTime.KeyDown += new KeyEventHandler(this.TbEditReturnTime_KeyDown);
			this.TbEditReturnTime.Leave += new EventHandler(this.TbEditReturnTime_Leave);

			// label4
			this.label4.AutoSize = true;
			this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label4.Location = new Point(204, 9);
			this.label4.Name = "label4";
			this.label4.Size = new Size(84, 13);
			this.label4.TabIndex = 3;
			this.label4.Text = "Quick edit mode";

			// label72
			this.label72.AutoSize = true;
			this.label72.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label72.Location = new Point(204, 30);
			this.label72.Name = "label72";
			this.label72.Size = new Size(56, 13);
			this.label72.TabIndex = 3;
			this.label72.Text = "Show time";

			// TbShowTime
			this.TbShowTime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbShowTime.Location = new Point(315, 27);
			this.TbShowTime.Name = "TbShowTime";
			this.TbShowTime.Size = new Size(40, 20);
			this.TbShowTime.TabIndex = 2;
			this.TbShowTime.Enter += new EventHandler(this.TbShowTime_Enter);
			this.TbShowTime.KeyDown += new KeyEventHandler(this.TbShowTime_KeyDown);
			this.TbShowTime.Leave += new EventHandler(this.TbShowTime_Leave);

			// label1
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label1.Location = new Point(361, 90);
			this.label1.Name = "label1";
			this.label1.Size = new Size(14, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "K";

			// label11
			this.label11.AutoSize = true;
			this.label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label11.Location = new Point(204, 110);
			this.label11.Name = "label11";
			this.label11.Size = new Size(39, 13);
			this.label11.TabIndex = 1;
			this.label11.Text = "I const";

			// label8
			this.label8.AutoSize = true;
			this.label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label8.Location = new Point(204, 90);
			this.label8.Name = "label8";
			this.label8.Size = new Size(41, 13);
			this.label8.TabIndex = 1;
			this.label8.Text = "P band";

			// groupBox7
			this.groupBox7.Controls.Add(this.RbTcAbsolute);
			this.groupBox7.Controls.Add(this.RbTcRelative);
			this.groupBox7.Location = new Point(3, 44);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new Size(195, 38);
			this.groupBox7.TabIndex = 1;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Temperature correction";

			// RbTcAbsolute
			this.RbTcAbsolute.AutoSize = true;
			this.RbTcAbsolute.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.RbTcAbsolute.Location = new Point(6, 15);
			this.RbTcAbsolute.Name = "RbTcAbsolute";
			this.RbTcAbsolute.Size = new Size(66, 17);
			this.RbTcAbsolute.TabIndex = 1;
			this.RbTcAbsolute.TabStop = true;
			this.RbTcAbsolute.Text = "Absolute";
			this.RbTcAbsolute.UseVisualStyleBackColor = true;
			this.RbTcAbsolute.CheckedChanged += new EventHandler(this.RbTcAbsolute_CheckedChanged);

			// RbTcRelative
			this.RbTcRelative.AutoSize = true;
			this.RbTcRelative.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.RbTcRelative.Location = new Point(99, 15);
			this.RbTcRelative.Name = "RbTcRelative";
			this.RbTcRelative.Size = new Size(64, 17);
			this.RbTcRelative.TabIndex = 0;
			this.RbTcRelative.TabStop = true;
			this.RbTcRelative.Text = "Relative";
			this.RbTcRelative.UseVisualStyleBackColor = true;

			// groupBox6
			this.groupBox6.Controls.Add(this.RbPmResidential);
			this.groupBox6.Controls.Add(this.RbPmHotel);
			this.groupBox6.Location = new Point(3, 4);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new Size(195, 38);
			this.groupBox6.TabIndex = 1;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Presence mode type";

			// RbPmResidential
			this.RbPmResidential.AutoSize = true;
			this.RbPmResidential.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.RbPmResidential.Location = new Point(99, 14);
			this.RbPmResidential.Name = "RbPmResidential";
			this.RbPmResidential.Size = new Size(77, 17);
			this.RbPmResidential.TabIndex = 1;
			this.RbPmResidential.TabStop = true;
			this.RbPmResidential.Text = "Residential";
			this.RbPmResidential.UseVisualStyleBackColor = true;

			// RbPmHotel
			this.RbPmHotel.AutoSize = true;
			this.RbPmHotel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.RbPmHotel.Location = new Point(6, 14);
			this.RbPmHotel.Name = "RbPmHotel";
			this.RbPmHotel.Size = new Size(50, 17);
			this.RbPmHotel.TabIndex = 0;
			this.RbPmHotel.TabStop = true;
			this.RbPmHotel.Text = "Hotel";
			this.RbPmHotel.UseVisualStyleBackColor = true;
			this.RbPmHotel.CheckedChanged += new EventHandler(this.RbPmHotel_CheckedChanged);

			// tabPage1
			this.tabPage1.Controls.Add(this.label127);
			this.tabPage1.Controls.Add(this.label128);
			this.tabPage1.Controls.Add(this.label129);
			this.tabPage1.Controls.Add(this.label126);
			this.tabPage1.Controls.Add(this.TbMinUserSettingsTemp);
			this.tabPage1.Controls.Add(this.label28);
			this.tabPage1.Controls.Add(this.label130);
			this.tabPage1.Controls.Add(this.label19);
			this.tabPage1.Controls.Add(this.TbMaxUserSettingsTemp);
			this.tabPage1.Controls.Add(this.label125);
			this.tabPage1.Controls.Add(this.TbSetDayHeatingTemp);
			this.tabPage1.Controls.Add(this.label27);
			this.tabPage1.Controls.Add(this.TbSetTempCorrection);
			this.tabPage1.Controls.Add(this.SetDayCoolingTemp);
			this.tabPage1.Controls.Add(this.TbSetDepressionCoolingTemp);
			this.tabPage1.Controls.Add(this.TbMaxRelativeTempCorrection);
			this.tabPage1.Controls.Add(this.TbSetDepressionHeatingTemp);
			this.tabPage1.Controls.Add(this.TbSetNightHeatingTemp);
			this.tabPage1.Controls.Add(this.label124);
			this.tabPage1.Controls.Add(this.TbSetNightCoolingTemp);
			this.tabPage1.Controls.Add(this.label12);
			this.tabPage1.Controls.Add(this.TbMinRelativeTempCorrection);
			this.tabPage1.Controls.Add(this.label37);
			this.tabPage1.Controls.Add(this.label123);
			this.tabPage1.Controls.Add(this.label23);
			this.tabPage1.Controls.Add(this.label34);
			this.tabPage1.Controls.Add(this.label36);
			this.tabPage1.Controls.Add(this.label18);
			this.tabPage1.Controls.Add(this.label22);
			this.tabPage1.Controls.Add(this.label121);
			this.tabPage1.Controls.Add(this.label35);
			this.tabPage1.Controls.Add(this.label122);
			this.tabPage1.Controls.Add(this.label13);
			this.tabPage1.Location = new Point(4, 40);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new Padding(3);
			this.tabPage1.Size = new Size(392, 376);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Temperature";
			this.tabPage1.UseVisualStyleBackColor = true;

			// label127
			this.label127.AutoSize = true;
			this.label127.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label127.Location = new Point(6, 255);
			this.label127.Name = "label127";
			this.label127.Size = new Size(112, 13);
			this.label127.TabIndex = 14;
			this.label127.Text = "Min user settings temp";

			// label128
			this.label128.AutoSize = true;
			this.label128.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label128.Location = new Point(6, 276);
			this.label128.Name = "label128";
			this.label128.Size = new Size(115, 13);
			this.label128.TabIndex = 14;
			this.label128.Text = "Max user settings temp";

			// label129
			this.label129.AutoSize = true;
			this.label129.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label129.Location = new Point(215, 255);
			this.label129.Name = "label129";
			this.label129.Size = new Size(18, 13);
			this.label129.TabIndex = 16;
			this.label129.Text = "°C";

			// label126
			this.label126.AutoSize = true;
			this.label126.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label126.Location = new Point(215, 163);
			this.label126.Name = "label126";
			this.label126.Size = new Size(18, 13);
			this.label126.TabIndex = 16;
			this.label126.Text = "°C";

			// TbMinUserSettingsTemp
			this.TbMinUserSettingsTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbMinUserSettingsTemp.Location = new Point(159, 252);
			this.TbMinUserSettingsTemp.MaxLength = 7;
			this.TbMinUserSettingsTemp.Name = "TbMinUserSettingsTemp";
			this.TbMinUserSettingsTemp.Size = new Size(48, 20);
			this.TbMinUserSettingsTemp.TabIndex = 13;
			this.TbMinUserSettingsTemp.Enter += new EventHandler(this.TbMinUserSettingsTemp_Enter);
			this.TbMinUserSettingsTemp.KeyDown += new KeyEventHandler(this.TbMinUserSettingsTemp_KeyDown);
			this.TbMinUserSettingsTemp.Leave += new EventHandler(this.TbMinUserSettingsTemp_Leave);

			// label28
			this.label28.AutoSize = true;
			this.label28.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label28.Location = new Point(215, 86);
			this.label28.Name = "label28";
			this.label28.Size = new Size(18, 13);
			this.label28.TabIndex = 16;
			this.label28.Text = "°C";

			// label130
			this.label130.AutoSize = true;
			this.label130.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label130.Location = new Point(215, 276);
			this.label130.Name = "label130";
			this.label130.Size = new Size(18, 13);
			this.label130.TabIndex = 16;
			this.label130.Text = "°C";

			// label19
			this.label19.AutoSize = true;
			this.label19.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label19.Location = new Point(6, 8);
			this.label19.Name = "label19";
			this.label19.Size = new Size(102, 13);
			this.label19.TabIndex = 14;
			this.label19.Text = "Set temp correction:";

			// TbMaxUserSettingsTemp
			this.TbMaxUserSettingsTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbMaxUserSettingsTemp.Location = new Point(159, 273);
			this.TbMaxUserSettingsTemp.MaxLength = 7;
			this.TbMaxUserSettingsTemp.Name = "TbMaxUserSettingsTemp";
			this.TbMaxUserSettingsTemp.Size = new Size(48, 20);
			this.TbMaxUserSettingsTemp.TabIndex = 13;
			this.TbMaxUserSettingsTemp.Enter += new EventHandler(this.TbMaxUserSettingsTemp_Enter);
			this.TbMaxUserSettingsTemp.KeyDown += new KeyEventHandler(this.TbMaxUserSettingsTemp_KeyDown);
			this.TbMaxUserSettingsTemp.Leave += new EventHandler(this.TbMaxUserSettingsTemp_Leave);

			// label125
			this.label125.AutoSize = true;
			this.label125.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label125.Location = new Point(215, 142);
			this.label125.Name = "label125";
			this.label125.Size = new Size(18, 13);
			this.label125.TabIndex = 16;
			this.label125.Text = "°C";

			// TbSetDayHeatingTemp
			this.TbSetDayHeatingTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbSetDayHeatingTemp.Location = new Point(159, 41);
			this.TbSetDayHeatingTemp.MaxLength = 7;
			this.TbSetDayHeatingTemp.Name = "TbSetDayHeatingTemp";
			this.TbSetDayHeatingTemp.Size = new Size(48, 20);
			this.TbSetDayHeatingTemp.TabIndex = 13;
			this.TbSetDayHeatingTemp.Enter += new EventHandler(this.TbSetDayHeatingTemp_Enter);
			this.TbSetDayHeatingTemp.KeyDown += new KeyEventHandler(this.TbSetDayHeatingTemp_KeyDown);
			this.TbSetDayHeatingTemp.Leave += new EventHandler(this.TbSetDayHeatingTemp_Leave);

			// label27
			this.label27.AutoSize = true;
			this.label27.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label27.Location = new Point(215, 65);
			this.label27.Name = "label27";
			this.label27.Size = new Size(18, 13);
			this.label27.TabIndex = 16;
			this.label27.Text = "°C";

			// TbSetTempCorrection
			this.TbSetTempCorrection.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbSetTempCorrection.Location = new Point(159, 5);
			this.TbSetTempCorrection.MaxLength = 7;
			this.TbSetTempCorrection.Name = "TbSetTempCorrection";
			this.TbSetTempCorrection.Size = new Size(48, 20);
			this.TbSetTempCorrection.TabIndex = 13;
			this.TbSetTempCorrection.Enter += new EventHandler(this.TbSetTempCorrection_Enter);
			this.TbSetTempCorrection.KeyDown += new KeyEventHandler(this.TbSetTempCorrection_KeyDown);
			this.TbSetTempCorrection.Leave += new EventHandler(this.TbSetTempCorrection_Leave);

			// SetDayCoolingTemp
			this.SetDayCoolingTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.SetDayCoolingTemp.Location = new Point(159, 118);
			this.SetDayCoolingTemp.MaxLength = 7;
			this.SetDayCoolingTemp.Name = "SetDayCoolingTemp";
			this.SetDayCoolingTemp.Size = new Size(48, 20);
			this.SetDayCoolingTemp.TabIndex = 13;
			this.SetDayCoolingTemp.Enter += new EventHandler(this.SetDayCoolingTemp_Enter);
			this.SetDayCoolingTemp.KeyDown += new KeyEventHandler(this.SetDayCoolingTemp_KeyDown);
			this.SetDayCoolingTemp.Leave += new EventHandler(this.SetDayCoolingTemp_Leave);

			// TbSetDepressionCoolingTemp
			this.TbSetDepressionCoolingTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbSetDepressionCoolingTemp.Location = new Point(159, 160);
			this.TbSetDepressionCoolingTemp.MaxLength = 7;
			this.TbSetDepressionCoolingTemp.Name = "TbSetDepressionCoolingTemp";
			this.TbSetDepressionCoolingTemp.Size = new Size(48, 20);
			this.TbSetDepressionCoolingTemp.TabIndex = 13;
			this.TbSetDepressionCoolingTemp.Enter += new EventHandler(this.TbSetDepressionCoolingTemp_Enter);
			this.TbSetDepressionCoolingTemp.KeyDown += new KeyEventHandler(this.TbSetDepressionCoolingTemp_KeyDown);
			this.TbSetDepressionCoolingTemp.Leave += new EventHandler(this.TbSetDepressionCoolingTemp_Leave);

			// TbMaxRelativeTempCorrection
			this.TbMaxRelativeTempCorrection.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbMaxRelativeTempCorrection.Location = new Point(159, 216);
			this.TbMaxRelativeTempCorrection.MaxLength = 7;
			this.TbMaxRelativeTempCorrection.Name = "TbMaxRelativeTempCorrection";
			this.TbMaxRelativeTempCorrection.Size = new Size(48, 20);
			this.TbMaxRelativeTempCorrection.TabIndex = 13;
			this.TbMaxRelativeTempCorrection.Enter += new EventHandler(this.TbMaxRelativeTempCorrection_Enter);
			this.TbMaxRelativeTempCorrection.KeyDown += new KeyEventHandler(this.TbMaxRelativeTempCorrection_KeyDown);
			this.TbMaxRelativeTempCorrection.Leave += new EventHandler(this.TbMaxRelativeTempCorrection_Leave);

			// TbSetDepressionHeatingTemp
			this.TbSetDepressionHeatingTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbSetDepressionHeatingTemp.Location = new Point(159, 83);
			this.TbSetDepressionHeatingTemp.MaxLength = 7;
			this.TbSetDepressionHeatingTemp.Name = "TbSetDepressionHeatingTemp";
			this.TbSetDepressionHeatingTemp.Size = new Size(48, 20);
			this.TbSetDepressionHeatingTemp.TabIndex = 13;
			this.TbSetDepressionHeatingTemp.Enter += new EventHandler(this.TbSetDepressionHeatingTemp_Enter);
			this.TbSetDepressionHeatingTemp.KeyDown += new KeyEventHandler(this.TbSetDepressionHeatingTemp_KeyDown);
			this.TbSetDepressionHeatingTemp.Leave += new EventHandler(this.TbSetDepressionHeatingTemp_Leave);

			// TbSetNightHeatingTemp
			this.TbSetNightHeatingTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbSetNightHeatingTemp.Location = new Point(159, 62);
			this.TbSetNightHeatingTemp.MaxLength = 7;
			this.TbSetNightHeatingTemp.Name = "TbSetNightHeatingTemp";
			this.TbSetNightHeatingTemp.Size = new Size(48, 20);
			this.TbSetNightHeatingTemp.TabIndex = 13;
			this.TbSetNightHeatingTemp.Enter += new EventHandler(this.TbSetNightHeatingTemp_Enter);
			this.TbSetNightHeatingTemp.KeyDown += new KeyEventHandler(this.TbSetNightHeatingTemp_KeyDown);
			this.TbSetNightHeatingTemp.Leave += new EventHandler(this.TbSetNightHeatingTemp_Leave);

			// label124
			this.label124.AutoSize = true;
			this.label124.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label124.Location = new Point(6, 163);
			this.label124.Name = "label124";
			this.label124.Size = new Size(140, 13);
			this.label124.TabIndex = 14;
			this.label124.Text = "Set depression cooling temp";

			// TbSetNightCoolingTemp
			this.TbSetNightCoolingTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbSetNightCoolingTemp.Location = new Point(159, 139);
			this.TbSetNightCoolingTemp.MaxLength = 7;
			this.TbSetNightCoolingTemp.Name = "TbSetNightCoolingTemp";
			this.TbSetNightCoolingTemp.Size = new Size(48, 20);
			this.TbSetNightCoolingTemp.TabIndex = 13;
			this.TbSetNightCoolingTemp.Enter += new EventHandler(this.TbSetNightCoolingTemp_Enter);
			this.TbSetNightCoolingTemp.KeyDown += new KeyEventHandler(this.TbSetNightCoolingTemp_KeyDown);
			this.TbSetNightCoolingTemp.Leave += new EventHandler(this.TbSetNightCoolingTemp_Leave);

			// label12
			this.label12.AutoSize = true;
			this.label12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label12.Location = new Point(6, 86);
			this.label12.Name = "label12";
			this.label12.Size = new Size(141, 13);
			this.label12.TabIndex = 14;
			this.label12.Text = "Set depression heating temp";

			// TbMinRelativeTempCorrection
			this.TbMinRelativeTempCorrection.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbMinRelativeTempCorrection.Location = new Point(159, 195);
			this.TbMinRelativeTempCorrection.MaxLength = 7;
			this.TbMinRelativeTempCorrection.Name = "TbMinRelativeTempCorrection";
			this.TbMinRelativeTempCorrection.Size = new Size(48, 20);
			this.TbMinRelativeTempCorrection.TabIndex = 13;
			this.TbMinRelativeTempCorrection.Enter += new EventHandler(this.TbMinRelativeTempCorrection_Enter);
			this.TbMinRelativeTempCorrection.KeyDown += new KeyEventHandler(this.TbMinRelativeTempCorrection_KeyDown);
			this.TbMinRelativeTempCorrection.Leave += new EventHandler(this.TbMinRelativeTempCorrection_Leave);

			// label37
			this.label37.AutoSize = true;
			this.label37.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label37.Location = new Point(215, 219);
			this.label37.Name = "label37";
			this.label37.Size = new Size(18, 13);
			this.label37.TabIndex = 16;
			this.label37.Text = "°C";

			// label123
			this.label123.AutoSize = true;
			this.label123.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label123.Location = new Point(215, 121);
			this.label123.Name = "label123";
			this.label123.Size = new Size(18, 13);
			this.label123.TabIndex = 16;
			this.label123.Text = "°C";

			// label23
			this.label23.AutoSize = true;
			this.label23.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label23.Location = new Point(215, 44);
			this.label23.Name = "label23";
			this.label23.Size = new Size(18, 13);
			this.label23.TabIndex = 16;
			this.label23.Text = "°C";

			// label34
			this.label34.AutoSize = true;
			this.label34.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label34.Location = new Point(6, 198);
			this.label34.Name = "label34";
			this.label34.Size = new Size(137, 13);
			this.label34.TabIndex = 14;
			this.label34.Text = "Min relative temp correction";

			// label36
			this.label36.AutoSize = true;
			this.label36.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label36.Location = new Point(215, 198);
			this.label36.Name = "label36";
			this.label36.Size = new Size(18, 13);
			this.label36.TabIndex = 16;
			this.label36.Text = "°C";

			// label18
			this.label18.AutoSize = true;
			this.label18.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label18.Location = new Point(6, 44);
			this.label18.Name = "label18";
			this.label18.Size = new Size(107, 13);
			this.label18.TabIndex = 14;
			this.label18.Text = "Set day heating temp";

			// label22
			this.label22.AutoSize = true;
			this.label22.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label22.Location = new Point(215, 8);
			this.label22.Name = "label22";
			this.label22.Size = new Size(18, 13);
			this.label22.TabIndex = 16;
			this.label22.Text = "°C";

			// label121
			this.label121.AutoSize = true;
			this.label121.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label121.Location = new Point(6, 121);
			this.label121.Name = "label121";
			this.label121.Size = new Size(106, 13);
			this.label121.TabIndex = 14;
			this.label121.Text = "Set day cooling temp";

			// label35
			this.label35.AutoSize = true;
			this.label35.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label35.Location = new Point(6, 219);
			this.label35.Name = "label35";
			this.label35.Size = new Size(140, 13);
			this.label35.TabIndex = 14;
			this.label35.Text = "Max relative temp correction";

			// label122
			this.label122.AutoSize = true;
			this.label122.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label122.Location = new Point(6, 142);
			this.label122.Name = "label122";
			this.label122.Size = new Size(115, 13);
			this.label122.TabIndex = 14;
			this.label122.Text = "Set night cooling temp ";

			// label13
			this.label13.AutoSize = true;
			this.label13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label13.Location = new Point(6, 65);
			this.label13.Name = "label13";
			this.label13.Size = new Size(113, 13);
			this.label13.TabIndex = 14;
			this.label13.Text = "Set night heating temp";

			// tabPage6
			this.tabPage6.Controls.Add(this.button1);
			this.tabPage6.Controls.Add(this.Cb_Inputs_NormalState);
			this.tabPage6.Controls.Add(this.Cb_Inputs_Regulation);
			this.tabPage6.Location = new Point(4, 40);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Size = new Size(392, 376);
			this.tabPage6.TabIndex = 11;
			this.tabPage6.Text = "Inputs";
			this.tabPage6.UseVisualStyleBackColor = true;

			// button1
			this.button1.Enabled = false;
			this.button1.FlatStyle = FlatStyle.Flat;
			this.button1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.button1.Location = new Point(10, 9);
			this.button1.Name = "button1";
			this.button1.Size = new Size(41, 21);
			this.button1.TabIndex = 40;
			this.button1.Text = "DI1";
			this.button1.UseVisualStyleBackColor = true;

			// Cb_Inputs_NormalState
			this.Cb_Inputs_NormalState.DropDownStyle = ComboBoxStyle.DropDownList;
			this.Cb_Inputs_NormalState.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Cb_Inputs_NormalState.FormattingEnabled = true;
			this.Cb_Inputs_NormalState.Items.AddRange(new object[] { "Normally close", "Normally open" });
			this.Cb_Inputs_NormalState.Location = new Point(226, 9);
			this.Cb_Inputs_NormalState.Name = "Cb_Inputs_NormalState";
			this.Cb_Inputs_NormalState.Size = new Size(144, 21);
			this.Cb_Inputs_NormalState.TabIndex = 42;
			this.Cb_Inputs_NormalState.SelectedIndexChanged += new EventHandler(this.Cb_Inputs_NormalState_SelectedIndexChanged);

			// Cb_Inputs_Regulation
			this.Cb_Inputs_Regulation.DropDownStyle = ComboBoxStyle.DropDownList;
			this.Cb_Inputs_Regulation.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Cb_Inputs_Regulation.FormattingEnabled = true;
			this.Cb_Inputs_Regulation.Items.AddRange(new object[] { "Regulation enable", "Regulation disable" });
			this.Cb_Inputs_Regulation.Location = new Point(57, 9);
			this.Cb_Inputs_Regulation.Name = "Cb_Inputs_Regulation";
			this.Cb_Inputs_Regulation.Size = new Size(163, 21);
			this.Cb_Inputs_Regulation.TabIndex = 42;
			this.Cb_Inputs_Regulation.SelectedIndexChanged += new EventHandler(this.Cb_Inputs_Regulation_SelectedIndexChanged);

			// tabPage2
			this.tabPage2.Controls.Add(this.label29);
			this.tabPage2.Controls.Add(this.label9);
			this.tabPage2.Controls.Add(this.ChbManualBlind);
			this.tabPage2.Controls.Add(this.TbManualBlind);
			this.tabPage2.Controls.Add(this.TbManualHeat);
			this.tabPage2.Controls.Add(this.ChbManualControlHeat);
			this.tabPage2.Location = new Point(4, 40);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new Padding(3);
			this.tabPage2.Size = new Size(392, 376);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Outputs";
			this.tabPage2.UseVisualStyleBackColor = true;

			// label29
			this.label29.AutoSize = true;
			this.label29.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label29.Location = new Point(273, 7);
			this.label29.Name = "label29";
			this.label29.Size = new Size(15, 13);
			this.label29.TabIndex = 45;
			this.label29.Text = "%";

			// label9
			this.label9.AutoSize = true;
			this.label9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label9.Location = new Point(273, 30);
			this.label9.Name = "label9";
			this.label9.Size = new Size(15, 13);
			this.label9.TabIndex = 45;
			this.label9.Text = "%";

			// ChbManualBlind
			this.ChbManualBlind.AutoSize = true;
			this.ChbManualBlind.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.ChbManualBlind.Location = new Point(6, 6);
			this.ChbManualBlind.Name = "ChbManualBlind";
			this.ChbManualBlind.Size = new Size(49, 17);
			this.ChbManualBlind.TabIndex = 41;
			this.ChbManualBlind.Text = "Blind";
			this.ChbManualBlind.UseVisualStyleBackColor = true;
			this.ChbManualBlind.CheckedChanged += new EventHandler(this.ChbManualBlind_CheckedChanged);

			// TbManualBlind
			this.TbManualBlind.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbManualBlind.Location = new Point(199, 4);
			this.TbManualBlind.MaxLength = 7;
			this.TbManualBlind.Name = "TbManualBlind";
			this.TbManualBlind.Size = new Size(68, 20);
			this.TbManualBlind.TabIndex = 44;
			this.TbManualBlind.Text = "100";
			this.TbManualBlind.Enter += new EventHandler(this.TbManualBlind_Enter);
			this.TbManualBlind.KeyDown += new KeyEventHandler(this.TbManualBlind_KeyDown);
			this.TbManualBlind.Leave += new EventHandler(this.TbManualBlind_Leave);

			// TbManualHeat
			this.TbManualHeat.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.TbManualHeat.Location = new Point(199, 27);
			this.TbManualHeat.MaxLength = 7;
			this.TbManualHeat.Name = "TbManualHeat";
			this.TbManualHeat.Size = new Size(68, 20);
			this.TbManualHeat.TabIndex = 44;
			this.TbManualHeat.Text = "100";
			this.TbManualHeat.Enter += new EventHandler(this.TbManualHeat_Enter);
			this.TbManualHeat.KeyDown += new KeyEventHandler(this.TbManualHeat_KeyDown);
			this.TbManualHeat.Leave += new EventHandler(this.TbManualHeat_Leave);

			// ChbManualControlHeat
			this.ChbManualControlHeat.AutoSize = true;
			this.ChbManualControlHeat.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.ChbManualControlHeat.Location = new Point(6, 29);
			this.ChbManualControlHeat.Name = "ChbManualControlHeat";
			this.ChbManualControlHeat.Size = new Size(129, 17);
			this.ChbManualControlHeat.TabIndex = 42;
			this.ChbManualControlHeat.Text = "Manual override heat ";
			this.ChbManualControlHeat.UseVisualStyleBackColor = true;
			this.ChbManualControlHeat.CheckedChanged += new EventHandler(this.ChbManualControlHeat_CheckedChanged);

			// tabPage5
			this.tabPage5.Controls.Add(this.label2);
			this.tabPage5.Controls.Add(this.Cb_SerialPort_StopBits);
			this.tabPage5.Controls.Add(this.label3);
			this.tabPage5.Controls.Add(this.Cb_SerialPort_Parity);
			this.tabPage5.Controls.Add(this.label7);
			this.tabPage5.Controls.Add(this.CbSerialPortSetBaudrate);
			this.tabPage5.Location = new Point(4, 40);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Size = new Size(392, 376);
			this.tabPage5.TabIndex = 10;
			this.tabPage5.Text = "Serial port settings";
			this.tabPage5.UseVisualStyleBackColor = true;

			// label2
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label2.ForeColor = SystemColors.ControlText;
			this.label2.Location = new Point(13, 71);
			this.label2.Name = "label2";
			this.label2.Size = new Size(48, 13);
			this.label2.TabIndex = 17;
			this.label2.Text = "Stop bits";

			// Cb_SerialPort_StopBits
			this.Cb_SerialPort_StopBits.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Cb_SerialPort_StopBits.ForeColor = SystemColors.ControlText;
			this.Cb_SerialPort_StopBits.FormattingEnabled = true;
			this.Cb_SerialPort_StopBits.Items.AddRange(new object[] { "One", "Two" });
			this.Cb_SerialPort_StopBits.Location = new Point(80, 68);
			this.Cb_SerialPort_StopBits.Name = "Cb_SerialPort_StopBits";
			this.Cb_SerialPort_StopBits.Size = new Size(60, 21);
			this.Cb_SerialPort_StopBits.TabIndex = 16;
			this.Cb_SerialPort_StopBits.SelectedIndexChanged += new EventHandler(this.Cb_SerialPort_StopBits_SelectedIndexChanged);

			// label3
			this.label3.AutoSize = true;
			this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label3.ForeColor = SystemColors.ControlText;
			this.label3.Location = new Point(13, 50);
			this.label3.Name = "label3";
			this.label3.Size = new Size(33, 13);
			this.label3.TabIndex = 15;
			this.label3.Text = "Parity";

			// Cb_SerialPort_Parity
			this.Cb_SerialPort_Parity.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Cb_SerialPort_Parity.ForeColor = SystemColors.ControlText;
			this.Cb_SerialPort_Parity.FormattingEnabled = true;
			this.Cb_SerialPort_Parity.Items.AddRange(new object[] { "None", "Even", "Odd" });
			this.Cb_SerialPort_Parity.Location = new Point(80, 47);
			this.Cb_SerialPort_Parity.Name = "Cb_SerialPort_Parity";
			this.Cb_SerialPort_Parity.Size = new Size(60, 21);
			this.Cb_SerialPort_Parity.TabIndex = 14;
			this.Cb_SerialPort_Parity.SelectedIndexChanged += new EventHandler(this.Cb_SerialPort_Parity_SelectedIndexChanged);

			// label7
			this.label7.AutoSize = true;
			this.label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label7.ForeColor = SystemColors.ControlText;
			this.label7.Location = new Point(13, 29);
			this.label7.Name = "label7";
			this.label7.Size = new Size(50, 13);
			this.label7.TabIndex = 13;
			this.label7.Text = "Baudrate";

			// CbSerialPortSetBaudrate
			this.CbSerialPortSetBaudrate.Enabled = false;
			this.CbSerialPortSetBaudrate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.CbSerialPortSetBaudrate.ForeColor = SystemColors.ControlText;
			this.CbSerialPortSetBaudrate.FormattingEnabled = true;
			this.CbSerialPortSetBaudrate.Items.AddRange(new object[] { "1200", "2400", "4800", "9600", "14400", "19200" });
			this.CbSerialPortSetBaudrate.Location = new Point(80, 26);
			this.CbSerialPortSetBaudrate.Name = "CbSerialPortSetBaudrate";
			this.CbSerialPortSetBaudrate.Size = new Size(60, 21);
			this.CbSerialPortSetBaudrate.TabIndex = 11;

			// tabPage10
			this.tabPage10.Controls.Add(this.TbBlindWaitingTime);
			this.tabPage10.Controls.Add(this.TbBlindMoveShortTime);
			this.tabPage10.Controls.Add(this.TbBlindSwitchShortTime);
			this.tabPage10.Controls.Add(this.TbWholePositionTime);
			this.tabPage10.Controls.Add(this.TbBlindRotationTime);
			this.tabPage10.Controls.Add(this.label39);
			this.tabPage10.Controls.Add(this.label38);
			this.tabPage10.Controls.Add(this.label33);
			this.tabPage10.Controls.Add(this.label32);
			this.tabPage10.Controls.Add(this.label43);
			this.tabPage10.Controls.Add(this.label42);
			this.tabPage10.Controls.Add(this.label40);
			this.tabPage10.Controls.Add(this.label41);
			this.tabPage10.Controls.Add(this.label31);
			this.tabPage10.Controls.Add(this.label25);
			this.tabPage10.Controls.Add(this.label10);
			this.tabPage10.Controls.Add(this.CbBlindStartAction);
			this.tabPage10.Location = new Point(4, 40);
			this.tabPage10.Name = "tabPage10";
			this.tabPage10.Size = new Size(392, 376);
			this.tabPage10.TabIndex = 13;
			this.tabPage10.Text = "Sun blind";
			this.tabPage10.UseVisualStyleBackColor = true;

			// TbBlindWaitingTime
			this.TbBlindWaitingTime.Location = new Point(122, 115);
			this.TbBlindWaitingTime.Name = "TbBlindWaitingTime";
			this.TbBlindWaitingTime.Size = new Size(83, 20);
			this.TbBlindWaitingTime.TabIndex = 2;
			this.TbBlindWaitingTime.Enter += new EventHandler(this.TbBlindWaitingTime_Enter);
			this.TbBlindWaitingTime.KeyDown += new KeyEventHandler(this.TbBlindWaitingTime_KeyDown);
			this.TbBlindWaitingTime.Leave += new EventHandler(this.TbBlindWaitingTime_Leave);

			// TbBlindMoveShortTime
			this.TbBlindMoveShortTime.Location = new Point(122, 95);
			this.TbBlindMoveShortTime.Name = "TbBlindMoveShortTime";
			this.TbBlindMoveShortTime.Size = new Size(83, 20);
			this.TbBlindMoveShortTime.TabIndex = 2;
			this.TbBlindMoveShortTime.Enter += new EventHandler(this.TbBlindMoveShortTime_Enter);
			this.TbBlindMoveShortTime.KeyDown += new KeyEventHandler(this.TbBlindMoveShortTime_KeyDown);
			this.TbBlindMoveShortTime.Leave += new EventHandler(this.TbBlindMoveShortTime_Leave);

			// TbBlindSwitchShortTime
			this.TbBlindSwitchShortTime.Location = new Point(122, 75);
			this.TbBlindSwitchShortTime.Name = "TbBlindSwitchShortTime";
			this.TbBlindSwitchShortTime.Size = new Size(83, 20);
			this.TbBlindSwitchShortTime.TabIndex = 2;
			this.TbBlindSwitchShortTime.Enter += new EventHandler(this.TbBlindSwitchShortTime_Enter);
			this.TbBlindSwitchShortTime.KeyDown += new KeyEventHandler(this.TbBlindSwitchShortTime_KeyDown);
			this.TbBlindSwitchShortTime.Leave += new EventHandler(this.TbBlindSwitchShortTime_Leave);

			// TbWholePositionTime
			this.TbWholePositionTime.Location = new Point(122, 55);
			this.TbWholePositionTime.Name = "TbWholePositionTime";
			this.TbWholePositionTime.Size = new Size(83, 20);
			this.TbWholePositionTime.TabIndex = 2;
			this.TbWholePositionTime.Enter += new EventHandler(this.TbWholePositionTime_Enter);
			this.TbWholePositionTime.KeyDown += new KeyEventHandler(this.TbWholePositionTime_KeyDown);
			this.TbWholePositionTime.Leave += new EventHandler(this.TbWholePositionTime_Leave);

			// TbBlindRotationTime
			this.TbBlindRotationTime.Location = new Point(122, 35);
			this.TbBlindRotationTime.Name = "TbBlindRotationTime";
			this.TbBlindRotationTime.Size = new Size(83, 20);
			this.TbBlindRotationTime.TabIndex = 2;
			this.TbBlindRotationTime.Enter += new EventHandler(this.TbBlindRotationTime_Enter);
			this.TbBlindRotationTime.KeyDown += new KeyEventHandler(this.TbBlindRotationTime_KeyDown);
			this.TbBlindRotationTime.Leave += new EventHandler(this.TbBlindRotationTime_Leave);

			// label39
			this.label39.AutoSize = true;
			this.label39.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label39.Location = new Point(10, 118);
			this.label39.Name = "label39";
			this.label39.Size = new Size(111, 13);
			this.label39.TabIndex = 1;
			this.label39.Text = "Waiting time up/down";

			// label38
			this.label38.AutoSize = true;
			this.label38.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label38.Location = new Point(10, 98);
			this.label38.Name = "label38";
			this.label38.Size = new Size(82, 13);
			this.label38.TabIndex = 1;
			this.label38.Text = "Move short time";

			// label33
			this.label33.AutoSize = true;
			this.label33.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label33.Location = new Point(10, 78);
			this.label33.Name = "label33";
			this.label33.Size = new Size(87, 13);
			this.label33.TabIndex = 1;
			this.label33.Text = "Switch short time";

			// label32
			this.label32.AutoSize = true;
			this.label32.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label32.Location = new Point(10, 58);
			this.label32.Name = "label32";
			this.label32.Size = new Size(97, 13);
			this.label32.TabIndex = 1;
			this.label32.Text = "Whole positon time";

			// label43
			this.label43.AutoSize = true;
			this.label43.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label43.Location = new Point(211, 118);
			this.label43.Name = "label43";
			this.label43.Size = new Size(12, 13);
			this.label43.TabIndex = 1;
			this.label43.Text = "s";

			// label42
			this.label42.AutoSize = true;
			this.label42.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label42.Location = new Point(211, 98);
			this.label42.Name = "label42";
			this.label42.Size = new Size(12, 13);
			this.label42.TabIndex = 1;
			this.label42.Text = "s";

			// label40
			this.label40.AutoSize = true;
			this.label40.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label40.Location = new Point(211, 58);
			this.label40.Name = "label40";
			this.label40.Size = new Size(12, 13);
			this.label40.TabIndex = 1;
			this.label40.Text = "s";

			// label41
			this.label41.AutoSize = true;
			this.label41.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label41.Location = new Point(211, 78);
			this.label41.Name = "label41";
			this.label41.Size = new Size(12, 13);
			this.label41.TabIndex = 1;
			this.label41.Text = "s";

			// label31
			this.label31.AutoSize = true;
			this.label31.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label31.Location = new Point(211, 38);
			this.label31.Name = "label31";
			this.label31.Size = new Size(12, 13);
			this.label31.TabIndex = 1;
			this.label31.Text = "s";

			// label25
			this.label25.AutoSize = true;
			this.label25.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label25.Location = new Point(10, 38);
			this.label25.Name = "label25";
			this.label25.Size = new Size(69, 13);
			this.label25.TabIndex = 1;
			this.label25.Text = "Rotation time";

			// label10
			this.label10.AutoSize = true;
			this.label10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label10.Location = new Point(10, 17);
			this.label10.Name = "label10";
			this.label10.Size = new Size(61, 13);
			this.label10.TabIndex = 1;
			this.label10.Text = "Start action";

			// CbBlindStartAction
			this.CbBlindStartAction.FormattingEnabled = true;
			this.CbBlindStartAction.Items.AddRange(new object[] { "None", "Up", "Down" });
			this.CbBlindStartAction.Location = new Point(122, 14);
			this.CbBlindStartAction.Name = "CbBlindStartAction";
			this.CbBlindStartAction.Size = new Size(83, 21);
			this.CbBlindStartAction.TabIndex = 0;
			this.CbBlindStartAction.SelectedIndexChanged += new EventHandler(this.CbBlindStartAction_SelectedIndexChanged);

			// TbActRegMode
			this.TbActRegMode.Location = new Point(79, 160);
			this.TbActRegMode.Name = "TbActRegMode";
			this.TbActRegMode.ReadOnly = true;
			this.TbActRegMode.Size = new Size(64, 20);
			this.TbActRegMode.TabIndex = 0;

			// GbInitialization
			this.GbInitialization.Controls.Add(this.checkBox19);
			this.GbInitialization.Controls.Add(this.BtInitialization);
			this.GbInitialization.Controls.Add(this.textBox43);
			this.GbInitialization.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.GbInitialization.Location = new Point(3, 453);
			this.GbInitialization.Name = "GbInitialization";
			this.GbInitialization.Size = new Size(713, 115);
			this.GbInitialization.TabIndex = 6;
			this.GbInitialization.TabStop = false;
			this.GbInitialization.Text = "Initialization";

			// checkBox19
			this.checkBox19.AutoSize = true;
			this.checkBox19.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.checkBox19.Location = new Point(578, 21);
			this.checkBox19.Name = "checkBox19";
			this.checkBox19.Size = new Size(60, 17);
			this.checkBox19.TabIndex = 49;
			this.checkBox19.Text = "Pt1000";
			this.checkBox19.UseVisualStyleBackColor = true;
			this.checkBox19.Visible = false;

			// BtInitialization
			this.BtInitialization.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.BtInitialization.Location = new Point(578, 81);
			this.BtInitialization.Name = "BtInitialization";
			this.BtInitialization.Size = new Size(127, 23);
			this.BtInitialization.TabIndex = 48;
			this.BtInitialization.Text = "Initialization";
			this.BtInitialization.UseVisualStyleBackColor = true;
			this.BtInitialization.Click += new EventHandler(this.BtInitialization_Click);

			// textBox43
			this.textBox43.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.textBox43.Location = new Point(6, 19);
			this.textBox43.Multiline = true;
			this.textBox43.Name = "textBox43";
			this.textBox43.Size = new Size(565, 85);
			this.textBox43.TabIndex = 47;

			// ReadingTimer
			this.ReadingTimer.Interval = 500;
			this.ReadingTimer.Tick += new EventHandler(this.ReadingTimer_Tick);

			// groupBox11
			this.groupBox11.Controls.Add(this.PbMinSize);
			this.groupBox11.Controls.Add(this.PbMaxSize);
			this.groupBox11.Controls.Add(this.label56);
			this.groupBox11.Controls.Add(this.label58);
			this.groupBox11.Controls.Add(this.TbSynchronizeSeconds);
			this.groupBox11.Controls.Add(this.TbSynchronizeMinute);
			this.groupBox11.Controls.Add(this.TbSynchronizeHour);
			this.groupBox11.Controls.Add(this.ChbSynchronizePCTime);
			this.groupBox11.Controls.Add(this.CbSynchronizeDay);
			this.groupBox11.Controls.Add(this.TbSynchronizeYear);
			this.groupBox11.Controls.Add(this.TbSynchronizeMonth);
			this.groupBox11.Controls.Add(this.TbSynchronizeDaynumber);
			this.groupBox11.Controls.Add(this.label69);
			this.groupBox11.Controls.Add(this.textBox50);
			this.groupBox11.Controls.Add(this.label68);
			this.groupBox11.Controls.Add(this.textBox51);
			this.groupBox11.Controls.Add(this.label30);
			this.groupBox11.Controls.Add(this.textBox52);
			this.groupBox11.Controls.Add(this.BtSynchronize);
			this.groupBox11.Controls.Add(this.label52);
			this.groupBox11.Controls.Add(this.label54);
			this.groupBox11.Controls.Add(this.label55);
			this.groupBox11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.groupBox11.Location = new Point(159, 198);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new Size(151, 249);
			this.groupBox11.TabIndex = 4;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "RTC";

			// PbMinSize
			this.PbMinSize.Image = (Image)resources.GetObject("PbMinSize.Image");
			this.PbMinSize.Location = new Point(128, 226);
			this.PbMinSize.Name = "PbMinSize";
			this.PbMinSize.Size = new Size(21, 21);
			this.PbMinSize.TabIndex = 45;
			this.PbMinSize.TabStop = false;
			this.toolTip1.SetToolTip(this.PbMinSize, "Resize window");
			this.PbMinSize.Click += new EventHandler(this.PbMinSize_Click);

			// PbMaxSize
			this.PbMaxSize.Image = (Image)resources.GetObject("PbMaxSize.Image");
			this.PbMaxSize.Location = new Point(128, 226);
			this.PbMaxSize.Name = "PbMaxSize";
			this.PbMaxSize.Size = new Size(21, 21);
			this.PbMaxSize.TabIndex = 44;
			this.PbMaxSize.TabStop = false;
			this.toolTip1.SetToolTip(this.PbMaxSize, "Resize window");
			this.PbMaxSize.Click += new EventHandler(this.PbMaxSize_Click);

			// label56
			this.label56.AutoSize = true;
			this.label56.Location = new Point(107, 102);
			this.label56.Name = "label56";
			this.label56.Size = new Size(11, 13);
			this.label56.TabIndex = 40;
			this.label56.Text = ":";

			// label58
			this.label58.AutoSize = true;
			this.label58.Location = new Point(65, 102);
			this.label58.Name = "label58";
			this.label58.Size = new Size(11, 13);
			this.label58.TabIndex = 41;
			this.label58.Text = ":";

			// TbSynchronizeSeconds
			this.TbSynchronizeSeconds.Location = new Point(121, 99);
			this.TbSynchronizeSeconds.MaxLength = 2;
			this.TbSynchronizeSeconds.Name = "TbSynchronizeSeconds";
			this.TbSynchronizeSeconds.Size = new Size(24, 20);
			this.TbSynchronizeSeconds.TabIndex = 35;

			// TbSynchronizeMinute
			this.TbSynchronizeMinute.Location = new Point(77, 99);
			this.TbSynchronizeMinute.MaxLength = 2;
			this.TbSynchronizeMinute.Name = "TbSynchronizeMinute";
			this.TbSynchronizeMinute.Size = new Size(24, 20);
			this.TbSynchronizeMinute.TabIndex = 34;

			// TbSynchronizeHour
			this.TbSynchronizeHour.Location = new Point(38, 99);
			this.TbSynchronizeHour.MaxLength = 2;
			this.TbSynchronizeHour.Name = "TbSynchronizeHour";
			this.TbSynchronizeHour.Size = new Size(24, 20);
			this.TbSynchronizeHour.TabIndex = 33;

			// ChbSynchronizePCTime
			this.ChbSynchronizePCTime.AutoSize = true;
			this.ChbSynchronizePCTime.Checked = true;
			this.ChbSynchronizePCTime.CheckState = CheckState.Checked;
			this.ChbSynchronizePCTime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.ChbSynchronizePCTime.Location = new Point(9, 81);
			this.ChbSynchronizePCTime.Name = "ChbSynchronizePCTime";
			this.ChbSynchronizePCTime.Size = new Size(66, 17);
			this.ChbSynchronizePCTime.TabIndex = 32;
			this.ChbSynchronizePCTime.Text = "PC Time";
			this.ChbSynchronizePCTime.UseVisualStyleBackColor = true;

			// CbSynchronizeDay
			this.CbSynchronizeDay.FormattingEnabled = true;
			this.CbSynchronizeDay.Items.AddRange(new object[] { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" });
			this.CbSynchronizeDay.Location = new Point(38, 120);
			this.CbSynchronizeDay.Name = "CbSynchronizeDay";
			this.CbSynchronizeDay.Size = new Size(107, 21);
			this.CbSynchronizeDay.TabIndex = 36;

			// TbSynchronizeYear
			this.TbSynchronizeYear.Location = new Point(98, 142);
			this.TbSynchronizeYear.Name = "TbSynchronizeYear";
			this.TbSynchronizeYear.Size = new Size(47, 20);
			this.TbSynchronizeYear.TabIndex = 39;

			// TbSynchronizeMonth
			this.TbSynchronizeMonth.Location = new Point(68, 142);
			this.TbSynchronizeMonth.MaxLength = 2;
			this.TbSynchronizeMonth.Name = "TbSynchronizeMonth";
			this.TbSynchronizeMonth.Size = new Size(24, 20);
			this.TbSynchronizeMonth.TabIndex = 38;

			// TbSynchronizeDaynumber
			this.TbSynchronizeDaynumber.Location = new Point(38, 142);
			this.TbSynchronizeDaynumber.MaxLength = 2;
			this.TbSynchronizeDaynumber.Name = "TbSynchronizeDaynumber";
			this.TbSynchronizeDaynumber.Size = new Size(24, 20);
			this.TbSynchronizeDaynumber.TabIndex = 37;

			// label69
			this.label69.AutoSize = true;
			this.label69.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label69.Location = new Point(6, 144);
			this.label69.Name = "label69";
			this.label69.Size = new Size(33, 13);
			this.label69.TabIndex = 0;
			this.label69.Text = "Date:";

			// textBox50
			this.textBox50.Location = new Point(38, 55);
			this.textBox50.Name = "textBox50";
			this.textBox50.ReadOnly = true;
			this.textBox50.Size = new Size(106, 20);
			this.textBox50.TabIndex = 0;

			// label68
			this.label68.AutoSize = true;
			this.label68.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label68.Location = new Point(6, 123);
			this.label68.Name = "label68";
			this.label68.Size = new Size(29, 13);
			this.label68.TabIndex = 0;
			this.label68.Text = "Day:";

			// textBox51
			this.textBox51.Location = new Point(38, 34);
			this.textBox51.Name = "textBox51";
			this.textBox51.ReadOnly = true;
			this.textBox51.Size = new Size(106, 20);
			this.textBox51.TabIndex = 0;

			// label30
			this.label30.AutoSize = true;
			this.label30.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label30.Location = new Point(6, 102);
			this.label30.Name = "label30";
			this.label30.Size = new Size(33, 13);
			this.label30.TabIndex = 0;
			this.label30.Text = "Time:";

			// textBox52
			this.textBox52.Location = new Point(38, 13);
			this.textBox52.Name = "textBox52";
			this.textBox52.ReadOnly = true;
			this.textBox52.Size = new Size(106, 20);
			this.textBox52.TabIndex = 0;

			// BtSynchronize
			this.BtSynchronize.BackColor = SystemColors.Control;
			this.BtSynchronize.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.BtSynchronize.ForeColor = SystemColors.ControlText;
			this.BtSynchronize.Image = (Image)resources.GetObject("BtSynchronize.Image");
			this.BtSynchronize.ImageAlign = ContentAlignment.MiddleLeft;
			this.BtSynchronize.Location = new Point(9, 168);
			this.BtSynchronize.Name = "BtSynchronize";
			this.BtSynchronize.Size = new Size(136, 23);
			this.BtSynchronize.TabIndex = 40;
			this.BtSynchronize.Text = "Synchronize";
			this.BtSynchronize.UseVisualStyleBackColor = false;
			this.BtSynchronize.Click += new EventHandler(this.BtSynchronize_Click);

			// label52
			this.label52.AutoSize = true;
			this.label52.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label52.Location = new Point(6, 58);
			this.label52.Name = "label52";
			this.label52.Size = new Size(33, 13);
			this.label52.TabIndex = 0;
			this.label52.Text = "Date:";

			// label54
			this.label54.AutoSize = true;
			this.label54.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label54.Location = new Point(6, 37);
			this.label54.Name = "label54";
			this.label54.Size = new Size(29, 13);
			this.label54.TabIndex = 0;
			this.label54.Text = "Day:";

			// label55
			this.label55.AutoSize = true;
			this.label55.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label55.Location = new Point(6, 16);
			this.label55.Name = "label55";
			this.label55.Size = new Size(33, 13);
			this.label55.TabIndex = 0;
			this.label55.Text = "Time:";

			// textBox36
			this.textBox36.Location = new Point(79, 181);
			this.textBox36.Name = "textBox36";
			this.textBox36.ReadOnly = true;
			this.textBox36.Size = new Size(64, 20);
			this.textBox36.TabIndex = 0;

			// groupBox5
			this.groupBox5.Controls.Add(this.btdi1);
			this.groupBox5.Controls.Add(this.BtCOOL);
			this.groupBox5.Controls.Add(this.btHEAT);
			this.groupBox5.Controls.Add(this.label59);
			this.groupBox5.Controls.Add(this.label53);
			this.groupBox5.Controls.Add(this.label57);
			this.groupBox5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.groupBox5.Location = new Point(159, 27);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new Size(150, 82);
			this.groupBox5.TabIndex = 1;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Digital inputs";

			// BtCOOL
			this.BtCOOL.Enabled = false;
			this.BtCOOL.FlatStyle = FlatStyle.Flat;
			this.BtCOOL.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.BtCOOL.Location = new Point(81, 57);
			this.BtCOOL.Name = "BtCOOL";
			this.BtCOOL.Size = new Size(62, 21);
			this.BtCOOL.TabIndex = 0;
			this.BtCOOL.Text = "COOL";
			this.BtCOOL.UseVisualStyleBackColor = true;

			// label59
			this.label59.AutoSize = true;
			this.label59.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label59.Location = new Point(6, 19);
			this.label59.Name = "label59";
			this.label59.Size = new Size(52, 13);
			this.label59.TabIndex = 0;
			this.label59.Text = "Presence";

			// label53
			this.label53.AutoSize = true;
			this.label53.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label53.Location = new Point(6, 61);
			this.label53.Name = "label53";
			this.label53.Size = new Size(28, 13);
			this.label53.TabIndex = 0;
			this.label53.Text = "Cool";

			// label57
			this.label57.AutoSize = true;
			this.label57.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label57.Location = new Point(6, 40);
			this.label57.Name = "label57";
			this.label57.Size = new Size(30, 13);
			this.label57.TabIndex = 0;
			this.label57.Text = "Heat";

			// groupBox15
			this.groupBox15.Controls.Add(this.btoutheat);
			this.groupBox15.Controls.Add(this.BtSBDOWN);
			this.groupBox15.Controls.Add(this.btSBUP);
			this.groupBox15.Controls.Add(this.label45);
			this.groupBox15.Controls.Add(this.label50);
			this.groupBox15.Controls.Add(this.label49);
			this.groupBox15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.groupBox15.Location = new Point(159, 111);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new Size(150, 84);
			this.groupBox15.TabIndex = 2;
			this.groupBox15.TabStop = false;
			this.groupBox15.Text = "Digital outputs";

			// label45
			this.label45.AutoSize = true;
			this.label45.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label45.Location = new Point(6, 20);
			this.label45.Name = "label45";
			this.label45.Size = new Size(30, 13);
			this.label45.TabIndex = 0;
			this.label45.Text = "Heat";

			// label50
			this.label50.AutoSize = true;
			this.label50.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label50.Location = new Point(6, 63);
			this.label50.Name = "label50";
			this.label50.Size = new Size(50, 13);
			this.label50.TabIndex = 0;
			this.label50.Text = "SB down";

			// label49
			this.label49.AutoSize = true;
			this.label49.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label49.Location = new Point(6, 41);
			this.label49.Name = "label49";
			this.label49.Size = new Size(36, 13);
			this.label49.TabIndex = 0;
			this.label49.Text = "SB up";

			// menuStrip1
			this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.mainToolStripMenuItem, this.toolsToolStripMenuItem });
			this.menuStrip1.Location = new Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new Size(717, 24);
			this.menuStrip1.TabIndex = 117;
			this.menuStrip1.Text = "menuStrip1";

			// mainToolStripMenuItem
			this.mainToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.refreshToolStripMenuItem, this.writeAllToEepromToolStripMenuItem, this.closeToolStripMenuItem });
			this.mainToolStripMenuItem.Name = "mainToolStripMenuItem";
			this.mainToolStripMenuItem.Size = new Size(46, 20);
			this.mainToolStripMenuItem.Text = "Main";

			// refreshToolStripMenuItem
			this.refreshToolStripMenuItem.Image = (Image)resources.GetObject("refreshToolStripMenuItem.Image");
			this.refreshToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
			this.refreshToolStripMenuItem.Size = new Size(208, 26);
			this.refreshToolStripMenuItem.Text = "Refresh   (F5)";
			this.refreshToolStripMenuItem.Click += new EventHandler(this.refreshToolStripMenuItem_Click);

			// writeAllToEepromToolStripMenuItem
			this.writeAllToEepromToolStripMenuItem.Image = (Image)resources.GetObject("writeAllToEepromToolStripMenuItem.Image");
			this.writeAllToEepromToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.writeAllToEepromToolStripMenuItem.Name = "writeAllToEepromToolStripMenuItem";
			this.writeAllToEepromToolStripMenuItem.Size = new Size(208, 26);
			this.writeAllToEepromToolStripMenuItem.Text = "Write all to eeprom   (F8)";
			this.writeAllToEepromToolStripMenuItem.Click += new EventHandler(this.writeAllToEepromToolStripMenuItem_Click);

			// closeToolStripMenuItem
			this.closeToolStripMenuItem.Image = (Image)resources.GetObject("closeToolStripMenuItem.Image");
			this.closeToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
			this.closeToolStripMenuItem.Size = new Size(208, 26);
			this.closeToolStripMenuItem.Text = "Close   (Alt+F4)";
			this.closeToolStripMenuItem.Click += new EventHandler(this.closeToolStripMenuItem_Click);

			// toolsToolStripMenuItem
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.graphToolStripMenuItem, this.createRegisterFileToolStripMenuItem, this.openSettingFileToolStripMenuItem, this.timeScheduleToolStripMenuItem });
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			this.toolsToolStripMenuItem.Size = new Size(48, 20);
			this.toolsToolStripMenuItem.Text = "Tools";

			// graphToolStripMenuItem
			this.graphToolStripMenuItem.Image = (Image)resources.GetObject("graphToolStripMenuItem.Image");
			this.graphToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
			this.graphToolStripMenuItem.Size = new Size(172, 26);
			this.graphToolStripMenuItem.Text = "Graph";
			this.graphToolStripMenuItem.Click += new EventHandler(this.graphToolStripMenuItem_Click);

			// createRegisterFileToolStripMenuItem
			this.createRegisterFileToolStripMenuItem.Image = (Image)resources.GetObject("createRegisterFileToolStripMenuItem.Image");
			this.createRegisterFileToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.createRegisterFileToolStripMenuItem.Name = "createRegisterFileToolStripMenuItem";
			this.createRegisterFileToolStripMenuItem.Size = new Size(172, 26);
			this.createRegisterFileToolStripMenuItem.Text = "Create register list";
			this.createRegisterFileToolStripMenuItem.Click += new EventHandler(this.createRegisterFileToolStripMenuItem_Click);

			// openSettingFileToolStripMenuItem
			this.openSettingFileToolStripMenuItem.Image = (Image)resources.GetObject("openSettingFileToolStripMenuItem.Image");
			this.openSettingFileToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.openSettingFileToolStripMenuItem.Name = "openSettingFileToolStripMenuItem";
			this.openSettingFileToolStripMenuItem.Size = new Size(172, 26);
			this.openSettingFileToolStripMenuItem.Text = "Open register list";
			this.openSettingFileToolStripMenuItem.Click += new EventHandler(this.openSettingFileToolStripMenuItem_Click);

			// timeScheduleToolStripMenuItem
			this.timeScheduleToolStripMenuItem.Image = (Image)resources.GetObject("timeScheduleToolStripMenuItem.Image");
			this.timeScheduleToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.timeScheduleToolStripMenuItem.Name = "timeScheduleToolStripMenuItem";
			this.timeScheduleToolStripMenuItem.Size = new Size(172, 26);
			this.timeScheduleToolStripMenuItem.Text = "Time schedule";
			this.timeScheduleToolStripMenuItem.Click += new EventHandler(this.timeScheduleToolStripMenuItem_Click);

			// statusStrip1
			this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripStatusSTATUS, this.toolStripProgressBar1, this.toolStripStatusCOMMISSIONING, this.toolStripStatusUPTIME });
			this.statusStrip1.Location = new Point(0, 578);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new Size(717, 25);
			this.statusStrip1.SizingGrip = false;
			this.statusStrip1.TabIndex = 118;
			this.statusStrip1.Text = "statusStrip1";

			// toolStripStatusSTATUS
			this.toolStripStatusSTATUS.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.toolStripStatusSTATUS.Image = (Image)resources.GetObject("toolStripStatusSTATUS.Image");
			this.toolStripStatusSTATUS.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripStatusSTATUS.Name = "toolStripStatusSTATUS";
			this.toolStripStatusSTATUS.Size = new Size(58, 20);
			this.toolStripStatusSTATUS.Text = "Status";

			// toolStripProgressBar1
			this.toolStripProgressBar1.Maximum = 137;
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new Size(100, 19);
			this.toolStripProgressBar1.Visible = false;

			// toolStripStatusCOMMISSIONING
			this.toolStripStatusCOMMISSIONING.Image = (Image)resources.GetObject("toolStripStatusCOMMISSIONING.Image");
			this.toolStripStatusCOMMISSIONING.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripStatusCOMMISSIONING.Name = "toolStripStatusCOMMISSIONING";
			this.toolStripStatusCOMMISSIONING.Size = new Size(111, 20);
			this.toolStripStatusCOMMISSIONING.Text = "Commissioning";
			this.toolStripStatusCOMMISSIONING.Visible = false;

			// toolStripStatusUPTIME
			this.toolStripStatusUPTIME.Image = (Image)resources.GetObject("toolStripStatusUPTIME.Image");
			this.toolStripStatusUPTIME.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripStatusUPTIME.Name = "toolStripStatusUPTIME";
			this.toolStripStatusUPTIME.Size = new Size(66, 20);
			this.toolStripStatusUPTIME.Text = "Uptime";

			// openFileDialog1
			this.openFileDialog1.FileName = "openFileDialog1";

			// Tb_Outside_Temp
			this.Tb_Outside_Temp.Location = new Point(79, 139);
			this.Tb_Outside_Temp.Name = "Tb_Outside_Temp";
			this.Tb_Outside_Temp.Size = new Size(64, 20);
			this.Tb_Outside_Temp.TabIndex = 24;
			this.Tb_Outside_Temp.Enter += new EventHandler(this.Tb_Outside_Temp_Enter);
			this.Tb_Outside_Temp.KeyDown += new KeyEventHandler(this.Tb_Outside_Temp_KeyDown);
			this.Tb_Outside_Temp.Leave += new EventHandler(this.Tb_Outside_Temp_Leave);

			// textBox23
			this.textBox23.Location = new Point(79, 118);
			this.textBox23.Name = "textBox23";
			this.textBox23.ReadOnly = true;
			this.textBox23.Size = new Size(64, 20);
			this.textBox23.TabIndex = 0;

			// label44
			this.label44.AutoSize = true;
			this.label44.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label44.Location = new Point(6, 16);
			this.label44.Name = "label44";
			this.label44.Size = new Size(51, 13);
			this.label44.TabIndex = 0;
			this.label44.Text = "PID Heat";

			// groupBox1
			this.groupBox1.Controls.Add(this.textBox4);
			this.groupBox1.Controls.Add(this.textBox19);
			this.groupBox1.Controls.Add(this.label67);
			this.groupBox1.Controls.Add(this.TbSBposition);
			this.groupBox1.Controls.Add(this.label66);
			this.groupBox1.Controls.Add(this.textBox23);
			this.groupBox1.Controls.Add(this.label62);
			this.groupBox1.Controls.Add(this.textBox5);
			this.groupBox1.Controls.Add(this.label65);
			this.groupBox1.Controls.Add(this.Tb_Outside_Temp);
			this.groupBox1.Controls.Add(this.label60);
			this.groupBox1.Controls.Add(this.textBox20);
			this.groupBox1.Controls.Add(this.label64);
			this.groupBox1.Controls.Add(this.TbActRegMode);
			this.groupBox1.Controls.Add(this.label61);
			this.groupBox1.Controls.Add(this.textBox36);
			this.groupBox1.Controls.Add(this.label63);
			this.groupBox1.Controls.Add(this.label44);
			this.groupBox1.Location = new Point(3, 198);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(150, 249);
			this.groupBox1.TabIndex = 119;
			this.groupBox1.TabStop = false;

			// label67
			this.label67.AutoSize = true;
			this.label67.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label67.Location = new Point(6, 184);
			this.label67.Name = "label67";
			this.label67.Size = new Size(70, 13);
			this.label67.TabIndex = 0;
			this.label67.Text = "Set temp corr";

			// label66
			this.label66.AutoSize = true;
			this.label66.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label66.Location = new Point(6, 164);
			this.label66.Name = "label66";
			this.label66.Size = new Size(55, 13);
			this.label66.TabIndex = 0;
			this.label66.Text = "Act. mode";

			// label62
			this.label62.AutoSize = true;
			this.label62.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label62.Location = new Point(6, 79);
			this.label62.Name = "label62";
			this.label62.Size = new Size(61, 13);
			this.label62.TabIndex = 0;
			this.label62.Text = "Setpt. Heat";

			// label65
			this.label65.AutoSize = true;
			this.label65.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label65.Location = new Point(6, 122);
			this.label65.Name = "label65";
			this.label65.Size = new Size(52, 13);
			this.label65.TabIndex = 0;
			this.label65.Text = "Act. temp";

			// label60
			this.label60.AutoSize = true;
			this.label60.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label60.Location = new Point(6, 37);
			this.label60.Name = "label60";
			this.label60.Size = new Size(49, 13);
			this.label60.TabIndex = 0;
			this.label60.Text = "PID Cool";

			// label64
			this.label64.AutoSize = true;
			this.label64.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label64.Location = new Point(6, 143);
			this.label64.Name = "label64";
			this.label64.Size = new Size(69, 13);
			this.label64.TabIndex = 0;
			this.label64.Text = "Outside temp";

			// label61
			this.label61.AutoSize = true;
			this.label61.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label61.Location = new Point(6, 58);
			this.label61.Name = "label61";
			this.label61.Size = new Size(60, 13);
			this.label61.TabIndex = 0;
			this.label61.Text = "SB position";

			// label63
			this.label63.AutoSize = true;
			this.label63.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.label63.Location = new Point(6, 101);
			this.label63.Name = "label63";
			this.label63.Size = new Size(59, 13);
			this.label63.TabIndex = 0;
			this.label63.Text = "Setpt. Cool";

			// groupBox3
			this.groupBox3.Controls.Add(this.Chb_ControllerSettings_COreversed_Off);
			this.groupBox3.Controls.Add(this.Chb_ControllerSettings_COreversed_On);
			this.groupBox3.Location = new Point(3, 337);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new Size(195, 38);
			this.groupBox3.TabIndex = 149;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "C/O reversed";

			// Chb_ControllerSettings_COreversed_Off
			this.Chb_ControllerSettings_COreversed_Off.AutoSize = true;
			this.Chb_ControllerSettings_COreversed_Off.Checked = true;
			this.Chb_ControllerSettings_COreversed_Off.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_ControllerSettings_COreversed_Off.Location = new Point(99, 16);
			this.Chb_ControllerSettings_COreversed_Off.Name = "Chb_ControllerSettings_COreversed_Off";
			this.Chb_ControllerSettings_COreversed_Off.Size = new Size(39, 17);
			this.Chb_ControllerSettings_COreversed_Off.TabIndex = 1;
			this.Chb_ControllerSettings_COreversed_Off.TabStop = true;
			this.Chb_ControllerSettings_COreversed_Off.Text = "Off";
			this.Chb_ControllerSettings_COreversed_Off.UseVisualStyleBackColor = true;

			// Chb_ControllerSettings_COreversed_On
			this.Chb_ControllerSettings_COreversed_On.AutoSize = true;
			this.Chb_ControllerSettings_COreversed_On.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Chb_ControllerSettings_COreversed_On.Location = new Point(6, 16);
			this.Chb_ControllerSettings_COreversed_On.Name = "Chb_ControllerSettings_COreversed_On";
			this.Chb_ControllerSettings_COreversed_On.Size = new Size(39, 17);
			this.Chb_ControllerSettings_COreversed_On.TabIndex = 0;
			this.Chb_ControllerSettings_COreversed_On.TabStop = true;
			this.Chb_ControllerSettings_COreversed_On.Text = "On";
			this.Chb_ControllerSettings_COreversed_On.UseVisualStyleBackColor = true;
			this.Chb_ControllerSettings_COreversed_On.CheckedChanged += new EventHandler(this.Chb_ControllerSettings_COreversed_On_CheckedChanged);

			// FormUS100
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(717, 603);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.groupBox15);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.groupBox11);
			this.Controls.Add(this.GbInitialization);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.groupBox17);
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.KeyPreview = true;
			this.MinimumSize = new Size(320, 490);
			this.Name = "FormUS100";
			this.Activated += new EventHandler(this.FormUS100_Activated);
			this.FormClosed += new FormClosedEventHandler(this.FormUS100_FormClosed);
			this.Load += new EventHandler(this.FormUS100_Load);
			this.KeyDown += new KeyEventHandler(this.FormUS100_KeyDown);
			this.groupBox17.ResumeLayout(false);
			this.groupBox17.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabControl2.ResumeLayout(false);
			this.tabPage7.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBox10).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox25).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox19).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox11).EndInit();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBox22).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox23).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox24).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox21).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox18).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox12).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox16).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox17).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox15).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox13).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox14).EndInit();
			this.tabPage8.ResumeLayout(false);
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox4).EndInit();
			this.groupBox13.ResumeLayout(false);
			this.groupBox13.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBox5).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox6).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox7).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox8).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox9).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox20).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox26).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox27).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox28).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox29).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox30).EndInit();
			this.tabPage9.ResumeLayout(false);
			this.groupBox27.ResumeLayout(false);
			this.groupBox27.PerformLayout();
			this.groupBox26.ResumeLayout(false);
			this.groupBox26.PerformLayout();
			this.groupBox25.ResumeLayout(false);
			this.groupBox25.PerformLayout();
			this.groupBox24.ResumeLayout(false);
			this.groupBox24.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.GbDI2AlarmFunction.ResumeLayout(false);
			this.GbDI2AlarmFunction.PerformLayout();
			this.GbRegulationType.ResumeLayout(false);
			this.GbRegulationType.PerformLayout();
			this.groupBox18.ResumeLayout(false);
			this.groupBox18.PerformLayout();
			this.ValvePolarityFC010.ResumeLayout(false);
			this.ValvePolarityFC010.PerformLayout();
			this.groupBox19.ResumeLayout(false);
			this.groupBox19.PerformLayout();
			this.groupBox14.ResumeLayout(false);
			this.groupBox14.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage6.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.tabPage10.ResumeLayout(false);
			this.tabPage10.PerformLayout();
			this.GbInitialization.ResumeLayout(false);
			this.GbInitialization.PerformLayout();
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.PbMinSize).EndInit();
			((System.ComponentModel.ISupportInitialize)this.PbMaxSize).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox15.ResumeLayout(false);
			this.groupBox15.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
