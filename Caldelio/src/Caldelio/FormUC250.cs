/*
 * Shows and edits the settings of one Modbus module in a Windows Forms window. The constructor
 * takes a channel index from FormTransferChannel, builds the controls and then creates a
 * ModbusUpdateDriver bound to the serial or TCP channel listed for that index. Each register
 * access rebuilds the shared mStatus/mStatusItem pair with CreateAndRegisterVariables or
 * CreateAndRegisterVariables100, calls UpdateItem to read, and for writes puts a staging value
 * back and calls WriteItem. Because every helper overwrites the same mStatus and mStatusItem
 * fields, a read or write must always register its register first and then update that same item.
 * readsettings chains the individual readers with the static allowwrite flag cleared while they
 * run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using System.Threading;


namespace Caldelio
{
    public partial class FormUC250 : Form
    {
        // variable used to acces into registers ( first register is firmware, second is modul )
        private Int64CommunicationVariable mStatus;
        /// <summary>
        /// One variable per register of a consecutive block, filled by
        /// CreateAndRegisterVariables100; readmodule takes its value from element 0 after
        /// registering a one-register block.
        /// </summary>
        private Int64CommunicationVariable[] m100Variables;
        // items added in ModBus Drivers
        private UpdaterItem mStatusItem;
        // frmTransfer for control COM ports
        private FormTransferChannel frmTransfer;
        // driver for communication used every form
        private ModbusUpdateDriver mDriver;
        // atrributes of communication variables
        private RuntimeValueAttributes attributes;
        /// <summary>
        /// Static, so it is shared by every open instance of this form; readsettings holds it false
        /// while it fills the controls and sets it true only after all readers have returned.
        /// </summary>
        static bool allowwrite;
       
        /// <summary>
        /// Starts at zero and is not changed by any code shown here.
        /// </summary>
        private int uptime = 0;
        /// <summary>
        /// Copied from FormTransferChannel.kanal in the constructor; it selects the row of
        /// Galsavel.FormMain.COMCHANNEL and the entry of the serial or TCP channel arrays used for
        /// the driver.
        /// </summary>
        private int channel;
        
        // address of module 
        private int realadresamoduluUC250 = 0;
        private int den = 0;
        // vars using when change value of temperature or hour or minutes before write
        private string cassec;
        private string casmin;
        // vars using by enabling set button
        private string lastvalue;
        /// <summary>
        /// Static, so it is shared across instances; readfirmware and SetMaskValue both leave the
        /// last raw register value here.
        /// </summary>
        private static long longvalue;
        // vars using when read missig register in max 100 values
        private ushort ushortvalue;

        private Button btdi2;
        private Button btdi1;
        private GroupBox groupBox17;
        private Label label100;
        private Label LbFirmware;
        private Label LbModul;
        private Button btoutcool;
        private Button btoutheat;
        private TextBox TbPIDHeat;
        private TextBox TbPIDCool;
        private TextBox TbSetptHeat;
        private TextBox TbSetptCool;
        private TextBox TbActualTemp;
        private TabControl tabControl1;
        private TabPage tabPage1;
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
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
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
        private TextBox Tb_ControllerSettings_LongPushTime;
        private TextBox Tb_ControllerSettings_PBand;
        private Label label17;
        private TextBox Tb_ControllerSettings_TimeSchedStep;
        private Label label21;
        private TextBox Tb_ControllerSettings_EditReturnTime;
        private Label label72;
        private TextBox Tb_ControllerSettings_ShowTime;
        private Label label1;
        private Label label11;
        private Label label8;
        private GroupBox GbTempCorrection;
        private RadioButton Rb_ControllerSettings_TempCorr_Absolute;
        private RadioButton RbTcRelative;
        private GroupBox GbPresenceModeType;
        private RadioButton RbPmResidential;
        private RadioButton Rb_ControllerSettings_PresenceMode_Hotel;
        private CheckBox Chb_Outputs_ManualOverCool;
        private CheckBox Chb_Outputs_ManualOverHeat;
        private Label label29;
        private Label label9;
        private TextBox Tb_Outputs_ManualOverCool_Value;
        private TextBox Tb_Outputs_ManualOverHeat_Value;
        private TextBox TbActMode;
        private GroupBox GbInitialization;
        private Button BtInitialization;
        private TextBox textBox43;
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
        private Label label52;
        private TextBox textBox50;
        private Label label54;
        private TextBox textBox51;
        private Label label55;
        private TextBox textBox52;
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
        private TabPage tabPage6;
        private ComboBox Cb_Inputs_DI1_regulation;
        private Button Bt_Inputs_DI1;
        private Button Bt_Inputs_DI2;
        private ComboBox Cb_Inputs_DI2_NormalState;
        private ComboBox Cb_Inputs_DI1_NormalState;
        private ComboBox Cb_Inputs_DI2_regulation;
        private GroupBox GbShowMode;
        private CheckBox ChbSmTime;
        private CheckBox ChbSmOutTemp;
        private CheckBox Chb_ControllerSettings_ShowMode_Temp;
        private ComboBox Cb_ControllerSettings_QuickEditMode;
        private Label label4;
        private TabPage tabPage9;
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
        private TextBox Tb_ControllerSettings_TemperatureStep;
        private Label label48;
        private Label label47;
        private TextBox Tb_ControllerSettings_TempSensorCorr;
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
        private GroupBox GbValvePolarity;
        private RadioButton RbValvePolNCproUC;
        private RadioButton Rb_ControllerSettings_ValvePolarity_NO;
        private GroupBox GbValveExercise;
        private RadioButton Rb_ControllerSettings_ValveExercise_On;
        private RadioButton RbVeOff;
        private GroupBox groupBox21;
        private Label label25;
        private Label label31;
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
        private GroupBox groupBox27;
        private GroupBox groupBox26;
        private GroupBox groupBox25;
        private GroupBox groupBox24;
        private GroupBox GbRegulationType;
        private RadioButton RbRegTypeOnOff;
        private RadioButton Rb_ControllerSettings_RegulationType_PI;
        private GroupBox groupBox1;
        private Button BtCoolRequest;
        private Button BtHeatRequest;
        private Label label24;
        private Label label6;
        private Label label2;
        private Label label10;
        private Label label3;
        private Label label7;
        private Label label41;
        private Label label30;
        private Label label38;
        private Label label40;
        private Label label33;
        private Label label42;
        private Label label43;
        private Label label44;
        private PictureBox PbMinSize;
        private PictureBox PbMaxSize;
        private ToolStripStatusLabel toolStripStatusCOMMISSIONING;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private TextBox TbAddress;
        private TextBox TbFirmwareHex;
        private TextBox TbModulHexa;
        private TextBox TbCFFirmware;
        private GroupBox groupBox2;
        private RadioButton Rb_ControllerSettings_HeatOnly_Disable;
        private RadioButton Rb_ControllerSettings_HeatOnly_Enable;
        private GroupBox groupBox3;
        private RadioButton Rb_ControllerSettings_CoolOnly_Disable;
        private RadioButton Rb_ControllerSettings_CoolOnly_Enable;
        private Label label45;
        private Label label39;
        private Label label32;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// The order matters: channel must be set before CreateAndOpenChannelAndDriver indexes
        /// COMCHANNEL with it, and the driver is only created once InitializeComponent has built
        /// the controls.
        /// </summary>
        public FormUC250(FormTransferChannel frmTransfer)
        {
            channel = FormTransferChannel.kanal;
            
            this.frmTransfer = frmTransfer;

            InitializeComponent();

            CreateAndOpenChannelAndDriver();
        }

        // prenos hodnot v bitech z registru 
        private void SetRelayValue(long mask)        // mask - mask of bits within a byte
        {
            // Enter here is paired with the Exit at the end of the method, so a second toggle on
            // the same form waits until the current read-modify-write has finished.
            System.Threading.Monitor.Enter(this);  //uz probiha konfigurace - nespustit novou
            // Register 6 is registered anew on every call, which replaces mStatus and mStatusItem
            // so that the update and write below both target it.
            CreateAndRegisterVariables(6);
            // The current register contents are read first so that only the bits in mask change
            // and the other bits are written back unchanged.
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            long value = mStatus.GetInt64(ValueSelection.Value, out attributes);
            // Only the Bad quality bit is tested; any other quality flags in attributes do not
            // stop the write.
            bool bad = ((attributes.Quality & EQualityCodes.Bad) == EQualityCodes.Bad);
            if (bad)
            {
                // set error        // show an error message if something goes wrong (e.g. no response from the device)
                string message = "Set error!";
                string caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // displays the message box
                result = MessageBox.Show(message, caption, buttons);  //nastala chba
            }
            else
            {//bit set
                // Toggles the masked bits: with value 0x05 and mask 0x04, (5 & 4) = 4 is above 0
                // so the bit is cleared and 0x01 is written; with mask 0x02 the test gives 0 so
                // the bit is set and 0x07 is written. For a mask of several bits, any set bit
                // among them causes all of them to be cleared.
                if ((value & mask) > 0)
                {
                    value &= ~mask;     //clear mask   
                }
                else
                {
                    value |= mask;  //set mask      
                }

                // The new value goes into the staging slot with the attributes from the read;
                // WriteItem then sends it using the write address and function set in
                // CreateAndRegisterVariables.
                mStatus.SetInt64Value(ValueSelection.StagingValue, value, attributes);
                mDriver.WriteItem(mStatusItem);     //write data to module
            }
            System.Threading.Monitor.Exit(this);
        }

        /// <summary>
        /// Replaces one bit field of a register at address adresa with a read-modify-write. Unlike
        /// SetRelayValue it takes no lock. setvalue is not shifted, so it must already sit at the
        /// bit position of mask, and any of its bits outside mask are ORed in as well.
        /// </summary>
        private void SetMaskValue(long mask, ushort setvalue, int adresa)
        {  // mask - mask of bits position

        // psani dat
            CreateAndRegisterVariables(adresa);
            mDriver.UpdateItem(mStatusItem);
            
            RuntimeValueAttributes attributes;
            // The raw value is kept in the static longvalue field rather than a local, so it stays
            // visible after the method returns.
            longvalue = mStatus.GetInt64(ValueSelection.Value, out attributes);
            bool bad = ((attributes.Quality & EQualityCodes.Bad) == EQualityCodes.Bad);

            if (bad)
            {   // set error        // show an error message if something goes wrong (e.g. no response from the device)
                string message = "Set error!";
                string caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // displays the message box
                result = MessageBox.Show(message, caption, buttons);  //nastala chba
            }
            else
            {   //clear mask    

                // Example: longvalue 0x00F3, mask 0x00F0, setvalue 0x0050 gives 0x00F3 & ~0x00F0 =
                // 0x0003, then 0x0003 | 0x0050 = 0x0053, which is staged and written.
                longvalue &= ~mask;
                //set mask value
                longvalue |= setvalue;

                mStatus.SetInt64Value(ValueSelection.StagingValue, longvalue, attributes);
                mDriver.WriteItem(mStatusItem);     //write data to module
   
           }
        }

        /// <summary>
        /// Compares the first column of the channel's COMCHANNEL row with three strings. "Serial"
        /// binds the driver to the serial channel array, while both "TCP Gate" and "TCP" bind it to
        /// the TCP channel array. mDriver is assigned only when the column matches one of these
        /// strings.
        /// </summary>
        private void CreateAndOpenChannelAndDriver()
        {
            /*create a channel and a driver*/

            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "Serial")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[channel];
                mDriver.InitDriver(null);
            }

            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP Gate")
            {
                mDriver= new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }

            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }

            ((mDriver.DriverParameters) as ModbusDriverParameters).MaxTelegramDuration =
                  TimeSpan.FromMilliseconds(FormTransferChannel.timeout);
        }

        /// <summary>
        /// Builds a new variable and updater item for a single holding register and registers them
        /// with the driver as a one-item list. The variable and item replace mStatus and
        /// mStatusItem, so callers use them right after this call. Reads use ReadHoldingRegisters
        /// with a quantity of 1, and writes go to the same address with PresetMultipleRegisters.
        /// Because the type is unsigned, the register arrives as 0–65535.
        /// </summary>
        private void CreateAndRegisterVariables(int register)
        {
            // first register
            mStatus = new Int64CommunicationVariable("", "",
                ValueAccess.ReadOnly, 0, Guid.Empty);
            UpdaterItemsList updaterItemsList = new UpdaterItemsList();

            ModbusHWAddress hwAddress = new ModbusHWAddress();
            hwAddress.StationNumber = Convert.ToByte(realadresamoduluUC250);
            hwAddress.AnalogType = AnalogType.Unsigned;
            hwAddress.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
            hwAddress.ReadStartingAddress = register;
            hwAddress.ReadQuantityInputs = 1;
            hwAddress.WriteStartingAddress = (register);
            hwAddress.WriteFunctionCode = FunctionCode.PresetMultipleRegisters;

            mStatus.CommunicationParameters = hwAddress as ICommunicationParameters;

            mStatusItem = new UpdaterItem(mStatus);
            updaterItemsList.Add(mStatusItem);

            mDriver.RegisterData(updaterItemsList);
        }

#region READ AND WRITE FUNCTIONS

        /// <summary>
        /// Registers length variables for consecutive holding registers starting at startadress.
        /// Item i reads from startadress + i with a quantity of length − i, so every read runs to
        /// the end of the block. For example, startadress 10 and length 3 give item 0 reading
        /// 10–12, item 1 reading 11–12 and item 2 reading 12. No write address or function is set,
        /// so these items are only read. mStatus is created only for i == 0 and shares that
        /// iteration's hardware address with m100Variables[0], so mStatusItem covers the whole
        /// block too.
        /// </summary>
        private void CreateAndRegisterVariables100( int startadress, int length )
        {
            m100Variables = new Int64CommunicationVariable[length];
            UpdaterItemsList updaterItemsList = new UpdaterItemsList();

            for (int i = 0; i < length; i++)
            {
                if (i == 0)
                {
                    mStatus = new Int64CommunicationVariable("M200 Stavy", "",
                                                        ValueAccess.ReadOnly, 0, Guid.Empty);
                }
                // first register
                m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "",
                    ValueAccess.ReadOnly, 0, Guid.Empty);

                ModbusHWAddress hwAddress = new ModbusHWAddress();
                hwAddress.StationNumber = Convert.ToByte(realadresamoduluUC250);
                hwAddress.AnalogType = AnalogType.Unsigned;
                hwAddress.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
                hwAddress.ReadStartingAddress = startadress + i;
                // The read quantity shrinks by one per step, so the last item always reads exactly
                // one register.
                hwAddress.ReadQuantityInputs = length - i; //delka cteni - vcetne hlavicky, zastavime se u znameho registru, vse do cteni
                if( i == 0)
                {
                    mStatus.CommunicationParameters = hwAddress as ICommunicationParameters;
                    mStatusItem = new UpdaterItem(mStatus);
                    updaterItemsList.Add(mStatusItem);
                }
                m100Variables[i].CommunicationParameters = hwAddress;
                UpdaterItem updaterItemtemp = new UpdaterItem(m100Variables[i]);
                updaterItemsList.Add(updaterItemtemp);

                

            }

            // All items go to the driver in one list, with mStatusItem first and then the length
            // block variables.
            mDriver.RegisterData(updaterItemsList);
        }

        /// <summary>
        /// Runs the readers in a fixed order: firmware, module, user mode, then settings. The
        /// static allowwrite flag is false for the whole sequence and is set true only after every
        /// reader has returned.
        /// </summary>
        private void readsettings()   //all read values is in every form 
        {
            allowwrite = false;
            readfirmware();
            readmodule();
            readusermode();
            readnastaveni();
            // A module address above 1 leaves the initialization group visible or hidden as
            // readusermode chose, but disables it.
            if (realadresamoduluUC250 > 1)
            {
                GbInitialization.Enabled = false;
            }
            allowwrite = true;
        }

        /// <summary>
        /// Reads holding register 1 and shows it in decimal with its hexadecimal form in brackets.
        /// For example, 262 is shown as "262 (106)".
        /// </summary>
        private void readfirmware()
        {
            CreateAndRegisterVariables(1);
            mDriver.UpdateItem(mStatusItem);

            // On a failed read the field is cleared and marked red, and no value is shown.
            longvalue = mStatus.GetInt64(ValueSelection.Value, out attributes);
            if ((attributes.Quality & EQualityCodes.Bad) == EQualityCodes.Bad)
            {
                TbFirmwareHex.Text = "";
                TbFirmwareHex.BackColor = Color.Red;
                return;
            }
            // A value below 100 shows a warning box and colours the field red, but execution goes
            // on, so the value is still shown.
            if (longvalue < 100)
            {
                string message = "Old version of firmware! Some functions may not be available.";
                string caption = "Old version of firmware!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // displays the message box
                result = MessageBox.Show(message, caption, buttons);
                TbFirmwareHex.BackColor = Color.Red;
            }
            // This is reached only on a good read. The red background set for an old version is
            // kept, and otherwise the background is left as it was.
            LbFirmware.Text = "Firmware: ";
            TbFirmwareHex.Text = Convert.ToString(longvalue) + " (" + String.Format("{0:X}", longvalue) + ")"; // firmware
        }

        /// <summary>
        /// Registers a one-register block at address 0, requests an update through mStatusItem and
        /// reads m100Variables[0], which is set up for the same register. For example, 300 is shown
        /// as "300 (12C)".
        /// </summary>
        private void readmodule()
        {
            CreateAndRegisterVariables100 (0,1);
            mDriver.UpdateItem(mStatusItem);
            long x = m100Variables[0].GetInt64(ValueSelection.Value, out attributes);
            // Only 849 sets the module label and resets the background to the normal control
            // colour; any other value is still shown, but on red, and LbModul keeps its previous
            // text.
            if (x == 849)
            {
                LbModul.Text = "UC250";
                TbModulHexa.Text = Convert.ToString(x) + " (" + String.Format("{0:X}", x) + ")"; // module
                TbModulHexa.BackColor = SystemColors.Control;
            }
            else
            {
                TbModulHexa.Text = Convert.ToString(x) + " (" + String.Format("{0:X}", x) + ")"; // module
                TbModulHexa.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Sizes the form and shows or hides groups according to Galsavel.FormMain.heslo. Setting
        /// minimum and maximum to the same size fixes the window size, so the user cannot resize
        /// it.
        /// </summary>
        private void readusermode()
        {
            // User mode for form
            
            if (Galsavel.FormMain.heslo == 0)
            {
                // At level 0 the form uses the small 320×510 layout with the initialization group
                // and both size pictures hidden.
                this.MaximumSize = new Size(320, 510);
                this.MinimumSize = new Size(320, 510);
                this.Size = new Size(320, 510);
                GbInitialization.Visible = false;
                PbMinSize.Visible = false;
                PbMaxSize.Visible = false;
            }
            if (Galsavel.FormMain.heslo == 1)
            {
                // At level 1 the form uses the full 725×625 layout with the initialization group
                // and both size pictures shown.
                this.MaximumSize = new Size(725,625);
                this.MinimumSize = new Size(725, 625);
                this.Size = new Size(725, 625);
                GbInitialization.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
            }
            if (Galsavel.FormMain.heslo == 2)
            {
                // At level 2 the form is 725 wide but only 510 high, which shows the size pictures
                // and hides the initialization group. Any value other than 0, 1 or 2 leaves the
                // size and visibility as they were.
                this.MaximumSize = new Size(725, 510);
                this.MinimumSize = new Size(725, 510);
                this.Size = new Size(725, 510);
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
                GbInitialization.Visible = false;

            }
        }
        #endregion
    }
}
