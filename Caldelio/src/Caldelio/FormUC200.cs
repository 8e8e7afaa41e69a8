/*
 * Implements a Windows Forms panel for a UC200 controller that talks Modbus over the serial, TCP
 * gate or TCP channel configured for one channel index. The constructor builds the controls and
 * then a ModbusUpdateDriver bound to a shared channel object. Each register access rebuilds a
 * variable for that register, registers it with the driver, reads it with UpdateItem and, for
 * changes, writes it back with WriteItem. The fields mStatus, mStatusItem, longvalue and
 * attributes are scratch state replaced on every access, so each read or read-modify-write must
 * finish before the next register call. readsettings runs the read steps in a fixed order with
 * allowwrite cleared around them.
 */
namespace Caldelio {
    using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
    using ESG.RcWare.SCADA.Runtime.Shared.Channels;
    using ESG.RcWare.SCADA.Runtime.Shared.Data;
    using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Panel pro regulátor UC200
    /// </summary>
    public partial class FormUC200 : Form 
	{
        /// <summary>
        /// Channel index copied from the static FormTransferChannel.kanal at construction; it picks
        /// the row of Galsavel.FormMain.COMCHANNEL and the entry in the static serial or TCP
        /// channel arrays.
        /// </summary>
        private int channel;
        /// <summary>
        /// Modbus station number written into every address built here. Convert.ToByte throws
        /// OverflowException for values outside 0 to 255 when a variable is created. readsettings
        /// disables the initialization group when it is above 1.
        /// </summary>
        private int realadresamoduluUC200;
        private int readadresamoduluUC200;
        public int br;
        public int den;
        private Button btdi2;
        private Button btdi1;
        private GroupBox groupBox17;
        private ComboBox CbBaudrate;
        private ComboBox CbNewAddress;
        private Label LbBaudrate;
        private Label label100;
        private Label LbAddress;
        private Label LbFirmware;
        private Label LbModul;
        private Button btoutcool;
        private Button btoutheat;
        private TextBox TbPIDHeat;
        private TextBox TbPIDCool;
        private TextBox TbSetptHeat;
        private TextBox TbSetptCool;
        private TextBox TbActTemp;
        private TabControl tabControl1;
        private TabPage TabPageTemperature;
        private Label label126;
        private Label label28;
        private Label label19;
        private Label label125;
        private TextBox Tb_Temperature_SetDayHeatingTemp;
        private Label label27;
        private TextBox Tb_Temperature_SetTempCorrection;
        private TextBox Tb_Temperature_SetDayCoolingTemp;
        private TextBox Tb_Temperature_SetDepressionCoolingTemp;
        private TextBox Tb_Temperature_MaxRelativeTempCorrection;
        private TextBox Tb_Temperature_SetDepressionHeatingTemp;
        private TextBox Tb_Temperature_SetNightHeatingTemp;
        private TextBox Tb_Temperature_MaxUserSettingsTemp;
        private Label label124;
        private TextBox Tb_Temperature_SetNightCoolingTemp;
        private Label label12;
        private Label label130;
        private TextBox Tb_Temperature_MinRelativeTempCorrection;
        private Label label37;
        private TextBox Tb_Temperature_MinUserSettingsTemp;
        private Label label123;
        private Label label23;
        private Label label34;
        private Label label129;
        private Label label127;
        private Label label36;
        private Label label18;
        private Label label22;
        private Label label121;
        private Label label35;
        private Label label122;
        private Label label128;
        private Label label13;
        private TabPage TabPageOutput;
        private TabPage TabPagePresenceMode;
        private TabPage TabPagesControllerSettings;
        private Label label73;
        private TextBox Tb_ControllerSettings_SuperLongPushTime;
        private TextBox Tb_ControllerSettings_Iconst;
        private Label label71;
        private Label label20;
        private Label label26;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label5;
        private TextBox Tb_ControllerSettings_TbLongPushTime;
        private TextBox Tb_ControllerSettings_Pband;
        private Label label17;
        private TextBox Tb_ControllerSettings_TimeSchedStep;
        private Label label21;
        private TextBox Tb_ControllerSettings_EditReturnTime;
        private Label label72;
        private TextBox Tb_ControllerSettings_Showtime;
        private Label label1;
        private Label label11;
        private Label label8;
        private GroupBox GbControllerSettingsTemperatureCorrection;
        private RadioButton Rb_ControllerSettings_TempCorr_Absolute;
        private RadioButton RbTcRelative;
        private GroupBox GbControllerSettingsPresenceModeType;
        private RadioButton RbPmResidential;
        private RadioButton Rb_ControllerSettings_PresenceMode_Hotel;
        private TabPage TabPageSerialPortSettings;
        private Label label2;
        private ComboBox CbSerialPortSettingsStopBits;
        private Label label3;
        private ComboBox CbSerialPortSettingsParity;
        private Label label7;
        private ComboBox CbSerialPortBaudrate;
        private CheckBox ChbManualOverCool;
        private CheckBox ChbManualOverheat;
        private Label label29;
        private Label label9;
        private TextBox Tb_Outputs_ManualOverCool_Value;
        private TextBox Tb_Outputs_ManualOverHeat_Value;
        
        private TextBox TbActMode;
        private System.Windows.Forms.Timer ReadingTimer;
        private GroupBox groupBox10;
        private CheckBox Chb_PresenceMode_Allowed_Day;
        private PictureBox pictureBox15;
        private PictureBox pictureBox13;
        private PictureBox pictureBox14;
        private GroupBox groupBox9;
        private CheckBox Chb_PresenceMode_Allowed_Comfort;
        private PictureBox pictureBox10;
        private PictureBox pictureBox11;
        private PictureBox pictureBox18;
        private PictureBox pictureBox12;
        private CheckBox Chb_PresenceMode_Allowed_Night;
        private PictureBox pictureBox16;
        private PictureBox pictureBox17;
        private CheckBox Chb_PresenceMode_Allowed_Precomfort;
        private PictureBox pictureBox19;
        private PictureBox pictureBox22;
        private PictureBox pictureBox23;
        private PictureBox pictureBox24;
        private PictureBox pictureBox21;
        private CheckBox Chb_PresenceMode_Allowed_Party;
        private CheckBox Chb_PresenceMode_Allowed_Auto;
        private CheckBox Chb_PresenceMode_Allowed_Depression;
        private CheckBox Chb_PresenceMode_Allowed_Economy;
        private GroupBox groupBox11;
        private Label label56;
        private Label label58;
        private TextBox TbSynchronizeSeconds;
        private TextBox TbSynchronizeMinute;
        private TextBox TbSynchronizeHour;
        private CheckBox ChbSynchronizePCTime;
        private ComboBox CbSynchronizeDay;
        private TextBox TbSynchronizeYear;
        private TextBox TbSynchronizeMonth;
        private TextBox TbSynchronizeDaynumber;
        private Label LbRTCDayDate;
        private TextBox TbRTCDate;
        private Label LbRTCDay;
        private TextBox TbRTCDay;
        private Label LbRTCTime;
        private TextBox TbRTCTime;
        private Button BtSynchronize;
        private PictureBox pictureBox25;
        private TabControl tabControl2;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private GroupBox groupBox12;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private GroupBox groupBox13;
        private PictureBox pictureBox5;
        private PictureBox pictureBox6;
        private PictureBox pictureBox7;
        private PictureBox pictureBox8;
        private PictureBox pictureBox9;
        private PictureBox pictureBox20;
        private PictureBox pictureBox26;
        private PictureBox pictureBox27;
        private PictureBox pictureBox28;
        private PictureBox pictureBox29;
        private PictureBox pictureBox30;
        private TabPage TabPageInputs;
        private ComboBox CbInputsDI1regulationDI1;
        private Button BtInputsDI1;
        private Button BtInputsDI2;
        private ComboBox CbInputsNormalStateDI2;
        private ComboBox CbInputsNormalStateDI1;
        private ComboBox CbInputsDI1regulationDI2;
        private GroupBox GbControllerSettingsShowMode;
        private CheckBox Chb_ControllerSettings_Showmode_Time;
        private CheckBox Chb_ControllerSettings_Showmode_OutTemp;
        private CheckBox Chb_ControllerSettings_Showmode_Temp;
        private ComboBox Cb_ControllerSettings_QuickEditMode;
        private Label label4;
        private TabPage TabPageEditModes;
        private CheckBox Chb_EditModes_TimeProgram;
        private CheckBox Chb_EditModes_TempCorrection;
        private CheckBox Chb_EditModes_PresenceMode;
        private CheckBox Chb_EditModes_DayTemp;
        private CheckBox Chb_EditModes_Time;
        private CheckBox Chb_EditModes_NightTemp;
        private CheckBox Chb_EditModes_CoolingDepressTemp;
        private CheckBox Chb_EditModes_DepressTemp;
        private CheckBox Chb_EditModes_CoolingNightTemp;
        private CheckBox Chb_EditModes_CoolingDayTemp;
        private Label label51;
        private TextBox Tb_ControllerSettings_TempStep;
        private Label label48;
        private Label label47;
        private TextBox Tb_ControllerSettings_TempSensCorr;
        private Label label46;
        private TextBox TbSetTempCorr;
        private RadioButton Rb_PresenceMode_SET_Economy;
        private RadioButton Rb_PresenceMode_SET_Precomfort;
        private RadioButton Rb_PresenceMode_SET_Comfort;
        private RadioButton Rb_PresenceMode_SET_Party;
        private RadioButton Rb_PresenceMode_SET_Auto;
        private RadioButton Rb_PresenceMode_SET_Depression;
        private RadioButton Rb_PresenceMode_SET_Night;
        private RadioButton Rb_PresenceMode_SET_Day;
        private TextBox TbOutsideTemp;
        private ToolTip toolTip1;
        private Button BtWriteAllToEeprom;
        private GroupBox groupBox5;
        private GroupBox groupBox15;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem mainToolStripMenuItem;
        private ToolStripMenuItem writeAllToEepromToolStripMenuItem;
        private ToolStripMenuItem closeToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem graphToolStripMenuItem;
        private ToolStripMenuItem createRegisterFileToolStripMenuItem;
        private ToolStripMenuItem openSettingFileToolStripMenuItem;
        private ToolStripMenuItem timeScheduleToolStripMenuItem;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusSTATUS;
        private ToolStripProgressBar toolStripProgressBar1;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private SerialPort serialPort1;
        private GroupBox GbHeatOnly;
        private GroupBox ValvePolarity;
        /// <summary>
        /// readsettings sets this to false before it reads the registers and back to true after the
        /// last read step.
        /// </summary>
        private bool allowwrite = false;             //povolení zápisu
        private int uptime = 0;
        private RadioButton RbValvePolNCproFC;
        /// <summary>
        /// Variable for the register currently being accessed. Both registration methods replace
        /// it, so its value must be taken right after the UpdateItem that follows registration.
        /// </summary>
        private ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable mStatus;
        /// <summary>
        /// Block of variables from CreateAndRegisterVariables100, one per consecutive register;
        /// replaced on each call to that method.
        /// </summary>
        private ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable [] m100Variables;
        /// <summary>
        /// Updater item wrapping mStatus; it is the item passed to UpdateItem and WriteItem, so it
        /// must come from the same registration as the mStatus being read.
        /// </summary>
        private ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItem mStatusItem;
        private RadioButton Chb_ControllerSettings_Valvepolarity_NO;
        private RadioButton Chb_ControllerSettings_HeatOnly_Disable;
        private RadioButton Chb_ControllerSettings_HeatOnly_Enable;
        private GroupBox groupBox27;
        private GroupBox groupBox26;
        private GroupBox groupBox25;
        private GroupBox groupBox24;
        private GroupBox GbRegulationType;
        private FormTransferChannel frmTransfer;
        private RadioButton RegulationTypePI;
        private RadioButton Chb_ControllerSettings_RegulationType_PI;
        private RadioButton ResetTempCorrectionDisable;
        private RadioButton Rb_ControllerSettings_ResetTempCorrection_Enable;
        private ToolStripStatusLabel toolStripStatusUPTIME;
        private ToolStripStatusLabel toolStripStatusINIT;
        private ToolStripStatusLabel toolStripStatusCOMMISSIONING;
        private ToolStripMenuItem refreshToolStripMenuItem;
        /// <summary>
        /// Driver created once in CreateAndOpenChannelAndDriver; every read and write in this class
        /// goes through it.
        /// </summary>
        private ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusUpdateDriver mDriver;
        /// <summary>
        /// Shared out-target for the read attributes in readfirmware and readmodule; SetRelayValue
        /// and SetMaskValue declare their own local instead.
        /// </summary>
        private ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes attributes;
        private GroupBox GbInitialization;
        private Button BtInitialization;
        private TextBox TbInitialization;
        private TextBox TbFirmwareHex;
        private TextBox TbAddress;
        private TextBox TbModulHexa;
        private GroupBox groupBox2;
        private Label LbActualMode;
        private Label LbSetptCool;
        private Label LbOutsideTemp;
        private Label LbSetptHeat;
        private Label LbPIDCool;
        private Label LbActualTemp;
        private Label LbPIDHeat;
        private Label LbSetTempCorr;
        private PictureBox PbMinSize;
        private PictureBox PbMaxSize;
        private GroupBox GbControllerSettingsValveExerciseUC;
        private RadioButton Rb_ControllerSettings_ValveExcercise_ON;
        private RadioButton RbValveExcerciseOff;
        private GroupBox groupBox1;
        private RadioButton Chb_ControllerSettings_CoolOnly_Disable;
        private RadioButton Chb_ControllerSettings_CoolOnly_Enable;
        private Label LbDIPresence;
        private Label LbDIWindow;
        private Label LbDOCool;
        private Label LbDOHeat;
        private Label label45;
        private Label label44;
        private Label label43;
        private Label LbOutInfo;
        private PictureBox PbOutInfo;
        /// <summary>
        /// Scratch value shared by readfirmware and SetMaskValue; it holds the last value read or
        /// written by either of them.
        /// </summary>
        private long longvalue;
        private GroupBox groupBox3;
        private IContainer components = null;

        public String cassec;
        public String casmin;
        public String valueminreltempcorr;
        public String valuemaxreltempcorr;
        public String lastvalue;

        /// <summary>
        /// Konstruktor objektu
        /// </summary>
        public FormUC200(FormTransferChannel frmTransfer) {
            // channel must be set before CreateAndOpenChannelAndDriver, which indexes COMCHANNEL
            // and the channel arrays with it.
            this.channel = FormTransferChannel.kanal;

            this.frmTransfer = frmTransfer;

            // Controls are created first, then the driver; no register is read during
            // construction.
            InitializeComponent();
            CreateAndOpenChannelAndDriver();
        }

        /// <summary>
        /// nastavení nebo smazání bitu v masce adresy registru stavu
        /// </summary>
        /// <param name="mask">maska, na kterou se bit nastaví nebo smaže</param>
        private void SetRelayValue(Int64 mask)
        {
            // The form itself is the lock, so two SetRelayValue calls cannot interleave their read
            // and write; both the error return and the normal end release it.
            Monitor.Enter(this);
            // Always works on register 6, whatever the mask; the mask only chooses which bits of
            // that register change.
            CreateAndRegisterVariables(6);

			// Reads the current register value first, so bits outside the mask are written back
			// unchanged.
			mDriver.UpdateItem(mStatusItem);
			RuntimeValueAttributes attributes;

			Int64 value = mStatus.GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.ProcessValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Default);

            // Only the BadCommunicationError quality bit is tested; on that error the user is told
            // and nothing is written.
            bool bad = (attributes.Quality & VariableQuality.BadCommunicationError) == VariableQuality.BadCommunicationError;

            if (bad)
            {
                string message = "Set error!";
                string caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);
                // The lock is released here too, because this path returns before the Exit at the
                // end.
                Monitor.Exit(this);
                return;
            }

            // Toggles the masked bits: with value 0b0101 and mask 0b0100 the AND is 4, so the bit
            // is cleared to 0b0001; with value 0b0001 the AND is 0, so it is set to 0b0101. For a
            // mask with several bits, any set bit clears them all.
            if ((value & mask) > 0)
                value &= ~mask;
            else
                value |= mask;

            // The new value goes in as operator input with the attributes from the read, and
            // WriteItem then sends it with function 16.
            mStatus.SetInt64Value(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.OperatorInput, value, attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Default);
            mDriver.WriteItem(mStatusItem);
            Monitor.Exit(this);
        }

        /// <summary>
        /// nastavení konkrétní bitu v masce
        /// </summary>
        /// <param name="mask">maska na kterou se nastavuje</param>
        /// <param name="setvalue">hodnota nastavovaná na masku</param>
        /// <param name="adresa">registr adresy pro nastavení</param>
        private void SetMaskValue(Int64 mask,Int64 setvalue,int adresa)
        {
            // Registers the given register and reads it before changing the field. No lock is
            // taken here.
            CreateAndRegisterVariables(adresa);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            longvalue = mStatus.GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.ProcessValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Default);

            bool bad = (attributes.Quality & VariableQuality.BadCommunicationError) == VariableQuality.BadCommunicationError;

            if (bad)
            {
                string message = "Set error!";
                string caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);
                return;
            }

            // Clears the masked bits, then ORs in setvalue: value 0x0F, mask 0x0C, setvalue 0x04
            // gives 0x03 | 0x04 = 0x07. Bits of setvalue outside the mask are set as well.
            longvalue &= ~mask;
            longvalue |= setvalue;

            // Writes the combined value back to the same register that was read, through the item
            // just registered.
            mStatus.SetInt64Value(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.OperatorInput, longvalue, attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Default);
            mDriver.WriteItem(mStatusItem);
        }

        /// <summary>
        /// vytvoření drajveru a otevření kanálu
        /// </summary>
        private void CreateAndOpenChannelAndDriver()
        {
            // The channel type string chooses the channel source: "Serial" takes mSerialChannel,
            // while "TCP Gate" and "TCP" both take mTCPChannel. mDriver must be set by one of
            // these branches before the last line casts its parameters and sets
            // MaxTelegramDuration from FormTransferChannel.timeout in milliseconds (500 gives half
            // a second).
            if (Galsavel.FormMain.COMCHANNEL[channel,0] == "Serial") {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = (IDataUpdateChannel)FormTransferChannel.mSerialChannel[channel];
                mDriver.InitDriver(null);
            }
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP Gate")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = (IDataUpdateChannel)FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = (IDataUpdateChannel)FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }

            (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(FormTransferChannel.timeout);
        }

        /// <summary>
        /// registrace hodnot
        /// </summary>
        private void CreateAndRegisterVariables(int register)
        {
            // A fresh variable is made on every call, so a reader must use the mStatus and
            // mStatusItem from the latest call.
            mStatus = new Int64CommunicationVariable("", "", (ValueAccess)1, 0L, Guid.Empty);

            UpdaterItemsList item_ = new UpdaterItemsList();

            ModbusHWAddress mHWAddress = new ModbusHWAddress();

            // Station number of the controller; it must fit in a byte or Convert.ToByte throws.
            mHWAddress.StationNumber = Convert.ToByte(realadresamoduluUC200);
            mHWAddress.AnalogType = AnalogType.Word;
            mHWAddress.ReadFunctionCode = FunctionCode.ReadHoldingRegisters_03;
            // One holding register is read with function 03 and written with function 16 at the
            // same address, so a read-modify-write hits the same register.
            mHWAddress.ReadStartingAddress = register;
            mHWAddress.ReadQuantityInputs = 1;
            mHWAddress.WriteStartingAddress = register;
            mHWAddress.WriteFunctionCode = FunctionCode.WriteMultipleRegisters_16;

            mStatus.CommunicationParameters = mHWAddress;

            mStatusItem = new UpdaterItem(mStatus);
            item_.Add(mStatusItem);

            // The new item is registered with the driver on each call.
            mDriver.RegisterData(item_);
        }

        /// <summary>
        /// vytvoření a registrace pro 100 registrů
        /// </summary>
        private void CreateAndRegisterVariables100(int startadress, int length)
        {
            // Makes length variables for consecutive registers starting at startadress.
            m100Variables = new Int64CommunicationVariable[length];

            UpdaterItemsList item_ = new UpdaterItemsList();

            for (int i = 0; i < length; i++)
            {
                // For the first register mStatus is also created, with the same address, so
                // callers can pass mStatusItem to UpdateItem and then read m100Variables.
                if (i == 0)
                    mStatus = new Int64CommunicationVariable("M200 Stavy", "", (ValueAccess)1, 0L, Guid.Empty);

                m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "", (ValueAccess)1, 0L, Guid.Empty);

                ModbusHWAddress mHWAddress = new ModbusHWAddress();

                mHWAddress.StationNumber = Convert.ToByte(realadresamoduluUC200);
                mHWAddress.AnalogType = AnalogType.Word;
                mHWAddress.ReadFunctionCode = FunctionCode.ReadHoldingRegisters_03;
                mHWAddress.ReadStartingAddress = startadress + i;
                // Each variable starts one register later and asks for one fewer register:
                // startadress 10 and length 3 give addresses 10, 11, 12 with quantities 3, 2, 1.
                mHWAddress.ReadQuantityInputs = length - i;

                // Only index 0 becomes mStatusItem; the other items are only added to the
                // registered list. No write function or write address is set for this block.
                if (i == 0)
                {
                    mStatus.CommunicationParameters = mHWAddress;
                    mStatusItem = new UpdaterItem(mStatus);
                    item_.Add(mStatusItem);
                }
   
				m100Variables[i].CommunicationParameters = mHWAddress;

				var mStatusItem1 = new UpdaterItem(m100Variables[i]);
                item_.Add(mStatusItem1);
            }
            // All items, including the duplicate for the first register, are registered in one
            // call.
            mDriver.RegisterData(item_);
        }

        /// <summary>
        /// načtení verzí registrů
        /// </summary>
        private void readsettings()
        {
            // allowwrite stays false while the reads below fill the controls.
            allowwrite = false;
            // Each step registers its own register and replaces the shared mStatus, so the steps
            // run one after another.
            readfirmware();
            readmodule();
            readaddress();
            readbaudrate();
            readusermode();
            readnastaveni();

            // Stations above 1 get the initialization group disabled; nothing here enables it
            // again.
            if (realadresamoduluUC200 > 1)
                GbInitialization.Enabled = false;

            // Set again only after the last read step returns.
            allowwrite = true;
        }

        /// <summary>
        /// načtení firmware
        /// </summary>
        private void readfirmware()
        {
            // Firmware version is read from register 1.
            CreateAndRegisterVariables(1);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.ProcessValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Default);

            // On a failed read no value is shown and no warning is raised.
            bool bad = (attributes.Quality & VariableQuality.BadCommunicationError) == VariableQuality.BadCommunicationError;
            // On a communication error the version check and the decimal/hex text below are
            // skipped.
            if (bad)
            {
                this.LbFirmware.Text = "Firmware: ";
                this.TbFirmwareHex.Text = "Read error!";
                return;
            }

            // Values below 100 raise a message box and turn the field red, but the value is still
            // shown below.
            if (longvalue < 100)
            {
                string message = "Old version of firmware! Some functions may not be available.";
                string caption = "Old version of firmware!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                result = MessageBox.Show(message, caption, buttons);
                this.TbFirmwareHex.BackColor = Color.Red;
            }

            this.LbFirmware.Text = "Firmware: ";
            // Shown as decimal followed by hex: 120 becomes "120 (78)".
            this.TbFirmwareHex.Text = System.Convert.ToString(longvalue) +
                                     " (" + String.Format("{0:X}", longvalue) + ")";
                
        }

        /// <summary>
        /// načtení modulu
        /// </summary>
        private void readmodule()
        {
            // Reads register 0 through the block method with length 1, so mStatus and
            // m100Variables[0] both address register 0.
            CreateAndRegisterVariables100(0, 1);
            // The item for register 0 is updated, and the value is then taken from
            // m100Variables[0]; its read quality is not checked here.
            mDriver.UpdateItem(mStatusItem);
            long modulvalue = m100Variables[0].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.ProcessValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Default);

            // Only 0x301 gives the "UC200" label and the normal control background.
            if (modulvalue == 0x301)
            {
                this.LbModul.Text = "UC200";
                this.TbModulHexa.Text = System.Convert.ToString(modulvalue) +
                                " (" + String.Format("{0:X}", modulvalue) + ")";
                this.TbModulHexa.BackColor = SystemColors.Control;
            }
            else
            {
                // Any other value is still shown as decimal and hex, but with a red background and
                // the module label left unchanged.
                this.TbModulHexa.Text = System.Convert.ToString(modulvalue) +
                                " (" + String.Format("{0:X}", modulvalue) + ")";
                this.TbModulHexa.BackColor = Color.Red;
            }
        }
    }
}
