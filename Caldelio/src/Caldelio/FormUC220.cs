/*
 * Builds a Windows Forms dialog that reads and writes single Modbus holding registers of one
 * module through a ModbusUpdateDriver. The constructor takes the channel index from
 * FormTransferChannel.kanal, builds the driver over that channel's serial or TCP channel object,
 * and sets the telegram timeout. Every register access starts with CreateAndRegisterVariables,
 * which replaces the shared mStatus and mStatusItem with a variable bound to the requested
 * register on station realadresamoduluUC220. UpdateItem then reads that register, and the write
 * helpers change the value and send it back with WriteItem. readsettings runs the read sequence
 * with the static allowwrite flag cleared and sets it again at the end.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Threading;
using System.Data;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using ESG.RcWare.SCADA.Runtime.Shared.Channels;

namespace Caldelio
{
    public partial class FormUC220 : System.Windows.Forms.Form
    {

        #region Variables

        /// <summary>
        /// Control fields reached by the methods below: for example, readfirmware fills LbFirmware
        /// and TbFirmwareHex, and readsettings disables GbInitialization for station numbers above
        /// 1.
        /// </summary>
        System.Windows.Forms.GroupBox GbSettings;
        System.Windows.Forms.ComboBox CbBaudrate;
        System.Windows.Forms.ComboBox CbNewAddress;
        System.Windows.Forms.Label LbBaudrate;
        System.Windows.Forms.Label LbNewAddress;
        System.Windows.Forms.Label LbAddress;
        System.Windows.Forms.Label LbFirmware;
        System.Windows.Forms.Label LbModul;
        System.Windows.Forms.Button BtDOCool;
        System.Windows.Forms.Button BtDOHeat;
        System.Windows.Forms.TextBox TbPIDHeat;
        System.Windows.Forms.TextBox TbPIDCool;
        System.Windows.Forms.TextBox TbSetptHeat;
        System.Windows.Forms.TextBox TbSetptCool;
        System.Windows.Forms.TextBox TbActTemp;
        System.Windows.Forms.TabControl tabControl1;
        System.Windows.Forms.TabPage tabPageTemperature;
        System.Windows.Forms.Label label126;
        System.Windows.Forms.Label label28;
        System.Windows.Forms.Label LbTemperatureSetTempCorrection;
        System.Windows.Forms.Label label125;
        System.Windows.Forms.TextBox Tb_Temperature_SetDayHeatingTemp;
        System.Windows.Forms.Label label27;
        System.Windows.Forms.TextBox Tb_Temperature_SetTempCorrection;
        System.Windows.Forms.TextBox Tb_Temperature_SetDayCoolingTemp;
        System.Windows.Forms.TextBox Tb_Temperature_SetDepressionCoolingTemp;
        System.Windows.Forms.TextBox Tb_Temperature_MaxRelativeTempCorrection;
        System.Windows.Forms.TextBox Tb_Temperature_SetDepressionHeatingTemp;
        System.Windows.Forms.TextBox Tb_Temperature_SetNightHeatingTemp;
        System.Windows.Forms.TextBox Tb_Temperature_MaxUserSettingsTemp;
        System.Windows.Forms.Label LbTemperatureSetDepressionCoolingTemp;
        System.Windows.Forms.TextBox Tb_Temperature_SetNightCoolingTemp;
        System.Windows.Forms.Label LbTemperatureSetDepressionHeatingTemp;
        System.Windows.Forms.Label label130;
        System.Windows.Forms.TextBox Tb_Temperature_MinRelativeTempCorrection;
        System.Windows.Forms.Label label37;
        System.Windows.Forms.TextBox Tb_Temperature_MinUserSettingsTemp;
        System.Windows.Forms.Label label123;
        System.Windows.Forms.Label label23;
        System.Windows.Forms.Label LbTemperatureMinRelativeTempCorrection;
        System.Windows.Forms.Label label129;
        System.Windows.Forms.Label LbTemperatureMinUserSettingsTemp;
        System.Windows.Forms.Label label36;
        System.Windows.Forms.Label LbTemperatureSetDayHeatingTemp;
        System.Windows.Forms.Label label22;
        System.Windows.Forms.Label LbTemperatureSetDayCoolingTemp;
        System.Windows.Forms.Label LbTemperatureMaxRelativeTempCorrection;
        System.Windows.Forms.Label LbTemperatureSetNightCoolingTemp;
        System.Windows.Forms.Label LbTemperatureMaxUserSettingsTemp;
        System.Windows.Forms.Label LbTemperatureSetNightHeatingTemp;
        System.Windows.Forms.TabPage tabPageOutputs;
        System.Windows.Forms.TabPage tabPagePresenceMode;
        System.Windows.Forms.TabPage tabPageControllerSettings;
        System.Windows.Forms.Label LbSuperLongPushTime;
        System.Windows.Forms.TextBox Tb_ControllerSettings_SuperLongPushTime;
        System.Windows.Forms.TextBox Tb_ControllerSettings_Iconst;
        System.Windows.Forms.Label LbLongPushTime;
        System.Windows.Forms.Label label20;
        System.Windows.Forms.Label label26;
        System.Windows.Forms.Label label16;
        System.Windows.Forms.Label label15;
        System.Windows.Forms.Label label14;
        System.Windows.Forms.Label label5;
        System.Windows.Forms.TextBox Tb_ControllerSettings_TbLongPushTime;
        System.Windows.Forms.TextBox Tb_ControllerSettings_Pband;
        System.Windows.Forms.Label LbTimeScheduleStep;
        System.Windows.Forms.TextBox Tb_ControllerSettings_TimeSchedStep;
        System.Windows.Forms.Label LbEditReturnTime;
        System.Windows.Forms.TextBox Tb_ControllerSettings_EditReturnTime;
        System.Windows.Forms.Label LbShowMode;
        System.Windows.Forms.TextBox Tb_ControllerSettings_Showtime;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.Label LbIConst;
        System.Windows.Forms.Label LbPBand;
        System.Windows.Forms.GroupBox GbControllerSettingsTemperatureCorrection;
        System.Windows.Forms.RadioButton Rb_ControllerSettings_TempCorr_Absolute;
        System.Windows.Forms.RadioButton Rb_ControllerSettings_TempCorr_Relative;
        System.Windows.Forms.GroupBox GbControllerSettingsPresenceModeType;
        System.Windows.Forms.RadioButton Rb_ControllerSettings_PresenceMode_Residential;
        System.Windows.Forms.RadioButton Rb_ControllerSettings_PresenceMode_Hotel;
        System.Windows.Forms.TabPage tabPageSerialPortSettings;
        System.Windows.Forms.Label LbSerialPortSettingsStopBits;
        System.Windows.Forms.ComboBox CbSerialPortSettingsStopBits;
        System.Windows.Forms.Label LbSerialPortSettingsParity;
        System.Windows.Forms.ComboBox CbSerialPortSettingsParity;
        System.Windows.Forms.Label LbSerialPortSettingsBaudrate;
        System.Windows.Forms.ComboBox CbSerialPortSettingsBaudrate;
        System.Windows.Forms.CheckBox Tb_Outputs_ManualOverheat;
        System.Windows.Forms.Label label9;
        System.Windows.Forms.TextBox Tb_Outputs_ManualOverheat_Value;
        System.Windows.Forms.TextBox TbActMode;
        System.Windows.Forms.Timer ReadingTimer;
        System.Windows.Forms.GroupBox groupBox10;
        System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Day;
        System.Windows.Forms.PictureBox pictureBox15;
        System.Windows.Forms.PictureBox pictureBox13;
        System.Windows.Forms.PictureBox pictureBox14;
        System.Windows.Forms.GroupBox groupBox9;
        System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Comfort;
        System.Windows.Forms.PictureBox pictureBox10;
        System.Windows.Forms.PictureBox pictureBox11;
        System.Windows.Forms.PictureBox pictureBox18;
        System.Windows.Forms.PictureBox pictureBox12;
        System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Night;
        System.Windows.Forms.PictureBox pictureBox16;
        System.Windows.Forms.PictureBox pictureBox17;
        System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Precomfort;
        System.Windows.Forms.PictureBox pictureBox19;
        System.Windows.Forms.PictureBox pictureBox22;
        System.Windows.Forms.PictureBox pictureBox23;
        System.Windows.Forms.PictureBox pictureBox24;
        System.Windows.Forms.PictureBox pictureBox21;
        System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Party;
        System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Auto;
        System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Depression;
        System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Economy;
        System.Windows.Forms.GroupBox GbRTC;
        System.Windows.Forms.Label label56;
        System.Windows.Forms.Label label58;
        System.Windows.Forms.TextBox TbSynchronizeSeconds;
        System.Windows.Forms.TextBox TbSynchronizeMinute;
        System.Windows.Forms.TextBox TbSynchronizeHour;
        System.Windows.Forms.CheckBox Chb_RTC_SynchronizePCTime;
        System.Windows.Forms.ComboBox CbSynchronizeDay;
        System.Windows.Forms.TextBox TbSynchronizeYear;
        System.Windows.Forms.TextBox TbSynchronizeMonth;
        System.Windows.Forms.TextBox TbSynchronizeDaynumber;
        System.Windows.Forms.Label LbDate;
        System.Windows.Forms.TextBox Tb_RTC_Date;
        System.Windows.Forms.Label LbDay;
        System.Windows.Forms.TextBox Tb_RTC_Day;
        System.Windows.Forms.Label LbTime;
        System.Windows.Forms.TextBox Tb_RTC_Time;
        System.Windows.Forms.Button BtSynchronize;
        System.Windows.Forms.PictureBox pictureBox25;
        System.Windows.Forms.TabControl tabControl2;
        System.Windows.Forms.TabPage tabPage7;
        System.Windows.Forms.TabPage tabPage8;
        System.Windows.Forms.GroupBox groupBox12;
        System.Windows.Forms.PictureBox pictureBox1;
        System.Windows.Forms.PictureBox pictureBox2;
        System.Windows.Forms.PictureBox pictureBox3;
        System.Windows.Forms.PictureBox pictureBox4;
        System.Windows.Forms.GroupBox groupBox13;
        System.Windows.Forms.PictureBox pictureBox5;
        System.Windows.Forms.PictureBox pictureBox6;
        System.Windows.Forms.PictureBox pictureBox7;
        System.Windows.Forms.PictureBox pictureBox8;
        System.Windows.Forms.PictureBox pictureBox9;
        System.Windows.Forms.PictureBox pictureBox20;
        System.Windows.Forms.PictureBox pictureBox26;
        System.Windows.Forms.PictureBox pictureBox27;
        System.Windows.Forms.PictureBox pictureBox28;
        System.Windows.Forms.PictureBox pictureBox29;
        System.Windows.Forms.PictureBox pictureBox30;
        System.Windows.Forms.GroupBox GbControllerSettingsShowMode;
        System.Windows.Forms.CheckBox Chb_ControllerSettings_Showmode_Time;
        System.Windows.Forms.CheckBox Chb_ControllerSettings_Showmode_OutTemp;
        System.Windows.Forms.CheckBox Chb_ControllerSettings_Showmode_Temp;
        System.Windows.Forms.ComboBox Cb_ControllerSettings_QuickEditMode;
        System.Windows.Forms.Label LbQuickEditMode;
        System.Windows.Forms.TabPage tabPageEditModes;
        System.Windows.Forms.CheckBox Chb_EditModes_TimeProgram;
        System.Windows.Forms.CheckBox Chb_EditModes_TempCorrection;
        System.Windows.Forms.CheckBox Chb_EditModes_PresenceMode;
        System.Windows.Forms.CheckBox Chb_EditModes_DayTemp;
        System.Windows.Forms.CheckBox Chb_EditModes_Time;
        System.Windows.Forms.CheckBox Chb_EditModes_NightTemp;
        System.Windows.Forms.CheckBox Chb_EditModes_CoolingDepressTemp;
        System.Windows.Forms.CheckBox Chb_EditModes_DepressTemp;
        System.Windows.Forms.CheckBox Chb_EditModes_CoolingNightTemp;
        System.Windows.Forms.CheckBox Chb_EditModes_CoolingDayTemp;
        System.Windows.Forms.Label label51;
        System.Windows.Forms.TextBox Tb_ControllerSettings_TempStep;
        System.Windows.Forms.Label LbTemperatureStep;
        System.Windows.Forms.Label label47;
        System.Windows.Forms.TextBox Tb_ControllerSettings_TempSensCorr;
        System.Windows.Forms.Label LbTempSensorCorr;
        System.Windows.Forms.TextBox TbSetTempCorr;
        System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Economy;
        System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Precomfort;
        System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Comfort;
        System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Party;
        System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Auto;
        System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Depression;
        System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Night;
        System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Day;
        System.Windows.Forms.TextBox TbOutsideTemp;
        System.Windows.Forms.ToolTip toolTip1;
        System.ComponentModel.IContainer components;
        System.Windows.Forms.Button BtWriteAllToEeprom;
        System.Windows.Forms.GroupBox GbDigitalOutputs;
        System.Windows.Forms.GroupBox GbControllerSettingsValvePolarityUC;
        System.Windows.Forms.RadioButton Chb_ControllerSettings_NC;
        System.Windows.Forms.RadioButton Chb_ControllerSettings_Valvepolarity_NO;
        System.Windows.Forms.GroupBox GbControllerSettingsSymbolState;
        System.Windows.Forms.RadioButton RbSymbolStateValveState;
        System.Windows.Forms.RadioButton Rb_ControllerSettings_SymbolState_MediaState;
        System.Windows.Forms.Label label24;
        System.Windows.Forms.Label LbChangeOverPeriod;
        System.Windows.Forms.TextBox Tb_ControllerSettings_ChangeOverPeriod;
        System.Windows.Forms.MenuStrip menuStrip1;
        System.Windows.Forms.ToolStripMenuItem mainToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem writeAllToEepromToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        ToolStripMenuItem graphToolStripMenuItem;
        ToolStripMenuItem createRegisterFileToolStripMenuItem;
        ToolStripMenuItem openSettingFileToolStripMenuItem;
        ToolStripMenuItem timeScheduleToolStripMenuItem;
        StatusStrip statusStrip1;
        ToolStripStatusLabel toolStripStatusSTATUS;
        ToolStripProgressBar toolStripProgressBar1;
        SaveFileDialog saveFileDialog1;
        OpenFileDialog openFileDialog1;
        System.IO.Ports.SerialPort serialPort1;
        GroupBox groupBox27;
        GroupBox groupBox26;
        GroupBox groupBox25;
        GroupBox groupBox24;
        GroupBox GbControllerSettingsRegulationType;
        RadioButton Chb_ControllerSettings_RegulationType_ONOFF;
        RadioButton Chb_ControllerSettings_RegulationType_PI;
        
        ToolStripStatusLabel toolStripStatusUPTIME;

        
        ToolStripStatusLabel toolStripStatusINIT;
        
        ToolStripStatusLabel toolStripStatusCOMMISSIONING;
        ToolStripMenuItem refreshToolStripMenuItem;
        GroupBox GbInitialization;
        Button BtInitialization;
        TextBox TbInitialization;
        GroupBox GbControllerSettingsValveExerciseUC;
        RadioButton Rb_ControllerSettings_ValveExcercise_ON;
        RadioButton ValveExcerciseOFFproUC;
        RadioButton ResetTempCorrectionDisable;
        RadioButton Rb_ControllerSettings_ResetTempCorrection_Enable;
        GroupBox groupBox1;
        
        System.Windows.Forms.Label LbSetpointHeat;
        System.Windows.Forms.Label LbPIDHeat;
        System.Windows.Forms.Label LbPIDCool;
        System.Windows.Forms.Label LbActualTemp;
        System.Windows.Forms.Label LbSetpointCool;
        System.Windows.Forms.Label LbOutsideTemp;
        System.Windows.Forms.Label LbTempCorrection;
        
        System.Windows.Forms.Label LbActualMode;
        System.Windows.Forms.Label LbDOHeat;
		System.Windows.Forms.Label LbDOCool;
        System.Windows.Forms.TextBox TbModulHexa;
        System.Windows.Forms.TextBox TbFirmwareHex;
        System.Windows.Forms.TextBox TbAddress;
        System.Windows.Forms.PictureBox PbMinSize;
        System.Windows.Forms.PictureBox PbMaxSize;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;

        #endregion
        
        /// <summary>
        /// The variable that the read and write helpers work on. CreateAndRegisterVariables and
        /// CreateAndRegisterVariables100 replace it, so it always refers to the most recently
        /// registered register.
        /// </summary>
        Int64CommunicationVariable mStatus;
        /// <summary>
        /// Block of variables from CreateAndRegisterVariables100, one per register starting at
        /// startadress; index i stands for register startadress + i.
        /// </summary>
        Int64CommunicationVariable[] m100Variables;
        
        /// <summary>
        /// Updater item wrapping mStatus. It is passed to mDriver.UpdateItem and WriteItem, so it
        /// must be rebuilt together with mStatus before each access.
        /// </summary>
        UpdaterItem mStatusItem;
        FormTransferChannel frmTransfer;
        /// <summary>
        /// Driver created by CreateAndOpenChannelAndDriver; all reads, writes and registrations in
        /// this form go through it.
        /// </summary>
        ModbusUpdateDriver mDriver;
        /// <summary>
        /// Quality attributes from the last read in readfirmware. The Set methods declare a local
        /// of the same name instead, so they leave this field unchanged.
        /// </summary>
        RuntimeValueAttributes attributes;
        GroupBox groupBox2;
        GroupBox groupBox5;
        Button btdi1;
        Label LbDIPresence;
        Label label29;
        TextBox Tb_Outputs_ManualOverCool_Value;
        CheckBox ChbManualOverCool;
        TabPage TabPageInputs;
        Button BtInputsDI1;
        ComboBox CbInputsNormalStateDI1;
        ComboBox CbInputsDI1regulationDI1;
        ComboBox CbInputsNormalStateDI2;
        Button BtInputsDI2;
        ComboBox CbInputsDI1regulationDI2;
        Button btdi2;
        Label LbDIWindow;
        
        /// <summary>
        /// Static, so every instance of this form shares it. readsettings sets it to false at the
        /// start and back to true when all reads are done.
        /// </summary>
        static bool allowwrite=false;
        /// <summary>
        /// Index into Galsavel.FormMain.COMCHANNEL and into FormTransferChannel's channel arrays.
        /// It must be set before CreateAndOpenChannelAndDriver runs.
        /// </summary>
        int channel = 0;
        /// <summary>
        /// Station number used in every ModbusHWAddress built here. Convert.ToByte throws
        /// OverflowException if it is outside 0 to 255. readsettings also compares it with 1.
        /// </summary>
        int realadresamoduluUC220 = 0;
        int readadresamoduluUC220 = 0;
        int br = 0;
        int den = 0;
        /// <summary>
        /// Scratch value shared by SetMaskValue, SetValue and readfirmware; each of them overwrites
        /// it with the raw register it just read.
        /// </summary>
        long longvalue = 0;
        
        ushort ushortvalue = 0;
        short shortvalue = 0;
        string cassec = "";
        string casmin = "";
        string valueminreltempcorr = "";
        string valuemaxreltempcorr = "";
        string translate = "";
        string lastvalue = "";

        /// <summary>
        /// The order matters: channel and frmTransfer are stored first, because
        /// CreateAndOpenChannelAndDriver indexes the channel tables with channel. No register is
        /// read here, only the driver is prepared.
        /// </summary>
        public FormUC220(FormTransferChannel frmTransfer)
		{

            // pro komunikaci
            channel = FormTransferChannel.kanal;
            this.frmTransfer = frmTransfer;
            
            InitializeComponent();


            // vytvoření a otervření kanalu a driveru
            CreateAndOpenChannelAndDriver();

        }
        /// <summary>
        /// Toggles the bits in mask in register 6 by read-modify-write, holding the form's monitor
        /// during the exchange. If any bit of mask is set, all mask bits are cleared; otherwise all
        /// are set. Example: with register 0b0101 and mask 0b0100, res &amp; mask is 4, so res
        /// becomes 0b0001; a second call sets it back to 0b0101.
        /// </summary>
        void SetRelayValue(long mask)
        {
            Monitor.Enter(this);
            CreateAndRegisterVariables(6);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            // The raw input value is read right after UpdateItem, so the toggle is based on what
            // the device holds now and not on an old copy.
            long res = mStatus.GetInt64(ValueSelection.Input, out attributes, ValueTransformation.Raw);
            bool err = (attributes.Quality & ValueQualityFlags.ErrorReadingValue) == ValueQualityFlags.ErrorReadingValue;
            // A failed read only shows a message box and nothing is written, so a read error
            // cannot overwrite the register with a guessed value.
            if (err)
            {
                MessageBox.Show("Set error!", "Set error!", MessageBoxButtons.OK);
            }
            else
            {
                // With a mask of several bits, one set bit is enough to clear them all. Example:
                // with res 0b0010 and mask 0b0110, res & mask is 2 and the result is 0b0000.
                if ((res & mask) > 0)
                {
                    res &= ~mask;
                }
                else
                {
                    res |= mask;
                }
                // The new value goes to the Output selection with the attributes from the read,
                // and WriteItem sends it using the write address and function code set up in
                // CreateAndRegisterVariables.
                mStatus.SetInt64Value(ValueSelection.Output, res, attributes, ValueTransformation.Raw);
                mDriver.WriteItem(mStatusItem);
            }
            Monitor.Exit(this);
        }
        /// <summary>
        /// Replaces the bits selected by mask in register adresa with setvalue, keeping all other
        /// bits from a fresh read. Example: with register 0x00F3, mask 0x0030 and setvalue 0x0010,
        /// clearing gives 0x00C3 and OR-ing gives 0x00D3.
        /// </summary>
        void SetMaskValue(long mask, ushort setvalue, int adresa)
        {

            CreateAndRegisterVariables(adresa);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            longvalue = mStatus.GetInt64(ValueSelection.Input, out attributes, ValueTransformation.Raw);
            bool err = (attributes.Quality & ValueQualityFlags.ErrorReadingValue) == ValueQualityFlags.ErrorReadingValue;
            if (err)
            {
                MessageBox.Show("Set error!", "Set error!", MessageBoxButtons.OK);
            }
            else
            {
                // setvalue is OR-ed without being masked, so the caller must pass a value whose
                // bits lie inside mask. Otherwise bits outside the field are set as well.
                longvalue &= ~mask;
                longvalue |= setvalue;
                mStatus.SetInt64Value(ValueSelection.Output, longvalue, attributes, ValueTransformation.Raw);
                mDriver.WriteItem(mStatusItem);
            }

        }
        /// <summary>
        /// Writes setvalue to register adresa. The read before it only checks the quality flag: its
        /// value in longvalue is not used, and the short is widened to long before SetInt64Value.
        /// </summary>
        void SetValue(short setvalue, int adresa)
        {
            CreateAndRegisterVariables(adresa);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            longvalue = mStatus.GetInt64(ValueSelection.Input, out attributes, ValueTransformation.Raw);
            bool err = (attributes.Quality & ValueQualityFlags.ErrorReadingValue) == ValueQualityFlags.ErrorReadingValue;
            // As in the other Set helpers, a failed read stops the write and shows "Set error!".
            if (err)
            {
                MessageBox.Show("Set error!", "Set error!", MessageBoxButtons.OK);
            }
            else
            {
                mStatus.SetInt64Value(ValueSelection.Output, setvalue, attributes, ValueTransformation.Raw);
                mDriver.WriteItem(mStatusItem);
            }

        }

        #region NastaveniKomunikace
        /// <summary>
        /// Creates the Modbus driver for the channel type stored in COMCHANNEL[channel, 0].
        /// "Serial" binds mSerialChannel[channel], while "TCP Gate" and "TCP" both bind
        /// mTCPChannel[channel]. The final statement dereferences mDriver, so one of the three
        /// names must match. FormTransferChannel.timeout is taken as milliseconds for
        /// MaxTelegramDuration.
        /// </summary>
        void CreateAndOpenChannelAndDriver()
        {
            // Each branch creates a new driver and calls InitDriver(null) only after
            // AssociatedChannel is set. The three tests are independent ifs, so a later match
            // would replace an earlier one.
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "Serial")
            {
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
        /// Rebinds mStatus and mStatusItem to one holding register on station realadresamoduluUC220
        /// and registers that single item with mDriver. Every read or write helper calls it first,
        /// because UpdateItem and WriteItem act on whatever mStatusItem holds.
        /// </summary>
        void CreateAndRegisterVariables(int register)
        {
            // Each call creates a new variable, so values or attributes from a previous register
            // never carry over to the next access.
            mStatus = new Int64CommunicationVariable("", "", ValueAccess.ReadWrite, 0, Guid.Empty);
            UpdaterItemsList cts = new UpdaterItemsList();

            ModbusHWAddress mAddressRead = new ModbusHWAddress();
            mAddressRead.StationNumber = Convert.ToByte(realadresamoduluUC220);
            mAddressRead.AnalogType = AnalogType.AnalogInput;
            // Reads use ReadHoldingRegisters with a quantity of 1, so each access moves exactly
            // one 16-bit register.
            mAddressRead.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
            mAddressRead.ReadStartingAddress = register;
            mAddressRead.ReadQuantityInputs = 1;
            mAddressRead.WriteStartingAddress = register;
            // Writes go to the same address as reads, which lets the Set helpers read, change and
            // write back one register. Write Multiple Registers is used even though only one
            // register is sent.
            mAddressRead.WriteFunctionCode = FunctionCode.WriteMultipleRegisters;
            (mStatus).CommunicationParameters = mAddressRead;
            mStatusItem = new UpdaterItem(mStatus);
            cts.Add(mStatusItem);
            // Registration happens after mStatusItem is built; calling UpdateItem before this call
            // has nothing bound for the new register.
            mDriver.RegisterData(cts);
        }
        /// <summary>
        /// Registers length consecutive holding registers from startadress as separate variables.
        /// mStatus and mStatusItem are also rebound to the first one. Example: with startadress 100
        /// and length 3, variables 0, 1 and 2 read from 100, 101 and 102 with quantities 3, 2 and
        /// 1. For length greater than 0 the list sent to the driver holds length + 1 items.
        /// </summary>
        void CreateAndRegisterVariables100(int startadress, int length)
        {
            m100Variables = new Int64CommunicationVariable[length];
            UpdaterItemsList cts = new UpdaterItemsList();
            for (int i = 0; i < length; i++)
            {
                // Only the first pass creates the mStatus variable named "M200 Stavy". If length
                // is 0, the loop never runs: mStatus and mStatusItem stay as they were, and an
                // empty list is registered.
                if (i == 0)
                {
                    mStatus = new Int64CommunicationVariable("M200 Stavy", "", ValueAccess.ReadWrite, 0, Guid.Empty);
                }

                m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "", ValueAccess.ReadWrite, 0, Guid.Empty);

                ModbusHWAddress mAddressRead = new ModbusHWAddress();
                mAddressRead.StationNumber = Convert.ToByte(realadresamoduluUC220);
                mAddressRead.AnalogType = AnalogType.AnalogInput;
                mAddressRead.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
                mAddressRead.ReadStartingAddress = startadress + i;
                // The quantity shrinks with i so that each variable's read range ends at the last
                // register of the block, startadress + length - 1.
                mAddressRead.ReadQuantityInputs = length - i;
                // mStatus and m100Variables[0] share the same ModbusHWAddress object, so both
                // describe the same start address and quantity. No write address or write function
                // code is set in this method.
                if (i == 0)
                {
                    (mStatus).CommunicationParameters = mAddressRead;
                    mStatusItem = new UpdaterItem(mStatus);
                    cts.Add(mStatusItem);
                }
                (m100Variables[i]).CommunicationParameters = mAddressRead;
                UpdaterItem variableItem = new UpdaterItem(m100Variables[i]);
                cts.Add(variableItem);

            }
            // One RegisterData call hands the driver all items together after the loop.
            mDriver.RegisterData(cts);
        }



        /// <summary>
        /// Loads the module's settings in a fixed order, starting with firmware, module and
        /// address, with allowwrite kept false for the whole sequence.
        /// </summary>
        void readsettings()
        {
// allowwrite is cleared before any read and set only after the last one, so it stays false while
// the reads run.
allowwrite=false;
            readfirmware();
            readmodule();
            readaddress();
            readbaudrate();
            readusermode();
            readnastaveni();
            // Station numbers above 1 disable the initialization group. Nothing here enables it
            // again, so it stays disabled for the rest of this form's life once a higher address
            // has been seen.
            if (realadresamoduluUC220 > 1){GbInitialization.Enabled = false;}
allowwrite=true;
        }
        /// <summary>
        /// Reads register 1 through the single-register path and shows it as "decimal (hex)".
        /// Example: a raw value of 120 is shown as "120 (78)".
        /// </summary>
        void readfirmware()
        {
            CreateAndRegisterVariables(1);
            mDriver.UpdateItem(mStatusItem);
            // This read stores its quality in the attributes field and not in a local, so the
            // field holds the result of this read afterwards.
            longvalue = mStatus.GetInt64(ValueSelection.Input, out attributes, ValueTransformation.Raw); // Read current value of variable
            // Firmware numbers below 100 trigger the warning. On a failed read no value is shown
            // and no warning is raised.
            bool err = (attributes.Quality & ValueQualityFlags.ErrorReadingValue) == ValueQualityFlags.ErrorReadingValue;
            if (err)
            {
                LbFirmware.Text = "Firmware: ";
                TbFirmwareHex.Text = "Read error!";
                return;
            }
            // The red background is only ever set here and is never reset, so it stays red even if
            // a later read returns a higher version.
            if (longvalue < 100)
            {
                MessageBox.Show("Old version of firmware! Some functions may not be available."
                                , "Old version of firmware!", MessageBoxButtons.OK);
                TbFirmwareHex.BackColor = Color.Red;
            }
            LbFirmware.Text = "Firmware: ";
            // String.Format with {0:X} gives upper-case hex with no prefix or padding. Example:
            // 255 is shown as "255 (FF)".
            TbFirmwareHex.Text = Convert.ToString(longvalue) + " (" + String.Format("{0:X}", longvalue) + ")";
        }
        #endregion
    }
}
