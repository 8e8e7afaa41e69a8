/*
 * Reads and rewrites single holding registers on one Modbus station through a ModbusUpdateDriver,
 * inside a form that also declares a large set of Windows Forms controls. The constructor copies
 * the channel index from FormTransferChannel.kanal. It then builds the driver on the serial or TCP
 * channel object that the global COMCHANNEL table names for that index, and applies the shared
 * timeout. Every register operation first calls CreateAndRegisterVariables, which replaces the
 * shared mStatus and mStatusItem with ones addressed to the requested register. The operation then
 * reads the register with UpdateItem, checks its quality, changes bits and writes the value back
 * with WriteItem. SetRelayValue toggles bits of register 6 under a lock on the form, while
 * SetMaskValue replaces masked bits of any register without locking.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using System.Threading;


namespace Caldelio
{
    public partial class FormUC210 : Form
    {
        /// <summary>
        /// Rebuilt by every CreateAndRegisterVariables call, so it always refers to the register
        /// addressed most recently. Its value is only meaningful between that call and the read or
        /// write that follows in the same method.
        /// </summary>
        private Int64CommunicationVariable mStatus;
        private Int64CommunicationVariable[] m100Variables;
        /// <summary>
        /// Updater wrapper around mStatus that is passed to UpdateItem and WriteItem. It is
        /// replaced together with mStatus, so both point at the same register.
        /// </summary>
        private UpdaterItem mStatusItem;
        private FormTransferChannel frmTransfer;
        /// <summary>
        /// Created in CreateAndOpenChannelAndDriver from the channel type. It stays null if the
        /// type string matches none of the three names handled there.
        /// </summary>
        private ModbusUpdateDriver mDriver;

        RuntimeValueAttributes attributes;

        private bool allowwrite = false;

        int uptime = 0;
        /// <summary>
        /// Index into COMCHANNEL and into the static serial and TCP channel arrays of
        /// FormTransferChannel. It is copied once in the constructor.
        /// </summary>
        int channel = 0;

        /// <summary>
        /// Modbus station number used for every request. Convert.ToByte in
        /// CreateAndRegisterVariables throws OverflowException unless the value is in the range 0
        /// to 255.
        /// </summary>
        int realadresamoduluUC210;
        int readadresamoduluUC210;
        int br;
        int den;
        /// <summary>
        /// Holds the register value from the most recent SetMaskValue call: the masked and merged
        /// value when the read succeeded, or whatever GetInt64 returned when it failed.
        /// </summary>
        long longvalue;

        public string cassec ;
        public string casmin ;
        public string valueminreltempcorr;
        public string valuemaxreltempcorr;
        public string lastvalue;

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
        private Button BtDO2;
        private TextBox TbPIDHeat;
        private TextBox TbFanspeed;
        private TextBox TbPIDCool;
        private TextBox TbSetptHeat;
        private TextBox TbSetptCool;
        private TextBox TbActTemp;
        private TextBox TbActMode;
        private System.Windows.Forms.Timer ReadingTimer;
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
        private Label label52;
        private TextBox Tb_RTC_Date;
        private Label label54;
        private TextBox Tb_RTC_Day;
        private Label label55;
        private TextBox Tb_RTC_Time;
        private Button BtSynchronize;
        private TextBox TbSetTempCorr;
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
        private System.IO.Ports.SerialPort serialPort1;
        private ToolStripStatusLabel toolStripStatusUPTIME;
        private ToolStripStatusLabel toolStripStatusINIT;
        private ToolStripStatusLabel toolStripStatusCOMMISSIONING;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private GroupBox GbInitialization;
        private Button BtInitialization;
        private TextBox TbInitialization;
        private TextBox TbFirmwareHex;
        private TextBox TbAddress;
        private TextBox TbModulHexa;
        private GroupBox groupBox2;
        private Label label41;
        private Label label38;
        private Label label31;
        private Label label40;
        private Label label33;
        private Label label30;
        private Label label39;
        private Label label25;
        private Label label42;
        private PictureBox PbMinSize;
        private PictureBox PbMaxSize;
        private Label label45;
        private Label label44;
        private Label label43;
        private Label label57;
        private Label label49;
        private Label label32;
        private Button BtDO1;
        private Label label50;
        private TabPage tabPage5;
        private Label label2;
        private ComboBox Cb_SerialPortSettings_StopBits;
        private Label label3;
        private ComboBox Cb_SerialPortSettings_Parity;
        private Label label7;
        private ComboBox Cb_SerialPortSettings_Baudrate;
        private TabPage tabPage2;
        private Label label9;
        private CheckBox Chb_Outputs_ManualOverFan;
        private TextBox Tb_Outputs_ManualOverHeat_Value;
        private ComboBox CbManualoverfan;
        private CheckBox Chb_Outputs_ManualOverHeat;
        private TabPage tabPage6;
        private GroupBox groupBox21;
        private Button BtInputsDI1;
        private ComboBox Cb_Inputs_DI2_NormalState;
        private Button BtInputsDI2;
        private ComboBox Cb_Inputs_DI1_NormalState;
        private ComboBox Cb_Inputs_DI1_regulation;
        private ComboBox Cb_Inputs_DI2_regulation;
        private TabPage tabPage1;
        private Label label127;
        private Label label128;
        private Label label129;
        private Label label126;
        private TextBox Tb_Temperature_MinUserSettingsTemp;
        private TextBox Tb_Temperature_MaxUserSettingsTemp;
        private TextBox Tb_Temperature_SetDayHeatingTemp;
        private TextBox Tb_Temperature_SetTempCorrection;
        private TextBox Tb_Temperature_SetDayCoolingTemp;
        private TextBox Tb_Temperature_MaxRelativeTempCorrection;
        private TextBox Tb_Temperature_SetDepressionCoolingTemp;
        private TextBox Tb_Temperature_SetDepressionHeatingTemp;
        private TextBox Tb_Temperature_SetNightHeatingTemp;
        private TextBox Tb_Temperature_SetNightCoolingTemp;
        private TextBox Tb_Temperature_MinRelativeTempCorrection;
        private Label label28;
        private Label label130;
        private Label label19;
        private Label label125;
        private Label label27;
        private Label label124;
        private Label label12;
        private Label label37;
        private Label label123;
        private Label label23;
        private Label label34;
        private Label label36;
        private Label label18;
        private Label label22;
        private Label label121;
        private Label label35;
        private Label label122;
        private Label label13;
        private TabPage tabPage4;
        private TextBox Tb_ControllerSettings_TempSensorCorr;
        private TextBox Tb_ControllerSettings_TemperatureStep;
        private TextBox Tb_ControllerSettings_SuperLongPushTime;
        private TextBox Tb_ControllerSettings_Iconst;
        private TextBox Tb_ControllerSettings_LongPushTime;
        private TextBox Tb_ControllerSettings_PBand;
        private TextBox TbChangeOverPeriod;
        private TextBox Tb_ControllerSettings_TimeSchedStep;
        private TextBox Tb_ControllerSettings_EditReturnTime;
        private TextBox Tb_ControllerSettings_ShowTime;
        private GroupBox groupBox3;
        private RadioButton Rb_ControllerSettings_TimeProgram_FanReset_Disable;
        private RadioButton Rb_ControllerSettings_TimeProgram_FanReset_Enable;
        private GroupBox groupBox1;
        private RadioButton Rb_ControllerSettings_ResetTempCorrection_Disable;
        private RadioButton Rb_ControllerSettings_ResetTempCorrection_Enable;
        private GroupBox GbControllerSettingsRegulationType;
        private RadioButton Rb_ControllerSettings_RegulationType_OnOff;
        private RadioButton Rb_ControllerSettings_RegulationType_PI;
        private GroupBox GbControllerSettingsValveExerciseUC;
        private RadioButton ValveExcerciseONproUC;
        private RadioButton ValveExcerciseOFFproUC;
        private GroupBox GbControllerSettingsValvePolarityUC;
        private RadioButton Rb_ControllerSettings_ValvePolarity_NC;
        private RadioButton Rb_ControllerSettings_ValvePolarity_NO;
        private GroupBox GbControllerSettingsSymbolState;
        private RadioButton Rb_ControllerSettings_Symbolstate_Valve;
        private RadioButton Rb_ControllerSettings_Symbolstate_Media;
        private Label label47;
        private Label label46;
        private Label label51;
        private Label label48;
        private GroupBox GbControllerSettingsShowMode;
        private CheckBox Chb_ControllerSettings_ShowMode_Time;
        private CheckBox Chb_ControllerSettings_ShowMode_OutTemp;
        private CheckBox Chb_ControllerSettings_ShowMode_Temp;
        private Label label73;
        private ComboBox Cb_ControllerSettings_QuickEditMode;
        private Label label71;
        private Label label24;
        private Label label20;
        private Label label26;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label5;
        private Label label6;
        private Label label17;
        private Label label21;
        private Label label4;
        private Label label72;
        private Label label1;
        private Label label11;
        private Label label8;
        private GroupBox GbControllerSettingsTemperatureCorrection;
        private RadioButton Rb_ControllerSettings_TempCorr_Absolute;
        private RadioButton Rb_ControllerSettings_TempCorr_Relative;
        private GroupBox GbControllerSettingsPresenceModeType;
        private RadioButton Rb_ControllerSettings_PresenceMode_Residential;
        private RadioButton Rb_ControllerSettings_PresenceMode_Hotel;
        private TabPage tabPage9;
        private GroupBox groupBox27;
        private CheckBox Chb_EditModes_DayTemp;
        private CheckBox Chb_EditModes_Time;
        private CheckBox Chb_EditModes_NightTemp;
        private CheckBox Chb_EditModes_CoolingDepressTemp;
        private CheckBox Chb_EditModes_DepressTemp;
        private CheckBox Chb_EditModes_CoolingNightTemp;
        private CheckBox Chb_EditModes_CoolingDayTemp;
        private GroupBox groupBox26;
        private CheckBox Chb_EditModes_TimeProgram;
        private GroupBox groupBox25;
        private CheckBox Chb_EditModes_PresenceMode;
        private CheckBox Chb_EditModes_FanMode;
        private GroupBox groupBox24;
        private CheckBox Chb_EditModes_TempCorrection;
        private TabPage tabPage3;
        private TabControl tabControl2;
        private TabPage tabPage7;
        private GroupBox groupBox9;
        private CheckBox Chb_PresenceMode_Allowed_Comfort;
        private CheckBox Chb_PresenceMode_Allowed_Precomfort;
        private CheckBox Chb_PresenceMode_Allowed_Economy;
        private PictureBox pictureBox10;
        private PictureBox pictureBox25;
        private PictureBox pictureBox19;
        private PictureBox pictureBox11;
        private GroupBox groupBox10;
        private PictureBox pictureBox22;
        private PictureBox pictureBox23;
        private PictureBox pictureBox24;
        private PictureBox pictureBox21;
        private PictureBox pictureBox18;
        private PictureBox pictureBox12;
        private CheckBox Chb_PresenceMode_Allowed_Party;
        private CheckBox Chb_PresenceMode_Allowed_Auto;
        private CheckBox Chb_PresenceMode_Allowed_Depression;
        private CheckBox Chb_PresenceMode_Allowed_Night;
        private CheckBox Chb_PresenceMode_Allowed_Day;
        private PictureBox pictureBox16;
        private PictureBox pictureBox17;
        private PictureBox pictureBox15;
        private PictureBox pictureBox13;
        private PictureBox pictureBox14;
        private TabPage tabPage8;
        private GroupBox groupBox12;
        private RadioButton Rb_PresenceMode_SET_Economy;
        private RadioButton Rb_PresenceMode_SET_Precomfort;
        private RadioButton Rb_PresenceMode_SET_Comfort;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private GroupBox groupBox13;
        private RadioButton Rb_PresenceMode_SET_Party;
        private RadioButton Rb_PresenceMode_SET_Auto;
        private RadioButton Rb_PresenceMode_SET_Depression;
        private RadioButton Rb_PresenceMode_SET_Night;
        private RadioButton Rb_PresenceMode_SET_Day;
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
        private TabControl tabControl1;
        private TabPage tabPage10;
        private TabControl tabControl3;
        private TabPage tabPage11;
        private PictureBox pictureBox42;
        private PictureBox pictureBox48;
        private PictureBox pictureBox49;
        private PictureBox pictureBox54;
        private PictureBox pictureBox52;
        private PictureBox pictureBox50;
        private PictureBox pictureBox57;
        private PictureBox pictureBox55;
        private PictureBox pictureBox53;
        private PictureBox pictureBox51;
        private PictureBox pictureBox59;
        private PictureBox pictureBox61;
        private PictureBox pictureBox60;
        private PictureBox pictureBox58;
        private PictureBox pictureBox56;
        private PictureBox pictureBox62;
        private CheckBox Chb_FanMode_Allowed_Auto;
        private CheckBox Chb_FanMode_Allowed_Man1;
        private CheckBox Chb_FanMode_Allowed_Off;
        private CheckBox Chb_FanMode_Allowed_Man2;
        private CheckBox Chb_FanMode_Allowed_Man3;
        private TabPage tabPage12;
        private PictureBox pictureBox47;
        private PictureBox pictureBox46;
        private PictureBox pictureBox39;
        private PictureBox pictureBox45;
        private PictureBox pictureBox40;
        private PictureBox pictureBox33;
        private PictureBox pictureBox38;
        private PictureBox pictureBox34;
        private PictureBox pictureBox35;
        private PictureBox pictureBox44;
        private PictureBox pictureBox31;
        private PictureBox pictureBox32;
        private PictureBox pictureBox43;
        private PictureBox pictureBox37;
        private PictureBox pictureBox41;
        private PictureBox pictureBox36;
        private RadioButton Rb_FanMode_Set_Man3;
        private RadioButton Rb_FanMode_Set_Man2;
        private RadioButton Rb_FanMode_Set_Man1;
        private RadioButton Rb_FanMode_Set_Off;
        private RadioButton Rb_FanMode_Set_Auto;
        private GroupBox groupBox4;
        private RadioButton Rb_ControllerSettings_JagaVersion_V2;
        private RadioButton Rb_ControllerSettings_JagaVersion_V1;
        private GroupBox groupBox6;
        private RadioButton Chb_ControllerSettings_COreversed_Off;
        private RadioButton Chb_ControllerSettings_COreversed_On;
        private System.ComponentModel.IContainer components = null;

        public FormUC210(FormTransferChannel frmTransfer)
        {
            // Has to be set before CreateAndOpenChannelAndDriver runs at the end of the
            // constructor, because that method indexes COMCHANNEL and the channel arrays with it.
            channel = FormTransferChannel.kanal;
            this.frmTransfer = frmTransfer;
            InitializeComponent();
            CreateAndOpenChannelAndDriver();
        }

        /// <summary>
        /// Toggles the bits of mask in holding register 6 as a read-modify-write. The whole group
        /// is cleared when any of its bits is set, and set otherwise. Example: with the register at
        /// 0b0101, mask 0b0001 gives 0b0100 and mask 0b0010 gives 0b0111. A failed read shows a
        /// message box and writes nothing.
        /// </summary>
        private void SetRelayValue(long mask)
        {
            // Locks on the form instance, so callers that also lock on this object cannot
            // interleave their read and write with this one and overwrite each other's toggles.
            System.Threading.Monitor.Enter(this);
            // Re-addresses mStatus to register 6 and registers a fresh item with the driver before
            // each access.
            CreateAndRegisterVariables(6);
            // Fetches the current register contents from the station into mStatus. The value and
            // its quality are taken from mStatus on the next lines.
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes tempAttributes;
            Int64 statusData;
            statusData = mStatus.GetInt64(ValueSelection.QualityTime, out tempAttributes, ValueTransformation.User);
            // True only when every bit of ClientDataAccessErrors is present in the quality flags,
            // meaning the read failed. In that case the value is not written back.
            bool err = ((tempAttributes.Quality & ESG.RcWare.SCADA.Runtime.Shared.VariableQuality.ClientDataAccessErrors) == ESG.RcWare.SCADA.Runtime.Shared.VariableQuality.ClientDataAccessErrors);
            if (err)
            {
                string message = "Set error!";
                string caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
            }
            else
            {
                // The mask is tested as a group. With several bits, all of them are cleared if any
                // one is set, and all are set only when none is. Example: 0b0100 with mask 0b0110
                // becomes 0b0000.
                if ((statusData & mask) > 0)
                {
                    statusData &= ~mask;
                }
                else
                {
                    statusData |= mask;
                }
                // Puts the changed value into the write slot, keeping the attributes from the
                // read. WriteItem then sends it to the same register address that was read.
                mStatus.SetInt64Value(ValueSelection.WriteValue, statusData, tempAttributes, ValueTransformation.User);
                mDriver.WriteItem(mStatusItem);
            }
            // Releases the lock taken at the start. It is reached on both the error path and the
            // write path.
            System.Threading.Monitor.Exit(this);
        }


        /// <summary>
        /// Replaces the bits selected by mask in holding register adresa with setvalue. The masked
        /// bits are cleared, then setvalue is ORed in as given, so any bits of setvalue outside
        /// mask are set too. Example: reading 0x00F3 with mask 0x000F and setvalue 0x0005 gives
        /// 0x00F0 | 0x0005 = 0x00F5. Unlike SetRelayValue, it takes no lock.
        /// </summary>
        private void SetMaskValue(long mask,long setvalue,int adresa)
        {
            // Points mStatus at register adresa before the read, so the read and the write below
            // both go to that register.
            CreateAndRegisterVariables(adresa);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes tempAttributes;
            // The read value is stored in the longvalue field rather than a local, so the field
            // keeps this call's value afterwards.
            longvalue = mStatus.GetInt64(ValueSelection.QualityTime, out tempAttributes, ValueTransformation.User);
            // The same quality test as in SetRelayValue: the read counts as failed only when all
            // ClientDataAccessErrors bits are present.
            bool err = ((tempAttributes.Quality & ESG.RcWare.SCADA.Runtime.Shared.VariableQuality.ClientDataAccessErrors) == ESG.RcWare.SCADA.Runtime.Shared.VariableQuality.ClientDataAccessErrors);
            if (err)
            {
                string message = "Set error!";
                string caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
            }
            else
            {
                // Clearing first and then ORing means bits outside mask keep the value read from
                // the device. A setvalue of 0 simply clears the masked bits.
                longvalue &= ~mask;
                longvalue |= setvalue;
                mStatus.SetInt64Value(ValueSelection.WriteValue, longvalue, tempAttributes, ValueTransformation.User);
                // Writes the merged value back to register adresa through the item built for this
                // call.
                mDriver.WriteItem(mStatusItem);
            }
        }



        /// <summary>
        /// Builds the driver for the channel type named in COMCHANNEL[channel, 0]. "Serial" binds
        /// the serial channel object at that index, and both "TCP Gate" and "TCP" bind the TCP
        /// channel object at that index. The tests are separate ifs on exact, case-sensitive
        /// strings. The timeout from FormTransferChannel.timeout, in milliseconds, is applied last,
        /// which needs mDriver to have been created by one of them.
        /// </summary>
        private void CreateAndOpenChannelAndDriver()
        {
            /// select communication
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "Serial")
            {
                // A new driver is created for each form instance. The channel object itself comes
                // from the static array and is shared with whatever else uses that index.
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[channel];
                // The channel is associated before InitDriver, so the driver is initialised
                // against it.
                mDriver.InitDriver(null);
            }
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP Gate")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                // Same setup as the "TCP" branch below, drawing on the shared mTCPChannel array.
                mDriver.InitDriver(null);
            }
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }
            /// select timeout
            (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(FormTransferChannel.timeout);
        }


        /// <summary>
        /// Points the shared mStatus and mStatusItem pair at one holding register of station
        /// realadresamoduluUC210 and registers the pair with the driver. Each call creates new
        /// objects and registers another single-item list, and this method removes no earlier
        /// items.
        /// </summary>
        private void CreateAndRegisterVariables(int register)
        {
            // Replaces the previous variable object, so any reference to the old mStatus no longer
            // reflects later reads.
            mStatus = new Int64CommunicationVariable("", "", ValueAccess.Read, 0, Guid.Empty);
            UpdaterItemsList itemDefs = new UpdaterItemsList();


            ModbusHWAddress addr = new ModbusHWAddress();
            // Throws OverflowException for a station number outside 0 to 255, before anything is
            // registered.
            addr.StationNumber = Convert.ToByte(realadresamoduluUC210);
            // Word means the register is treated as a single 16-bit value, although it is read
            // through an Int64 variable.
            addr.AnalogType = AnalogType.Word;
            // Read uses Modbus function 3 (Read Holding Registers), and the write below uses
            // function 16 (Write Multiple Registers). Both use the same starting address, so a
            // read-modify-write always hits one register.
            addr.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
            addr.ReadStartingAddress = register; 
            // Exactly one register is read, matching the single Word value held in mStatus.
            addr.ReadQuantityInputs = 1;  
            addr.WriteStartingAddress = register;
            addr.WriteFunctionCode = FunctionCode.WriteMultipleRegisters;
            mStatus.CommunicationParameters = addr;
            mStatusItem = new UpdaterItem(mStatus);
            itemDefs.Add(mStatusItem);    

            // Registration has to happen before the callers use UpdateItem or WriteItem with
            // mStatusItem, which is why each setter calls this method first.
            mDriver.RegisterData(itemDefs);
        }
    }

}
