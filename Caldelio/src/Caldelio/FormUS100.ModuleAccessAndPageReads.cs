/*
 * Reads and writes single Modbus holding registers of a US100 unit for a settings form, through
 * one update driver bound to the channel chosen in the transfer form. The constructor picks the
 * serial or TCP channel and sets the telegram timeout before any register access. Each register
 * read or write shown here first re-registers fresh communication variables for the registers it
 * needs, which replaces the shared mStatus, mStatusItem and m100Variables fields. It then updates
 * the item and decodes the value into controls. readsettings runs the page reads in a fixed order
 * with allowwrite held false, and the write helpers read the register before writing a changed
 * value back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using Galsavel;

namespace Caldelio
{
	public partial class FormUS100 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The channel index comes from the static FormTransferChannel.kanal, not from the passed
		/// form, and must be set before CreateAndOpenChannelAndDriver, which indexes COMCHANNEL and
		/// the channel arrays with it.
		/// </summary>
		public FormUS100(FormTransferChannel frmTransfer)
		{
			channel = FormTransferChannel.kanal;
			this.frmTransfer = frmTransfer;
			InitializeComponent();
			CreateAndOpenChannelAndDriver();
		}

        #region Exampl functions
        /// <summary>
        /// Toggles the bits of mask in register 6. It reads the register, clears every masked bit
        /// if any of them is set, otherwise sets them all, and writes the result back. For example,
        /// value 0b0101 with mask 0b0100 gives 0b0001. The form's monitor is held from the read
        /// until the write. On a bad-quality read a message is shown and nothing is written.
        /// </summary>
        private void SetRelayValue(long mask)
        {
            Monitor.Enter(this);

            CreateAndRegisterVariables(6);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            long value = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.LittleEndian);

            //*** Note: When using indexers in Dynamo, always check the Quality before using the Value.
            bool isQualityBad = (attributes.Quality & ValueQuality.Bad) == ValueQuality.Bad; 
            if (isQualityBad)
            {
                string Text1 = "Set error!";
                string Text2 = "Set error!";
                MessageBoxButtons myButtons = MessageBoxButtons.OK;
                DialogResult Result1;
                Result1 = MessageBox.Show(Text1, Text2, myButtons);
            }
            else
            {
                // With a multi-bit mask, one set bit is enough to clear them all: value 0b0110
                // with mask 0b0011 gives 0b0100, not 0b0101.
                if ((value & mask) > 0)
                {
                    value &= ~mask;
                }
                else
                {
                    value |= mask;
                }
                // The new value is stored as DisplayValue together with the attributes just read,
                // and WriteItem then sends the item for the register registered above.
                mStatus.SetInt64Value(ValueSelection.DisplayValue, value, attributes, ValueTransformation.LittleEndian);
                mDriver.WriteItem(mStatusItem);
            }
            Monitor.Exit(this);
            
        }

        /// <summary>
        /// Replaces the bits under mask in register adresa with setvalue and writes the result
        /// back. The register value passes through the shared longvalue field. Bits of setvalue
        /// outside the mask are also set, because setvalue is ORed in whole. A bad-quality read
        /// shows a message and skips the write.
        /// </summary>
        private void SetMaskValue(long mask, long setvalue, int adresa)
        {
            CreateAndRegisterVariables(adresa);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            longvalue = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.LittleEndian);

            //*** Note: When using indexers in Dynamo, always check the Quality before using the Value.
            bool isQualityBad = (attributes.Quality & ValueQuality.Bad) == ValueQuality.Bad;
            if (isQualityBad)
            {
                string Text1 = "Set error!";
                string Text2 = "Set error!";
                MessageBoxButtons myButtons = MessageBoxButtons.OK;
                DialogResult Result1;
                Result1 = MessageBox.Show(Text1, Text2, myButtons);
            }
            else
            {
                // Example: register 0x000F, mask 1, setvalue 0 gives 0x000E; with setvalue 1 it
                // stays 0x000F.
                longvalue &= ~mask;
                longvalue |= setvalue;
                mStatus.SetInt64Value(ValueSelection.DisplayValue, longvalue, attributes, ValueTransformation.LittleEndian);
                mDriver.WriteItem(mStatusItem);
            }
        }

        /// <summary>
        /// Writes hodnota to register adresa under the form's monitor. The preceding read only
        /// supplies the attributes passed to the write, because its value is replaced at once.
        /// </summary>
        private void SetValue(long hodnota, int adresa)
        {
            Monitor.Enter(this);

            CreateAndRegisterVariables(adresa);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            long value = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.LittleEndian);

            value = hodnota;

            mStatus.SetInt64Value(ValueSelection.DisplayValue, value, attributes, ValueTransformation.LittleEndian);
            mDriver.WriteItem(mStatusItem);
            Monitor.Exit(this);
        }

        /// <summary>
        /// The first column of COMCHANNEL for this channel selects the link. "Serial" binds the
        /// driver to mSerialChannel, while "TCP Gate" and "TCP" both bind it to mTCPChannel. The
        /// matching branch creates a new driver and initialises it. The telegram timeout is then
        /// taken from FormTransferChannel.timeout in milliseconds.
        /// </summary>
        private void CreateAndOpenChannelAndDriver()
        {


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
        /// Creates one variable for holding register `register` on station realadresamoduluUS100,
        /// read with ReadHoldingRegisters at quantity 1 and written with WriteMultipleRegisters at
        /// the same address, and registers it with the driver. It replaces mStatus and mStatusItem,
        /// so callers must use those fields only after this call. Convert.ToByte throws if the
        /// station address is outside 0..255.
        /// </summary>
        private void CreateAndRegisterVariables(int register)
        {
            mStatus = new Int64CommunicationVariable(
                "",
                "",
                ValueAccess.ReadWrite,
                0, Guid.Empty);
            //Guid.Empty specifies that the informative data will be not be published to event Server
            UpdaterItemsList lItemsToRegister = new UpdaterItemsList();
            ModbusHWAddress statusAddresses = new ModbusHWAddress();
            statusAddresses.StationNumber = Convert.ToByte(realadresamoduluUS100);
            statusAddresses.AnalogType = AnalogType.Holding;
            statusAddresses.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
            statusAddresses.ReadStartingAddress = register;
            statusAddresses.ReadQuantityInputs = 1;
            statusAddresses.WriteStartingAddress = register;
            statusAddresses.WriteFunctionCode = FunctionCode.WriteMultipleRegisters;
            mStatus.CommunicationParameters = statusAddresses;
            mStatusItem = new UpdaterItem(mStatus);
            lItemsToRegister.Add(mStatusItem);
            mDriver.RegisterData(lItemsToRegister);
        }

        /// <summary>
        /// Creates length variables for consecutive holding registers starting at startadress.
        /// Variable i reads at startadress + i with quantity length - i, so variable 0 spans the
        /// whole block. For (11, 9), variable 0 reads registers 11..19 and variable 8 reads only
        /// 19. Callers update mStatusItem and then take the values from m100Variables.
        /// </summary>
        private void CreateAndRegisterVariables100(int startadress, int length)
        {
            m100Variables = new Int64CommunicationVariable[length];
            UpdaterItemsList lItemsToRegister = new UpdaterItemsList();
            for (int index = 0; index < length; index++)
            {
                if (index == 0)
                {
                    mStatus = new Int64CommunicationVariable(
                    "M200 Stavy",
                    "",
                    ValueAccess.ReadWrite,
                    0, Guid.Empty);
                }
                // Pro vsechny je stejny
                m100Variables[index] = new Int64CommunicationVariable(
                    index.ToString(), "",
                    ValueAccess.ReadWrite,
                    0, Guid.Empty);
                //Guid.Empty specifies that the informative data will be not be published to event Server
                ModbusHWAddress m100Addresses = new ModbusHWAddress();
                m100Addresses.StationNumber = Convert.ToByte(realadresamoduluUS100);
                m100Addresses.AnalogType = AnalogType.Holding;
                m100Addresses.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
                m100Addresses.ReadStartingAddress = startadress + index;
                m100Addresses.ReadQuantityInputs = length - index;
                // mStatus gets the same address object as m100Variables[0], so mStatusItem covers
                // the whole block.
                if (index == 0)
                {
                    mStatus.CommunicationParameters = m100Addresses;
                    mStatusItem = new UpdaterItem(mStatus);
                    lItemsToRegister.Add(mStatusItem);
                }
                m100Variables[index].CommunicationParameters = m100Addresses;
                UpdaterItem mItem;
                mItem = new UpdaterItem(m100Variables[index]);
                lItemsToRegister.Add(mItem);
            }

            mDriver.RegisterData(lItemsToRegister);
        }

        /// <summary>
        /// The reads run as firmware, module, address, baud rate, user mode and settings, and
        /// allowwrite stays false until all of them return. The address read sets
        /// readadresamoduluUS100, which the baud-rate read does not use; only the register order
        /// matters.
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
            // For station addresses 0 and 1 the Enabled state of the initialization group is left
            // as it was; readusermode separately sets its Visible state.
            if (realadresamoduluUS100 > 1)
            {
                GbInitialization.Enabled = false;
            }
            allowwrite = true;
        }
        
        /// <summary>
        /// Reads register 1 into the shared longvalue and attributes fields. A value below 100
        /// shows a warning and turns the box red, but the value is still displayed.
        /// </summary>
        private void readfirmware()
        {
            CreateAndRegisterVariables(1);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.LittleEndian);
            // On a failed read no value is shown and no warning is raised.
            bool isQualityBad = (attributes.Quality & ValueQuality.Bad) == ValueQuality.Bad;
            if (isQualityBad)
            {
                LbFirmware.Text = "Firmware: ";
                TbFirmwareHex.Text = "Read error!";
                return;
            }
            // Hlaska pro nizsi firmware
            if (longvalue < 100)
            {
                string Text1 = "Old version of firmware! Some functions may not be available.";
                string Text2 = "Old version of firmware!";
                MessageBoxButtons myButtons = MessageBoxButtons.OK;
                DialogResult Result1;
                Result1 = MessageBox.Show(Text1, Text2, myButtons);
                TbFirmwareHex.BackColor = Color.Red;
            }
            LbFirmware.Text = "Firmware: ";
            // Shows decimal and hexadecimal, e.g. 260 becomes "260 (104)".
            TbFirmwareHex.Text = Convert.ToString(longvalue) + " (" + String.Format("{0:X}", longvalue) + ")";
        }

        /// <summary>
        /// Reads register 0. Only the value 773 sets the label to "US100" and restores the normal
        /// background. Any other value is shown in decimal and hex on red, and the label keeps its
        /// previous text.
        /// </summary>
        private void readmodule()
        {
            CreateAndRegisterVariables100(0, 1);
            mDriver.UpdateItem(mStatusItem);
            long value = m100Variables[0].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.LittleEndian);

            if (value == 773)
            {
                LbModul.Text = "US100";
                TbModulHexa.Text = Convert.ToString(value) + " (" + String.Format("{0:X}", value) + ")";
                TbModulHexa.BackColor = SystemColors.Control;
            }
            else
            {
                TbModulHexa.Text = Convert.ToString(value) + " (" + String.Format("{0:X}", value) + ")";
                TbModulHexa.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Reads registers 2 and 3 as one block. The address is the low byte of register 3. Bit 8
        /// of register 2 marks the unit as in init state, shown with "(INIT)" on yellow. Otherwise
        /// the box turns red when the address read differs from realadresamoduluUS100, which is
        /// what the window title shows.
        /// </summary>
        private void readaddress()
        {
            CreateAndRegisterVariables100(2, 2);
            mDriver.UpdateItem(mStatusItem);
            long value1 = m100Variables[0].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.LittleEndian);
            long value2 = m100Variables[1].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.LittleEndian);
            // Example: register 3 = 0x0D05 gives address 5; the high byte 0x0D is the baud code
            // that readbaudrate decodes.
            readadresamoduluUS100 = Convert.ToInt32(value2 & 255);
            if ((value1 & 256) > 0)
            {
                TbAddress.Text = Convert.ToString(readadresamoduluUS100) + " (INIT)";
                TbAddress.BackColor = Color.Yellow;
            }
            else
            {
                TbAddress.Text = Convert.ToString(readadresamoduluUS100);
                TbAddress.BackColor = SystemColors.Control;
                if (readadresamoduluUS100 != realadresamoduluUS100)
                {
                    TbAddress.BackColor = Color.Red;
                }
            }
            this.Text = "US100 (" + Convert.ToString(realadresamoduluUS100) + ")";
            // The new-address box starts at the address read from the unit, not the one used to
            // reach it.
            CbNewAddress.Text = Convert.ToString(readadresamoduluUS100);
        }

        /// <summary>
        /// The baud code is the high byte of register 3: 0x0D05 &amp; 0xFF00 = 0x0D00, shifted by 8
        /// gives 13, shown as "9600". Codes 10..17 map to 1200..115200. Any other code leaves the
        /// text unchanged and turns the box red.
        /// </summary>
        private void readbaudrate()
        {
            CreateAndRegisterVariables100(3, 1);
            mDriver.UpdateItem(mStatusItem);
            // The background is reset first so that red from an earlier bad code is cleared when a
            // valid one is read.
            CbBaudrate.BackColor = SystemColors.Window;
            longvalue = m100Variables[0].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.LittleEndian);
            br = Convert.ToInt16((longvalue & 65280) >> 8);
            if (br == 10)
                CbBaudrate.Text = "1200";
            else if (br == 11)
                CbBaudrate.Text = "2400";
            else if (br == 12)
                CbBaudrate.Text = "4800";
            else if (br == 13)
                CbBaudrate.Text = "9600";
            else if (br == 14)
                CbBaudrate.Text = "19200";
            else if (br == 15)
                CbBaudrate.Text = "38400";
            else if (br == 16)
                CbBaudrate.Text = "57600";
            else if (br == 17)
                CbBaudrate.Text = "115200";
            else
                CbBaudrate.BackColor = Color.Red;
        }

        /// <summary>
        /// Fixes the form size by setting equal minimum and maximum, each widened by bordersize.
        /// Level 0 gives 320x510 with no resize buttons or initialization group. Level 1 gives
        /// 725x630 with the group, and level 2 gives 725x510 without it. Any other value of
        /// FormMain.heslo changes nothing.
        /// </summary>
        private void readusermode()
        {
            if (FormMain.heslo == 0)
            {
                MinimumSize = new Size(320 + bordersize, 510 + bordersize);
                MaximumSize = new Size(320 + bordersize, 510 + bordersize);
                PbMinSize.Visible = false;
                PbMaxSize.Visible = false;
                GbInitialization.Visible = false;
            }
            if (FormMain.heslo == 1)
            {
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                MinimumSize = new Size(725 + bordersize, 630 + bordersize);
                MaximumSize = new Size(725 + bordersize, 630 + bordersize);
                PbMaxSize.Visible = false;
                PbMinSize.Visible = true;
                GbInitialization.Visible = true;
            }
            if (FormMain.heslo == 2)
            {
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                MinimumSize = new Size(725 + bordersize, 510 + bordersize);
                MaximumSize = new Size(725 + bordersize, 510 + bordersize);
                PbMaxSize.Visible = false;
                PbMinSize.Visible = true;
                GbInitialization.Visible = false;
            }
        }

        private void readnastaveni()
        {
            presencemode();
            allowedmodes();
        }

        /// <summary>
        /// Stops ReadingTimer for the handshake and re-enables it on both the success and the
        /// failure path. Setting bit 0 of register 2 starts the EEPROM write.
        /// </summary>
        private void writealltoeeprom()
        {
            ReadingTimer.Enabled = false;
            SetMaskValue(1 << 0, 1 << 0, 2);
            // Polls bit 9 of register 2 up to 3 times, 100 ms apart, so the unit gets about 300 ms
            // to report the write.
            for (int attempt = 0; attempt < 3; attempt++)
            {
                // Each attempt re-registers a one-register block at address 2, replacing
                // m100Variables before bit 9 (512) is tested.
                CreateAndRegisterVariables100(2, 1);
                mDriver.UpdateItem(mStatusItem);
                longvalue = m100Variables[0].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.LittleEndian);
                if ((longvalue & 512) > 0)
                {
                    // Clears the write request, bit 0 of register 2, once the unit reports the
                    // write.
                    SetMaskValue(1 << 0, 0, 2);
                    string Text1 = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
                    string Text2 = "Writing to EEPROM finished";
                    MessageBoxButtons myButtons = MessageBoxButtons.OK;
                    DialogResult Result1;
                    Result1 = MessageBox.Show(Text1, Text2, myButtons);
                    ReadingTimer.Enabled = true;
                    return;
                }
                // The pause blocks the calling thread for 100 ms between polls.
                System.Threading.Thread.Sleep(100);
            }
            // Reached only after three polls without bit 9; bit 0 of register 2 is not cleared on
            // this path.
            string Text1t = "Cannot write to EEPROM!";
            string Text2t = "Writing to EEPROM finished";
            MessageBoxButtons myButtonst = MessageBoxButtons.OK;
            DialogResult Result1t;
            Result1t = MessageBox.Show(Text1t, Text2t, myButtonst);
            ReadingTimer.Enabled = true;
        }

        private void createresumedata()
        {
            // Row 0 holds the channel, the unit address, the module label and the count 9. Row 1
            // holds the nine signal names in positions 0..8.
            string[,] prvky = new string[3, 13];

            prvky[0, 0] = Convert.ToString(channel);
            prvky[0, 1] = Convert.ToString(realadresamoduluUS100);
            prvky[0, 2] = Convert.ToString(LbModul.Text);
            prvky[0, 3] = Convert.ToString(9);
            prvky[1, 0] = Convert.ToString("DI1");
            prvky[1, 1] = Convert.ToString("OUTHEAT");
            prvky[1, 2] = Convert.ToString("OUTCOOL");
            prvky[1, 3] = Convert.ToString("DOHEAT");
            prvky[1, 4] = Convert.ToString("SB UP");
            prvky[1, 5] = Convert.ToString("SB DOWN");
            prvky[1, 6] = Convert.ToString("SB POSITION");
            prvky[1, 7] = Convert.ToString("ACTUALTEMP");
            prvky[1, 8] = Convert.ToString("ACTUALOUTTEMP");
            // Row 2 and the unused columns stay null in the array handed to FormMain.FormResume.
            FormMain.FormResume.Add(prvky);
        }
        #endregion

        #region Dynamo functions

        /// <summary>
        /// Sets bit 0 of register 2, the same request writealltoeeprom starts with, but without
        /// polling or touching ReadingTimer.
        /// </summary>
        private void iniceprom()
        {
            SetMaskValue(1 << 0, 1 << 0, 2);
        }
        #endregion

        /// <summary>
        /// Reads registers 11..19 and then 32..38 as two blocks. Each value is a signed 16-bit
        /// count of hundredths shown with two decimals. In the first block registers 12 and 13 are
        /// read but not shown, and in the second only registers 32..35 are used.
        /// </summary>
        private void temperature()
        {
            CreateAndRegisterVariables100(11, 9);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            // The cast keeps the low 16 bits as signed, so 65486 becomes -50 and is shown as
            // "-0.50"; 2150 is shown as "21.50".
            short rawTempCorrection = (short)m100Variables[0].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.LittleEndian);
            double tempCorrection = Convert.ToDouble(rawTempCorrection) / 100;
            TbSetTempCorrection.Text = String.Format("{0:F2}", tempCorrection);

            short rawDayHeating = (short)m100Variables[3].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.LittleEndian);
            double dayHeating = Convert.ToDouble(rawDayHeating) / 100;
            TbSetDayHeatingTemp.Text = String.Format("{0:F2}", dayHeating);

            short rawNightHeating = (short)m100Variables[4].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.LittleEndian);
            double nightHeating = Convert.ToDouble(rawNightHeating) / 100;
            TbSetNightHeatingTemp.Text = String.Format("{0:F2}", nightHeating);

            short rawDepressionHeating = (short)m100Variables[5].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.LittleEndian);
            double depressionHeating = Convert.ToDouble(rawDepressionHeating) / 100;
            TbSetDepressionHeatingTemp.Text = String.Format("{0:F2}", depressionHeating);

            short rawDayCooling = (short)m100Variables[6].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.LittleEndian);
            double dayCooling = Convert.ToDouble(rawDayCooling) / 100;
            SetDayCoolingTemp.Text = String.Format("{0:F2}", dayCooling);

            short rawNightCooling = (short)m100Variables[7].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.LittleEndian);
            double nightCooling = Convert.ToDouble(rawNightCooling) / 100;
            TbSetNightCoolingTemp.Text = String.Format("{0:F2}", nightCooling);

            short rawDepressionCooling = (short)m100Variables[8].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.LittleEndian);
            double depressionCooling = Convert.ToDouble(rawDepressionCooling) / 100;
            TbSetDepressionCoolingTemp.Text = String.Format("{0:F2}", depressionCooling);

            // Re-registering replaces m100Variables, so index 0 now refers to register 32.
            CreateAndRegisterVariables100(32, 7);
            mDriver.UpdateItem(mStatusItem);

            short rawMinCorrection = (short)m100Variables[0].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.LittleEndian);
            // The divisor is negative, so the sign flips: raw 150 is shown as "-1.50", and raw
            // -150 as "1.50".
            double minCorrection = Convert.ToDouble(rawMinCorrection) / -100;
            TbMinRelativeTempCorrection.Text = String.Format("{0:F2}", minCorrection);

            // lastvalue is overwritten a few lines below, so after this method it holds the
            // maximum correction text.
            lastvalue = TbMinRelativeTempCorrection.Text;

            short rawMaxCorrection = (short)m100Variables[1].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.LittleEndian);
            double maxCorrection = Convert.ToDouble(rawMaxCorrection) / 100;
            TbMaxRelativeTempCorrection.Text = String.Format("{0:F2}", maxCorrection);
            lastvalue = TbMaxRelativeTempCorrection.Text;

            short rawMinUserTemp = (short)m100Variables[2].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.LittleEndian);
            double minUserTemp = Convert.ToDouble(rawMinUserTemp) / 100;
            TbMinUserSettingsTemp.Text = String.Format("{0:F2}", minUserTemp);

            short rawMaxUserTemp = (short)m100Variables[3].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.LittleEndian);
            double maxUserTemp = Convert.ToDouble(rawMaxUserTemp) / 100;
            TbMaxUserSettingsTemp.Text = String.Format("{0:F2}", maxUserTemp);
        }

        /// <summary>
        /// Reads registers 9 and 10. Bit 1 (2) of register 9 drives the manual heat box and bit 6
        /// (64) drives the manual blind box. Register 10 packs the heat value in its low byte and
        /// the blind value in its high byte: 0x3264 shows heat 100 and blind 50.
        /// </summary>
        private void outputs()
        {
            CreateAndRegisterVariables100(9, 2);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            long value = m100Variables[0].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.LittleEndian);
            if ((value & 2) > 0)
            {
                ChbManualControlHeat.Checked = true;
            }
            else
            {
                ChbManualControlHeat.Checked = false;
            }
            if ((value & 64) > 0)
            {
                ChbManualBlind.Checked = true;
            }
            else
            {
                ChbManualBlind.Checked = false;
            }
            value = m100Variables[1].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.LittleEndian);
            TbManualHeat.Text = Convert.ToString(value & 255);
            TbManualBlind.Text = Convert.ToString((value & 65280) >> 8);
        }

        /// <summary>
        /// Reads register 4, where bits 0 and 4 select parity and bit 1 selects stop bits.
        /// </summary>
        private void serialport()
        {
            CreateAndRegisterVariables100(4, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            long value = m100Variables[0].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.LittleEndian);
            // These checks run in order, so when both bit 0 and bit 4 are set, Odd wins. None is
            // shown when neither bit 0 nor bit 4 is set.
            if ((value & 1) > 0)
            {
                Cb_SerialPort_Parity.Text = "Even";
            }
            if ((value & 16) > 0)
            {
                Cb_SerialPort_Parity.Text = "Odd";
            }
            if ((value & 17) == 0)
            {
                Cb_SerialPort_Parity.Text = "None";
            }
            // The two stop-bit tests are complementary, so exactly one of them sets the text: bit
            // 1 set gives "Two", clear gives "One".
            if ((value & 2) > 0)
            {
                Cb_SerialPort_StopBits.Text = "Two";
            }
            if ((value & 2) == 0)
            {
                Cb_SerialPort_StopBits.Text = "One";
            }
        }
    }
}
