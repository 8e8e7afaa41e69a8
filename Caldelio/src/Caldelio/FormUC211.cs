/*
 * Holds a Windows Forms editor for a Modbus device, along with the helpers that reach it one
 * holding register at a time. The constructor takes the channel index from
 * FormTransferChannel.kanal, builds the designer controls, and then creates a ModbusUpdateDriver
 * bound to the serial or TCP channel that Galsavel.FormMain.COMCHANNEL names for that index. Reads
 * and writes go through the shared mStatus variable and mStatusItem. CreateAndRegisterVariables
 * points them at one register of station realadresamoduluUC211, UpdateItem reads it, and
 * SetRelayValue or SetMaskValue changes bits and writes the word back with WriteItem.
 * CreateAndRegisterVariables100 registers a run of consecutive registers in m100Variables.
 */
namespace Caldelio
{
    using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
    using ESG.RcWare.SCADA.Runtime.Shared.Data;
    using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
    using System;
    using System.ComponentModel;
    using System.IO.Ports;
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;

    public partial class FormUC211 : Form
    {
        private bool allowwrite;
        private int br;
        private int den;
        private Button btdi1;
        private Button btoutcool;
        private Button btoutheat;
        private Button BtInitialization;
        private Button BtInputsDI1;
        private Button BtPozCOOL;
        private Button BtPozHeat;
        private Button BtSynchronize;
        private Button BtWriteAllToEeprom;
        private ComboBox Cb_ControllerSettings_QuickEditMode;
        private ComboBox Cb_Inputs_DI1_NormalState;
        private ComboBox Cb_Inputs_DI1_regulation;
        private ComboBox Cb_SerialPortSettings_Baudrate;
        private ComboBox Cb_SerialPortSettings_Parity;
        private ComboBox Cb_SerialPortSettings_StopBits;
        private ComboBox CbBaudrate;
        private ComboBox CbManualoverfan;
        private ComboBox CbNewAddress;
        private ComboBox CbSynchronizeDay;
        private CheckBox Chb_Outputs_ManualOverCool;
        private CheckBox Chb_Outputs_ManualOverFan;
        private CheckBox Chb_Outputs_ManualOverHeat;
        private CheckBox Chb_PresenceMode_Allowed_Auto;
        private CheckBox Chb_PresenceMode_Allowed_Comfort;
        private CheckBox Chb_PresenceMode_Allowed_Day;
        private CheckBox Chb_PresenceMode_Allowed_Depression;
        private CheckBox Chb_PresenceMode_Allowed_Economy;
        private CheckBox Chb_PresenceMode_Allowed_Night;
        private CheckBox Chb_PresenceMode_Allowed_Party;
        private CheckBox Chb_PresenceMode_Allowed_Precomfort;
        private CheckBox ChbSynchronizePCTime;
        private IContainer components = null;
        private FormTransferChannel frmTransfer;
        private GroupBox groupBox1;
        private GroupBox groupBox10;
        private GroupBox groupBox11;
        private GroupBox groupBox12;
        private GroupBox groupBox13;
        private GroupBox groupBox14;
        private GroupBox groupBox15;
        private GroupBox groupBox17;
        private GroupBox groupBox18;
        private GroupBox groupBox19;
        private GroupBox groupBox2;
        private GroupBox groupBox21;
        private GroupBox groupBox23;
        private GroupBox groupBox24;
        private GroupBox groupBox25;
        private GroupBox groupBox26;
        private GroupBox groupBox27;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private GroupBox groupBox7;
        private GroupBox groupBox8;
        private GroupBox groupBox9;
        private GroupBox GbInitialization;
        private GroupBox GbRegulationType;
        private Label label1;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label121;
        private Label label122;
        private Label label123;
        private Label label124;
        private Label label125;
        private Label label126;
        private Label label127;
        private Label label128;
        private Label label129;
        private Label label13;
        private Label label130;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label2;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label3;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label4;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label label5;
        private Label label50;
        private Label label51;
        private Label label52;
        private Label label54;
        private Label label55;
        private Label label56;
        private Label label58;
        private Label label6;
        private Label label7;
        private Label label71;
        private Label label72;
        private Label label73;
        private Label label8;
        private Label label9;
        private Label LbBaudrate;
        private Label LbFirmware;
        private Label LbModul;
        private Label LbNewAddress;
        private Label LbAddress;
        /// <summary>
        /// Working copy of the register word in SetMaskValue. After a successful call it holds the
        /// value that was written back; after a lost connection it keeps whatever the read
        /// produced.
        /// </summary>
        private long longvalue;
        private ushort ushortvalue;
        private string lastvalue;
        private string cassec;
        private string casmin;
        /// <summary>
        /// Stays null unless CreateAndOpenChannelAndDriver recognises the channel type, and every
        /// register helper dereferences it.
        /// </summary>
        private ModbusUpdateDriver mDriver;
        /// <summary>
        /// Replaced on each call to CreateAndRegisterVariables or CreateAndRegisterVariables100, so
        /// it always refers to the register registered last. A caller must finish reading or
        /// writing it before registering another register.
        /// </summary>
        private Int64CommunicationVariable mStatus;
        /// <summary>
        /// One variable per register of the block registered by CreateAndRegisterVariables100,
        /// indexed from its start address.
        /// </summary>
        private Int64CommunicationVariable[] m100Variables;
        /// <summary>
        /// Updater wrapper around mStatus. UpdateItem and WriteItem take this object, so it must be
        /// rebuilt together with mStatus.
        /// </summary>
        private UpdaterItem mStatusItem;
        private int readadresamoduluUC211;
        /// <summary>
        /// Modbus station number put into every ModbusHWAddress. Convert.ToByte throws
        /// OverflowException for values outside 0 to 255.
        /// </summary>
        private int realadresamoduluUC211;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// Index into Galsavel.FormMain.COMCHANNEL and into the FormTransferChannel channel arrays,
        /// fixed when the form is constructed.
        /// </summary>
        private int channel;
        private RuntimeValueAttributes attributes;
        private System.Windows.Forms.Timer ReadingTimer;
        private SerialPort serialPort1;
        private TabControl tabControl1;
        private TabControl tabControl2;
        private TabControl tabControl3;
        private TabPage tabPage1;
        private TabPage tabPage10;
        private TabPage tabPage11;
        private TabPage tabPage12;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private TabPage tabPage9;
        private TextBox textBox43;
        private TextBox textBox50;
        private TextBox textBox51;
        private TextBox textBox52;
        private TextBox TbActTemp;
        private TextBox TbActMode;
        private TextBox TbAddress;
        private TextBox TbFanSpeed;
        private TextBox TbFanSpeedPercent;
        private TextBox TbFirmwareHex;
        private TextBox TbModulHexa;
        private TextBox TbOutsideTemp;
        private TextBox TbPIDCool;
        private TextBox TbPIDHeat;
        private TextBox TbSetptCool;
        private TextBox TbSetptHeat;
        private TextBox TbSetTempCorr;
        private TextBox TbSynchronizeDaynumber;
        private TextBox TbSynchronizeHour;
        private TextBox TbSynchronizeMinute;
        private TextBox TbSynchronizeMonth;
        private TextBox TbSynchronizeSeconds;
        private TextBox TbSynchronizeYear;
        private TextBox Tb_ControllerSettings_EditReturnTime;
        private TextBox Tb_ControllerSettings_Iconst;
        private TextBox Tb_ControllerSettings_LongPushTime;
        private TextBox Tb_ControllerSettings_PBand;
        private TextBox Tb_ControllerSettings_ShowTime;
        private TextBox Tb_ControllerSettings_SuperLongPushTime;
        private TextBox Tb_ControllerSettings_TemperatureStep;
        private TextBox Tb_ControllerSettings_TempSensorCorr;
        private TextBox Tb_ControllerSettings_TimeSchedStep;
        private TextBox Tb_Outputs_ManualOverCool_Value;
        private TextBox Tb_Outputs_ManualOverHeat_Value;
        private TextBox Tb_Temperature_MaxRelativeTempCorrection;
        private TextBox Tb_Temperature_MaxUserSettingsTemp;
        private TextBox Tb_Temperature_MinRelativeTempCorrection;
        private TextBox Tb_Temperature_MinUserSettingsTemp;
        private TextBox Tb_Temperature_SetDayCoolingTemp;
        private TextBox Tb_Temperature_SetDayHeatingTemp;
        private TextBox Tb_Temperature_SetDepressionCoolingTemp;
        private TextBox Tb_Temperature_SetDepressionHeatingTemp;
        private TextBox Tb_Temperature_SetNightCoolingTemp;
        private TextBox Tb_Temperature_SetNightHeatingTemp;
        private TextBox Tb_Temperature_SetTempCorrection;
        private PictureBox pictureBox1;
        private PictureBox pictureBox10;
        private PictureBox pictureBox11;
        private PictureBox pictureBox12;
        private PictureBox pictureBox13;
        private PictureBox pictureBox14;
        private PictureBox pictureBox15;
        private PictureBox pictureBox16;
        private PictureBox pictureBox17;
        private PictureBox pictureBox18;
        private PictureBox pictureBox19;
        private PictureBox pictureBox2;
        private PictureBox pictureBox20;
        private PictureBox pictureBox21;
        private PictureBox pictureBox22;
        private PictureBox pictureBox23;
        private PictureBox pictureBox24;
        private PictureBox pictureBox25;
        private PictureBox pictureBox26;
        private PictureBox pictureBox27;
        private PictureBox pictureBox28;
        private PictureBox pictureBox29;
        private PictureBox pictureBox3;
        private PictureBox pictureBox30;
        private PictureBox pictureBox31;
        private PictureBox pictureBox32;
        private PictureBox pictureBox33;
        private PictureBox pictureBox34;
        private PictureBox pictureBox35;
        private PictureBox pictureBox36;
        private PictureBox pictureBox37;
        private PictureBox pictureBox38;
        private PictureBox pictureBox39;
        private PictureBox pictureBox4;
        private PictureBox pictureBox40;
        private PictureBox pictureBox41;
        private PictureBox pictureBox42;
        private PictureBox pictureBox43;
        private PictureBox PbMaxSize;
        private PictureBox PbMinSize;
        private PictureBox pictureBox44;
        private PictureBox pictureBox45;
        private PictureBox pictureBox46;
        private PictureBox pictureBox47;
        private PictureBox pictureBox48;
        private PictureBox pictureBox49;
        private PictureBox pictureBox5;
        private PictureBox pictureBox50;
        private PictureBox pictureBox51;
        private PictureBox pictureBox52;
        private PictureBox pictureBox53;
        private PictureBox pictureBox54;
        private PictureBox pictureBox55;
        private PictureBox pictureBox56;
        private PictureBox pictureBox57;
        private PictureBox pictureBox58;
        private PictureBox pictureBox59;
        private PictureBox pictureBox6;
        private PictureBox pictureBox60;
        private PictureBox pictureBox61;
        private PictureBox pictureBox62;
        private PictureBox pictureBox7;
        private PictureBox pictureBox8;
        private PictureBox pictureBox9;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem writeAllToEepromToolStripMenuItem;
        private ToolStripMenuItem closeToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem graphToolStripMenuItem;
        private ToolStripMenuItem createRegisterFileToolStripMenuItem;
        private ToolStripMenuItem openSettingFileToolStripMenuItem;
        private ToolStripMenuItem timeScheduleToolStripMenuItem;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusSTATUS;
        private ToolStripStatusLabel toolStripStatusINIT;
        private ToolStripStatusLabel toolStripStatusCOMMISSIONING;
        private ToolStripProgressBar toolStripProgressBar1;
        private ToolTip toolTip1;
        private ToolStripMenuItem mainToolStripMenuItem;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private RadioButton AutoResetFanDisable;
        private RadioButton RbPmResidential;
        private RadioButton Rb_ControllerSettings_AutoResetFan_Enable;
        private RadioButton Rb_ControllerSettings_PresenceMode_Hotel;
        private RadioButton RbSymbolStateValveState;
        private RadioButton Rb_ControllerSettings_TempCorr_Absolute;
        private RadioButton RbTcRelative;
        private RadioButton Rb_ControllerSettings_ResetTempCorrection_Disable;
        private RadioButton Rb_ControllerSettings_ResetTempCorrection_Enable;
        private RadioButton RbValvePolNCproUC;
        private RadioButton Rb_ControllerSettings_Symbolstate_Media;
        private RadioButton Rb_ControllerSettings_ValveExercise_On;
        private RadioButton Rb_ControllerSettings_ValveExercise_Off;
        private RadioButton Rb_ControllerSettings_ValvePolarity_NO;
        private RadioButton Rb_ControllerSettings_RegType_OnOff;
        private RadioButton Rb_ControllerSettings_RegulationType_PI;
        private RadioButton Rb_ControllerSettings_RendarioVersion_V2;
        private RadioButton Rb_ControllerSettings_RendarioVersion_V1;
        private RadioButton Rb_ControllerSettings_DI1Function_Presence;
        private RadioButton Rb_ControllerSettings_DI1Function_Window;
        private RadioButton Rb_PresenceMode_SET_Economy;
        private RadioButton Rb_PresenceMode_SET_Precomfort;
        private RadioButton Rb_PresenceMode_SET_Comfort;
        private RadioButton Rb_PresenceMode_SET_Party;
        private RadioButton Rb_PresenceMode_SET_Auto;
        private RadioButton Rb_PresenceMode_SET_Depression;
        private RadioButton Rb_PresenceMode_SET_Night;
        private RadioButton Rb_PresenceMode_SET_Day;
        private RadioButton Rb_FanMode_Set_Man3;
        private RadioButton Rb_FanMode_Set_Man2;
        private RadioButton Rb_FanMode_Set_Man1;
        private RadioButton Rb_FanMode_Set_Off;
        private RadioButton Rb_FanMode_Set_Auto;
        private CheckBox Chb_FanMode_Allowed_Auto;
        private CheckBox Chb_FanMode_Allowed_Man3;
        private CheckBox Chb_FanMode_Allowed_Man2;
        private CheckBox Chb_FanMode_Allowed_Off;
        private CheckBox Chb_FanMode_Allowed_Man1;
        private CheckBox Chb_EditModes_TimeProgram;
        private CheckBox Chb_EditModes_FanMode;
        private CheckBox Chb_EditModes_TempCorrection;
        private CheckBox Chb_EditModes_PresenceMode;
        private CheckBox Chb_EditModes_DayTemp;
        private CheckBox Chb_EditModes_Time;
        private CheckBox Chb_EditModes_NightTemp;
        private CheckBox Chb_EditModes_CoolingDepressTemp;
        private CheckBox Chb_EditModes_DepressTemp;
        private CheckBox Chb_EditModes_CoolingNightTemp;
        private CheckBox Chb_EditModes_CoolingDayTemp;
        private CheckBox Chb_ControllerSettings_ShowMode_Time;
        private CheckBox Chb_ControllerSettings_ShowMode_OutTemp;
        private CheckBox Chb_ControllerSettings_ShowMode_Temp;

        /// <summary>
        /// The order matters: channel must be set before the driver is created, because
        /// CreateAndOpenChannelAndDriver indexes the channel tables with it.
        /// </summary>
        public FormUC211(FormTransferChannel frmTransfer)
        {
            // Copied from the static field once, so a later change to FormTransferChannel.kanal
            // does not move an open form to another channel.
            this.channel = FormTransferChannel.kanal;
            this.frmTransfer = frmTransfer;
            this.InitializeComponent();
            // The driver is created only after the controls exist, and no register is registered
            // here; that happens in each helper call.
            this.CreateAndOpenChannelAndDriver();
        }

        /// <summary>
        /// Toggles the bits of mask in register 6. It registers that register, reads it, flips the
        /// bits, and writes the whole word back. If any bit of mask is set, every bit of mask is
        /// cleared; otherwise every bit of mask is set. Bits outside mask keep the value that was
        /// just read.
        /// </summary>
        private void SetRelayValue(long mask)
        {
            // Locks on the form instance, so two SetRelayValue calls cannot interleave their
            // read-modify-write of the shared mStatus.
            Monitor.Enter(this);
            this.CreateAndRegisterVariables(6);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes valueAttributes;
            // The original value is the word just fetched by UpdateItem. The quality flags that
            // come with it tell whether that read reached the device.
            long int64 = this.mStatus.GetInt64(ValueSelection.OriginalValue, out valueAttributes, ValueTransformation.NoTransformation);
            // When the connection was lost, the read value is not trusted: an error box is shown
            // and nothing is written.
            if ((valueAttributes.Quality & ValueQuality.CommLost) == ValueQuality.CommLost)
            {
                MessageBox.Show("Set error!", "Set error!", MessageBoxButtons.OK);
            }
            else
            {
                // Example with mask 0x04. A read of 0x05 gives 0x05 & 0x04 = 4 > 0, so bit 2 is
                // cleared and 0x01 is written. A read of 0x01 gives 0, so the bit is set and 0x05
                // is written.
                if ((int64 & mask) > 0L)
                {
                    int64 &= ~mask;
                }
                else
                {
                    int64 |= mask;
                }
                // The new value is stored as NewValue with the attributes from the read, and
                // WriteItem then sends it with WriteMultipleRegisters to the same address.
                this.mStatus.SetInt64Value(ValueSelection.NewValue, int64, valueAttributes, ValueTransformation.NoTransformation);
                this.mDriver.WriteItem(this.mStatusItem);
            }
            Monitor.Exit(this);
        }

        /// <summary>
        /// Read-modify-write of one register at adresa: the bits in mask are cleared and setvalue
        /// is ORed in, so only those bits change when setvalue stays inside mask. Unlike
        /// SetRelayValue, it takes no lock and leaves its result in the longvalue field.
        /// </summary>
        private void SetMaskValue(long mask, ushort setvalue, int adresa)
        {
            // Re-registers mStatus for adresa, which replaces whatever register the shared
            // variable pointed at before.
            this.CreateAndRegisterVariables(adresa);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes valueAttributes;
            this.longvalue = this.mStatus.GetInt64(ValueSelection.OriginalValue, out valueAttributes, ValueTransformation.NoTransformation);
            if ((valueAttributes.Quality & ValueQuality.CommLost) == ValueQuality.CommLost)
            {
                MessageBox.Show("Set error!", "Set error!", MessageBoxButtons.OK);
            }
            else
            {
                // Example with mask 0x0F, setvalue 3 and a read of 0x2A: 0x2A & ~0x0F = 0x20, then
                // 0x20 | 3 = 0x23 is written. Any bit of setvalue outside mask would be set as
                // well.
                this.longvalue &= ~mask;
                this.longvalue |= setvalue;
                this.mStatus.SetInt64Value(ValueSelection.NewValue, this.longvalue, valueAttributes, ValueTransformation.NoTransformation);
                this.mDriver.WriteItem(this.mStatusItem);
            }
        }

        /// <summary>
        /// Chooses the transport by comparing the channel's type text with exact strings. A value
        /// that matches none of them leaves mDriver null.
        /// </summary>
        private void CreateAndOpenChannelAndDriver()
        {
            // Serial channels also get MaxTelegramDuration, taken from FormTransferChannel.timeout
            // as milliseconds (for example 500 gives half a second). The TCP branches keep the
            // driver's default.
            if (Galsavel.FormMain.COMCHANNEL[this.channel, 0] == "Serial")
            {
                this.mDriver = new ModbusUpdateDriver();
                this.mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[this.channel];
                this.mDriver.InitDriver(null);
                (this.mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds((double)FormTransferChannel.timeout);
            }
            // "TCP Gate" and "TCP" build the same driver on mTCPChannel and differ only in the
            // text that selects them.
            if (Galsavel.FormMain.COMCHANNEL[this.channel, 0] == "TCP Gate")
            {
                this.mDriver = new ModbusUpdateDriver();
                this.mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[this.channel];
                this.mDriver.InitDriver(null);
            }
            if (Galsavel.FormMain.COMCHANNEL[this.channel, 0] == "TCP")
            {
                this.mDriver = new ModbusUpdateDriver();
                this.mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[this.channel];
                this.mDriver.InitDriver(null);
            }
        }

        /// <summary>
        /// Builds a fresh mStatus and mStatusItem for a single register and registers them with the
        /// driver in a new one-item list. Each call replaces the previous shared variable.
        /// </summary>
        private void CreateAndRegisterVariables(int register)
        {
            this.mStatus = new Int64CommunicationVariable("", "", ValueAccess.ReadOnly, 0L, Guid.Empty);
            UpdaterItemsList collection = new UpdaterItemsList();
            ModbusHWAddress analogCommunicationParameters = new ModbusHWAddress();
            // The station number is re-read on every call, so a change to realadresamoduluUC211
            // takes effect at the next registration.
            analogCommunicationParameters.StationNumber = Convert.ToByte(this.realadresamoduluUC211);
            // Reads use function code 3 (read holding registers) even though the analog type is
            // set to InputRegister.
            analogCommunicationParameters.AnalogType = AnalogType.InputRegister;
            analogCommunicationParameters.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
            analogCommunicationParameters.ReadStartingAddress = register;
            // Exactly one 16-bit register is read, and writes go back to the same address as the
            // read.
            analogCommunicationParameters.ReadQuantityInputs = 1;
            analogCommunicationParameters.WriteStartingAddress = register;
            // Writes use function code 16 (write multiple registers), even for this single word.
            analogCommunicationParameters.WriteFunctionCode = FunctionCode.WriteMultipleRegisters;
            this.mStatus.CommunicationParameters = analogCommunicationParameters;
            // The updater item must be created after CommunicationParameters is assigned, since
            // the driver addresses the register from the variable it wraps.
            this.mStatusItem = new UpdaterItem(this.mStatus);
            collection.Add(this.mStatusItem);
            this.mDriver.RegisterData(collection);
        }

        /// <summary>
        /// Registers length consecutive registers starting at startadress. Entry i of m100Variables
        /// reads startadress + i, and mStatus is pointed at the first one. The list passed to the
        /// driver holds length + 1 items. With length 0, the array and list are empty and mStatus
        /// is left unchanged.
        /// </summary>
        private void CreateAndRegisterVariables100(int startadress, int length)
        {
            this.m100Variables = new Int64CommunicationVariable[length];
            UpdaterItemsList collection = new UpdaterItemsList();
            for (int i = 0; i < length; i++)
            {
                // Only the first pass creates a new mStatus, so mStatusItem ends up describing the
                // start of the block.
                if (i == 0)
                {
                    this.mStatus = new Int64CommunicationVariable("M200 Stavy", "", ValueAccess.ReadOnly, 0L, Guid.Empty);
                }
                this.m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "", ValueAccess.ReadOnly, 0L, Guid.Empty);
                ModbusHWAddress analogCommunicationParameters = new ModbusHWAddress();
                analogCommunicationParameters.StationNumber = Convert.ToByte(this.realadresamoduluUC211);
                analogCommunicationParameters.AnalogType = AnalogType.InputRegister;
                analogCommunicationParameters.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
                analogCommunicationParameters.ReadStartingAddress = startadress + i;
                // Each entry asks for the registers from its own address to the end of the block.
                // With startadress 100 and length 3, the entries read 100 for 3, 101 for 2 and 102
                // for 1.
                analogCommunicationParameters.ReadQuantityInputs = length - i;
                if (i == 0)
                {
                    // mStatus shares the same ModbusHWAddress object as m100Variables[0], so both
                    // read startadress with the full block length. mStatusItem is added to the
                    // list before that entry.
                    this.mStatus.CommunicationParameters = analogCommunicationParameters;
                    this.mStatusItem = new UpdaterItem(this.mStatus);
                    collection.Add(this.mStatusItem);
                }
                this.m100Variables[i].CommunicationParameters = analogCommunicationParameters;
                UpdaterItem item = new UpdaterItem(this.m100Variables[i]);
                collection.Add(item);
            }
            // All items go to the driver in a single RegisterData call, after the loop has built
            // every address.
            this.mDriver.RegisterData(collection);
        }
    }
}
