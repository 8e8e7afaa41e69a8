/*
 * Reads and writes the holding registers of one UC129 module over Modbus and shows them in this
 * form. The constructor builds a ModbusUpdateDriver on the channel chosen through
 * FormTransferChannel. Load then stores the station address, fills the controls from the registers
 * and starts ReadingTimer. Every register access follows the same path. A
 * CreateAndRegisterVariables method replaces the shared mStatus, mStatusItem or m100Variables with
 * new variables and registers them with mDriver. UpdateItem then reads them, and the Set methods
 * change the value and send it back with WriteItem. Each sequence relies on those shared fields
 * not being replaced before it reads them. Closing the form removes this module's entries through
 * frmTransfer and Popis.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Timers;
using System.Threading;
using System.Windows.Forms;

//MODBUS
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;

using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;

namespace Caldelio
{
    public partial class FormUC129 : Form
    {
        //definice containeru z desinge
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Takes the channel index from the static FormTransferChannel.kanal and keeps frmTransfer
        /// for FormClosed. The driver is opened here, after the controls exist, so it is ready
        /// before Load issues the first reads.
        /// </summary>
        public FormUC129(FormTransferChannel frmTransfer)
        {
            channel = FormTransferChannel.kanal;

            this.frmTransfer = frmTransfer;

            InitializeComponent();
            CreateAndOpenChannelAndDriver();
        }


        /*write value to PLC - toggle bit - using CommunicationVariable */
        private void SetRelayValue(Int64 mask)
        {
            // Toggles bits of holding register 6 while holding the monitor on this form. It reads
            // the register and, if the read is good, flips the masked bits and writes the whole
            // register back. Example: value 0x05 with mask 0x04 has that bit set, so it becomes
            // 0x01, and a second call turns it back to 0x05.
            System.Threading.Monitor.Enter(this);

            //register
            CreateAndRegisterVariables(6);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            Int64 value = mStatus.GetInt64(ValueSelection.ConvertedValue, out attributes);

            // Bad quality means the read failed, so nothing is written and only the message is
            // shown.
            if ((attributes.Quality & Quality.Bad) == Quality.Bad)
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
                // Any set bit under mask counts as on. With a mask of several bits, one set bit
                // clears all of them, while no set bits sets all of them.
                if ((value & mask) > 0)
                {
                    value &= ~mask;
                }
                else
                {
                    value |= mask;
                }
                mStatus.SetInt64Value(ValueSelection.ValueToUpdate, value, attributes);
                mDriver.WriteItem(mStatusItem);
            }


            // Exit pairs with the Enter above and is reached after either branch, since neither
            // branch returns.
            System.Threading.Monitor.Exit(this);

        }

        /// <summary>
        /// Read-modify-write of the register at adresa: bits in mask are cleared, setvalue is ORed
        /// in, and all other bits stay as read. Example: register 3 holding 0x0D07 with mask 0xff
        /// and setvalue 12 becomes 0x0D00 | 0x0C = 0x0D0C, keeping the high byte. setvalue is not
        /// cut to mask, so callers pass values that fit inside it. The result also stays in the
        /// shared longvalue.
        /// </summary>
        private void SetMaskValue(Int64 mask, ushort setvalue, int adresa)
        {
            //register
            CreateAndRegisterVariables(adresa);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            longvalue = mStatus.GetInt64(ValueSelection.ConvertedValue, out attributes);

            // On a Bad read the register is left as it is.
            if ((attributes.Quality & Quality.Bad) == Quality.Bad)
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
                
                longvalue &= ~mask;
                longvalue |= setvalue;
                mStatus.SetInt64Value(ValueSelection.ValueToUpdate, longvalue, attributes);
                mDriver.WriteItem(mStatusItem);
            }
        }

        /// <summary>
        /// Writes setvalue as the whole register at adresa. The register is read first only to
        /// check its quality and to reuse its attributes for the write; the value read is replaced
        /// without being used.
        /// </summary>
        private void SetValue(Int16 setvalue, int adresa)
        {
            //register
            CreateAndRegisterVariables(adresa);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            longvalue = mStatus.GetInt64(ValueSelection.ConvertedValue, out attributes);

            if ((attributes.Quality & Quality.Bad) == Quality.Bad)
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
                mStatus.SetInt64Value(ValueSelection.ValueToUpdate, setvalue, attributes);
                mDriver.WriteItem(mStatusItem);
            }
        }



        #region Modbus
        /*open channel and driver*/
        private void CreateAndOpenChannelAndDriver()
        {
            // COMCHANNEL[channel,0] holds the channel kind as text. Each match creates a new
            // driver, binds it to that kind's channel object in FormTransferChannel and calls
            // InitDriver with null.
            if (Galsavel.FormMain.COMCHANNEL[channel,0] == "Serial" )
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[channel];
                mDriver.InitDriver(null);
            }

            // Both TCP kinds take their channel from the same mTCPChannel array.
            if (Galsavel.FormMain.COMCHANNEL[channel,0] == "TCP Gate" )
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }

            if (Galsavel.FormMain.COMCHANNEL[channel,0] == "TCP" )
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }
                
            ((ModbusDriverParameters)mDriver.DriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(FormTransferChannel.timeout); ; 

        }

        private void CreateAndRegisterVariables(int register)
        {

            // Each call builds a new variable and item and overwrites mStatus and mStatusItem.
            // Afterwards only the most recently registered register is reachable through those
            // fields.
            mStatus = new Int64CommunicationVariable("", "", ValueAccess.ReadOnly, 0);

            UpdaterItemsList regItems = new UpdaterItemsList(); // Co se bude cist / zapisovat

            ModbusHWAddress hwAddress = new ModbusHWAddress();

            // The station is the module address stored in Load. Convert.ToByte throws
            // OverflowException for values above 255, so that address must already fit in a byte.
            hwAddress.StationNumber = Convert.ToByte(realadresamoduluUC129);
            hwAddress.AnalogType = AnalogType.HoldingRegister;
            hwAddress.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
            // One holding register is read with ReadHoldingRegisters and written back to the same
            // address with WriteMultipleRegisters.
            hwAddress.ReadStartingAddress = register;
            hwAddress.ReadQuantityInputs = 1;

            hwAddress.WriteStartingAddress = register;
            hwAddress.WriteFunctionCode = FunctionCode.WriteMultipleRegisters;
            mStatus.CommunicationParameters = hwAddress;

            mStatusItem = new UpdaterItem(mStatus);
            regItems.Add(mStatusItem);

            mDriver.RegisterData(regItems);
        }

        private void CreateAndRegisterVariables100(int startadress, int length)
        {

            // Registers a block of length registers starting at startadress. m100Variables[i]
            // stands for register startadress + i, and mStatus shares the first address.
            m100Variables = new Int64CommunicationVariable[length];

            UpdaterItemsList regItems = new UpdaterItemsList(); // Co se bude cist / zapisovat

            for (int i = 0; i < length; ++i)
            {
                if (i == 0) { mStatus = new Int64CommunicationVariable("M200 Stavy", "", ValueAccess.ReadOnly, 0); }
                m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "", ValueAccess.ReadOnly, 0);


                ModbusHWAddress hwAddress = new ModbusHWAddress();

                hwAddress.StationNumber = Convert.ToByte(realadresamoduluUC129);
                hwAddress.AnalogType = AnalogType.HoldingRegister;
                hwAddress.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
                hwAddress.ReadStartingAddress = startadress + i;
                // Quantity counts from this register to the end of the block, so mStatus and
                // m100Variables[0] each cover all of it. Example: start 36 and length 8 give index
                // 2 reading register 38 with quantity 6.
                hwAddress.ReadQuantityInputs = length - i;

                // Only the first pass creates mStatus and mStatusItem. Callers update that one
                // item and then take their values from m100Variables.
                if (i == 0)
                {
                    mStatus.CommunicationParameters = hwAddress;
                    mStatusItem = new UpdaterItem(mStatus);

                    regItems.Add(mStatusItem);
                }
                // No write address or function is set on these variables; the Set methods go
                // through CreateAndRegisterVariables, which sets both.
                m100Variables[i].CommunicationParameters = hwAddress;

                UpdaterItem items100 = new UpdaterItem(m100Variables[i]);

                regItems.Add(items100);
            }


            mDriver.RegisterData(regItems);
        }
        #endregion



        private void readsettings()
        {
            // allowwrite stays false while the reads below refill the controls and is set back to
            // true only after all of them finish.
            allowwrite = false;

            readfirmware();
            readmodule();
            readaddress();
            readbaudrate();
            readusermode();

            readnastaveni();

            // A module address above 1 disables the initialization group; for address 1 or lower
            // its enabled state is left as it was.
            if (this.realadresamoduluUC129 > 1) { GbInitialization.Enabled = false; }
            
            allowwrite = true;
        }

        private void readfirmware()
        {
            //register
            CreateAndRegisterVariables(1);
            // Register 1 is read and shown in decimal and hex, e.g. 98 appears as "98 (62)".
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(ValueSelection.ConvertedValue, out attributes);
            // A value below 100 shows a warning and turns the box red. The text below is filled in
            // either way.
            if (longvalue < 100) {
                string message = "Old version of firmware! Some functions may not be available.";
                string caption = "Old version of firmware!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                TbFirmwareHex.BackColor = Color.Red;
            }
            LbFirmware.Text = "Firmware: ";
            TbFirmwareHex.Text = System.Convert.ToString(longvalue) + " (" + string.Format("{0:X}", longvalue) + ")";
        }

        private void readmodule()
        {
            //register
            CreateAndRegisterVariables100(0, 1);
            mDriver.UpdateItem(mStatusItem);
            // Register 0 is read through a one-register block.
            Int64 value = m100Variables[0].GetInt64(ValueSelection.ConvertedValue, out attributes);

            // Only 787 sets the label to UC129 and restores the normal colour. Any other value is
            // still shown, in decimal and hex, but on red, and LbModul keeps its previous text.
            if (value == 787) //0b0000001100010011
            {
                LbModul.Text = "UC129";
                TbModulHexa.Text = System.Convert.ToString(value) + " (" + string.Format("{0:X}", value) + ")";
                TbModulHexa.BackColor = SystemColors.Control;
            }
            else
            {
                TbModulHexa.Text = System.Convert.ToString(value) + " (" + string.Format("{0:X}", value) + ")";
                TbModulHexa.BackColor = Color.Red;
            }
        }

        private void readaddress()
        {
            //register
            CreateAndRegisterVariables100(2, 2);
            mDriver.UpdateItem(mStatusItem);
            // Registers 2 and 3 come from one block: m100Variables[0] is register 2 and
            // m100Variables[1] is register 3.
            Int64 status = m100Variables[0].GetInt64(ValueSelection.ConvertedValue, out attributes);
            Int64 addr = m100Variables[1].GetInt64(ValueSelection.ConvertedValue, out attributes);


            // Only the low byte of register 3 counts, so 0x0D05 gives 5. Its high byte is the code
            // that readbaudrate decodes.
            readadresamoduluUC129 = System.Convert.ToInt32(addr & (0xff));
            
            // With bit 0x100 of register 2 set, the address is shown with "(INIT)" on yellow and
            // is not compared. Otherwise it turns red when it differs from the address this form
            // sends requests to.
            if ((status & 0x100) > 0)
            {//counting address
                TbAddress.Text  = System.Convert.ToString(readadresamoduluUC129) + " (INIT)";
                TbAddress.BackColor = Color.Yellow;
            }
            else
            {
                TbAddress.Text  = System.Convert.ToString(readadresamoduluUC129);
                TbAddress.BackColor = SystemColors.Control;
                if (readadresamoduluUC129 != realadresamoduluUC129) { TbAddress.BackColor = Color.Red; }
            }
            // The title shows the address used for requests, while CbNewAddress is filled with the
            // address read from the register.
            this.Text = "UC129 (" + System.Convert.ToString(realadresamoduluUC129) + ")";
            CbNewAddress.Text = System.Convert.ToString(readadresamoduluUC129);
        }

        private void readbaudrate()
        {
            //register
            CreateAndRegisterVariables100(3, 1);
            mDriver.UpdateItem(mStatusItem);
            CbBaudrate.BackColor = SystemColors.Window;
            longvalue = m100Variables[0].GetInt64(ValueSelection.ConvertedValue, out attributes);
            // The code is the high byte of register 3: 0x0D05 gives 13, shown as 9600. Codes 10 to
            // 17 map to 1200 up to 115200. Any other code keeps the previous text and turns the
            // box red after the colour reset above.
            br = System.Convert.ToInt16((longvalue & 0xff00) >> 8);
            if (br == 10)
            {
                CbBaudrate.Text = "1200";
            }
            else if (br == 11)
            {
                CbBaudrate.Text = "2400";
            }
            else if (br == 12)
            {
                CbBaudrate.Text = "4800";
            }
            else if (br == 13)
            {
                CbBaudrate.Text = "9600";
            }
            else if (br == 14)
            {
                CbBaudrate.Text = "19200";
            }
            else if (br == 15)
            {
                CbBaudrate.Text = "38400";
            }
            else if (br == 16)
            {
                CbBaudrate.Text = "57600";
            }
            else if (br == 17)
            {
                CbBaudrate.Text = "115200";
            }
            else CbBaudrate.BackColor = Color.Red;
        }

        private void readusermode()
        {
            // heslo selects the layout. 0 gives a small window without the baud rate,
            // initialization group or size buttons. 1 gives the large window with all of them. 2
            // gives the same width but a shorter height, with everything except the initialization
            // group. Equal minimum and maximum sizes keep each layout fixed, and any other heslo
            // leaves the layout unchanged.
            if (Galsavel.FormMain.heslo == 0)//staff
            {
                this.MaximumSize = new Size(320, 510);
                this.MinimumSize = new Size(320, 510);
                this.Size = new Size(320, 510);
                LbBaudrate.Visible = false;
                CbBaudrate.Visible = false;
                GbInitialization.Visible = false;
                PbMinSize.Visible = false;
                PbMaxSize.Visible = false;
            }
            if (Galsavel.FormMain.heslo == 1)//admin
            {
                this.MaximumSize = new Size(725, 630);
                this.MinimumSize = new Size(725, 630);
                this.Size = new Size(725, 630);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                GbInitialization.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
            }
            if (Galsavel.FormMain.heslo == 2)//tech
            {
                this.MaximumSize = new Size(725, 510);
                this.MinimumSize = new Size(725, 510);
                this.Size = new Size(725, 510);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
                GbInitialization.Visible = false;
            }
        }

        /// <summary>
        /// Fills the controller settings tab from two block reads. Registers 25 to 28 are read
        /// first, then registers 36 to 43; each read replaces m100Variables, so an index always
        /// refers to the most recent block.
        /// </summary>
        private void readnastaveni()
        {//nastaveni okno Controller settings - main
            //read settings 25(0x19)-36(0x24)

            CreateAndRegisterVariables100(25, 4);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            Int64 tempInt64;
            tempInt64 = m100Variables[0].GetInt64(ValueSelection.ConvertedValue, out attributes);
            // The bits of register 25 are independent switches; each one checks the control for
            // 1 or its counterpart for 0.
            if ((tempInt64 & 0x0001) > 0)//russian +1 <-evropska verze +0
            {
                Rb_ControllerSettings_PresenceMode_Residential.Checked = true;
            }
            else
            {
                Rb_ControllerSettings_PresenceMode_Hotel.Checked = true;
            }
            if ((tempInt64 & 0x0002) > 0)//absolutni <- relativni
            {
                Rb_ControllerSettings_TempCorr_Absolute.Checked = true;
            }
            else
            {
                Rb_ControllerSettings_TempCorr_Relative.Checked = true;
            }
            if ((tempInt64 & 0x0004) > 0)//media state <- valve state
            {
                Rb_ControllerSettings_SymbolState_MediaState.Checked = true;
            }
            else
            {
                RbSymbolStateValveState.Checked = true;
            }

            if ((tempInt64 & 0x0010) > 0)//ON
            {
                Rb_ControllerSettings_ValveExcercise_ON.Checked = true;
            }
            else
            {
                ValveExcerciseOFFproUC.Checked = true;
            }
            if ((tempInt64 & 0x0020) > 0)//NO
            {
                Chb_ControllerSettings_Valvepolarity_NO.Checked = true;
            }
            else
            {
                Chb_ControllerSettings_NC.Checked = true;
            }
            if ((tempInt64 & 0x0040) > 0)//enable
            {
                Rb_ControllerSettings_ResetTempCorrection_Enable.Checked = true;
            }
            else
            {
                ResetTempCorrectionDisable.Checked= true;
            }
            if ((tempInt64 & 0x0080) > 0)//ON/OFF
            {
                Chb_ControllerSettings_RegulationType_ONOFF.Checked = true;
            }
            else
            {
                Chb_ControllerSettings_RegulationType_PI.Checked = true;
            }

            // Register 26 is stored in tenths, so 35 is shown as 3.5. Register 27 is shown as a
            // whole number.
            tempInt64 = m100Variables[1].GetInt64(ValueSelection.ConvertedValue, out attributes);
            double doublevalue = System.Convert.ToDouble(tempInt64);
            doublevalue = doublevalue / 10;
            Tb_ControllerSettings_Pband.Text = string.Format("{0:F1}", doublevalue);
            tempInt64 = m100Variables[2].GetInt64(ValueSelection.ConvertedValue, out attributes);
            Tb_ControllerSettings_Iconst.Text = string.Format("{0:F0}", tempInt64);


            // From here on, m100Variables[k] is register 36 + k.
            CreateAndRegisterVariables100(36, 8);
            mDriver.UpdateItem(mStatusItem);

            tempInt64 = m100Variables[0].GetInt64(ValueSelection.ConvertedValue, out attributes);
            // Register 36 is cast to Int16 so it reads as signed hundredths: 0xFFF6 becomes -10
            // and is shown as -0.10.
            Int64 valueInt64 = (Int16)(tempInt64);
            doublevalue = System.Convert.ToDouble(valueInt64)/100;
            Tb_ControllerSettings_TempSensCorr.Text = string.Format("{0:F2}", doublevalue);

            // Register 38 packs two values. The low byte is in hundredths (50 is shown as 0.50)
            // and the high byte is shown as a whole number.
            tempInt64 = m100Variables[2].GetInt64(ValueSelection.ConvertedValue, out attributes);
            valueInt64 = tempInt64 & 0xff;
            doublevalue = System.Convert.ToDouble(valueInt64)/ 100;
            Tb_ControllerSettings_TempStep.Text = string.Format("{0:F2}", doublevalue);
            valueInt64 = (tempInt64 & 0xff00) >> 8;
            doublevalue = System.Convert.ToDouble(valueInt64);
            Tb_ControllerSettings_TimeSchedStep.Text = string.Format("{0:F0}", doublevalue);

            tempInt64 = m100Variables[4].GetInt64(ValueSelection.ConvertedValue, out attributes);
            // All three boxes are cleared first, so each ends up checked exactly when its bit in
            // register 40 is set.
            Chb_ControllerSettings_Showmode_Temp.Checked = false;
            Chb_ControllerSettings_Showmode_OutTemp.Checked = false;
            Chb_ControllerSettings_Showmode_Time.Checked = false;
            if ((tempInt64 & 0x0001) > 0)//ON
            {
                Chb_ControllerSettings_Showmode_Temp.Checked = true;
            }
            if ((tempInt64 & 0x0002) > 0)//ON
            {
                Chb_ControllerSettings_Showmode_OutTemp.Checked = true;
            }
            if ((tempInt64 & 0x0004) > 0)//ON
            {
                Chb_ControllerSettings_Showmode_Time.Checked = true;
            }
            tempInt64 = m100Variables[5].GetInt64(ValueSelection.ConvertedValue, out attributes);
            valueInt64 = (tempInt64 & 0x00ff);
            // The low byte is stored in tenths: 25 is shown as 2.5.
            doublevalue = System.Convert.ToDouble(valueInt64) /10;
            Tb_ControllerSettings_Showtime.Text = string.Format("{0:F1}", doublevalue);
            // The high byte of register 41 is shown unchanged as a whole number.
            valueInt64 = (tempInt64 & 0xff00)>>8;
            doublevalue = System.Convert.ToDouble(valueInt64) ;
            Tb_ControllerSettings_EditReturnTime.Text = string.Format("{0:F0}", doublevalue);

            // In register 42 a low byte of 0, 1 or 2 picks the quick-edit text, and any other
            // value keeps the previous text. The high byte is shown as the change-over period.
            tempInt64 = m100Variables[6].GetInt64(ValueSelection.ConvertedValue, out attributes);
            //Cb_ControllerSettings_QuickEditMode <- obsazeno vstupem DI2.
            if ((tempInt64 & 0x00ff) == 0)
            {     
                Cb_ControllerSettings_QuickEditMode.Text = "None";
            }
            if ((tempInt64 & 0x00ff) == 1)
            {
                Cb_ControllerSettings_QuickEditMode.Text = "Presence";
            }
            if ((tempInt64 & 0x00ff) == 2)
            {
                Cb_ControllerSettings_QuickEditMode.Text = "Fan mode";
            }

            valueInt64 = (tempInt64 & 0xff00) >> 8;
            doublevalue = System.Convert.ToDouble(valueInt64);
            Tb_ControllerSettings_ChangeOverPeriod.Text = string.Format("{0:F0}", doublevalue);

            // Both bytes of register 43 are in tenths: 0x140A shows 1.0 for the low byte and 2.0
            // for the high byte.
            tempInt64 = m100Variables[7].GetInt64(ValueSelection.ConvertedValue, out attributes);
            valueInt64 = (tempInt64 & 0x00ff);
            doublevalue = System.Convert.ToDouble(valueInt64)/10;
            Tb_ControllerSettings_TbLongPushTime.Text = string.Format("{0:F1}", doublevalue);
            valueInt64 = (tempInt64 & 0xff00) >> 8;
            doublevalue = System.Convert.ToDouble(valueInt64)/10;
            Tb_ControllerSettings_SuperLongPushTime.Text = string.Format("{0:F1}", doublevalue);


        }

        private void writealltoeeprom()
        {
            // ReadingTimer stays disabled for the whole save and is enabled again on both the
            // success and the failure exit.
            ReadingTimer.Enabled = false;

            // Sets bit 0 of register 2 and keeps its other bits as read.
            SetMaskValue(0x01, 1, 2);




            // Register 2 is checked up to three times, with a 100 ms pause after each check that
            // lacks bit 0x0200, so failure is declared after about 300 ms.
            for (int i = 0; i < 3; i++)
            {
                //register
                CreateAndRegisterVariables100(2, 1);
                mDriver.UpdateItem(mStatusItem);
                longvalue = m100Variables[0].GetInt64(ValueSelection.ConvertedValue, out attributes);

                if ((longvalue & 0x0200) > 0)
                {//eeprom update succeded (0x02-write to eeprom and 0x01-command to save)
                    // Clears the save command, bit 0 of register 2, again.
                    SetMaskValue(0x0001, 0, 2);
                    string message = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
                    string caption = "Writing to EEPROM finished";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    // Polling is turned back on before returning, as on the failure path below.
                    ReadingTimer.Enabled = true;
                    return;
                }
                Thread.Sleep(100);
            }

            // Reached only when none of the three reads showed the bit. Bit 0 of register 2 is not
            // cleared on this path.
            string message_error = "Cannot write to EEPROM!";
            string caption_error = "Writing to EEPROM finished";
            MessageBoxButtons buttons_error = MessageBoxButtons.OK;
            DialogResult result_error;

            // Displays the MessageBox.
            result_error = MessageBox.Show(message_error, caption_error, buttons_error);

            ReadingTimer.Enabled = true;
        }




        private void FormUC129_Load(object sender, EventArgs e)
        {
            // The address must be stored before readsettings, because every register access uses
            // it as the Modbus station number.
            realadresamoduluUC129 = FormTransferChannel.adress;
            
            readusermode();
            readsettings();
            
            // The tab handler is called directly so the selected tab is filled once, as if the
            // selection had changed.
            tabControl1_SelectedIndexChanged(sender, e);

            // createresumedata copies LbModul.Text, so it runs after readmodule has had the chance
            // to set it.
            createresumedata();
            serialPort1 = Galsavel.FormMain.calibratorport;
            ReadingTimer.Enabled = true;

        }

        private void FormUC129_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removes this module's entries: frmTransfer by realadresamoduluUC129, and Popis by
            // channel and that address.
            frmTransfer.BlockRemove(realadresamoduluUC129);

            Popis pp = new Popis();
                pp.Remove(channel,realadresamoduluUC129);
            }

        private void FormUC129_Activated(object sender, EventArgs e)
        {
            // While the window is minimized, activation only lets pending window messages run.
            if (WindowState == FormWindowState.Minimized)
            {
                Application.DoEvents();
            }
        }

        private void FormUC129_KeyDown(object sender, KeyEventArgs e)
        {
            

        // F5 rereads every setting and refreshes both tab pages; F8 runs the same EEPROM save as
        // the menu item.
        if (e.KeyCode == Keys.F5)
        {
            readsettings();
            tabControl1_SelectedIndexChanged(sender, e);
            tabControl2_SelectedIndexChanged(sender, e);
        }

        if (e.KeyCode == Keys.F8)
        {
            writealltoeeprom();
        } 
     
}
        //nastaveni adresy
        private void CbNewAddress_Enter(object sender, EventArgs e)
        {
            // The text is saved on entry so that any rejected input can put it back.
            lastvalue = CbNewAddress.Text;
        }

        private void CbNewAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Accepted addresses are 1 to 255; zero or less, larger values, or text Convert
                // cannot parse restore the previous text without writing.
                if ((Convert.ToInt16(CbNewAddress.Text) > 255) || (Convert.ToInt16(CbNewAddress.Text) <= 0))
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    // Only the low byte of register 3 is replaced, so the baud-rate code in the
                    // high byte stays. realadresamoduluUC129 is not changed, so later requests
                    // still go to the current station, and the save message asks for a reboot to
                    // apply the address.
                    SetMaskValue(0xff, (ushort)Convert.ToInt16(CbNewAddress.Text), 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }

        private void CbNewAddress_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Return runs the same check and write as choosing from the list.
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if ((Convert.ToInt16(CbNewAddress.Text) > 255) || (Convert.ToInt16(CbNewAddress.Text) <= 0))
                    {
                        CbNewAddress.Text = lastvalue;
                    }
                    else
                    {
                        SetMaskValue(0xff, (ushort)Convert.ToInt16(CbNewAddress.Text), 3);
                        lastvalue = CbNewAddress.Text;
                    }
                }
                catch (Exception)
                {
                    CbNewAddress.Text = lastvalue;
                }
            }
        }

        private void CbNewAddress_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the box runs the check again, so a value already accepted with Return is
                // written a second time when focus leaves.
                if ((Convert.ToInt16(CbNewAddress.Text) > 255) || (Convert.ToInt16(CbNewAddress.Text) <= 0))
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    SetMaskValue(0xff, (ushort)Convert.ToInt16(CbNewAddress.Text), 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }


        
        //Classes for DDE
        private void createresumedata()
            
        {
            // Row 0 holds the channel, the address, the module label and the item count; row 1
            // holds the 13 item names. Row 2 and the remaining cells of row 0 stay null.
            string[,] mas = new string[3, 13];
                mas[0, 0] = channel.ToString();
                mas[0, 1] = realadresamoduluUC129.ToString();
                mas[0, 2] = LbModul.Text;

                mas[0, 3] = "13";              //pocet polozek

                    mas[1, 0] = "DI1";
                    mas[1, 1] = "DI2";
                    mas[1, 2] = "OUTHEAT";
                    mas[1, 3] = "OUTCOOL";
                    mas[1, 4] = "OUTFAN1" ;
                    mas[1, 5] = "OUTFAN2" ;
                    mas[1, 6] = "OUTFAN3";
                    mas[1, 7] = "PIDOUTHEAT";   
                    mas[1, 8] = "PIDOUTCOOL";
                    mas[1, 9] = "FANSPEED";
                    mas[1, 10] = "UCCOMSTATE";
                    mas[1, 11] = "ACTUALTEMP";
                    mas[1, 12] = "ACTUALOUTTEMP";

            // The array is added to FormResume on the main form.
            Galsavel.FormMain.FormResume.Add(mas);

        }


       
        /*----------------------------------------MENU--------------------------------------------*/
        private void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which removes the module's entries.
            Close();
        }

        

        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click opens a new, non-modal graph window.
            graph_demo.FormGraph frm = new graph_demo.FormGraph();
            frm.Show();
        }

    }
}
