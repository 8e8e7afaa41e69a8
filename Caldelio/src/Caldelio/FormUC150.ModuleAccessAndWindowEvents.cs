/*
 * Builds and runs a settings window for one Modbus controller module, reached through a channel
 * chosen in FormTransferChannel. The constructor creates a ModbusUpdateDriver on that channel.
 * Each later read or write follows the same steps: it replaces the shared mStatus variable and
 * mStatusItem (or the m100Variables block) by registering a new holding-register address, calls
 * UpdateItem to read it, and checks the CommunicationFault quality bit before it uses or writes
 * the value. On load the form sizes itself by user mode, reads firmware, module and controller
 * settings into the controls, publishes a summary table for the main screen and starts
 * ReadingTimer. F5 re-reads the settings, while F8 and the menu item commit them to EEPROM, and
 * closing the form passes its channel and module address to frmTransfer.BlockRemove and
 * Popis.Remove.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using System.Threading;

namespace Caldelio
{
    public partial class FormUC150 : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Takes the channel index from the static FormTransferChannel.kanal rather than from the
        /// frmTransfer argument, so that static field must be set before the form is created. The
        /// driver is built after InitializeComponent, and no register is read until FormUC150_Load.
        /// </summary>
        public FormUC150(FormTransferChannel frmTransfer)
        {
            channel = FormTransferChannel.kanal;
            this.frmTransfer = frmTransfer;
            InitializeComponent();
            CreateAndOpenChannelAndDriver();
        }
        /// <summary>
        /// Register 6 holds the outputs, and the bits in mask are toggled as a group: if any of
        /// them is set, all are cleared, otherwise all are set. Example: register 0x05 with mask
        /// 0x04 becomes 0x01, and 0x01 with mask 0x04 becomes 0x05. The whole read-modify-write
        /// runs under Monitor on this form, so it cannot interleave with the locked section of
        /// writealltoeeprom.
        /// </summary>
        void SetRelayValue(long mask) // nastavi jednotlive pin hodnoty - pro vystupy
        {
            Monitor.Enter(this);
            CreateAndRegisterVariables(6); // adresa na vystupy
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            Int64 i = mStatus.GetInt64(ValueSelection.RealTimeValue, out attributes, ValueTransformation.HardwareValue);
            // The toggle depends on the value just read, so a communication fault shows a message
            // and skips the write, leaving the register as it was.
            bool error_flag = ((attributes.Quality & ValueQualities.CommunicationFault) == ValueQualities.CommunicationFault);
            if (error_flag == true)
            {
                string mystring = "Set error!";
                string mycaption = "Set error!";
                MessageBoxButtons mybuttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(mystring, mycaption, mybuttons);
            }
            else
            {
                if ((i & mask) > 0)
                {
                    i &= ~mask;
                }
                else
                {
                    i |= mask;
                }
                // The attributes from the read go back with the new value, and WriteItem sends it
                // to the same register with WriteMultipleHoldingRegisters.
                mStatus.SetInt64Value(ValueSelection.RequestedValueToSet, i, attributes, ValueTransformation.HardwareValue);
                mDriver.WriteItem(mStatusItem);
            }
            Monitor.Exit(this);
        }

        /// <summary>
        /// Read-modify-write of the one register at adresa: the bits in mask are cleared and
        /// setvalue is ORed in as given, so any bits of setvalue outside mask are set too. Example:
        /// register 0x0010 with mask 0x0001 and setvalue 1 gives 0x0011. The result stays in the
        /// shared field value, and mStatus still refers to this register afterwards, which
        /// writealltoeeprom relies on.
        /// </summary>
        void SetMaskValue(long mask, ushort setvalue, int adresa)
        {
            CreateAndRegisterVariables(adresa); // adresa podle parametru
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            value = mStatus.GetInt64(ValueSelection.RealTimeValue, out attributes, ValueTransformation.HardwareValue);
            bool error_flag = ((attributes.Quality & ValueQualities.CommunicationFault) == ValueQualities.CommunicationFault);
            if (error_flag == true)
            {
                string mystring = "Set error!";
                string mycaption = "Set error!";
                MessageBoxButtons mybuttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(mystring, mycaption, mybuttons);
            }
            else
            {
                value &= ~mask;
                value |= setvalue;
                mStatus.SetInt64Value(ValueSelection.RequestedValueToSet, value, attributes, ValueTransformation.HardwareValue);
                mDriver.WriteItem(mStatusItem);
            }
        }
        /// <summary>
        /// Writes setvalue unchanged to the register at adresa. The read before it only detects a
        /// communication fault and supplies the attributes for the write; the value it stores in
        /// the shared field is not used here.
        /// </summary>
        void SetValue(Int16 setvalue, int adresa)
        {
            CreateAndRegisterVariables(adresa); // adresa podle parametru
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            value = mStatus.GetInt64(ValueSelection.RealTimeValue, out attributes, ValueTransformation.HardwareValue);
            bool error_flag = ((attributes.Quality & ValueQualities.CommunicationFault) == ValueQualities.CommunicationFault);
            if (error_flag == true)
            {
                string mystring = "Set error!";
                string mycaption = "Set error!";
                MessageBoxButtons mybuttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(mystring, mycaption, mybuttons);
            }
            else
            {
                mStatus.SetInt64Value(ValueSelection.RequestedValueToSet, setvalue, attributes, ValueTransformation.HardwareValue);
                mDriver.WriteItem(mStatusItem);
            }
        }

        /// <summary>
        /// Only the COMCHANNEL entries "Serial", "TCP Gate" and "TCP" create a driver, and both TCP
        /// kinds take their channel from mTCPChannel. For any other entry mDriver is not assigned
        /// here. MaxTelegramDuration is then set from FormTransferChannel.timeout in milliseconds,
        /// so 500 gives half a second.
        /// </summary>
        void CreateAndOpenChannelAndDriver()
        {
            // postav objekt spojeni pro dany driver - nastavuje pouze Modbus kanal
            //
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "Serial")
            {
                mDriver = new ModbusUpdateDriver();
                // Channel objects are indexed by the same channel number that selects the
                // COMCHANNEL row.
                mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[channel];
                mDriver.InitDriver(null);
            }
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP Gate")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }
            (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(FormTransferChannel.timeout);
        }

        /// <summary>
        /// Replaces mStatus and mStatusItem with a new variable for the single holding register at
        /// register on station realadresamoduluUC150, and registers it with mDriver. Each caller
        /// must call this before UpdateItem or WriteItem, because those act on mStatusItem, the
        /// item most recently created. Convert.ToByte throws OverflowException if the station
        /// number is outside 0 to 255.
        /// </summary>
        private void CreateAndRegisterVariables(int register) // parametr je adresa
        {
            mStatus = new Int64CommunicationVariable("", "", ValueAccess.ReadOnly, 0, Guid.Empty);
            UpdaterItemsList mStatusItemsList = new UpdaterItemsList();
            //
            // Vytvor komunikacni adresu. Opet viz manual, modul DiExt a AI1 se pouzivaji stejne
            ModbusHWAddress commAddress = new ModbusHWAddress();
            commAddress.StationNumber = Convert.ToByte(realadresamoduluUC150);
            commAddress.AnalogType = AnalogType.Word;
            commAddress.ReadFunctionCode = FunctionCode.ReadMultipleHoldingRegisters;
            // 
            // Adresa, ktera se pouzive pro vyctani vstupu digitalniho vstupu DI na modulu
            commAddress.ReadStartingAddress = register;
            // One word is read with ReadMultipleHoldingRegisters, and writes go to the same
            // register number, so within this method reading and writing address the same
            // register.
            commAddress.ReadQuantityInputs = 1;
            // 
            // Adresa na kterou se bude ukladat DO - relatine vuci adrese pro cteni 
            commAddress.WriteStartingAddress = register;
            commAddress.WriteFunctionCode = FunctionCode.WriteMultipleHoldingRegisters;
            mStatus.CommunicationParameters = commAddress;
            mStatusItem = new UpdaterItem(mStatus);
            mStatusItemsList.Add(mStatusItem);
            //
            mDriver.RegisterData(mStatusItemsList);
        }
        /// <summary>
        /// Builds m100Variables as length consecutive holding registers starting at startadress,
        /// and each entry reads from its own address to the end of the block. Example: (25, 4)
        /// gives addresses 25, 26, 27 and 28 with quantities 4, 3, 2 and 1. Element 0 also gets a
        /// separately named mStatus that shares its address object, and mStatusItem points to that
        /// mStatus. Callers therefore call UpdateItem(mStatusItem) and then read values from
        /// m100Variables. Each call replaces the previous fields.
        /// </summary>
        private void CreateAndRegisterVariables100(int startadress, int length) // parametr je adresa
        {
            m100Variables = new Int64CommunicationVariable[length];
            UpdaterItemsList mStatusItemsList = new UpdaterItemsList();
            // zakladni 100 registru pro variabilu

            for (int i = 0; i < length; i++)
            {
                if (i == 0)
                {
                    mStatus = new Int64CommunicationVariable("M200 Stavy", "", ValueAccess.ReadOnly, 0, Guid.Empty);
                }
                m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "", ValueAccess.ReadOnly, 0, Guid.Empty);
                ModbusHWAddress commAddress = new ModbusHWAddress();

                commAddress.StationNumber = Convert.ToByte(realadresamoduluUC150);
                commAddress.AnalogType = AnalogType.Word;
                commAddress.ReadFunctionCode = FunctionCode.ReadMultipleHoldingRegisters;
                commAddress.ReadStartingAddress = startadress + i;
                commAddress.ReadQuantityInputs = length - i;
                if (i == 0)
                {
                    mStatus.CommunicationParameters = commAddress;
                    mStatusItem = new UpdaterItem(mStatus);
                    mStatusItemsList.Add(mStatusItem);
                }
                m100Variables[i].CommunicationParameters = commAddress;
                UpdaterItem mUpdaterItem = new UpdaterItem(m100Variables[i]);
                mStatusItemsList.Add(mUpdaterItem);
            }
            mDriver.RegisterData(mStatusItemsList);
        }

        /// <summary>
        /// Fills the form from the module. allowwrite is false while the controls are being set and
        /// becomes true only after all reads finish, so any code that checks it sees false during
        /// loading. readfirmware and readmodule use realadresamoduluUC150 as it stands:
        /// FormUC150_Load assigns it before calling here, and readusermode assigns it again. The
        /// GbInitialization group is disabled for any module address above 1.
        /// </summary>
        void readsettings() // nacte registry z konfigu
        {
            allowwrite = false;
            readfirmware();
            readmodule();
            readfirmwareCF();
            readusermode(); // uzivatelsky rezim
            readnastaveni();
            if(realadresamoduluUC150>1)
            {
                GbInitialization.Enabled = false;
            }
            allowwrite = true;
        }
        // 1
        void readfirmware() // verze softwaru
        {
            // Reads register 1. A value below 100 shows a warning and turns TbFirmwareHex red, but
            // the value is still shown. The text is the decimal value followed by hex in
            // parentheses, so 263 gives "263 (107)".
            CreateAndRegisterVariables(1);
            mDriver.UpdateItem(mStatusItem);
            value = mStatus.GetInt64(ValueSelection.RealTimeValue, out attributes, ValueTransformation.HardwareValue);
            // On a failed read no value is shown and no warning is raised.
            if ((attributes.Quality & ValueQualities.CommunicationFault) == ValueQualities.CommunicationFault)
            {
                LbFirmware.Text = "Firmware: ";
                TbFirmwareHex.Text = "Read error!";
                return;
            }
            if (value < 100)
            {
                string mystring = "Old version of firmware! Some functions may not be available.";
                string mycaption = "Old version of firmware!";
                MessageBoxButtons mybuttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(mystring, mycaption, mybuttons);
                TbFirmwareHex.BackColor = System.Drawing.Color.Red;
            }
            LbFirmware.Text = "Firmware: ";
            TbFirmwareHex.Text = (Convert.ToString(value)) + " (" + (string.Format("{0:X}", value) + ")");
        }
        // 0
        void readmodule()
        {
            // Reads register 0 as a one-element block and compares it with 848. A match sets
            // LbModul to "UC150" on the normal background; any other value leaves LbModul as it
            // was and colours TbModulHexa red. The local value hides the shared field, which stays
            // unchanged. No communication-fault check is made, so a failed read is judged like any
            // other value.
            CreateAndRegisterVariables100(0,1);
            mDriver.UpdateItem(mStatusItem);
            long value = m100Variables[0].GetInt64(ValueSelection.RealTimeValue, out attributes, ValueTransformation.HardwareValue);            
            if (value == 848)
            {
                LbModul.Text = "UC150";
                TbModulHexa.Text = Convert.ToString(value) + " (" + string.Format("{0:X}", value) + ")";
                TbModulHexa.BackColor = System.Drawing.SystemColors.Control;
            }
            else
            {
                TbModulHexa.Text = Convert.ToString(value) + " (" + string.Format("{0:X}", value) + ")";
                TbModulHexa.BackColor = System.Drawing.Color.Red;
            }
        }
        // 5
        void readfirmwareCF() // loader verze
        {
            // Reads register 5 and shows it in the same decimal-and-hex form as readfirmware,
            // without a communication-fault check.
            CreateAndRegisterVariables(5);
            mDriver.UpdateItem(mStatusItem);
            value = mStatus.GetInt64(ValueSelection.RealTimeValue, out attributes, ValueTransformation.HardwareValue);

            LbCFFirmware.Text = "CFFirmware: ";
            TbCFFirmware.Text = (Convert.ToString(value)) + " (" + (string.Format("{0:X}", value) + ")");
        }
        /// <summary>
        /// Copies the module address from FormTransferChannel.adress and fixes the window size by
        /// Galsavel.FormMain.heslo. A value of 0 gives 320x500 with PbMinSize and PbMaxSize hidden,
        /// 1 limits the size to 725x625, and 2 to 725x500. Any other value leaves the size and
        /// buttons unchanged. Because MinimumSize equals MaximumSize in each case, the user cannot
        /// resize the window.
        /// </summary>
        private void readusermode()  // zobrazi okno podle uzivatelskeho rezimu
        {
            realadresamoduluUC150 = FormTransferChannel.adress;
            FormUC150 f_frm = this;
            if (Galsavel.FormMain.heslo == 0)
            {
                f_frm.MaximumSize = new System.Drawing.Size(320, 500);
                f_frm.MinimumSize = new System.Drawing.Size(320, 500);
                f_frm.Size = new System.Drawing.Size(320, 500);
                PbMinSize.Visible = false;
                PbMaxSize.Visible = false;
            }
            if (Galsavel.FormMain.heslo == 1) // servis
            {
                f_frm.MaximumSize = new System.Drawing.Size(725, 625);
                f_frm.MinimumSize = new System.Drawing.Size(725, 625);
                f_frm.Size = new System.Drawing.Size(725, 500);
            }

            if (Galsavel.FormMain.heslo == 2) // projektant
            {
                f_frm.MaximumSize = new System.Drawing.Size(725, 500);
                f_frm.MinimumSize = new System.Drawing.Size(725, 500);
                f_frm.Size = new System.Drawing.Size(725, 500);
            }

        }
        void readnastaveni()
        {
            // adresy 25-28  (min i max rezim)- 100 pro variabilu
            CreateAndRegisterVariables100(25,4);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes attributes;
            long value2;
            value2 = m100Variables[0].GetInt64(ValueSelection.RealTimeValue, out attributes, ValueTransformation.HardwareValue);
            // Each bit of register 25 picks one button of a pair: bit 0x0001 set means Residential
            // and clear means Hotel, and bits 0x0002, 0x0004, 0x0010, 0x0020 and 0x0080 work the
            // same way. Example: 0x0021 selects Residential, Relative, ValveState, Off, NO and PI.
            if ((value2 & 0x0001) > 0)
            {
                Rb_ControllerSettings_PresenceMode_Residential.Checked = true;
            }
            else
            {
                Rb_ControllerSettings_PresenceMode_Hotel.Checked = true;
            }

            if ((value2 & 0x0002) > 0)
            {
                Rb_ControllerSettings_PresenceMode_TempCorr_Absolute.Checked = true;
            }
            else
            {
                Rb_ControllerSettings_PresenceMode_TempCorr_Relative.Checked = true;
            }

            if ((value2 & 0x0004) > 0)
            {
                Rb_ControllerSettings_SymbolState_MediaState.Checked = true;
            }
            else
            {
                Rb_ControllerSettings_SymbolState_ValveState.Checked = true;
            }
            /////////////////////////////////
            if ((value2 & 0x0010) > 0)
            {
                Rb_ControllerSettings_ValveExercise_ON.Checked = true;
            }
            else
            {
                Rb_ControllerSettings_ValveExercise_Off.Checked = true;
            }

            if ((value2 & 0x0020) > 0)
            {
                Rb_ControllerSettings_ValvePolarity_NO.Checked = true;
            }
            else
            {
                Rb_ControllerSettings_ValvePolarity_NC.Checked = true;
            }

            if ((value2 & 0x0080) > 0)
            {
                Rb_ControllerSettings_RegulationType_OnOff.Checked = true;
            }
            else
            {
                Rb_ControllerSettings_RegulationType_PI.Checked = true;
            }
            //////////////////////////////////////////////            

            value2 = m100Variables[1].GetInt64(ValueSelection.RealTimeValue, out attributes, ValueTransformation.HardwareValue);
            // The P band is stored in tenths, so 215 is shown as 21.5.
            Double nasobek = Convert.ToDouble(value2) / 10;
            Tb_ControllerSettings_Pband.Text = string.Format("{0:F1}", nasobek);

            value2 = m100Variables[2].GetInt64(ValueSelection.RealTimeValue, out attributes, ValueTransformation.HardwareValue);
            Tb_ControllerSettings_Iconst.Text = string.Format("{0:F0}", value2);

            value2 = m100Variables[3].GetInt64(ValueSelection.RealTimeValue, out attributes, ValueTransformation.HardwareValue);            

            // This second block replaces m100Variables and mStatusItem, so every value from the
            // first block must be read before this call.
            CreateAndRegisterVariables100(36, 8);
            mDriver.UpdateItem(mStatusItem);
            
            value2 = m100Variables[0].GetInt64(ValueSelection.RealTimeValue, out attributes, ValueTransformation.HardwareValue);
            Int64 value3;
            // The cast to Int16 sign-extends the 16-bit word, which keeps negative corrections:
            // 0xFFF6 becomes -10 and is shown as -0.10.
            value3 = (Int16) value2;
            nasobek = Convert.ToDouble(value3)/100;
            Tb_ControllerSettings_TempSensCorr.Text = string.Format("{0:F2}", nasobek);

            value2 = m100Variables[2].GetInt64(ValueSelection.RealTimeValue, out attributes, ValueTransformation.HardwareValue);
            Int64 value4;
            value4 = value2;
            // Register 38 packs two values: the low byte in hundredths for TempStep and the high
            // byte as a whole number for TimeSchedStep. Example: 0x0A32 gives 0.50 and 10.
            nasobek = Convert.ToDouble(value4 & 0xff) / 100;
            Tb_ControllerSettings_TempStep.Text = string.Format("{0:F2}", nasobek);
            Int64 value5;
            value5 = value2;            
            nasobek = Convert.ToDouble((value5 & 0xFF00) >> 8);            
            Tb_ControllerSettings_TimeSchedStep.Text = string.Format("{0:F0}", nasobek);

            value2 = m100Variables[4].GetInt64(ValueSelection.RealTimeValue, out attributes, ValueTransformation.HardwareValue);
            // All three boxes are cleared first, so each one reflects only its bit in register 40.
            Chb_ControllerSettings_ShowMode_Temp.Checked = false;
            Chb_ControllerSettings_ShowMode_OutTemp.Checked = false;
            Chb_ControllerSettings_ShowMode_Time.Checked = false;

            if ((value2 & 0x0001) > 0)
            {
                Chb_ControllerSettings_ShowMode_Temp.Checked = true;
            }
            if ((value2 & 0x0002) > 0)
            {
                Chb_ControllerSettings_ShowMode_OutTemp.Checked = true;
            }
             if ((value2 & 0x0004) > 0)
            {
                Chb_ControllerSettings_ShowMode_Time.Checked = true;
            }
            value2 = m100Variables[5].GetInt64(ValueSelection.RealTimeValue, out attributes, ValueTransformation.HardwareValue);
            Int64 value6;
            value6 = value2;
            // Low byte is in tenths: 25 is shown as 2.5.
            nasobek = Convert.ToDouble(value6 & 0xff) / 10;
            Tb_ControllerSettings_ShowTime.Text = string.Format("{0:F1}", nasobek);
            Int64 value7;
            value7 = value2;   
            // The high byte of register 41 is shown as a whole number; for example, 0x1E19 gives a
            // show time of 2.5 and an edit return time of 30.
            nasobek = Convert.ToDouble((value7 & 0xFF00) >> 8);
            Tb_ControllerSettings_EditReturnTime.Text = string.Format("{0:F0}", nasobek);

            value2 = m100Variables[6].GetInt64(ValueSelection.RealTimeValue, out attributes, ValueTransformation.HardwareValue);
            // A low byte of 0, 1 or 2 selects the quick-edit mode text, and any other value leaves
            // the combo box text as it was. The high byte is the change-over period.
            if ((value2 & 0xff) == 0)
            {
                Cb_ControllerSettings_QuickEditMode.Text = "None";
            }
            if ((value2 & 0xff) == 1)
            {
                Cb_ControllerSettings_QuickEditMode.Text = "Presence";
            }
            if ((value2 & 0xff) == 2)
            {
                Cb_ControllerSettings_QuickEditMode.Text = "Fan mode";
            }
            Int64 value8;
            value8 = value2;
            nasobek = Convert.ToDouble((value8 & 0xFF00) >> 8);
            Tb_ControllerSettings_ChangeOverPeriod.Text = string.Format("{0:F0}", nasobek);

            value2 = m100Variables[7].GetInt64(ValueSelection.RealTimeValue, out attributes, ValueTransformation.HardwareValue);
            Int64 value9;
            value9 = value2;
            // Both bytes of register 43 are in tenths: 0x1E0A shows LongPushTime as 1.0 and
            // SuperLongPushTime as 3.0.
            nasobek = Convert.ToDouble(value9 & 0xff) / 10;
            Tb_ControllerSettings_LongPushTime.Text = string.Format("{0:F1}", nasobek);
            Int64 value10;
            value10 = value2;
            nasobek = Convert.ToDouble((value10 & 0xFF00) >> 8) / 10;
            Tb_ControllerSettings_SuperLongPushTime.Text = string.Format("{0:F1}", nasobek);
        }
        /// <summary>
        /// Commits the settings in two steps with ReadingTimer stopped the whole time, and turns
        /// the timer back on at every exit. First, bit 0 of register 2 is set through SetMaskValue.
        /// Then register 15 is rewritten under the same lock that SetRelayValue uses, and a final
        /// message tells the user to reboot for the new address and baud rate.
        /// </summary>
        void writealltoeeprom()
        {
            ReadingTimer.Enabled = false;
            SetMaskValue(0x0001, 1, 2); // write final setting to EEPROM  adresa 2   // zapise do registru 2
            RuntimeValueAttributes attributes;
            // mStatus still refers to register 2 from SetMaskValue, so reading its attributes
            // shows whether that step failed. A fault there has already been reported by
            // SetMaskValue, so the method only returns.
            mStatus.GetInt64(ValueSelection.RealTimeValue, out attributes, ValueTransformation.HardwareValue);
            if ((attributes.Quality & ValueQualities.CommunicationFault) == ValueQualities.CommunicationFault)
            {
                ReadingTimer.Enabled = true;
                return;
            }
            Monitor.Enter(this);
            CreateAndRegisterVariables(15);
            mDriver.UpdateItem(mStatusItem);
            // Register 15 is read and written back with the same value. If the read fails,
            // nothing is written.
            value = mStatus.GetInt64(ValueSelection.RealTimeValue, out attributes, ValueTransformation.HardwareValue);
            if ((attributes.Quality & ValueQualities.CommunicationFault) == ValueQualities.CommunicationFault)
            {
                // The lock is released before the message box opens, so other code that locks this
                // form is not held up while the box is open.
                Monitor.Exit(this);
                MessageBox.Show("Set error!", "Set error!", MessageBoxButtons.OK);
                ReadingTimer.Enabled = true;
                return;
            }
            mStatus.SetInt64Value(ValueSelection.RequestedValueToSet, value, attributes, ValueTransformation.HardwareValue);
            mDriver.WriteItem(mStatusItem);
            Monitor.Exit(this);
            string mystring = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
            string mycaption = "Writing to EEPROM finished";
            MessageBoxButtons mybuttons = MessageBoxButtons.OK;
            DialogResult result;
            result = MessageBox.Show(mystring, mycaption, mybuttons);
            ReadingTimer.Enabled = true;
        }
        /// <summary>
        /// Sets the module address before anything talks to the module, because the reads in
        /// readsettings build their station numbers from it. createresumedata runs after
        /// readsettings, so LbModul.Text already holds the result of readmodule. ReadingTimer
        /// starts only after the first full read is done.
        /// </summary>
        private void FormUC150_Load(object sender, EventArgs e)
        {
            realadresamoduluUC150 = FormTransferChannel.adress;          
            readusermode();
            readsettings();
            tabControl1_SelectedIndexChanged(sender, e);
            createresumedata();
            // serialPort1 is taken from calibratorport on the main form rather than opened here.
            serialPort1 = Galsavel.FormMain.calibratorport;        
            ReadingTimer.Enabled = true;

        }

        /// <summary>
        /// When the window closes, passes the channel and module address used by this form to
        /// frmTransfer.BlockRemove and to Popis.Remove.
        /// </summary>
        private void FormUC150_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmTransfer.BlockRemove(realadresamoduluUC150);
            Popis remove = new Popis();
            remove.Remove(channel, realadresamoduluUC150);
        }

        private void FormUC150_Activated(object sender, EventArgs e)
        {
            // When the window is activated while minimized, Application.DoEvents processes the
            // pending window messages before returning.
            if (this.WindowState == FormWindowState.Minimized) Application.DoEvents();
        }

        private void FormUC150_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 re-reads all settings and refreshes both tab pages.
            if (e.KeyCode == (Keys.F5))
            {
                readsettings();
                tabControl1_SelectedIndexChanged(sender, e);
                tabControl2_SelectedIndexChanged(sender, e);
            }
            // F8 commits to EEPROM, the same as the menu item.
            if (e.KeyCode == (Keys.F8))
                writealltoeeprom();
        }
        /// <summary>
        /// Builds a 3 by 8 table for the main screen. Row 0 holds the channel, module address,
        /// module label and output count, and row 1 holds the eight data names. Row 2 is left
        /// unset, so its entries are null. FormResume.Add receives a reference to this array.
        /// </summary>
        private void createresumedata() // funkce vytvori data pro plovouci tabulku na hlavni obrazovce
        {
            string[,] output = new string[3, 8];
            output[0, 0] = channel.ToString();
            output[0, 1] = realadresamoduluUC150.ToString();
            output[0, 2] = LbModul.Text;
            output[0, 3] = "8";  // pocet vystupu            
            output[1, 0] = "DOHEAT";
            output[1, 1] = "PIDOUTHEAT";
            output[1, 2] = "PIDOUTCOOL";
            output[1, 3] = "ACTUALTEMP";
            output[1, 4] = "ACTUALOUTTEMP";
            output[1, 5] = "UPTIME";
            output[1, 6] = "HEATREQUEST";
            output[1, 7] = "COOLREQUEST";
            Galsavel.FormMain.FormResume.Add(output);      
        }
        private void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same action as F8.
            writealltoeeprom();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a new modeless graph window on every click, and the form keeps no reference to
            // it.
            graph_demo.FormGraph frm = new graph_demo.FormGraph();
            frm.Show();
        }
    }
}
