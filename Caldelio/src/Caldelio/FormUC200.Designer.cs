using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace Caldelio
{
    public partial class FormUC200 : Form
    {
        /// <summary>
        /// Builds the form's controls; layout is suspended until all are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormUC200));

            this.btdi2 = new Button();
            this.btdi1 = new Button();
            this.groupBox17 = new GroupBox();
            this.TbAddress = new TextBox();
            this.TbFirmwareHex = new TextBox();
            this.TbModulHexa = new TextBox();
            this.BtWriteAllToEeprom = new Button();
            this.CbBaudrate = new ComboBox();
            this.CbNewAddress = new ComboBox();
            this.LbBaudrate = new Label();
            this.label100 = new Label();
            this.LbFirmware = new Label();
            this.LbModul = new Label();
            this.LbAddress = new Label();
            this.btoutcool = new Button();
            this.btoutheat = new Button();
            this.TbPIDHeat = new TextBox();
            this.TbPIDCool = new TextBox();
            this.TbSetptHeat = new TextBox();
            this.TbSetptCool = new TextBox();
            this.TbActTemp = new TextBox();

            this.tabControl1 = new TabControl();
            this.TabPagePresenceMode = new TabPage();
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
            this.TabPageEditModes = new TabPage();
            this.groupBox27 = new GroupBox();
            this.Chb_EditModes_DayTemp = new CheckBox();
            this.Chb_EditModes_Time = new CheckBox();
            this.Chb_EditModes_NightTemp = new CheckBox();
            this.Chb_EditModes_CoolingDepressTemp = new CheckBox();
            this.Chb_EditModes_DepressTemp = new CheckBox();
            this.Chb_EditModes_CoolingNightTemp = new CheckBox();
            this.Chb_EditModes_CoolingDayTemp = new CheckBox();
            this.groupBox26 = new GroupBox();
            this.Chb_EditModes_TimeProgram = new CheckBox();
            this.groupBox25 = new GroupBox();
            this.Chb_EditModes_PresenceMode = new CheckBox();
            this.groupBox24 = new GroupBox();
            this.Chb_EditModes_TempCorrection = new CheckBox();
            this.TabPagesControllerSettings = new TabPage();
            this.groupBox3 = new GroupBox();
            this.ResetTempCorrectionDisable = new RadioButton();
            this.Rb_ControllerSettings_ResetTempCorrection_Enable = new RadioButton();
            this.GbControllerSettingsValveExerciseUC = new GroupBox();
            this.Rb_ControllerSettings_ValveExcercise_ON = new RadioButton();
            this.RbValveExcerciseOff = new RadioButton();
            this.GbRegulationType = new GroupBox();
            this.RegulationTypePI = new RadioButton();
            this.Chb_ControllerSettings_RegulationType_PI = new RadioButton();
            this.groupBox1 = new GroupBox();
            this.Chb_ControllerSettings_CoolOnly_Disable = new RadioButton();
            this.Chb_ControllerSettings_CoolOnly_Enable = new RadioButton();
            this.GbHeatOnly = new GroupBox();
            this.Chb_ControllerSettings_HeatOnly_Disable = new RadioButton();
            this.Chb_ControllerSettings_HeatOnly_Enable = new RadioButton();
            this.ValvePolarity = new GroupBox();
            this.RbValvePolNCproFC = new RadioButton();
            this.Chb_ControllerSettings_Valvepolarity_NO = new RadioButton();
            this.label47 = new Label();
            this.Tb_ControllerSettings_TempSensCorr = new TextBox();
            this.label46 = new Label();
            this.label51 = new Label();
            this.Tb_ControllerSettings_TempStep = new TextBox();
            this.label48 = new Label();
            this.GbControllerSettingsShowMode = new GroupBox();
            this.Chb_ControllerSettings_Showmode_Time = new CheckBox();
            this.Chb_ControllerSettings_Showmode_OutTemp = new CheckBox();
            this.Chb_ControllerSettings_Showmode_Temp = new CheckBox();
            this.label73 = new Label();
            this.Cb_ControllerSettings_QuickEditMode = new ComboBox();
            this.Tb_ControllerSettings_SuperLongPushTime = new TextBox();
            this.Tb_ControllerSettings_Iconst = new TextBox();
            this.label71 = new Label();
            this.label20 = new Label();
            this.label26 = new Label();
            this.label16 = new Label();
            this.label15 = new Label();
            this.label14 = new Label();
            this.label5 = new Label();
            this.Tb_ControllerSettings_TbLongPushTime = new TextBox();
            this.Tb_ControllerSettings_Pband = new TextBox();
            this.label17 = new Label();
            this.Tb_ControllerSettings_TimeSchedStep = new TextBox();
            this.label21 = new Label();
            this.Tb_ControllerSettings_EditReturnTime = new TextBox();
            this.label4 = new Label();
            this.label72 = new Label();
            this.Tb_ControllerSettings_Showtime = new TextBox();
            this.label1 = new Label();
            this.label11 = new Label();
            this.label8 = new Label();
            this.GbControllerSettingsTemperatureCorrection = new GroupBox();
            this.Rb_ControllerSettings_TempCorr_Absolute = new RadioButton();
            this.RbTcRelative = new RadioButton();
            this.GbControllerSettingsPresenceModeType = new GroupBox();
            this.RbPmResidential = new RadioButton();
            this.Rb_ControllerSettings_PresenceMode_Hotel = new RadioButton();
            this.TabPageTemperature = new TabPage();
            this.label127 = new Label();
            this.label128 = new Label();
            this.label129 = new Label();
            this.label126 = new Label();
            this.Tb_Temperature_MinUserSettingsTemp = new TextBox();
            this.label28 = new Label();
            this.label130 = new Label();
            this.label19 = new Label();
            this.Tb_Temperature_MaxUserSettingsTemp = new TextBox();
            this.label125 = new Label();
            this.Tb_Temperature_SetDayHeatingTemp = new TextBox();
            this.label27 = new Label();
            this.Tb_Temperature_SetTempCorrection = new TextBox();
            this.Tb_Temperature_SetDayCoolingTemp = new TextBox();
            this.Tb_Temperature_SetDepressionCoolingTemp = new TextBox();
            this.Tb_Temperature_MaxRelativeTempCorrection = new TextBox();
            this.Tb_Temperature_SetDepressionHeatingTemp = new TextBox();
            this.Tb_Temperature_SetNightHeatingTemp = new TextBox();
            this.label124 = new Label();
            this.Tb_Temperature_SetNightCoolingTemp = new TextBox();
            this.label12 = new Label();
            this.Tb_Temperature_MinRelativeTempCorrection = new TextBox();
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
            this.TabPageInputs = new TabPage();
            this.BtInputsDI1 = new Button();
            this.CbInputsNormalStateDI2 = new ComboBox();
            this.BtInputsDI2 = new Button();
            this.CbInputsDI1regulationDI2 = new ComboBox();
            this.CbInputsNormalStateDI1 = new ComboBox();
            this.CbInputsDI1regulationDI1 = new ComboBox();
            this.TabPageOutput = new TabPage();
            this.label29 = new Label();
            this.label9 = new Label();
            this.Tb_Outputs_ManualOverCool_Value = new TextBox();
            this.Tb_Outputs_ManualOverHeat_Value = new TextBox();
            this.ChbManualOverheat = new CheckBox();
            this.ChbManualOverCool = new CheckBox();
            this.TabPageSerialPortSettings = new TabPage();
            this.label2 = new Label();
            this.CbSerialPortSettingsStopBits = new ComboBox();
            this.label3 = new Label();
            this.CbSerialPortSettingsParity = new ComboBox();
            this.label7 = new Label();
            this.CbSerialPortBaudrate = new ComboBox();
            this.TbActMode = new TextBox();
            this.ReadingTimer = new System.Windows.Forms.Timer(this.components);
            this.groupBox11 = new GroupBox();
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
            this.label45 = new Label();
            this.LbRTCDayDate = new Label();
            this.TbRTCDate = new TextBox();
            this.label44 = new Label();
            this.LbRTCDay = new Label();
            this.TbRTCDay = new TextBox();
            this.label43 = new Label();
            this.LbRTCTime = new Label();
            this.TbRTCTime = new TextBox();
            this.BtSynchronize = new Button();
            this.PbMinSize = new PictureBox();
            this.PbMaxSize = new PictureBox();
            this.TbSetTempCorr = new TextBox();
            this.TbOutsideTemp = new TextBox();
            this.toolTip1 = new ToolTip(this.components);
            this.PbOutInfo = new PictureBox();
            this.LbOutInfo = new Label();
            this.groupBox5 = new GroupBox();
            this.LbDIWindow = new Label();
            this.LbDIPresence = new Label();
            this.groupBox15 = new GroupBox();
            this.LbDOCool = new Label();
            this.LbDOHeat = new Label();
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
            this.toolStripStatusUPTIME = new ToolStripStatusLabel();
            this.toolStripStatusINIT = new ToolStripStatusLabel();
            this.toolStripStatusCOMMISSIONING = new ToolStripStatusLabel();
            this.toolStripProgressBar1 = new ToolStripProgressBar();
            this.saveFileDialog1 = new SaveFileDialog();
            this.openFileDialog1 = new OpenFileDialog();
            this.serialPort1 = new SerialPort(this.components);
            this.GbInitialization = new GroupBox();
            this.BtInitialization = new Button();
            this.TbInitialization = new TextBox();
            this.groupBox2 = new GroupBox();
            this.LbActualMode = new Label();
            this.LbSetptCool = new Label();
            this.LbOutsideTemp = new Label();
            this.LbSetptHeat = new Label();
            this.LbPIDCool = new Label();
            this.LbActualTemp = new Label();
            this.LbPIDHeat = new Label();
            this.LbSetTempCorr = new Label();

            this.groupBox17.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.TabPagePresenceMode.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((ISupportInitialize)this.pictureBox10).BeginInit();
            ((ISupportInitialize)this.pictureBox25).BeginInit();
            ((ISupportInitialize)this.pictureBox19).BeginInit();
            ((ISupportInitialize)this.pictureBox11).BeginInit();
            this.groupBox10.SuspendLayout();
            ((ISupportInitialize)this.pictureBox22).BeginInit();
            ((ISupportInitialize)this.pictureBox23).BeginInit();
            ((ISupportInitialize)this.pictureBox24).BeginInit();
            ((ISupportInitialize)this.pictureBox21).BeginInit();
            ((ISupportInitialize)this.pictureBox18).BeginInit();
            ((ISupportInitialize)this.pictureBox12).BeginInit();
            ((ISupportInitialize)this.pictureBox16).BeginInit();
            ((ISupportInitialize)this.pictureBox17).BeginInit();
            ((ISupportInitialize)this.pictureBox15).BeginInit();
            ((ISupportInitialize)this.pictureBox13).BeginInit();
            ((ISupportInitialize)this.pictureBox14).BeginInit();
            this.tabPage8.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            ((ISupportInitialize)this.pictureBox2).BeginInit();
            ((ISupportInitialize)this.pictureBox3).BeginInit();
            ((ISupportInitialize)this.pictureBox4).BeginInit();
            this.groupBox13.SuspendLayout();
            ((ISupportInitialize)this.pictureBox5).BeginInit();
            ((ISupportInitialize)this.pictureBox6).BeginInit();
            ((ISupportInitialize)this.pictureBox7).BeginInit();
            ((ISupportInitialize)this.pictureBox8).BeginInit();
            ((ISupportInitialize)this.pictureBox9).BeginInit();
            ((ISupportInitialize)this.pictureBox20).BeginInit();
            ((ISupportInitialize)this.pictureBox26).BeginInit();
            ((ISupportInitialize)this.pictureBox27).BeginInit();
            ((ISupportInitialize)this.pictureBox28).BeginInit();
            ((ISupportInitialize)this.pictureBox29).BeginInit();
            ((ISupportInitialize)this.pictureBox30).BeginInit();
            this.TabPageEditModes.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.TabPagesControllerSettings.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.GbControllerSettingsValveExerciseUC.SuspendLayout();
            this.GbRegulationType.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.GbHeatOnly.SuspendLayout();
            this.ValvePolarity.SuspendLayout();
            this.GbControllerSettingsShowMode.SuspendLayout();
            this.GbControllerSettingsTemperatureCorrection.SuspendLayout();
            this.GbControllerSettingsPresenceModeType.SuspendLayout();
            this.TabPageTemperature.SuspendLayout();
            this.TabPageInputs.SuspendLayout();
            this.TabPageOutput.SuspendLayout();
            this.TabPageSerialPortSettings.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((ISupportInitialize)this.PbMinSize).BeginInit();
            ((ISupportInitialize)this.PbMaxSize).BeginInit();
            ((ISupportInitialize)this.PbOutInfo).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.GbInitialization.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();

            // btdi2
            this.btdi2.Enabled = false;
            this.btdi2.FlatStyle = FlatStyle.Flat;
            this.btdi2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.btdi2.Location = new Point(82, 36);
            this.btdi2.Name = "btdi2";
            this.btdi2.Size = new Size(62, 21);
            this.btdi2.TabIndex = 0;
            this.btdi2.Text = "DI2";
            this.btdi2.UseVisualStyleBackColor = true;

            // btdi1
            this.btdi1.Enabled = false;
            this.btdi1.FlatStyle = FlatStyle.Flat;
            this.btdi1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.btdi1.Location = new Point(82, 15);
            this.btdi1.Name = "btdi1";
            this.btdi1.Size = new Size(62, 21);
            this.btdi1.TabIndex = 0;
            this.btdi1.Text = "DI1";
            this.btdi1.UseVisualStyleBackColor = true;

            // groupBox17
            this.groupBox17.BackColor = Color.Transparent;
            this.groupBox17.Controls.Add(TbAddress);
            this.groupBox17.Controls.Add(TbFirmwareHex);
            this.groupBox17.Controls.Add(TbModulHexa);
            this.groupBox17.Controls.Add(BtWriteAllToEeprom);
            this.groupBox17.Controls.Add(CbBaudrate);
            this.groupBox17.Controls.Add(CbNewAddress);
            this.groupBox17.Controls.Add(LbBaudrate);
            this.groupBox17.Controls.Add(label100);
            this.groupBox17.Controls.Add(LbFirmware);
            this.groupBox17.Controls.Add(LbModul);
            this.groupBox17.Controls.Add(LbAddress);
            this.groupBox17.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.groupBox17.Location = new Point(3, 27);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new Size(150, 194);
            this.groupBox17.TabIndex = 3;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Settings";

            // TbAddress
            this.TbAddress.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.TbAddress.Location = new Point(76, 58);
            this.TbAddress.Name = "TbAddress";
            this.TbAddress.ReadOnly = true;
            this.TbAddress.Size = new Size(69, 20);
            this.TbAddress.TabIndex = 58;

            // TbFirmwareHex
            this.TbFirmwareHex.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.TbFirmwareHex.Location = new Point(76, 36);
            this.TbFirmwareHex.Name = "TbFirmwareHex";
            this.TbFirmwareHex.ReadOnly = true;
            this.TbFirmwareHex.Size = new Size(69, 20);
            this.TbFirmwareHex.TabIndex = 57;

            // TbModulHexa
            this.TbModulHexa.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.TbModulHexa.Location = new Point(76, 15);
            this.TbModulHexa.Name = "TbModulHexa";
            this.TbModulHexa.ReadOnly = true;
            this.TbModulHexa.Size = new Size(69, 20);
            this.TbModulHexa.TabIndex = 56;

            // BtWriteAllToEeprom
            this.BtWriteAllToEeprom.BackColor = SystemColors.Control;
            this.BtWriteAllToEeprom.BackgroundImageLayout = ImageLayout.Center;
            this.BtWriteAllToEeprom.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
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

            // CbBaudrate
            this.CbBaudrate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CbBaudrate.FlatStyle = FlatStyle.Flat;
            this.CbBaudrate.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.CbBaudrate.FormattingEnabled = true;
            this.CbBaudrate.Items.AddRange(new object[8]
            {
                (object) "1200",
                (object) "2400",
                (object) "4800",
                (object) "9600",
                (object) "19200",
                (object) "38400",
                (object) "57600",
                (object) "115200"
            });
            this.CbBaudrate.Location = new Point(76, 102);
            this.CbBaudrate.Name = "CbBaudrate";
            this.CbBaudrate.Size = new Size(69, 21);
            this.CbBaudrate.TabIndex = 29;
            this.CbBaudrate.Visible = false;
            this.CbBaudrate.SelectedIndexChanged += new EventHandler(this.CbBaudrate_SelectedIndexChanged);

            // CbNewAddress
            this.CbNewAddress.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.CbNewAddress.FormattingEnabled = true;
            this.CbNewAddress.Items.AddRange(new object[10]
            {
                (object) "1",
                (object) "2",
                (object) "3",
                (object) "4",
                (object) "5",
                (object) "6",
                (object) "7",
                (object) "8",
                (object) "9",
                (object) "10"
            });
            this.CbNewAddress.Location = new Point(76, 79);
            this.CbNewAddress.Name = "CbNewAddress";
            this.CbNewAddress.Size = new Size(69, 21);
            this.CbNewAddress.TabIndex = 28;
            this.CbNewAddress.SelectedIndexChanged += new EventHandler(this.CbNewAdress_SelectedIndexChanged);
            this.CbNewAddress.Enter += new EventHandler(this.CbNewAdress_Enter);
            this.CbNewAddress.KeyDown += new KeyEventHandler(this.CbNewAdress_KeyDown);
            this.CbNewAddress.Leave += new EventHandler(this.CbNewAddress_Leave);

            // LbBaudrate
            this.LbBaudrate.AutoSize = true;
            this.LbBaudrate.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.LbBaudrate.Location = new Point(6, 105);
            this.LbBaudrate.Name = "LbBaudrate";
            this.LbBaudrate.Size = new Size(53, 13);
            this.LbBaudrate.TabIndex = 0;
            this.LbBaudrate.Text = "Baudrate:";
            this.LbBaudrate.Visible = false;

            // label100
            this.label100.AutoSize = true;
            this.label100.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label100.Location = new Point(6, 82);
            this.label100.Name = "label100";
            this.label100.Size = new Size(72, 13);
            this.label100.TabIndex = 0;
            this.label100.Text = "New address:";

            // LbFirmware
            this.LbFirmware.AutoSize = true;
            this.LbFirmware.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.LbFirmware.Location = new Point(6, 40);
            this.LbFirmware.Name = "LbFirmware";
            this.LbFirmware.Size = new Size(52, 13);
            this.LbFirmware.TabIndex = 0;
            this.LbFirmware.Text = "Firmware:";

            // LbModul
            this.LbModul.AutoSize = true;
            this.LbModul.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.LbModul.Location = new Point(6, 19);
            this.LbModul.Name = "LbModul";
            this.LbModul.Size = new Size(45, 13);
            this.LbModul.TabIndex = 0;
            this.LbModul.Text = "UC200";

            // LbAddress
            this.LbAddress.AutoSize = true;
            this.LbAddress.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.LbAddress.Location = new Point(6, 61);
            this.LbAddress.Name = "LbAddress";
            this.LbAddress.Size = new Size(48, 13);
            this.LbAddress.TabIndex = 0;
            this.LbAddress.Text = "Address:";

            // btoutcool
            this.btoutcool.BackColor = Color.Transparent;
            this.btoutcool.Enabled = false;
            this.btoutcool.FlatStyle = FlatStyle.Flat;
            this.btoutcool.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.btoutcool.ForeColor = SystemColors.ControlText;
            this.btoutcool.Location = new Point(82, 37);
            this.btoutcool.Name = "btoutcool";
            this.btoutcool.Size = new Size(62, 21);
            this.btoutcool.TabIndex = 0;
            this.btoutcool.Text = "DO Cool";
            this.btoutcool.UseVisualStyleBackColor = false;
            this.btoutcool.Click += new EventHandler(this.btoutcool_Click);

            // btoutheat
            this.btoutheat.BackColor = Color.Transparent;
            this.btoutheat.Enabled = false;
            this.btoutheat.FlatStyle = FlatStyle.Flat;
            this.btoutheat.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.btoutheat.ForeColor = SystemColors.ControlText;
            this.btoutheat.Location = new Point(82, 16);
            this.btoutheat.Name = "btoutheat";
            this.btoutheat.Size = new Size(62, 21);
            this.btoutheat.TabIndex = 0;
            this.btoutheat.Text = "DO Heat";
            this.btoutheat.UseVisualStyleBackColor = false;
            this.btoutheat.Click += new EventHandler(this.btoutheat_Click);

            // TbPIDHeat
            this.TbPIDHeat.Location = new Point(80, 13);
            this.TbPIDHeat.Name = "TbPIDHeat";
            this.TbPIDHeat.ReadOnly = true;
            this.TbPIDHeat.Size = new Size(64, 20);
            this.TbPIDHeat.TabIndex = 0;

            // TbPIDCool
            this.TbPIDCool.Location = new Point(80, 34);
            this.TbPIDCool.Name = "TbPIDCool";
            this.TbPIDCool.ReadOnly = true;
            this.TbPIDCool.Size = new Size(64, 20);
            this.TbPIDCool.TabIndex = 0;

            // TbSetptHeat
            this.TbSetptHeat.Location = new Point(80, 55);
            this.TbSetptHeat.Name = "TbSetptHeat";
            this.TbSetptHeat.ReadOnly = true;
            this.TbSetptHeat.Size = new Size(64, 20);
            this.TbSetptHeat.TabIndex = 0;

            // TbSetptCool
            this.TbSetptCool.Location = new Point(80, 76);
            this.TbSetptCool.Name = "TbSetptCool";
            this.TbSetptCool.ReadOnly = true;
            this.TbSetptCool.Size = new Size(64, 20);
            this.TbSetptCool.TabIndex = 0;

            // TbActTemp
            this.TbActTemp.Location = new Point(80, 97);
            this.TbActTemp.Name = "TbActTemp";
            this.TbActTemp.ReadOnly = true;
            this.TbActTemp.Size = new Size(64, 20);
            this.TbActTemp.TabIndex = 0;

            // tabControl1
            this.tabControl1.Controls.Add(this.TabPagePresenceMode);
            this.tabControl1.Controls.Add(this.TabPageEditModes);
            this.tabControl1.Controls.Add(this.TabPagesControllerSettings);
            this.tabControl1.Controls.Add(this.TabPageTemperature);
            this.tabControl1.Controls.Add(this.TabPageInputs);
            this.tabControl1.Controls.Add(this.TabPageOutput);
            this.tabControl1.Controls.Add(this.TabPageSerialPortSettings);
            this.tabControl1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.tabControl1.Location = new Point(312, 27);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(400, 425);
            this.tabControl1.TabIndex = 5;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);

            // TabPagePresenceMode
            this.TabPagePresenceMode.Controls.Add(this.tabControl2);
            this.TabPagePresenceMode.Location = new Point(4, 40);
            this.TabPagePresenceMode.Name = "TabPagePresenceMode";
            this.TabPagePresenceMode.Size = new Size(392, 381);
            this.TabPagePresenceMode.TabIndex = 8;
            this.TabPagePresenceMode.Text = "Presence mode";
            this.TabPagePresenceMode.UseVisualStyleBackColor = true;

            // tabControl2
            this.tabControl2.Alignment = TabAlignment.Bottom;
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Dock = DockStyle.Fill;
            this.tabControl2.Location = new Point(0, 0);
            this.tabControl2.Multiline = true;
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new Size(392, 381);
            this.tabControl2.TabIndex = 2;
            this.tabControl2.SelectedIndexChanged += new EventHandler(this.tabControl2_SelectedIndexChanged);

            // tabPage7
            this.tabPage7.Controls.Add(this.groupBox9);
            this.tabPage7.Controls.Add(this.groupBox10);
            this.tabPage7.Location = new Point(4, 4);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new Padding(3);
            this.tabPage7.Size = new Size(384, 355);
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
            this.groupBox10.Size = new Size(181, 223);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Residential";

            // pictureBox22
            this.pictureBox22.Image = (Image)resources.GetObject("pictureBox22.Image");
            this.pictureBox22.Location = new Point(138, 176);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new Size(37, 37);
            this.pictureBox22.TabIndex = 138;
            this.pictureBox22.TabStop = false;

            // pictureBox23
            this.pictureBox23.Image = (Image)resources.GetObject("pictureBox23.Image");
            this.pictureBox23.Location = new Point(106, 176);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new Size(26, 37);
            this.pictureBox23.TabIndex = 137;
            this.pictureBox23.TabStop = false;

            // pictureBox24
            this.pictureBox24.Image = (Image)resources.GetObject("pictureBox24.Image");
            this.pictureBox24.Location = new Point(65, 178);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new Size(35, 35);
            this.pictureBox24.TabIndex = 136;
            this.pictureBox24.TabStop = false;

            // pictureBox21
            this.pictureBox21.Image = (Image)resources.GetObject("pictureBox21.Image");
            this.pictureBox21.Location = new Point(138, 136);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new Size(37, 37);
            this.pictureBox21.TabIndex = 135;
            this.pictureBox21.TabStop = false;

            // pictureBox18
            this.pictureBox18.Image = (Image)resources.GetObject("pictureBox18.Image");
            this.pictureBox18.Location = new Point(129, 99);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new Size(46, 35);
            this.pictureBox18.TabIndex = 134;
            this.pictureBox18.TabStop = false;

            // pictureBox12
            this.pictureBox12.Image = (Image)resources.GetObject("pictureBox12.Image");
            this.pictureBox12.Location = new Point(144, 68);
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
            this.pictureBox16.Location = new Point(129, 58);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new Size(46, 35);
            this.pictureBox16.TabIndex = 132;
            this.pictureBox16.TabStop = false;

            // pictureBox17
            this.pictureBox17.Image = (Image)resources.GetObject("pictureBox17.Image");
            this.pictureBox17.Location = new Point(88, 59);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new Size(26, 37);
            this.pictureBox17.TabIndex = 131;
            this.pictureBox17.TabStop = false;

            // pictureBox15
            this.pictureBox15.Image = (Image)resources.GetObject("pictureBox15.Image");
            this.pictureBox15.Location = new Point(144, 27);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new Size(16, 25);
            this.pictureBox15.TabIndex = 129;
            this.pictureBox15.TabStop = false;

            // pictureBox13
            this.pictureBox13.Image = (Image)resources.GetObject("pictureBox13.Image");
            this.pictureBox13.Location = new Point(88, 16);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new Size(35, 35);
            this.pictureBox13.TabIndex = 127;
            this.pictureBox13.TabStop = false;

            // pictureBox14
            this.pictureBox14.Image = (Image)resources.GetObject("pictureBox14.Image");
            this.pictureBox14.Location = new Point(129, 16);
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
            this.tabPage8.Size = new Size(384, 355);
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
            this.groupBox12.Size = new Size(191, 223);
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
            this.groupBox13.Size = new Size(181, 223);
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
            this.pictureBox5.Location = new Point(137, 176);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(37, 37);
            this.pictureBox5.TabIndex = 138;
            this.pictureBox5.TabStop = false;

            // pictureBox6
            this.pictureBox6.Image = (Image)resources.GetObject("pictureBox6.Image");
            this.pictureBox6.Location = new Point(105, 176);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(26, 37);
            this.pictureBox6.TabIndex = 137;
            this.pictureBox6.TabStop = false;

            // pictureBox7
            this.pictureBox7.Image = (Image)resources.GetObject("pictureBox7.Image");
            this.pictureBox7.Location = new Point(64, 178);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new Size(35, 35);
            this.pictureBox7.TabIndex = 136;
            this.pictureBox7.TabStop = false;

            // pictureBox8
            this.pictureBox8.Image = (Image)resources.GetObject("pictureBox8.Image");
            this.pictureBox8.Location = new Point(137, 136);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new Size(37, 37);
            this.pictureBox8.TabIndex = 135;
            this.pictureBox8.TabStop = false;

            // pictureBox9
            this.pictureBox9.Image = (Image)resources.GetObject("pictureBox9.Image");
            this.pictureBox9.Location = new Point(128, 99);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new Size(46, 35);
            this.pictureBox9.TabIndex = 134;
            this.pictureBox9.TabStop = false;

            // pictureBox20
            this.pictureBox20.Image = (Image)resources.GetObject("pictureBox20.Image");
            this.pictureBox20.Location = new Point(143, 68);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new Size(16, 25);
            this.pictureBox20.TabIndex = 133;
            this.pictureBox20.TabStop = false;

            // pictureBox26
            this.pictureBox26.Image = (Image)resources.GetObject("pictureBox26.Image");
            this.pictureBox26.Location = new Point(128, 58);
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.Size = new Size(46, 35);
            this.pictureBox26.TabIndex = 132;
            this.pictureBox26.TabStop = false;

            // pictureBox27
            this.pictureBox27.Image = (Image)resources.GetObject("pictureBox27.Image");
            this.pictureBox27.Location = new Point(87, 59);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new Size(26, 37);
            this.pictureBox27.TabIndex = 131;
            this.pictureBox27.TabStop = false;

            // pictureBox28
            this.pictureBox28.Image = (Image)resources.GetObject("pictureBox28.Image");
            this.pictureBox28.Location = new Point(143, 27);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new Size(16, 25);
            this.pictureBox28.TabIndex = 129;
            this.pictureBox28.TabStop = false;

            // pictureBox29
            this.pictureBox29.Image = (Image)resources.GetObject("pictureBox29.Image");
            this.pictureBox29.Location = new Point(87, 16);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new Size(35, 35);
            this.pictureBox29.TabIndex = 127;
            this.pictureBox29.TabStop = false;

            // pictureBox30
            this.pictureBox30.Image = (Image)resources.GetObject("pictureBox30.Image");
            this.pictureBox30.Location = new Point(128, 16);
            this.pictureBox30.Name = "pictureBox30";
            this.pictureBox30.Size = new Size(46, 35);
            this.pictureBox30.TabIndex = 128;
            this.pictureBox30.TabStop = false;

            // TabPageEditModes
            this.TabPageEditModes.Controls.Add(this.groupBox27);
            this.TabPageEditModes.Controls.Add(this.groupBox26);
            this.TabPageEditModes.Controls.Add(this.groupBox25);
            this.TabPageEditModes.Controls.Add(this.groupBox24);
            this.TabPageEditModes.Location = new Point(4, 40);
            this.TabPageEditModes.Name = "TabPageEditModes";
            this.TabPageEditModes.Size = new Size(392, 381);
            this.TabPageEditModes.TabIndex = 12;
            this.TabPageEditModes.Text = "Edit modes";
            this.TabPageEditModes.UseVisualStyleBackColor = true;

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
            this.Chb_EditModes_DayTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Chb_EditModes_DayTemp.Location = new Point(13, 21);
            this.Chb_EditModes_DayTemp.Name = "Chb_EditModes_DayTemp";
            this.Chb_EditModes_DayTemp.Size = new Size(71, 17);
            this.Chb_EditModes_DayTemp.TabIndex = 1;
            this.Chb_EditModes_DayTemp.Text = "Day temp";
            this.Chb_EditModes_DayTemp.UseVisualStyleBackColor = true;
            this.Chb_EditModes_DayTemp.CheckedChanged += new EventHandler(this.ChbEditModesDayTemp_CheckedChanged);

            // Chb_EditModes_Time
            this.Chb_EditModes_Time.AutoSize = true;
            this.Chb_EditModes_Time.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Chb_EditModes_Time.Location = new Point(13, 124);
            this.Chb_EditModes_Time.Name = "Chb_EditModes_Time";
            this.Chb_EditModes_Time.Size = new Size(49, 17);
            this.Chb_EditModes_Time.TabIndex = 7;
            this.Chb_EditModes_Time.Text = "Time";
            this.Chb_EditModes_Time.UseVisualStyleBackColor = true;
            this.Chb_EditModes_Time.CheckedChanged += new EventHandler(this.ChbEditModesTime_CheckedChanged);

            // Chb_EditModes_NightTemp
            this.Chb_EditModes_NightTemp.AutoSize = true;
            this.Chb_EditModes_NightTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Chb_EditModes_NightTemp.Location = new Point(13, 38);
            this.Chb_EditModes_NightTemp.Name = "Chb_EditModes_NightTemp";
            this.Chb_EditModes_NightTemp.Size = new Size(77, 17);
            this.Chb_EditModes_NightTemp.TabIndex = 2;
            this.Chb_EditModes_NightTemp.Text = "Night temp";
            this.Chb_EditModes_NightTemp.UseVisualStyleBackColor = true;
            this.Chb_EditModes_NightTemp.CheckedChanged += new EventHandler(this.ChbEditModesNightTemp_CheckedChanged);

            // Chb_EditModes_CoolingDepressTemp
            this.Chb_EditModes_CoolingDepressTemp.AutoSize = true;
            this.Chb_EditModes_CoolingDepressTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Chb_EditModes_CoolingDepressTemp.Location = new Point(13, 106);
            this.Chb_EditModes_CoolingDepressTemp.Name = "Chb_EditModes_CoolingDepressTemp";
            this.Chb_EditModes_CoolingDepressTemp.Size = new Size(127, 17);
            this.Chb_EditModes_CoolingDepressTemp.TabIndex = 6;
            this.Chb_EditModes_CoolingDepressTemp.Text = "Cooling depress temp";
            this.Chb_EditModes_CoolingDepressTemp.UseVisualStyleBackColor = true;
            this.Chb_EditModes_CoolingDepressTemp.CheckedChanged += new EventHandler(this.ChbEditModesCoolingDepressTemp_CheckedChanged);

            // Chb_EditModes_DepressTemp
            this.Chb_EditModes_DepressTemp.AutoSize = true;
            this.Chb_EditModes_DepressTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Chb_EditModes_DepressTemp.Location = new Point(13, 55);
            this.Chb_EditModes_DepressTemp.Name = "Chb_EditModes_DepressTemp";
            this.Chb_EditModes_DepressTemp.Size = new Size(91, 17);
            this.Chb_EditModes_DepressTemp.TabIndex = 3;
            this.Chb_EditModes_DepressTemp.Text = "Depress temp";
            this.Chb_EditModes_DepressTemp.UseVisualStyleBackColor = true;
            this.Chb_EditModes_DepressTemp.CheckedChanged += new EventHandler(this.ChbEditModesDepressTemp_CheckedChanged);

            // Chb_EditModes_CoolingNightTemp
            this.Chb_EditModes_CoolingNightTemp.AutoSize = true;
            this.Chb_EditModes_CoolingNightTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Chb_EditModes_CoolingNightTemp.Location = new Point(13, 89);
            this.Chb_EditModes_CoolingNightTemp.Name = "Chb_EditModes_CoolingNightTemp";
            this.Chb_EditModes_CoolingNightTemp.Size = new Size(113, 17);
            this.Chb_EditModes_CoolingNightTemp.TabIndex = 5;
            this.Chb_EditModes_CoolingNightTemp.Text = "Cooling night temp";
            this.Chb_EditModes_CoolingNightTemp.UseVisualStyleBackColor = true;
            this.Chb_EditModes_CoolingNightTemp.CheckedChanged += new EventHandler(this.ChbEditModesCoolingNightTemp_CheckedChanged);

            // Chb_EditModes_CoolingDayTemp
            this.Chb_EditModes_CoolingDayTemp.AutoSize = true;
            this.Chb_EditModes_CoolingDayTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Chb_EditModes_CoolingDayTemp.Location = new Point(13, 72);
            this.Chb_EditModes_CoolingDayTemp.Name = "Chb_EditModes_CoolingDayTemp";
            this.Chb_EditModes_CoolingDayTemp.Size = new Size(107, 17);
            this.Chb_EditModes_CoolingDayTemp.TabIndex = 4;
            this.Chb_EditModes_CoolingDayTemp.Text = "Cooling day temp";
            this.Chb_EditModes_CoolingDayTemp.UseVisualStyleBackColor = true;
            this.Chb_EditModes_CoolingDayTemp.CheckedChanged += new EventHandler(this.ChbEditModesCoolingDayTemp_CheckedChanged);

            // groupBox26
            this.groupBox26.Controls.Add(this.Chb_EditModes_TimeProgram);
            this.groupBox26.Location = new Point(11, 217);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new Size(189, 47);
            this.groupBox26.TabIndex = 11;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Long edit";

            // Chb_EditModes_TimeProgram
            this.Chb_EditModes_TimeProgram.AutoSize = true;
            this.Chb_EditModes_TimeProgram.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Chb_EditModes_TimeProgram.Location = new Point(13, 19);
            this.Chb_EditModes_TimeProgram.Name = "Chb_EditModes_TimeProgram";
            this.Chb_EditModes_TimeProgram.Size = new Size(90, 17);
            this.Chb_EditModes_TimeProgram.TabIndex = 8;
            this.Chb_EditModes_TimeProgram.Text = "Time program";
            this.Chb_EditModes_TimeProgram.UseVisualStyleBackColor = true;
            this.Chb_EditModes_TimeProgram.CheckedChanged += new EventHandler(this.ChbEditModesTimeProgram_CheckedChanged);

            // groupBox25
            this.groupBox25.Controls.Add(this.Chb_EditModes_PresenceMode);
            this.groupBox25.Location = new Point(11, 270);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new Size(189, 58);
            this.groupBox25.TabIndex = 10;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "Quick/super long edit";

            // Chb_EditModes_PresenceMode
            this.Chb_EditModes_PresenceMode.AutoSize = true;
            this.Chb_EditModes_PresenceMode.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Chb_EditModes_PresenceMode.Location = new Point(13, 19);
            this.Chb_EditModes_PresenceMode.Name = "Chb_EditModes_PresenceMode";
            this.Chb_EditModes_PresenceMode.Size = new Size(100, 17);
            this.Chb_EditModes_PresenceMode.TabIndex = 8;
            this.Chb_EditModes_PresenceMode.Text = "Presence mode";
            this.Chb_EditModes_PresenceMode.UseVisualStyleBackColor = true;
            this.Chb_EditModes_PresenceMode.CheckedChanged += new EventHandler(this.ChbEditModesPresenceMode_CheckedChanged);

            // groupBox24
            this.groupBox24.Controls.Add(this.Chb_EditModes_TempCorrection);
            this.groupBox24.Location = new Point(11, 8);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new Size(189, 41);
            this.groupBox24.TabIndex = 9;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Instant edit";

            // Chb_EditModes_TempCorrection
            this.Chb_EditModes_TempCorrection.AutoSize = true;
            this.Chb_EditModes_TempCorrection.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Chb_EditModes_TempCorrection.Location = new Point(13, 15);
            this.Chb_EditModes_TempCorrection.Name = "Chb_EditModes_TempCorrection";
            this.Chb_EditModes_TempCorrection.Size = new Size(103, 17);
            this.Chb_EditModes_TempCorrection.TabIndex = 0;
            this.Chb_EditModes_TempCorrection.Text = "Temp correction";
            this.Chb_EditModes_TempCorrection.UseVisualStyleBackColor = true;
            this.Chb_EditModes_TempCorrection.CheckedChanged += new EventHandler(this.ChbEditModesTempCorrection_CheckedChanged);

            // TabPagesControllerSettings
            this.TabPagesControllerSettings.Controls.Add(this.groupBox3);
            this.TabPagesControllerSettings.Controls.Add(this.GbControllerSettingsValveExerciseUC);
            this.TabPagesControllerSettings.Controls.Add(this.GbRegulationType);
            this.TabPagesControllerSettings.Controls.Add(this.groupBox1);
            this.TabPagesControllerSettings.Controls.Add(this.GbHeatOnly);
            this.TabPagesControllerSettings.Controls.Add(this.ValvePolarity);
            this.TabPagesControllerSettings.Controls.Add(this.label47);
            this.TabPagesControllerSettings.Controls.Add(this.Tb_ControllerSettings_TempSensCorr);
            this.TabPagesControllerSettings.Controls.Add(this.label46);
            this.TabPagesControllerSettings.Controls.Add(this.label51);
            this.TabPagesControllerSettings.Controls.Add(this.Tb_ControllerSettings_TempStep);
            this.TabPagesControllerSettings.Controls.Add(this.label48);
            this.TabPagesControllerSettings.Controls.Add(this.GbControllerSettingsShowMode);
            this.TabPagesControllerSettings.Controls.Add(this.label73);
            this.TabPagesControllerSettings.Controls.Add(this.Cb_ControllerSettings_QuickEditMode);
            this.TabPagesControllerSettings.Controls.Add(this.Tb_ControllerSettings_SuperLongPushTime);
            this.TabPagesControllerSettings.Controls.Add(this.Tb_ControllerSettings_Iconst);
            this.TabPagesControllerSettings.Controls.Add(this.label71);
            this.TabPagesControllerSettings.Controls.Add(this.label20);
            this.TabPagesControllerSettings.Controls.Add(this.label26);
            this.TabPagesControllerSettings.Controls.Add(this.label16);
            this.TabPagesControllerSettings.Controls.Add(this.label15);
            this.TabPagesControllerSettings.Controls.Add(this.label14);
            this.TabPagesControllerSettings.Controls.Add(this.label5);
            this.TabPagesControllerSettings.Controls.Add(this.Tb_ControllerSettings_TbLongPushTime);
            this.TabPagesControllerSettings.Controls.Add(this.Tb_ControllerSettings_Pband);
            this.TabPagesControllerSettings.Controls.Add(this.label17);
            this.TabPagesControllerSettings.Controls.Add(this.Tb_ControllerSettings_TimeSchedStep);
            this.TabPagesControllerSettings.Controls.Add(this.label21);
            this.TabPagesControllerSettings.Controls.Add(this.Tb_ControllerSettings_EditReturnTime);
            this.TabPagesControllerSettings.Controls.Add(this.label4);
            this.TabPagesControllerSettings.Controls.Add(this.label72);
            this.TabPagesControllerSettings.Controls.Add(this.Tb_ControllerSettings_Showtime);
            this.TabPagesControllerSettings.Controls.Add(this.label1);
            this.TabPagesControllerSettings.Controls.Add(this.label11);
            this.TabPagesControllerSettings.Controls.Add(this.label8);
            this.TabPagesControllerSettings.Controls.Add(this.GbControllerSettingsTemperatureCorrection);
            this.TabPagesControllerSettings.Controls.Add(this.GbControllerSettingsPresenceModeType);
            this.TabPagesControllerSettings.Location = new Point(4, 40);
            this.TabPagesControllerSettings.Name = "TabPagesControllerSettings";
            this.TabPagesControllerSettings.Size = new Size(392, 381);
            this.TabPagesControllerSettings.TabIndex = 9;
            this.TabPagesControllerSettings.Text = "Controller settings";
            this.TabPagesControllerSettings.UseVisualStyleBackColor = true;

            // groupBox3
            this.groupBox3.Controls.Add(this.ResetTempCorrectionDisable);
            this.groupBox3.Controls.Add(this.Rb_ControllerSettings_ResetTempCorrection_Enable);
            this.groupBox3.Location = new Point(3, 160);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(195, 37);
            this.groupBox3.TabIndex = 148;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Reset temp correction";

            // ResetTempCorrectionDisable
            this.ResetTempCorrectionDisable.AutoSize = true;
            this.ResetTempCorrectionDisable.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.ResetTempCorrectionDisable.Location = new Point(97, 14);
            this.ResetTempCorrectionDisable.Name = "ResetTempCorrectionDisable";
            this.ResetTempCorrectionDisable.Size = new Size(60, 17);
            this.ResetTempCorrectionDisable.TabIndex = 1;
            this.ResetTempCorrectionDisable.TabStop = true;
            this.ResetTempCorrectionDisable.Text = "Disable";
            this.ResetTempCorrectionDisable.UseVisualStyleBackColor = true;

            // Rb_ControllerSettings_ResetTempCorrection_Enable
            this.Rb_ControllerSettings_ResetTempCorrection_Enable.AutoSize = true;
            this.Rb_ControllerSettings_ResetTempCorrection_Enable.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Rb_ControllerSettings_ResetTempCorrection_Enable.Location = new Point(5, 14);
            this.Rb_ControllerSettings_ResetTempCorrection_Enable.Name = "Rb_ControllerSettings_ResetTempCorrection_Enable";
            this.Rb_ControllerSettings_ResetTempCorrection_Enable.Size = new Size(58, 17);
            this.Rb_ControllerSettings_ResetTempCorrection_Enable.TabIndex = 0;
            this.Rb_ControllerSettings_ResetTempCorrection_Enable.TabStop = true;
            this.Rb_ControllerSettings_ResetTempCorrection_Enable.Text = "Enable";
            this.Rb_ControllerSettings_ResetTempCorrection_Enable.UseVisualStyleBackColor = true;
            this.Rb_ControllerSettings_ResetTempCorrection_Enable.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_ResetTempCorrection_Enable_CheckedChanged);

            // GbControllerSettingsValveExerciseUC
            this.GbControllerSettingsValveExerciseUC.Controls.Add(this.Rb_ControllerSettings_ValveExcercise_ON);
            this.GbControllerSettingsValveExerciseUC.Controls.Add(this.RbValveExcerciseOff);
            this.GbControllerSettingsValveExerciseUC.Location = new Point(3, 84);
            this.GbControllerSettingsValveExerciseUC.Name = "GbControllerSettingsValveExerciseUC";
            this.GbControllerSettingsValveExerciseUC.Size = new Size(195, 38);
            this.GbControllerSettingsValveExerciseUC.TabIndex = 147;
            this.GbControllerSettingsValveExerciseUC.TabStop = false;
            this.GbControllerSettingsValveExerciseUC.Text = "Valve exercise";

            // Rb_ControllerSettings_ValveExcercise_ON
            this.Rb_ControllerSettings_ValveExcercise_ON.AutoSize = true;
            this.Rb_ControllerSettings_ValveExcercise_ON.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Rb_ControllerSettings_ValveExcercise_ON.Location = new Point(6, 15);
            this.Rb_ControllerSettings_ValveExcercise_ON.Name = "Rb_ControllerSettings_ValveExcercise_ON";
            this.Rb_ControllerSettings_ValveExcercise_ON.Size = new Size(39, 17);
            this.Rb_ControllerSettings_ValveExcercise_ON.TabIndex = 1;
            this.Rb_ControllerSettings_ValveExcercise_ON.TabStop = true;
            this.Rb_ControllerSettings_ValveExcercise_ON.Text = "On";
            this.Rb_ControllerSettings_ValveExcercise_ON.UseVisualStyleBackColor = true;
            this.Rb_ControllerSettings_ValveExcercise_ON.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_ValveExcercise_ON_CheckedChanged);

            // RbValveExcerciseOff
            this.RbValveExcerciseOff.AutoSize = true;
            this.RbValveExcerciseOff.Checked = true;
            this.RbValveExcerciseOff.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.RbValveExcerciseOff.Location = new Point(99, 15);
            this.RbValveExcerciseOff.Name = "RbValveExcerciseOff";
            this.RbValveExcerciseOff.Size = new Size(39, 17);
            this.RbValveExcerciseOff.TabIndex = 0;
            this.RbValveExcerciseOff.TabStop = true;
            this.RbValveExcerciseOff.Text = "Off";
            this.RbValveExcerciseOff.UseVisualStyleBackColor = true;

            // GbRegulationType
            this.GbRegulationType.Controls.Add(this.RegulationTypePI);
            this.GbRegulationType.Controls.Add(this.Chb_ControllerSettings_RegulationType_PI);
            this.GbRegulationType.Location = new Point(3, 197);
            this.GbRegulationType.Name = "GbRegulationType";
            this.GbRegulationType.Size = new Size(195, 38);
            this.GbRegulationType.TabIndex = 146;
            this.GbRegulationType.TabStop = false;
            this.GbRegulationType.Text = "Regulation type";

            // RegulationTypePI
            this.RegulationTypePI.AutoSize = true;
            this.RegulationTypePI.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.RegulationTypePI.Location = new Point(99, 16);
            this.RegulationTypePI.Name = "RegulationTypePI";
            this.RegulationTypePI.Size = new Size(35, 17);
            this.RegulationTypePI.TabIndex = 1;
            this.RegulationTypePI.TabStop = true;
            this.RegulationTypePI.Text = "PI";
            this.RegulationTypePI.UseVisualStyleBackColor = true;

            // Chb_ControllerSettings_RegulationType_PI
            this.Chb_ControllerSettings_RegulationType_PI.AutoSize = true;
            this.Chb_ControllerSettings_RegulationType_PI.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Chb_ControllerSettings_RegulationType_PI.Location = new Point(7, 16);
            this.Chb_ControllerSettings_RegulationType_PI.Name = "Chb_ControllerSettings_RegulationType_PI";
            this.Chb_ControllerSettings_RegulationType_PI.Size = new Size(56, 17);
            this.Chb_ControllerSettings_RegulationType_PI.TabIndex = 0;
            this.Chb_ControllerSettings_RegulationType_PI.TabStop = true;
            this.Chb_ControllerSettings_RegulationType_PI.Text = "On-Off";
            this.Chb_ControllerSettings_RegulationType_PI.UseVisualStyleBackColor = true;
            this.Chb_ControllerSettings_RegulationType_PI.CheckedChanged += new EventHandler(this.Chb_ControllerSettings_RegulationType_PI_CheckedChanged);

            // groupBox1
            this.groupBox1.Controls.Add(this.Chb_ControllerSettings_CoolOnly_Disable);
            this.groupBox1.Controls.Add(this.Chb_ControllerSettings_CoolOnly_Enable);
            this.groupBox1.Location = new Point(3, 273);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(195, 38);
            this.groupBox1.TabIndex = 144;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cool only";

            // Chb_ControllerSettings_CoolOnly_Disable
            this.Chb_ControllerSettings_CoolOnly_Disable.AutoSize = true;
            this.Chb_ControllerSettings_CoolOnly_Disable.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Chb_ControllerSettings_CoolOnly_Disable.Location = new Point(99, 15);
            this.Chb_ControllerSettings_CoolOnly_Disable.Name = "Chb_ControllerSettings_CoolOnly_Disable";
            this.Chb_ControllerSettings_CoolOnly_Disable.Size = new Size(60, 17);
            this.Chb_ControllerSettings_CoolOnly_Disable.TabIndex = 1;
            this.Chb_ControllerSettings_CoolOnly_Disable.TabStop = true;
            this.Chb_ControllerSettings_CoolOnly_Disable.Text = "Disable";
            this.Chb_ControllerSettings_CoolOnly_Disable.UseVisualStyleBackColor = true;

            // Chb_ControllerSettings_CoolOnly_Enable
            this.Chb_ControllerSettings_CoolOnly_Enable.AutoSize = true;
            this.Chb_ControllerSettings_CoolOnly_Enable.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Chb_ControllerSettings_CoolOnly_Enable.Location = new Point(7, 15);
            this.Chb_ControllerSettings_CoolOnly_Enable.Name = "Chb_ControllerSettings_CoolOnly_Enable";
            this.Chb_ControllerSettings_CoolOnly_Enable.Size = new Size(58, 17);
            this.Chb_ControllerSettings_CoolOnly_Enable.TabIndex = 0;
            this.Chb_ControllerSettings_CoolOnly_Enable.TabStop = true;
            this.Chb_ControllerSettings_CoolOnly_Enable.Text = "Enable";
            this.Chb_ControllerSettings_CoolOnly_Enable.UseVisualStyleBackColor = true;
            this.Chb_ControllerSettings_CoolOnly_Enable.CheckedChanged += new EventHandler(this.Chb_ControllerSettings_CoolOnly_Enable_CheckedChanged);

            // GbHeatOnly
            this.GbHeatOnly.Controls.Add(this.Chb_ControllerSettings_HeatOnly_Disable);
            this.GbHeatOnly.Controls.Add(this.Chb_ControllerSettings_HeatOnly_Enable);
            this.GbHeatOnly.Location = new Point(3, 235);
            this.GbHeatOnly.Name = "GbHeatOnly";
            this.GbHeatOnly.Size = new Size(195, 38);
            this.GbHeatOnly.TabIndex = 144;
            this.GbHeatOnly.TabStop = false;
            this.GbHeatOnly.Text = "Heat only";

            // Chb_ControllerSettings_HeatOnly_Disable
            this.Chb_ControllerSettings_HeatOnly_Disable.AutoSize = true;
            this.Chb_ControllerSettings_HeatOnly_Disable.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Chb_ControllerSettings_HeatOnly_Disable.Location = new Point(99, 15);
            this.Chb_ControllerSettings_HeatOnly_Disable.Name = "Chb_ControllerSettings_HeatOnly_Disable";
            this.Chb_ControllerSettings_HeatOnly_Disable.Size = new Size(60, 17);
            this.Chb_ControllerSettings_HeatOnly_Disable.TabIndex = 1;
            this.Chb_ControllerSettings_HeatOnly_Disable.TabStop = true;
            this.Chb_ControllerSettings_HeatOnly_Disable.Text = "Disable";
            this.Chb_ControllerSettings_HeatOnly_Disable.UseVisualStyleBackColor = true;

            // Chb_ControllerSettings_HeatOnly_Enable
            this.Chb_ControllerSettings_HeatOnly_Enable.AutoSize = true;
            this.Chb_ControllerSettings_HeatOnly_Enable.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Chb_ControllerSettings_HeatOnly_Enable.Location = new Point(7, 15);
            this.Chb_ControllerSettings_HeatOnly_Enable.Name = "Chb_ControllerSettings_HeatOnly_Enable";
            this.Chb_ControllerSettings_HeatOnly_Enable.Size = new Size(58, 17);
            this.Chb_ControllerSettings_HeatOnly_Enable.TabIndex = 0;
            this.Chb_ControllerSettings_HeatOnly_Enable.TabStop = true;
            this.Chb_ControllerSettings_HeatOnly_Enable.Text = "Enable";
            this.Chb_ControllerSettings_HeatOnly_Enable.UseVisualStyleBackColor = true;
            this.Chb_ControllerSettings_HeatOnly_Enable.CheckedChanged += new EventHandler(this.Chb_ControllerSettings_HeatOnly_Enable_CheckedChanged);

            // ValvePolarity
            this.ValvePolarity.Controls.Add(this.RbValvePolNCproFC);
            this.ValvePolarity.Controls.Add(this.Chb_ControllerSettings_Valvepolarity_NO);
            this.ValvePolarity.Location = new Point(3, 122);
            this.ValvePolarity.Name = "ValvePolarity";
            this.ValvePolarity.Size = new Size(195, 38);
            this.ValvePolarity.TabIndex = 143;
            this.ValvePolarity.TabStop = false;
            this.ValvePolarity.Text = "Valve polarity";

            // RbValvePolNCproFC
            this.RbValvePolNCproFC.AutoSize = true;
            this.RbValvePolNCproFC.Checked = true;
            this.RbValvePolNCproFC.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.RbValvePolNCproFC.Location = new Point(99, 16);
            this.RbValvePolNCproFC.Name = "RbValvePolNCproFC";
            this.RbValvePolNCproFC.Size = new Size(40, 17);
            this.RbValvePolNCproFC.TabIndex = 1;
            this.RbValvePolNCproFC.TabStop = true;
            this.RbValvePolNCproFC.Text = "NC";
            this.RbValvePolNCproFC.UseVisualStyleBackColor = true;

            // Chb_ControllerSettings_Valvepolarity_NO
            this.Chb_ControllerSettings_Valvepolarity_NO.AutoSize = true;
            this.Chb_ControllerSettings_Valvepolarity_NO.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Chb_ControllerSettings_Valvepolarity_NO.Location = new Point(6, 16);
            this.Chb_ControllerSettings_Valvepolarity_NO.Name = "Chb_ControllerSettings_Valvepolarity_NO";
            this.Chb_ControllerSettings_Valvepolarity_NO.Size = new Size(41, 17);
            this.Chb_ControllerSettings_Valvepolarity_NO.TabIndex = 0;
            this.Chb_ControllerSettings_Valvepolarity_NO.TabStop = true;
            this.Chb_ControllerSettings_Valvepolarity_NO.Text = "NO";
            this.Chb_ControllerSettings_Valvepolarity_NO.UseVisualStyleBackColor = true;
            this.Chb_ControllerSettings_Valvepolarity_NO.CheckedChanged += new EventHandler(this.Chb_ControllerSettings_Valvepolarity_NO_CheckedChanged);

            // label47
            this.label47.AutoSize = true;
            this.label47.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label47.Location = new Point(361, 190);
            this.label47.Name = "label47";
            this.label47.Size = new Size(18, 13);
            this.label47.TabIndex = 142;
            this.label47.Text = "°C";

            // Tb_ControllerSettings_TempSensCorr
            this.Tb_ControllerSettings_TempSensCorr.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Tb_ControllerSettings_TempSensCorr.Location = new Point(315, 187);
            this.Tb_ControllerSettings_TempSensCorr.MaxLength = 6;
            this.Tb_ControllerSettings_TempSensCorr.Name = "Tb_ControllerSettings_TempSensCorr";
            this.Tb_ControllerSettings_TempSensCorr.Size = new Size(40, 20);
            this.Tb_ControllerSettings_TempSensCorr.TabIndex = 137;
            this.Tb_ControllerSettings_TempSensCorr.Enter += new EventHandler(this.TbTempSensCorr_Enter);
            this.Tb_ControllerSettings_TempSensCorr.KeyDown += new KeyEventHandler(this.TbTempSensCorr_KeyDown);
            this.Tb_ControllerSettings_TempSensCorr.Leave += new EventHandler(this.TbTempSensCorr_Leave);

            // label46
            this.label46.AutoSize = true;
            this.label46.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label46.Location = new Point(204, 190);
            this.label46.Name = "label46";
            this.label46.Size = new Size(92, 13);
            this.label46.TabIndex = 140;
            this.label46.Text = "Temp sensor corr.";

            // label51
            this.label51.AutoSize = true;
            this.label51.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label51.Location = new Point(361, 170);
            this.label51.Name = "label51";
            this.label51.Size = new Size(18, 13);
            this.label51.TabIndex = 136;
            this.label51.Text = "°C";

            // Tb_ControllerSettings_TempStep
            this.Tb_ControllerSettings_TempStep.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Tb_ControllerSettings_TempStep.Location = new Point(315, 167);
            this.Tb_ControllerSettings_TempStep.MaxLength = 6;
            this.Tb_ControllerSettings_TempStep.Name = "Tb_ControllerSettings_TempStep";
            this.Tb_ControllerSettings_TempStep.Size = new Size(40, 20);
            this.Tb_ControllerSettings_TempStep.TabIndex = 134;
            this.Tb_ControllerSettings_TempStep.Enter += new EventHandler(this.TbTempStep_Enter);
            this.Tb_ControllerSettings_TempStep.KeyDown += new KeyEventHandler(this.TbTempStep_KeyDown);
            this.Tb_ControllerSettings_TempStep.Leave += new EventHandler(this.TbTempStep_Leave);

            // label48
            this.label48.AutoSize = true;
            this.label48.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label48.Location = new Point(204, 170);
            this.label48.Name = "label48";
            this.label48.Size = new Size(90, 13);
            this.label48.TabIndex = 135;
            this.label48.Text = "Temperature step";

            // GbControllerSettingsShowMode
            this.GbControllerSettingsShowMode.Controls.Add(this.Chb_ControllerSettings_Showmode_Time);
            this.GbControllerSettingsShowMode.Controls.Add(this.Chb_ControllerSettings_Showmode_OutTemp);
            this.GbControllerSettingsShowMode.Controls.Add(this.Chb_ControllerSettings_Showmode_Temp);
            this.GbControllerSettingsShowMode.Location = new Point(3, 311);
            this.GbControllerSettingsShowMode.Name = "GbControllerSettingsShowMode";
            this.GbControllerSettingsShowMode.Size = new Size(195, 38);
            this.GbControllerSettingsShowMode.TabIndex = 133;
            this.GbControllerSettingsShowMode.TabStop = false;
            this.GbControllerSettingsShowMode.Text = "Show mode";

            // Chb_ControllerSettings_Showmode_Time
            this.Chb_ControllerSettings_Showmode_Time.AutoSize = true;
            this.Chb_ControllerSettings_Showmode_Time.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Chb_ControllerSettings_Showmode_Time.Location = new Point(140, 14);
            this.Chb_ControllerSettings_Showmode_Time.Name = "Chb_ControllerSettings_Showmode_Time";
            this.Chb_ControllerSettings_Showmode_Time.Size = new Size(49, 17);
            this.Chb_ControllerSettings_Showmode_Time.TabIndex = 0;
            this.Chb_ControllerSettings_Showmode_Time.Text = "Time";
            this.Chb_ControllerSettings_Showmode_Time.UseVisualStyleBackColor = true;
            this.Chb_ControllerSettings_Showmode_Time.CheckedChanged += new EventHandler(this.Chb_ControllerSettings_Showmode_Time_CheckedChanged);

            // Chb_ControllerSettings_Showmode_OutTemp
            this.Chb_ControllerSettings_Showmode_OutTemp.AutoSize = true;
            this.Chb_ControllerSettings_Showmode_OutTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Chb_ControllerSettings_Showmode_OutTemp.Location = new Point(65, 14);
            this.Chb_ControllerSettings_Showmode_OutTemp.Name = "Chb_ControllerSettings_Showmode_OutTemp";
            this.Chb_ControllerSettings_Showmode_OutTemp.Size = new Size(69, 17);
            this.Chb_ControllerSettings_Showmode_OutTemp.TabIndex = 0;
            this.Chb_ControllerSettings_Showmode_OutTemp.Text = "Out temp";
            this.Chb_ControllerSettings_Showmode_OutTemp.UseVisualStyleBackColor = true;
            this.Chb_ControllerSettings_Showmode_OutTemp.CheckedChanged += new EventHandler(this.Chb_ControllerSettings_Showmode_OutTemp_CheckedChanged);

            // Chb_ControllerSettings_Showmode_Temp
            this.Chb_ControllerSettings_Showmode_Temp.AutoSize = true;
            this.Chb_ControllerSettings_Showmode_Temp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Chb_ControllerSettings_Showmode_Temp.Location = new Point(6, 14);
            this.Chb_ControllerSettings_Showmode_Temp.Name = "Chb_ControllerSettings_Showmode_Temp";
            this.Chb_ControllerSettings_Showmode_Temp.Size = new Size(53, 17);
            this.Chb_ControllerSettings_Showmode_Temp.TabIndex = 0;
            this.Chb_ControllerSettings_Showmode_Temp.Text = "Temp";
            this.Chb_ControllerSettings_Showmode_Temp.UseVisualStyleBackColor = true;
            this.Chb_ControllerSettings_Showmode_Temp.CheckedChanged += new EventHandler(this.Chb_ControllerSettings_Showmode_Temp_CheckedChanged);

            // label73
            this.label73.AutoSize = true;
            this.label73.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label73.Location = new Point(204, 70);
            this.label73.Name = "label73";
            this.label73.Size = new Size(106, 13);
            this.label73.TabIndex = 3;
            this.label73.Text = "Super long push time";

            // Cb_ControllerSettings_QuickEditMode
            this.Cb_ControllerSettings_QuickEditMode.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Cb_ControllerSettings_QuickEditMode.FormattingEnabled = true;
            this.Cb_ControllerSettings_QuickEditMode.Items.AddRange(new object[3]
            {
                (object) "None",
                (object) "Presence",
                (object) "Fan mode"
            });
            this.Cb_ControllerSettings_QuickEditMode.Location = new Point(315, 6);
            this.Cb_ControllerSettings_QuickEditMode.Name = "Cb_ControllerSettings_QuickEditMode";
            this.Cb_ControllerSettings_QuickEditMode.Size = new Size(69, 21);
            this.Cb_ControllerSettings_QuickEditMode.TabIndex = 2;
            this.Cb_ControllerSettings_QuickEditMode.SelectedIndexChanged += new EventHandler(this.CbQuickEditMode_SelectedIndexChanged);

            // Tb_ControllerSettings_SuperLongPushTime
            this.Tb_ControllerSettings_SuperLongPushTime.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Tb_ControllerSettings_SuperLongPushTime.Location = new Point(315, 67);
            this.Tb_ControllerSettings_SuperLongPushTime.Name = "Tb_ControllerSettings_SuperLongPushTime";
            this.Tb_ControllerSettings_SuperLongPushTime.Size = new Size(40, 20);
            this.Tb_ControllerSettings_SuperLongPushTime.TabIndex = 2;
            this.Tb_ControllerSettings_SuperLongPushTime.Enter += new EventHandler(this.TbSuperLongPushTime_Enter);
            this.Tb_ControllerSettings_SuperLongPushTime.KeyDown += new KeyEventHandler(this.TbSuperLongPushTime_KeyDown);
            this.Tb_ControllerSettings_SuperLongPushTime.Leave += new EventHandler(this.TbSuperLongPushTime_Leave);

            // Tb_ControllerSettings_Iconst
            this.Tb_ControllerSettings_Iconst.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Tb_ControllerSettings_Iconst.Location = new Point(315, 107);
            this.Tb_ControllerSettings_Iconst.Name = "Tb_ControllerSettings_Iconst";
            this.Tb_ControllerSettings_Iconst.Size = new Size(40, 20);
            this.Tb_ControllerSettings_Iconst.TabIndex = 3;
            this.Tb_ControllerSettings_Iconst.Enter += new EventHandler(this.TbIconst_Enter);
            this.Tb_ControllerSettings_Iconst.KeyDown += new KeyEventHandler(this.TbIconst_KeyDown);
            this.Tb_ControllerSettings_Iconst.Leave += new EventHandler(this.TbIconst_Leave);

            // label71
            this.label71.AutoSize = true;
            this.label71.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label71.Location = new Point(204, 50);
            this.label71.Name = "label71";
            this.label71.Size = new Size(79, 13);
            this.label71.TabIndex = 3;
            this.label71.Text = "Long push time";

            // label20
            this.label20.AutoSize = true;
            this.label20.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label20.Location = new Point(361, 129);
            this.label20.Name = "label20";
            this.label20.Size = new Size(23, 13);
            this.label20.TabIndex = 1;
            this.label20.Text = "min";

            // label26
            this.label26.AutoSize = true;
            this.label26.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label26.Location = new Point(361, 150);
            this.label26.Name = "label26";
            this.label26.Size = new Size(12, 13);
            this.label26.TabIndex = 1;
            this.label26.Text = "s";

            // label16
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label16.Location = new Point(361, 30);
            this.label16.Name = "label16";
            this.label16.Size = new Size(12, 13);
            this.label16.TabIndex = 1;
            this.label16.Text = "s";

            // label15
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label15.Location = new Point(361, 50);
            this.label15.Name = "label15";
            this.label15.Size = new Size(12, 13);
            this.label15.TabIndex = 1;
            this.label15.Text = "s";

            // label14
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label14.Location = new Point(361, 70);
            this.label14.Name = "label14";
            this.label14.Size = new Size(12, 13);
            this.label14.TabIndex = 1;
            this.label14.Text = "s";

            // label5
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label5.Location = new Point(361, 110);
            this.label5.Name = "label5";
            this.label5.Size = new Size(12, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "s";

            // Tb_ControllerSettings_TbLongPushTime
            this.Tb_ControllerSettings_TbLongPushTime.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Tb_ControllerSettings_TbLongPushTime.Location = new Point(315, 47);
            this.Tb_ControllerSettings_TbLongPushTime.Name = "Tb_ControllerSettings_TbLongPushTime";
            this.Tb_ControllerSettings_TbLongPushTime.Size = new Size(40, 20);
            this.Tb_ControllerSettings_TbLongPushTime.TabIndex = 2;
            this.Tb_ControllerSettings_TbLongPushTime.Enter += new EventHandler(this.TbLongPushTime_Enter);
            this.Tb_ControllerSettings_TbLongPushTime.KeyDown += new KeyEventHandler(this.TbLongPushTime_KeyDown);
            this.Tb_ControllerSettings_TbLongPushTime.Leave += new EventHandler(this.TbLongPushTime_Leave);

            // Tb_ControllerSettings_Pband
            this.Tb_ControllerSettings_Pband.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Tb_ControllerSettings_Pband.Location = new Point(315, 87);
            this.Tb_ControllerSettings_Pband.Name = "Tb_ControllerSettings_Pband";
            this.Tb_ControllerSettings_Pband.Size = new Size(40, 20);
            this.Tb_ControllerSettings_Pband.TabIndex = 3;
            this.Tb_ControllerSettings_Pband.Enter += new EventHandler(this.Tb_ControllerSettings_Pband_Enter);
            this.Tb_ControllerSettings_Pband.KeyDown += new KeyEventHandler(this.TbPband_KeyDown);
            this.Tb_ControllerSettings_Pband.Leave += new EventHandler(this.TbPband_Leave);

            // label17
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label17.Location = new Point(204, 130);
            this.label17.Name = "label17";
            this.label17.Size = new Size(88, 13);
            this.label17.TabIndex = 3;
            this.label17.Text = "Time sched. step";

            // Tb_ControllerSettings_TimeSchedStep
            this.Tb_ControllerSettings_TimeSchedStep.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Tb_ControllerSettings_TimeSchedStep.Location = new Point(315, 127);
            this.Tb_ControllerSettings_TimeSchedStep.Name = "Tb_ControllerSettings_TimeSchedStep";
            this.Tb_ControllerSettings_TimeSchedStep.Size = new Size(40, 20);
            this.Tb_ControllerSettings_TimeSchedStep.TabIndex = 2;
            this.Tb_ControllerSettings_TimeSchedStep.Enter += new EventHandler(this.TbTimeSchedStep_Enter);
            this.Tb_ControllerSettings_TimeSchedStep.KeyDown += new KeyEventHandler(this.TbTimeSchedStep_KeyDown);
            this.Tb_ControllerSettings_TimeSchedStep.Leave += new EventHandler(this.TbTimeSchedStep_Leave);

            // label21
            this.label21.AutoSize = true;
            this.label21.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label21.Location = new Point(204, 150);
            this.label21.Name = "label21";
            this.label21.Size = new Size(77, 13);
            this.label21.TabIndex = 3;
            this.label21.Text = "Edit return time";

            // Tb_ControllerSettings_EditReturnTime
            this.Tb_ControllerSettings_EditReturnTime.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Tb_ControllerSettings_EditReturnTime.Location = new Point(315, 147);
            this.Tb_ControllerSettings_EditReturnTime.Name = "Tb_ControllerSettings_EditReturnTime";
            this.Tb_ControllerSettings_EditReturnTime.Size = new Size(40, 20);
            this.Tb_ControllerSettings_EditReturnTime.TabIndex = 2;
            this.Tb_ControllerSettings_EditReturnTime.Enter += new EventHandler(this.TbEditReturnTime_Enter);
            this.Tb_ControllerSettings_EditReturnTime.KeyDown += new KeyEventHandler(this.TbEditReturnTime_KeyDown);
            this.Tb_ControllerSettings_EditReturnTime.Leave += new EventHandler(this.TbEditReturnTime_Leave);

            // label4
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label4.Location = new Point(204, 9);
            this.label4.Name = "label4";
            this.label4.Size = new Size(84, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Quick edit mode";

            // label72
            this.label72.AutoSize = true;
            this.label72.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label72.Location = new Point(204, 30);
            this.label72.Name = "label72";
            this.label72.Size = new Size(56, 13);
            this.label72.TabIndex = 3;
            this.label72.Text = "Show time";

            // Tb_ControllerSettings_Showtime
            this.Tb_ControllerSettings_Showtime.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Tb_ControllerSettings_Showtime.Location = new Point(315, 27);
            this.Tb_ControllerSettings_Showtime.Name = "Tb_ControllerSettings_Showtime";
            this.Tb_ControllerSettings_Showtime.Size = new Size(40, 20);
            this.Tb_ControllerSettings_Showtime.TabIndex = 2;
            this.Tb_ControllerSettings_Showtime.Enter += new EventHandler(this.TbShowTime_Enter);
            this.Tb_ControllerSettings_Showtime.KeyDown += new KeyEventHandler(this.Tb_ControllerSettings_Showtime_KeyDown);
            this.Tb_ControllerSettings_Showtime.Leave += new EventHandler(this.TbShowTime_Leave);

            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label1.Location = new Point(361, 90);
            this.label1.Name = "label1";
            this.label1.Size = new Size(14, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "K";

            // label11
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label11.Location = new Point(204, 110);
            this.label11.Name = "label11";
            this.label11.Size = new Size(39, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "I const";

            // label8
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label8.Location = new Point(204, 90);
            this.label8.Name = "label8";
            this.label8.Size = new Size(41, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "P band";

            // GbControllerSettingsTemperatureCorrection
            this.GbControllerSettingsTemperatureCorrection.Controls.Add(this.Rb_ControllerSettings_TempCorr_Absolute);
            this.GbControllerSettingsTemperatureCorrection.Controls.Add(this.RbTcRelative);
            this.GbControllerSettingsTemperatureCorrection.Location = new Point(3, 46);
            this.GbControllerSettingsTemperatureCorrection.Name = "GbControllerSettingsTemperatureCorrection";
            this.GbControllerSettingsTemperatureCorrection.Size = new Size(195, 38);
            this.GbControllerSettingsTemperatureCorrection.TabIndex = 1;
            this.GbControllerSettingsTemperatureCorrection.TabStop = false;
            this.GbControllerSettingsTemperatureCorrection.Text = "Temperature correction";

            // Rb_ControllerSettings_TempCorr_Absolute
            this.Rb_ControllerSettings_TempCorr_Absolute.AutoSize = true;
            this.Rb_ControllerSettings_TempCorr_Absolute.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Rb_ControllerSettings_TempCorr_Absolute.Location = new Point(6, 15);
            this.Rb_ControllerSettings_TempCorr_Absolute.Name = "Rb_ControllerSettings_TempCorr_Absolute";
            this.Rb_ControllerSettings_TempCorr_Absolute.Size = new Size(66, 17);
            this.Rb_ControllerSettings_TempCorr_Absolute.TabIndex = 1;
            this.Rb_ControllerSettings_TempCorr_Absolute.TabStop = true;
            this.Rb_ControllerSettings_TempCorr_Absolute.Text = "Absolute";
            this.Rb_ControllerSettings_TempCorr_Absolute.UseVisualStyleBackColor = true;
            this.Rb_ControllerSettings_TempCorr_Absolute.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_TempCorr_Absolute_CheckedChanged);

            // RbTcRelative
            this.RbTcRelative.AutoSize = true;
            this.RbTcRelative.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.RbTcRelative.Location = new Point(99, 15);
            this.RbTcRelative.Name = "RbTcRelative";
            this.RbTcRelative.Size = new Size(64, 17);
            this.RbTcRelative.TabIndex = 0;
            this.RbTcRelative.TabStop = true;
            this.RbTcRelative.Text = "Relative";
            this.RbTcRelative.UseVisualStyleBackColor = true;

            // GbControllerSettingsPresenceModeType
            this.GbControllerSettingsPresenceModeType.Controls.Add(this.RbPmResidential);
            this.GbControllerSettingsPresenceModeType.Controls.Add(this.Rb_ControllerSettings_PresenceMode_Hotel);
            this.GbControllerSettingsPresenceModeType.Location = new Point(3, 8);
            this.GbControllerSettingsPresenceModeType.Name = "GbControllerSettingsPresenceModeType";
            this.GbControllerSettingsPresenceModeType.Size = new Size(195, 38);
            this.GbControllerSettingsPresenceModeType.TabIndex = 1;
            this.GbControllerSettingsPresenceModeType.TabStop = false;
            this.GbControllerSettingsPresenceModeType.Text = "Presence mode type";

            // RbPmResidential
            this.RbPmResidential.AutoSize = true;
            this.RbPmResidential.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.RbPmResidential.Location = new Point(99, 14);
            this.RbPmResidential.Name = "RbPmResidential";
            this.RbPmResidential.Size = new Size(77, 17);
            this.RbPmResidential.TabIndex = 1;
            this.RbPmResidential.TabStop = true;
            this.RbPmResidential.Text = "Residential";
            this.RbPmResidential.UseVisualStyleBackColor = true;

            // Rb_ControllerSettings_PresenceMode_Hotel
            this.Rb_ControllerSettings_PresenceMode_Hotel.AutoSize = true;
            this.Rb_ControllerSettings_PresenceMode_Hotel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Rb_ControllerSettings_PresenceMode_Hotel.Location = new Point(6, 14);
            this.Rb_ControllerSettings_PresenceMode_Hotel.Name = "Rb_ControllerSettings_PresenceMode_Hotel";
            this.Rb_ControllerSettings_PresenceMode_Hotel.Size = new Size(50, 17);
            this.Rb_ControllerSettings_PresenceMode_Hotel.TabIndex = 0;
            this.Rb_ControllerSettings_PresenceMode_Hotel.TabStop = true;
            this.Rb_ControllerSettings_PresenceMode_Hotel.Text = "Hotel";
            this.Rb_ControllerSettings_PresenceMode_Hotel.UseVisualStyleBackColor = true;
            this.Rb_ControllerSettings_PresenceMode_Hotel.CheckedChanged += new EventHandler(this.Rb_ControllerSettings_PresenceMode_Hotel_CheckedChanged);

            // TabPageTemperature
            this.TabPageTemperature.Controls.Add(this.label127);
            this.TabPageTemperature.Controls.Add(this.label128);
            this.TabPageTemperature.Controls.Add(this.label129);
            this.TabPageTemperature.Controls.Add(this.label126);
            this.TabPageTemperature.Controls.Add(this.Tb_Temperature_MinUserSettingsTemp);
            this.TabPageTemperature.Controls.Add(this.label28);
            this.TabPageTemperature.Controls.Add(this.label130);
            this.TabPageTemperature.Controls.Add(this.label19);
            this.TabPageTemperature.Controls.Add(this.Tb_Temperature_MaxUserSettingsTemp);
            this.TabPageTemperature.Controls.Add(this.label125);
            this.TabPageTemperature.Controls.Add(this.Tb_Temperature_SetDayHeatingTemp);
            this.TabPageTemperature.Controls.Add(this.label27);
            this.TabPageTemperature.Controls.Add(this.Tb_Temperature_SetTempCorrection);
            this.TabPageTemperature.Controls.Add(this.Tb_Temperature_SetDayCoolingTemp);
            this.TabPageTemperature.Controls.Add(this.Tb_Temperature_SetDepressionCoolingTemp);
            this.TabPageTemperature.Controls.Add(this.Tb_Temperature_MaxRelativeTempCorrection);
            this.TabPageTemperature.Controls.Add(this.Tb_Temperature_SetDepressionHeatingTemp);
            this.TabPageTemperature.Controls.Add(this.Tb_Temperature_SetNightHeatingTemp);
            this.TabPageTemperature.Controls.Add(this.label124);
            this.TabPageTemperature.Controls.Add(this.Tb_Temperature_SetNightCoolingTemp);
            this.TabPageTemperature.Controls.Add(this.label12);
            this.TabPageTemperature.Controls.Add(this.Tb_Temperature_MinRelativeTempCorrection);
            this.TabPageTemperature.Controls.Add(this.label37);
            this.TabPageTemperature.Controls.Add(this.label123);
            this.TabPageTemperature.Controls.Add(this.label23);
            this.TabPageTemperature.Controls.Add(this.label34);
            this.TabPageTemperature.Controls.Add(this.label36);
            this.TabPageTemperature.Controls.Add(this.label18);
            this.TabPageTemperature.Controls.Add(this.label22);
            this.TabPageTemperature.Controls.Add(this.label121);
            this.TabPageTemperature.Controls.Add(this.label35);
            this.TabPageTemperature.Controls.Add(this.label122);
            this.TabPageTemperature.Controls.Add(this.label13);
            this.TabPageTemperature.Location = new Point(4, 40);
            this.TabPageTemperature.Name = "TabPageTemperature";
            this.TabPageTemperature.Padding = new Padding(3);
            this.TabPageTemperature.Size = new Size(392, 381);
            this.TabPageTemperature.TabIndex = 0;
            this.TabPageTemperature.Text = "Temperature";
            this.TabPageTemperature.UseVisualStyleBackColor = true;

            // label127
            this.label127.AutoSize = true;
            this.label127.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label127.Location = new Point(6, 254);
            this.label127.Name = "label127";
            this.label127.Size = new Size(112, 13);
            this.label127.TabIndex = 14;
            this.label127.Text = "Min user settings temp";

            // label128
            this.label128.AutoSize = true;
            this.label128.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label128.Location = new Point(6, 275);
            this.label128.Name = "label128";
            this.label128.Size = new Size(115, 13);
            this.label128.TabIndex = 14;
            this.label128.Text = "Max user settings temp";

            // label129
            this.label129.AutoSize = true;
            this.label129.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label129.Location = new Point(215, 254);
            this.label129.Name = "label129";
            this.label129.Size = new Size(18, 13);
            this.label129.TabIndex = 16;
            this.label129.Text = "°C";

            // label126
            this.label126.AutoSize = true;
            this.label126.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label126.Location = new Point(215, 163);
            this.label126.Name = "label126";
            this.label126.Size = new Size(18, 13);
            this.label126.TabIndex = 16;
            this.label126.Text = "°C";

            // Tb_Temperature_MinUserSettingsTemp
            this.Tb_Temperature_MinUserSettingsTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Tb_Temperature_MinUserSettingsTemp.Location = new Point(159, 251);
            this.Tb_Temperature_MinUserSettingsTemp.MaxLength = 7;
            this.Tb_Temperature_MinUserSettingsTemp.Name = "Tb_Temperature_MinUserSettingsTemp";
            this.Tb_Temperature_MinUserSettingsTemp.Size = new Size(48, 20);
            this.Tb_Temperature_MinUserSettingsTemp.TabIndex = 13;
            this.Tb_Temperature_MinUserSettingsTemp.Enter += new EventHandler(this.TbMinUserSettingsTemp_Enter);
            this.Tb_Temperature_MinUserSettingsTemp.KeyDown += new KeyEventHandler(this.TbMinUserSettingsTemp_KeyDown);
            this.Tb_Temperature_MinUserSettingsTemp.Leave += new EventHandler(this.TbMinUserSettingsTemp_Leave);

            // label28
            this.label28.AutoSize = true;
            this.label28.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label28.Location = new Point(215, 86);
            this.label28.Name = "label28";
            this.label28.Size = new Size(18, 13);
            this.label28.TabIndex = 16;
            this.label28.Text = "°C";

            // label130
            this.label130.AutoSize = true;
            this.label130.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label130.Location = new Point(215, 275);
            this.label130.Name = "label130";
            this.label130.Size = new Size(18, 13);
            this.label130.TabIndex = 16;
            this.label130.Text = "°C";

            // label19
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label19.Location = new Point(6, 8);
            this.label19.Name = "label19";
            this.label19.Size = new Size(102, 13);
            this.label19.TabIndex = 14;
            this.label19.Text = "Set temp correction:";

            // Tb_Temperature_MaxUserSettingsTemp
            this.Tb_Temperature_MaxUserSettingsTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Tb_Temperature_MaxUserSettingsTemp.Location = new Point(159, 272);
            this.Tb_Temperature_MaxUserSettingsTemp.MaxLength = 7;
            this.Tb_Temperature_MaxUserSettingsTemp.Name = "Tb_Temperature_MaxUserSettingsTemp";
            this.Tb_Temperature_MaxUserSettingsTemp.Size = new Size(48, 20);
            this.Tb_Temperature_MaxUserSettingsTemp.TabIndex = 13;
            this.Tb_Temperature_MaxUserSettingsTemp.Enter += new EventHandler(this.TbMaxUserSettingsTemp_Enter);
            this.Tb_Temperature_MaxUserSettingsTemp.KeyDown += new KeyEventHandler(this.TbMaxUserSettingsTemp_KeyDown);
            this.Tb_Temperature_MaxUserSettingsTemp.Leave += new EventHandler(this.TbMaxUserSettingsTemp_Leave);

            // label125
            this.label125.AutoSize = true;
            this.label125.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label125.Location = new Point(215, 142);
            this.label125.Name = "label125";
            this.label125.Size = new Size(18, 13);
            this.label125.TabIndex = 16;
            this.label125.Text = "°C";

            // Tb_Temperature_SetDayHeatingTemp
            this.Tb_Temperature_SetDayHeatingTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Tb_Temperature_SetDayHeatingTemp.Location = new Point(159, 41);
            this.Tb_Temperature_SetDayHeatingTemp.MaxLength = 7;
            this.Tb_Temperature_SetDayHeatingTemp.Name = "Tb_Temperature_SetDayHeatingTemp";
            this.Tb_Temperature_SetDayHeatingTemp.Size = new Size(48, 20);
            this.Tb_Temperature_SetDayHeatingTemp.TabIndex = 13;
            this.Tb_Temperature_SetDayHeatingTemp.Enter += new EventHandler(this.TbSetDayHeatingTemp_Enter);
            this.Tb_Temperature_SetDayHeatingTemp.KeyDown += new KeyEventHandler(this.TbSetDayHeatingTemp_KeyDown);
            this.Tb_Temperature_SetDayHeatingTemp.Leave += new EventHandler(this.TbSetDayHeatingTemp_Leave);

            // label27
            this.label27.AutoSize = true;
            this.label27.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label27.Location = new Point(215, 65);
            this.label27.Name = "label27";
            this.label27.Size = new Size(18, 13);
            this.label27.TabIndex = 16;
            this.label27.Text = "°C";

            // Tb_Temperature_SetTempCorrection
            this.Tb_Temperature_SetTempCorrection.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Tb_Temperature_SetTempCorrection.Location = new Point(159, 5);
            this.Tb_Temperature_SetTempCorrection.MaxLength = 7;
            this.Tb_Temperature_SetTempCorrection.Name = "Tb_Temperature_SetTempCorrection";
            this.Tb_Temperature_SetTempCorrection.Size = new Size(48, 20);
            this.Tb_Temperature_SetTempCorrection.TabIndex = 13;
            this.Tb_Temperature_SetTempCorrection.Enter += new EventHandler(this.TbSetTempCorrection_Enter);
            this.Tb_Temperature_SetTempCorrection.KeyDown += new KeyEventHandler(this.TbSetTempCorrection_KeyDown);
            this.Tb_Temperature_SetTempCorrection.Leave += new EventHandler(this.TbSetTempCorrection_Leave);

            // Tb_Temperature_SetDayCoolingTemp
            this.Tb_Temperature_SetDayCoolingTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Tb_Temperature_SetDayCoolingTemp.Location = new Point(159, 118);
            this.Tb_Temperature_SetDayCoolingTemp.MaxLength = 7;
            this.Tb_Temperature_SetDayCoolingTemp.Name = "Tb_Temperature_SetDayCoolingTemp";
            this.Tb_Temperature_SetDayCoolingTemp.Size = new Size(48, 20);
            this.Tb_Temperature_SetDayCoolingTemp.TabIndex = 13;
            this.Tb_Temperature_SetDayCoolingTemp.Enter += new EventHandler(this.SetDayCoolingTemp_Enter);
            this.Tb_Temperature_SetDayCoolingTemp.KeyDown += new KeyEventHandler(this.SetDayCoolingTemp_KeyDown);
            this.Tb_Temperature_SetDayCoolingTemp.Leave += new EventHandler(this.SetDayCoolingTemp_Leave);

            // Tb_Temperature_SetDepressionCoolingTemp
            this.Tb_Temperature_SetDepressionCoolingTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Tb_Temperature_SetDepressionCoolingTemp.Location = new Point(159, 160);
            this.Tb_Temperature_SetDepressionCoolingTemp.MaxLength = 7;
            this.Tb_Temperature_SetDepressionCoolingTemp.Name = "Tb_Temperature_SetDepressionCoolingTemp";
            this.Tb_Temperature_SetDepressionCoolingTemp.Size = new Size(48, 20);
            this.Tb_Temperature_SetDepressionCoolingTemp.TabIndex = 13;
            this.Tb_Temperature_SetDepressionCoolingTemp.Enter += new EventHandler(this.TbSetDepressionCoolingTemp_Enter);
            this.Tb_Temperature_SetDepressionCoolingTemp.KeyDown += new KeyEventHandler(this.TbSetDepressionCoolingTemp_KeyDown);
            this.Tb_Temperature_SetDepressionCoolingTemp.Leave += new EventHandler(this.TbSetDepressionCoolingTemp_Leave);

            // Tb_Temperature_MaxRelativeTempCorrection
            this.Tb_Temperature_MaxRelativeTempCorrection.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Tb_Temperature_MaxRelativeTempCorrection.Location = new Point(159, 216);
            this.Tb_Temperature_MaxRelativeTempCorrection.MaxLength = 7;
            this.Tb_Temperature_MaxRelativeTempCorrection.Name = "Tb_Temperature_MaxRelativeTempCorrection";
            this.Tb_Temperature_MaxRelativeTempCorrection.Size = new Size(48, 20);
            this.Tb_Temperature_MaxRelativeTempCorrection.TabIndex = 13;
            this.Tb_Temperature_MaxRelativeTempCorrection.Enter += new EventHandler(this.TbMaxRelativeTempCorrection_Enter);
            this.Tb_Temperature_MaxRelativeTempCorrection.KeyDown += new KeyEventHandler(this.TbMaxRelativeTempCorrection_KeyDown);
            this.Tb_Temperature_MaxRelativeTempCorrection.Leave += new EventHandler(this.TbMaxRelativeTempCorrection_Leave);

            // Tb_Temperature_SetDepressionHeatingTemp
            this.Tb_Temperature_SetDepressionHeatingTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Tb_Temperature_SetDepressionHeatingTemp.Location = new Point(159, 83);
            this.Tb_Temperature_SetDepressionHeatingTemp.MaxLength = 7;
            this.Tb_Temperature_SetDepressionHeatingTemp.Name = "Tb_Temperature_SetDepressionHeatingTemp";
            this.Tb_Temperature_SetDepressionHeatingTemp.Size = new Size(48, 20);
            this.Tb_Temperature_SetDepressionHeatingTemp.TabIndex = 13;
            this.Tb_Temperature_SetDepressionHeatingTemp.Enter += new EventHandler(this.TbSetDepressionHeatingTemp_Enter);
            this.Tb_Temperature_SetDepressionHeatingTemp.KeyDown += new KeyEventHandler(this.TbSetDepressionHeatingTemp_KeyDown);
            this.Tb_Temperature_SetDepressionHeatingTemp.Leave += new EventHandler(this.TbSetDepressionHeatingTemp_Leave);

            // Tb_Temperature_SetNightHeatingTemp
            this.Tb_Temperature_SetNightHeatingTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Tb_Temperature_SetNightHeatingTemp.Location = new Point(159, 62);
            this.Tb_Temperature_SetNightHeatingTemp.MaxLength = 7;
            this.Tb_Temperature_SetNightHeatingTemp.Name = "Tb_Temperature_SetNightHeatingTemp";
            this.Tb_Temperature_SetNightHeatingTemp.Size = new Size(48, 20);
            this.Tb_Temperature_SetNightHeatingTemp.TabIndex = 13;
            this.Tb_Temperature_SetNightHeatingTemp.Enter += new EventHandler(this.TbSetNightHeatingTemp_Enter);
            this.Tb_Temperature_SetNightHeatingTemp.KeyDown += new KeyEventHandler(this.TbSetNightHeatingTemp_KeyDown);
            this.Tb_Temperature_SetNightHeatingTemp.Leave += new EventHandler(this.TbSetNightHeatingTemp_Leave);

            // label124
            this.label124.AutoSize = true;
            this.label124.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label124.Location = new Point(6, 163);
            this.label124.Name = "label124";
            this.label124.Size = new Size(140, 13);
            this.label124.TabIndex = 14;
            this.label124.Text = "Set depression cooling temp";

            // Tb_Temperature_SetNightCoolingTemp
            this.Tb_Temperature_SetNightCoolingTemp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Tb_Temperature_SetNightCoolingTemp.Location = new Point(159, 139);
            this.Tb_Temperature_SetNightCoolingTemp.MaxLength = 7;
            this.Tb_Temperature_SetNightCoolingTemp.Name = "Tb_Temperature_SetNightCoolingTemp";
            this.Tb_Temperature_SetNightCoolingTemp.Size = new Size(48, 20);
            this.Tb_Temperature_SetNightCoolingTemp.TabIndex = 13;
            this.Tb_Temperature_SetNightCoolingTemp.Enter += new EventHandler(this.TbSetNightCoolingTemp_Enter);
            this.Tb_Temperature_SetNightCoolingTemp.KeyDown += new KeyEventHandler(this.TbSetNightCoolingTemp_KeyDown);
            this.Tb_Temperature_SetNightCoolingTemp.Leave += new EventHandler(this.TbSetNightCoolingTemp_Leave);

            // label12
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label12.Location = new Point(6, 86);
            this.label12.Name = "label12";
            this.label12.Size = new Size(141, 13);
            this.label12.TabIndex = 14;
            this.label12.Text = "Set depression heating temp";

            // Tb_Temperature_MinRelativeTempCorrection
            this.Tb_Temperature_MinRelativeTempCorrection.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Tb_Temperature_MinRelativeTempCorrection.Location = new Point(159, 195);
            this.Tb_Temperature_MinRelativeTempCorrection.MaxLength = 7;
            this.Tb_Temperature_MinRelativeTempCorrection.Name = "Tb_Temperature_MinRelativeTempCorrection";
            this.Tb_Temperature_MinRelativeTempCorrection.Size = new Size(48, 20);
            this.Tb_Temperature_MinRelativeTempCorrection.TabIndex = 13;
            this.Tb_Temperature_MinRelativeTempCorrection.Enter += new EventHandler(this.TbMinRelativeTempCorrection_Enter);
            this.Tb_Temperature_MinRelativeTempCorrection.KeyDown += new KeyEventHandler(this.TbMinRelativeTempCorrection_KeyDown);
            this.Tb_Temperature_MinRelativeTempCorrection.Leave += new EventHandler(this.TbMinRelativeTempCorrection_Leave);

            // label37
            this.label37.AutoSize = true;
            this.label37.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label37.Location = new Point(215, 219);
            this.label37.Name = "label37";
            this.label37.Size = new Size(18, 13);
            this.label37.TabIndex = 16;
            this.label37.Text = "°C";

            // label123
            this.label123.AutoSize = true;
            this.label123.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label123.Location = new Point(215, 121);
            this.label123.Name = "label123";
            this.label123.Size = new Size(18, 13);
            this.label123.TabIndex = 16;
            this.label123.Text = "°C";

            // label23
            this.label23.AutoSize = true;
            this.label23.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label23.Location = new Point(215, 44);
            this.label23.Name = "label23";
            this.label23.Size = new Size(18, 13);
            this.label23.TabIndex = 16;
            this.label23.Text = "°C";

            // label34
            this.label34.AutoSize = true;
            this.label34.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label34.Location = new Point(6, 198);
            this.label34.Name = "label34";
            this.label34.Size = new Size(137, 13);
            this.label34.TabIndex = 14;
            this.label34.Text = "Min relative temp correction";

            // label36
            this.label36.AutoSize = true;
            this.label36.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label36.Location = new Point(215, 198);
            this.label36.Name = "label36";
            this.label36.Size = new Size(18, 13);
            this.label36.TabIndex = 16;
            this.label36.Text = "°C";

            // label18
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label18.Location = new Point(6, 44);
            this.label18.Name = "label18";
            this.label18.Size = new Size(107, 13);
            this.label18.TabIndex = 14;
            this.label18.Text = "Set day heating temp";

            // label22
            this.label22.AutoSize = true;
            this.label22.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label22.Location = new Point(215, 8);
            this.label22.Name = "label22";
            this.label22.Size = new Size(18, 13);
            this.label22.TabIndex = 16;
            this.label22.Text = "°C";

            // label121
            this.label121.AutoSize = true;
            this.label121.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label121.Location = new Point(6, 121);
            this.label121.Name = "label121";
            this.label121.Size = new Size(106, 13);
            this.label121.TabIndex = 14;
            this.label121.Text = "Set day cooling temp";

            // label35
            this.label35.AutoSize = true;
            this.label35.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label35.Location = new Point(6, 219);
            this.label35.Name = "label35";
            this.label35.Size = new Size(140, 13);
            this.label35.TabIndex = 14;
            this.label35.Text = "Max relative temp correction";

            // label122
            this.label122.AutoSize = true;
            this.label122.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label122.Location = new Point(6, 142);
            this.label122.Name = "label122";
            this.label122.Size = new Size(115, 13);
            this.label122.TabIndex = 14;
            this.label122.Text = "Set night cooling temp ";

            // label13
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label13.Location = new Point(6, 65);
            this.label13.Name = "label13";
            this.label13.Size = new Size(113, 13);
            this.label13.TabIndex = 14;
            this.label13.Text = "Set night heating temp";

            // TabPageInputs
            this.TabPageInputs.Controls.Add(this.BtInputsDI1);
            this.TabPageInputs.Controls.Add(this.CbInputsNormalStateDI2);
            this.TabPageInputs.Controls.Add(this.BtInputsDI2);
            this.TabPageInputs.Controls.Add(this.CbInputsDI1regulationDI2);
            this.TabPageInputs.Controls.Add(this.CbInputsNormalStateDI1);
            this.TabPageInputs.Controls.Add(this.CbInputsDI1regulationDI1);
            this.TabPageInputs.Location = new Point(4, 40);
            this.TabPageInputs.Name = "TabPageInputs";
            this.TabPageInputs.Size = new Size(392, 381);
            this.TabPageInputs.TabIndex = 11;
            this.TabPageInputs.Text = "Inputs";
            this.TabPageInputs.UseVisualStyleBackColor = true;

            // BtInputsDI1
            this.BtInputsDI1.Enabled = false;
            this.BtInputsDI1.FlatStyle = FlatStyle.Flat;
            this.BtInputsDI1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.BtInputsDI1.Location = new Point(10, 10);
            this.BtInputsDI1.Name = "BtInputsDI1";
            this.BtInputsDI1.Size = new Size(41, 21);
            this.BtInputsDI1.TabIndex = 40;
            this.BtInputsDI1.Text = "DI1";
            this.BtInputsDI1.UseVisualStyleBackColor = true;

            // CbInputsNormalStateDI2
            this.CbInputsNormalStateDI2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CbInputsNormalStateDI2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.CbInputsNormalStateDI2.FormattingEnabled = true;
            this.CbInputsNormalStateDI2.Items.AddRange(new object[2]
            {
                (object) "Normally close",
                (object) "Normally open"
            });
            this.CbInputsNormalStateDI2.Location = new Point(226, 34);
            this.CbInputsNormalStateDI2.Name = "CbInputsNormalStateDI2";
            this.CbInputsNormalStateDI2.Size = new Size(144, 21);
            this.CbInputsNormalStateDI2.TabIndex = 42;
            this.CbInputsNormalStateDI2.SelectedIndexChanged += new EventHandler(this.CbInputsNormalStateDI2_SelectedIndexChanged);

            // BtInputsDI2
            this.BtInputsDI2.Enabled = false;
            this.BtInputsDI2.FlatStyle = FlatStyle.Flat;
            this.BtInputsDI2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.BtInputsDI2.Location = new Point(10, 33);
            this.BtInputsDI2.Name = "BtInputsDI2";
            this.BtInputsDI2.Size = new Size(41, 21);
            this.BtInputsDI2.TabIndex = 41;
            this.BtInputsDI2.Text = "DI2";
            this.BtInputsDI2.UseVisualStyleBackColor = true;

            // CbInputsDI1regulationDI2
            this.CbInputsDI1regulationDI2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CbInputsDI1regulationDI2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.CbInputsDI1regulationDI2.FormattingEnabled = true;
            this.CbInputsDI1regulationDI2.Items.AddRange(new object[2]
            {
                (object) "Regulation enable",
                (object) "Regulation disable"
            });
            this.CbInputsDI1regulationDI2.Location = new Point(57, 33);
            this.CbInputsDI1regulationDI2.Name = "CbInputsDI1regulationDI2";
            this.CbInputsDI1regulationDI2.Size = new Size(163, 21);
            this.CbInputsDI1regulationDI2.TabIndex = 42;
            this.CbInputsDI1regulationDI2.SelectedIndexChanged += new EventHandler(this.CbInputsDI1regulationDI2_SelectedIndexChanged);

            // CbInputsNormalStateDI1
            this.CbInputsNormalStateDI1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CbInputsNormalStateDI1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.CbInputsNormalStateDI1.FormattingEnabled = true;
            this.CbInputsNormalStateDI1.Items.AddRange(new object[2]
            {
                (object) "Normally close",
                (object) "Normally open"
            });
            this.CbInputsNormalStateDI1.Location = new Point(226, 10);
            this.CbInputsNormalStateDI1.Name = "CbInputsNormalStateDI1";
            this.CbInputsNormalStateDI1.Size = new Size(144, 21);
            this.CbInputsNormalStateDI1.TabIndex = 42;
            this.CbInputsNormalStateDI1.SelectedIndexChanged += new EventHandler(this.CbInputsNormalStateDI1_SelectedIndexChanged);

            // CbInputsDI1regulationDI1
            this.CbInputsDI1regulationDI1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CbInputsDI1regulationDI1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.CbInputsDI1regulationDI1.FormattingEnabled = true;
            this.CbInputsDI1regulationDI1.Items.AddRange(new object[2]
            {
                (object) "Regulation enable",
                (object) "Regulation disable"
            });
            this.CbInputsDI1regulationDI1.Location = new Point(57, 10);
            this.CbInputsDI1regulationDI1.Name = "CbInputsDI1regulationDI1";
            this.CbInputsDI1regulationDI1.Size = new Size(163, 21);
            this.CbInputsDI1regulationDI1.TabIndex = 42;
            this.CbInputsDI1regulationDI1.SelectedIndexChanged += new EventHandler(this.CbInputsDI1regulationDI1_SelectedIndexChanged);

            // TabPageOutput
            this.TabPageOutput.Controls.Add(this.label29);
            this.TabPageOutput.Controls.Add(this.label9);
            this.TabPageOutput.Controls.Add(this.Tb_Outputs_ManualOverCool_Value);
            this.TabPageOutput.Controls.Add(this.Tb_Outputs_ManualOverHeat_Value);
            this.TabPageOutput.Controls.Add(this.ChbManualOverheat);
            this.TabPageOutput.Controls.Add(this.ChbManualOverCool);
            this.TabPageOutput.Location = new Point(4, 40);
            this.TabPageOutput.Name = "TabPageOutput";
            this.TabPageOutput.Padding = new Padding(3);
            this.TabPageOutput.Size = new Size(392, 381);
            this.TabPageOutput.TabIndex = 1;
            this.TabPageOutput.Text = "Outputs";
            this.TabPageOutput.UseVisualStyleBackColor = true;

            // label29
            this.label29.AutoSize = true;
            this.label29.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label29.Location = new Point(277, 34);
            this.label29.Name = "label29";
            this.label29.Size = new Size(15, 13);
            this.label29.TabIndex = 45;
            this.label29.Text = "%";

            // label9
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label9.Location = new Point(277, 11);
            this.label9.Name = "label9";
            this.label9.Size = new Size(15, 13);
            this.label9.TabIndex = 45;
            this.label9.Text = "%";

            // Tb_Outputs_ManualOverCool_Value
            this.Tb_Outputs_ManualOverCool_Value.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Tb_Outputs_ManualOverCool_Value.Location = new Point(203, 31);
            this.Tb_Outputs_ManualOverCool_Value.MaxLength = 7;
            this.Tb_Outputs_ManualOverCool_Value.Name = "Tb_Outputs_ManualOverCool_Value";
            this.Tb_Outputs_ManualOverCool_Value.Size = new Size(68, 20);
            this.Tb_Outputs_ManualOverCool_Value.TabIndex = 44;
            this.Tb_Outputs_ManualOverCool_Value.Text = "100";
            this.Tb_Outputs_ManualOverCool_Value.Enter += new EventHandler(this.TbManualovercool_Enter);
            this.Tb_Outputs_ManualOverCool_Value.KeyDown += new KeyEventHandler(this.TbManualovercool_KeyDown);
            this.Tb_Outputs_ManualOverCool_Value.Leave += new EventHandler(this.TbManualovercool_Leave);

            // Tb_Outputs_ManualOverHeat_Value
            this.Tb_Outputs_ManualOverHeat_Value.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.Tb_Outputs_ManualOverHeat_Value.Location = new Point(203, 8);
            this.Tb_Outputs_ManualOverHeat_Value.MaxLength = 7;
            this.Tb_Outputs_ManualOverHeat_Value.Name = "Tb_Outputs_ManualOverHeat_Value";
            this.Tb_Outputs_ManualOverHeat_Value.Size = new Size(68, 20);
            this.Tb_Outputs_ManualOverHeat_Value.TabIndex = 44;
            this.Tb_Outputs_ManualOverHeat_Value.Text = "100";
            this.Tb_Outputs_ManualOverHeat_Value.Enter += new EventHandler(this.Tb_Outputs_ManualOverHeat_Value_Enter);
            this.Tb_Outputs_ManualOverHeat_Value.KeyDown += new KeyEventHandler(this.Tb_Outputs_ManualOverHeat_Value_KeyDown);
            this.Tb_Outputs_ManualOverHeat_Value.Leave += new EventHandler(this.Tb_Outputs_ManualOverHeat_Value_Leave);

            // ChbManualOverheat
            this.ChbManualOverheat.AutoSize = true;
            this.ChbManualOverheat.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.ChbManualOverheat.Location = new Point(10, 10);
            this.ChbManualOverheat.Name = "ChbManualOverheat";
            this.ChbManualOverheat.Size = new Size(129, 17);
            this.ChbManualOverheat.TabIndex = 42;
            this.ChbManualOverheat.Text = "Manual override heat ";
            this.ChbManualOverheat.UseVisualStyleBackColor = true;
            this.ChbManualOverheat.CheckedChanged += new EventHandler(this.ChbManualOverheat_CheckedChanged);

            // ChbManualOverCool
            this.ChbManualOverCool.AutoSize = true;
            this.ChbManualOverCool.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.ChbManualOverCool.Location = new Point(10, 33);
            this.ChbManualOverCool.Name = "ChbManualOverCool";
            this.ChbManualOverCool.Size = new Size(125, 17);
            this.ChbManualOverCool.TabIndex = 43;
            this.ChbManualOverCool.Text = "Manual override cool";
            this.ChbManualOverCool.UseVisualStyleBackColor = true;
            this.ChbManualOverCool.CheckedChanged += new EventHandler(this.ChbManualOverCool_CheckedChanged);

            // TabPageSerialPortSettings
            this.TabPageSerialPortSettings.Controls.Add(this.label2);
            this.TabPageSerialPortSettings.Controls.Add(this.CbSerialPortSettingsStopBits);
            this.TabPageSerialPortSettings.Controls.Add(this.label3);
            this.TabPageSerialPortSettings.Controls.Add(this.CbSerialPortSettingsParity);
            this.TabPageSerialPortSettings.Controls.Add(this.label7);
            this.TabPageSerialPortSettings.Controls.Add(this.CbSerialPortBaudrate);
            this.TabPageSerialPortSettings.Location = new Point(4, 40);
            this.TabPageSerialPortSettings.Name = "TabPageSerialPortSettings";
            this.TabPageSerialPortSettings.Size = new Size(392, 381);
            this.TabPageSerialPortSettings.TabIndex = 10;
            this.TabPageSerialPortSettings.Text = "Serial port settings";
            this.TabPageSerialPortSettings.UseVisualStyleBackColor = true;

            // label2
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label2.ForeColor = SystemColors.ControlText;
            this.label2.Location = new Point(10, 52);
            this.label2.Name = "label2";
            this.label2.Size = new Size(48, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Stop bits";

            // CbSerialPortSettingsStopBits
            this.CbSerialPortSettingsStopBits.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.CbSerialPortSettingsStopBits.ForeColor = SystemColors.ControlText;
            this.CbSerialPortSettingsStopBits.FormattingEnabled = true;
            this.CbSerialPortSettingsStopBits.Items.AddRange(new object[2]
            {
                (object) "One",
                (object) "Two"
            });
            this.CbSerialPortSettingsStopBits.Location = new Point(79, 49);
            this.CbSerialPortSettingsStopBits.Name = "CbSerialPortSettingsStopBits";
            this.CbSerialPortSettingsStopBits.Size = new Size(60, 21);
            this.CbSerialPortSettingsStopBits.TabIndex = 16;
            this.CbSerialPortSettingsStopBits.SelectedIndexChanged += new EventHandler(this.comboBox5_SelectedIndexChanged);

            // label3
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label3.ForeColor = SystemColors.ControlText;
            this.label3.Location = new Point(10, 31);
            this.label3.Name = "label3";
            this.label3.Size = new Size(33, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Parity";

            // CbSerialPortSettingsParity
            this.CbSerialPortSettingsParity.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.CbSerialPortSettingsParity.ForeColor = SystemColors.ControlText;
            this.CbSerialPortSettingsParity.FormattingEnabled = true;
            this.CbSerialPortSettingsParity.Items.AddRange(new object[3]
            {
                (object) "None",
                (object) "Even",
                (object) "Odd"
            });
            this.CbSerialPortSettingsParity.Location = new Point(79, 28);
            this.CbSerialPortSettingsParity.Name = "CbSerialPortSettingsParity";
            this.CbSerialPortSettingsParity.Size = new Size(60, 21);
            this.CbSerialPortSettingsParity.TabIndex = 14;
            this.CbSerialPortSettingsParity.SelectedIndexChanged += new EventHandler(this.comboBox4_SelectedIndexChanged);

            // label7
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label7.ForeColor = SystemColors.ControlText;
            this.label7.Location = new Point(10, 10);
            this.label7.Name = "label7";
            this.label7.Size = new Size(50, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Baudrate";

            // CbSerialPortBaudrate
            this.CbSerialPortBaudrate.Enabled = false;
            this.CbSerialPortBaudrate.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.CbSerialPortBaudrate.ForeColor = SystemColors.ControlText;
            this.CbSerialPortBaudrate.FormattingEnabled = true;
            this.CbSerialPortBaudrate.Items.AddRange(new object[6]
            {
                (object) "1200",
                (object) "2400",
                (object) "4800",
                (object) "9600",
                (object) "14400",
                (object) "19200"
            });
            this.CbSerialPortBaudrate.Location = new Point(79, 7);
            this.CbSerialPortBaudrate.Name = "CbSerialPortBaudrate";
            this.CbSerialPortBaudrate.Size = new Size(60, 21);
            this.CbSerialPortBaudrate.TabIndex = 11;

            // TbActMode
            this.TbActMode.Location = new Point(80, 139);
            this.TbActMode.Name = "TbActMode";
            this.TbActMode.ReadOnly = true;
            this.TbActMode.Size = new Size(64, 20);
            this.TbActMode.TabIndex = 0;

            // ReadingTimer
            this.ReadingTimer.Interval = 500;
            this.ReadingTimer.Tick += new EventHandler(this.ReadingTimer_Tick);

            // groupBox11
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
            this.groupBox11.Controls.Add(this.label45);
            this.groupBox11.Controls.Add(this.LbRTCDayDate);
            this.groupBox11.Controls.Add(this.TbRTCDate);
            this.groupBox11.Controls.Add(this.label44);
            this.groupBox11.Controls.Add(this.LbRTCDay);
            this.groupBox11.Controls.Add(this.TbRTCDay);
            this.groupBox11.Controls.Add(this.label43);
            this.groupBox11.Controls.Add(this.LbRTCTime);
            this.groupBox11.Controls.Add(this.TbRTCTime);
            this.groupBox11.Controls.Add(this.BtSynchronize);
            this.groupBox11.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.groupBox11.Location = new Point(2, 226);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new Size(150, 226);
            this.groupBox11.TabIndex = 4;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "RTC";

            // label56
            this.label56.AutoSize = true;
            this.label56.Location = new Point(106, 101);
            this.label56.Name = "label56";
            this.label56.Size = new Size(11, 13);
            this.label56.TabIndex = 40;
            this.label56.Text = ":";

            // label58
            this.label58.AutoSize = true;
            this.label58.Location = new Point(64, 101);
            this.label58.Name = "label58";
            this.label58.Size = new Size(11, 13);
            this.label58.TabIndex = 41;
            this.label58.Text = ":";

            // TbSynchronizeSeconds
            this.TbSynchronizeSeconds.Location = new Point(121, 98);
            this.TbSynchronizeSeconds.MaxLength = 2;
            this.TbSynchronizeSeconds.Name = "TbSynchronizeSeconds";
            this.TbSynchronizeSeconds.Size = new Size(24, 20);
            this.TbSynchronizeSeconds.TabIndex = 35;

            // TbSynchronizeMinute
            this.TbSynchronizeMinute.Location = new Point(77, 98);
            this.TbSynchronizeMinute.MaxLength = 2;
            this.TbSynchronizeMinute.Name = "TbSynchronizeMinute";
            this.TbSynchronizeMinute.Size = new Size(24, 20);
            this.TbSynchronizeMinute.TabIndex = 34;

            // TbSynchronizeHour
            this.TbSynchronizeHour.Location = new Point(38, 98);
            this.TbSynchronizeHour.MaxLength = 2;
            this.TbSynchronizeHour.Name = "TbSynchronizeHour";
            this.TbSynchronizeHour.Size = new Size(24, 20);
            this.TbSynchronizeHour.TabIndex = 33;

            // ChbSynchronizePCTime
            this.ChbSynchronizePCTime.AutoSize = true;
            this.ChbSynchronizePCTime.Checked = true;
            this.ChbSynchronizePCTime.CheckState = CheckState.Checked;
            this.ChbSynchronizePCTime.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.ChbSynchronizePCTime.Location = new Point(8, 78);
            this.ChbSynchronizePCTime.Name = "ChbSynchronizePCTime";
            this.ChbSynchronizePCTime.Size = new Size(66, 17);
            this.ChbSynchronizePCTime.TabIndex = 32;
            this.ChbSynchronizePCTime.Text = "PC Time";
            this.ChbSynchronizePCTime.UseVisualStyleBackColor = true;

            // CbSynchronizeDay
            this.CbSynchronizeDay.FormattingEnabled = true;
            this.CbSynchronizeDay.Items.AddRange(new object[7]
            {
                (object) "Monday",
                (object) "Tuesday",
                (object) "Wednesday",
                (object) "Thursday",
                (object) "Friday",
                (object) "Saturday",
                (object) "Sunday"
            });
            this.CbSynchronizeDay.Location = new Point(38, 119);
            this.CbSynchronizeDay.Name = "CbSynchronizeDay";
            this.CbSynchronizeDay.Size = new Size(107, 21);
            this.CbSynchronizeDay.TabIndex = 36;

            // TbSynchronizeYear
            this.TbSynchronizeYear.Location = new Point(98, 141);
            this.TbSynchronizeYear.Name = "TbSynchronizeYear";
            this.TbSynchronizeYear.Size = new Size(47, 20);
            this.TbSynchronizeYear.TabIndex = 39;

            // TbSynchronizeMonth
            this.TbSynchronizeMonth.Location = new Point(68, 141);
            this.TbSynchronizeMonth.MaxLength = 2;
            this.TbSynchronizeMonth.Name = "TbSynchronizeMonth";
            this.TbSynchronizeMonth.Size = new Size(24, 20);
            this.TbSynchronizeMonth.TabIndex = 38;

            // TbSynchronizeDaynumber
            this.TbSynchronizeDaynumber.Location = new Point(38, 141);
            this.TbSynchronizeDaynumber.MaxLength = 2;
            this.TbSynchronizeDaynumber.Name = "TbSynchronizeDaynumber";
            this.TbSynchronizeDaynumber.Size = new Size(24, 20);
            this.TbSynchronizeDaynumber.TabIndex = 37;

            // label45
            this.label45.AutoSize = true;
            this.label45.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label45.Location = new Point(5, 144);
            this.label45.Name = "label45";
            this.label45.Size = new Size(33, 13);
            this.label45.TabIndex = 0;
            this.label45.Text = "Date:";

            // LbRTCDayDate
            this.LbRTCDayDate.AutoSize = true;
            this.LbRTCDayDate.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.LbRTCDayDate.Location = new Point(5, 58);
            this.LbRTCDayDate.Name = "LbRTCDayDate";
            this.LbRTCDayDate.Size = new Size(33, 13);
            this.LbRTCDayDate.TabIndex = 0;
            this.LbRTCDayDate.Text = "Date:";

            // TbRTCDate
            this.TbRTCDate.Location = new Point(38, 55);
            this.TbRTCDate.Name = "TbRTCDate";
            this.TbRTCDate.ReadOnly = true;
            this.TbRTCDate.Size = new Size(106, 20);
            this.TbRTCDate.TabIndex = 0;

            // label44
            this.label44.AutoSize = true;
            this.label44.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label44.Location = new Point(5, 123);
            this.label44.Name = "label44";
            this.label44.Size = new Size(29, 13);
            this.label44.TabIndex = 0;
            this.label44.Text = "Day:";

            // LbRTCDay
            this.LbRTCDay.AutoSize = true;
            this.LbRTCDay.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.LbRTCDay.Location = new Point(5, 37);
            this.LbRTCDay.Name = "LbRTCDay";
            this.LbRTCDay.Size = new Size(29, 13);
            this.LbRTCDay.TabIndex = 0;
            this.LbRTCDay.Text = "Day:";

            // TbRTCDay
            this.TbRTCDay.Location = new Point(38, 34);
            this.TbRTCDay.Name = "TbRTCDay";
            this.TbRTCDay.ReadOnly = true;
            this.TbRTCDay.Size = new Size(106, 20);
            this.TbRTCDay.TabIndex = 0;

            // label43
            this.label43.AutoSize = true;
            this.label43.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.label43.Location = new Point(5, 102);
            this.label43.Name = "label43";
            this.label43.Size = new Size(33, 13);
            this.label43.TabIndex = 0;
            this.label43.Text = "Time:";

            // LbRTCTime
            this.LbRTCTime.AutoSize = true;
            this.LbRTCTime.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.LbRTCTime.Location = new Point(5, 16);
            this.LbRTCTime.Name = "LbRTCTime";
            this.LbRTCTime.Size = new Size(33, 13);
            this.LbRTCTime.TabIndex = 0;
            this.LbRTCTime.Text = "Time:";

            // TbRTCTime
            this.TbRTCTime.Location = new Point(38, 13);
            this.TbRTCTime.Name = "TbRTCTime";
            this.TbRTCTime.ReadOnly = true;
            this.TbRTCTime.Size = new Size(106, 20);
            this.TbRTCTime.TabIndex = 0;

            // BtSynchronize
            this.BtSynchronize.BackColor = SystemColors.Control;
            this.BtSynchronize.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.BtSynchronize.ForeColor = SystemColors.ControlText;
            this.BtSynchronize.Image = (Image)resources.GetObject("BtSynchronize.Image");
            this.BtSynchronize.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtSynchronize.Location = new Point(8, 163);
            this.BtSynchronize.Name = "BtSynchronize";
            this.BtSynchronize.Size = new Size(137, 23);
            this.BtSynchronize.TabIndex = 40;
            this.BtSynchronize.Text = "Synchronize";
            this.BtSynchronize.UseVisualStyleBackColor = false;
            this.BtSynchronize.Click += new EventHandler(this.BtSynchronize_Click);

            // PbMinSize
            this.PbMinSize.Image = (Image)resources.GetObject("PbMinSize.Image");
            this.PbMinSize.Location = new Point(128, 204);
            this.PbMinSize.Name = "PbMinSize";
            this.PbMinSize.Size = new Size(21, 21);
            this.PbMinSize.TabIndex = 43;
            this.PbMinSize.TabStop = false;
            this.toolTip1.SetToolTip(this.PbMinSize, "Resize window");
            this.PbMinSize.Click += new EventHandler(this.PbMinSize_Click);

            // PbMaxSize
            this.PbMaxSize.Image = (Image)resources.GetObject("PbMaxSize.Image");
            this.PbMaxSize.Location = new Point(128, 204);
            this.PbMaxSize.Name = "PbMaxSize";
            this.PbMaxSize.Size = new Size(21, 21);
            this.PbMaxSize.TabIndex = 42;
            this.PbMaxSize.TabStop = false;
            this.toolTip1.SetToolTip(this.PbMaxSize, "Resize window");
            this.PbMaxSize.Click += new EventHandler(this.PbMaxSize_Click);

            // TbSetTempCorr
            this.TbSetTempCorr.Location = new Point(80, 160);
            this.TbSetTempCorr.Name = "TbSetTempCorr";
            this.TbSetTempCorr.ReadOnly = true;
            this.TbSetTempCorr.Size = new Size(64, 20);
            this.TbSetTempCorr.TabIndex = 0;

            // TbOutsideTemp
            this.TbOutsideTemp.Location = new Point(80, 118);
            this.TbOutsideTemp.Name = "TbOutsideTemp";
            this.TbOutsideTemp.Size = new Size(64, 20);
            this.TbOutsideTemp.TabIndex = 24;
            this.TbOutsideTemp.Enter += new EventHandler(this.TbOutsideTemp_Enter);
            this.TbOutsideTemp.KeyDown += new KeyEventHandler(this.TbOutsideTemp_KeyDown);
            this.TbOutsideTemp.Leave += new EventHandler(this.TbOutsideTemp_Leave);

            // PbOutInfo
            this.PbOutInfo.Image = (Image)resources.GetObject("PbOutInfo.Image");
            this.PbOutInfo.Location = new Point(10, 61);
            this.PbOutInfo.Name = "PbOutInfo";
            this.PbOutInfo.Size = new Size(21, 21);
            this.PbOutInfo.TabIndex = 29;
            this.PbOutInfo.TabStop = false;
            this.toolTip1.SetToolTip(this.PbOutInfo, "Function Heat only or Cool only is enabled");
            this.PbOutInfo.Visible = false;

            // LbOutInfo
            this.LbOutInfo.AutoSize = true;
            this.LbOutInfo.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.LbOutInfo.Location = new Point(30, 65);
            this.LbOutInfo.Name = "LbOutInfo";
            this.LbOutInfo.Size = new Size(106, 13);
            this.LbOutInfo.TabIndex = 30;
            this.LbOutInfo.Text = "Outputs are coupled!";
            this.toolTip1.SetToolTip(this.LbOutInfo, "Function Heat only or Cool only is enabled");
            this.LbOutInfo.Visible = false;

            // groupBox5
            this.groupBox5.Controls.Add(this.btdi1);
            this.groupBox5.Controls.Add(this.btdi2);
            this.groupBox5.Controls.Add(this.LbDIWindow);
            this.groupBox5.Controls.Add(this.LbDIPresence);
            this.groupBox5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.groupBox5.Location = new Point(158, 27);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(150, 87);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Digital inputs";

            // LbDIWindow
            this.LbDIWindow.AutoSize = true;
            this.LbDIWindow.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.LbDIWindow.Location = new Point(7, 40);
            this.LbDIWindow.Name = "LbDIWindow";
            this.LbDIWindow.Size = new Size(46, 13);
            this.LbDIWindow.TabIndex = 28;
            this.LbDIWindow.Text = "Window";

            // LbDIPresence
            this.LbDIPresence.AutoSize = true;
            this.LbDIPresence.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.LbDIPresence.Location = new Point(7, 19);
            this.LbDIPresence.Name = "LbDIPresence";
            this.LbDIPresence.Size = new Size(52, 13);
            this.LbDIPresence.TabIndex = 28;
            this.LbDIPresence.Text = "Presence";

            // groupBox15
            this.groupBox15.Controls.Add(this.PbOutInfo);
            this.groupBox15.Controls.Add(this.btoutheat);
            this.groupBox15.Controls.Add(this.LbDOCool);
            this.groupBox15.Controls.Add(this.LbDOHeat);
            this.groupBox15.Controls.Add(this.btoutcool);
            this.groupBox15.Controls.Add(this.LbOutInfo);
            this.groupBox15.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
            this.groupBox15.Location = new Point(158, 117);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new Size(150, 104);
            this.groupBox15.TabIndex = 2;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Digital outputs";

            // LbDOCool
            this.LbDOCool.AutoSize = true;
            this.LbDOCool.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.LbDOCool.Location = new Point(7, 41);
            this.LbDOCool.Name = "LbDOCool";
            this.LbDOCool.Size = new Size(28, 13);
            this.LbDOCool.TabIndex = 28;
            this.LbDOCool.Text = "Cool";

            // LbDOHeat
            this.LbDOHeat.AutoSize = true;
            this.LbDOHeat.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.LbDOHeat.Location = new Point(7, 20);
            this.LbDOHeat.Name = "LbDOHeat";
            this.LbDOHeat.Size = new Size(30, 13);
            this.LbDOHeat.TabIndex = 28;
            this.LbDOHeat.Text = "Heat";

            // menuStrip1
            this.menuStrip1.Items.AddRange(new ToolStripItem[2]
            {
                (ToolStripItem) this.mainToolStripMenuItem,
                (ToolStripItem) this.toolsToolStripMenuItem
            });
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(718, 25);
            this.menuStrip1.TabIndex = 117;
            this.menuStrip1.Text = "menuStrip1";

            // mainToolStripMenuItem
            this.mainToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[3]
            {
                (ToolStripItem) this.refreshToolStripMenuItem,
                (ToolStripItem) this.writeAllToEepromToolStripMenuItem,
                (ToolStripItem) this.closeToolStripMenuItem
            });
            this.mainToolStripMenuItem.Name = "mainToolStripMenuItem";
            this.mainToolStripMenuItem.Size = new Size(49, 21);
            this.mainToolStripMenuItem.Text = "Main";

            // refreshToolStripMenuItem
            this.refreshToolStripMenuItem.Image = (Image)resources.GetObject("refreshToolStripMenuItem.Image");
            this.refreshToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new Size(227, 26);
            this.refreshToolStripMenuItem.Text = "Refresh   (F5)";
            this.refreshToolStripMenuItem.Click += new EventHandler(this.refreshToolStripMenuItem_Click);

            // writeAllToEepromToolStripMenuItem
            this.writeAllToEepromToolStripMenuItem.Image = (Image)resources.GetObject("writeAllToEepromToolStripMenuItem.Image");
            this.writeAllToEepromToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.writeAllToEepromToolStripMenuItem.Name = "writeAllToEepromToolStripMenuItem";
            this.writeAllToEepromToolStripMenuItem.Size = new Size(227, 26);
            this.writeAllToEepromToolStripMenuItem.Text = "Write all to eeprom   (F8)";
            this.writeAllToEepromToolStripMenuItem.Click += new EventHandler(this.writeAllToEepromToolStripMenuItem_Click);

            // closeToolStripMenuItem
            this.closeToolStripMenuItem.Image = (Image)resources.GetObject("closeToolStripMenuItem.Image");
            this.closeToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new Size(227, 26);
            this.closeToolStripMenuItem.Text = "Close   (Alt+F4)";
            this.closeToolStripMenuItem.Click += new EventHandler(this.closeToolStripMenuItem_Click);

            // toolsToolStripMenuItem
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[4]
            {
                (ToolStripItem) this.graphToolStripMenuItem,
                (ToolStripItem) this.createRegisterFileToolStripMenuItem,
                (ToolStripItem) this.openSettingFileToolStripMenuItem,
                (ToolStripItem) this.timeScheduleToolStripMenuItem
            });
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new Size(52, 21);
            this.toolsToolStripMenuItem.Text = "Tools";

            // graphToolStripMenuItem
            this.graphToolStripMenuItem.Image = (Image)resources.GetObject("graphToolStripMenuItem.Image");
            this.graphToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
            this.graphToolStripMenuItem.Size = new Size(187, 26);
            this.graphToolStripMenuItem.Text = "Graph";
            this.graphToolStripMenuItem.Click += new EventHandler(this.graphToolStripMenuItem_Click);

            // createRegisterFileToolStripMenuItem
            this.createRegisterFileToolStripMenuItem.Image = (Image)resources.GetObject("createRegisterFileToolStripMenuItem.Image");
            this.createRegisterFileToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.createRegisterFileToolStripMenuItem.Name = "createRegisterFileToolStripMenuItem";
            this.createRegisterFileToolStripMenuItem.Size = new Size(187, 26);
            this.createRegisterFileToolStripMenuItem.Text = "Create register list";
            this.createRegisterFileToolStripMenuItem.Click += new EventHandler(this.createRegisterFileToolStripMenuItem_Click);

            // openSettingFileToolStripMenuItem
            this.openSettingFileToolStripMenuItem.Image = (Image)resources.GetObject("openSettingFileToolStripMenuItem.Image");
            this.openSettingFileToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.openSettingFileToolStripMenuItem.Name = "openSettingFileToolStripMenuItem";
            this.openSettingFileToolStripMenuItem.Size = new Size(187, 26);
            this.openSettingFileToolStripMenuItem.Text = "Open register list";
            this.openSettingFileToolStripMenuItem.Click += new EventHandler(this.openSettingFileToolStripMenuItem_Click);

            // timeScheduleToolStripMenuItem
            this.timeScheduleToolStripMenuItem.Image = (Image)resources.GetObject("timeScheduleToolStripMenuItem.Image");
            this.timeScheduleToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            this.timeScheduleToolStripMenuItem.Name = "timeScheduleToolStripMenuItem";
            this.timeScheduleToolStripMenuItem.Size = new Size(187, 26);
            this.timeScheduleToolStripMenuItem.Text = "Time schedule";
            this.timeScheduleToolStripMenuItem.Click += new EventHandler(this.timeScheduleToolStripMenuItem_Click);

            // statusStrip1
            this.statusStrip1.Items.AddRange(new ToolStripItem[5]
            {
                (ToolStripItem) this.toolStripStatusSTATUS,
                (ToolStripItem) this.toolStripStatusUPTIME,
                (ToolStripItem) this.toolStripStatusINIT,
                (ToolStripItem) this.toolStripStatusCOMMISSIONING,
                (ToolStripItem) this.toolStripProgressBar1
            });
            this.statusStrip1.Location = new Point(0, 568);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(718, 25);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 118;
            this.statusStrip1.Text = "statusStrip1";

            // toolStripStatusSTATUS
            this.toolStripStatusSTATUS.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.toolStripStatusSTATUS.Image = (Image)resources.GetObject("toolStripStatusSTATUS.Image");
            this.toolStripStatusSTATUS.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripStatusSTATUS.Name = "toolStripStatusSTATUS";
            this.toolStripStatusSTATUS.Size = new Size(58, 20);
            this.toolStripStatusSTATUS.Text = "Status";

            // toolStripStatusUPTIME
            this.toolStripStatusUPTIME.Image = (Image)resources.GetObject("toolStripStatusUPTIME.Image");
            this.toolStripStatusUPTIME.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripStatusUPTIME.Name = "toolStripStatusUPTIME";
            this.toolStripStatusUPTIME.Size = new Size(70, 20);
            this.toolStripStatusUPTIME.Text = "Uptime";

            // toolStripStatusINIT
            this.toolStripStatusINIT.Image = (Image)resources.GetObject("toolStripStatusINIT.Image");
            this.toolStripStatusINIT.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripStatusINIT.Name = "toolStripStatusINIT";
            this.toolStripStatusINIT.Size = new Size(45, 20);
            this.toolStripStatusINIT.Text = "Init";
            this.toolStripStatusINIT.Visible = false;

            // toolStripStatusCOMMISSIONING
            this.toolStripStatusCOMMISSIONING.Image = (Image)resources.GetObject("toolStripStatusCOMMISSIONING.Image");
            this.toolStripStatusCOMMISSIONING.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripStatusCOMMISSIONING.Name = "toolStripStatusCOMMISSIONING";
            this.toolStripStatusCOMMISSIONING.Size = new Size(117, 20);
            this.toolStripStatusCOMMISSIONING.Text = "Commissioning";
            this.toolStripStatusCOMMISSIONING.Visible = false;

            // toolStripProgressBar1
            this.toolStripProgressBar1.Maximum = 137;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new Size(100, 19);
            this.toolStripProgressBar1.Visible = false;

            // openFileDialog1
            this.openFileDialog1.FileName = "openFileDialog1";

            // GbInitialization
            this.GbInitialization.Controls.Add(this.BtInitialization);
            this.GbInitialization.Controls.Add(this.TbInitialization);
            this.GbInitialization.Location = new Point(0, 458);
            this.GbInitialization.Name = "GbInitialization";
            this.GbInitialization.Size = new Size(712, 110);
            this.GbInitialization.TabIndex = 119;
            this.GbInitialization.TabStop = false;
            this.GbInitialization.Text = "Initialization";

            // BtInitialization
            this.BtInitialization.Location = new Point(571, 81);
            this.BtInitialization.Name = "BtInitialization";
            this.BtInitialization.Size = new Size(127, 23);
            this.BtInitialization.TabIndex = 48;
            this.BtInitialization.Text = "Initialization";
            this.BtInitialization.UseVisualStyleBackColor = true;
            this.BtInitialization.Click += new EventHandler(this.BtInitialization_Click);

            // TbInitialization
            this.TbInitialization.Location = new Point(5, 19);
            this.TbInitialization.Multiline = true;
            this.TbInitialization.Name = "TbInitialization";
            this.TbInitialization.Size = new Size(558, 85);
            this.TbInitialization.TabIndex = 47;

            // groupBox2
            this.groupBox2.Controls.Add(this.PbMinSize);
            this.groupBox2.Controls.Add(this.PbMaxSize);
            this.groupBox2.Controls.Add(this.LbActualMode);
            this.groupBox2.Controls.Add(this.LbSetptCool);
            this.groupBox2.Controls.Add(this.LbOutsideTemp);
            this.groupBox2.Controls.Add(this.LbSetptHeat);
            this.groupBox2.Controls.Add(this.LbPIDCool);
            this.groupBox2.Controls.Add(this.LbActualTemp);
            this.groupBox2.Controls.Add(this.LbPIDHeat);
            this.groupBox2.Controls.Add(this.TbPIDHeat);
            this.groupBox2.Controls.Add(this.TbSetptHeat);
            this.groupBox2.Controls.Add(this.TbOutsideTemp);
            this.groupBox2.Controls.Add(this.TbActTemp);
            this.groupBox2.Controls.Add(this.TbPIDCool);
            this.groupBox2.Controls.Add(this.TbSetTempCorr);
            this.groupBox2.Controls.Add(this.TbSetptCool);
            this.groupBox2.Controls.Add(this.TbActMode);
            this.groupBox2.Controls.Add(this.LbSetTempCorr);
            this.groupBox2.Location = new Point(158, 226);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(150, 226);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;

            // LbActualMode
            this.LbActualMode.AutoSize = true;
            this.LbActualMode.Location = new Point(7, 142);
            this.LbActualMode.Name = "LbActualMode";
            this.LbActualMode.Size = new Size(66, 13);
            this.LbActualMode.TabIndex = 28;
            this.LbActualMode.Text = "Actual mode";

            // LbSetptCool
            this.LbSetptCool.AutoSize = true;
            this.LbSetptCool.Location = new Point(7, 80);
            this.LbSetptCool.Name = "LbSetptCool";
            this.LbSetptCool.Size = new Size(59, 13);
            this.LbSetptCool.TabIndex = 28;
            this.LbSetptCool.Text = "Setpt. Cool";

            // LbOutsideTemp
            this.LbOutsideTemp.AutoSize = true;
            this.LbOutsideTemp.Location = new Point(7, 121);
            this.LbOutsideTemp.Name = "LbOutsideTemp";
            this.LbOutsideTemp.Size = new Size(69, 13);
            this.LbOutsideTemp.TabIndex = 28;
            this.LbOutsideTemp.Text = "Outside temp";

            // LbSetptHeat
            this.LbSetptHeat.AutoSize = true;
            this.LbSetptHeat.Location = new Point(7, 58);
            this.LbSetptHeat.Name = "LbSetptHeat";
            this.LbSetptHeat.Size = new Size(61, 13);
            this.LbSetptHeat.TabIndex = 28;
            this.LbSetptHeat.Text = "Setpt. Heat";

            // LbPIDCool
            this.LbPIDCool.AutoSize = true;
            this.LbPIDCool.Location = new Point(7, 37);
            this.LbPIDCool.Name = "LbPIDCool";
            this.LbPIDCool.Size = new Size(49, 13);
            this.LbPIDCool.TabIndex = 28;
            this.LbPIDCool.Text = "PID Cool";

            // LbActualTemp
            this.LbActualTemp.AutoSize = true;
            this.LbActualTemp.Location = new Point(7, 100);
            this.LbActualTemp.Name = "LbActualTemp";
            this.LbActualTemp.Size = new Size(63, 13);
            this.LbActualTemp.TabIndex = 28;
            this.LbActualTemp.Text = "Actual temp";

            // LbPIDHeat
            this.LbPIDHeat.AutoSize = true;
            this.LbPIDHeat.Location = new Point(7, 16);
            this.LbPIDHeat.Name = "LbPIDHeat";
            this.LbPIDHeat.Size = new Size(51, 13);
            this.LbPIDHeat.TabIndex = 28;
            this.LbPIDHeat.Text = "PID Heat";

            // LbSetTempCorr
            this.LbSetTempCorr.AutoSize = true;
            this.LbSetTempCorr.Location = new Point(6, 163);
            this.LbSetTempCorr.Name = "LbSetTempCorr";
            this.LbSetTempCorr.Size = new Size(73, 13);
            this.LbSetTempCorr.TabIndex = 28;
            this.LbSetTempCorr.Text = "Set temp corr.";

            // FormUC200
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(718, 593);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBox15);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox17);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.GbInitialization);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MinimumSize = new Size(320, 490);
            this.Name = "FormUC200";
            this.Activated += new EventHandler(this.FormUC200_Activated);
            this.FormClosed += new FormClosedEventHandler(this.FormUC200_FormClosed);
            this.Load += new EventHandler(this.FormUC200_Load);
            this.KeyDown += new KeyEventHandler(this.FormUC200_KeyDown);
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.TabPagePresenceMode.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((ISupportInitialize)this.pictureBox10).EndInit();
            ((ISupportInitialize)this.pictureBox25).EndInit();
            ((ISupportInitialize)this.pictureBox19).EndInit();
            ((ISupportInitialize)this.pictureBox11).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((ISupportInitialize)this.pictureBox22).EndInit();
            ((ISupportInitialize)this.pictureBox23).EndInit();
            ((ISupportInitialize)this.pictureBox24).EndInit();
            ((ISupportInitialize)this.pictureBox21).EndInit();
            ((ISupportInitialize)this.pictureBox18).EndInit();
            ((ISupportInitialize)this.pictureBox12).EndInit();
            ((ISupportInitialize)this.pictureBox16).EndInit();
            ((ISupportInitialize)this.pictureBox17).EndInit();
            ((ISupportInitialize)this.pictureBox15).EndInit();
            ((ISupportInitialize)this.pictureBox13).EndInit();
            ((ISupportInitialize)this.pictureBox14).EndInit();
            this.tabPage8.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            ((ISupportInitialize)this.pictureBox2).EndInit();
            ((ISupportInitialize)this.pictureBox3).EndInit();
            ((ISupportInitialize)this.pictureBox4).EndInit();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            ((ISupportInitialize)this.pictureBox5).EndInit();
            ((ISupportInitialize)this.pictureBox6).EndInit();
            ((ISupportInitialize)this.pictureBox7).EndInit();
            ((ISupportInitialize)this.pictureBox8).EndInit();
            ((ISupportInitialize)this.pictureBox9).EndInit();
            ((ISupportInitialize)this.pictureBox20).EndInit();
            ((ISupportInitialize)this.pictureBox26).EndInit();
            ((ISupportInitialize)this.pictureBox27).EndInit();
            ((ISupportInitialize)this.pictureBox28).EndInit();
            ((ISupportInitialize)this.pictureBox29).EndInit();
            ((ISupportInitialize)this.pictureBox30).EndInit();
            this.TabPageEditModes.ResumeLayout(false);
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.TabPagesControllerSettings.ResumeLayout(false);
            this.TabPagesControllerSettings.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.GbControllerSettingsValveExerciseUC.ResumeLayout(false);
            this.GbControllerSettingsValveExerciseUC.PerformLayout();
            this.GbRegulationType.ResumeLayout(false);
            this.GbRegulationType.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.GbHeatOnly.ResumeLayout(false);
            this.GbHeatOnly.PerformLayout();
            this.ValvePolarity.ResumeLayout(false);
            this.ValvePolarity.PerformLayout();
            this.GbControllerSettingsShowMode.ResumeLayout(false);
            this.GbControllerSettingsShowMode.PerformLayout();
            this.GbControllerSettingsTemperatureCorrection.ResumeLayout(false);
            this.GbControllerSettingsTemperatureCorrection.PerformLayout();
            this.GbControllerSettingsPresenceModeType.ResumeLayout(false);
            this.GbControllerSettingsPresenceModeType.PerformLayout();
            this.TabPageTemperature.ResumeLayout(false);
            this.TabPageTemperature.PerformLayout();
            this.TabPageInputs.ResumeLayout(false);
            this.TabPageOutput.ResumeLayout(false);
            this.TabPageOutput.PerformLayout();
            this.TabPageSerialPortSettings.ResumeLayout(false);
            this.TabPageSerialPortSettings.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((ISupportInitialize)this.PbMinSize).EndInit();
            ((ISupportInitialize)this.PbMaxSize).EndInit();
            ((ISupportInitialize)this.PbOutInfo).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.GbInitialization.ResumeLayout(false);
            this.GbInitialization.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
