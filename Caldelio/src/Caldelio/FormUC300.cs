/*
 * A Windows Forms dialog reads and writes the Modbus holding registers of one device through an
 * ESG RcWare Modbus update driver. The constructor builds the driver once for the transfer channel
 * chosen in FormTransferChannel. After that, every read or write first registers a fresh
 * communication variable for the target register and then calls UpdateItem or WriteItem on it. The
 * shared fields mStatus, mStatusItem, longvalue and attributes are overwritten by each operation,
 * so each helper works only with the register it has just registered. readsettings runs the reads
 * in a fixed sequence and keeps allowwrite false until that sequence has finished.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;



namespace Caldelio
{
  public partial class FormUC300 : System.Windows.Forms.Form
  {
    /// <summary>
    /// Holds the variable for the register most recently registered by CreateAndRegisterVariables
    /// or CreateAndRegisterVariables100. Every call replaces it, so it never holds more than one
    /// register.
    /// </summary>
    private ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable mStatus = null;
    private ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable[] m100Variables = null; //kvuli cteni 100
    /// <summary>
    /// Updater item that wraps mStatus; it is the handle passed to mDriver.UpdateItem and
    /// mDriver.WriteItem. It is replaced together with mStatus.
    /// </summary>
    private ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItem mStatusItem = null;
    FormTransferChannel frmTransfer = null;
    /// <summary>
    /// Created once in the constructor by CreateAndOpenChannelAndDriver; all register traffic of
    /// this form goes through it.
    /// </summary>
    private ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusUpdateDriver mDriver = null;
    /// <summary>
    /// Receives the quality of the last read in readfirmware and readmodule. The Set* methods
    /// declare a local with the same name, which shadows this field.
    /// </summary>
    ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes attributes;

    /// <summary>
    /// Set to false for the whole readsettings sequence and back to true only after it completes;
    /// if a read throws, it stays false.
    /// </summary>
    private bool allowwrite;
    /// <summary>
    /// Index of the transfer channel, used as the row in Galsavel.FormMain.COMCHANNEL and in the
    /// FormTransferChannel channel arrays.
    /// </summary>
    private int channel;
    /// <summary>
    /// Modbus station number for every variable this form registers. Convert.ToByte throws
    /// OverflowException for values outside 0–255. A value above 1 also disables the initialization
    /// group in readsettings.
    /// </summary>
    private int realadresamoduluUC300;
    private int readadresamoduluUC300;
    private int br;
    private int den;
    private int bordersize;
    private string cassec;
    private string casmin;
    private string cashod;
    private string lastvalue;
    private string valueminreltempcorr;
    private string valuemaxreltempcorr;
    /// <summary>
    /// Scratch value that holds the last raw register read by readfirmware, SetMaskValue and
    /// SetValue; it is shared and not kept between calls.
    /// </summary>
    private long longvalue;
    private UInt16 ushortvalue;
    private Int16 shortvalue;

    private System.Windows.Forms.Button btdi1;
    private System.Windows.Forms.GroupBox groupBox17;
    private System.Windows.Forms.ComboBox CbBaudrate;
    private System.Windows.Forms.ComboBox CbNewAddress;
    private System.Windows.Forms.Label LbBaudrate;
    private System.Windows.Forms.Label label100;
    private System.Windows.Forms.Label label98;
    private System.Windows.Forms.Label LbFirmware;
    private System.Windows.Forms.Label LbModul;
    private System.Windows.Forms.Button btoutheat;
    private System.Windows.Forms.TextBox TbPIDHeat;
    private System.Windows.Forms.TextBox textBox19;
    private System.Windows.Forms.TextBox textBox23;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.Label label28;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.TextBox Tb_Temperature_SetDayHeatingTemp;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.TextBox Tb_Temperature_SetTempCorrection;
    private System.Windows.Forms.TextBox Tb_Temperature_MaxRelativeTempCorrection;
    private System.Windows.Forms.TextBox Tb_Temperature_SetDepressionHeatingTemp;
    private System.Windows.Forms.TextBox Tb_Temperature_SetNightHeatingTemp;
    private System.Windows.Forms.TextBox Tb_Temperature_MaxUserSettingsTemp;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Label label130;
    private System.Windows.Forms.TextBox Tb_Temperature_MinRelativeTempCorrection;
    private System.Windows.Forms.Label label37;
    private System.Windows.Forms.Label label23;
    private System.Windows.Forms.Label label34;
    private System.Windows.Forms.Label label36;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.Label label35;
    private System.Windows.Forms.Label label128;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.TabPage tabPage3;
    private System.Windows.Forms.TabPage tabPage4;
    private System.Windows.Forms.Label label73;
    private System.Windows.Forms.TextBox Tb_ControllerSettings_SuperLongPushTime;
    private System.Windows.Forms.TextBox Tb_ControllerSettings_Iconst;
    private System.Windows.Forms.Label label71;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox Tb_ControllerSettings_LongPushTime;
    private System.Windows.Forms.TextBox Tb_ControllerSettings_PBand;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.TextBox Tb_ControllerSettings_TimeSchedStep;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.TextBox Tb_ControllerSettings_EditReturnTime;
    private System.Windows.Forms.Label label72;
    private System.Windows.Forms.TextBox Tb_ControllerSettings_ShowTime;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.GroupBox groupBox7;
    private System.Windows.Forms.RadioButton Rb_ControllerSettings_TempCorr_Absolute;
    private System.Windows.Forms.RadioButton RbTcRelative;
    private System.Windows.Forms.GroupBox groupBox6;
    private System.Windows.Forms.RadioButton RbPmResidential;
    private System.Windows.Forms.RadioButton Rb_ControllerSettings_PresenceMode_Hotel;
    private System.Windows.Forms.TabPage tabPage5;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.ComboBox Cb_SerialPortSettings_StopBits;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.ComboBox Cb_SerialPortSettings_Parity;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.ComboBox Cb_SerialPortSettings_Baudrate;
    private System.Windows.Forms.CheckBox Chb_Outputs_ManualOverHeat;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.TextBox Tb_Outputs_ManualOverHeat_Value;
    private System.Windows.Forms.TextBox textBox42;
    private System.Windows.Forms.GroupBox GbInitialization;
    private System.Windows.Forms.Button BtInitialization;
    private System.Windows.Forms.TextBox TbInitialization;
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
    private System.Windows.Forms.GroupBox groupBox11;
    private System.Windows.Forms.Label label56;
    private System.Windows.Forms.Label label58;
    private System.Windows.Forms.TextBox TbSynchronizeSeconds;
    private System.Windows.Forms.TextBox TbSynchronizeMinute;
    private System.Windows.Forms.TextBox TbSynchronizeHour;
    private System.Windows.Forms.CheckBox ChbSynchronizePCTime;
    private System.Windows.Forms.ComboBox CbSynchronizeDay;
    private System.Windows.Forms.TextBox TbSynchronizeYear;
    private System.Windows.Forms.TextBox TbSynchronizeMonth;
    private System.Windows.Forms.TextBox TbSynchronizeDaynumber;
    private System.Windows.Forms.Label LbDate;
    private System.Windows.Forms.TextBox TbDate;
    private System.Windows.Forms.Label LbDay;
    private System.Windows.Forms.TextBox TbDay;
    private System.Windows.Forms.Label LbTime;
    private System.Windows.Forms.TextBox TbTime;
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
    private System.Windows.Forms.TabPage tabPage6;
    private System.Windows.Forms.ComboBox Cb_Inputs_DI1_regulation;
    private System.Windows.Forms.Button Bt_Inputs_DI1;
    private System.Windows.Forms.ComboBox Cb_Inputs_DI1_NormalState;
    private System.Windows.Forms.GroupBox groupBox14;
    private System.Windows.Forms.CheckBox Chb_ControllerSettings_ShowMode_Time;
    private System.Windows.Forms.CheckBox Chb_ControllerSettings_ShowMode_OutTemp;
    private System.Windows.Forms.CheckBox Chb_ControllerSettings_ShowMode_Temp;
    private System.Windows.Forms.ComboBox Cb_ControllerSettings_QuickEditMode;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.TabPage tabPage9;
    private System.Windows.Forms.CheckBox Chb_EditModes_TimeProgram;
    private System.Windows.Forms.CheckBox Chb_EditModes_TempCorrection;
    private System.Windows.Forms.CheckBox Chb_EditModes_PresenceMode;
    private System.Windows.Forms.CheckBox Chb_EditModes_DayTemp;
    private System.Windows.Forms.CheckBox Chb_EditModes_Time;
    private System.Windows.Forms.CheckBox Chb_EditModes_NightTemp;
    private System.Windows.Forms.CheckBox Chb_EditModes_DepressTemp;
    private System.Windows.Forms.Label label51;
    private System.Windows.Forms.TextBox Tb_ControllerSettings_TemperatureStep;
    private System.Windows.Forms.Label label48;
    private System.Windows.Forms.Label label132;
    private System.Windows.Forms.Label label47;
    private System.Windows.Forms.TextBox Tb_ControllerSettings_TempSensorCorr;
    private System.Windows.Forms.TextBox Tb_ControllerSettings_OutTempSensorCorr;
    private System.Windows.Forms.Label label46;
    private System.Windows.Forms.Label label131;
    private System.Windows.Forms.TextBox textBox36;
    private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Economy;
    private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Precomfort;
    private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Comfort;
    private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Party;
    private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Auto;
    private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Depression;
    private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Night;
    private System.Windows.Forms.RadioButton Rb_PresenceMode_SET_Day;
    private System.Windows.Forms.TextBox textBox24;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.Button BtWriteAllToEeprom;
    private System.Windows.Forms.GroupBox groupBox5;
    private System.Windows.Forms.GroupBox groupBox15;
    private System.Windows.Forms.GroupBox groupBox20;
    private System.Windows.Forms.RadioButton Rb_ControllerSettings_TracingRegulation_ON;
    private System.Windows.Forms.RadioButton radioButton34;
    private System.Windows.Forms.GroupBox groupBox21;
    private System.Windows.Forms.Label label24;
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
    private System.Windows.Forms.CheckBox ChbPt1000;
    private System.IO.Ports.SerialPort serialPort1;
    private System.Windows.Forms.GroupBox ValvePolarityFC010;
    private System.Windows.Forms.RadioButton RbValvePolNCproFC;
    private System.Windows.Forms.RadioButton Rb_ControllerSettings_ValvePolarity_NO;
    private System.Windows.Forms.GroupBox groupBox27;
    private System.Windows.Forms.GroupBox groupBox26;
    private System.Windows.Forms.GroupBox groupBox25;
    private System.Windows.Forms.GroupBox groupBox24;
    private System.Windows.Forms.Label label127;
    private System.Windows.Forms.Label label129;
    private System.Windows.Forms.TextBox Tb_Temperature_MinUserSettingsTemp;
    private System.Windows.Forms.GroupBox groupBox19;
    private System.Windows.Forms.RadioButton Rb_ControllerSettings_ValveExercise_On;
    private System.Windows.Forms.RadioButton RbVeOff;
    private System.Windows.Forms.CheckBox Chb_ControllerSettings_ShowMode_RegulationTemp;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.RadioButton Rb_ControllerSettings_ControllerType_IRCAverageTemp;
    private System.Windows.Forms.RadioButton Rb_ControllerSettings_ControllerType_IRCExternalTemp;
    private System.Windows.Forms.RadioButton Rb_ControllerSettings_ControllerType_FloorController;
    private System.Windows.Forms.TextBox Tb_Temperature_MaxTracingExternalTemp;
    private System.Windows.Forms.TextBox Tb_Temperature_MaxExternalTemp;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.Label label29;
    private System.Windows.Forms.Label label30;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusINIT;
    private System.Windows.Forms.RadioButton ResetTempCorrectionDisable;
    private System.Windows.Forms.RadioButton Rb_ControllerSettings_ResetTempCorrection_Enable;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.Label label38;
    private System.Windows.Forms.Label label31;
    private System.Windows.Forms.Label label33;
    private System.Windows.Forms.Label label32;
    private System.Windows.Forms.Label label41;
    private System.Windows.Forms.Label label42;
    private System.Windows.Forms.PictureBox PbMinSize;
    private System.Windows.Forms.PictureBox PbMaxSize;
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusCOMMISSIONING;
    private System.Windows.Forms.TextBox TbAddress;
    private System.Windows.Forms.TextBox TbFirmwareHex;
    private System.Windows.Forms.TextBox TbModulHexa;
    private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
    private System.Windows.Forms.Label label43;
    private System.Windows.Forms.Label label40;
    private System.Windows.Forms.Label label39;
    private System.Windows.Forms.Label label44;
    private System.Windows.Forms.Label label49;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.GroupBox groupBox4;
    private System.Windows.Forms.RadioButton Rb_ControllerSettings_DIFunction__Presence;
    private System.Windows.Forms.RadioButton Rb_ControllerSettings_DIFunction_Window;
    private System.Windows.Forms.GroupBox GbControllerSettingsRegulationType;
    private System.Windows.Forms.RadioButton Chb_ControllerSettings_RegulationType_ONOFF;
    private System.Windows.Forms.RadioButton Chb_ControllerSettings_RegulationType_PI;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// channel has to be set before CreateAndOpenChannelAndDriver, because that method selects the
    /// driver channel by this index; the controls exist by then because InitializeComponent has
    /// already run.
    /// </summary>
    public FormUC300(FormTransferChannel frmTransfer)
    {
      // kanal is static, so the form captures whichever channel is selected at construction time;
      // later changes do not affect an open form.
      channel = FormTransferChannel.kanal;
      this.frmTransfer = frmTransfer;

      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      CreateAndOpenChannelAndDriver();
    }
    #region Write
    /// <summary>
    /// Toggles the bits of mask in register 6 with a read-modify-write. If any masked bit is
    /// currently set, all masked bits are cleared; otherwise all are set. Example: value 0b0101 and
    /// mask 0b0100 give 0b0001, while value 0b0010 and mask 0b0110 give 0b0000, because one set bit
    /// is enough to clear both.
    /// </summary>
    private void SetRelayValue(long mask)
    {
      // Holds the lock on the form across the read and the write, so other code that locks this
      // form cannot interleave with the toggle. Exit is not in a finally block, so an exception
      // leaves the lock held.
      System.Threading.Monitor.Enter(this);
      CreateAndRegisterVariables(6);
      // Reads the current register from the device so the toggle is based on the device state
      // rather than on a cached value.
      mDriver.UpdateItem(mStatusItem);
      ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes attributes;
      Int64 value = mStatus.GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.RawValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.NoTransformation);
      // Quality is a flag set; the read counts as failed only when every bit of QualityCode.Bad is
      // present.
      bool quality_bad = (attributes.Quality & ESG.RcWare.SCADA.Runtime.Shared.Data.QualityCode.Bad) == ESG.RcWare.SCADA.Runtime.Shared.Data.QualityCode.Bad;
      if (quality_bad == true)
      {
        string message = "Set error!";
        string caption = "Set error!";
        MessageBoxButtons buttons = MessageBoxButtons.OK;
        DialogResult result = MessageBox.Show(message, caption, buttons);
      }
      else
      {
        // Uses the raw register value from the read above; mask may cover several bits, and any
        // overlap counts as "on".
        if ((value & mask) > 0)
        {
          value &= ~mask; //vypnuti
        }
        else
        {
          value |= mask; //zapnuti
        }
        // The new value is written through the ScadaViewInterface selection with the attributes
        // from the read, then sent to the device by WriteItem.
        mStatus.SetInt64Value(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.ScadaViewInterface, value, attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.NoTransformation);
        mDriver.WriteItem(mStatusItem);
      }
      System.Threading.Monitor.Exit(this);
    }
    /// <summary>
    /// Replaces a bit field inside register adresa with a read-modify-write. The bits of mask are
    /// cleared, then setvalue is ORed in without shifting, so setvalue must already sit at the
    /// mask's bit positions. On a bad-quality read, nothing is written and an error box is shown.
    /// </summary>
    private void SetMaskValue(long mask, UInt16 setvalue,int adresa)
    {
      // Registers adresa as a new one-register variable, so the following UpdateItem and WriteItem
      // act on that register.
      CreateAndRegisterVariables(adresa);
      mDriver.UpdateItem(mStatusItem);
      ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes attributes;
      longvalue = mStatus.GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.RawValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.NoTransformation);
      bool quality_bad = (attributes.Quality & ESG.RcWare.SCADA.Runtime.Shared.Data.QualityCode.Bad) == ESG.RcWare.SCADA.Runtime.Shared.Data.QualityCode.Bad;
      if (quality_bad == true)
      {
        string message = "Set error!";
        string caption = "Set error!";
        MessageBoxButtons buttons = MessageBoxButtons.OK;
        DialogResult result = MessageBox.Show(message, caption, buttons);
      }
      else
      {
        // Example: longvalue 0x00F3, mask 0x00F0 and setvalue 0x0020 give 0x0003 after clearing
        // and 0x0023 after the OR; bits outside mask in setvalue would also be set.
        longvalue &= ~mask;
        longvalue |= setvalue;
        mStatus.SetInt64Value(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.ScadaViewInterface, longvalue, attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.NoTransformation);
        mDriver.WriteItem(mStatusItem);
      }
    }
    /// <summary>
    /// Writes setvalue to register adresa. The read before the write only checks that the device
    /// answers with good quality; the value read is not used in the write.
    /// </summary>
    private void SetValue(Int16 setvalue, int adresa)
    {
      CreateAndRegisterVariables(adresa);
      mDriver.UpdateItem(mStatusItem);
      ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes attributes;
      // The result lands in the shared longvalue field but only attributes is used below.
      longvalue = mStatus.GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.RawValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.NoTransformation);
      bool quality_bad = (attributes.Quality & ESG.RcWare.SCADA.Runtime.Shared.Data.QualityCode.Bad) == ESG.RcWare.SCADA.Runtime.Shared.Data.QualityCode.Bad;
      if (quality_bad == true)
      {
        string message = "Set error!";
        string caption = "Set error!";
        MessageBoxButtons buttons = MessageBoxButtons.OK;
        DialogResult result = MessageBox.Show(message, caption, buttons);
      }
      else
      {
        // The Int16 is widened to Int64 with its sign kept, so -5 is passed as -5, not as 65531.
        mStatus.SetInt64Value(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.ScadaViewInterface, setvalue, attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.NoTransformation);
        mDriver.WriteItem(mStatusItem);
      }
    }
    #endregion Write
   
    /// <summary>
    /// Picks the driver channel from the type string in COMCHANNEL[channel, 0]. "Serial" uses
    /// mSerialChannel, while both "TCP Gate" and "TCP" use mTCPChannel. The three checks are
    /// independent ifs that each build and initialise a new driver. Afterwards the channel timeout,
    /// in milliseconds, becomes the driver's MaxTelegramDuration; for example, a timeout of 500
    /// gives 0.5 s.
    /// </summary>
    private void CreateAndOpenChannelAndDriver()
    {
      if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "Serial")
      {
        mDriver = new ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusUpdateDriver();
        mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[channel];
        mDriver.InitDriver(null);
      }
      if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP Gate")
      {
        mDriver = new ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusUpdateDriver();
        mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
        mDriver.InitDriver(null);
      }
      if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP")
      {
        mDriver = new ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusUpdateDriver();
        mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
        mDriver.InitDriver(null);
      }
      (mDriver.DriverParameters as ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(FormTransferChannel.timeout);
    }
    /// <summary>
    /// Builds a new read/write variable for a single holding register at the current station and
    /// registers it with mDriver. mStatus and mStatusItem are replaced, so callers must run
    /// UpdateItem or WriteItem after this call. Each call registers a new list; earlier
    /// registrations are not removed here.
    /// </summary>
    private void CreateAndRegisterVariables(Int32 register)
    {
      //zaklad
      mStatus = new ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable("", "", ESG.RcWare.SCADA.Runtime.Shared.Data.ValueAccess.ReadWrite, 0, Guid.Empty);
      // Gets the new item, which is then handed to RegisterData in a single call.
      ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItemsList statusVariablesUpdaterList = new ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItemsList();
      ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusHWAddress statusCommunicationParameters = new ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusHWAddress();
      statusCommunicationParameters.StationNumber = Convert.ToByte(realadresamoduluUC300);
      statusCommunicationParameters.AnalogType = ESG.RcWare.SCADA.Runtime.Drivers.Modbus.AnalogType.Input;
      // Modbus function 0x03 is Read Holding Registers.
      statusCommunicationParameters.ReadFunctionCode = (ESG.RcWare.SCADA.Runtime.Drivers.Modbus.FunctionCode)(0x03);
      // The same register is used as both read and write address, so a read-modify-write in the
      // Set* methods writes back where it read.
      statusCommunicationParameters.ReadStartingAddress = register; //adresa z parametru
      // Exactly one 16-bit register per variable.
      statusCommunicationParameters.ReadQuantityInputs = 1;
      statusCommunicationParameters.WriteStartingAddress = register;
      // Modbus function 0x10 is Write Multiple Registers, used here for a single register.
      statusCommunicationParameters.WriteFunctionCode = (ESG.RcWare.SCADA.Runtime.Drivers.Modbus.FunctionCode)(0x10);
      mStatus.CommunicationParameters = statusCommunicationParameters;
      mStatusItem = new ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItem(mStatus);
      statusVariablesUpdaterList.Add(mStatusItem);
      //pridani do drajveru
      mDriver.RegisterData(statusVariablesUpdaterList);
    }
    /// <summary>
    /// Registers length read-only variables for a block of consecutive holding registers, starting
    /// at startadress, in m100Variables. It also creates an extra mStatus for the first register,
    /// so callers can trigger the read through mStatusItem. No write address or write function is
    /// configured here. When length is 0, an empty list is registered and mStatus and mStatusItem
    /// keep their previous values.
    /// </summary>
    private void CreateAndRegisterVariables100(int startadress,int length)
    {
      m100Variables = new ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable[length];

      //pole
      ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItemsList statusVariablesUpdaterList = new ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItemsList();
      for (int i = 0; i < length; i++)
      {
        // mStatus is created only once, for the first register of the block.
        if (i == 0)
        {
          mStatus = new ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable("M200 Stavy", "", ESG.RcWare.SCADA.Runtime.Shared.Data.ValueAccess.ReadWrite, 0, Guid.Empty);
        }
        m100Variables[i] = new ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable(i.ToString(), "", ESG.RcWare.SCADA.Runtime.Shared.Data.ValueAccess.ReadWrite, 0, Guid.Empty);
        
        ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusHWAddress statusCommunicationParameters = new ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusHWAddress();
        statusCommunicationParameters.StationNumber = Convert.ToByte(realadresamoduluUC300);
        statusCommunicationParameters.AnalogType = ESG.RcWare.SCADA.Runtime.Drivers.Modbus.AnalogType.Input;
        statusCommunicationParameters.ReadFunctionCode = (ESG.RcWare.SCADA.Runtime.Drivers.Modbus.FunctionCode)(0x03);
        // Each variable starts one register further and covers the rest of the block. With
        // startadress 10 and length 3: variable 0 reads 10 for 3 registers, variable 1 reads 11
        // for 2, and variable 2 reads 12 for 1.
        statusCommunicationParameters.ReadStartingAddress = startadress + i;
        statusCommunicationParameters.ReadQuantityInputs = length - i;
        // mStatusItem is added to the list before the item of m100Variables[0], so it is the first
        // entry registered.
        if (i == 0)
        {
          mStatus.CommunicationParameters = statusCommunicationParameters;
          mStatusItem = new ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItem(mStatus);
          statusVariablesUpdaterList.Add(mStatusItem);
        }

        // For i == 0 this is the same ModbusHWAddress instance already assigned to mStatus, so
        // both variables point at the same register block.
        m100Variables[i].CommunicationParameters = statusCommunicationParameters;
        ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItem m100StatusItem = new ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItem(m100Variables[i]);
        statusVariablesUpdaterList.Add(m100StatusItem);
      }
      //pridani do drajveru
      mDriver.RegisterData(statusVariablesUpdaterList);
    }
   
    /// <summary>
    /// Runs the full read sequence in a fixed order: firmware, module, address, baud rate, user
    /// mode, then the remaining settings. Each step registers its own variables, so the steps do
    /// not depend on one another's registration.
    /// </summary>
    private void readsettings()
    {
      // Cleared first so that the writing state is off until the whole sequence has finished.
      allowwrite = false;
      //cteni firmware a modulu
      readfirmware();
      readmodule();
      //cteni konkrétní adresy, baudrate
      readaddress();
      readbaudrate();
      //cteni hodnot v zobrazení hodnot ze zarizeni
      readusermode();

      readnastaveni();
      // For station numbers above 1 the initialization group stays disabled after the read.
      if(realadresamoduluUC300 > 1)
      {
        GbInitialization.Enabled = false;
      }
      // Reached only when every read above returned without throwing.
      allowwrite = true;
    }
    /// <summary>
    /// Reads the firmware version from register 1 and shows it in decimal and hex. A failed read
    /// shows "Read error!" and skips the version check.
    /// </summary>
    private void readfirmware()
    {
      // Register 1 holds the firmware version.
      CreateAndRegisterVariables(1);
      mDriver.UpdateItem(mStatusItem);
      // Stores quality in the attributes field, not in a local, so the next quality test reads
      // that field.
      longvalue = mStatus.GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.RawValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.NoTransformation);
      // Versions below 101 only trigger a warning and turn the field red; reading goes on either
      // way. On a failed read no value is shown and no warning is raised.
      bool quality_bad = (attributes.Quality & ESG.RcWare.SCADA.Runtime.Shared.Data.QualityCode.Bad) == ESG.RcWare.SCADA.Runtime.Shared.Data.QualityCode.Bad;
      if (quality_bad == true)
      {
        LbFirmware.Text = "Firmware: ";
        TbFirmwareHex.Text = "Read error!";
        return;
      }
      // The red colour is set here only; a later version of 101 or above does not reset it.
      if (longvalue < 101)
      {
        string message = "Old version of firmware! Some functions may not be available.";
        string caption = "Old version of firmware!";
        MessageBoxButtons buttons = MessageBoxButtons.OK;
        DialogResult result = MessageBox.Show(message, caption, buttons);
        TbFirmwareHex.BackColor = Color.Red;
      }
      LbFirmware.Text = "Firmware: ";
      // Example: version 101 is shown as "101 (65)", because 101 is 0x65.
      TbFirmwareHex.Text = Convert.ToString(longvalue) + " (" + String.Format("{0:X}", longvalue) + ")";
    }
    /// <summary>
    /// Reads register 0 through the block helper and compares it with the expected module code 770.
    /// On a match it labels the module "UC300" with the normal background; any other value is shown
    /// in red. Quality is not checked here.
    /// </summary>
    private void readmodule()
    {
      //modul
      CreateAndRegisterVariables100(0, 1);
      // Updates through mStatusItem, the first item registered for the block; the value is then
      // taken from m100Variables[0], which uses the same address object.
      mDriver.UpdateItem(mStatusItem);
      // Overwrites the shared attributes field with this read's quality, which is not checked
      // below.
      Int64 buffer = m100Variables[0].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.RawValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.NoTransformation); //[0]
      // Example: 770 is displayed as "770 (302)", because 770 is 0x302.
      if (buffer == 770)
      {
        LbModul.Text = "UC300";
        TbModulHexa.Text = Convert.ToString(buffer) + " (" + String.Format("{0:X}", buffer) + ")";
        TbModulHexa.BackColor = SystemColors.Control;
      }
      else
      {
        TbModulHexa.Text = Convert.ToString(buffer) + " (" + String.Format("{0:X}", buffer) + ")";
        TbModulHexa.BackColor = Color.Red;
      }
    }

  }
}
