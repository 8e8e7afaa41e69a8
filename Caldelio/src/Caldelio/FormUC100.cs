/*
 * Windows Forms dialog that reads and writes UC100 settings over Modbus through a single
 * ModbusUpdateDriver, which the constructor builds for the serial or TCP channel selected by
 * FormTransferChannel.kanal. Register access follows one pattern: a CreateAndRegisterVariables
 * method replaces the shared mStatus/mStatusItem pair with a new variable for the target address,
 * mDriver.UpdateItem reads it, and the value's quality flags decide whether the result is shown or
 * a write goes ahead. The set helpers do read-modify-write on holding registers through
 * SetInt64Value and WriteItem, and SetRelayValue toggles bits of register 6 while holding a
 * Monitor lock on the form. readsettings runs the readers in a fixed order with allowwrite cleared
 * for the duration.
 */
using System;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using System.Drawing;
using System.Data;
using System.Threading;

namespace Caldelio
{
	public partial class FormUC100 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared by every read and write: each CreateAndRegisterVariables call replaces it, so a
		/// caller must read or write it before the next register is set up.
		/// </summary>
		private Int64CommunicationVariable mStatus;
        /// <summary>
        /// Block of consecutive registers built by CreateAndRegisterVariables100; element i sits at
        /// the block's start address plus i.
        /// </summary>
        private Int64CommunicationVariable[] m100Variables;
		/// <summary>
		/// Updater item wrapping mStatus; it is the handle passed to mDriver.UpdateItem and
		/// mDriver.WriteItem, and it is replaced together with mStatus.
		/// </summary>
		private UpdaterItem mStatusItem;
        private FormTransferChannel frmTransfer;
        /// <summary>
        /// Single driver for the form, created once in CreateAndOpenChannelAndDriver and reused for
        /// every register read and write.
        /// </summary>
        private ModbusUpdateDriver mDriver;
        /// <summary>
        /// Quality and attributes of the last value read by readfirmware or readmodule.
        /// </summary>
        private RuntimeValueAttributes attributes;
        /// <summary>
        /// Cleared by readsettings before its first read and set again after its last one.
        /// </summary>
        private bool allowwrite=false;
        /// <summary>
        /// Index into Galsavel.FormMain.COMCHANNEL and the FormTransferChannel channel arrays,
        /// taken from FormTransferChannel.kanal in the constructor.
        /// </summary>
        int channel;
           /// <summary>
           /// Modbus station number for every request this form builds; it is converted with
           /// Convert.ToByte, so it must lie in 0..255 or the conversion throws OverflowException.
           /// </summary>
           int realadresamoduluUC100;
        int readadresamoduluUC100;
        int br;
        int den;
        /// <summary>
        /// Scratch value shared by readfirmware, SetMaskValue and SetValue; it holds the last raw
        /// register read.
        /// </summary>
        long longvalue;
        ushort ushortvalue;
        short shortvalue;
        String cassec;
        String casmin;
        String valueminreltempcorr;
        String valuemaxreltempcorr;
        String translate;
        String lastvalue;

        private System.Windows.Forms.GroupBox GbSettings;
        private System.Windows.Forms.ComboBox CbBaudrate;
        private System.Windows.Forms.ComboBox CbNewAddress;
        private System.Windows.Forms.Label LbBaudrate;
        private System.Windows.Forms.Label LbNewAddress;
        private System.Windows.Forms.Label LbAddress;
        private System.Windows.Forms.Label LbFirmware;
        private System.Windows.Forms.Label LbModul;
        private System.Windows.Forms.Button BtDOHeat;
        private System.Windows.Forms.TextBox TbPIDHeat;
        private System.Windows.Forms.TextBox TbPIDCool;
        private System.Windows.Forms.TextBox TbSetptHeat;
        private System.Windows.Forms.TextBox TbSetptCool;
        private System.Windows.Forms.TextBox TbActTemp;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageTemperature;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label LbTemperatureSetTempCorrection;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.TextBox Tb_Temperature_SetDayHeatingTemp;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox Tb_Temperature_SetTempCorrection;
        private System.Windows.Forms.TextBox Tb_Temperature_SetDayCoolingTemp;
        private System.Windows.Forms.TextBox Tb_Temperature_SetDepressionCoolingTemp;
        private System.Windows.Forms.TextBox Tb_Temperature_MaxRelativeTempCorrection;
        private System.Windows.Forms.TextBox Tb_Temperature_SetDepressionHeatingTemp;
        private System.Windows.Forms.TextBox Tb_Temperature_SetNightHeatingTemp;
        private System.Windows.Forms.TextBox Tb_Temperature_MaxUserSettingsTemp;
        private System.Windows.Forms.Label LbTemperatureSetDepressionCoolingTemp;
        private System.Windows.Forms.TextBox Tb_Temperature_SetNightCoolingTemp;
        private System.Windows.Forms.Label LbTemperatureSetDepressionHeatingTemp;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.TextBox Tb_Temperature_MinRelativeTempCorrection;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox Tb_Temperature_MinUserSettingsTemp;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label LbTemperatureMinRelativeTempCorrection;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.Label LbTemperatureMinUserSettingsTemp;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label LbTemperatureSetDayHeatingTemp;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label LbTemperatureSetDayCoolingTemp;
        private System.Windows.Forms.Label LbTemperatureMaxRelativeTempCorrection;
        private System.Windows.Forms.Label LbTemperatureSetNightCoolingTemp;
        private System.Windows.Forms.Label LbTemperatureMaxUserSettingsTemp;
        private System.Windows.Forms.Label LbTemperatureSetNightHeatingTemp;
        private System.Windows.Forms.TabPage tabPageOutputs;
        private System.Windows.Forms.TabPage tabPagePresenceMode;
        private System.Windows.Forms.TabPage tabPageControllerSettings;
        private System.Windows.Forms.Label LbSuperLongPushTime;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_SuperLongPushTime;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_Iconst;
        private System.Windows.Forms.Label LbLongPushTime;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_TbLongPushTime;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_Pband;
        private System.Windows.Forms.Label LbTimeScheduleStep;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_TimeSchedStep;
        private System.Windows.Forms.Label LbEditReturnTime;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_EditReturnTime;
        private System.Windows.Forms.Label LbShowMode;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_Showtime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LbIConst;
        private System.Windows.Forms.Label LbPBand;
        private System.Windows.Forms.GroupBox GbControllerSettingsTemperatureCorrection;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_TempCorr_Absolute;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_TempCorr_Relative;
        private System.Windows.Forms.GroupBox GbControllerSettingsPresenceModeType;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_PresenceMode_Residential;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_PresenceMode_Hotel;
        private System.Windows.Forms.TabPage tabPageSerialPortSettings;
        private System.Windows.Forms.Label LbSerialPortSettingsStopBits;
        private System.Windows.Forms.ComboBox CbSerialPortSettingsStopBits;
        private System.Windows.Forms.Label LbSerialPortSettingsParity;
        private System.Windows.Forms.ComboBox CbSerialPortSettingsParity;
        private System.Windows.Forms.Label LbSerialPortSettingsBaudrate;
        private System.Windows.Forms.ComboBox CbSerialPortSettingsBaudrate;
        private System.Windows.Forms.CheckBox Tb_Outputs_ManualOverheat;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox Tb_Outputs_ManualOverheat_Value;
        private System.Windows.Forms.TextBox TbActMode;
        private System.Windows.Forms.Timer ReadingTimer;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Day;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Comfort;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Night;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Precomfort;
		private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.PictureBox pictureBox22;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.PictureBox pictureBox24;
        private System.Windows.Forms.PictureBox pictureBox21;
        private System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Party;
        private System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Auto;
        private System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Depression;
        private System.Windows.Forms.CheckBox Chb_PresenceMode_Allowed_Economy;
        private System.Windows.Forms.GroupBox GbRTC;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox TbSynchronizeSeconds;
        private System.Windows.Forms.TextBox TbSynchronizeMinute;
        private System.Windows.Forms.TextBox TbSynchronizeHour;
        private System.Windows.Forms.CheckBox Chb_RTC_SynchronizePCTime;
        private System.Windows.Forms.ComboBox CbSynchronizeDay;
        private System.Windows.Forms.TextBox TbSynchronizeYear;
        private System.Windows.Forms.TextBox TbSynchronizeMonth;
        private System.Windows.Forms.TextBox TbSynchronizeDaynumber;
        private System.Windows.Forms.Label LbDate;
        private System.Windows.Forms.TextBox Tb_RTC_Date;
        private System.Windows.Forms.Label LbDay;
        private System.Windows.Forms.TextBox Tb_RTC_Day;
        private System.Windows.Forms.Label LbTime;
        private System.Windows.Forms.TextBox Tb_RTC_Time;
        private System.Windows.Forms.Button BtSynchronize;
        private System.Windows.Forms.PictureBox pictureBox25;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox20;
        private System.Windows.Forms.PictureBox pictureBox26;
        private System.Windows.Forms.PictureBox pictureBox27;
        private System.Windows.Forms.PictureBox pictureBox28;
        private System.Windows.Forms.PictureBox pictureBox29;
        private System.Windows.Forms.PictureBox pictureBox30;
        private System.Windows.Forms.GroupBox GbControllerSettingsShowMode;
        private System.Windows.Forms.CheckBox Chb_ControllerSettings_Showmode_Time;
        private System.Windows.Forms.CheckBox Chb_ControllerSettings_Showmode_OutTemp;
        private System.Windows.Forms.CheckBox Chb_ControllerSettings_Showmode_Temp;
        private System.Windows.Forms.ComboBox Cb_ControllerSettings_QuickEditMode;
        private System.Windows.Forms.Label LbQuickEditMode;
        private System.Windows.Forms.TabPage tabPageEditModes;
        private System.Windows.Forms.CheckBox Chb_EditModes_TimeProgram;
        private System.Windows.Forms.CheckBox Chb_EditModes_TempCorrection;
        private System.Windows.Forms.CheckBox Chb_EditModes_PresenceMode;
        private System.Windows.Forms.CheckBox Chb_EditModes_DayTemp;
        private System.Windows.Forms.CheckBox Chb_EditModes_Time;
        private System.Windows.Forms.CheckBox Chb_EditModes_NightTemp;
        private System.Windows.Forms.CheckBox Chb_EditModes_CoolingDepressTemp;
        private System.Windows.Forms.CheckBox Chb_EditModes_DepressTemp;
        private System.Windows.Forms.CheckBox Chb_EditModes_CoolingNightTemp;
        private System.Windows.Forms.CheckBox Chb_EditModes_CoolingDayTemp;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_TempStep;
        private System.Windows.Forms.Label LbTemperatureStep;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_TempSensCorr;
        private System.Windows.Forms.Label LbTempSensorCorr;
        private System.Windows.Forms.TextBox TbSetTempCorr;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Economy;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Precomfort;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Comfort;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Party;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Auto;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Depression;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Night;
        private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Day;
        private System.Windows.Forms.TextBox TbOutsideTemp;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button BtWriteAllToEeprom;
        private System.Windows.Forms.GroupBox GbDigitalOutputs;
        private System.Windows.Forms.GroupBox GbControllerSettingsValvePolarityUC;
        private System.Windows.Forms.RadioButton Chb_ControllerSettings_NC;
        private System.Windows.Forms.RadioButton Chb_ControllerSettings_Valvepolarity_NO;
        private System.Windows.Forms.GroupBox GbControllerSettingsSymbolState;
        private System.Windows.Forms.RadioButton RbSymbolStateValveState;
        private System.Windows.Forms.RadioButton Rb_ControllerSettings_SymbolState_MediaState;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label LbChangeOverPeriod;
        private System.Windows.Forms.TextBox Tb_ControllerSettings_ChangeOverPeriod;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeAllToEepromToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createRegisterFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openSettingFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem timeScheduleToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusSTATUS;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.GroupBox GbControllerSettingsRegulationType;
        private System.Windows.Forms.RadioButton Chb_ControllerSettings_RegulationType_ONOFF;
        private System.Windows.Forms.RadioButton Chb_ControllerSettings_RegulationType_PI;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusUPTIME;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusINIT;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusCOMMISSIONING;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.GroupBox GbInitialization;
        private System.Windows.Forms.Button BtInitialization;
        private System.Windows.Forms.TextBox TbInitialization;
        private GroupBox GbControllerSettingsValveExerciseUC;
        private RadioButton Rb_ControllerSettings_ValveExcercise_ON;
        private RadioButton ValveExcerciseOFFproUC;
        private RadioButton ResetTempCorrectionDisable;
        private RadioButton Rb_ControllerSettings_ResetTempCorrection_Enable;
        private GroupBox groupBox1;
        private Label LbSetpointHeat;
        private Label LbPIDHeat;
        private Label LbPIDCool;
        private Label LbActualTemp;
        private Label LbSetpointCool;
        private Label LbOutsideTemp;
        private Label LbTempCorrection;
        private Label LbActualMode;
        private Label LbDOHeat;
        private TextBox TbModulHexa;
        private TextBox TbFirmwareHex;
        private TextBox TbAddress;
        private PictureBox PbMinSize;
        private PictureBox PbMaxSize;
        private Label label4;
        private Label label3;
        private Label label2;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private RadioButton Chb_ControllerSettings_COreversed_Off;
        private RadioButton Chb_ControllerSettings_COreversed_On;
        private System.ComponentModel.IContainer components = null;




		/// <summary>
		/// The channel index has to be set before CreateAndOpenChannelAndDriver runs, because that
		/// method uses it to choose both the channel type and the channel object.
		/// </summary>
		public FormUC100( FormTransferChannel frmTransfer)
		{
            //UC100
            channel = FormTransferChannel.kanal;
            this.frmTransfer = frmTransfer;
			// Potřebné pro podporu Návrháře
			InitializeComponent();
             // Runs after InitializeComponent, so the driver exists by the time any control event
             // can trigger a register read or write.
             CreateAndOpenChannelAndDriver();
		}
        /// <summary>
        /// Toggles the bits selected by mask in register 6. When any masked bit is currently set,
        /// all masked bits are cleared; otherwise all of them are set. For example, with register
        /// 0b0010 and mask 0b0110, 0b0010 &amp; 0b0110 is greater than 0, so the result is 0b0000.
        /// With register 0b0000 and the same mask, the result is 0b0110.
        /// </summary>
        private void SetRelayValue(long mask)
        {
            // Monitor.Enter and Monitor.Exit on the form wrap the whole read-modify-write, so two
            // SetRelayValue calls never interleave between the read and the write of register 6.
            System.Threading.Monitor.Enter(this);
            // Register 6 is fixed here, unlike SetMaskValue and SetValue, which take the address
            // as a parameter.
            CreateAndRegisterVariables(6);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes valueAttributes;
            long register;
            // The read value is the base for the toggle, so the write only changes the masked bits
            // and keeps the rest of the register as it was on the device.
            register = mStatus.GetInt64((ValueSelection)0, out valueAttributes, ValueTransformation.Raw);

            // A value flagged with ValueError means the read failed. In that case nothing is
            // written, because toggling a stale or undefined value would send wrong bits.
            Boolean err = (valueAttributes.Quality & ValueQuality.ValueError) == ValueQuality.ValueError;

            if (err == true)
            {
                string message = "Set error!";
                string caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
            }
            else
            {
              

                if ((register & mask) > 0)
                {
                    register = register & ~mask;
                }
                else
                {
                    register = register | mask;
                }
                // The attributes returned by the read are passed back with the new value, and the
                // value goes into the ModifiedValue slot that WriteItem then sends.
                mStatus.SetInt64Value(ValueSelection.ModifiedValue, register, valueAttributes, ValueTransformation.Raw);
                mDriver.WriteItem(mStatusItem);
            }
            System.Threading.Monitor.Exit(this);
        }

        /// <summary>
        /// Read-modify-write of one register at adresa: the bits in mask are cleared and then
        /// setvalue is ORed in. setvalue is not shifted or masked, so the caller must pass it
        /// already in bit position, and any bits it has outside mask are set as well. For example,
        /// a register of 0x00FF with mask 0x000C and setvalue 0x0004 gives 0x00FF &amp; ~0x000C =
        /// 0x00F3, then 0x00F3 | 0x0004 = 0x00F7.
        /// </summary>
        private void SetMaskValue(long mask, UInt16 setvalue, int adresa)
        {
            CreateAndRegisterVariables(adresa);
            mDriver.UpdateItem(mStatusItem);
           
            RuntimeValueAttributes valueAttributes;
            // The current device value is needed so that the bits outside mask are written back
            // unchanged.
            longvalue = mStatus.GetInt64((ValueSelection)0, out valueAttributes, ValueTransformation.Raw);
               
            Boolean err = (valueAttributes.Quality & ValueQuality.ValueError) == ValueQuality.ValueError;
            
              // On a failed read, only the error box is shown and the register is left untouched.
              if (err == true)
            {
                string message = "Set error!";
                string caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
            }
            else
            {
            longvalue &= ~mask ;
            longvalue |= (setvalue) ;
            mStatus.SetInt64Value(ValueSelection.ModifiedValue, longvalue , valueAttributes, ValueTransformation.Raw);
            mDriver.WriteItem(mStatusItem);

            }
        }

        /// <summary>
        /// Writes setvalue to the register at adresa as a whole. The read before the write only
        /// supplies the quality check and the attributes passed to SetInt64Value; the value read is
        /// not used.
        /// </summary>
        private void SetValue(Int16 setvalue, int adresa)
        {
            CreateAndRegisterVariables(adresa);
            mDriver.UpdateItem(mStatusItem);
     
            RuntimeValueAttributes valueAttributes;
            // The result is stored in longvalue but is not used by this method.
            longvalue = mStatus.GetInt64((ValueSelection)0, out valueAttributes, ValueTransformation.Raw);

            Boolean err = (valueAttributes.Quality & ValueQuality.ValueError) == ValueQuality.ValueError;

            if (err == true)
            {
                string message = "Set error!";
                string caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
            }
            else
            {
         
                // The Int16 widens to Int64 with its sign kept, so -5 is passed as -5 and 300 as
                // 300 under the Raw transformation.
                mStatus.SetInt64Value(ValueSelection.ModifiedValue, setvalue, valueAttributes, ValueTransformation.Raw);
                mDriver.WriteItem(mStatusItem);

            }

        }

        /// <summary>
        /// Picks the channel object by the type string in COMCHANNEL[channel, 0]. "Serial" uses
        /// mSerialChannel, while both "TCP Gate" and "TCP" use mTCPChannel. The three checks are
        /// separate ifs, and because each string matches at most one of them, one driver is created
        /// for a recognised string.
        /// </summary>
        private void CreateAndOpenChannelAndDriver()
        {
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "Serial")
            {
                mDriver = new ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusUpdateDriver();
                mDriver.AssociatedChannel = (ESG.RcWare.SCADA.Runtime.Shared.Channels.IDataUpdateChannel)FormTransferChannel.mSerialChannel[channel];
                // InitDriver is called only after AssociatedChannel has been assigned.
                mDriver.InitDriver(null);
            }
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP Gate")
            {
                mDriver = new ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusUpdateDriver();
                mDriver.AssociatedChannel = (ESG.RcWare.SCADA.Runtime.Shared.Channels.IDataUpdateChannel)FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP")
            {
                mDriver = new ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusUpdateDriver();
                mDriver.AssociatedChannel = (ESG.RcWare.SCADA.Runtime.Shared.Channels.IDataUpdateChannel)FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }
            ((mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration) = TimeSpan.FromMilliseconds(FormTransferChannel.timeout);

        }


        /// <summary>
        /// Builds a new one-register variable at address register on station realadresamoduluUC100,
        /// reading with function ReadMultipleHoldingRegisters and writing with
        /// WriteMultipleHoldingRegisters, at the same address and with a quantity of 1. The new
        /// variable and its item replace mStatus and mStatusItem and are registered with the
        /// driver, so callers must follow this with UpdateItem before reading the value.
        /// </summary>
        private void CreateAndRegisterVariables(int register)
        {
            // An empty name and an empty Guid are enough here, because the variable is reached
            // only through the mStatus and mStatusItem fields.
            mStatus = new Int64CommunicationVariable("", "", ValueAccess.ReadOnly, 0, System.Guid.Empty);
            UpdaterItemsList itemsList = new UpdaterItemsList();
            ModbusHWAddress hardwareAddress = new ModbusHWAddress();
            hardwareAddress.StationNumber = (Convert.ToByte(realadresamoduluUC100));
            hardwareAddress.AnalogType = AnalogType.InputRegisters;
            hardwareAddress.ReadFunctionCode = FunctionCode.ReadMultipleHoldingRegisters;
            // The read and write addresses are equal, so a value read here and then modified is
            // written back to the same register.
            hardwareAddress.ReadStartingAddress = register;
            hardwareAddress.ReadQuantityInputs = 1;
            hardwareAddress.WriteStartingAddress = register;
            hardwareAddress.WriteFunctionCode = FunctionCode.WriteMultipleHoldingRegisters;
            mStatus.CommunicationParameters = hardwareAddress;
            mStatusItem = new UpdaterItem(mStatus);
            itemsList.Add(mStatusItem);
           
            mDriver.RegisterData(itemsList);
           
        }

        /// <summary>
        /// Builds length variables at consecutive addresses from startadress. Element i reads from
        /// startadress + i with quantity length - i, so element 0 covers the whole block. For
        /// example, with start 10 and length 4, element 0 reads 10..13 (quantity 4), element 1
        /// reads 11..13 (quantity 3) and element 3 reads 13 alone (quantity 1). No write address or
        /// write function code is set. When length is 0, the loop does not run, mStatus and
        /// mStatusItem keep their earlier values, and an empty list is registered.
        /// </summary>
        private void CreateAndRegisterVariables100(int startadress,int length)
        {
            m100Variables = new Int64CommunicationVariable[length];

            UpdaterItemsList itemsList = new UpdaterItemsList();




             for (int i = 0; i < length; i++)
                {

                    // On the first pass, mStatus is replaced so that mStatusItem points at the
                    // start of this block. Callers such as readmodule pass mStatusItem to
                    // UpdateItem.
                    if (i == 0)
                        {
                            mStatus = new Int64CommunicationVariable("M200 Stavy", "", ValueAccess.ReadOnly, 0, System.Guid.Empty);
                        }
                   m100Variables[i] = new Int64CommunicationVariable(Convert.ToString(i), "", ValueAccess.ReadOnly, 0, System.Guid.Empty);
                    ModbusHWAddress hardwareAddress = new ModbusHWAddress();
                    hardwareAddress.StationNumber = (Convert.ToByte(realadresamoduluUC100));
                    hardwareAddress.AnalogType = AnalogType.InputRegisters;
                    hardwareAddress.ReadFunctionCode = FunctionCode.ReadMultipleHoldingRegisters;
                    hardwareAddress.ReadStartingAddress = startadress + i;
                    hardwareAddress.ReadQuantityInputs = length - i;
                   
                    if (i == 0)
                    {
                        // mStatus and m100Variables[0] share the same ModbusHWAddress object, so
                        // both describe the read at startadress with the full quantity.
                        mStatus.CommunicationParameters = hardwareAddress;
                        mStatusItem = new UpdaterItem(mStatus);
                        // mStatusItem is added ahead of the element items, so it is the first
                        // entry of the registered list.
                        itemsList.Add(mStatusItem);
                    }
                 
                    m100Variables[i].CommunicationParameters = hardwareAddress;
                    UpdaterItem item = new UpdaterItem(m100Variables[i]);
                    itemsList.Add(item);
                    


                }
                // The whole list is registered in one call after the loop, not item by item.
                mDriver.RegisterData(itemsList);
        }


        

        /// <summary>
        /// Runs the readers in a fixed order: firmware, module, address, baud rate, user mode and
        /// settings. allowwrite stays false for the whole sequence.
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
            // The address test runs after all six reads. Addresses above 1 disable the
            // initialization group, and 0 or 1 leave it as it is; nothing here enables it again.
            if (realadresamoduluUC100 > 1)
            {
                GbInitialization.Enabled = false;
            }
            // allowwrite is set back to true only after every read has returned.
            allowwrite = true;

        }

        private void readfirmware()
        {
            // Register 1 holds the firmware version. Values below 100 are treated as old firmware,
            // and the user is warned but reading continues. On a failed read no value is shown
            // and no warning is raised.
            CreateAndRegisterVariables(1);
            // UpdateItem performs the actual Modbus read of register 1 into mStatus before the
            // value is fetched on the next line.
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64((ValueSelection)0, out attributes, ValueTransformation.Raw);
            Boolean err = (attributes.Quality & ValueQuality.ValueError) == ValueQuality.ValueError;
            if (err == true)
            {
                LbFirmware.Text = "Firmware: ";
                TbFirmwareHex.Text = "Read error!";
                // Returning here skips the version check, so a failed read never shows the
                // old-firmware warning.
                return;
            }
            if (longvalue < 100)
            {
                string message = "Old version of firmware! Some functions may not be available.";
                string caption = "Old version of firmware!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                // Only this branch changes the background colour, so the red marking is not
                // cleared later in this method.
                TbFirmwareHex.BackColor = Color.Red;
            }
           
            LbFirmware.Text = "Firmware: ";

      // The value is shown as decimal followed by hexadecimal, so 120 appears as "120 (78)".
      TbFirmwareHex.Text = Convert.ToString(longvalue) + " (" + string.Format("{0:X}", longvalue) + ")";
        }
        /// <summary>
        /// Reads register 0 as a one-element block and compares the value with 768, which is the
        /// only value that sets the "UC100" label. Any other value leaves LbModul.Text as it was
        /// and paints the box red.
        /// </summary>
        private void readmodule()
        {
            CreateAndRegisterVariables100(0,1);
            // UpdateItem is given mStatusItem, which covers the same address object as
            // m100Variables[0], the variable read on the next line.
            mDriver.UpdateItem(mStatusItem);

            // The quality in attributes is not tested here, so every read result, including a
            // failed one, goes through the 768 comparison.
            long moduleValue = m100Variables[0].GetInt64((ValueSelection)0, out attributes, ValueTransformation.Raw);
            if (moduleValue == 768)
            {
                LbModul.Text = "UC100";
                // The display format is the same as in readfirmware, so 768 appears as "768
                // (300)".
                TbModulHexa.Text = Convert.ToString(moduleValue) + " (" + string.Format("{0:X}", moduleValue) + ")";
                // The background is reset to SystemColors.Control, which clears any red left by an
                // earlier read of a non-matching value.
                TbModulHexa.BackColor = SystemColors.Control;
            }
            else
            {
                TbModulHexa.Text = Convert.ToString(moduleValue) + " (" + string.Format("{0:X}", moduleValue) + ")";
                // The value is still shown when it does not match, so the number read from the
                // device stays visible next to the red marking.
                TbModulHexa.BackColor = Color.Red;
            }
        }
	}
}
