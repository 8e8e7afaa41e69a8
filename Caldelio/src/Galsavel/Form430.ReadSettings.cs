/*
 * Builds a Windows Forms window for one Modbus module and drives its register reads and writes.
 * The constructor picks the channel and creates a ModbusUpdateDriver. On load, readsettings runs a
 * fixed series of read steps that fill the controls. Each step first rebuilds the shared
 * mStatus/mStatusItem (and m100Variables for block reads) and registers them with the driver, then
 * updates the item and decodes the registers. Because every step replaces these shared fields,
 * each step must use its values before the next step runs. Writes go through SetMaskValue, which
 * reads a register, changes only masked bits and writes it back.
 */
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;


namespace Galsavel
{
    public partial class Form430 : Form
    {
        /// <summary>
        /// Takes the channel index from the static FormTransferChannel.kanal, not from the
        /// frmTransfer argument. The controls are created before the driver.
        /// </summary>
        public Form430(Caldelio.FormTransferChannel frmTransfer)
        {

            channel = Caldelio.FormTransferChannel.kanal;
            this.frmTransfer = frmTransfer;

            InitializeComponent();

            CreateAndOpenChannelAndDriver();
        }

        /// <summary>
        /// Read-modify-write of one holding register. It reads the register at adress, clears the
        /// bits in mask, ORs in setvalue and writes the result. Example: register 0x0104, mask
        /// 0x01, setvalue 0x0001 gives 0x0105. setvalue is ORed without masking, so it must stay
        /// inside mask or it will set other bits too. The shared attributes field keeps the quality
        /// of this read, and writealltoeeprom checks it afterwards.
        /// </summary>
        private void SetMaskValue(long mask, UInt16 setvalue, int adress)
        {
            CreateAndRegisterVariables(adress);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(0, out attributes);
            // A quality with bit 0x02 set is taken as a failed read. No write is sent in that
            // case.
            if (((int)attributes.Quality & 0x02) == 0x02)
            {
                String txt = "Set error!";
                String caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult responce = MessageBox.Show(txt, caption, buttons);
            }
            else
            {
                longvalue &= ~mask;
                longvalue |= setvalue;
                mStatus.SetInt64Value(ValueSelection.RequestedValue, longvalue, attributes);
                mDriver.WriteItem(mStatusItem);
            }
        }

        /// <summary>
        /// Picks the transport from the first column of FormMain.COMCHANNEL for this channel.
        /// "Serial" binds the driver to the serial channel array, while "TCP Gate" and "TCP" both
        /// bind it to the TCP channel array.
        /// </summary>
        private void CreateAndOpenChannelAndDriver()
        {
            if (FormMain.COMCHANNEL[channel, 0] == "Serial")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = (ESG.RcWare.SCADA.Runtime.Shared.Channels.IDataUpdateChannel)Caldelio.FormTransferChannel.mSerialChannel[channel];
                mDriver.InitDriver(null);
            }
            if (FormMain.COMCHANNEL[channel, 0] == "TCP Gate")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = (ESG.RcWare.SCADA.Runtime.Shared.Channels.IDataUpdateChannel)Caldelio.FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }
            if (FormMain.COMCHANNEL[channel, 0] == "TCP")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = (ESG.RcWare.SCADA.Runtime.Shared.Channels.IDataUpdateChannel)Caldelio.FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }
            (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(Caldelio.FormTransferChannel.timeout);
        }

        /// <summary>
        /// Replaces mStatus and mStatusItem with one read/write variable for a single holding
        /// register. It is read with ReadHoldingRegister and written with WriteMultipleRegisters at
        /// the same address.
        /// </summary>
        private void CreateAndRegisterVariables(int register)
        {
            mStatus = new Int64CommunicationVariable("", "", ValueAccess.ReadWrite, 0);
            UpdaterItemsList items = new UpdaterItemsList();

            ModbusHWAddress hwAddress = new ModbusHWAddress();
            // The station number is the address the form talks to, set in Form430_Load.
            // Convert.ToByte throws for values outside 0–255.
            hwAddress.StationNumber = Convert.ToByte(realadresamodulu430);
            hwAddress.AnalogType = AnalogType.SmallEndianWord;
            hwAddress.ReadFunctionCode = FunctionCode.ReadHoldingRegister;
            hwAddress.ReadStartingAddress = register;
            hwAddress.ReadQuantityInputs = 1;
            hwAddress.WriteStartingAddress = register;
            hwAddress.WriteFunctionCode = FunctionCode.WriteMultipleRegisters;
            mStatus.CommunicationParameters = hwAddress;

            //Create item
            mStatusItem = new UpdaterItem(mStatus);
            items.Add(mStatusItem);

            mDriver.RegisterData(items);
        }

        /// <summary>
        /// Registers length consecutive holding registers starting at startadress as
        /// m100Variables[0..length-1]. It also builds a fresh mStatus that shares index 0's address
        /// and read quantity. The callers update only mStatusItem and then read values from
        /// m100Variables, so they depend on the driver filling the other registered items from that
        /// block read.
        /// </summary>
        private void CreateAndRegisterVariables100(int startadress, int length)
        {
            m100Variables = new Int64CommunicationVariable[length];
            UpdaterItemsList items = new UpdaterItemsList();

            for (int i = 0; i < length; i++)
            {
                if (i == 0)
                {
                    mStatus = new Int64CommunicationVariable("M200 Stavy", "", ValueAccess.ReadWrite, 0);
                }
                m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "", ValueAccess.ReadWrite, 0);

                ModbusHWAddress hwAddress = new ModbusHWAddress();
                hwAddress.StationNumber = Convert.ToByte(realadresamodulu430);
                hwAddress.AnalogType = AnalogType.SmallEndianWord;
                hwAddress.ReadFunctionCode = FunctionCode.ReadHoldingRegister;
                hwAddress.ReadStartingAddress = (startadress + i);
                // The read quantity runs from this register to the end of the block. Example:
                // startadress 8, length 4 gives item 0 address 8 with quantity 4, and item 3
                // address 11 with quantity 1.
                hwAddress.ReadQuantityInputs = (length - i);
                if (i == 0)
                {
                    mStatus.CommunicationParameters = hwAddress;
                    mStatusItem = new UpdaterItem(mStatus);
                    items.Add(mStatusItem);
                }

                m100Variables[i].CommunicationParameters = hwAddress;

                UpdaterItem item = new UpdaterItem(m100Variables[i]);
                items.Add(item);
            }
            mDriver.RegisterData(items);
        }

        /// <summary>
        /// Reads the whole module state in a fixed order: firmware, type, address/baud, user level,
        /// then the channel settings. It is called from Load, F5 and the Refresh menu.
        /// </summary>
        private void readsettings()
        {
            // allowwrite stays false for the whole sequence. If any read step throws, it is not
            // set back to true.
            allowwrite = false;
            readfirmware();             //Ziskani firmware       
            readmodule();                 //Ziskani typu
            readaddress();                  //Ctení adresy
            readbaudrate();                 //Cteni baudrate
            readusermode();              //Urovne uzivatelu
            readnastaveni();                //Ctení nastavení kanálu

            // Only address 1 or lower keeps the initialization group enabled.
            if (realadresamodulu430 > 1)
            {
                GbInitialization.Enabled = false;
            }

            allowwrite = true;
        }

        /// <summary>
        /// Register 1 holds the firmware number. It is shown as decimal with hex in brackets; for
        /// example, 258 shows as "258 (102)".
        /// </summary>
        private void readfirmware()
        {
            CreateAndRegisterVariables(1);
            mDriver.UpdateItem(mStatusItem);

            //Ziskani dat
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes readAttributes;
            long value = mStatus.GetInt64(0, out readAttributes);
            if (((int)readAttributes.Quality & 0x02) == 0x02)
            {
                LbFirmware.Text = "Firmware: ";
                TbFirmwareHex.Text = "Read error!";
                return;
            }
            // A value below 1 warns about old firmware and marks the box red.
            if (value < 1)
            {
                String txt = "Old version of firmware! Some functions may not be available.";
                String caption = "Old version of firmware!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult responce = MessageBox.Show(txt, caption, buttons);
                TbFirmwareHex.BackColor = Color.Red;
            }
            LbFirmware.Text = "Firmware: ";
            TbFirmwareHex.Text = Convert.ToString(value) + " (" + value.ToString("X") + ")";
        }

        /// <summary>
        /// Reads register 0 as a one-register block. Only 0x43 is accepted as this module type; any
        /// other value is shown in red and LbModul keeps its previous text. LbModul.Text is later
        /// passed to FormRegisterList.
        /// </summary>
        private void readmodule()
        {
            CreateAndRegisterVariables100(0, 1);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes readAttributes;
            long value = m100Variables[0].GetInt64(0, out readAttributes);
            if (value == 0x43)
            {
                LbModul.Text = "M430";
                TbModulHexa.Text = Convert.ToString(value) + " (" + value.ToString("X") + ")";
                TbModulHexa.BackColor = System.Drawing.SystemColors.Control;
            }
            else
            {
                TbModulHexa.Text = Convert.ToString(value) + " (" + value.ToString("X") + ")";
                TbModulHexa.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Reads registers 2 and 3. Bit 0x100 of register 2 marks INIT mode, and the low byte of
        /// register 3 is the address stored in the module. Example: register 3 = 0x0D05 gives
        /// address 5.
        /// </summary>
        private void readaddress()
        {
            //Ziskani dat
            CreateAndRegisterVariables100(2, 2);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes readAttributes;
            long value1 = m100Variables[0].GetInt64(0, out readAttributes);
            long value2 = m100Variables[1].GetInt64(0, out readAttributes);

            readadresamodulu430 = Convert.ToInt32(value2 & 0xFF);
            if ((value1 & 0x100) > 0)
            {
                TbAddress.Text = Convert.ToString(readadresamodulu430) + " (INIT)";
                TbAddress.BackColor = Color.Yellow;
            }
            else
            {
                TbAddress.Text = Convert.ToString(readadresamodulu430);
                TbAddress.BackColor = System.Drawing.SystemColors.Control;
                // Outside INIT mode, a stored address that differs from the address used to reach
                // the module is shown in red.
                if (readadresamodulu430 != realadresamodulu430)
                {
                    TbAddress.BackColor = System.Drawing.Color.Red;
                }
            }
            // The window title always shows the address used for communication, not the stored
            // one.
            this.Text = "M430 (" + Convert.ToString(realadresamodulu430) + ")";
            CbNewAddress.Text = Convert.ToString(readadresamodulu430);
        }

        /// <summary>
        /// The high byte of register 3 is a baud code; it shares this register with the address
        /// byte read by readaddress. Example: 0x0D05 gives code 13, shown as "9600". Only codes
        /// 10–17 are mapped. Any other code turns the box red and leaves its text unchanged.
        /// </summary>
        private void readbaudrate()
        {
            CreateAndRegisterVariables100(3, 1);
            mDriver.UpdateItem(mStatusItem);
            CbBaudrate.BackColor = System.Drawing.SystemColors.Window;


            longvalue = m100Variables[0].GetInt64(0, out attributes);
            br = Convert.ToInt16((longvalue & 0xFF00) >> 8);
            if (br == 10) CbBaudrate.Text = "1200";
            else if (br == 11) CbBaudrate.Text = "2400";
            else if (br == 12) CbBaudrate.Text = "4800";
            else if (br == 13) CbBaudrate.Text = "9600";
            else if (br == 14) CbBaudrate.Text = "19200";
            else if (br == 15) CbBaudrate.Text = "38400";
            else if (br == 16) CbBaudrate.Text = "57600";
            else if (br == 17) CbBaudrate.Text = "115200";
            else CbBaudrate.BackColor = System.Drawing.Color.Red;
        }

        /// <summary>
        /// Sizes the window and shows or hides controls by FormMain.heslo. Level 0 is compact
        /// (320×470) with baud and initialization hidden. Level 1 is full (770×600) with everything
        /// visible. Level 2 is 770×470 with initialization hidden. Setting minimum and maximum to
        /// the same size fixes the window size. Other heslo values change nothing here.
        /// </summary>
        private void readusermode()
        {
            if (FormMain.heslo == 0)
            {
                this.MinimumSize = new System.Drawing.Size(320 + bordersize, 470 + bordersize);
                this.MaximumSize = new System.Drawing.Size(320 + bordersize, 470 + bordersize);
                this.Size = new System.Drawing.Size(320 + bordersize, 470 + bordersize);
                LbBaudrate.Visible = false;
                CbBaudrate.Visible = false;
                GbInitialization.Visible = false;
                PbMinSize.Visible = false;
                PbMaxSize.Visible = false;

            }

            if (FormMain.heslo == 1)
            {
                this.MinimumSize = new System.Drawing.Size(770 + bordersize, 600 + bordersize);
                this.MaximumSize = new System.Drawing.Size(770 + bordersize, 600 + bordersize);
                this.Size = new System.Drawing.Size(770 + bordersize, 600 + bordersize);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                GbInitialization.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
            }

            if (FormMain.heslo == 2)
            {
                this.MinimumSize = new System.Drawing.Size(770 + bordersize, 470 + bordersize);
                this.MaximumSize = new System.Drawing.Size(770 + bordersize, 470 + bordersize);
                this.Size = new System.Drawing.Size(770 + bordersize, 470 + bordersize);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
                GbInitialization.Visible = false;
            }
        }

        /// <summary>
        /// Reads registers 8–11. Registers 8 and 9 give the latch state of DI1–16 and DI17–32, one
        /// bit per input starting with bit 0x01. Registers 10 and 11 mark an input "Disabled" when
        /// its bit is clear. The Disabled pass must run after the latch pass so it can override it.
        /// Example: register 8 = 0x0005 and register 10 = 0x0005 gives DI1 and DI3 "Log(1)", while
        /// DI2 and DI4–DI16 are "Disabled".
        /// </summary>
        private void readnastaveni()
        {
            CreateAndRegisterVariables100(8, 4);
            mDriver.UpdateItem(mStatusItem);

            //DI1-16
            long value = m100Variables[0].GetInt64(0, out attributes);
            if ((value & 0x01) > 0) CbLatchStateDI1.Text = "Log(1)";
            if ((value & 0x02) > 0) CbLatchStateDI2.Text = "Log(1)";
            if ((value & 0x04) > 0) CbLatchStateDI3.Text = "Log(1)";
            if ((value & 0x08) > 0) CbLatchStateDI4.Text = "Log(1)";
            if ((value & 0x10) > 0) CbLatchStateDI5.Text = "Log(1)";
            if ((value & 0x20) > 0) CbLatchStateDI6.Text = "Log(1)";
            if ((value & 0x40) > 0) CbLatchStateDI7.Text = "Log(1)";
            if ((value & 0x80) > 0) CbLatchStateDI8.Text = "Log(1)";
            if ((value & 0x100) > 0) CbLatchStateDI9.Text = "Log(1)";
            if ((value & 0x200) > 0) CbLatchStateDI10.Text = "Log(1)";
            if ((value & 0x400) > 0) CbLatchStateDI11.Text = "Log(1)";
            if ((value & 0x800) > 0) CbLatchStateDI12.Text = "Log(1)";
            if ((value & 0x1000) > 0) CbLatchStateDI13.Text = "Log(1)";
            if ((value & 0x2000) > 0) CbLatchStateDI14.Text = "Log(1)";
            if ((value & 0x4000) > 0) CbLatchStateDI15.Text = "Log(1)";
            if ((value & 0x8000) > 0) CbLatchStateDI16.Text = "Log(1)";
            if ((value & 0x01) == 0) CbLatchStateDI1.Text = "Log(0)";
            if ((value & 0x02) == 0) CbLatchStateDI2.Text = "Log(0)";
            if ((value & 0x04) == 0) CbLatchStateDI3.Text = "Log(0)";
            if ((value & 0x08) == 0) CbLatchStateDI4.Text = "Log(0)";
            if ((value & 0x10) == 0) CbLatchStateDI5.Text = "Log(0)";
            if ((value & 0x20) == 0) CbLatchStateDI6.Text = "Log(0)";
            if ((value & 0x40) == 0) CbLatchStateDI7.Text = "Log(0)";
            if ((value & 0x80) == 0) CbLatchStateDI8.Text = "Log(0)";
            if ((value & 0x100) == 0) CbLatchStateDI9.Text = "Log(0)";
            if ((value & 0x200) == 0) CbLatchStateDI10.Text = "Log(0)";
            if ((value & 0x400) == 0) CbLatchStateDI11.Text = "Log(0)";
            if ((value & 0x800) == 0) CbLatchStateDI12.Text = "Log(0)";
            if ((value & 0x1000) == 0) CbLatchStateDI13.Text = "Log(0)";
            if ((value & 0x2000) == 0) CbLatchStateDI14.Text = "Log(0)";
            if ((value & 0x4000) == 0) CbLatchStateDI15.Text = "Log(0)";
            if ((value & 0x8000) == 0) CbLatchStateDI16.Text = "Log(0)";


            //DI17-32
            value = m100Variables[1].GetInt64(0, out attributes);
            if ((value & 0x01) > 0) CbLatchStateDI17.Text = "Log(1)";
            if ((value & 0x02) > 0) CbLatchStateDI18.Text = "Log(1)";
            if ((value & 0x04) > 0) CbLatchStateDI19.Text = "Log(1)";
            if ((value & 0x08) > 0) CbLatchStateDI20.Text = "Log(1)";
            if ((value & 0x10) > 0) CbLatchStateDI21.Text = "Log(1)";
            if ((value & 0x20) > 0) CbLatchStateDI22.Text = "Log(1)";
            if ((value & 0x40) > 0) CbLatchStateDI23.Text = "Log(1)";
            if ((value & 0x80) > 0) CbLatchStateDI24.Text = "Log(1)";
            if ((value & 0x100) > 0) CbLatchStateDI25.Text = "Log(1)";
            if ((value & 0x200) > 0) CbLatchStateDI26.Text = "Log(1)";
            if ((value & 0x400) > 0) CbLatchStateDI27.Text = "Log(1)";
            if ((value & 0x800) > 0) CbLatchStateDI28.Text = "Log(1)";
            if ((value & 0x1000) > 0) CbLatchStateDI29.Text = "Log(1)";
            if ((value & 0x2000) > 0) CbLatchStateDI30.Text = "Log(1)";
            if ((value & 0x4000) > 0) CbLatchStateDI31.Text = "Log(1)";
            if ((value & 0x8000) > 0) CbLatchStateDI32.Text = "Log(1)";
            if ((value & 0x01) == 0) CbLatchStateDI17.Text = "Log(0)";
            if ((value & 0x02) == 0) CbLatchStateDI18.Text = "Log(0)";
            if ((value & 0x04) == 0) CbLatchStateDI19.Text = "Log(0)";
            if ((value & 0x08) == 0) CbLatchStateDI20.Text = "Log(0)";
            if ((value & 0x10) == 0) CbLatchStateDI21.Text = "Log(0)";
            if ((value & 0x20) == 0) CbLatchStateDI22.Text = "Log(0)";
            if ((value & 0x40) == 0) CbLatchStateDI23.Text = "Log(0)";
            if ((value & 0x80) == 0) CbLatchStateDI24.Text = "Log(0)";
            if ((value & 0x100) == 0) CbLatchStateDI25.Text = "Log(0)";
            if ((value & 0x200) == 0) CbLatchStateDI26.Text = "Log(0)";
            if ((value & 0x400) == 0) CbLatchStateDI27.Text = "Log(0)";
            if ((value & 0x800) == 0) CbLatchStateDI28.Text = "Log(0)";
            if ((value & 0x1000) == 0) CbLatchStateDI29.Text = "Log(0)";
            if ((value & 0x2000) == 0) CbLatchStateDI30.Text = "Log(0)";
            if ((value & 0x4000) == 0) CbLatchStateDI31.Text = "Log(0)";
            if ((value & 0x8000) == 0) CbLatchStateDI32.Text = "Log(0)";

            //Kontrola 1-16
            value = m100Variables[2].GetInt64(0, out attributes);
            if ((value & 0x01) == 0) CbLatchStateDI1.Text = "Disabled";
            if ((value & 0x02) == 0) CbLatchStateDI2.Text = "Disabled";
            if ((value & 0x04) == 0) CbLatchStateDI3.Text = "Disabled";
            if ((value & 0x08) == 0) CbLatchStateDI4.Text = "Disabled";
            if ((value & 0x10) == 0) CbLatchStateDI5.Text = "Disabled";
            if ((value & 0x20) == 0) CbLatchStateDI6.Text = "Disabled";
            if ((value & 0x40) == 0) CbLatchStateDI7.Text = "Disabled";
            if ((value & 0x80) == 0) CbLatchStateDI8.Text = "Disabled";
            if ((value & 0x100) == 0) CbLatchStateDI9.Text = "Disabled";
            if ((value & 0x200) == 0) CbLatchStateDI10.Text = "Disabled";
            if ((value & 0x400) == 0) CbLatchStateDI11.Text = "Disabled";
            if ((value & 0x800) == 0) CbLatchStateDI12.Text = "Disabled";
            if ((value & 0x1000) == 0) CbLatchStateDI13.Text = "Disabled";
            if ((value & 0x2000) == 0) CbLatchStateDI14.Text = "Disabled";
            if ((value & 0x4000) == 0) CbLatchStateDI15.Text = "Disabled";
            if ((value & 0x8000) == 0) CbLatchStateDI16.Text = "Disabled";

            //Kontrola 17-32
            value = m100Variables[3].GetInt64(0, out attributes);
            if ((value & 0x01) == 0) CbLatchStateDI17.Text = "Disabled";
            if ((value & 0x02) == 0) CbLatchStateDI18.Text = "Disabled";
            if ((value & 0x04) == 0) CbLatchStateDI19.Text = "Disabled";
            if ((value & 0x08) == 0) CbLatchStateDI20.Text = "Disabled";
            if ((value & 0x10) == 0) CbLatchStateDI21.Text = "Disabled";
            if ((value & 0x20) == 0) CbLatchStateDI22.Text = "Disabled";
            if ((value & 0x40) == 0) CbLatchStateDI23.Text = "Disabled";
            if ((value & 0x80) == 0) CbLatchStateDI24.Text = "Disabled";
            if ((value & 0x100) == 0) CbLatchStateDI25.Text = "Disabled";
            if ((value & 0x200) == 0) CbLatchStateDI26.Text = "Disabled";
            if ((value & 0x400) == 0) CbLatchStateDI27.Text = "Disabled";
            if ((value & 0x800) == 0) CbLatchStateDI28.Text = "Disabled";
            if ((value & 0x1000) == 0) CbLatchStateDI29.Text = "Disabled";
            if ((value & 0x2000) == 0) CbLatchStateDI30.Text = "Disabled";
            if ((value & 0x4000) == 0) CbLatchStateDI31.Text = "Disabled";
            if ((value & 0x8000) == 0) CbLatchStateDI32.Text = "Disabled";
        }

        /// <summary>
        /// Stops the reading timer so its ticks don't fire during the write sequence, and
        /// re-enables it on both exit paths.
        /// </summary>
        private void writealltoeeprom()
        {
            ReadingTimer.Enabled = false;
            // Sets bit 0x01 of register 2 and keeps all its other bits.
            SetMaskValue(0x01, 0x0001, 2);
            // Reads the quality again after the write. A set 0x02 bit stops the sequence before
            // register 3 is touched.
            mStatus.GetInt64(0, out attributes);
            if (((int)attributes.Quality & 0x02) == 0x02)
            {
                ReadingTimer.Enabled = true;
                return;
            }
            // Mask 0 and value 0 change nothing, so register 3 is written back with the content
            // just read.
            SetMaskValue(0x00, 0x0000, 3);
            String txt = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
            String caption = "Writing to EEPROM finished";
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            DialogResult responce = MessageBox.Show(txt, caption, buttons);
            ReadingTimer.Enabled = true;
        }

        #region "events"

        /// <summary>
        /// The address must be stored before readsettings, because every variable uses it as the
        /// Modbus station number. bordersize is added to every window size set in this class.
        /// </summary>
        private void Form430_Load(object sender, EventArgs e)
        {
            bordersize = SystemInformation.FrameBorderSize.Width;
            realadresamodulu430 = Caldelio.FormTransferChannel.adress;
            readsettings();
            createresumedata();
            ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// Stops the timer first, then removes this module's entries from frmTransfer and Popis by
        /// channel and address.
        /// </summary>
        private void Form430_FormClosed(object sender, FormClosedEventArgs e)
        {
            ReadingTimer.Enabled = false;
            frmTransfer.BlockRemove(realadresamodulu430);

            Popis popis = new Popis();
            popis.Remove(channel, realadresamodulu430);
        }

        private void Form430_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                readsettings();
            }

            if (e.KeyCode == Keys.F8)
            {
                writealltoeeprom();
            }
        }

        /// <summary>
        /// Builds a 3×32 table and adds it to FormMain.FormResume. Row 0 holds channel, address,
        /// type "M430" and the input count "32". Row 1 names DI1–DI32, and row 2 is left empty. A
        /// new table is added on each Load.
        /// </summary>
        private void createresumedata()
        {
            string[,] modul = new string[3, 32];
            modul[0, 0] = channel.ToString();
            modul[0, 1] = realadresamodulu430.ToString();
            modul[0, 2] = "M430";
            modul[0, 3] = "32";
            modul[1, 0] = "DI1";
            modul[1, 1] = "DI2";
            modul[1, 2] = "DI3";
            modul[1, 3] = "DI4";
            modul[1, 4] = "DI5";
            modul[1, 5] = "DI6";
            modul[1, 6] = "DI7";
            modul[1, 7] = "DI8";
            modul[1, 8] = "DI9";
            modul[1, 9] = "DI10";
            modul[1, 10] = "DI11";
            modul[1, 11] = "DI12";
            modul[1, 12] = "DI13";
            modul[1, 13] = "DI14";
            modul[1, 14] = "DI15";
            modul[1, 15] = "DI16";
            modul[1, 16] = "DI17";
            modul[1, 17] = "DI18";
            modul[1, 18] = "DI19";
            modul[1, 19] = "DI20";
            modul[1, 20] = "DI21";
            modul[1, 21] = "DI22";
            modul[1, 22] = "DI23";
            modul[1, 23] = "DI24";
            modul[1, 24] = "DI25";
            modul[1, 25] = "DI26";
            modul[1, 26] = "DI27";
            modul[1, 27] = "DI28";
            modul[1, 28] = "DI29";
            modul[1, 29] = "DI30";
            modul[1, 30] = "DI31";
            modul[1, 31] = "DI32";
            FormMain.FormResume.Add(modul);
        }
        #endregion


        #region menu

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            graph_demo.FormGraph frmGraph = new graph_demo.FormGraph();
            frmGraph.Show();
        }

        /// <summary>
        /// Opens the register list with false as the last argument; openSettingFile passes true for
        /// the same form.
        /// </summary>
        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Caldelio.FormRegisterList input = new Caldelio.FormRegisterList(frmTransfer, LbModul.Text, realadresamodulu430, channel, false);
            input.Show();
        }

        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Caldelio.FormRegisterList input = new Caldelio.FormRegisterList(frmTransfer, LbModul.Text, realadresamodulu430, channel, true);
            input.Show();
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            readsettings();
        }

        /// <summary>
        /// Switches to the compact 320×470 layout and hides the initialization group, matching
        /// heslo level 0.
        /// </summary>
        private void PbMinSize_Click(object sender, EventArgs e)
        {
            this.MinimumSize = new System.Drawing.Size(320 + bordersize, 470 + bordersize);
            this.MaximumSize = new System.Drawing.Size(320 + bordersize, 470 + bordersize);
            this.Size = new System.Drawing.Size(320 + bordersize, 470 + bordersize);
            PbMaxSize.Visible = true;
            PbMinSize.Visible = false;
            GbInitialization.Visible = false;
        }

        /// <summary>
        /// Expands to 770×470. Only heslo 1 gets the initialization group and the taller 600
        /// height, matching readusermode.
        /// </summary>
        private void PbMaxSize_Click(object sender, EventArgs e)
        {
            this.MinimumSize = new System.Drawing.Size(770 + bordersize, 470 + bordersize);
            this.MaximumSize = new System.Drawing.Size(770 + bordersize, 470 + bordersize);
            this.Size = new System.Drawing.Size(770 + bordersize, 470 + bordersize);
            PbMaxSize.Visible = false;
            PbMinSize.Visible = true;

            if (FormMain.heslo == 1)
            {
                GbInitialization.Visible = true;
                this.MinimumSize = new System.Drawing.Size(770 + bordersize, 600 + bordersize);
                this.MaximumSize = new System.Drawing.Size(770 + bordersize, 600 + bordersize);
                this.Size = new System.Drawing.Size(770 + bordersize, 600 + bordersize);
            }
        }

        #endregion
    }

}
