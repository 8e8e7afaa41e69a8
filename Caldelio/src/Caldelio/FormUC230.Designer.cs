using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace Caldelio
{
    public partial class FormUC230 : Form
    {
        #region Designer layout

        /// <summary>
        /// Builds the window's controls and wires events; layout is suspended until every control
        /// is configured.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormUC230));

            #region Create controls

            btdi1 = new Button();
            groupBox17 = new GroupBox();
            TbAddress = new TextBox();
            TbFirmwareHex = new TextBox();
            TbModulHexa = new TextBox();
            BtWriteAllToEeprom = new Button();
            CbBaudrate = new ComboBox();
            CbNewAddress = new ComboBox();
            LbBaudrate = new Label();
            label100 = new Label();
            LbFirmware = new Label();
            LbModul = new Label();
            LbAddress = new Label();
            btoutcool = new Button();
            btoutheat = new Button();
            TbPIDHeat = new TextBox();
            TbPIDCool = new TextBox();
            TbSetptHeat = new TextBox();
            TbSetptCool = new TextBox();
            TbActTemp = new TextBox();
            tabControl1 = new TabControl();
            TabPagePresenceMode = new TabPage();
            tabControl2 = new TabControl();
            tabPage7 = new TabPage();
            groupBox9 = new GroupBox();
            Chb_PresenceMode_Allowed_Comfort = new CheckBox();
            Chb_PresenceMode_Allowed_Precomfort = new CheckBox();
            Chb_PresenceMode_Allowed_Economy = new CheckBox();
            pictureBox10 = new PictureBox();
            pictureBox25 = new PictureBox();
            pictureBox19 = new PictureBox();
            pictureBox11 = new PictureBox();
            groupBox10 = new GroupBox();
            pictureBox22 = new PictureBox();
            pictureBox23 = new PictureBox();
            pictureBox24 = new PictureBox();
            pictureBox21 = new PictureBox();
            pictureBox18 = new PictureBox();
            pictureBox12 = new PictureBox();
            Chb_PresenceMode_Allowed_Party = new CheckBox();
            Chb_PresenceMode_Allowed_Auto = new CheckBox();
            Chb_PresenceMode_Allowed_Depression = new CheckBox();
            Chb_PresenceMode_Allowed_Night = new CheckBox();
            Chb_PresenceMode_Allowed_Day = new CheckBox();
            pictureBox16 = new PictureBox();
            pictureBox17 = new PictureBox();
            pictureBox15 = new PictureBox();
            pictureBox13 = new PictureBox();
            pictureBox14 = new PictureBox();
            tabPage8 = new TabPage();
            groupBox12 = new GroupBox();
            Rb_PresenceMode_SET_Economy = new RadioButton();
            Rb_PresenceMode_SET_Precomfort = new RadioButton();
            Rb_PresenceMode_SET_Comfort = new RadioButton();
            pictureBox1 = new PictureBox();
            pictureBox2 = new PictureBox();
            pictureBox3 = new PictureBox();
            pictureBox4 = new PictureBox();
            groupBox13 = new GroupBox();
            Rb_PresenceMode_SET_Party = new RadioButton();
            Rb_PresenceMode_SET_Auto = new RadioButton();
            Rb_PresenceMode_SET_Depression = new RadioButton();
            Rb_PresenceMode_SET_Night = new RadioButton();
            Rb_PresenceMode_SET_Day = new RadioButton();
            pictureBox5 = new PictureBox();
            pictureBox6 = new PictureBox();
            pictureBox7 = new PictureBox();
            pictureBox8 = new PictureBox();
            pictureBox9 = new PictureBox();
            pictureBox20 = new PictureBox();
            pictureBox26 = new PictureBox();
            pictureBox27 = new PictureBox();
            pictureBox28 = new PictureBox();
            pictureBox29 = new PictureBox();
            pictureBox30 = new PictureBox();
            TabPageEditModes = new TabPage();
            groupBox27 = new GroupBox();
            Chb_EditModes_DayTemp = new CheckBox();
            Chb_EditModes_Time = new CheckBox();
            Chb_EditModes_NightTemp = new CheckBox();
            Chb_EditModes_CoolingDepressTemp = new CheckBox();
            Chb_EditModes_DepressTemp = new CheckBox();
            Chb_EditModes_CoolingNightTemp = new CheckBox();
            Chb_EditModes_CoolingDayTemp = new CheckBox();
            groupBox26 = new GroupBox();
            Chb_EditModes_TimeProgram = new CheckBox();
            groupBox25 = new GroupBox();
            Chb_EditModes_PresenceMode = new CheckBox();
            groupBox24 = new GroupBox();
            Chb_EditModes_TempCorrection = new CheckBox();
            TabPagesControllerSettings = new TabPage();
            Tb_ControllerSettings_ExtSensCorr = new TextBox();
            groupBox6 = new GroupBox();
            Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Disable = new RadioButton();
            Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Enable = new RadioButton();
            groupBox4 = new GroupBox();
            Rb_ControllerSettings_RegulationConfig_Average = new RadioButton();
            Rb_ControllerSettings_RegulationConfig_External = new RadioButton();
            Rb_ControllerSettings_RegulationConfig_Internal = new RadioButton();
            groupBox3 = new GroupBox();
            ResetTempCorrectionDisable = new RadioButton();
            Rb_ControllerSettings_ResetTempCorrection_Enable = new RadioButton();
            GbControllerSettingsValveExerciseUC = new GroupBox();
            Rb_ControllerSettings_ValveExcercise_ON = new RadioButton();
            RbValveExcerciseOff = new RadioButton();
            GbRegulationType = new GroupBox();
            RegulationTypePI = new RadioButton();
            Chb_ControllerSettings_RegulationType_PI = new RadioButton();
            groupBox1 = new GroupBox();
            Chb_ControllerSettings_CoolOnly_Disable = new RadioButton();
            Chb_ControllerSettings_CoolOnly_Enable = new RadioButton();
            GbHeatOnly = new GroupBox();
            Chb_ControllerSettings_HeatOnly_Disable = new RadioButton();
            Chb_ControllerSettings_HeatOnly_Enable = new RadioButton();
            ValvePolarity = new GroupBox();
            RbValvePolNCproFC = new RadioButton();
            Chb_ControllerSettings_Valvepolarity_NO = new RadioButton();
            label24 = new Label();
            label47 = new Label();
            Tb_ControllerSettings_TempSensCorr = new TextBox();
            label6 = new Label();
            label46 = new Label();
            label51 = new Label();
            Tb_ControllerSettings_TempStep = new TextBox();
            label48 = new Label();
            GbControllerSettingsShowMode = new GroupBox();
            Chb_ControllerSettings_Showmode_RegTemp = new CheckBox();
            Chb_ControllerSettings_Showmode_Time = new CheckBox();
            Chb_ControllerSettings_Showmode_OutTemp = new CheckBox();
            Chb_ControllerSettings_Showmode_Temp = new CheckBox();
            label73 = new Label();
            Cb_ControllerSettings_QuickEditMode = new ComboBox();
            Tb_ControllerSettings_SuperLongPushTime = new TextBox();
            Tb_ControllerSettings_Iconst = new TextBox();
            label71 = new Label();
            label20 = new Label();
            label26 = new Label();
            label16 = new Label();
            label15 = new Label();
            label14 = new Label();
            label5 = new Label();
            Tb_ControllerSettings_TbLongPushTime = new TextBox();
            Tb_ControllerSettings_Pband = new TextBox();
            label17 = new Label();
            Tb_ControllerSettings_TimeSchedStep = new TextBox();
            label21 = new Label();
            Tb_ControllerSettings_EditReturnTime = new TextBox();
            label4 = new Label();
            label72 = new Label();
            Tb_ControllerSettings_Showtime = new TextBox();
            label1 = new Label();
            label11 = new Label();
            label8 = new Label();
            GbControllerSettingsTemperatureCorrection = new GroupBox();
            Rb_ControllerSettings_TempCorr_Absolute = new RadioButton();
            RbTcRelative = new RadioButton();
            GbControllerSettingsPresenceModeType = new GroupBox();
            RbPmResidential = new RadioButton();
            Rb_ControllerSettings_PresenceMode_Hotel = new RadioButton();
            TabPageTemperature = new TabPage();
            label127 = new Label();
            label10 = new Label();
            label128 = new Label();
            label129 = new Label();
            label126 = new Label();
            Tb_Temperature_MinUserSettingsTemp = new TextBox();
            label28 = new Label();
            label25 = new Label();
            label130 = new Label();
            label19 = new Label();
            Tb_Temperature_TempMaxDifference = new TextBox();
            Tb_Temperature_MaxUserSettingsTemp = new TextBox();
            label125 = new Label();
            Tb_Temperature_SetDayHeatingTemp = new TextBox();
            label27 = new Label();
            Tb_Temperature_SetTempCorrection = new TextBox();
            Tb_Temperature_SetDayCoolingTemp = new TextBox();
            Tb_Temperature_SetDepressionCoolingTemp = new TextBox();
            Tb_Temperature_MaxRelativeTempCorrection = new TextBox();
            Tb_Temperature_SetDepressionHeatingTemp = new TextBox();
            Tb_Temperature_SetNightHeatingTemp = new TextBox();
            label124 = new Label();
            Tb_Temperature_SetNightCoolingTemp = new TextBox();
            label12 = new Label();
            Tb_Temperature_MinRelativeTempCorrection = new TextBox();
            label37 = new Label();
            label123 = new Label();
            label23 = new Label();
            label34 = new Label();
            label36 = new Label();
            label18 = new Label();
            label22 = new Label();
            label121 = new Label();
            label35 = new Label();
            label122 = new Label();
            label13 = new Label();
            TabPageInputs = new TabPage();
            CbInputsDI1meaningDI1 = new ComboBox();
            BtInputsDI1 = new Button();
            CbInputsNormalStateDI1 = new ComboBox();
            CbInputsDI1regulationDI1 = new ComboBox();
            TabPageOutput = new TabPage();
            label29 = new Label();
            label9 = new Label();
            Tb_Outputs_ManualOverCool_Value = new TextBox();
            Tb_Outputs_ManualOverHeat_Value = new TextBox();
            ChbManualOverheat = new CheckBox();
            ChbManualOverCool = new CheckBox();
            TabPageSerialPortSettings = new TabPage();
            label2 = new Label();
            CbSerialPortSettingsStopBits = new ComboBox();
            label3 = new Label();
            CbSerialPortSettingsParity = new ComboBox();
            label7 = new Label();
            CbSerialPortBaudrate = new ComboBox();
            TbActMode = new TextBox();
            ReadingTimer = new Timer(components);
            PbMinSize = new PictureBox();
            PbMaxSize = new PictureBox();
            TbSetTempCorr = new TextBox();
            TbOutsideTemp = new TextBox();
            toolTip1 = new ToolTip(components);
            PbOutInfo = new PictureBox();
            LbOutInfo = new Label();
            groupBox5 = new GroupBox();
            LbDIPresence = new Label();
            groupBox15 = new GroupBox();
            LbDOCool = new Label();
            LbDOHeat = new Label();
            menuStrip1 = new MenuStrip();
            mainToolStripMenuItem = new ToolStripMenuItem();
            refreshToolStripMenuItem = new ToolStripMenuItem();
            writeAllToEepromToolStripMenuItem = new ToolStripMenuItem();
            closeToolStripMenuItem = new ToolStripMenuItem();
            toolsToolStripMenuItem = new ToolStripMenuItem();
            graphToolStripMenuItem = new ToolStripMenuItem();
            createRegisterFileToolStripMenuItem = new ToolStripMenuItem();
            openSettingFileToolStripMenuItem = new ToolStripMenuItem();
            timeScheduleToolStripMenuItem = new ToolStripMenuItem();
            statusStrip1 = new StatusStrip();
            toolStripStatusSTATUS = new ToolStripStatusLabel();
            toolStripStatusUPTIME = new ToolStripStatusLabel();
            toolStripStatusINIT = new ToolStripStatusLabel();
            toolStripStatusCOMMISSIONING = new ToolStripStatusLabel();
            toolStripProgressBar1 = new ToolStripProgressBar();
            toolStripStatusEEPROMWRITES = new ToolStripStatusLabel();
            saveFileDialog1 = new SaveFileDialog();
            openFileDialog1 = new OpenFileDialog();
            serialPort1 = new SerialPort(components);
            GbInitialization = new GroupBox();
            ChbPt1000 = new CheckBox();
            BtInitialization = new Button();
            TbInitialization = new TextBox();
            groupBox2 = new GroupBox();
            LbActualMode = new Label();
            LbSetptCool = new Label();
            LbOutsideTemp = new Label();
            LbSetptHeat = new Label();
            LbPIDCool = new Label();
            LbActualTemp = new Label();
            LbPIDHeat = new Label();
            LbSetTempCorr = new Label();

            #endregion Create controls

            #region Suspend layout

            groupBox17.SuspendLayout();
            tabControl1.SuspendLayout();
            TabPagePresenceMode.SuspendLayout();
            tabControl2.SuspendLayout();
            tabPage7.SuspendLayout();
            groupBox9.SuspendLayout();
            ((ISupportInitialize)pictureBox10).BeginInit();
            ((ISupportInitialize)pictureBox25).BeginInit();
            ((ISupportInitialize)pictureBox19).BeginInit();
            ((ISupportInitialize)pictureBox11).BeginInit();
            groupBox10.SuspendLayout();
            ((ISupportInitialize)pictureBox22).BeginInit();
            ((ISupportInitialize)pictureBox23).BeginInit();
            ((ISupportInitialize)pictureBox24).BeginInit();
            ((ISupportInitialize)pictureBox21).BeginInit();
            ((ISupportInitialize)pictureBox18).BeginInit();
            ((ISupportInitialize)pictureBox12).BeginInit();
            ((ISupportInitialize)pictureBox16).BeginInit();
            ((ISupportInitialize)pictureBox17).BeginInit();
            ((ISupportInitialize)pictureBox15).BeginInit();
            ((ISupportInitialize)pictureBox13).BeginInit();
            ((ISupportInitialize)pictureBox14).BeginInit();
            tabPage8.SuspendLayout();
            groupBox12.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            ((ISupportInitialize)pictureBox2).BeginInit();
            ((ISupportInitialize)pictureBox3).BeginInit();
            ((ISupportInitialize)pictureBox4).BeginInit();
            groupBox13.SuspendLayout();
            ((ISupportInitialize)pictureBox5).BeginInit();
            ((ISupportInitialize)pictureBox6).BeginInit();
            ((ISupportInitialize)pictureBox7).BeginInit();
            ((ISupportInitialize)pictureBox8).BeginInit();
            ((ISupportInitialize)pictureBox9).BeginInit();
            ((ISupportInitialize)pictureBox20).BeginInit();
            ((ISupportInitialize)pictureBox26).BeginInit();
            ((ISupportInitialize)pictureBox27).BeginInit();
            ((ISupportInitialize)pictureBox28).BeginInit();
            ((ISupportInitialize)pictureBox29).BeginInit();
            ((ISupportInitialize)pictureBox30).BeginInit();
            TabPageEditModes.SuspendLayout();
            groupBox27.SuspendLayout();
            groupBox26.SuspendLayout();
            groupBox25.SuspendLayout();
            groupBox24.SuspendLayout();
            TabPagesControllerSettings.SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox3.SuspendLayout();
            GbControllerSettingsValveExerciseUC.SuspendLayout();
            GbRegulationType.SuspendLayout();
            groupBox1.SuspendLayout();
            GbHeatOnly.SuspendLayout();
            ValvePolarity.SuspendLayout();
            GbControllerSettingsShowMode.SuspendLayout();
            GbControllerSettingsTemperatureCorrection.SuspendLayout();
            GbControllerSettingsPresenceModeType.SuspendLayout();
            TabPageTemperature.SuspendLayout();
            TabPageInputs.SuspendLayout();
            TabPageOutput.SuspendLayout();
            TabPageSerialPortSettings.SuspendLayout();
            ((ISupportInitialize)PbMinSize).BeginInit();
            ((ISupportInitialize)PbMaxSize).BeginInit();
            ((ISupportInitialize)PbOutInfo).BeginInit();
            groupBox5.SuspendLayout();
            groupBox15.SuspendLayout();
            menuStrip1.SuspendLayout();
            statusStrip1.SuspendLayout();
            GbInitialization.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();

            #endregion Suspend layout

            #region Settings

            btdi1.Enabled = false;
            btdi1.FlatStyle = FlatStyle.Flat;
            btdi1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            btdi1.Location = new Point(82, 15);
            btdi1.Name = "btdi1";
            btdi1.Size = new Size(62, 21);
            btdi1.TabIndex = 0;
            btdi1.Text = "DI1";
            btdi1.UseVisualStyleBackColor = true;

            groupBox17.BackColor = Color.Transparent;
            groupBox17.Controls.Add(TbAddress);
            groupBox17.Controls.Add(TbFirmwareHex);
            groupBox17.Controls.Add(TbModulHexa);
            groupBox17.Controls.Add(BtWriteAllToEeprom);
            groupBox17.Controls.Add(CbBaudrate);
            groupBox17.Controls.Add(CbNewAddress);
            groupBox17.Controls.Add(LbBaudrate);
            groupBox17.Controls.Add(label100);
            groupBox17.Controls.Add(LbFirmware);
            groupBox17.Controls.Add(LbModul);
            groupBox17.Controls.Add(LbAddress);
            groupBox17.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            groupBox17.Location = new Point(3, 27);
            groupBox17.Name = "groupBox17";
            groupBox17.Size = new Size(150, 194);
            groupBox17.TabIndex = 3;
            groupBox17.TabStop = false;
            groupBox17.Text = "Settings";

            TbAddress.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            TbAddress.Location = new Point(76, 58);
            TbAddress.Name = "TbAddress";
            TbAddress.ReadOnly = true;
            TbAddress.Size = new Size(69, 20);
            TbAddress.TabIndex = 58;

            TbFirmwareHex.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            TbFirmwareHex.Location = new Point(76, 36);
            TbFirmwareHex.Name = "TbFirmwareHex";
            TbFirmwareHex.ReadOnly = true;
            TbFirmwareHex.Size = new Size(69, 20);
            TbFirmwareHex.TabIndex = 57;

            TbModulHexa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            TbModulHexa.Location = new Point(76, 15);
            TbModulHexa.Name = "TbModulHexa";
            TbModulHexa.ReadOnly = true;
            TbModulHexa.Size = new Size(69, 20);
            TbModulHexa.TabIndex = 56;

            BtWriteAllToEeprom.BackColor = SystemColors.Control;
            BtWriteAllToEeprom.BackgroundImageLayout = ImageLayout.Center;
            BtWriteAllToEeprom.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            BtWriteAllToEeprom.Image = (Image)resources.GetObject("BtWriteAllToEeprom.Image");
            BtWriteAllToEeprom.ImageAlign = ContentAlignment.MiddleLeft;
            BtWriteAllToEeprom.Location = new Point(9, 126);
            BtWriteAllToEeprom.Name = "BtWriteAllToEeprom";
            BtWriteAllToEeprom.Size = new Size(135, 23);
            BtWriteAllToEeprom.TabIndex = 30;
            BtWriteAllToEeprom.Text = "Write all to eeprom";
            BtWriteAllToEeprom.TextAlign = ContentAlignment.MiddleRight;
            toolTip1.SetToolTip(BtWriteAllToEeprom, "Write all to eeprom");
            BtWriteAllToEeprom.UseVisualStyleBackColor = false;
            BtWriteAllToEeprom.Click += BtWriteAllToEeprom_Click;

            CbBaudrate.DropDownStyle = ComboBoxStyle.DropDownList;
            CbBaudrate.FlatStyle = FlatStyle.Flat;
            CbBaudrate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            CbBaudrate.FormattingEnabled = true;
            CbBaudrate.Items.AddRange(new object[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" });
            CbBaudrate.Location = new Point(76, 102);
            CbBaudrate.Name = "CbBaudrate";
            CbBaudrate.Size = new Size(69, 21);
            CbBaudrate.TabIndex = 29;
            CbBaudrate.Visible = false;
            CbBaudrate.SelectedIndexChanged += CbBaudrate_SelectedIndexChanged;

            CbNewAddress.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            CbNewAddress.FormattingEnabled = true;
            CbNewAddress.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" });
            CbNewAddress.Location = new Point(76, 79);
            CbNewAddress.Name = "CbNewAddress";
            CbNewAddress.Size = new Size(69, 21);
            CbNewAddress.TabIndex = 28;
            CbNewAddress.SelectedIndexChanged += CbNewAdress_SelectedIndexChanged;
            CbNewAddress.Enter += CbNewAdress_Enter;
            CbNewAddress.KeyDown += CbNewAdress_KeyDown;
            CbNewAddress.Leave += CbNewAddress_Leave;

            LbBaudrate.AutoSize = true;
            LbBaudrate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            LbBaudrate.Location = new Point(6, 105);
            LbBaudrate.Name = "LbBaudrate";
            LbBaudrate.Size = new Size(53, 13);
            LbBaudrate.TabIndex = 0;
            LbBaudrate.Text = "Baudrate:";
            LbBaudrate.Visible = false;

            label100.AutoSize = true;
            label100.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label100.Location = new Point(6, 82);
            label100.Name = "label100";
            label100.Size = new Size(72, 13);
            label100.TabIndex = 0;
            label100.Text = "New address:";

            LbFirmware.AutoSize = true;
            LbFirmware.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            LbFirmware.Location = new Point(6, 40);
            LbFirmware.Name = "LbFirmware";
            LbFirmware.Size = new Size(52, 13);
            LbFirmware.TabIndex = 0;
            LbFirmware.Text = "Firmware:";

            LbModul.AutoSize = true;
            LbModul.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            LbModul.Location = new Point(6, 19);
            LbModul.Name = "LbModul";
            LbModul.Size = new Size(45, 13);
            LbModul.TabIndex = 0;
            LbModul.Text = "UC200";

            LbAddress.AutoSize = true;
            LbAddress.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            LbAddress.Location = new Point(6, 61);
            LbAddress.Name = "LbAddress";
            LbAddress.Size = new Size(48, 13);
            LbAddress.TabIndex = 0;
            LbAddress.Text = "Address:";

            #endregion Settings

            #region Digital outputs buttons

            btoutcool.BackColor = Color.Transparent;
            btoutcool.Enabled = false;
            btoutcool.FlatStyle = FlatStyle.Flat;
            btoutcool.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            btoutcool.ForeColor = SystemColors.ControlText;
            btoutcool.Location = new Point(82, 37);
            btoutcool.Name = "btoutcool";
            btoutcool.Size = new Size(62, 21);
            btoutcool.TabIndex = 0;
            btoutcool.Text = "DO Cool";
            btoutcool.UseVisualStyleBackColor = false;
            btoutcool.Click += btoutcool_Click;

            btoutheat.BackColor = Color.Transparent;
            btoutheat.Enabled = false;
            btoutheat.FlatStyle = FlatStyle.Flat;
            btoutheat.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            btoutheat.ForeColor = SystemColors.ControlText;
            btoutheat.Location = new Point(82, 16);
            btoutheat.Name = "btoutheat";
            btoutheat.Size = new Size(62, 21);
            btoutheat.TabIndex = 0;
            btoutheat.Text = "DO Heat";
            btoutheat.UseVisualStyleBackColor = false;
            btoutheat.Click += btoutheat_Click;

            #endregion Digital outputs buttons

            #region Actual values

            TbPIDHeat.Location = new Point(80, 13);
            TbPIDHeat.Name = "TbPIDHeat";
            TbPIDHeat.ReadOnly = true;
            TbPIDHeat.Size = new Size(64, 20);
            TbPIDHeat.TabIndex = 0;

            TbPIDCool.Location = new Point(80, 34);
            TbPIDCool.Name = "TbPIDCool";
            TbPIDCool.ReadOnly = true;
            TbPIDCool.Size = new Size(64, 20);
            TbPIDCool.TabIndex = 0;

            TbSetptHeat.Location = new Point(80, 55);
            TbSetptHeat.Name = "TbSetptHeat";
            TbSetptHeat.ReadOnly = true;
            TbSetptHeat.Size = new Size(64, 20);
            TbSetptHeat.TabIndex = 0;

            TbSetptCool.Location = new Point(80, 76);
            TbSetptCool.Name = "TbSetptCool";
            TbSetptCool.ReadOnly = true;
            TbSetptCool.Size = new Size(64, 20);
            TbSetptCool.TabIndex = 0;

            TbActTemp.Location = new Point(80, 97);
            TbActTemp.Name = "TbActTemp";
            TbActTemp.ReadOnly = true;
            TbActTemp.Size = new Size(64, 20);
            TbActTemp.TabIndex = 0;

            #endregion Actual values

            #region Tab control

            tabControl1.Controls.Add(TabPagePresenceMode);
            tabControl1.Controls.Add(TabPageEditModes);
            tabControl1.Controls.Add(TabPagesControllerSettings);
            tabControl1.Controls.Add(TabPageTemperature);
            tabControl1.Controls.Add(TabPageInputs);
            tabControl1.Controls.Add(TabPageOutput);
            tabControl1.Controls.Add(TabPageSerialPortSettings);
            tabControl1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            tabControl1.Location = new Point(312, 27);
            tabControl1.Multiline = true;
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(400, 425);
            tabControl1.TabIndex = 5;
            tabControl1.SelectedIndexChanged += tabControl1_SelectedIndexChanged;

            #endregion Tab control

            #region Presence mode

            TabPagePresenceMode.Controls.Add(tabControl2);
            TabPagePresenceMode.Location = new Point(4, 40);
            TabPagePresenceMode.Name = "TabPagePresenceMode";
            TabPagePresenceMode.Size = new Size(392, 381);
            TabPagePresenceMode.TabIndex = 8;
            TabPagePresenceMode.Text = "Presence mode";
            TabPagePresenceMode.UseVisualStyleBackColor = true;

            tabControl2.Alignment = TabAlignment.Bottom;
            tabControl2.Controls.Add(tabPage7);
            tabControl2.Controls.Add(tabPage8);
            tabControl2.Dock = DockStyle.Fill;
            tabControl2.Location = new Point(0, 0);
            tabControl2.Multiline = true;
            tabControl2.Name = "tabControl2";
            tabControl2.SelectedIndex = 0;
            tabControl2.Size = new Size(392, 381);
            tabControl2.TabIndex = 2;
            tabControl2.SelectedIndexChanged += tabControl2_SelectedIndexChanged;

            tabPage7.Controls.Add(groupBox9);
            tabPage7.Controls.Add(groupBox10);
            tabPage7.Location = new Point(4, 4);
            tabPage7.Name = "tabPage7";
            tabPage7.Padding = new Padding(3);
            tabPage7.Size = new Size(384, 355);
            tabPage7.TabIndex = 0;
            tabPage7.Text = "Allowed modes";
            tabPage7.UseVisualStyleBackColor = true;

            groupBox9.Controls.Add(Chb_PresenceMode_Allowed_Comfort);
            groupBox9.Controls.Add(Chb_PresenceMode_Allowed_Precomfort);
            groupBox9.Controls.Add(Chb_PresenceMode_Allowed_Economy);
            groupBox9.Controls.Add(pictureBox10);
            groupBox9.Controls.Add(pictureBox25);
            groupBox9.Controls.Add(pictureBox19);
            groupBox9.Controls.Add(pictureBox11);
            groupBox9.Location = new Point(3, 3);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new Size(191, 223);
            groupBox9.TabIndex = 1;
            groupBox9.TabStop = false;
            groupBox9.Text = "Hotel";

            Chb_PresenceMode_Allowed_Comfort.AutoSize = true;
            Chb_PresenceMode_Allowed_Comfort.Location = new Point(6, 34);
            Chb_PresenceMode_Allowed_Comfort.Name = "Chb_PresenceMode_Allowed_Comfort";
            Chb_PresenceMode_Allowed_Comfort.Size = new Size(69, 17);
            Chb_PresenceMode_Allowed_Comfort.TabIndex = 130;
            Chb_PresenceMode_Allowed_Comfort.Text = "Comfort";
            Chb_PresenceMode_Allowed_Comfort.UseVisualStyleBackColor = true;
            Chb_PresenceMode_Allowed_Comfort.CheckedChanged += Chb_PresenceMode_Allowed_Comfort_CheckedChanged;

            Chb_PresenceMode_Allowed_Precomfort.AutoSize = true;
            Chb_PresenceMode_Allowed_Precomfort.Location = new Point(6, 74);
            Chb_PresenceMode_Allowed_Precomfort.Name = "Chb_PresenceMode_Allowed_Precomfort";
            Chb_PresenceMode_Allowed_Precomfort.Size = new Size(87, 17);
            Chb_PresenceMode_Allowed_Precomfort.TabIndex = 130;
            Chb_PresenceMode_Allowed_Precomfort.Text = "Precomfort";
            Chb_PresenceMode_Allowed_Precomfort.UseVisualStyleBackColor = true;
            Chb_PresenceMode_Allowed_Precomfort.CheckedChanged += Chb_PresenceMode_Allowed_Precomfort_CheckedChanged;

            Chb_PresenceMode_Allowed_Economy.AutoSize = true;
            Chb_PresenceMode_Allowed_Economy.Location = new Point(6, 117);
            Chb_PresenceMode_Allowed_Economy.Name = "Chb_PresenceMode_Allowed_Economy";
            Chb_PresenceMode_Allowed_Economy.Size = new Size(77, 17);
            Chb_PresenceMode_Allowed_Economy.TabIndex = 130;
            Chb_PresenceMode_Allowed_Economy.Text = "Economy";
            Chb_PresenceMode_Allowed_Economy.UseVisualStyleBackColor = true;
            Chb_PresenceMode_Allowed_Economy.CheckedChanged += Chb_PresenceMode_Allowed_Economy_CheckedChanged;

            pictureBox10.Image = (Image)resources.GetObject("pictureBox10.Image");
            pictureBox10.Location = new Point(151, 27);
            pictureBox10.Name = "pictureBox10";
            pictureBox10.Size = new Size(16, 25);
            pictureBox10.TabIndex = 129;
            pictureBox10.TabStop = false;

            pictureBox25.Image = (Image)resources.GetObject("pictureBox25.Image");
            pictureBox25.Location = new Point(136, 99);
            pictureBox25.Name = "pictureBox25";
            pictureBox25.Size = new Size(46, 35);
            pictureBox25.TabIndex = 132;
            pictureBox25.TabStop = false;

            pictureBox19.Image = (Image)resources.GetObject("pictureBox19.Image");
            pictureBox19.Location = new Point(136, 56);
            pictureBox19.Name = "pictureBox19";
            pictureBox19.Size = new Size(46, 35);
            pictureBox19.TabIndex = 132;
            pictureBox19.TabStop = false;

            pictureBox11.Image = (Image)resources.GetObject("pictureBox11.Image");
            pictureBox11.Location = new Point(136, 16);
            pictureBox11.Name = "pictureBox11";
            pictureBox11.Size = new Size(46, 35);
            pictureBox11.TabIndex = 128;
            pictureBox11.TabStop = false;

            groupBox10.Controls.Add(pictureBox22);
            groupBox10.Controls.Add(pictureBox23);
            groupBox10.Controls.Add(pictureBox24);
            groupBox10.Controls.Add(pictureBox21);
            groupBox10.Controls.Add(pictureBox18);
            groupBox10.Controls.Add(pictureBox12);
            groupBox10.Controls.Add(Chb_PresenceMode_Allowed_Party);
            groupBox10.Controls.Add(Chb_PresenceMode_Allowed_Auto);
            groupBox10.Controls.Add(Chb_PresenceMode_Allowed_Depression);
            groupBox10.Controls.Add(Chb_PresenceMode_Allowed_Night);
            groupBox10.Controls.Add(Chb_PresenceMode_Allowed_Day);
            groupBox10.Controls.Add(pictureBox16);
            groupBox10.Controls.Add(pictureBox17);
            groupBox10.Controls.Add(pictureBox15);
            groupBox10.Controls.Add(pictureBox13);
            groupBox10.Controls.Add(pictureBox14);
            groupBox10.Location = new Point(200, 3);
            groupBox10.Name = "groupBox10";
            groupBox10.Size = new Size(181, 223);
            groupBox10.TabIndex = 1;
            groupBox10.TabStop = false;
            groupBox10.Text = "Residential";

            pictureBox22.Image = (Image)resources.GetObject("pictureBox22.Image");
            pictureBox22.Location = new Point(138, 176);
            pictureBox22.Name = "pictureBox22";
            pictureBox22.Size = new Size(37, 37);
            pictureBox22.TabIndex = 138;
            pictureBox22.TabStop = false;

            pictureBox23.Image = (Image)resources.GetObject("pictureBox23.Image");
            pictureBox23.Location = new Point(106, 176);
            pictureBox23.Name = "pictureBox23";
            pictureBox23.Size = new Size(26, 37);
            pictureBox23.TabIndex = 137;
            pictureBox23.TabStop = false;

            pictureBox24.Image = (Image)resources.GetObject("pictureBox24.Image");
            pictureBox24.Location = new Point(65, 178);
            pictureBox24.Name = "pictureBox24";
            pictureBox24.Size = new Size(35, 35);
            pictureBox24.TabIndex = 136;
            pictureBox24.TabStop = false;

            pictureBox21.Image = (Image)resources.GetObject("pictureBox21.Image");
            pictureBox21.Location = new Point(138, 136);
            pictureBox21.Name = "pictureBox21";
            pictureBox21.Size = new Size(37, 37);
            pictureBox21.TabIndex = 135;
            pictureBox21.TabStop = false;

            pictureBox18.Image = (Image)resources.GetObject("pictureBox18.Image");
            pictureBox18.Location = new Point(129, 99);
            pictureBox18.Name = "pictureBox18";
            pictureBox18.Size = new Size(46, 35);
            pictureBox18.TabIndex = 134;
            pictureBox18.TabStop = false;

            pictureBox12.Image = (Image)resources.GetObject("pictureBox12.Image");
            pictureBox12.Location = new Point(144, 68);
            pictureBox12.Name = "pictureBox12";
            pictureBox12.Size = new Size(16, 25);
            pictureBox12.TabIndex = 133;
            pictureBox12.TabStop = false;

            Chb_PresenceMode_Allowed_Party.AutoSize = true;
            Chb_PresenceMode_Allowed_Party.Location = new Point(6, 196);
            Chb_PresenceMode_Allowed_Party.Name = "Chb_PresenceMode_Allowed_Party";
            Chb_PresenceMode_Allowed_Party.Size = new Size(55, 17);
            Chb_PresenceMode_Allowed_Party.TabIndex = 130;
            Chb_PresenceMode_Allowed_Party.Text = "Party";
            Chb_PresenceMode_Allowed_Party.UseVisualStyleBackColor = true;
            Chb_PresenceMode_Allowed_Party.CheckedChanged += Chb_PresenceMode_Allowed_Party_CheckedChanged;

            Chb_PresenceMode_Allowed_Auto.AutoSize = true;
            Chb_PresenceMode_Allowed_Auto.Location = new Point(6, 157);
            Chb_PresenceMode_Allowed_Auto.Name = "Chb_PresenceMode_Allowed_Auto";
            Chb_PresenceMode_Allowed_Auto.Size = new Size(52, 17);
            Chb_PresenceMode_Allowed_Auto.TabIndex = 130;
            Chb_PresenceMode_Allowed_Auto.Text = "Auto";
            Chb_PresenceMode_Allowed_Auto.UseVisualStyleBackColor = true;
            Chb_PresenceMode_Allowed_Auto.CheckedChanged += Chb_PresenceMode_Allowed_Auto_CheckedChanged;

            Chb_PresenceMode_Allowed_Depression.AutoSize = true;
            Chb_PresenceMode_Allowed_Depression.Location = new Point(6, 117);
            Chb_PresenceMode_Allowed_Depression.Name = "Chb_PresenceMode_Allowed_Depression";
            Chb_PresenceMode_Allowed_Depression.Size = new Size(89, 17);
            Chb_PresenceMode_Allowed_Depression.TabIndex = 130;
            Chb_PresenceMode_Allowed_Depression.Text = "Depression";
            Chb_PresenceMode_Allowed_Depression.UseVisualStyleBackColor = true;
            Chb_PresenceMode_Allowed_Depression.CheckedChanged += Chb_PresenceMode_Allowed_Depression_CheckedChanged;

            Chb_PresenceMode_Allowed_Night.AutoSize = true;
            Chb_PresenceMode_Allowed_Night.Location = new Point(6, 76);
            Chb_PresenceMode_Allowed_Night.Name = "Chb_PresenceMode_Allowed_Night";
            Chb_PresenceMode_Allowed_Night.Size = new Size(56, 17);
            Chb_PresenceMode_Allowed_Night.TabIndex = 130;
            Chb_PresenceMode_Allowed_Night.Text = "Night";
            Chb_PresenceMode_Allowed_Night.UseVisualStyleBackColor = true;
            Chb_PresenceMode_Allowed_Night.CheckedChanged += Chb_PresenceMode_Allowed_Night_CheckedChanged;

            Chb_PresenceMode_Allowed_Day.AutoSize = true;
            Chb_PresenceMode_Allowed_Day.Location = new Point(6, 34);
            Chb_PresenceMode_Allowed_Day.Name = "Chb_PresenceMode_Allowed_Day";
            Chb_PresenceMode_Allowed_Day.Size = new Size(48, 17);
            Chb_PresenceMode_Allowed_Day.TabIndex = 130;
            Chb_PresenceMode_Allowed_Day.Text = "Day";
            Chb_PresenceMode_Allowed_Day.UseVisualStyleBackColor = true;
            Chb_PresenceMode_Allowed_Day.CheckedChanged += Chb_PresenceMode_Allowed_Day_CheckedChanged;

            pictureBox16.Image = (Image)resources.GetObject("pictureBox16.Image");
            pictureBox16.Location = new Point(129, 58);
            pictureBox16.Name = "pictureBox16";
            pictureBox16.Size = new Size(46, 35);
            pictureBox16.TabIndex = 132;
            pictureBox16.TabStop = false;

            pictureBox17.Image = (Image)resources.GetObject("pictureBox17.Image");
            pictureBox17.Location = new Point(88, 59);
            pictureBox17.Name = "pictureBox17";
            pictureBox17.Size = new Size(26, 37);
            pictureBox17.TabIndex = 131;
            pictureBox17.TabStop = false;

            pictureBox15.Image = (Image)resources.GetObject("pictureBox15.Image");
            pictureBox15.Location = new Point(144, 27);
            pictureBox15.Name = "pictureBox15";
            pictureBox15.Size = new Size(16, 25);
            pictureBox15.TabIndex = 129;
            pictureBox15.TabStop = false;

            pictureBox13.Image = (Image)resources.GetObject("pictureBox13.Image");
            pictureBox13.Location = new Point(88, 16);
            pictureBox13.Name = "pictureBox13";
            pictureBox13.Size = new Size(35, 35);
            pictureBox13.TabIndex = 127;
            pictureBox13.TabStop = false;

            pictureBox14.Image = (Image)resources.GetObject("pictureBox14.Image");
            pictureBox14.Location = new Point(129, 16);
            pictureBox14.Name = "pictureBox14";
            pictureBox14.Size = new Size(46, 35);
            pictureBox14.TabIndex = 128;
            pictureBox14.TabStop = false;

            tabPage8.Controls.Add(groupBox12);
            tabPage8.Controls.Add(groupBox13);
            tabPage8.Location = new Point(4, 4);
            tabPage8.Name = "tabPage8";
            tabPage8.Padding = new Padding(3);
            tabPage8.Size = new Size(384, 355);
            tabPage8.TabIndex = 1;
            tabPage8.Text = "Set mode";
            tabPage8.UseVisualStyleBackColor = true;

            groupBox12.Controls.Add(Rb_PresenceMode_SET_Economy);
            groupBox12.Controls.Add(Rb_PresenceMode_SET_Precomfort);
            groupBox12.Controls.Add(Rb_PresenceMode_SET_Comfort);
            groupBox12.Controls.Add(pictureBox1);
            groupBox12.Controls.Add(pictureBox2);
            groupBox12.Controls.Add(pictureBox3);
            groupBox12.Controls.Add(pictureBox4);
            groupBox12.Location = new Point(3, 3);
            groupBox12.Name = "groupBox12";
            groupBox12.Size = new Size(191, 223);
            groupBox12.TabIndex = 3;
            groupBox12.TabStop = false;
            groupBox12.Text = "Hotel";

            Rb_PresenceMode_SET_Economy.AutoSize = true;
            Rb_PresenceMode_SET_Economy.Location = new Point(6, 117);
            Rb_PresenceMode_SET_Economy.Name = "Rb_PresenceMode_SET_Economy";
            Rb_PresenceMode_SET_Economy.Size = new Size(76, 17);
            Rb_PresenceMode_SET_Economy.TabIndex = 133;
            Rb_PresenceMode_SET_Economy.TabStop = true;
            Rb_PresenceMode_SET_Economy.Text = "Economy";
            Rb_PresenceMode_SET_Economy.UseVisualStyleBackColor = true;
            Rb_PresenceMode_SET_Economy.CheckedChanged += Rb_PresenceMode_SET_Economy_CheckedChanged;

            Rb_PresenceMode_SET_Precomfort.AutoSize = true;
            Rb_PresenceMode_SET_Precomfort.Location = new Point(6, 74);
            Rb_PresenceMode_SET_Precomfort.Name = "Rb_PresenceMode_SET_Precomfort";
            Rb_PresenceMode_SET_Precomfort.Size = new Size(86, 17);
            Rb_PresenceMode_SET_Precomfort.TabIndex = 133;
            Rb_PresenceMode_SET_Precomfort.TabStop = true;
            Rb_PresenceMode_SET_Precomfort.Text = "Precomfort";
            Rb_PresenceMode_SET_Precomfort.UseVisualStyleBackColor = true;
            Rb_PresenceMode_SET_Precomfort.CheckedChanged += Rb_PresenceMode_SET_Precomfort_CheckedChanged;

            Rb_PresenceMode_SET_Comfort.AutoSize = true;
            Rb_PresenceMode_SET_Comfort.Location = new Point(6, 34);
            Rb_PresenceMode_SET_Comfort.Name = "Rb_PresenceMode_SET_Comfort";
            Rb_PresenceMode_SET_Comfort.Size = new Size(68, 17);
            Rb_PresenceMode_SET_Comfort.TabIndex = 133;
            Rb_PresenceMode_SET_Comfort.TabStop = true;
            Rb_PresenceMode_SET_Comfort.Text = "Comfort";
            Rb_PresenceMode_SET_Comfort.UseVisualStyleBackColor = true;
            Rb_PresenceMode_SET_Comfort.CheckedChanged += Rb_PresenceMode_SET_Comfort_CheckedChanged;

            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(151, 27);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(16, 25);
            pictureBox1.TabIndex = 129;
            pictureBox1.TabStop = false;

            pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            pictureBox2.Location = new Point(136, 99);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(46, 35);
            pictureBox2.TabIndex = 132;
            pictureBox2.TabStop = false;

            pictureBox3.Image = (Image)resources.GetObject("pictureBox3.Image");
            pictureBox3.Location = new Point(136, 56);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(46, 35);
            pictureBox3.TabIndex = 132;
            pictureBox3.TabStop = false;

            pictureBox4.Image = (Image)resources.GetObject("pictureBox4.Image");
            pictureBox4.Location = new Point(136, 16);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new Size(46, 35);
            pictureBox4.TabIndex = 128;
            pictureBox4.TabStop = false;

            groupBox13.Controls.Add(Rb_PresenceMode_SET_Party);
            groupBox13.Controls.Add(Rb_PresenceMode_SET_Auto);
            groupBox13.Controls.Add(Rb_PresenceMode_SET_Depression);
            groupBox13.Controls.Add(Rb_PresenceMode_SET_Night);
            groupBox13.Controls.Add(Rb_PresenceMode_SET_Day);
            groupBox13.Controls.Add(pictureBox5);
            groupBox13.Controls.Add(pictureBox6);
            groupBox13.Controls.Add(pictureBox7);
            groupBox13.Controls.Add(pictureBox8);
            groupBox13.Controls.Add(pictureBox9);
            groupBox13.Controls.Add(pictureBox20);
            groupBox13.Controls.Add(pictureBox26);
            groupBox13.Controls.Add(pictureBox27);
            groupBox13.Controls.Add(pictureBox28);
            groupBox13.Controls.Add(pictureBox29);
            groupBox13.Controls.Add(pictureBox30);
            groupBox13.Location = new Point(200, 3);
            groupBox13.Name = "groupBox13";
            groupBox13.Size = new Size(181, 223);
            groupBox13.TabIndex = 2;
            groupBox13.TabStop = false;
            groupBox13.Text = "Residential";

            Rb_PresenceMode_SET_Party.AutoSize = true;
            Rb_PresenceMode_SET_Party.Location = new Point(6, 196);
            Rb_PresenceMode_SET_Party.Name = "Rb_PresenceMode_SET_Party";
            Rb_PresenceMode_SET_Party.Size = new Size(54, 17);
            Rb_PresenceMode_SET_Party.TabIndex = 139;
            Rb_PresenceMode_SET_Party.TabStop = true;
            Rb_PresenceMode_SET_Party.Text = "Party";
            Rb_PresenceMode_SET_Party.UseVisualStyleBackColor = true;
            Rb_PresenceMode_SET_Party.CheckedChanged += Rb_PresenceMode_SET_Party_CheckedChanged;

            Rb_PresenceMode_SET_Auto.AutoSize = true;
            Rb_PresenceMode_SET_Auto.Location = new Point(6, 157);
            Rb_PresenceMode_SET_Auto.Name = "Rb_PresenceMode_SET_Auto";
            Rb_PresenceMode_SET_Auto.Size = new Size(51, 17);
            Rb_PresenceMode_SET_Auto.TabIndex = 139;
            Rb_PresenceMode_SET_Auto.TabStop = true;
            Rb_PresenceMode_SET_Auto.Text = "Auto";
            Rb_PresenceMode_SET_Auto.UseVisualStyleBackColor = true;
            Rb_PresenceMode_SET_Auto.CheckedChanged += Rb_PresenceMode_SET_Auto_CheckedChanged;

            Rb_PresenceMode_SET_Depression.AutoSize = true;
            Rb_PresenceMode_SET_Depression.Location = new Point(6, 117);
            Rb_PresenceMode_SET_Depression.Name = "Rb_PresenceMode_SET_Depression";
            Rb_PresenceMode_SET_Depression.Size = new Size(88, 17);
            Rb_PresenceMode_SET_Depression.TabIndex = 139;
            Rb_PresenceMode_SET_Depression.TabStop = true;
            Rb_PresenceMode_SET_Depression.Text = "Depression";
            Rb_PresenceMode_SET_Depression.UseVisualStyleBackColor = true;
            Rb_PresenceMode_SET_Depression.CheckedChanged += Rb_PresenceMode_SET_Depression_CheckedChanged;

            Rb_PresenceMode_SET_Night.AutoSize = true;
            Rb_PresenceMode_SET_Night.Location = new Point(6, 76);
            Rb_PresenceMode_SET_Night.Name = "Rb_PresenceMode_SET_Night";
            Rb_PresenceMode_SET_Night.Size = new Size(55, 17);
            Rb_PresenceMode_SET_Night.TabIndex = 139;
            Rb_PresenceMode_SET_Night.TabStop = true;
            Rb_PresenceMode_SET_Night.Text = "Night";
            Rb_PresenceMode_SET_Night.UseVisualStyleBackColor = true;
            Rb_PresenceMode_SET_Night.CheckedChanged += Rb_PresenceMode_SET_Night_CheckedChanged;

            Rb_PresenceMode_SET_Day.AutoSize = true;
            Rb_PresenceMode_SET_Day.Location = new Point(6, 34);
            Rb_PresenceMode_SET_Day.Name = "Rb_PresenceMode_SET_Day";
            Rb_PresenceMode_SET_Day.Size = new Size(47, 17);
            Rb_PresenceMode_SET_Day.TabIndex = 139;
            Rb_PresenceMode_SET_Day.TabStop = true;
            Rb_PresenceMode_SET_Day.Text = "Day";
            Rb_PresenceMode_SET_Day.UseVisualStyleBackColor = true;
            Rb_PresenceMode_SET_Day.CheckedChanged += Rb_PresenceMode_SET_Day_CheckedChanged;

            pictureBox5.Image = (Image)resources.GetObject("pictureBox5.Image");
            pictureBox5.Location = new Point(137, 176);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new Size(37, 37);
            pictureBox5.TabIndex = 138;
            pictureBox5.TabStop = false;

            pictureBox6.Image = (Image)resources.GetObject("pictureBox6.Image");
            pictureBox6.Location = new Point(105, 176);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new Size(26, 37);
            pictureBox6.TabIndex = 137;
            pictureBox6.TabStop = false;

            pictureBox7.Image = (Image)resources.GetObject("pictureBox7.Image");
            pictureBox7.Location = new Point(64, 178);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new Size(35, 35);
            pictureBox7.TabIndex = 136;
            pictureBox7.TabStop = false;

            pictureBox8.Image = (Image)resources.GetObject("pictureBox8.Image");
            pictureBox8.Location = new Point(137, 136);
            pictureBox8.Name = "pictureBox8";
            pictureBox8.Size = new Size(37, 37);
            pictureBox8.TabIndex = 135;
            pictureBox8.TabStop = false;

            pictureBox9.Image = (Image)resources.GetObject("pictureBox9.Image");
            pictureBox9.Location = new Point(128, 99);
            pictureBox9.Name = "pictureBox9";
            pictureBox9.Size = new Size(46, 35);
            pictureBox9.TabIndex = 134;
            pictureBox9.TabStop = false;

            pictureBox20.Image = (Image)resources.GetObject("pictureBox20.Image");
            pictureBox20.Location = new Point(143, 68);
            pictureBox20.Name = "pictureBox20";
            pictureBox20.Size = new Size(16, 25);
            pictureBox20.TabIndex = 133;
            pictureBox20.TabStop = false;

            pictureBox26.Image = (Image)resources.GetObject("pictureBox26.Image");
            pictureBox26.Location = new Point(128, 58);
            pictureBox26.Name = "pictureBox26";
            pictureBox26.Size = new Size(46, 35);
            pictureBox26.TabIndex = 132;
            pictureBox26.TabStop = false;

            pictureBox27.Image = (Image)resources.GetObject("pictureBox27.Image");
            pictureBox27.Location = new Point(87, 59);
            pictureBox27.Name = "pictureBox27";
            pictureBox27.Size = new Size(26, 37);
            pictureBox27.TabIndex = 131;
            pictureBox27.TabStop = false;

            pictureBox28.Image = (Image)resources.GetObject("pictureBox28.Image");
            pictureBox28.Location = new Point(143, 27);
            pictureBox28.Name = "pictureBox28";
            pictureBox28.Size = new Size(16, 25);
            pictureBox28.TabIndex = 129;
            pictureBox28.TabStop = false;

            pictureBox29.Image = (Image)resources.GetObject("pictureBox29.Image");
            pictureBox29.Location = new Point(87, 16);
            pictureBox29.Name = "pictureBox29";
            pictureBox29.Size = new Size(35, 35);
            pictureBox29.TabIndex = 127;
            pictureBox29.TabStop = false;

            pictureBox30.Image = (Image)resources.GetObject("pictureBox30.Image");
            pictureBox30.Location = new Point(128, 16);
            pictureBox30.Name = "pictureBox30";
            pictureBox30.Size = new Size(46, 35);
            pictureBox30.TabIndex = 128;
            pictureBox30.TabStop = false;

            #endregion Presence mode

            #region Edit modes

            TabPageEditModes.Controls.Add(groupBox27);
            TabPageEditModes.Controls.Add(groupBox26);
            TabPageEditModes.Controls.Add(groupBox25);
            TabPageEditModes.Controls.Add(groupBox24);
            TabPageEditModes.Location = new Point(4, 40);
            TabPageEditModes.Name = "TabPageEditModes";
            TabPageEditModes.Size = new Size(392, 381);
            TabPageEditModes.TabIndex = 12;
            TabPageEditModes.Text = "Edit modes";
            TabPageEditModes.UseVisualStyleBackColor = true;

            groupBox27.Controls.Add(Chb_EditModes_DayTemp);
            groupBox27.Controls.Add(Chb_EditModes_Time);
            groupBox27.Controls.Add(Chb_EditModes_NightTemp);
            groupBox27.Controls.Add(Chb_EditModes_CoolingDepressTemp);
            groupBox27.Controls.Add(Chb_EditModes_DepressTemp);
            groupBox27.Controls.Add(Chb_EditModes_CoolingNightTemp);
            groupBox27.Controls.Add(Chb_EditModes_CoolingDayTemp);
            groupBox27.Location = new Point(11, 55);
            groupBox27.Name = "groupBox27";
            groupBox27.Size = new Size(189, 156);
            groupBox27.TabIndex = 12;
            groupBox27.TabStop = false;
            groupBox27.Text = "Super long edit";

            Chb_EditModes_DayTemp.AutoSize = true;
            Chb_EditModes_DayTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Chb_EditModes_DayTemp.Location = new Point(13, 21);
            Chb_EditModes_DayTemp.Name = "Chb_EditModes_DayTemp";
            Chb_EditModes_DayTemp.Size = new Size(71, 17);
            Chb_EditModes_DayTemp.TabIndex = 1;
            Chb_EditModes_DayTemp.Text = "Day temp";
            Chb_EditModes_DayTemp.UseVisualStyleBackColor = true;
            Chb_EditModes_DayTemp.CheckedChanged += ChbEditModesDayTemp_CheckedChanged;

            Chb_EditModes_Time.AutoSize = true;
            Chb_EditModes_Time.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Chb_EditModes_Time.Location = new Point(13, 124);
            Chb_EditModes_Time.Name = "Chb_EditModes_Time";
            Chb_EditModes_Time.Size = new Size(49, 17);
            Chb_EditModes_Time.TabIndex = 7;
            Chb_EditModes_Time.Text = "Time";
            Chb_EditModes_Time.UseVisualStyleBackColor = true;
            Chb_EditModes_Time.CheckedChanged += ChbEditModesTime_CheckedChanged;

            Chb_EditModes_NightTemp.AutoSize = true;
            Chb_EditModes_NightTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Chb_EditModes_NightTemp.Location = new Point(13, 38);
            Chb_EditModes_NightTemp.Name = "Chb_EditModes_NightTemp";
            Chb_EditModes_NightTemp.Size = new Size(77, 17);
            Chb_EditModes_NightTemp.TabIndex = 2;
            Chb_EditModes_NightTemp.Text = "Night temp";
            Chb_EditModes_NightTemp.UseVisualStyleBackColor = true;
            Chb_EditModes_NightTemp.CheckedChanged += ChbEditModesNightTemp_CheckedChanged;

            Chb_EditModes_CoolingDepressTemp.AutoSize = true;
            Chb_EditModes_CoolingDepressTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Chb_EditModes_CoolingDepressTemp.Location = new Point(13, 106);
            Chb_EditModes_CoolingDepressTemp.Name = "Chb_EditModes_CoolingDepressTemp";
            Chb_EditModes_CoolingDepressTemp.Size = new Size(127, 17);
            Chb_EditModes_CoolingDepressTemp.TabIndex = 6;
            Chb_EditModes_CoolingDepressTemp.Text = "Cooling depress temp";
            Chb_EditModes_CoolingDepressTemp.UseVisualStyleBackColor = true;
            Chb_EditModes_CoolingDepressTemp.CheckedChanged += ChbEditModesCoolingDepressTemp_CheckedChanged;

            Chb_EditModes_DepressTemp.AutoSize = true;
            Chb_EditModes_DepressTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Chb_EditModes_DepressTemp.Location = new Point(13, 55);
            Chb_EditModes_DepressTemp.Name = "Chb_EditModes_DepressTemp";
            Chb_EditModes_DepressTemp.Size = new Size(91, 17);
            Chb_EditModes_DepressTemp.TabIndex = 3;
            Chb_EditModes_DepressTemp.Text = "Depress temp";
            Chb_EditModes_DepressTemp.UseVisualStyleBackColor = true;
            Chb_EditModes_DepressTemp.CheckedChanged += ChbEditModesDepressTemp_CheckedChanged;

            Chb_EditModes_CoolingNightTemp.AutoSize = true;
            Chb_EditModes_CoolingNightTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Chb_EditModes_CoolingNightTemp.Location = new Point(13, 89);
            Chb_EditModes_CoolingNightTemp.Name = "Chb_EditModes_CoolingNightTemp";
            Chb_EditModes_CoolingNightTemp.Size = new Size(113, 17);
            Chb_EditModes_CoolingNightTemp.TabIndex = 5;
            Chb_EditModes_CoolingNightTemp.Text = "Cooling night temp";
            Chb_EditModes_CoolingNightTemp.UseVisualStyleBackColor = true;
            Chb_EditModes_CoolingNightTemp.CheckedChanged += ChbEditModesCoolingNightTemp_CheckedChanged;

            Chb_EditModes_CoolingDayTemp.AutoSize = true;
            Chb_EditModes_CoolingDayTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Chb_EditModes_CoolingDayTemp.Location = new Point(13, 72);
            Chb_EditModes_CoolingDayTemp.Name = "Chb_EditModes_CoolingDayTemp";
            Chb_EditModes_CoolingDayTemp.Size = new Size(107, 17);
            Chb_EditModes_CoolingDayTemp.TabIndex = 4;
            Chb_EditModes_CoolingDayTemp.Text = "Cooling day temp";
            Chb_EditModes_CoolingDayTemp.UseVisualStyleBackColor = true;
            Chb_EditModes_CoolingDayTemp.CheckedChanged += ChbEditModesCoolingDayTemp_CheckedChanged;

            groupBox26.Controls.Add(Chb_EditModes_TimeProgram);
            groupBox26.Location = new Point(11, 217);
            groupBox26.Name = "groupBox26";
            groupBox26.Size = new Size(189, 47);
            groupBox26.TabIndex = 11;
            groupBox26.TabStop = false;
            groupBox26.Text = "Long edit";

            Chb_EditModes_TimeProgram.AutoSize = true;
            Chb_EditModes_TimeProgram.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Chb_EditModes_TimeProgram.Location = new Point(13, 19);
            Chb_EditModes_TimeProgram.Name = "Chb_EditModes_TimeProgram";
            Chb_EditModes_TimeProgram.Size = new Size(90, 17);
            Chb_EditModes_TimeProgram.TabIndex = 8;
            Chb_EditModes_TimeProgram.Text = "Time program";
            Chb_EditModes_TimeProgram.UseVisualStyleBackColor = true;
            Chb_EditModes_TimeProgram.CheckedChanged += ChbEditModesTimeProgram_CheckedChanged;

            groupBox25.Controls.Add(Chb_EditModes_PresenceMode);
            groupBox25.Location = new Point(11, 270);
            groupBox25.Name = "groupBox25";
            groupBox25.Size = new Size(189, 58);
            groupBox25.TabIndex = 10;
            groupBox25.TabStop = false;
            groupBox25.Text = "Quick/super long edit";

            Chb_EditModes_PresenceMode.AutoSize = true;
            Chb_EditModes_PresenceMode.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Chb_EditModes_PresenceMode.Location = new Point(13, 19);
            Chb_EditModes_PresenceMode.Name = "Chb_EditModes_PresenceMode";
            Chb_EditModes_PresenceMode.Size = new Size(100, 17);
            Chb_EditModes_PresenceMode.TabIndex = 8;
            Chb_EditModes_PresenceMode.Text = "Presence mode";
            Chb_EditModes_PresenceMode.UseVisualStyleBackColor = true;
            Chb_EditModes_PresenceMode.CheckedChanged += ChbEditModesPresenceMode_CheckedChanged;

            groupBox24.Controls.Add(Chb_EditModes_TempCorrection);
            groupBox24.Location = new Point(11, 8);
            groupBox24.Name = "groupBox24";
            groupBox24.Size = new Size(189, 41);
            groupBox24.TabIndex = 9;
            groupBox24.TabStop = false;
            groupBox24.Text = "Instant edit";

            Chb_EditModes_TempCorrection.AutoSize = true;
            Chb_EditModes_TempCorrection.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Chb_EditModes_TempCorrection.Location = new Point(13, 15);
            Chb_EditModes_TempCorrection.Name = "Chb_EditModes_TempCorrection";
            Chb_EditModes_TempCorrection.Size = new Size(103, 17);
            Chb_EditModes_TempCorrection.TabIndex = 0;
            Chb_EditModes_TempCorrection.Text = "Temp correction";
            Chb_EditModes_TempCorrection.UseVisualStyleBackColor = true;
            Chb_EditModes_TempCorrection.CheckedChanged += ChbEditModesTempCorrection_CheckedChanged;

            #endregion Edit modes

            #region Controller settings

            TabPagesControllerSettings.Controls.Add(Tb_ControllerSettings_ExtSensCorr);
            TabPagesControllerSettings.Controls.Add(groupBox6);
            TabPagesControllerSettings.Controls.Add(groupBox4);
            TabPagesControllerSettings.Controls.Add(groupBox3);
            TabPagesControllerSettings.Controls.Add(GbControllerSettingsValveExerciseUC);
            TabPagesControllerSettings.Controls.Add(GbRegulationType);
            TabPagesControllerSettings.Controls.Add(groupBox1);
            TabPagesControllerSettings.Controls.Add(GbHeatOnly);
            TabPagesControllerSettings.Controls.Add(ValvePolarity);
            TabPagesControllerSettings.Controls.Add(label24);
            TabPagesControllerSettings.Controls.Add(label47);
            TabPagesControllerSettings.Controls.Add(Tb_ControllerSettings_TempSensCorr);
            TabPagesControllerSettings.Controls.Add(label6);
            TabPagesControllerSettings.Controls.Add(label46);
            TabPagesControllerSettings.Controls.Add(label51);
            TabPagesControllerSettings.Controls.Add(Tb_ControllerSettings_TempStep);
            TabPagesControllerSettings.Controls.Add(label48);
            TabPagesControllerSettings.Controls.Add(GbControllerSettingsShowMode);
            TabPagesControllerSettings.Controls.Add(label73);
            TabPagesControllerSettings.Controls.Add(Cb_ControllerSettings_QuickEditMode);
            TabPagesControllerSettings.Controls.Add(Tb_ControllerSettings_SuperLongPushTime);
            TabPagesControllerSettings.Controls.Add(Tb_ControllerSettings_Iconst);
            TabPagesControllerSettings.Controls.Add(label71);
            TabPagesControllerSettings.Controls.Add(label20);
            TabPagesControllerSettings.Controls.Add(label26);
            TabPagesControllerSettings.Controls.Add(label16);
            TabPagesControllerSettings.Controls.Add(label15);
            TabPagesControllerSettings.Controls.Add(label14);
            TabPagesControllerSettings.Controls.Add(label5);
            TabPagesControllerSettings.Controls.Add(Tb_ControllerSettings_TbLongPushTime);
            TabPagesControllerSettings.Controls.Add(Tb_ControllerSettings_Pband);
            TabPagesControllerSettings.Controls.Add(label17);
            TabPagesControllerSettings.Controls.Add(Tb_ControllerSettings_TimeSchedStep);
            TabPagesControllerSettings.Controls.Add(label21);
            TabPagesControllerSettings.Controls.Add(Tb_ControllerSettings_EditReturnTime);
            TabPagesControllerSettings.Controls.Add(label4);
            TabPagesControllerSettings.Controls.Add(label72);
            TabPagesControllerSettings.Controls.Add(Tb_ControllerSettings_Showtime);
            TabPagesControllerSettings.Controls.Add(label1);
            TabPagesControllerSettings.Controls.Add(label11);
            TabPagesControllerSettings.Controls.Add(label8);
            TabPagesControllerSettings.Controls.Add(GbControllerSettingsTemperatureCorrection);
            TabPagesControllerSettings.Controls.Add(GbControllerSettingsPresenceModeType);
            TabPagesControllerSettings.Location = new Point(4, 40);
            TabPagesControllerSettings.Name = "TabPagesControllerSettings";
            TabPagesControllerSettings.Size = new Size(392, 381);
            TabPagesControllerSettings.TabIndex = 9;
            TabPagesControllerSettings.Text = "Controller settings";
            TabPagesControllerSettings.UseVisualStyleBackColor = true;

            Tb_ControllerSettings_ExtSensCorr.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Tb_ControllerSettings_ExtSensCorr.Location = new Point(315, 207);
            Tb_ControllerSettings_ExtSensCorr.Name = "Tb_ControllerSettings_ExtSensCorr";
            Tb_ControllerSettings_ExtSensCorr.Size = new Size(40, 20);
            Tb_ControllerSettings_ExtSensCorr.TabIndex = 151;
            Tb_ControllerSettings_ExtSensCorr.Enter += Tb_ControllerSettings_ExtSensCorr_Enter;
            Tb_ControllerSettings_ExtSensCorr.KeyDown += Tb_ControllerSettings_ExtSensCorr_KeyDown;
            Tb_ControllerSettings_ExtSensCorr.Leave += Tb_ControllerSettings_ExtSensCorr_Leave;

            groupBox6.Controls.Add(Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Disable);
            groupBox6.Controls.Add(Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Enable);
            groupBox6.Location = new Point(204, 235);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new Size(178, 38);
            groupBox6.TabIndex = 150;
            groupBox6.TabStop = false;
            groupBox6.Text = "Ignore function";

            Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Disable.AutoSize = true;
            Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Disable.Checked = true;
            Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Disable.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Disable.Location = new Point(102, 14);
            Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Disable.Name = "Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Disable";
            Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Disable.Size = new Size(60, 17);
            Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Disable.TabIndex = 0;
            Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Disable.TabStop = true;
            Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Disable.Text = "Disable";
            Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Disable.UseVisualStyleBackColor = true;

            Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Enable.AutoSize = true;
            Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Enable.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Enable.Location = new Point(9, 14);
            Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Enable.Name = "Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Enable";
            Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Enable.Size = new Size(58, 17);
            Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Enable.TabIndex = 0;
            Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Enable.TabStop = true;
            Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Enable.Text = "Enable";
            Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Enable.UseVisualStyleBackColor = true;
            Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Enable.CheckedChanged += Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Enable_CheckedChanged;

            groupBox4.Controls.Add(Rb_ControllerSettings_RegulationConfig_Average);
            groupBox4.Controls.Add(Rb_ControllerSettings_RegulationConfig_External);
            groupBox4.Controls.Add(Rb_ControllerSettings_RegulationConfig_Internal);
            groupBox4.Location = new Point(204, 273);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(178, 95);
            groupBox4.TabIndex = 149;
            groupBox4.TabStop = false;
            groupBox4.Text = "Regulator config";

            Rb_ControllerSettings_RegulationConfig_Average.AutoSize = true;
            Rb_ControllerSettings_RegulationConfig_Average.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Rb_ControllerSettings_RegulationConfig_Average.Location = new Point(9, 69);
            Rb_ControllerSettings_RegulationConfig_Average.Name = "Rb_ControllerSettings_RegulationConfig_Average";
            Rb_ControllerSettings_RegulationConfig_Average.Size = new Size(145, 17);
            Rb_ControllerSettings_RegulationConfig_Average.TabIndex = 0;
            Rb_ControllerSettings_RegulationConfig_Average.Text = "Average internal+external";
            Rb_ControllerSettings_RegulationConfig_Average.UseVisualStyleBackColor = true;
            Rb_ControllerSettings_RegulationConfig_Average.CheckedChanged += Rb_ControllerSettings_RegulationConfig_Average_CheckedChanged;

            Rb_ControllerSettings_RegulationConfig_External.AutoSize = true;
            Rb_ControllerSettings_RegulationConfig_External.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Rb_ControllerSettings_RegulationConfig_External.Location = new Point(9, 44);
            Rb_ControllerSettings_RegulationConfig_External.Name = "Rb_ControllerSettings_RegulationConfig_External";
            Rb_ControllerSettings_RegulationConfig_External.Size = new Size(89, 17);
            Rb_ControllerSettings_RegulationConfig_External.TabIndex = 0;
            Rb_ControllerSettings_RegulationConfig_External.Text = "External temp";
            Rb_ControllerSettings_RegulationConfig_External.UseVisualStyleBackColor = true;
            Rb_ControllerSettings_RegulationConfig_External.CheckedChanged += Rb_ControllerSettings_RegulationConfig_External_CheckedChanged;

            Rb_ControllerSettings_RegulationConfig_Internal.AutoSize = true;
            Rb_ControllerSettings_RegulationConfig_Internal.Checked = true;
            Rb_ControllerSettings_RegulationConfig_Internal.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Rb_ControllerSettings_RegulationConfig_Internal.Location = new Point(9, 19);
            Rb_ControllerSettings_RegulationConfig_Internal.Name = "Rb_ControllerSettings_RegulationConfig_Internal";
            Rb_ControllerSettings_RegulationConfig_Internal.Size = new Size(86, 17);
            Rb_ControllerSettings_RegulationConfig_Internal.TabIndex = 0;
            Rb_ControllerSettings_RegulationConfig_Internal.TabStop = true;
            Rb_ControllerSettings_RegulationConfig_Internal.Text = "Internal temp";
            Rb_ControllerSettings_RegulationConfig_Internal.UseVisualStyleBackColor = true;
            Rb_ControllerSettings_RegulationConfig_Internal.CheckedChanged += Rb_ControllerSettings_RegulationConfig_Internal_CheckedChanged;

            groupBox3.Controls.Add(ResetTempCorrectionDisable);
            groupBox3.Controls.Add(Rb_ControllerSettings_ResetTempCorrection_Enable);
            groupBox3.Location = new Point(3, 160);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(195, 37);
            groupBox3.TabIndex = 148;
            groupBox3.TabStop = false;
            groupBox3.Text = "Reset temp correction";

            ResetTempCorrectionDisable.AutoSize = true;
            ResetTempCorrectionDisable.Checked = true;
            ResetTempCorrectionDisable.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            ResetTempCorrectionDisable.Location = new Point(99, 14);
            ResetTempCorrectionDisable.Name = "ResetTempCorrectionDisable";
            ResetTempCorrectionDisable.Size = new Size(60, 17);
            ResetTempCorrectionDisable.TabIndex = 1;
            ResetTempCorrectionDisable.TabStop = true;
            ResetTempCorrectionDisable.Text = "Disable";
            ResetTempCorrectionDisable.UseVisualStyleBackColor = true;

            Rb_ControllerSettings_ResetTempCorrection_Enable.AutoSize = true;
            Rb_ControllerSettings_ResetTempCorrection_Enable.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Rb_ControllerSettings_ResetTempCorrection_Enable.Location = new Point(5, 14);
            Rb_ControllerSettings_ResetTempCorrection_Enable.Name = "Rb_ControllerSettings_ResetTempCorrection_Enable";
            Rb_ControllerSettings_ResetTempCorrection_Enable.Size = new Size(58, 17);
            Rb_ControllerSettings_ResetTempCorrection_Enable.TabIndex = 0;
            Rb_ControllerSettings_ResetTempCorrection_Enable.TabStop = true;
            Rb_ControllerSettings_ResetTempCorrection_Enable.Text = "Enable";
            Rb_ControllerSettings_ResetTempCorrection_Enable.UseVisualStyleBackColor = true;
            Rb_ControllerSettings_ResetTempCorrection_Enable.CheckedChanged += Rb_ControllerSettings_ResetTempCorrection_Enable_CheckedChanged;

            GbControllerSettingsValveExerciseUC.Controls.Add(Rb_ControllerSettings_ValveExcercise_ON);
            GbControllerSettingsValveExerciseUC.Controls.Add(RbValveExcerciseOff);
            GbControllerSettingsValveExerciseUC.Location = new Point(3, 84);
            GbControllerSettingsValveExerciseUC.Name = "GbControllerSettingsValveExerciseUC";
            GbControllerSettingsValveExerciseUC.Size = new Size(195, 38);
            GbControllerSettingsValveExerciseUC.TabIndex = 147;
            GbControllerSettingsValveExerciseUC.TabStop = false;
            GbControllerSettingsValveExerciseUC.Text = "Valve exercise";

            Rb_ControllerSettings_ValveExcercise_ON.AutoSize = true;
            Rb_ControllerSettings_ValveExcercise_ON.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Rb_ControllerSettings_ValveExcercise_ON.Location = new Point(6, 15);
            Rb_ControllerSettings_ValveExcercise_ON.Name = "Rb_ControllerSettings_ValveExcercise_ON";
            Rb_ControllerSettings_ValveExcercise_ON.Size = new Size(39, 17);
            Rb_ControllerSettings_ValveExcercise_ON.TabIndex = 1;
            Rb_ControllerSettings_ValveExcercise_ON.TabStop = true;
            Rb_ControllerSettings_ValveExcercise_ON.Text = "On";
            Rb_ControllerSettings_ValveExcercise_ON.UseVisualStyleBackColor = true;
            Rb_ControllerSettings_ValveExcercise_ON.CheckedChanged += Rb_ControllerSettings_ValveExcercise_ON_CheckedChanged;

            RbValveExcerciseOff.AutoSize = true;
            RbValveExcerciseOff.Checked = true;
            RbValveExcerciseOff.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            RbValveExcerciseOff.Location = new Point(99, 15);
            RbValveExcerciseOff.Name = "RbValveExcerciseOff";
            RbValveExcerciseOff.Size = new Size(39, 17);
            RbValveExcerciseOff.TabIndex = 0;
            RbValveExcerciseOff.TabStop = true;
            RbValveExcerciseOff.Text = "Off";
            RbValveExcerciseOff.UseVisualStyleBackColor = true;

            GbRegulationType.Controls.Add(RegulationTypePI);
            GbRegulationType.Controls.Add(Chb_ControllerSettings_RegulationType_PI);
            GbRegulationType.Location = new Point(3, 197);
            GbRegulationType.Name = "GbRegulationType";
            GbRegulationType.Size = new Size(195, 38);
            GbRegulationType.TabIndex = 146;
            GbRegulationType.TabStop = false;
            GbRegulationType.Text = "Regulation type";

            RegulationTypePI.AutoSize = true;
            RegulationTypePI.Checked = true;
            RegulationTypePI.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            RegulationTypePI.Location = new Point(99, 16);
            RegulationTypePI.Name = "RegulationTypePI";
            RegulationTypePI.Size = new Size(35, 17);
            RegulationTypePI.TabIndex = 1;
            RegulationTypePI.TabStop = true;
            RegulationTypePI.Text = "PI";
            RegulationTypePI.UseVisualStyleBackColor = true;

            Chb_ControllerSettings_RegulationType_PI.AutoSize = true;
            Chb_ControllerSettings_RegulationType_PI.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Chb_ControllerSettings_RegulationType_PI.Location = new Point(7, 16);
            Chb_ControllerSettings_RegulationType_PI.Name = "Chb_ControllerSettings_RegulationType_PI";
            Chb_ControllerSettings_RegulationType_PI.Size = new Size(56, 17);
            Chb_ControllerSettings_RegulationType_PI.TabIndex = 0;
            Chb_ControllerSettings_RegulationType_PI.TabStop = true;
            Chb_ControllerSettings_RegulationType_PI.Text = "On-Off";
            Chb_ControllerSettings_RegulationType_PI.UseVisualStyleBackColor = true;
            Chb_ControllerSettings_RegulationType_PI.CheckedChanged += Chb_ControllerSettings_RegulationType_PI_CheckedChanged;

            groupBox1.Controls.Add(Chb_ControllerSettings_CoolOnly_Disable);
            groupBox1.Controls.Add(Chb_ControllerSettings_CoolOnly_Enable);
            groupBox1.Location = new Point(3, 273);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(195, 38);
            groupBox1.TabIndex = 144;
            groupBox1.TabStop = false;
            groupBox1.Text = "Cool only";

            Chb_ControllerSettings_CoolOnly_Disable.AutoSize = true;
            Chb_ControllerSettings_CoolOnly_Disable.Checked = true;
            Chb_ControllerSettings_CoolOnly_Disable.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Chb_ControllerSettings_CoolOnly_Disable.Location = new Point(99, 15);
            Chb_ControllerSettings_CoolOnly_Disable.Name = "Chb_ControllerSettings_CoolOnly_Disable";
            Chb_ControllerSettings_CoolOnly_Disable.Size = new Size(60, 17);
            Chb_ControllerSettings_CoolOnly_Disable.TabIndex = 1;
            Chb_ControllerSettings_CoolOnly_Disable.TabStop = true;
            Chb_ControllerSettings_CoolOnly_Disable.Text = "Disable";
            Chb_ControllerSettings_CoolOnly_Disable.UseVisualStyleBackColor = true;

            Chb_ControllerSettings_CoolOnly_Enable.AutoSize = true;
            Chb_ControllerSettings_CoolOnly_Enable.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Chb_ControllerSettings_CoolOnly_Enable.Location = new Point(7, 15);
            Chb_ControllerSettings_CoolOnly_Enable.Name = "Chb_ControllerSettings_CoolOnly_Enable";
            Chb_ControllerSettings_CoolOnly_Enable.Size = new Size(58, 17);
            Chb_ControllerSettings_CoolOnly_Enable.TabIndex = 0;
            Chb_ControllerSettings_CoolOnly_Enable.TabStop = true;
            Chb_ControllerSettings_CoolOnly_Enable.Text = "Enable";
            Chb_ControllerSettings_CoolOnly_Enable.UseVisualStyleBackColor = true;
            Chb_ControllerSettings_CoolOnly_Enable.CheckedChanged += Chb_ControllerSettings_CoolOnly_Enable_CheckedChanged;

            GbHeatOnly.Controls.Add(Chb_ControllerSettings_HeatOnly_Disable);
            GbHeatOnly.Controls.Add(Chb_ControllerSettings_HeatOnly_Enable);
            GbHeatOnly.Location = new Point(3, 235);
            GbHeatOnly.Name = "GbHeatOnly";
            GbHeatOnly.Size = new Size(195, 38);
            GbHeatOnly.TabIndex = 144;
            GbHeatOnly.TabStop = false;
            GbHeatOnly.Text = "Heat only";

            Chb_ControllerSettings_HeatOnly_Disable.AutoSize = true;
            Chb_ControllerSettings_HeatOnly_Disable.Checked = true;
            Chb_ControllerSettings_HeatOnly_Disable.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Chb_ControllerSettings_HeatOnly_Disable.Location = new Point(99, 15);
            Chb_ControllerSettings_HeatOnly_Disable.Name = "Chb_ControllerSettings_HeatOnly_Disable";
            Chb_ControllerSettings_HeatOnly_Disable.Size = new Size(60, 17);
            Chb_ControllerSettings_HeatOnly_Disable.TabIndex = 1;
            Chb_ControllerSettings_HeatOnly_Disable.TabStop = true;
            Chb_ControllerSettings_HeatOnly_Disable.Text = "Disable";
            Chb_ControllerSettings_HeatOnly_Disable.UseVisualStyleBackColor = true;

            Chb_ControllerSettings_HeatOnly_Enable.AutoSize = true;
            Chb_ControllerSettings_HeatOnly_Enable.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Chb_ControllerSettings_HeatOnly_Enable.Location = new Point(7, 15);
            Chb_ControllerSettings_HeatOnly_Enable.Name = "Chb_ControllerSettings_HeatOnly_Enable";
            Chb_ControllerSettings_HeatOnly_Enable.Size = new Size(58, 17);
            Chb_ControllerSettings_HeatOnly_Enable.TabIndex = 0;
            Chb_ControllerSettings_HeatOnly_Enable.TabStop = true;
            Chb_ControllerSettings_HeatOnly_Enable.Text = "Enable";
            Chb_ControllerSettings_HeatOnly_Enable.UseVisualStyleBackColor = true;
            Chb_ControllerSettings_HeatOnly_Enable.CheckedChanged += Chb_ControllerSettings_HeatOnly_Enable_CheckedChanged;

            ValvePolarity.Controls.Add(RbValvePolNCproFC);
            ValvePolarity.Controls.Add(Chb_ControllerSettings_Valvepolarity_NO);
            ValvePolarity.Location = new Point(3, 122);
            ValvePolarity.Name = "ValvePolarity";
            ValvePolarity.Size = new Size(195, 38);
            ValvePolarity.TabIndex = 143;
            ValvePolarity.TabStop = false;
            ValvePolarity.Text = "Valve polarity";

            RbValvePolNCproFC.AutoSize = true;
            RbValvePolNCproFC.Checked = true;
            RbValvePolNCproFC.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            RbValvePolNCproFC.Location = new Point(99, 16);
            RbValvePolNCproFC.Name = "RbValvePolNCproFC";
            RbValvePolNCproFC.Size = new Size(40, 17);
            RbValvePolNCproFC.TabIndex = 1;
            RbValvePolNCproFC.TabStop = true;
            RbValvePolNCproFC.Text = "NC";
            RbValvePolNCproFC.UseVisualStyleBackColor = true;

            Chb_ControllerSettings_Valvepolarity_NO.AutoSize = true;
            Chb_ControllerSettings_Valvepolarity_NO.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Chb_ControllerSettings_Valvepolarity_NO.Location = new Point(6, 16);
            Chb_ControllerSettings_Valvepolarity_NO.Name = "Chb_ControllerSettings_Valvepolarity_NO";
            Chb_ControllerSettings_Valvepolarity_NO.Size = new Size(41, 17);
            Chb_ControllerSettings_Valvepolarity_NO.TabIndex = 0;
            Chb_ControllerSettings_Valvepolarity_NO.TabStop = true;
            Chb_ControllerSettings_Valvepolarity_NO.Text = "NO";
            Chb_ControllerSettings_Valvepolarity_NO.UseVisualStyleBackColor = true;
            Chb_ControllerSettings_Valvepolarity_NO.CheckedChanged += Chb_ControllerSettings_Valvepolarity_NO_CheckedChanged;

            label24.AutoSize = true;
            label24.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label24.Location = new Point(361, 210);
            label24.Name = "label24";
            label24.Size = new Size(18, 13);
            label24.TabIndex = 142;
            label24.Text = "°C";

            label47.AutoSize = true;
            label47.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label47.Location = new Point(361, 190);
            label47.Name = "label47";
            label47.Size = new Size(18, 13);
            label47.TabIndex = 142;
            label47.Text = "°C";

            Tb_ControllerSettings_TempSensCorr.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Tb_ControllerSettings_TempSensCorr.Location = new Point(315, 187);
            Tb_ControllerSettings_TempSensCorr.MaxLength = 6;
            Tb_ControllerSettings_TempSensCorr.Name = "Tb_ControllerSettings_TempSensCorr";
            Tb_ControllerSettings_TempSensCorr.Size = new Size(40, 20);
            Tb_ControllerSettings_TempSensCorr.TabIndex = 137;
            Tb_ControllerSettings_TempSensCorr.Enter += TbTempSensCorr_Enter;
            Tb_ControllerSettings_TempSensCorr.KeyDown += TbTempSensCorr_KeyDown;
            Tb_ControllerSettings_TempSensCorr.Leave += TbTempSensCorr_Leave;

            label6.AutoSize = true;
            label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label6.Location = new Point(204, 210);
            label6.Name = "label6";
            label6.Size = new Size(101, 13);
            label6.TabIndex = 140;
            label6.Text = "Extern. sensor corr. ";

            label46.AutoSize = true;
            label46.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label46.Location = new Point(204, 190);
            label46.Name = "label46";
            label46.Size = new Size(92, 13);
            label46.TabIndex = 140;
            label46.Text = "Temp sensor corr.";

            label51.AutoSize = true;
            label51.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label51.Location = new Point(361, 170);
            label51.Name = "label51";
            label51.Size = new Size(18, 13);
            label51.TabIndex = 136;
            label51.Text = "°C";

            Tb_ControllerSettings_TempStep.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Tb_ControllerSettings_TempStep.Location = new Point(315, 167);
            Tb_ControllerSettings_TempStep.MaxLength = 6;
            Tb_ControllerSettings_TempStep.Name = "Tb_ControllerSettings_TempStep";
            Tb_ControllerSettings_TempStep.Size = new Size(40, 20);
            Tb_ControllerSettings_TempStep.TabIndex = 134;
            Tb_ControllerSettings_TempStep.Enter += TbTempStep_Enter;
            Tb_ControllerSettings_TempStep.KeyDown += TbTempStep_KeyDown;
            Tb_ControllerSettings_TempStep.Leave += TbTempStep_Leave;

            label48.AutoSize = true;
            label48.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label48.Location = new Point(204, 170);
            label48.Name = "label48";
            label48.Size = new Size(90, 13);
            label48.TabIndex = 135;
            label48.Text = "Temperature step";

            GbControllerSettingsShowMode.Controls.Add(Chb_ControllerSettings_Showmode_RegTemp);
            GbControllerSettingsShowMode.Controls.Add(Chb_ControllerSettings_Showmode_Time);
            GbControllerSettingsShowMode.Controls.Add(Chb_ControllerSettings_Showmode_OutTemp);
            GbControllerSettingsShowMode.Controls.Add(Chb_ControllerSettings_Showmode_Temp);
            GbControllerSettingsShowMode.Location = new Point(3, 311);
            GbControllerSettingsShowMode.Name = "GbControllerSettingsShowMode";
            GbControllerSettingsShowMode.Size = new Size(195, 57);
            GbControllerSettingsShowMode.TabIndex = 133;
            GbControllerSettingsShowMode.TabStop = false;
            GbControllerSettingsShowMode.Text = "Show mode";

            Chb_ControllerSettings_Showmode_RegTemp.AutoSize = true;
            Chb_ControllerSettings_Showmode_RegTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Chb_ControllerSettings_Showmode_RegTemp.Location = new Point(99, 37);
            Chb_ControllerSettings_Showmode_RegTemp.Name = "Chb_ControllerSettings_Showmode_RegTemp";
            Chb_ControllerSettings_Showmode_RegTemp.Size = new Size(75, 17);
            Chb_ControllerSettings_Showmode_RegTemp.TabIndex = 1;
            Chb_ControllerSettings_Showmode_RegTemp.Text = "Reg. temp";
            Chb_ControllerSettings_Showmode_RegTemp.UseVisualStyleBackColor = true;
            Chb_ControllerSettings_Showmode_RegTemp.CheckedChanged += Chb_ControllerSettings_Showmode_RegTemp_CheckedChanged;

            Chb_ControllerSettings_Showmode_Time.AutoSize = true;
            Chb_ControllerSettings_Showmode_Time.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Chb_ControllerSettings_Showmode_Time.Location = new Point(6, 37);
            Chb_ControllerSettings_Showmode_Time.Name = "Chb_ControllerSettings_Showmode_Time";
            Chb_ControllerSettings_Showmode_Time.Size = new Size(49, 17);
            Chb_ControllerSettings_Showmode_Time.TabIndex = 0;
            Chb_ControllerSettings_Showmode_Time.Text = "Time";
            Chb_ControllerSettings_Showmode_Time.UseVisualStyleBackColor = true;
            Chb_ControllerSettings_Showmode_Time.CheckedChanged += Chb_ControllerSettings_Showmode_Time_CheckedChanged;

            Chb_ControllerSettings_Showmode_OutTemp.AutoSize = true;
            Chb_ControllerSettings_Showmode_OutTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Chb_ControllerSettings_Showmode_OutTemp.Location = new Point(99, 14);
            Chb_ControllerSettings_Showmode_OutTemp.Name = "Chb_ControllerSettings_Showmode_OutTemp";
            Chb_ControllerSettings_Showmode_OutTemp.Size = new Size(70, 17);
            Chb_ControllerSettings_Showmode_OutTemp.TabIndex = 0;
            Chb_ControllerSettings_Showmode_OutTemp.Text = "Ext. temp";
            Chb_ControllerSettings_Showmode_OutTemp.UseVisualStyleBackColor = true;
            Chb_ControllerSettings_Showmode_OutTemp.CheckedChanged += Chb_ControllerSettings_Showmode_OutTemp_CheckedChanged;

            Chb_ControllerSettings_Showmode_Temp.AutoSize = true;
            Chb_ControllerSettings_Showmode_Temp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Chb_ControllerSettings_Showmode_Temp.Location = new Point(6, 14);
            Chb_ControllerSettings_Showmode_Temp.Name = "Chb_ControllerSettings_Showmode_Temp";
            Chb_ControllerSettings_Showmode_Temp.Size = new Size(53, 17);
            Chb_ControllerSettings_Showmode_Temp.TabIndex = 0;
            Chb_ControllerSettings_Showmode_Temp.Text = "Temp";
            Chb_ControllerSettings_Showmode_Temp.UseVisualStyleBackColor = true;
            Chb_ControllerSettings_Showmode_Temp.CheckedChanged += Chb_ControllerSettings_Showmode_Temp_CheckedChanged;

            label73.AutoSize = true;
            label73.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label73.Location = new Point(204, 70);
            label73.Name = "label73";
            label73.Size = new Size(106, 13);
            label73.TabIndex = 3;
            label73.Text = "Super long push time";

            Cb_ControllerSettings_QuickEditMode.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Cb_ControllerSettings_QuickEditMode.FormattingEnabled = true;
            Cb_ControllerSettings_QuickEditMode.Items.AddRange(new object[] { "None", "Presence", "Fan mode" });
            Cb_ControllerSettings_QuickEditMode.Location = new Point(315, 6);
            Cb_ControllerSettings_QuickEditMode.Name = "Cb_ControllerSettings_QuickEditMode";
            Cb_ControllerSettings_QuickEditMode.Size = new Size(69, 21);
            Cb_ControllerSettings_QuickEditMode.TabIndex = 2;
            Cb_ControllerSettings_QuickEditMode.SelectedIndexChanged += CbQuickEditMode_SelectedIndexChanged;

            Tb_ControllerSettings_SuperLongPushTime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Tb_ControllerSettings_SuperLongPushTime.Location = new Point(315, 67);
            Tb_ControllerSettings_SuperLongPushTime.Name = "Tb_ControllerSettings_SuperLongPushTime";
            Tb_ControllerSettings_SuperLongPushTime.Size = new Size(40, 20);
            Tb_ControllerSettings_SuperLongPushTime.TabIndex = 2;
            Tb_ControllerSettings_SuperLongPushTime.Enter += TbSuperLongPushTime_Enter;
            Tb_ControllerSettings_SuperLongPushTime.KeyDown += TbSuperLongPushTime_KeyDown;
            Tb_ControllerSettings_SuperLongPushTime.Leave += TbSuperLongPushTime_Leave;

            Tb_ControllerSettings_Iconst.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Tb_ControllerSettings_Iconst.Location = new Point(315, 107);
            Tb_ControllerSettings_Iconst.Name = "Tb_ControllerSettings_Iconst";
            Tb_ControllerSettings_Iconst.Size = new Size(40, 20);
            Tb_ControllerSettings_Iconst.TabIndex = 3;
            Tb_ControllerSettings_Iconst.Enter += TbIconst_Enter;
            Tb_ControllerSettings_Iconst.KeyDown += TbIconst_KeyDown;
            Tb_ControllerSettings_Iconst.Leave += TbIconst_Leave;

            label71.AutoSize = true;
            label71.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label71.Location = new Point(204, 50);
            label71.Name = "label71";
            label71.Size = new Size(79, 13);
            label71.TabIndex = 3;
            label71.Text = "Long push time";

            label20.AutoSize = true;
            label20.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label20.Location = new Point(361, 129);
            label20.Name = "label20";
            label20.Size = new Size(23, 13);
            label20.TabIndex = 1;
            label20.Text = "min";

            label26.AutoSize = true;
            label26.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label26.Location = new Point(361, 150);
            label26.Name = "label26";
            label26.Size = new Size(12, 13);
            label26.TabIndex = 1;
            label26.Text = "s";

            label16.AutoSize = true;
            label16.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label16.Location = new Point(361, 30);
            label16.Name = "label16";
            label16.Size = new Size(12, 13);
            label16.TabIndex = 1;
            label16.Text = "s";

            label15.AutoSize = true;
            label15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label15.Location = new Point(361, 50);
            label15.Name = "label15";
            label15.Size = new Size(12, 13);
            label15.TabIndex = 1;
            label15.Text = "s";

            label14.AutoSize = true;
            label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label14.Location = new Point(361, 70);
            label14.Name = "label14";
            label14.Size = new Size(12, 13);
            label14.TabIndex = 1;
            label14.Text = "s";

            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label5.Location = new Point(361, 110);
            label5.Name = "label5";
            label5.Size = new Size(12, 13);
            label5.TabIndex = 1;
            label5.Text = "s";

            Tb_ControllerSettings_TbLongPushTime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Tb_ControllerSettings_TbLongPushTime.Location = new Point(315, 47);
            Tb_ControllerSettings_TbLongPushTime.Name = "Tb_ControllerSettings_TbLongPushTime";
            Tb_ControllerSettings_TbLongPushTime.Size = new Size(40, 20);
            Tb_ControllerSettings_TbLongPushTime.TabIndex = 2;
            Tb_ControllerSettings_TbLongPushTime.Enter += TbLongPushTime_Enter;
            Tb_ControllerSettings_TbLongPushTime.KeyDown += TbLongPushTime_KeyDown;
            Tb_ControllerSettings_TbLongPushTime.Leave += TbLongPushTime_Leave;

            Tb_ControllerSettings_Pband.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Tb_ControllerSettings_Pband.Location = new Point(315, 87);
            Tb_ControllerSettings_Pband.Name = "Tb_ControllerSettings_Pband";
            Tb_ControllerSettings_Pband.Size = new Size(40, 20);
            Tb_ControllerSettings_Pband.TabIndex = 3;
            Tb_ControllerSettings_Pband.Enter += Tb_ControllerSettings_Pband_Enter;
            Tb_ControllerSettings_Pband.KeyDown += TbPband_KeyDown;
            Tb_ControllerSettings_Pband.Leave += TbPband_Leave;

            label17.AutoSize = true;
            label17.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label17.Location = new Point(204, 130);
            label17.Name = "label17";
            label17.Size = new Size(88, 13);
            label17.TabIndex = 3;
            label17.Text = "Time sched. step";

            Tb_ControllerSettings_TimeSchedStep.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Tb_ControllerSettings_TimeSchedStep.Location = new Point(315, 127);
            Tb_ControllerSettings_TimeSchedStep.Name = "Tb_ControllerSettings_TimeSchedStep";
            Tb_ControllerSettings_TimeSchedStep.Size = new Size(40, 20);
            Tb_ControllerSettings_TimeSchedStep.TabIndex = 2;
            Tb_ControllerSettings_TimeSchedStep.Enter += TbTimeSchedStep_Enter;
            Tb_ControllerSettings_TimeSchedStep.KeyDown += TbTimeSchedStep_KeyDown;
            Tb_ControllerSettings_TimeSchedStep.Leave += TbTimeSchedStep_Leave;

            label21.AutoSize = true;
            label21.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label21.Location = new Point(204, 150);
            label21.Name = "label21";
            label21.Size = new Size(77, 13);
            label21.TabIndex = 3;
            label21.Text = "Edit return time";

            Tb_ControllerSettings_EditReturnTime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Tb_ControllerSettings_EditReturnTime.Location = new Point(315, 147);
            Tb_ControllerSettings_EditReturnTime.Name = "Tb_ControllerSettings_EditReturnTime";
            Tb_ControllerSettings_EditReturnTime.Size = new Size(40, 20);
            Tb_ControllerSettings_EditReturnTime.TabIndex = 2;
            Tb_ControllerSettings_EditReturnTime.Enter += TbEditReturnTime_Enter;
            Tb_ControllerSettings_EditReturnTime.KeyDown += TbEditReturnTime_KeyDown;
            Tb_ControllerSettings_EditReturnTime.Leave += TbEditReturnTime_Leave;

            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label4.Location = new Point(204, 9);
            label4.Name = "label4";
            label4.Size = new Size(84, 13);
            label4.TabIndex = 3;
            label4.Text = "Quick edit mode";

            label72.AutoSize = true;
            label72.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label72.Location = new Point(204, 30);
            label72.Name = "label72";
            label72.Size = new Size(56, 13);
            label72.TabIndex = 3;
            label72.Text = "Show time";

            Tb_ControllerSettings_Showtime.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Tb_ControllerSettings_Showtime.Location = new Point(315, 27);
            Tb_ControllerSettings_Showtime.Name = "Tb_ControllerSettings_Showtime";
            Tb_ControllerSettings_Showtime.Size = new Size(40, 20);
            Tb_ControllerSettings_Showtime.TabIndex = 2;
            Tb_ControllerSettings_Showtime.Enter += TbShowTime_Enter;
            Tb_ControllerSettings_Showtime.KeyDown += Tb_ControllerSettings_Showtime_KeyDown;
            Tb_ControllerSettings_Showtime.Leave += TbShowTime_Leave;

            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label1.Location = new Point(361, 90);
            label1.Name = "label1";
            label1.Size = new Size(14, 13);
            label1.TabIndex = 1;
            label1.Text = "K";

            label11.AutoSize = true;
            label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label11.Location = new Point(204, 110);
            label11.Name = "label11";
            label11.Size = new Size(39, 13);
            label11.TabIndex = 1;
            label11.Text = "I const";

            label8.AutoSize = true;
            label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label8.Location = new Point(204, 90);
            label8.Name = "label8";
            label8.Size = new Size(41, 13);
            label8.TabIndex = 1;
            label8.Text = "P band";

            GbControllerSettingsTemperatureCorrection.Controls.Add(Rb_ControllerSettings_TempCorr_Absolute);
            GbControllerSettingsTemperatureCorrection.Controls.Add(RbTcRelative);
            GbControllerSettingsTemperatureCorrection.Location = new Point(3, 46);
            GbControllerSettingsTemperatureCorrection.Name = "GbControllerSettingsTemperatureCorrection";
            GbControllerSettingsTemperatureCorrection.Size = new Size(195, 38);
            GbControllerSettingsTemperatureCorrection.TabIndex = 1;
            GbControllerSettingsTemperatureCorrection.TabStop = false;
            GbControllerSettingsTemperatureCorrection.Text = "Temperature correction";

            Rb_ControllerSettings_TempCorr_Absolute.AutoSize = true;
            Rb_ControllerSettings_TempCorr_Absolute.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Rb_ControllerSettings_TempCorr_Absolute.Location = new Point(6, 15);
            Rb_ControllerSettings_TempCorr_Absolute.Name = "Rb_ControllerSettings_TempCorr_Absolute";
            Rb_ControllerSettings_TempCorr_Absolute.Size = new Size(66, 17);
            Rb_ControllerSettings_TempCorr_Absolute.TabIndex = 1;
            Rb_ControllerSettings_TempCorr_Absolute.TabStop = true;
            Rb_ControllerSettings_TempCorr_Absolute.Text = "Absolute";
            Rb_ControllerSettings_TempCorr_Absolute.UseVisualStyleBackColor = true;
            Rb_ControllerSettings_TempCorr_Absolute.CheckedChanged += Rb_ControllerSettings_TempCorr_Absolute_CheckedChanged;

            RbTcRelative.AutoSize = true;
            RbTcRelative.Checked = true;
            RbTcRelative.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            RbTcRelative.Location = new Point(99, 15);
            RbTcRelative.Name = "RbTcRelative";
            RbTcRelative.Size = new Size(64, 17);
            RbTcRelative.TabIndex = 0;
            RbTcRelative.TabStop = true;
            RbTcRelative.Text = "Relative";
            RbTcRelative.UseVisualStyleBackColor = true;

            GbControllerSettingsPresenceModeType.Controls.Add(RbPmResidential);
            GbControllerSettingsPresenceModeType.Controls.Add(Rb_ControllerSettings_PresenceMode_Hotel);
            GbControllerSettingsPresenceModeType.Location = new Point(3, 8);
            GbControllerSettingsPresenceModeType.Name = "GbControllerSettingsPresenceModeType";
            GbControllerSettingsPresenceModeType.Size = new Size(195, 38);
            GbControllerSettingsPresenceModeType.TabIndex = 1;
            GbControllerSettingsPresenceModeType.TabStop = false;
            GbControllerSettingsPresenceModeType.Text = "Presence mode type";

            RbPmResidential.AutoSize = true;
            RbPmResidential.Checked = true;
            RbPmResidential.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            RbPmResidential.Location = new Point(99, 14);
            RbPmResidential.Name = "RbPmResidential";
            RbPmResidential.Size = new Size(77, 17);
            RbPmResidential.TabIndex = 1;
            RbPmResidential.TabStop = true;
            RbPmResidential.Text = "Residential";
            RbPmResidential.UseVisualStyleBackColor = true;

            Rb_ControllerSettings_PresenceMode_Hotel.AutoSize = true;
            Rb_ControllerSettings_PresenceMode_Hotel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Rb_ControllerSettings_PresenceMode_Hotel.Location = new Point(6, 14);
            Rb_ControllerSettings_PresenceMode_Hotel.Name = "Rb_ControllerSettings_PresenceMode_Hotel";
            Rb_ControllerSettings_PresenceMode_Hotel.Size = new Size(50, 17);
            Rb_ControllerSettings_PresenceMode_Hotel.TabIndex = 0;
            Rb_ControllerSettings_PresenceMode_Hotel.TabStop = true;
            Rb_ControllerSettings_PresenceMode_Hotel.Text = "Hotel";
            Rb_ControllerSettings_PresenceMode_Hotel.UseVisualStyleBackColor = true;
            Rb_ControllerSettings_PresenceMode_Hotel.CheckedChanged += Rb_ControllerSettings_PresenceMode_Hotel_CheckedChanged;

            #endregion Controller settings

            #region Temperature

            TabPageTemperature.Controls.Add(label127);
            TabPageTemperature.Controls.Add(label10);
            TabPageTemperature.Controls.Add(label128);
            TabPageTemperature.Controls.Add(label129);
            TabPageTemperature.Controls.Add(label126);
            TabPageTemperature.Controls.Add(Tb_Temperature_MinUserSettingsTemp);
            TabPageTemperature.Controls.Add(label28);
            TabPageTemperature.Controls.Add(label25);
            TabPageTemperature.Controls.Add(label130);
            TabPageTemperature.Controls.Add(label19);
            TabPageTemperature.Controls.Add(Tb_Temperature_TempMaxDifference);
            TabPageTemperature.Controls.Add(Tb_Temperature_MaxUserSettingsTemp);
            TabPageTemperature.Controls.Add(label125);
            TabPageTemperature.Controls.Add(Tb_Temperature_SetDayHeatingTemp);
            TabPageTemperature.Controls.Add(label27);
            TabPageTemperature.Controls.Add(Tb_Temperature_SetTempCorrection);
            TabPageTemperature.Controls.Add(Tb_Temperature_SetDayCoolingTemp);
            TabPageTemperature.Controls.Add(Tb_Temperature_SetDepressionCoolingTemp);
            TabPageTemperature.Controls.Add(Tb_Temperature_MaxRelativeTempCorrection);
            TabPageTemperature.Controls.Add(Tb_Temperature_SetDepressionHeatingTemp);
            TabPageTemperature.Controls.Add(Tb_Temperature_SetNightHeatingTemp);
            TabPageTemperature.Controls.Add(label124);
            TabPageTemperature.Controls.Add(Tb_Temperature_SetNightCoolingTemp);
            TabPageTemperature.Controls.Add(label12);
            TabPageTemperature.Controls.Add(Tb_Temperature_MinRelativeTempCorrection);
            TabPageTemperature.Controls.Add(label37);
            TabPageTemperature.Controls.Add(label123);
            TabPageTemperature.Controls.Add(label23);
            TabPageTemperature.Controls.Add(label34);
            TabPageTemperature.Controls.Add(label36);
            TabPageTemperature.Controls.Add(label18);
            TabPageTemperature.Controls.Add(label22);
            TabPageTemperature.Controls.Add(label121);
            TabPageTemperature.Controls.Add(label35);
            TabPageTemperature.Controls.Add(label122);
            TabPageTemperature.Controls.Add(label13);
            TabPageTemperature.Location = new Point(4, 40);
            TabPageTemperature.Name = "TabPageTemperature";
            TabPageTemperature.Padding = new Padding(3);
            TabPageTemperature.Size = new Size(392, 381);
            TabPageTemperature.TabIndex = 0;
            TabPageTemperature.Text = "Temperature";
            TabPageTemperature.UseVisualStyleBackColor = true;

            label127.AutoSize = true;
            label127.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label127.Location = new Point(6, 254);
            label127.Name = "label127";
            label127.Size = new Size(112, 13);
            label127.TabIndex = 14;
            label127.Text = "Min user settings temp";

            label10.AutoSize = true;
            label10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label10.Location = new Point(6, 305);
            label10.Name = "label10";
            label10.Size = new Size(106, 13);
            label10.TabIndex = 14;
            label10.Text = "Temp max difference";

            label128.AutoSize = true;
            label128.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label128.Location = new Point(6, 275);
            label128.Name = "label128";
            label128.Size = new Size(115, 13);
            label128.TabIndex = 14;
            label128.Text = "Max user settings temp";

            label129.AutoSize = true;
            label129.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label129.Location = new Point(215, 254);
            label129.Name = "label129";
            label129.Size = new Size(18, 13);
            label129.TabIndex = 16;
            label129.Text = "°C";

            label126.AutoSize = true;
            label126.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label126.Location = new Point(215, 163);
            label126.Name = "label126";
            label126.Size = new Size(18, 13);
            label126.TabIndex = 16;
            label126.Text = "°C";

            Tb_Temperature_MinUserSettingsTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Tb_Temperature_MinUserSettingsTemp.Location = new Point(159, 251);
            Tb_Temperature_MinUserSettingsTemp.MaxLength = 7;
            Tb_Temperature_MinUserSettingsTemp.Name = "Tb_Temperature_MinUserSettingsTemp";
            Tb_Temperature_MinUserSettingsTemp.Size = new Size(48, 20);
            Tb_Temperature_MinUserSettingsTemp.TabIndex = 13;
            Tb_Temperature_MinUserSettingsTemp.Enter += TbMinUserSettingsTemp_Enter;
            Tb_Temperature_MinUserSettingsTemp.KeyDown += TbMinUserSettingsTemp_KeyDown;
            Tb_Temperature_MinUserSettingsTemp.Leave += TbMinUserSettingsTemp_Leave;

            label28.AutoSize = true;
            label28.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label28.Location = new Point(215, 86);
            label28.Name = "label28";
            label28.Size = new Size(18, 13);
            label28.TabIndex = 16;
            label28.Text = "°C";

            label25.AutoSize = true;
            label25.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label25.Location = new Point(215, 303);
            label25.Name = "label25";
            label25.Size = new Size(18, 13);
            label25.TabIndex = 16;
            label25.Text = "°C";

            label130.AutoSize = true;
            label130.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label130.Location = new Point(215, 275);
            label130.Name = "label130";
            label130.Size = new Size(18, 13);
            label130.TabIndex = 16;
            label130.Text = "°C";

            label19.AutoSize = true;
            label19.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label19.Location = new Point(6, 8);
            label19.Name = "label19";
            label19.Size = new Size(102, 13);
            label19.TabIndex = 14;
            label19.Text = "Set temp correction:";

            Tb_Temperature_TempMaxDifference.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Tb_Temperature_TempMaxDifference.Location = new Point(159, 300);
            Tb_Temperature_TempMaxDifference.MaxLength = 7;
            Tb_Temperature_TempMaxDifference.Name = "Tb_Temperature_TempMaxDifference";
            Tb_Temperature_TempMaxDifference.Size = new Size(48, 20);
            Tb_Temperature_TempMaxDifference.TabIndex = 13;
            Tb_Temperature_TempMaxDifference.Enter += Tb_Temperature_TempMaxDifference_Enter;
            Tb_Temperature_TempMaxDifference.KeyDown += Tb_Temperature_TempMaxDifference_KeyDown;
            Tb_Temperature_TempMaxDifference.Leave += Tb_Temperature_TempMaxDifference_Leave;

            Tb_Temperature_MaxUserSettingsTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Tb_Temperature_MaxUserSettingsTemp.Location = new Point(159, 272);
            Tb_Temperature_MaxUserSettingsTemp.MaxLength = 7;
            Tb_Temperature_MaxUserSettingsTemp.Name = "Tb_Temperature_MaxUserSettingsTemp";
            Tb_Temperature_MaxUserSettingsTemp.Size = new Size(48, 20);
            Tb_Temperature_MaxUserSettingsTemp.TabIndex = 13;
            Tb_Temperature_MaxUserSettingsTemp.Enter += TbMaxUserSettingsTemp_Enter;
            Tb_Temperature_MaxUserSettingsTemp.KeyDown += TbMaxUserSettingsTemp_KeyDown;
            Tb_Temperature_MaxUserSettingsTemp.Leave += TbMaxUserSettingsTemp_Leave;

            label125.AutoSize = true;
            label125.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label125.Location = new Point(215, 142);
            label125.Name = "label125";
            label125.Size = new Size(18, 13);
            label125.TabIndex = 16;
            label125.Text = "°C";

            Tb_Temperature_SetDayHeatingTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Tb_Temperature_SetDayHeatingTemp.Location = new Point(159, 41);
            Tb_Temperature_SetDayHeatingTemp.MaxLength = 7;
            Tb_Temperature_SetDayHeatingTemp.Name = "Tb_Temperature_SetDayHeatingTemp";
            Tb_Temperature_SetDayHeatingTemp.Size = new Size(48, 20);
            Tb_Temperature_SetDayHeatingTemp.TabIndex = 13;
            Tb_Temperature_SetDayHeatingTemp.Enter += TbSetDayHeatingTemp_Enter;
            Tb_Temperature_SetDayHeatingTemp.KeyDown += TbSetDayHeatingTemp_KeyDown;
            Tb_Temperature_SetDayHeatingTemp.Leave += TbSetDayHeatingTemp_Leave;

            label27.AutoSize = true;
            label27.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label27.Location = new Point(215, 65);
            label27.Name = "label27";
            label27.Size = new Size(18, 13);
            label27.TabIndex = 16;
            label27.Text = "°C";

            Tb_Temperature_SetTempCorrection.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Tb_Temperature_SetTempCorrection.Location = new Point(159, 5);
            Tb_Temperature_SetTempCorrection.MaxLength = 7;
            Tb_Temperature_SetTempCorrection.Name = "Tb_Temperature_SetTempCorrection";
            Tb_Temperature_SetTempCorrection.Size = new Size(48, 20);
            Tb_Temperature_SetTempCorrection.TabIndex = 13;
            Tb_Temperature_SetTempCorrection.Enter += TbSetTempCorrection_Enter;
            Tb_Temperature_SetTempCorrection.KeyDown += TbSetTempCorrection_KeyDown;
            Tb_Temperature_SetTempCorrection.Leave += TbSetTempCorrection_Leave;

            Tb_Temperature_SetDayCoolingTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Tb_Temperature_SetDayCoolingTemp.Location = new Point(159, 118);
            Tb_Temperature_SetDayCoolingTemp.MaxLength = 7;
            Tb_Temperature_SetDayCoolingTemp.Name = "Tb_Temperature_SetDayCoolingTemp";
            Tb_Temperature_SetDayCoolingTemp.Size = new Size(48, 20);
            Tb_Temperature_SetDayCoolingTemp.TabIndex = 13;
            Tb_Temperature_SetDayCoolingTemp.Enter += SetDayCoolingTemp_Enter;
            Tb_Temperature_SetDayCoolingTemp.KeyDown += SetDayCoolingTemp_KeyDown;
            Tb_Temperature_SetDayCoolingTemp.Leave += SetDayCoolingTemp_Leave;

            Tb_Temperature_SetDepressionCoolingTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Tb_Temperature_SetDepressionCoolingTemp.Location = new Point(159, 160);
            Tb_Temperature_SetDepressionCoolingTemp.MaxLength = 7;
            Tb_Temperature_SetDepressionCoolingTemp.Name = "Tb_Temperature_SetDepressionCoolingTemp";
            Tb_Temperature_SetDepressionCoolingTemp.Size = new Size(48, 20);
            Tb_Temperature_SetDepressionCoolingTemp.TabIndex = 13;
            Tb_Temperature_SetDepressionCoolingTemp.Enter += TbSetDepressionCoolingTemp_Enter;
            Tb_Temperature_SetDepressionCoolingTemp.KeyDown += TbSetDepressionCoolingTemp_KeyDown;
            Tb_Temperature_SetDepressionCoolingTemp.Leave += TbSetDepressionCoolingTemp_Leave;

            Tb_Temperature_MaxRelativeTempCorrection.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Tb_Temperature_MaxRelativeTempCorrection.Location = new Point(159, 216);
            Tb_Temperature_MaxRelativeTempCorrection.MaxLength = 7;
            Tb_Temperature_MaxRelativeTempCorrection.Name = "Tb_Temperature_MaxRelativeTempCorrection";
            Tb_Temperature_MaxRelativeTempCorrection.Size = new Size(48, 20);
            Tb_Temperature_MaxRelativeTempCorrection.TabIndex = 13;
            Tb_Temperature_MaxRelativeTempCorrection.Enter += TbMaxRelativeTempCorrection_Enter;
            Tb_Temperature_MaxRelativeTempCorrection.KeyDown += TbMaxRelativeTempCorrection_KeyDown;
            Tb_Temperature_MaxRelativeTempCorrection.Leave += TbMaxRelativeTempCorrection_Leave;

            Tb_Temperature_SetDepressionHeatingTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Tb_Temperature_SetDepressionHeatingTemp.Location = new Point(159, 83);
            Tb_Temperature_SetDepressionHeatingTemp.MaxLength = 7;
            Tb_Temperature_SetDepressionHeatingTemp.Name = "Tb_Temperature_SetDepressionHeatingTemp";
            Tb_Temperature_SetDepressionHeatingTemp.Size = new Size(48, 20);
            Tb_Temperature_SetDepressionHeatingTemp.TabIndex = 13;
            Tb_Temperature_SetDepressionHeatingTemp.Enter += TbSetDepressionHeatingTemp_Enter;
            Tb_Temperature_SetDepressionHeatingTemp.KeyDown += TbSetDepressionHeatingTemp_KeyDown;
            Tb_Temperature_SetDepressionHeatingTemp.Leave += TbSetDepressionHeatingTemp_Leave;

            Tb_Temperature_SetNightHeatingTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Tb_Temperature_SetNightHeatingTemp.Location = new Point(159, 62);
            Tb_Temperature_SetNightHeatingTemp.MaxLength = 7;
            Tb_Temperature_SetNightHeatingTemp.Name = "Tb_Temperature_SetNightHeatingTemp";
            Tb_Temperature_SetNightHeatingTemp.Size = new Size(48, 20);
            Tb_Temperature_SetNightHeatingTemp.TabIndex = 13;
            Tb_Temperature_SetNightHeatingTemp.Enter += TbSetNightHeatingTemp_Enter;
            Tb_Temperature_SetNightHeatingTemp.KeyDown += TbSetNightHeatingTemp_KeyDown;
            Tb_Temperature_SetNightHeatingTemp.Leave += TbSetNightHeatingTemp_Leave;

            label124.AutoSize = true;
            label124.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label124.Location = new Point(6, 163);
            label124.Name = "label124";
            label124.Size = new Size(140, 13);
            label124.TabIndex = 14;
            label124.Text = "Set depression cooling temp";

            Tb_Temperature_SetNightCoolingTemp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Tb_Temperature_SetNightCoolingTemp.Location = new Point(159, 139);
            Tb_Temperature_SetNightCoolingTemp.MaxLength = 7;
            Tb_Temperature_SetNightCoolingTemp.Name = "Tb_Temperature_SetNightCoolingTemp";
            Tb_Temperature_SetNightCoolingTemp.Size = new Size(48, 20);
            Tb_Temperature_SetNightCoolingTemp.TabIndex = 13;
            Tb_Temperature_SetNightCoolingTemp.Enter += TbSetNightCoolingTemp_Enter;
            Tb_Temperature_SetNightCoolingTemp.KeyDown += TbSetNightCoolingTemp_KeyDown;
            Tb_Temperature_SetNightCoolingTemp.Leave += TbSetNightCoolingTemp_Leave;

            label12.AutoSize = true;
            label12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label12.Location = new Point(6, 86);
            label12.Name = "label12";
            label12.Size = new Size(141, 13);
            label12.TabIndex = 14;
            label12.Text = "Set depression heating temp";

            Tb_Temperature_MinRelativeTempCorrection.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Tb_Temperature_MinRelativeTempCorrection.Location = new Point(159, 195);
            Tb_Temperature_MinRelativeTempCorrection.MaxLength = 7;
            Tb_Temperature_MinRelativeTempCorrection.Name = "Tb_Temperature_MinRelativeTempCorrection";
            Tb_Temperature_MinRelativeTempCorrection.Size = new Size(48, 20);
            Tb_Temperature_MinRelativeTempCorrection.TabIndex = 13;
            Tb_Temperature_MinRelativeTempCorrection.Enter += TbMinRelativeTempCorrection_Enter;
            Tb_Temperature_MinRelativeTempCorrection.KeyDown += TbMinRelativeTempCorrection_KeyDown;
            Tb_Temperature_MinRelativeTempCorrection.Leave += TbMinRelativeTempCorrection_Leave;

            label37.AutoSize = true;
            label37.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label37.Location = new Point(215, 219);
            label37.Name = "label37";
            label37.Size = new Size(18, 13);
            label37.TabIndex = 16;
            label37.Text = "°C";

            label123.AutoSize = true;
            label123.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label123.Location = new Point(215, 121);
            label123.Name = "label123";
            label123.Size = new Size(18, 13);
            label123.TabIndex = 16;
            label123.Text = "°C";

            label23.AutoSize = true;
            label23.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label23.Location = new Point(215, 44);
            label23.Name = "label23";
            label23.Size = new Size(18, 13);
            label23.TabIndex = 16;
            label23.Text = "°C";

            label34.AutoSize = true;
            label34.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label34.Location = new Point(6, 198);
            label34.Name = "label34";
            label34.Size = new Size(137, 13);
            label34.TabIndex = 14;
            label34.Text = "Min relative temp correction";

            label36.AutoSize = true;
            label36.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label36.Location = new Point(215, 198);
            label36.Name = "label36";
            label36.Size = new Size(18, 13);
            label36.TabIndex = 16;
            label36.Text = "°C";

            label18.AutoSize = true;
            label18.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label18.Location = new Point(6, 44);
            label18.Name = "label18";
            label18.Size = new Size(107, 13);
            label18.TabIndex = 14;
            label18.Text = "Set day heating temp";

            label22.AutoSize = true;
            label22.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label22.Location = new Point(215, 8);
            label22.Name = "label22";
            label22.Size = new Size(18, 13);
            label22.TabIndex = 16;
            label22.Text = "°C";

            label121.AutoSize = true;
            label121.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label121.Location = new Point(6, 121);
            label121.Name = "label121";
            label121.Size = new Size(106, 13);
            label121.TabIndex = 14;
            label121.Text = "Set day cooling temp";

            label35.AutoSize = true;
            label35.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label35.Location = new Point(6, 219);
            label35.Name = "label35";
            label35.Size = new Size(140, 13);
            label35.TabIndex = 14;
            label35.Text = "Max relative temp correction";

            label122.AutoSize = true;
            label122.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label122.Location = new Point(6, 142);
            label122.Name = "label122";
            label122.Size = new Size(115, 13);
            label122.TabIndex = 14;
            label122.Text = "Set night cooling temp ";

            label13.AutoSize = true;
            label13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label13.Location = new Point(6, 65);
            label13.Name = "label13";
            label13.Size = new Size(113, 13);
            label13.TabIndex = 14;
            label13.Text = "Set night heating temp";

            #endregion Temperature

            #region Inputs

            TabPageInputs.Controls.Add(CbInputsDI1meaningDI1);
            TabPageInputs.Controls.Add(BtInputsDI1);
            TabPageInputs.Controls.Add(CbInputsNormalStateDI1);
            TabPageInputs.Controls.Add(CbInputsDI1regulationDI1);
            TabPageInputs.Location = new Point(4, 40);
            TabPageInputs.Name = "TabPageInputs";
            TabPageInputs.Size = new Size(392, 381);
            TabPageInputs.TabIndex = 11;
            TabPageInputs.Text = "Inputs";
            TabPageInputs.UseVisualStyleBackColor = true;

            CbInputsDI1meaningDI1.DropDownStyle = ComboBoxStyle.DropDownList;
            CbInputsDI1meaningDI1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            CbInputsDI1meaningDI1.FormattingEnabled = true;
            CbInputsDI1meaningDI1.Items.AddRange(new object[] { "Window", "Presence" });
            CbInputsDI1meaningDI1.Location = new Point(57, 39);
            CbInputsDI1meaningDI1.Name = "CbInputsDI1meaningDI1";
            CbInputsDI1meaningDI1.Size = new Size(163, 21);
            CbInputsDI1meaningDI1.TabIndex = 43;
            CbInputsDI1meaningDI1.SelectedIndexChanged += CbInputsDI1meaningDI1_SelectedIndexChanged;

            BtInputsDI1.Enabled = false;
            BtInputsDI1.FlatStyle = FlatStyle.Flat;
            BtInputsDI1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            BtInputsDI1.Location = new Point(10, 10);
            BtInputsDI1.Name = "BtInputsDI1";
            BtInputsDI1.Size = new Size(41, 21);
            BtInputsDI1.TabIndex = 40;
            BtInputsDI1.Text = "DI1";
            BtInputsDI1.UseVisualStyleBackColor = true;

            CbInputsNormalStateDI1.DropDownStyle = ComboBoxStyle.DropDownList;
            CbInputsNormalStateDI1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            CbInputsNormalStateDI1.FormattingEnabled = true;
            CbInputsNormalStateDI1.Items.AddRange(new object[] { "Normally close", "Normally open" });
            CbInputsNormalStateDI1.Location = new Point(226, 10);
            CbInputsNormalStateDI1.Name = "CbInputsNormalStateDI1";
            CbInputsNormalStateDI1.Size = new Size(144, 21);
            CbInputsNormalStateDI1.TabIndex = 42;
            CbInputsNormalStateDI1.SelectedIndexChanged += CbInputsNormalStateDI1_SelectedIndexChanged;

            CbInputsDI1regulationDI1.DropDownStyle = ComboBoxStyle.DropDownList;
            CbInputsDI1regulationDI1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            CbInputsDI1regulationDI1.FormattingEnabled = true;
            CbInputsDI1regulationDI1.Items.AddRange(new object[] { "Regulation enable", "Regulation disable" });
            CbInputsDI1regulationDI1.Location = new Point(57, 10);
            CbInputsDI1regulationDI1.Name = "CbInputsDI1regulationDI1";
            CbInputsDI1regulationDI1.Size = new Size(163, 21);
            CbInputsDI1regulationDI1.TabIndex = 42;
            CbInputsDI1regulationDI1.SelectedIndexChanged += CbInputsDI1regulationDI1_SelectedIndexChanged;

            #endregion Inputs

            #region Outputs

            TabPageOutput.Controls.Add(label29);
            TabPageOutput.Controls.Add(label9);
            TabPageOutput.Controls.Add(Tb_Outputs_ManualOverCool_Value);
            TabPageOutput.Controls.Add(Tb_Outputs_ManualOverHeat_Value);
            TabPageOutput.Controls.Add(ChbManualOverheat);
            TabPageOutput.Controls.Add(ChbManualOverCool);
            TabPageOutput.Location = new Point(4, 40);
            TabPageOutput.Name = "TabPageOutput";
            TabPageOutput.Padding = new Padding(3);
            TabPageOutput.Size = new Size(392, 381);
            TabPageOutput.TabIndex = 1;
            TabPageOutput.Text = "Outputs";
            TabPageOutput.UseVisualStyleBackColor = true;

            label29.AutoSize = true;
            label29.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label29.Location = new Point(277, 34);
            label29.Name = "label29";
            label29.Size = new Size(15, 13);
            label29.TabIndex = 45;
            label29.Text = "%";

            label9.AutoSize = true;
            label9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label9.Location = new Point(277, 11);
            label9.Name = "label9";
            label9.Size = new Size(15, 13);
            label9.TabIndex = 45;
            label9.Text = "%";

            Tb_Outputs_ManualOverCool_Value.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Tb_Outputs_ManualOverCool_Value.Location = new Point(203, 31);
            Tb_Outputs_ManualOverCool_Value.MaxLength = 7;
            Tb_Outputs_ManualOverCool_Value.Name = "Tb_Outputs_ManualOverCool_Value";
            Tb_Outputs_ManualOverCool_Value.Size = new Size(68, 20);
            Tb_Outputs_ManualOverCool_Value.TabIndex = 44;
            Tb_Outputs_ManualOverCool_Value.Text = "100";
            Tb_Outputs_ManualOverCool_Value.Enter += TbManualovercool_Enter;
            Tb_Outputs_ManualOverCool_Value.KeyDown += TbManualovercool_KeyDown;
            Tb_Outputs_ManualOverCool_Value.Leave += TbManualovercool_Leave;

            Tb_Outputs_ManualOverHeat_Value.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            Tb_Outputs_ManualOverHeat_Value.Location = new Point(203, 8);
            Tb_Outputs_ManualOverHeat_Value.MaxLength = 7;
            Tb_Outputs_ManualOverHeat_Value.Name = "Tb_Outputs_ManualOverHeat_Value";
            Tb_Outputs_ManualOverHeat_Value.Size = new Size(68, 20);
            Tb_Outputs_ManualOverHeat_Value.TabIndex = 44;
            Tb_Outputs_ManualOverHeat_Value.Text = "100";
            Tb_Outputs_ManualOverHeat_Value.Enter += Tb_Outputs_ManualOverHeat_Value_Enter;
            Tb_Outputs_ManualOverHeat_Value.KeyDown += Tb_Outputs_ManualOverHeat_Value_KeyDown;
            Tb_Outputs_ManualOverHeat_Value.Leave += Tb_Outputs_ManualOverHeat_Value_Leave;

            ChbManualOverheat.AutoSize = true;
            ChbManualOverheat.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            ChbManualOverheat.Location = new Point(10, 10);
            ChbManualOverheat.Name = "ChbManualOverheat";
            ChbManualOverheat.Size = new Size(129, 17);
            ChbManualOverheat.TabIndex = 42;
            ChbManualOverheat.Text = "Manual override heat ";
            ChbManualOverheat.UseVisualStyleBackColor = true;
            ChbManualOverheat.CheckedChanged += ChbManualOverheat_CheckedChanged;

            ChbManualOverCool.AutoSize = true;
            ChbManualOverCool.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            ChbManualOverCool.Location = new Point(10, 33);
            ChbManualOverCool.Name = "ChbManualOverCool";
            ChbManualOverCool.Size = new Size(125, 17);
            ChbManualOverCool.TabIndex = 43;
            ChbManualOverCool.Text = "Manual override cool";
            ChbManualOverCool.UseVisualStyleBackColor = true;
            ChbManualOverCool.CheckedChanged += ChbManualOverCool_CheckedChanged;

            #endregion Outputs

            #region Serialport Settings

            TabPageSerialPortSettings.Controls.Add(label2);
            TabPageSerialPortSettings.Controls.Add(CbSerialPortSettingsStopBits);
            TabPageSerialPortSettings.Controls.Add(label3);
            TabPageSerialPortSettings.Controls.Add(CbSerialPortSettingsParity);
            TabPageSerialPortSettings.Controls.Add(label7);
            TabPageSerialPortSettings.Controls.Add(CbSerialPortBaudrate);
            TabPageSerialPortSettings.Location = new Point(4, 40);
            TabPageSerialPortSettings.Name = "TabPageSerialPortSettings";
            TabPageSerialPortSettings.Size = new Size(392, 381);
            TabPageSerialPortSettings.TabIndex = 10;
            TabPageSerialPortSettings.Text = "Serial port settings";
            TabPageSerialPortSettings.UseVisualStyleBackColor = true;

            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label2.ForeColor = SystemColors.ControlText;
            label2.Location = new Point(10, 52);
            label2.Name = "label2";
            label2.Size = new Size(48, 13);
            label2.TabIndex = 17;
            label2.Text = "Stop bits";

            CbSerialPortSettingsStopBits.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            CbSerialPortSettingsStopBits.ForeColor = SystemColors.ControlText;
            CbSerialPortSettingsStopBits.FormattingEnabled = true;
            CbSerialPortSettingsStopBits.Items.AddRange(new object[] { "One", "Two" });
            CbSerialPortSettingsStopBits.Location = new Point(79, 49);
            CbSerialPortSettingsStopBits.Name = "CbSerialPortSettingsStopBits";
            CbSerialPortSettingsStopBits.Size = new Size(60, 21);
            CbSerialPortSettingsStopBits.TabIndex = 16;
            CbSerialPortSettingsStopBits.SelectedIndexChanged += comboBox5_SelectedIndexChanged;

            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label3.ForeColor = SystemColors.ControlText;
            label3.Location = new Point(10, 31);
            label3.Name = "label3";
            label3.Size = new Size(33, 13);
            label3.TabIndex = 15;
            label3.Text = "Parity";

            CbSerialPortSettingsParity.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            CbSerialPortSettingsParity.ForeColor = SystemColors.ControlText;
            CbSerialPortSettingsParity.FormattingEnabled = true;
            CbSerialPortSettingsParity.Items.AddRange(new object[] { "None", "Even", "Odd" });
            CbSerialPortSettingsParity.Location = new Point(79, 28);
            CbSerialPortSettingsParity.Name = "CbSerialPortSettingsParity";
            CbSerialPortSettingsParity.Size = new Size(60, 21);
            CbSerialPortSettingsParity.TabIndex = 14;
            CbSerialPortSettingsParity.SelectedIndexChanged += comboBox4_SelectedIndexChanged;

            label7.AutoSize = true;
            label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            label7.ForeColor = SystemColors.ControlText;
            label7.Location = new Point(10, 10);
            label7.Name = "label7";
            label7.Size = new Size(50, 13);
            label7.TabIndex = 13;
            label7.Text = "Baudrate";

            CbSerialPortBaudrate.Enabled = false;
            CbSerialPortBaudrate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            CbSerialPortBaudrate.ForeColor = SystemColors.ControlText;
            CbSerialPortBaudrate.FormattingEnabled = true;
            CbSerialPortBaudrate.Items.AddRange(new object[] { "1200", "2400", "4800", "9600", "14400", "19200" });
            CbSerialPortBaudrate.Location = new Point(79, 7);
            CbSerialPortBaudrate.Name = "CbSerialPortBaudrate";
            CbSerialPortBaudrate.Size = new Size(60, 21);
            CbSerialPortBaudrate.TabIndex = 11;

            #endregion Serialport Settings

            #region Readings

            TbActMode.Location = new Point(80, 139);
            TbActMode.Name = "TbActMode";
            TbActMode.ReadOnly = true;
            TbActMode.Size = new Size(64, 20);
            TbActMode.TabIndex = 0;

            ReadingTimer.Interval = 500;
            ReadingTimer.Tick += ReadingTimer_Tick;

            PbMinSize.Image = (Image)resources.GetObject("PbMinSize.Image");
            PbMinSize.Location = new Point(128, 204);
            PbMinSize.Name = "PbMinSize";
            PbMinSize.Size = new Size(21, 21);
            PbMinSize.TabIndex = 43;
            PbMinSize.TabStop = false;
            toolTip1.SetToolTip(PbMinSize, "Resize window");
            PbMinSize.Click += PbMinSize_Click;

            PbMaxSize.Image = (Image)resources.GetObject("PbMaxSize.Image");
            PbMaxSize.Location = new Point(128, 204);
            PbMaxSize.Name = "PbMaxSize";
            PbMaxSize.Size = new Size(21, 21);
            PbMaxSize.TabIndex = 42;
            PbMaxSize.TabStop = false;
            toolTip1.SetToolTip(PbMaxSize, "Resize window");
            PbMaxSize.Click += PbMaxSize_Click;

            TbSetTempCorr.Location = new Point(80, 160);
            TbSetTempCorr.Name = "TbSetTempCorr";
            TbSetTempCorr.ReadOnly = true;
            TbSetTempCorr.Size = new Size(64, 20);
            TbSetTempCorr.TabIndex = 0;

            TbOutsideTemp.Location = new Point(80, 118);
            TbOutsideTemp.Name = "TbOutsideTemp";
            TbOutsideTemp.ReadOnly = true;
            TbOutsideTemp.Size = new Size(64, 20);
            TbOutsideTemp.TabIndex = 24;

            PbOutInfo.Image = (Image)resources.GetObject("PbOutInfo.Image");
            PbOutInfo.Location = new Point(10, 61);
            PbOutInfo.Name = "PbOutInfo";
            PbOutInfo.Size = new Size(21, 21);
            PbOutInfo.TabIndex = 29;
            PbOutInfo.TabStop = false;
            toolTip1.SetToolTip(PbOutInfo, "Function Heat only or Cool only is enabled");
            PbOutInfo.Visible = false;

            LbOutInfo.AutoSize = true;
            LbOutInfo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            LbOutInfo.Location = new Point(30, 65);
            LbOutInfo.Name = "LbOutInfo";
            LbOutInfo.Size = new Size(106, 13);
            LbOutInfo.TabIndex = 30;
            LbOutInfo.Text = "Outputs are coupled!";
            toolTip1.SetToolTip(LbOutInfo, "Function Heat only or Cool only is enabled");
            LbOutInfo.Visible = false;

            groupBox5.Controls.Add(btdi1);
            groupBox5.Controls.Add(LbDIPresence);
            groupBox5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            groupBox5.Location = new Point(158, 27);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(150, 87);
            groupBox5.TabIndex = 1;
            groupBox5.TabStop = false;
            groupBox5.Text = "Digital inputs";

            LbDIPresence.AutoSize = true;
            LbDIPresence.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            LbDIPresence.Location = new Point(7, 19);
            LbDIPresence.Name = "LbDIPresence";
            LbDIPresence.Size = new Size(24, 13);
            LbDIPresence.TabIndex = 28;
            LbDIPresence.Text = "DI1";

            groupBox15.Controls.Add(PbOutInfo);
            groupBox15.Controls.Add(btoutheat);
            groupBox15.Controls.Add(LbDOCool);
            groupBox15.Controls.Add(LbDOHeat);
            groupBox15.Controls.Add(btoutcool);
            groupBox15.Controls.Add(LbOutInfo);
            groupBox15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            groupBox15.Location = new Point(158, 117);
            groupBox15.Name = "groupBox15";
            groupBox15.Size = new Size(150, 104);
            groupBox15.TabIndex = 2;
            groupBox15.TabStop = false;
            groupBox15.Text = "Digital outputs";

            LbDOCool.AutoSize = true;
            LbDOCool.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            LbDOCool.Location = new Point(7, 41);
            LbDOCool.Name = "LbDOCool";
            LbDOCool.Size = new Size(28, 13);
            LbDOCool.TabIndex = 28;
            LbDOCool.Text = "Cool";

            LbDOHeat.AutoSize = true;
            LbDOHeat.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            LbDOHeat.Location = new Point(7, 20);
            LbDOHeat.Name = "LbDOHeat";
            LbDOHeat.Size = new Size(30, 13);
            LbDOHeat.TabIndex = 28;
            LbDOHeat.Text = "Heat";

            #endregion Readings

            #region Main toolStrip

            menuStrip1.Items.AddRange(new ToolStripItem[] { mainToolStripMenuItem, toolsToolStripMenuItem });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(718, 25);
            menuStrip1.TabIndex = 117;
            menuStrip1.Text = "menuStrip1";

            mainToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { refreshToolStripMenuItem, writeAllToEepromToolStripMenuItem, closeToolStripMenuItem });
            mainToolStripMenuItem.Name = "mainToolStripMenuItem";
            mainToolStripMenuItem.Size = new Size(49, 21);
            mainToolStripMenuItem.Text = "Main";

            refreshToolStripMenuItem.Image = (Image)resources.GetObject("refreshToolStripMenuItem.Image");
            refreshToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            refreshToolStripMenuItem.Size = new Size(227, 26);
            refreshToolStripMenuItem.Text = "Refresh   (F5)";
            refreshToolStripMenuItem.Click += refreshToolStripMenuItem_Click;

            writeAllToEepromToolStripMenuItem.Image = (Image)resources.GetObject("writeAllToEepromToolStripMenuItem.Image");
            writeAllToEepromToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            writeAllToEepromToolStripMenuItem.Name = "writeAllToEepromToolStripMenuItem";
            writeAllToEepromToolStripMenuItem.Size = new Size(227, 26);
            writeAllToEepromToolStripMenuItem.Text = "Write all to eeprom   (F8)";
            writeAllToEepromToolStripMenuItem.Click += writeAllToEepromToolStripMenuItem_Click;

            closeToolStripMenuItem.Image = (Image)resources.GetObject("closeToolStripMenuItem.Image");
            closeToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            closeToolStripMenuItem.Size = new Size(227, 26);
            closeToolStripMenuItem.Text = "Close   (Alt+F4)";
            closeToolStripMenuItem.Click += closeToolStripMenuItem_Click;

            toolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { graphToolStripMenuItem, createRegisterFileToolStripMenuItem, openSettingFileToolStripMenuItem, timeScheduleToolStripMenuItem });
            toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            toolsToolStripMenuItem.Size = new Size(52, 21);
            toolsToolStripMenuItem.Text = "Tools";

            graphToolStripMenuItem.Image = (Image)resources.GetObject("graphToolStripMenuItem.Image");
            graphToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            graphToolStripMenuItem.Name = "graphToolStripMenuItem";
            graphToolStripMenuItem.Size = new Size(187, 26);
            graphToolStripMenuItem.Text = "Graph";
            graphToolStripMenuItem.Click += graphToolStripMenuItem_Click;

            createRegisterFileToolStripMenuItem.Image = (Image)resources.GetObject("createRegisterFileToolStripMenuItem.Image");
            createRegisterFileToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            createRegisterFileToolStripMenuItem.Name = "createRegisterFileToolStripMenuItem";
            createRegisterFileToolStripMenuItem.Size = new Size(187, 26);
            createRegisterFileToolStripMenuItem.Text = "Create register list";
            createRegisterFileToolStripMenuItem.Click += createRegisterFileToolStripMenuItem_Click;

            openSettingFileToolStripMenuItem.Image = (Image)resources.GetObject("openSettingFileToolStripMenuItem.Image");
            openSettingFileToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            openSettingFileToolStripMenuItem.Name = "openSettingFileToolStripMenuItem";
            openSettingFileToolStripMenuItem.Size = new Size(187, 26);
            openSettingFileToolStripMenuItem.Text = "Open register list";
            openSettingFileToolStripMenuItem.Click += openSettingFileToolStripMenuItem_Click;

            timeScheduleToolStripMenuItem.Image = (Image)resources.GetObject("timeScheduleToolStripMenuItem.Image");
            timeScheduleToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            timeScheduleToolStripMenuItem.Name = "timeScheduleToolStripMenuItem";
            timeScheduleToolStripMenuItem.Size = new Size(187, 26);
            timeScheduleToolStripMenuItem.Text = "Time schedule";
            timeScheduleToolStripMenuItem.Click += timeScheduleToolStripMenuItem_Click;

            #endregion Main toolStrip

            #region Status strip

            statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusSTATUS, toolStripStatusUPTIME, toolStripStatusINIT, toolStripStatusCOMMISSIONING, toolStripProgressBar1, toolStripStatusEEPROMWRITES });
            statusStrip1.Location = new Point(0, 568);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(718, 25);
            statusStrip1.SizingGrip = false;
            statusStrip1.TabIndex = 118;
            statusStrip1.Text = "statusStrip1";

            toolStripStatusSTATUS.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            toolStripStatusSTATUS.Image = (Image)resources.GetObject("toolStripStatusSTATUS.Image");
            toolStripStatusSTATUS.ImageScaling = ToolStripItemImageScaling.None;
            toolStripStatusSTATUS.Name = "toolStripStatusSTATUS";
            toolStripStatusSTATUS.Size = new Size(58, 20);
            toolStripStatusSTATUS.Text = "Status";

            toolStripStatusUPTIME.Image = (Image)resources.GetObject("toolStripStatusUPTIME.Image");
            toolStripStatusUPTIME.ImageScaling = ToolStripItemImageScaling.None;
            toolStripStatusUPTIME.Name = "toolStripStatusUPTIME";
            toolStripStatusUPTIME.Size = new Size(70, 20);
            toolStripStatusUPTIME.Text = "Uptime";

            toolStripStatusINIT.Image = (Image)resources.GetObject("toolStripStatusINIT.Image");
            toolStripStatusINIT.ImageScaling = ToolStripItemImageScaling.None;
            toolStripStatusINIT.Name = "toolStripStatusINIT";
            toolStripStatusINIT.Size = new Size(45, 20);
            toolStripStatusINIT.Text = "Init";
            toolStripStatusINIT.Visible = false;

            toolStripStatusCOMMISSIONING.Image = (Image)resources.GetObject("toolStripStatusCOMMISSIONING.Image");
            toolStripStatusCOMMISSIONING.ImageScaling = ToolStripItemImageScaling.None;
            toolStripStatusCOMMISSIONING.Name = "toolStripStatusCOMMISSIONING";
            toolStripStatusCOMMISSIONING.Size = new Size(117, 20);
            toolStripStatusCOMMISSIONING.Text = "Commissioning";
            toolStripStatusCOMMISSIONING.Visible = false;

            toolStripProgressBar1.Maximum = 137;
            toolStripProgressBar1.Name = "toolStripProgressBar1";
            toolStripProgressBar1.Size = new Size(100, 19);
            toolStripProgressBar1.Visible = false;

            toolStripStatusEEPROMWRITES.Image = (Image)resources.GetObject("toolStripStatusEEPROMWRITES.Image");
            toolStripStatusEEPROMWRITES.ImageScaling = ToolStripItemImageScaling.None;
            toolStripStatusEEPROMWRITES.Name = "toolStripStatusEEPROMWRITES";
            toolStripStatusEEPROMWRITES.Size = new Size(112, 20);
            toolStripStatusEEPROMWRITES.Text = "Eeprom writes";
            toolStripStatusEEPROMWRITES.ToolTipText = "Eeprom writes";

            openFileDialog1.FileName = "openFileDialog1";

            #endregion Status strip

            #region Initialization

            GbInitialization.Controls.Add(ChbPt1000);
            GbInitialization.Controls.Add(BtInitialization);
            GbInitialization.Controls.Add(TbInitialization);
            GbInitialization.Location = new Point(0, 458);
            GbInitialization.Name = "GbInitialization";
            GbInitialization.Size = new Size(712, 110);
            GbInitialization.TabIndex = 119;
            GbInitialization.TabStop = false;
            GbInitialization.Text = "Initialization";

            ChbPt1000.AutoSize = true;
            ChbPt1000.Location = new Point(569, 21);
            ChbPt1000.Name = "ChbPt1000";
            ChbPt1000.Size = new Size(60, 17);
            ChbPt1000.TabIndex = 50;
            ChbPt1000.Text = "Pt1000";
            ChbPt1000.UseVisualStyleBackColor = true;

            BtInitialization.Location = new Point(571, 81);
            BtInitialization.Name = "BtInitialization";
            BtInitialization.Size = new Size(127, 23);
            BtInitialization.TabIndex = 48;
            BtInitialization.Text = "Initialization";
            BtInitialization.UseVisualStyleBackColor = true;
            BtInitialization.Click += BtInitialization_Click;

            TbInitialization.Location = new Point(5, 19);
            TbInitialization.Multiline = true;
            TbInitialization.Name = "TbInitialization";
            TbInitialization.Size = new Size(558, 85);
            TbInitialization.TabIndex = 47;

            #endregion Initialization

            #region Actual values group

            groupBox2.Controls.Add(PbMinSize);
            groupBox2.Controls.Add(PbMaxSize);
            groupBox2.Controls.Add(LbActualMode);
            groupBox2.Controls.Add(LbSetptCool);
            groupBox2.Controls.Add(LbOutsideTemp);
            groupBox2.Controls.Add(LbSetptHeat);
            groupBox2.Controls.Add(LbPIDCool);
            groupBox2.Controls.Add(LbActualTemp);
            groupBox2.Controls.Add(LbPIDHeat);
            groupBox2.Controls.Add(TbPIDHeat);
            groupBox2.Controls.Add(TbSetptHeat);
            groupBox2.Controls.Add(TbOutsideTemp);
            groupBox2.Controls.Add(TbActTemp);
            groupBox2.Controls.Add(TbPIDCool);
            groupBox2.Controls.Add(TbSetTempCorr);
            groupBox2.Controls.Add(TbSetptCool);
            groupBox2.Controls.Add(TbActMode);
            groupBox2.Controls.Add(LbSetTempCorr);
            groupBox2.Location = new Point(158, 226);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(150, 226);
            groupBox2.TabIndex = 2;
            groupBox2.TabStop = false;

            LbActualMode.AutoSize = true;
            LbActualMode.Location = new Point(7, 142);
            LbActualMode.Name = "LbActualMode";
            LbActualMode.Size = new Size(66, 13);
            LbActualMode.TabIndex = 28;
            LbActualMode.Text = "Actual mode";

            LbSetptCool.AutoSize = true;
            LbSetptCool.Location = new Point(7, 80);
            LbSetptCool.Name = "LbSetptCool";
            LbSetptCool.Size = new Size(59, 13);
            LbSetptCool.TabIndex = 28;
            LbSetptCool.Text = "Setpt. Cool";

            LbOutsideTemp.AutoSize = true;
            LbOutsideTemp.Location = new Point(7, 121);
            LbOutsideTemp.Name = "LbOutsideTemp";
            LbOutsideTemp.Size = new Size(71, 13);
            LbOutsideTemp.TabIndex = 28;
            LbOutsideTemp.Text = "External temp";

            LbSetptHeat.AutoSize = true;
            LbSetptHeat.Location = new Point(7, 58);
            LbSetptHeat.Name = "LbSetptHeat";
            LbSetptHeat.Size = new Size(61, 13);
            LbSetptHeat.TabIndex = 28;
            LbSetptHeat.Text = "Setpt. Heat";

            LbPIDCool.AutoSize = true;
            LbPIDCool.Location = new Point(7, 37);
            LbPIDCool.Name = "LbPIDCool";
            LbPIDCool.Size = new Size(49, 13);
            LbPIDCool.TabIndex = 28;
            LbPIDCool.Text = "PID Cool";

            LbActualTemp.AutoSize = true;
            LbActualTemp.Location = new Point(7, 100);
            LbActualTemp.Name = "LbActualTemp";
            LbActualTemp.Size = new Size(63, 13);
            LbActualTemp.TabIndex = 28;
            LbActualTemp.Text = "Actual temp";

            LbPIDHeat.AutoSize = true;
            LbPIDHeat.Location = new Point(7, 16);
            LbPIDHeat.Name = "LbPIDHeat";
            LbPIDHeat.Size = new Size(51, 13);
            LbPIDHeat.TabIndex = 28;
            LbPIDHeat.Text = "PID Heat";

            LbSetTempCorr.AutoSize = true;
            LbSetTempCorr.Location = new Point(6, 163);
            LbSetTempCorr.Name = "LbSetTempCorr";
            LbSetTempCorr.Size = new Size(73, 13);
            LbSetTempCorr.TabIndex = 28;
            LbSetTempCorr.Text = "Set temp corr.";

            #endregion Actual values group

            #region Form

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(718, 593);
            Controls.Add(groupBox2);
            Controls.Add(statusStrip1);
            Controls.Add(menuStrip1);
            Controls.Add(groupBox15);
            Controls.Add(groupBox5);
            Controls.Add(groupBox17);
            Controls.Add(tabControl1);
            Controls.Add(GbInitialization);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MinimumSize = new Size(320, 490);
            Name = "FormUC230";
            Activated += FormUC230_Activated;
            FormClosing += FormUC230_FormClosing;
            Load += FormUC230_Load;
            KeyDown += FormUC230_KeyDown;

            #endregion Form

            #region Resume layout

            groupBox17.ResumeLayout(false);
            groupBox17.PerformLayout();
            tabControl1.ResumeLayout(false);
            TabPagePresenceMode.ResumeLayout(false);
            tabControl2.ResumeLayout(false);
            tabPage7.ResumeLayout(false);
            groupBox9.ResumeLayout(false);
            groupBox9.PerformLayout();
            ((ISupportInitialize)pictureBox10).EndInit();
            ((ISupportInitialize)pictureBox25).EndInit();
            ((ISupportInitialize)pictureBox19).EndInit();
            ((ISupportInitialize)pictureBox11).EndInit();
            groupBox10.ResumeLayout(false);
            groupBox10.PerformLayout();
            ((ISupportInitialize)pictureBox22).EndInit();
            ((ISupportInitialize)pictureBox23).EndInit();
            ((ISupportInitialize)pictureBox24).EndInit();
            ((ISupportInitialize)pictureBox21).EndInit();
            ((ISupportInitialize)pictureBox18).EndInit();
            ((ISupportInitialize)pictureBox12).EndInit();
            ((ISupportInitialize)pictureBox16).EndInit();
            ((ISupportInitialize)pictureBox17).EndInit();
            ((ISupportInitialize)pictureBox15).EndInit();
            ((ISupportInitialize)pictureBox13).EndInit();
            ((ISupportInitialize)pictureBox14).EndInit();
            tabPage8.ResumeLayout(false);
            groupBox12.ResumeLayout(false);
            groupBox12.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            ((ISupportInitialize)pictureBox2).EndInit();
            ((ISupportInitialize)pictureBox3).EndInit();
            ((ISupportInitialize)pictureBox4).EndInit();
            groupBox13.ResumeLayout(false);
            groupBox13.PerformLayout();
            ((ISupportInitialize)pictureBox5).EndInit();
            ((ISupportInitialize)pictureBox6).EndInit();
            ((ISupportInitialize)pictureBox7).EndInit();
            ((ISupportInitialize)pictureBox8).EndInit();
            ((ISupportInitialize)pictureBox9).EndInit();
            ((ISupportInitialize)pictureBox20).EndInit();
            ((ISupportInitialize)pictureBox26).EndInit();
            ((ISupportInitialize)pictureBox27).EndInit();
            ((ISupportInitialize)pictureBox28).EndInit();
            ((ISupportInitialize)pictureBox29).EndInit();
            ((ISupportInitialize)pictureBox30).EndInit();
            TabPageEditModes.ResumeLayout(false);
            groupBox27.ResumeLayout(false);
            groupBox27.PerformLayout();
            groupBox26.ResumeLayout(false);
            groupBox26.PerformLayout();
            groupBox25.ResumeLayout(false);
            groupBox25.PerformLayout();
            groupBox24.ResumeLayout(false);
            groupBox24.PerformLayout();
            TabPagesControllerSettings.ResumeLayout(false);
            TabPagesControllerSettings.PerformLayout();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            GbControllerSettingsValveExerciseUC.ResumeLayout(false);
            GbControllerSettingsValveExerciseUC.PerformLayout();
            GbRegulationType.ResumeLayout(false);
            GbRegulationType.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            GbHeatOnly.ResumeLayout(false);
            GbHeatOnly.PerformLayout();
            ValvePolarity.ResumeLayout(false);
            ValvePolarity.PerformLayout();
            GbControllerSettingsShowMode.ResumeLayout(false);
            GbControllerSettingsShowMode.PerformLayout();
            GbControllerSettingsTemperatureCorrection.ResumeLayout(false);
            GbControllerSettingsTemperatureCorrection.PerformLayout();
            GbControllerSettingsPresenceModeType.ResumeLayout(false);
            GbControllerSettingsPresenceModeType.PerformLayout();
            TabPageTemperature.ResumeLayout(false);
            TabPageTemperature.PerformLayout();
            TabPageInputs.ResumeLayout(false);
            TabPageOutput.ResumeLayout(false);
            TabPageOutput.PerformLayout();
            TabPageSerialPortSettings.ResumeLayout(false);
            TabPageSerialPortSettings.PerformLayout();
            ((ISupportInitialize)PbMinSize).EndInit();
            ((ISupportInitialize)PbMaxSize).EndInit();
            ((ISupportInitialize)PbOutInfo).EndInit();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            groupBox15.ResumeLayout(false);
            groupBox15.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            GbInitialization.ResumeLayout(false);
            GbInitialization.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

            #endregion Resume layout
        }

        #endregion Designer layout
    }
}
