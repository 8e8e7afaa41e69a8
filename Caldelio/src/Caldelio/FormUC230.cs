/*
 * A Windows Forms dialog that reads and writes the holding registers of one Modbus station through
 * a ModbusUpdateDriver, bound to the serial or TCP channel selected by FormTransferChannel.kanal.
 * The constructor builds the driver once. Every later register access rebuilds the shared mStatus
 * variable and its mStatusItem for a single register, registers it with the driver, calls
 * UpdateItem and checks the Bad quality flag before it uses or writes the value. The fields
 * mStatus, mStatusItem, attributes and longvalue are overwritten by each access, so each read or
 * write must finish before the next starts. readsettings runs the reads in a fixed order and
 * clears allowwrite while they run.
 */
using System;
using Galsavel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;


namespace Caldelio
{
    public partial class FormUC230 : Form
    {
        /// <summary>
        /// Row index into FormMain.COMCHANNEL and into the channel arrays of FormTransferChannel,
        /// copied once in the constructor.
        /// </summary>
        int channel;
        /// <summary>
        /// The variable for the register currently being read or written.
        /// CreateAndRegisterVariables and CreateAndRegisterVariables100 replace it on every call,
        /// so it only describes the most recent register.
        /// </summary>
        private Int64CommunicationVariable mStatus;
        /// <summary>
        /// One variable per register from the latest CreateAndRegisterVariables100 call; element i
        /// reads from start address plus i.
        /// </summary>
        private Int64CommunicationVariable[] m100Variables;
        /// <summary>
        /// The updater item wrapping the current mStatus. Reads go through UpdateItem and writes
        /// through WriteItem on this item.
        /// </summary>
        private UpdaterItem mStatusItem;
        private FormTransferChannel frmTransfer;
        /// <summary>
        /// Assigned in CreateAndOpenChannelAndDriver only when the channel type is "Serial", "TCP
        /// Gate" or "TCP".
        /// </summary>
        private ModbusUpdateDriver mDriver;
        /// <summary>
        /// Quality attributes shared by the read methods; each read overwrites them before they are
        /// checked.
        /// </summary>
        private RuntimeValueAttributes attributes;
        /// <summary>
        /// Static, so every open FormUC230 shares the flag. readsettings keeps it false for the
        /// whole read sequence and sets it to true at the end.
        /// </summary>
        private static bool allowwrite = false;
        /// <summary>
        /// realadresamoduluUC230 is the Modbus station number put into every hardware address.
        /// Through Convert.ToByte it must lie between 0 and 255, or building an address throws
        /// OverflowException.
        /// </summary>
        private int realadresamoduluUC230, readadresamoduluUC230;
        public int br, den;

        /// <summary>
        /// Last raw register value, written by readfirmware and by SetMaskValue.
        /// </summary>
        private long longvalue;
        public string cassec;
        public string casmin;
        public string valueminreltempcorr;
        public string valuemaxreltempcorr;
        public string lastvalue;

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
        private ComboBox CbInputsNormalStateDI1;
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
        private RadioButton RbValvePolNCproFC;
        private RadioButton Chb_ControllerSettings_Valvepolarity_NO;
        private RadioButton Chb_ControllerSettings_HeatOnly_Disable;
        private RadioButton Chb_ControllerSettings_HeatOnly_Enable;
        private GroupBox groupBox27;
        private GroupBox groupBox26;
        private GroupBox groupBox25;
        private GroupBox groupBox24;
        private GroupBox GbRegulationType;
        private RadioButton RegulationTypePI;
        private RadioButton Chb_ControllerSettings_RegulationType_PI;
        private RadioButton ResetTempCorrectionDisable;
        private RadioButton Rb_ControllerSettings_ResetTempCorrection_Enable;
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
        private Label LbDOCool;
        private Label LbDOHeat;
        private Label LbOutInfo;
        private PictureBox PbOutInfo;
        private GroupBox groupBox3;
        private ToolStripStatusLabel toolStripStatusEEPROMWRITES;
        private ComboBox CbInputsDI1meaningDI1;
        private GroupBox groupBox4;
        private RadioButton Rb_ControllerSettings_RegulationConfig_Average;
        private RadioButton Rb_ControllerSettings_RegulationConfig_External;
        private RadioButton Rb_ControllerSettings_RegulationConfig_Internal;
        private GroupBox groupBox6;
        private RadioButton Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Disable;
        private RadioButton Rb_ControllerSettings_RegulationConfig_IgnoreFunction_Enable;
        private CheckBox Chb_ControllerSettings_Showmode_RegTemp;
        private Label label6;
        private Label label10;
        private TextBox Tb_ControllerSettings_ExtSensCorr;
        private Label label24;
        private CheckBox ChbPt1000;
        private Label label25;
        private TextBox Tb_Temperature_TempMaxDifference;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Takes the channel index from the static FormTransferChannel.kanal, so the form binds to
        /// whichever channel is current when it is constructed, then builds its controls and its
        /// driver.
        /// </summary>
        public FormUC230(FormTransferChannel frmTransfer)
        {
            channel = FormTransferChannel.kanal;
            this.frmTransfer = frmTransfer;
            InitializeComponent();
            // The driver has to exist before any register method runs, because they all call
            // mDriver.
            CreateAndOpenChannelAndDriver();
        }

        /// <summary>
        /// Toggles the bits of mask in register 6 by read-modify-write. If any bit of mask is
        /// already set, every mask bit is cleared; only when none is set are all of them set. On a
        /// Bad-quality read an error box is shown and nothing is written.
        /// </summary>
        private void SetRelayValue(long mask)
        {
            // Serializes concurrent SetRelayValue calls on this form instance. The other methods
            // in this file do not take this lock.
            lock (this)
            {
                // Rebuilds mStatus for register 6 so that the update and the write below both
                // address that register.
                CreateAndRegisterVariables(6);

                mDriver.UpdateItem(mStatusItem);

                RuntimeValueAttributes readAttributes;
                Int64 readValue = mStatus.GetInt64(ValueSelection.CommunicationValue, out readAttributes);

                // Quality is tested as a bit flag, so any attribute set that includes Bad counts
                // as failed even if other flags are present.
                bool isBadReadQuality = (readAttributes.Quality & ValueQualities.Bad) == ValueQualities.Bad;

                if (isBadReadQuality)
                {
                    string sMessage = "Set error!";
                    string sCaption = "Set error!";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;

                    DialogResult result;
                    result = MessageBox.Show(sMessage, sCaption, buttons);
                }
                else
                {
                    // Example: readValue 0b0101 and mask 0b0100 give a non-zero AND, so bit 2 is
                    // cleared, giving 0b0001. With mask 0b0110 and readValue 0b0100 the AND is
                    // still non-zero, so both bits end up cleared, giving 0b0000.
                    if ((readValue & mask) > 0L)
                    {
                        readValue &= ~mask;
                    }
                    else
                    {
                        readValue |= mask;
                    }

                    // The new value goes into the destination slot and reuses the read attributes;
                    // WriteItem then sends it with the write function code set in
                    // CreateAndRegisterVariables.
                    mStatus.SetInt64Value(ValueSelection.DestinationValue, readValue, readAttributes);
                    mDriver.WriteItem(mStatusItem);
                }
            }
        }

        /// <summary>
        /// Replaces the bits selected by mask in the register numbered adresa with setvalue, by
        /// read-modify-write. setvalue is ORed in unmasked, so any of its bits outside mask are set
        /// as well. A Bad-quality read shows an error box and skips the write.
        /// </summary>
        private void SetMaskValue(long mask, long setvalue,int adresa)
        {
            // The register is rebuilt for adresa on every call, so consecutive calls may target
            // different registers.
            CreateAndRegisterVariables(adresa);

            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes readAttributes;
            longvalue = mStatus.GetInt64(ValueSelection.CommunicationValue, out readAttributes);

            bool isBadReadQuality = (readAttributes.Quality & ValueQualities.Bad) == ValueQualities.Bad;

            if (isBadReadQuality)
            {
                string sMessage = "Set error!";
                string sCaption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;

                DialogResult result;
                result = MessageBox.Show(sMessage, sCaption, buttons);
            }
            else
            {
                // Example: a read of 0x00F3 with mask 0x000F and setvalue 0x0005 becomes 0x00F0
                // after the clear and 0x00F5 after the OR; the result also stays in longvalue.
                longvalue &= ~mask;
                longvalue |= setvalue;

                mStatus.SetInt64Value(ValueSelection.DestinationValue, longvalue, readAttributes);
                mDriver.WriteItem(mStatusItem);
            }    
        }

        /// <summary>
        /// Creates the Modbus driver for the configured channel type. "TCP Gate" and "TCP" both use
        /// mTCPChannel; only "Serial" uses mSerialChannel. If the type matches none of the three
        /// strings, mDriver is not assigned here. Afterwards the maximum telegram duration is set
        /// from FormTransferChannel.timeout, read as milliseconds.
        /// </summary>
        private void CreateAndOpenChannelAndDriver()
        {
            // The comparisons are exact, case-sensitive string matches on column 0 of the channel
            // row.
            if (FormMain.COMCHANNEL[channel, 0] == "Serial")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[channel];
                mDriver.InitDriver(null);
            }

            if (FormMain.COMCHANNEL[channel, 0] == "TCP Gate")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }

            if (FormMain.COMCHANNEL[channel, 0] == "TCP")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }
         
            (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(FormTransferChannel.timeout);
        }

        /// <summary>
        /// Builds one variable for a single holding register on station realadresamoduluUC230 and
        /// registers it with the driver. Reads use Read Holding Registers with quantity 1; writes
        /// go to the same register with the multiple-holding-registers function. mStatus and
        /// mStatusItem are replaced, so earlier references to them no longer point at the register
        /// being accessed.
        /// </summary>
        private void CreateAndRegisterVariables(int register)
        {

            // Empty name and description with Read access and an initial value of 0.
            mStatus = new Int64CommunicationVariable("", "", ValueAccess.Read, 0L, Guid.Empty);
          
            UpdaterItemsList updaterItems = new UpdaterItemsList();
            ModbusHWAddress HDwareAdress = new ModbusHWAddress();

            // Convert.ToByte throws OverflowException when the station number is outside 0–255.
            HDwareAdress.StationNumber = Convert.ToByte(realadresamoduluUC230);
            HDwareAdress.AnalogType = AnalogType.AnalogInput;
            HDwareAdress.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
            // Read and write start addresses are the same register, which lets SetRelayValue and
            // SetMaskValue write back exactly what they read.
            HDwareAdress.ReadStartingAddress = register;
            HDwareAdress.ReadQuantityInputs = 1;
            HDwareAdress.WriteStartingAddress = register;
            HDwareAdress.WriteFunctionCode = FunctionCode.WriteiMultipleHoldingRegisters;
            mStatus.CommunicationParameters = HDwareAdress;
            mStatusItem = new UpdaterItem(mStatus);
            updaterItems.Add(mStatusItem);
           

            // Registration has to happen before UpdateItem or WriteItem is called on mStatusItem.
            mDriver.RegisterData(updaterItems);
        }

        /// <summary>
        /// Registers length variables for consecutive holding registers starting at startadress,
        /// plus mStatus as an extra item sharing element 0's address. With length 0 the array is
        /// empty, mStatus and mStatusItem keep their previous values and an empty list is
        /// registered. No write address is set, so these items are only read.
        /// </summary>
        private void CreateAndRegisterVariables100(int startadress,int length)
        {
            m100Variables= new Int64CommunicationVariable[length];
            
     
            UpdaterItemsList updaterItems = new UpdaterItemsList();

            for (int i = 0; i < length; i++)
            {
                if (i == 0)
                {
                    // Only at i == 0 is mStatus recreated; it later receives the same hardware
                    // address object as m100Variables[0].
                    mStatus = new Int64CommunicationVariable("M200 Stavy", "", ValueAccess.Read, 0L, Guid.Empty);
                }
                
                m100Variables[i] = new Int64CommunicationVariable(Convert.ToString(i), "", ValueAccess.Read, 0L, Guid.Empty);
                
                ModbusHWAddress HDwareAdress = new ModbusHWAddress();
                HDwareAdress.StationNumber = Convert.ToByte(realadresamoduluUC230);
                HDwareAdress.AnalogType = AnalogType.AnalogInput;
                HDwareAdress.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
                // Example: start 0 and length 3 give element 0 registers 0–2 (quantity 3), element
                // 1 registers 1–2 (quantity 2) and element 2 register 2 (quantity 1).
                HDwareAdress.ReadStartingAddress = startadress + i;
                HDwareAdress.ReadQuantityInputs =length-i;
                
                if (i == 0)
                {
                    // mStatus and m100Variables[0] share this ModbusHWAddress instance, so both
                    // describe the first register of the block.
                    mStatus.CommunicationParameters = HDwareAdress;
                    mStatusItem = new UpdaterItem(mStatus);
                    updaterItems.Add(mStatusItem);
                }

                m100Variables[i].CommunicationParameters = HDwareAdress;
                UpdaterItem item100 = new UpdaterItem(m100Variables[i]);
                updaterItems.Add(item100);
            }
           
            // The registered list holds length + 1 items: mStatusItem plus one item per array
            // element.
            mDriver.RegisterData(updaterItems);
        }


        /// <summary>
        /// Loads the module's current settings into the form in a fixed order: firmware, module
        /// type, address, baud rate, user mode, then readnastaveni. Each step rebuilds the shared
        /// register variable, so the calls run one after another.
        /// </summary>
        private void readsettings()
        {
            // While this stays false, any code that checks allowwrite sees that values are being
            // loaded rather than edited.
            allowwrite = false;
            readfirmware();
            readmodule();
            readaddress();
            readbaudrate();
            readusermode();            
            readnastaveni();            

            // Example: station 2 or higher disables the initialization group; station 0 or 1
            // leaves it enabled.
            if (realadresamoduluUC230 > 1)
            {
                GbInitialization.Enabled = false;
            }

            // Set only after every read step has returned, so an exception in any step leaves the
            // flag false.
            allowwrite = true;
            
        }

        /// <summary>
        /// Reads register 1 into longvalue and the shared attributes, then shows it as decimal and
        /// hexadecimal.
        /// </summary>
        private void readfirmware()
        {
            CreateAndRegisterVariables(1);
            mDriver.UpdateItem(mStatusItem);
            // The value and its attributes come back together from the communication slot after
            // the update.
            longvalue = mStatus.GetInt64(ValueSelection.CommunicationValue, out attributes);
            // Register 1 holds the firmware number. Values below 100 trigger the old-firmware
            // warning. On a failed read no value is shown and no warning is raised.
            bool isBadReadQuality = (attributes.Quality & ValueQualities.Bad) == ValueQualities.Bad;
            if (isBadReadQuality)
            {
                LbFirmware.Text = "Firmware: ";
                TbFirmwareHex.Text = "Read error!";
                // The early return leaves longvalue holding the failed read and skips the
                // decimal/hex display.
                return;
            }
            if (longvalue < 100)
            {
                string sMessage = "Old version of firmware! Some functions may not be available.";
                string sCaption = "Old version of firmware!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;

                DialogResult result;
                result = MessageBox.Show(sMessage, sCaption, buttons);
                TbFirmwareHex.BackColor = Color.Red; 
            }

            LbFirmware.Text = "Firmware: ";

            // Example: a firmware value of 120 is shown as "120 (78)", because 120 is 0x78.
            TbFirmwareHex.Text = Convert.ToString(longvalue) + " (" + String.Format("{0:X}", longvalue) + ")";

            

        }

        /// <summary>
        /// Reads register 0 as a one-register block and checks it against the module code 777. A
        /// match shows "UC230" on a normal background; any other value is shown in red and LbModul
        /// is left as it was.
        /// </summary>
        private void readmodule()
        {
            // Register 0 with length 1 gives mStatus and m100Variables[0] the same single-register
            // address.
            CreateAndRegisterVariables100(0, 1);
            mDriver.UpdateItem(mStatusItem);
            // The value is taken from m100Variables[0] after mStatusItem is updated; quality is
            // not checked in this method.
            long modulevalue = m100Variables[0].GetInt64(ValueSelection.CommunicationValue, out attributes);

            // Example: 777 is shown as "777 (309)", because 777 is 0x309.
            if (modulevalue == 777)
            {
                LbModul.Text = "UC230";

                TbModulHexa.Text = Convert.ToString(modulevalue) + " (" + String.Format("{0:X}", modulevalue) + ")";

                // The background is reset to the system control color here, so a module that was
                // earlier shown in red returns to normal after a matching read.
                TbModulHexa.BackColor = System.Drawing.SystemColors.Control; 
            }

            else
            {
                TbModulHexa.Text = Convert.ToString(modulevalue) + " (" + String.Format("{0:X}", modulevalue) + ")";
                TbModulHexa.BackColor = Color.Red;
            }

        }
       
    }
}
