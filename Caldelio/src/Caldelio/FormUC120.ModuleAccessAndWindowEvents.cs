/*
 * Reads and writes the settings of a UC120 module over Modbus holding registers, through one
 * ModbusUpdateDriver that the constructor binds to a serial or TCP channel. Each device access
 * first registers fresh communication variables, either one register or a block, and then calls
 * UpdateItem on mStatusItem. So mStatus, mStatusItem and m100Variables are scratch state that
 * every access replaces. Writes read the register, check its quality, change bits and write the
 * forced value back. On load the station address is set before readsettings fills the controls,
 * and the reading timer starts last.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using ESG.RcWare.SCADA.Runtime.Shared.Channels;
using Galsavel;


namespace Caldelio
{
    public partial class FormUC120 : Form
    {
        /// <summary>
        /// Takes the channel index from the static FormTransferChannel.kanal, not from frmTransfer.
        /// The driver built at the end serves every read and write this form makes.
        /// </summary>
        public FormUC120(FormTransferChannel frmTransfer)
        {
            channel = FormTransferChannel.kanal;
            this.frmTransfer = frmTransfer;
            InitializeComponent();

            // Must run after channel is set, because the driver choice looks up
            // FormMain.COMCHANNEL and the channel arrays by that index.
            CreateAndOpenChannelAndDriver();

        }


        /// <summary>
        /// Toggles the bits in mask within holding register 6. The whole read-modify-write runs
        /// under a lock on the form, and of the methods here only this one takes that lock. On bad
        /// read quality a message is shown and nothing is written.
        /// </summary>
        void SetRelayValue(long mask)
        {
            System.Threading.Monitor.Enter(this);
            CreateAndRegisterVariables(6);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes attributes;
            long value = mStatus.GetInt64(ValueSelection.RawValue, out attributes, ValueTransformation.UsingAppliedTransformation);

            bool isQualityBad = (attributes.Quality & RuntimeValueQuality.Bad) == RuntimeValueQuality.Bad;
            if (isQualityBad) { System.Windows.Forms.MessageBox.Show("Set error!", "Set error!", MessageBoxButtons.OK); }
            else
            {
                // If any bit of mask is set, all of its bits are cleared; otherwise all are set.
                // Example: value 0x05 with mask 0x04 gives 0x01, and value 0x05 with mask 0x02
                // gives 0x07.
                if ((value & mask) > 0) { value &= ~mask; }
                else { value |= mask; }
                mStatus.SetInt64Value(ValueSelection.ForcedValue, value, attributes,
                    ValueTransformation.UsingAppliedTransformation);
                mDriver.WriteItem(mStatusItem);
            }

            System.Threading.Monitor.Exit(this);
        }


        /// <summary>
        /// Replaces the bits in mask of register adresa with setvalue and leaves the other bits as
        /// read. The callers here pass a setvalue that fits inside mask: 0 or 1 for mask 0x0001, or
        /// an address from 1 to 255 for mask 0x00FF.
        /// </summary>
        void SetMaskValue(long mask, ushort setvalue, int adresa)
        {
            CreateAndRegisterVariables(adresa);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            longvalue = mStatus.GetInt64(ValueSelection.RawValue, out attributes, ValueTransformation.UsingAppliedTransformation);

            bool isQualityBad = (attributes.Quality & RuntimeValueQuality.Bad) == RuntimeValueQuality.Bad;
            if (isQualityBad) { System.Windows.Forms.MessageBox.Show("Set error!", "Set error!", MessageBoxButtons.OK); }
            else
            {
                // Clearing first makes the result independent of the old masked bits. Example:
                // register 3 holding 0x0D05, mask 0x00FF and setvalue 17 give 0x0D00 | 0x11 =
                // 0x0D11, so the high byte survives.
                longvalue &= ~mask;
                longvalue |= setvalue;
                mStatus.SetInt64Value(ValueSelection.ForcedValue, longvalue, attributes,
                    ValueTransformation.UsingAppliedTransformation);
                mDriver.WriteItem(mStatusItem);
            }
        }


        /// <summary>
        /// Writes setvalue over the whole of register adresa. The register is still read first, but
        /// only so that its quality can be checked and its attributes passed to the write; the
        /// value read is discarded.
        /// </summary>
        void SetValue(short setvalue, int adresa)
        {
            CreateAndRegisterVariables(adresa);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            longvalue = mStatus.GetInt64(ValueSelection.RawValue, out attributes, ValueTransformation.UsingAppliedTransformation);

            bool isQualityBad = (attributes.Quality & RuntimeValueQuality.Bad) == RuntimeValueQuality.Bad;
            if (isQualityBad) { System.Windows.Forms.MessageBox.Show("Set error!", "Set error!", MessageBoxButtons.OK); }
            else
            {
                mStatus.SetInt64Value(ValueSelection.ForcedValue, setvalue, attributes,
                    ValueTransformation.UsingAppliedTransformation);
                mDriver.WriteItem(mStatusItem);
            }
        }

        /// <summary>
        /// Picks the channel by the type string in FormMain.COMCHANNEL[channel, 0]. "Serial" binds
        /// the driver to the serial channel of that index, while "TCP Gate" and "TCP" both bind it
        /// to the TCP channel of that index. The telegram duration limit is then set from
        /// FormTransferChannel.timeout, taken as milliseconds.
        /// </summary>
        void CreateAndOpenChannelAndDriver()
        {
            if (FormMain.COMCHANNEL[channel, 0] == "Serial")
            {
                // vytvorit a nastavit instanci meniciho driveru
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = (IDataUpdateChannel)FormTransferChannel.mSerialChannel[channel];
                mDriver.InitDriver(null);
            }

            if (FormMain.COMCHANNEL[channel, 0] == "TCP Gate")
            {
                // vytvorit a nastavit instanci meniciho driveru
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = (IDataUpdateChannel)FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }

            if (FormMain.COMCHANNEL[channel, 0] == "TCP")
            {
                // vytvorit a nastavit instanci meniciho driveru
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = (IDataUpdateChannel)FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }
            // nastavit maximalni delku Modbus telegramu
            (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration 
                = TimeSpan.FromMilliseconds(FormTransferChannel.timeout);

        }

        /// <summary>
        /// Makes a new mStatus for one holding register and registers it with the driver as the
        /// only item of a new list. Reads use Read Holding Registers with a quantity of 1, and
        /// writes go to the same address with Write Multiple Registers. This is why the Set methods
        /// read and write back the same register.
        /// </summary>
        void CreateAndRegisterVariables(int register)
        {
            // vytvorit komunikacni promenne
            mStatus = new Int64CommunicationVariable("", "", ValueAccess.SetAllowed, 0, Guid.Empty);

            // vytvorit seznam polozek pro update
            UpdaterItemsList items = new UpdaterItemsList();
            ModbusHWAddress hwAddress = new ModbusHWAddress();

            // realadresamoduluUC120 must be set before any call. Convert.ToByte throws
            // OverflowException for an address outside 0 to 255.
            hwAddress.StationNumber = Convert.ToByte(realadresamoduluUC120);
            hwAddress.AnalogType = AnalogType.HoldingRegister;
            hwAddress.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
            hwAddress.ReadStartingAddress = register;
            hwAddress.ReadQuantityInputs = 1;
            hwAddress.WriteStartingAddress = register;
            hwAddress.WriteFunctionCode = FunctionCode.WriteMultipleRegisters;
            mStatus.CommunicationParameters = hwAddress;
            mStatusItem = new UpdaterItem(mStatus);
            items.Add(mStatusItem);
            mDriver.RegisterData(items);


        }

        /// <summary>
        /// Registers length consecutive holding registers starting at startadress, where
        /// m100Variables[i] stands for register startadress + i. mStatus is an extra variable for
        /// the first register. The read methods update only mStatusItem and then take their values
        /// from m100Variables. No write address is set here, so these variables serve only for
        /// reading.
        /// </summary>
        void CreateAndRegisterVariables100(int startadress, int length)
        {
            // vytvorit pole int64 komunikacnich promennych
            m100Variables = new Int64CommunicationVariable[length];
            // vytvorit seznam polozek pro update
            UpdaterItemsList items = new UpdaterItemsList();

            // vytvorit hwAdresa pro kazdou komunikacni promennou
            for (int i = 0; i < length; i++)
            {
                // mStatus is created only on the first pass and gets the same hwAddress as
                // m100Variables[0], so the item passed to UpdateItem spans the whole block.
                if (i == 0) { mStatus = new Int64CommunicationVariable("M200 Stavy", "", ValueAccess.SetAllowed, 0, Guid.Empty); }
                m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "", ValueAccess.SetAllowed, 0, Guid.Empty);
                // pro kazdou promennou vytvorit ModbusHWAddress
                ModbusHWAddress hwAddress = new ModbusHWAddress();
                hwAddress.StationNumber = Convert.ToByte(realadresamoduluUC120);
                hwAddress.AnalogType = AnalogType.HoldingRegister;
                hwAddress.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
                // posun nacteni o "i" a snizeni poctu nacitanych o "i"
                hwAddress.ReadStartingAddress = startadress + i;
                // Each variable reads from its own register to the end of the block. Example:
                // startadress 36 and length 8 give i = 0 reading registers 36 to 43 and i = 7
                // reading only register 43.
                hwAddress.ReadQuantityInputs = length - i;

                if (i == 0)
                {
                    mStatus.CommunicationParameters = hwAddress;
                    mStatusItem = new UpdaterItem(mStatus);
                    items.Add(mStatusItem);
                }

                m100Variables[i].CommunicationParameters = hwAddress;

                // pridat komunikacni promennou do seznamu polozek
                UpdaterItem item100 = new UpdaterItem(m100Variables[i]);
                // The list ends with length + 1 items: mStatusItem plus one item per variable.
                items.Add(item100);

            }
            // registrovat promenne pro update
            mDriver.RegisterData(items);
        }


        /// <summary>
        /// Refreshes every settings control from the module. allowwrite stays false while the
        /// controls are filled and is set back to true only after the last read returns.
        /// </summary>
        void readsettings()
        {
            allowwrite = false;
            readfirmware();
            readmodule();
            readaddress();
            readbaudrate();
            readusermode();
            readnastaveni();
            // A module configured above address 1 gets the initialization group disabled.
            // readusermode only sets that group's visibility.
            if (realadresamoduluUC120 > 1) { GbInitialization.Enabled = false; }
            allowwrite = true;
        }

        /// <summary>
        /// Reads the firmware version from register 1 into the shared longvalue field. Values below
        /// 100 raise a warning and colour the box red.
        /// </summary>
        void readfirmware()
        {
            CreateAndRegisterVariables(1);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(ValueSelection.RawValue, out attributes, ValueTransformation.UsingAppliedTransformation);
            if (longvalue < 100) { MessageBox.Show("Old version of firmware! Some functions may not be available.", "Old version of firmware!", MessageBoxButtons.OK); TbFirmwareHex.BackColor = Color.Red; }
            LbFirmware.Text = "Firmware: ";
            // Shows the version in decimal and hexadecimal, e.g. 120 becomes "120 (78)".
            TbFirmwareHex.Text = Convert.ToString(longvalue) + " (" + string.Format("{0:X}", longvalue) + ")";
        }

       /// <summary>
       /// Reads register 0 as the module type. Only 775 is recognised; it sets the label to UC120,
       /// which createresumedata later copies. Any other value is shown in red and leaves the label
       /// unchanged.
       /// </summary>
       void readmodule()
        {
            CreateAndRegisterVariables100(0, 1);
            mDriver.UpdateItem(mStatusItem);
            long value = m100Variables[0].GetInt64(ValueSelection.RawValue, out attributes, ValueTransformation.UsingAppliedTransformation);

            if (value == 775) { LbModul.Text = "UC120"; TbModulHexa.Text = Convert.ToString(value) + " (" + string.Format("{0:X}", value) + ")"; TbModulHexa.BackColor = SystemColors.Control; }
            else { TbModulHexa.Text = Convert.ToString(value) + " (" + string.Format("{0:X}", value) + ")"; TbModulHexa.BackColor = Color.Red; }
        }

        /// <summary>
        /// Reads registers 2 and 3 in one block. The low byte of register 3 is the address stored
        /// in the module, and bit 8 of register 2 marks the INIT state.
        /// </summary>
        void readaddress()
        {
            CreateAndRegisterVariables100(2, 2);
            mDriver.UpdateItem(mStatusItem);

            long value1 = m100Variables[0].GetInt64(ValueSelection.RawValue, out attributes, ValueTransformation.UsingAppliedTransformation);
            long value2 = m100Variables[1].GetInt64(ValueSelection.RawValue, out attributes, ValueTransformation.UsingAppliedTransformation);
            // Example: register 3 = 0x0D05 gives address 5, and its high byte 0x0D is the baud
            // code that readbaudrate decodes.
            readadresamoduluUC120 = Convert.ToInt32(value2 & 0x00FF);

            // In the INIT state the box turns yellow and the address mismatch check is skipped.
            if ((value1 & 0x00000100) > 0) { TbAddress.Text = Convert.ToString(readadresamoduluUC120) + " (INIT)"; TbAddress.BackColor = Color.Yellow; }
            else
            {
                TbAddress.Text = Convert.ToString(readadresamoduluUC120);
                TbAddress.BackColor = SystemColors.Control;
                // Red means the module reports an address different from the one this form talks
                // to.
                if (readadresamoduluUC120 != realadresamoduluUC120) { TbAddress.BackColor = Color.Red; }
            }

            this.Text = "UC120 (" + Convert.ToString(realadresamoduluUC120) + ")";
            // Seeds the new-address box with the address the module reports, so the address
            // handlers start from that value.
            CbNewAddress.Text = Convert.ToString(readadresamoduluUC120);
        }

        /// <summary>
        /// Decodes the high byte of register 3 into the field br. Codes 10 to 17 map to the listed
        /// rates; any other code leaves the text as it was and turns the box red.
        /// </summary>
        void readbaudrate()
        {
            CreateAndRegisterVariables100(3, 1);
            mDriver.UpdateItem(mStatusItem);
            // Reset first, so a red from an earlier read clears once a valid code arrives.
            CbBaudrate.BackColor = SystemColors.Window;

            longvalue = m100Variables[0].GetInt64(ValueSelection.RawValue, out attributes, ValueTransformation.UsingAppliedTransformation);
            // Example: register 3 = 0x0D05 gives br = 13, shown as 9600.
            br = Convert.ToInt16((longvalue & 0xFF00) >> 8);
            if (br == 10) { CbBaudrate.Text = "1200"; } else if (br == 11) { CbBaudrate.Text = "2400"; }
            else if (br == 12) { CbBaudrate.Text = "4800"; } else if (br == 13) { CbBaudrate.Text = "9600"; }
            else if (br == 14) { CbBaudrate.Text = "19200"; } else if (br == 15) { CbBaudrate.Text = "38400"; }
            else if (br == 16) { CbBaudrate.Text = "57600"; } else if (br == 17) { CbBaudrate.Text = "115200"; }
            else CbBaudrate.BackColor = Color.Red;
        }

        /// <summary>
        /// Sizes the form and shows or hides the baud rate, initialization and size controls
        /// according to FormMain.heslo. Setting MinimumSize and MaximumSize equal to Size fixes the
        /// window size. Values other than 0, 1 and 2 change nothing.
        /// </summary>
        void readusermode()
        {
            // 0 - obsluha, 1 - servisni technik, 2 - debugovaci mod
            if (FormMain.heslo == 0) 
            { 
                // Level 0 gives 320 by 510 with all of these controls hidden. Level 1 shows them
                // all at 725 by 630. Level 2 shows all but the initialization group at 725 by 510.
                this.MaximumSize = new System.Drawing.Size(320, 510);
                this.MinimumSize = new System.Drawing.Size(320, 510);
                this.Size = new System.Drawing.Size(320, 510);
                LbBaudrate.Visible = false;
                CbBaudrate.Visible = false;
                GbInitialization.Visible = false;
                PbMinSize.Visible = false;
                PbMaxSize.Visible = false;
            }
            if (FormMain.heslo == 1) 
            {
                this.MaximumSize = new System.Drawing.Size(725, 630);
                this.MinimumSize = new System.Drawing.Size(725, 630);
                this.Size = new System.Drawing.Size(725, 630);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                GbInitialization.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
            }
            if (FormMain.heslo == 2) 
            {
                this.MaximumSize = new System.Drawing.Size(725, 510);
                this.MinimumSize = new System.Drawing.Size(725, 510);
                this.Size = new System.Drawing.Size(725, 510);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
                GbInitialization.Visible = false;
            }
        }

        /// <summary>
        /// Reads the controller settings in two blocks, registers 25 to 28 and 36 to 43. The local
        /// attributes declared here hides the field of the same name.
        /// </summary>
        void readnastaveni()
        {
            // 0. blok 25 az 28
            CreateAndRegisterVariables100(25, 4);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes attributes;
            long value = m100Variables[0].GetInt64(ValueSelection.RawValue, out attributes, ValueTransformation.UsingAppliedTransformation);

            // Register 25 is a set of flags. Bits 0, 1, 2 and 4 to 7 each check one control of a
            // pair: one control when the bit is set, the other when it is clear.
            if ((value & 0x0001) > 0) { Rb_ControllerSettings_PresenceMode_Residential.Checked = true; } else { Rb_ControllerSettings_PresenceMode_Hotel.Checked = true; }
            if ((value & 0x0002) > 0) { Rb_ControllerSettings_TempCorr_Absolute.Checked = true; } else { Rb_ControllerSettings_TempCorr_Relative.Checked = true; }
            if ((value & 0x0004) > 0) { Rb_ControllerSettings_SymbolState_MediaState.Checked = true; } else { RbSymbolStateValveState.Checked = true; }
            if ((value & 0x0010) > 0) { Rb_ControllerSettings_ValveExcercise_ON.Checked = true; } else { ValveExcerciseOFFproUC.Checked = true; }
            if ((value & 0x0020) > 0) { Chb_ControllerSettings_Valvepolarity_NO.Checked = true; } else { Chb_ControllerSettings_NC.Checked = true; }
            if ((value & 0x040) > 0) { Rb_ControllerSettings_ResetTempCorrection_Enable.Checked = true; } else { ResetTempCorrectionDisable.Checked = true; }
            if ((value & 0x0080) > 0) { Chb_ControllerSettings_RegulationType_ONOFF.Checked = true; } else { Chb_ControllerSettings_RegulationType_PI.Checked = true; }
            
            value = m100Variables[1].GetInt64(ValueSelection.RawValue, out attributes, ValueTransformation.UsingAppliedTransformation);
            // Register 26 holds the proportional band in tenths, e.g. 25 shows as 2.5. Register 27
            // is shown as a whole number.
            double value2 = Convert.ToDouble(value) / 10;
            Tb_ControllerSettings_Pband.Text = string.Format("{0:F1}", value2);
            
            value = m100Variables[2].GetInt64(ValueSelection.RawValue, out attributes, ValueTransformation.UsingAppliedTransformation);
            Tb_ControllerSettings_Iconst.Text = string.Format("{0:F0}", value);

            // 1. blok 36 az 43 
            CreateAndRegisterVariables100(36, 8);
            mDriver.UpdateItem(mStatusItem);

            value = m100Variables[0].GetInt64(ValueSelection.RawValue, out attributes, ValueTransformation.UsingAppliedTransformation);
            // The cast to Int16 reads register 36 as signed, so 0xFFCE (65486) becomes -50 and
            // shows as -0.50.
            int value1 = (Int16)value;
            value2 = Convert.ToDouble(value1) / 100;
            Tb_ControllerSettings_TempSensCorr.Text = string.Format("{0:F2}", value2);
            value = m100Variables[2].GetInt64(ValueSelection.RawValue, out attributes, ValueTransformation.UsingAppliedTransformation);
            // Register 38 packs two values: the low byte in hundredths and the high byte as a
            // whole number. Example: 0x0532 gives 0.50 and 5.
            value2 = Convert.ToDouble(value & 0x00FF) / 100;
            Tb_ControllerSettings_TempStep.Text = string.Format("{0:F2}", value2);
            value2 = Convert.ToDouble((value & 0xFF00) >> 8);
            Tb_ControllerSettings_TimeSchedStep.Text = string.Format("{0:F0}", value2);
            value = m100Variables[4].GetInt64(ValueSelection.RawValue, out attributes, ValueTransformation.UsingAppliedTransformation);
            // All three boxes are cleared first, so a bit at 0 in register 40 leaves its box
            // unchecked.
            Chb_ControllerSettings_Showmode_Temp.Checked = false; Chb_ControllerSettings_Showmode_OutTemp.Checked = false; Chb_ControllerSettings_Showmode_Time.Checked = false;
            if ((value & 0x01) > 0) { Chb_ControllerSettings_Showmode_Temp.Checked = true; }
            if ((value & 0x02) > 0) { Chb_ControllerSettings_Showmode_OutTemp.Checked = true; }
            if ((value & 0x04) > 0) { Chb_ControllerSettings_Showmode_Time.Checked = true; }
            value = m100Variables[5].GetInt64(ValueSelection.RawValue, out attributes, ValueTransformation.UsingAppliedTransformation);
            value2 = Convert.ToDouble(value & 0x00FF) / 10;
            Tb_ControllerSettings_Showtime.Text = string.Format("{0:F1}", value2);
            value2 = Convert.ToDouble((value & 0xFF00) >> 8);
            Tb_ControllerSettings_EditReturnTime.Text = string.Format("{0:F0}", value2);
            value = m100Variables[6].GetInt64(ValueSelection.RawValue, out attributes, ValueTransformation.UsingAppliedTransformation);
            // The low byte of register 42 picks the quick edit mode, and a value above 2 leaves
            // the text as it was. Its high byte is the change-over period.
            if ((value & 0x00FF) == 0) { Cb_ControllerSettings_QuickEditMode.Text = "None"; }
            if ((value & 0x00FF) == 1) { Cb_ControllerSettings_QuickEditMode.Text = "Presence"; }
            if ((value & 0x00FF) == 2) { Cb_ControllerSettings_QuickEditMode.Text = "Fan mode"; }
            value2 = Convert.ToDouble((value & 0xFF00) >> 8);
            Tb_ControllerSettings_ChangeOverPeriod.Text = string.Format("{0:F0}", value2);
            value = m100Variables[7].GetInt64(ValueSelection.RawValue, out attributes, ValueTransformation.UsingAppliedTransformation);
            // Register 43 packs two times in tenths. Example: 0x1E0A gives 1.0 from the low byte
            // 10 and 3.0 from the high byte 30.
            value2 = Convert.ToDouble(value & 0x00FF) / 10;
            Tb_ControllerSettings_TbLongPushTime.Text = string.Format("{0:F1}", value2);
            value2 = Convert.ToDouble((value & 0xFF00) >> 8) / 10;
            Tb_ControllerSettings_SuperLongPushTime.Text = string.Format("{0:F1}", value2);
        }

        /// <summary>
        /// Asks the module to store its settings in EEPROM by setting bit 0 of register 2. It then
        /// polls register 2 up to three times, 100 ms apart, for bit 9. The reading timer is
        /// stopped for the whole exchange and restarted on both exits. The sleeps run on the
        /// calling thread, so the form stops responding for up to about 300 ms.
        /// </summary>
        void writealltoeeprom()
        {
            ReadingTimer.Enabled = false;
            SetMaskValue(0x0001, 1, 2);

            for (int i = 0; i < 3; i++)
            {
                CreateAndRegisterVariables100(2, 1);
                mDriver.UpdateItem(mStatusItem);
                longvalue = m100Variables[0].GetInt64(ValueSelection.RawValue, out attributes, ValueTransformation.UsingAppliedTransformation);

                // A set bit 9 (0x0200) is taken as the module's confirmation.
                if ((longvalue & 0x0200) > 0) { 
                    // The request bit 0 of register 2 is cleared again.
                    SetMaskValue(0x0001, 0, 2);
                    System.Windows.Forms.MessageBox.Show("Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.", "Writing to EEPROM finished", MessageBoxButtons.OK); ReadingTimer.Enabled = true; return; 
                }

                System.Threading.Thread.Sleep(100);
            }

            // Reached only when none of the three polls saw bit 9; bit 0 of register 2 is then
            // left set.
            System.Windows.Forms.MessageBox.Show("Cannot write to EEPROM!", "Writing to EEPROM finished", MessageBoxButtons.OK);

            ReadingTimer.Enabled = true;
        }


        /// <summary>
        /// realadresamoduluUC120 must be set first, because every register access uses it as the
        /// Modbus station number. createresumedata runs after readsettings so that LbModul already
        /// holds the type read from the module. The reading timer starts only after these initial
        /// reads.
        /// </summary>
        private void FormUC120_Load(object sender, EventArgs e)
        {
            realadresamoduluUC120 = FormTransferChannel.adress;
            readusermode();
            readsettings();
            tabControl1_SelectedIndexChanged(sender, e);
            createresumedata();

            // vybrane rozhrani
            serialPort1 = FormMain.calibratorport;
            ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// When the window closes, passes the module's address to frmTransfer.BlockRemove and the
        /// channel and address to Popis.Remove.
        /// </summary>
        private void FormUC120_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmTransfer.BlockRemove(realadresamoduluUC120);

            Popis Tacticalpopis = new Popis();
            Tacticalpopis.Remove(channel, realadresamoduluUC120);
        }


        private void FormUC120_Activated(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                System.Windows.Forms.Application.DoEvents();	//do not try to query a minimized window for data.
            }
        }

        /// <summary>
        /// F5 reads all settings again and refreshes both tab pages. F8 runs the same EEPROM write
        /// as the menu item.
        /// </summary>
        private void FormUC120_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5) { readsettings(); tabControl1_SelectedIndexChanged(sender, e); tabControl2_SelectedIndexChanged(sender, e); }
            if (e.KeyCode == Keys.F8) { writealltoeeprom(); }
        }

        /// <summary>
        /// Remembers the text on entry, so invalid input can be put back.
        /// </summary>
        private void CbNewAddress_Enter(object sender, EventArgs e)
        {
            lastvalue = CbNewAddress.Text;
        }

        /// <summary>
        /// Checks the typed or chosen address and writes it into the low byte of register 3,
        /// keeping the baud code in the high byte.
        /// </summary>
        private void CbNewAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The two tests cannot both be true for one number, so the exclusive or here acts as a
            // plain or.
            try
            {
                // Values below 1 and above 255 put back the last accepted text. Text that is not a
                // number or is outside the Int16 range throws, and the catch does the same.
                if (Convert.ToInt16(CbNewAddress.Text) > 255 ^ Convert.ToInt16(CbNewAddress.Text) <= 0)
                { CbNewAddress.Text = lastvalue; }
                else
                {
                    // Example: "17" passes and becomes SetMaskValue(0x00FF, 17, 3), turning
                    // register 3 = 0x0D05 into 0x0D11. lastvalue changes only on this path, after
                    // the write.
                    ushort value1 = (ushort)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(0x00FF, value1, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception) { CbNewAddress.Text = lastvalue; }
            
        }

        /// <summary>
        /// Runs the same check and write as the selection handler, but only for the Return key.
        /// </summary>
        private void CbNewAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (Convert.ToInt16(CbNewAddress.Text) > 255 ^ Convert.ToInt16(CbNewAddress.Text) <= 0)
                    { CbNewAddress.Text = lastvalue; }
                    else
                    {
                        ushort value1 = (ushort)Convert.ToInt16(CbNewAddress.Text);
                        SetMaskValue(0x00FF, value1, 3);
                        lastvalue = CbNewAddress.Text;
                    }
                }
                catch (Exception) { CbNewAddress.Text = lastvalue; }
            }
        }

        /// <summary>
        /// Runs the same check and write again when focus leaves the box, so the low byte of
        /// register 3 is rewritten even if the text did not change.
        /// </summary>
        private void CbNewAddress_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt16(CbNewAddress.Text) > 255 ^ Convert.ToInt16(CbNewAddress.Text) <= 0) 
                { CbNewAddress.Text = lastvalue; }
                else
                {
                    ushort value1 = (ushort)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(0x00FF, value1, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception) { CbNewAddress.Text = lastvalue; }
        }

        /// <summary>
        /// Builds a 3 by 13 table describing this module and adds it to FormMain.FormResume. Row 0
        /// holds the channel, the address, the module label and the count "13"; row 1 holds the
        /// signal names; row 2 is left null here.
        /// </summary>
        void createresumedata()
        {
            String[,] systemresume = new String[3, 13];
            systemresume[0, 0] = channel.ToString();
            systemresume[0, 1] = realadresamoduluUC120.ToString();
            systemresume[0, 2] = LbModul.Text;
            // "13" matches the number of names filled into row 1, at indices 0 to 12.
            systemresume[0, 3] = "13";
            systemresume[1, 0] = "DI1";
            systemresume[1, 1] = "DI2";
            systemresume[1, 2] = "OUTHEAT";
            systemresume[1, 3] = "OUTCOOL";
            systemresume[1, 4] = "OUTFAN1";
            systemresume[1, 5] = "OUTFAN2";
            systemresume[1, 6] = "OUTFAN3";
            systemresume[1, 7] = "PIDOUTHEAT";
            systemresume[1, 8] = "PIDOUTCOOL";
            systemresume[1, 9] = "FANSPEED";
            systemresume[1, 10] = "UCCOMSTATE";
            systemresume[1, 11] = "ACTUALTEMP";
            systemresume[1, 12] = "ACTUALOUTTEMP";
            FormMain.FormResume.Add(systemresume);
        }

        private void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new graph window is created on every click and shown without blocking this form.
            graph_demo.FormGraph UCGraf = new graph_demo.FormGraph();
            UCGraf.Show();
        }
    }
}
