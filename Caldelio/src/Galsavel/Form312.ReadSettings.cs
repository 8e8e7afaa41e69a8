/*
 * Reads and writes the configuration of one device over Modbus and shows it in a Windows Forms
 * dialog. The constructor builds a ModbusUpdateDriver on the channel named by FormTransferChannel.
 * On load, readsettings reads firmware, module type, address, baud rate and per-output settings
 * one register block at a time. Each read replaces the shared mStatus/mStatusItem pair (plus
 * m100Variables for block reads), registers it with the driver and calls UpdateItem only on
 * mStatusItem. Quality bit value 2 marks a failed read, and writes are read-modify-write cycles on
 * a single register. Closing the form stops ReadingTimer and removes this device from the shared
 * lists and counters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using System.IO.Ports;
using Caldelio;

namespace Galsavel
{
    public partial class Form312 : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The channel index comes from the static FormTransferChannel.kanal, not from the
        /// frmTransfer argument, which is only kept for later calls. InitializeComponent runs
        /// before the driver is created, so the controls exist before any read.
        /// </summary>
        public Form312(FormTransferChannel frmTransfer)
        {
            channel = FormTransferChannel.kanal;
            this.frmTransfer = frmTransfer;
            InitializeComponent();

            // The driver is created here, before Form300_Load runs the first readsettings, which
            // needs mDriver to be ready.
            CreateAndOpenChannelAndDriver();
        }
        /// <summary>
        /// Reads holding register adress, clears the bits in mask, ORs in setvalue and writes the
        /// result back. setvalue is not limited to mask, so any bit it carries ends up set.
        /// Example: mask 0x01, setvalue 1 on a register holding 0x0100 gives 0x0100 &amp; ~0x01 =
        /// 0x0100, then | 1 = 0x0101. A failed read shows a message box and writes nothing.
        /// </summary>
        private void SetMaskValue(long mask, ushort setvalue, int adress)
        {
            CreateAndRegisterVariables(adress);

            mDriver.UpdateItem(mStatusItem);
            // The attributes from this read are stored in the shared field, and the same
            // attributes are passed back to SetInt64Value for the write.
            longvalue = mStatus.GetInt64(ValueSelection.Raw, out attributes);
            bool b = ((int)attributes.Quality & 2) == 2;
            if (b == true)
            {
                string message = "Set error!";
                string caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
            }
            else
            {
                longvalue &= ~mask;
                longvalue |= setvalue;
                mStatus.SetInt64Value(ValueSelection.WithTranslation, longvalue, attributes);
                mDriver.WriteItem(mStatusItem);
            }

        }   
        /// <summary>
        /// Toggles the mask bits of register 4. If any bit of mask is set, every mask bit is
        /// cleared; otherwise every mask bit is set. Example: mask 0x0003 and register 0x0001 give
        /// (0x0001 &amp; 0x0003) &gt; 0, so the result is 0x0000, while a register of 0x0000 would
        /// become 0x0003.
        /// </summary>
        private void SetNegativeValue(long mask)
        {
            // Locks on the form instance, as readnastaveni also does, so the two do not interleave
            // while the shared mStatus, mStatusItem and attributes fields are replaced. Monitor is
            // reentrant, so the same thread can enter again.
            Monitor.Enter(this);
            try
            {
            CreateAndRegisterVariables(4);
            mDriver.UpdateItem(mStatusItem);
            long runtime = mStatus.GetInt64(ValueSelection.Raw, out attributes);

            if ((runtime & mask) > 0)
            {
                runtime &= ~mask;
            }
            else
            {
                runtime |= mask;
            }

            // The toggled value is computed even after a bad read, but it is written only when
            // quality bit value 2 is clear.
            if (((int)attributes.Quality & 2) != 2)
            {
                mStatus.SetInt64Value(ValueSelection.WithTranslation, runtime, attributes);
                mDriver.WriteItem(mStatusItem);
            }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Picks the channel object by the text in FormMain.COMCHANNEL[channel, 0]. "Serial" uses
        /// mSerialChannel, and both "TCP Gate" and "TCP" use mTCPChannel with the same index.
        /// </summary>
        private void CreateAndOpenChannelAndDriver()
        {
            if (FormMain.COMCHANNEL[channel, 0] == "Serial")
            {
                this.mDriver = new ModbusUpdateDriver();
                this.mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[channel];
                this.mDriver.InitDriver(null);
            }
            if (FormMain.COMCHANNEL[channel, 0] == "TCP Gate")
            {
                this.mDriver = new ModbusUpdateDriver();
                this.mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                this.mDriver.InitDriver(null);
            }
            if (FormMain.COMCHANNEL[channel, 0] == "TCP")
            {
                this.mDriver = new ModbusUpdateDriver();
                this.mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                this.mDriver.InitDriver(null);
            }
            (this.mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds((double)FormTransferChannel.timeout);
        }
        /// <summary>
        /// Builds one unnamed variable for a single holding register, readable and writable at the
        /// same address. It assigns it to mStatus/mStatusItem, replacing whatever the last call
        /// left there, and registers it with the driver.
        /// </summary>
        private void CreateAndRegisterVariables(int register)
        {
            mStatus = new Int64CommunicationVariable("", "", ValueAccess.ReadOnly, 0, Guid.Empty);
            UpdaterItemsList registerList = new UpdaterItemsList();
            ModbusHWAddress hwAddress = new ModbusHWAddress();
            // Convert.ToByte throws OverflowException when the station address is outside 0 to
            // 255.
            hwAddress.StationNumber = Convert.ToByte(realadresamodulu312);
            hwAddress.AnalogType = AnalogType.Int;
            hwAddress.ReadFunctionCode = FunctionCode.ReadHoldingRegs;
            hwAddress.ReadStartingAddress = register;
            hwAddress.ReadQuantityInputs = 1;
            hwAddress.WriteStartingAddress = register;
            // Reads use ReadHoldingRegs and writes use PresetMultipleRegs on the same register
            // number.
            hwAddress.WriteFunctionCode = FunctionCode.PresetMultipleRegs;
            mStatus.CommunicationParameters = hwAddress;
            mStatusItem = new UpdaterItem(mStatus);
            registerList.Add(mStatusItem);
            mDriver.RegisterData(registerList);
        }
        /// <summary>
        /// Registers a block of length registers starting at startadress as m100Variables, with
        /// read only and no write address. Element n starts at startadress + n and asks for length
        /// - n registers. Example: (5, 12) makes element 0 read registers 5 to 16 and element 11
        /// read register 16 alone.
        /// </summary>
        private void CreateAndRegisterVariables100(int startadress, int length)
        {
            m100Variables = new Int64CommunicationVariable[length];
            UpdaterItemsList registerList = new UpdaterItemsList();
            for (int n = 0; n < length; n++)
            {
                if (n == 0)
                {
                    // mStatus is created only on the first pass and shares element 0's hardware
                    // address, so updating mStatusItem covers the whole block.
                    mStatus = new Int64CommunicationVariable("M200 Stavy", "", ValueAccess.ReadOnly, 0, Guid.Empty);
                }
                m100Variables[n] = new Int64CommunicationVariable("" + n, "", ValueAccess.ReadOnly, 0, Guid.Empty);
                ModbusHWAddress hwAddress = new ModbusHWAddress();
                hwAddress.StationNumber = Convert.ToByte(realadresamodulu312);
                hwAddress.AnalogType = AnalogType.Int;
                hwAddress.ReadFunctionCode = FunctionCode.ReadHoldingRegs;
                hwAddress.ReadStartingAddress = startadress + n;
                // The quantity shrinks with n so that each element's request ends at the same last
                // register, startadress + length - 1.
                hwAddress.ReadQuantityInputs = length - n;
                if (n == 0)
                {
                    mStatus.CommunicationParameters = hwAddress;
                    mStatusItem = new UpdaterItem(mStatus);
                    registerList.Add(mStatusItem);
                }

                m100Variables[n].CommunicationParameters = hwAddress;
                UpdaterItem m100Item = new UpdaterItem(m100Variables[n]);
                registerList.Add(m100Item);
            }
            // Callers update only mStatusItem and then read the values straight from
            // m100Variables.
            mDriver.RegisterData(registerList);
        }
        /// <summary>
        /// Runs the reads in a fixed order: firmware, module, address, baud rate, layout, then
        /// output settings. readaddress must come before GbInitialization.Enabled is set, since the
        /// same form fields are used there.
        /// </summary>
        private void readsettings()
        {
            // allowwrite stays false for the whole read sequence and becomes true only after every
            // control has been filled.
            allowwrite = false;
            readfirmware();
            readmodule();

            readaddress();
            readbaudrate();
            readusermode();


            readnastaveni();
            
            // Only addresses 0 and 1 leave the initialization group enabled. Visibility is set
            // separately by readusermode and the size buttons.
            if(realadresamodulu312>1) GbInitialization.Enabled = false;
        
            allowwrite = true;
        }
        /// <summary>
        /// Reads register 1, updating it twice before taking the value. On a failed read the text
        /// box shows an error instead of a number.
        /// </summary>
        private void readfirmware()
        {
            CreateAndRegisterVariables(1);
            mDriver.UpdateItem(mStatusItem);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            long val = mStatus.GetInt64(ValueSelection.Raw, out attributes);
            if (((int)attributes.Quality & 2) == 2)
            {
                LbFirmware.Text = "Firmware: ";
                TbFirmwareHex.Text = "Read error!";
                return;
            }
            LbFirmware.Text = "Firmware: ";
            // Shows decimal and hexadecimal together, so 258 appears as "258 (102)".
            TbFirmwareHex.Text = Convert.ToString(val) + " (" + string.Format("{0:X}", val) + ")";
        }
        /// <summary>
        /// Reads register 0 as a one-register block and checks it against 51.
        /// </summary>
        private void readmodule()
        {
            CreateAndRegisterVariables100(0, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            long val = m100Variables[0].GetInt64(ValueSelection.Raw, out attributes);

            // 51 shows as "51 (33)" with the M312 label. Any other value keeps the previous
            // LbModul text and turns the box red. LbModul.Text is later passed to
            // FormRegisterList.
            if (val == 51)
            {
                LbModul.Text = "M312";
                TbModulHexa.Text = Convert.ToString(val) + " (" + string.Format("{0:X}", val) + ")";
                TbModulHexa.BackColor = SystemColors.Control;
            }
            else
            {
                TbModulHexa.Text = Convert.ToString(val) + " (" + string.Format("{0:X}", val) + ")";
                TbModulHexa.BackColor = Color.Red;
            }
        }
        /// <summary>
        /// Reads registers 2 and 3 as one block. Register 3's low byte is the address stored in the
        /// device, and register 2's bit 0x0100 marks the INIT state.
        /// </summary>
        private void readaddress()
        {
            CreateAndRegisterVariables100(2, 2);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            long val = m100Variables[0].GetInt64(ValueSelection.Raw, out attributes);
            long adr = m100Variables[1].GetInt64(ValueSelection.Raw, out attributes);
            // Only the low byte counts, so 0x0D34 gives address 0x34 = 52. Register 3's high byte
            // is the baud code that readbaudrate reads.
            readadresamodulu312 = Convert.ToInt32(adr & 0x00FF);
            if ((val & 0x0100) > 0)
            {
                TbAddress.Text = Convert.ToString(readadresamodulu312) + " (INIT)";
                TbAddress.BackColor = Color.Yellow;
            }
            else
            {
                TbAddress.Text = Convert.ToString(readadresamodulu312);
                TbAddress.BackColor = SystemColors.Control;
                // In the normal state, a red box means the stored address differs from the address
                // this form talks to (realadresamodulu312).
                if (readadresamodulu312 != realadresamodulu312)
                {
                    TbAddress.BackColor = Color.Red;
                }
            }
            // The title always shows the address used for communication, while CbNewAddress is
            // preset to the address read from the device.
            this.Text = "M312 (" + Convert.ToString(realadresamodulu312) + ")";
            CbNewAddress.Text = Convert.ToString(readadresamodulu312);
        }
        /// <summary>
        /// Decodes the high byte of register 3 into a baud rate. Codes 10 to 17 map to 1200 to
        /// 115200, so 0x0D05 gives (0x0D00 &gt;&gt; 8) = 13 and "9600". Any other code leaves the
        /// previous text and only turns the box red.
        /// </summary>
        private void readbaudrate()
        {
            CreateAndRegisterVariables100(3, 1);
            mDriver.UpdateItem(mStatusItem);
            CbBaudrate.BackColor = SystemColors.Window;
            longvalue = m100Variables[0].GetInt64(ValueSelection.Raw, out attributes);
            br = Convert.ToInt16((longvalue & 0xFF00) >> 8);
            if (br == 10) CbBaudrate.Text = "1200";
            else if (br == 11) CbBaudrate.Text = "2400";
            else if (br == 12) CbBaudrate.Text = "4800";
            else if (br == 13) CbBaudrate.Text = "9600";
            else if (br == 14) CbBaudrate.Text = "19200";
            else if (br == 15) CbBaudrate.Text = "38400";
            else if (br == 16) CbBaudrate.Text = "57600";
            else if (br == 17) CbBaudrate.Text = "115200";
            else CbBaudrate.BackColor = Color.Red;

        }
        /// <summary>
        /// Reads no register. It sets the layout from FormMain.heslo: 0 gives the narrow 320 x 520
        /// view with no baud rate or initialization, 1 gives 480 x 650 with initialization, and 2
        /// gives 480 x 520 without it. Any other value leaves the layout unchanged.
        /// </summary>
        private void readusermode()
        {
            if (FormMain.heslo == 0)
            {
                LbBaudrate.Visible = false;
                CbBaudrate.Visible = false;
                // bordersize is added to both dimensions, so it must be set before this runs, as
                // Form300_Load does.
                this.MinimumSize = new Size(320 + bordersize, 520 + bordersize);
                this.MaximumSize = new Size(320 + bordersize, 520 + bordersize);
                this.Size = new Size(320 + bordersize, 520 + bordersize);
                GbInitialization.Visible = false;
                PbMinSize.Visible = false;
                PbMaxSize.Visible = false;
            }
            if (FormMain.heslo == 1)
            {

                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                
                this.MinimumSize = new Size(480 + bordersize, 650 + bordersize);
                this.MaximumSize = new Size(480 + bordersize, 650 + bordersize);
                this.Size = new Size(480 + bordersize, 650 + bordersize);
                GbInitialization.Visible = true;
                groupBox3.Visible = true;
                PbMinSize.Visible = true;
            }
            if (FormMain.heslo == 2)
            {

                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                groupBox3.Visible = true;
                this.MinimumSize = new Size(480 + bordersize, 520 + bordersize);
                this.MaximumSize = new Size(480 + bordersize, 520 + bordersize);
                this.Size = new Size(480 + bordersize, 520 + bordersize);
                GbInitialization.Visible = false;
                PbMinSize.Visible = true;
            }
        }
        /// <summary>
        /// Reads registers 5 to 16 in one block and fills the per-output combo boxes and radio
        /// buttons for outputs 1 to 8. The quality of these reads is not checked, so a failed read
        /// still fills the controls from whatever values the variables hold.
        /// </summary>
        private void readnastaveni()
        {
            Monitor.Enter(this);
            try
            {
            CreateAndRegisterVariables100(5, 12);

            mDriver.UpdateItem(mStatusItem);
            long val = m100Variables[0].GetInt64(ValueSelection.Raw, out attributes);

            // Register 5's high byte holds one bit per output for the offline state: bit 8 is
            // output 1, up to bit 15 for output 8.
            if ((val & 0x0100) > 0)
            {
                CbOfflineSSR1.Text = "OC On";
            }
            if ((val & 0x0200) > 0)
            {
                CbOfflineSSR2.Text = "OC On";
            }
            if ((val & 0x0400) > 0)
            {
                CbOfflineSSR3.Text = "OC On";
            }
            if ((val & 0x0800) > 0)
            {
                CbOfflineSSR4.Text = "OC On";
            }
            if ((val & 0x1000) > 0)
            {
                CbOfflineSSR5.Text = "OC On";
            }
            if ((val & 0x2000) > 0)
            {
                CbOfflineSSR6.Text = "OC On";
            }
            if ((val & 0x4000) > 0)
            {
                CbOfflineSSR7.Text = "OC On";
            }
            if ((val & 0x8000) > 0)
            {
                CbOfflineSSR8.Text = "OC On";
            }

            if ((val & 0x0100) == 0)
            {
                CbOfflineSSR1.Text = "OC Off";
            }
            if ((val & 0x0200) == 0)
            {
                CbOfflineSSR2.Text = "OC Off";
            }
            if ((val & 0x0400) == 0)
            {
                CbOfflineSSR3.Text = "OC Off";
            }
            if ((val & 0x0800) == 0)
            {
                CbOfflineSSR4.Text = "OC Off";
            }
            if ((val & 0x1000) == 0)
            {
                CbOfflineSSR5.Text = "OC Off";
            }
            if ((val & 0x2000) == 0)
            {
                CbOfflineSSR6.Text = "OC Off";
            }
            if ((val & 0x4000) == 0)
            {
                CbOfflineSSR7.Text = "OC Off";
            }
            if ((val & 0x8000) == 0)
            {
                CbOfflineSSR8.Text = "OC Off";
            }

            // Register 5's low byte is applied last and overrides with "None" where its bit is
            // clear. Example: 0x0101 gives output 1 "OC On", while output 2 has bits 9 and 1 clear
            // and ends as "None".
            if ((val & 0x0001) == 0)
            {
                CbOfflineSSR1.Text = "None";
            }
            if ((val & 0x0002) == 0)
            {
                CbOfflineSSR2.Text = "None";
            }
            if ((val & 0x0004) == 0)
            {
                CbOfflineSSR3.Text = "None";
            }
            if ((val & 0x0008) == 0)
            {
                CbOfflineSSR4.Text = "None";
            }
            if ((val & 0x0010) == 0)
            {
                CbOfflineSSR5.Text = "None";
            }
            if ((val & 0x0020) == 0)
            {
                CbOfflineSSR6.Text = "None";
            }
            if ((val & 0x0040) == 0)
            {
                CbOfflineSSR7.Text = "None";
            }
            if ((val & 0x0080) == 0)
            {
                CbOfflineSSR8.Text = "None";
            }

            // Register 7 is read before register 6 on purpose. Its low byte sets the start state
            // to OC On or Off, and its high byte chooses PWM or SSR for each output.
            val = m100Variables[2].GetInt64(ValueSelection.Raw, out attributes);
            if ((val & 0x0001) > 0)
            {
                CbStartSSR1.Text = "OC On";
            }
            if ((val & 0x0002) > 0)
            {
                CbStartSSR2.Text = "OC On";
            }
            if ((val & 0x0004) > 0)
            {
                CbStartSSR3.Text = "OC On";
            }
            if ((val & 0x0008) > 0)
            {
                CbStartSSR4.Text = "OC On";
            }
            if ((val & 0x0010) > 0)
            {
                CbStartSSR5.Text = "OC On";
            }
            if ((val & 0x0020) > 0)
            {
                CbStartSSR6.Text = "OC On";
            }
            if ((val & 0x0040) > 0)
            {
                CbStartSSR7.Text = "OC On";
            }
            if ((val & 0x0080) > 0)
            {
                CbStartSSR8.Text = "OC On";
            }

            if ((val & 0x0001) == 0)
            {
                CbStartSSR1.Text = "OC Off";
            }
            if ((val & 0x0002) == 0)
            {
                CbStartSSR2.Text = "OC Off";
            }
            if ((val & 0x0004) == 0)
            {
                CbStartSSR3.Text = "OC Off";
            }
            if ((val & 0x0008) == 0)
            {
                CbStartSSR4.Text = "OC Off";
            }
            if ((val & 0x0010) == 0)
            {
                CbStartSSR5.Text = "OC Off";
            }
            if ((val & 0x0020) == 0)
            {
                CbStartSSR6.Text = "OC Off";
            }
            if ((val & 0x0040) == 0)
            {
                CbStartSSR7.Text = "OC Off";
            }
            if ((val & 0x0080) == 0)
            {
                CbStartSSR8.Text = "OC Off";
            }

            // Each output always gets exactly one radio button checked: PWM when its high-byte bit
            // is set, SSR otherwise.
            if ((val & 0x0100) > 0)
            {
                RbPWMRelay1.Checked = true;
            }
            else
            {
                RbSSRRelay1.Checked = true;
            }
            if ((val & 0x0200) > 0)
            {
                RbPWMRelay2.Checked = true;
            }
            else
            {
                RbSSRRelay2.Checked = true;
            }
            if ((val & 0x0400) > 0)
            {
                RbPWMRelay3.Checked = true;
            }
            else
            {
                RbSSRRelay3.Checked = true;
            }
            if ((val & 0x0800) > 0)
            {
                RbPWMRelay4.Checked = true;
            }
            else
            {
                RbSSRRelay4.Checked = true;
            }
            if ((val & 0x1000) > 0)
            {
                RbPWMRelay5.Checked = true;
            }
            else
            {
                RbSSRRelay5.Checked = true;
            }
            if ((val & 0x2000) > 0)
            {
                RbPWMRelay6.Checked = true;
            }
            else
            {
                RbSSRRelay6.Checked = true;
            }
            if ((val & 0x4000) > 0)
            {
                RbPWMRelay7.Checked = true;
            }
            else
            {
                RbSSRRelay7.Checked = true;
            }
            if ((val & 0x8000) > 0)
            {
                RbPWMRelay8.Checked = true;
            }
            else
            {
                RbSSRRelay8.Checked = true;
            }

            // Register 6 is handled after register 7, so its "None" assignments override the start
            // states just set.
            val = m100Variables[1].GetInt64(ValueSelection.Raw, out attributes);
            // The low byte is the offline time, so 0x0F1E shows "30".
            CbOfflineTime.Text = Convert.ToString(val & 0x00FF);

            if ((val & 0x0100) == 0)
            {
                CbStartSSR1.Text = "None";
            }
            if ((val & 0x0200) == 0)
            {
                CbStartSSR2.Text = "None";
            }
            if ((val & 0x0400) == 0)
            {
                CbStartSSR3.Text = "None";
            }
            if ((val & 0x0800) == 0)
            {
                CbStartSSR4.Text = "None";
            }
            if ((val & 0x1000) == 0)
            {
                CbStartSSR5.Text = "None";
            }
            if ((val & 0x2000) == 0)
            {
                CbStartSSR6.Text = "None";
            }
            if ((val & 0x4000) == 0)
            {
                CbStartSSR7.Text = "None";
            }
            if ((val & 0x8000) == 0)
            {
                CbStartSSR8.Text = "None";
            }

            // Registers 8 to 16 hold tenths: 25 shows as "2.5", formatted with the current
            // culture's decimal separator. Register 8 is the PWM period and registers 9 to 16 are
            // the on-times for outputs 1 to 8.
            val = m100Variables[3].GetInt64(ValueSelection.Raw, out attributes);
            double dbl = (double)val;
            CbPWMTime.Text = string.Format("{0:F1}", dbl / 10);

            val = m100Variables[4].GetInt64(ValueSelection.Raw, out attributes);
            dbl = (double)val;
            CbSSROnTime1.Text = string.Format("{0:F1}", dbl / 10);

            val = m100Variables[5].GetInt64(ValueSelection.Raw, out attributes);
            dbl = (double)val;
            CbSSROnTime2.Text = string.Format("{0:F1}", dbl / 10);

            val = m100Variables[6].GetInt64(ValueSelection.Raw, out attributes);
            dbl = (double)val;
            CbSSROnTime3.Text = string.Format("{0:F1}", dbl / 10);

            val = m100Variables[7].GetInt64(ValueSelection.Raw, out attributes);
            dbl = (double)val;
            CbSSROnTime4.Text = string.Format("{0:F1}", dbl / 10);

            val = m100Variables[8].GetInt64(ValueSelection.Raw, out attributes);
            dbl = (double)val;
            CbSSROnTime5.Text = string.Format("{0:F1}", dbl / 10);
            
            val = m100Variables[9].GetInt64(ValueSelection.Raw, out attributes);
            dbl = (double)val;
            CbSSROnTime6.Text = string.Format("{0:F1}", dbl / 10);
            
            val = m100Variables[10].GetInt64(ValueSelection.Raw, out attributes);
            dbl = (double)val;
            CbSSROnTime7.Text = string.Format("{0:F1}", dbl / 10);

            val = m100Variables[11].GetInt64(ValueSelection.Raw, out attributes);
            dbl = (double)val;
            CbSSROnTime8.Text = string.Format("{0:F1}", dbl / 10);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Stops ReadingTimer, sets bit 0 of register 2 through a read-modify-write, then rewrites
        /// register 3. ReadingTimer is restarted on both the failure path and the success path.
        /// </summary>
        private void writealltoeeprom()
        {
            ReadingTimer.Enabled = false;

            SetMaskValue(0x01, 1, 2);
            // Reads the attributes again after SetMaskValue and stops before the second write if
            // quality bit value 2 is set.
            mStatus.GetInt64(ValueSelection.Raw, out attributes);
            if (((int)attributes.Quality & 2) == 2)
            {
                ReadingTimer.Enabled = true;
                return;
            }
            // With mask 0 and value 0, register 3 is read and written back with its value
            // unchanged: v & ~0 = v, then v | 0 = v.
            SetMaskValue(0x00, 0, 3);

            string message = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
            string caption = "Writing to EEPROM finished";
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            DialogResult result;

            // Displays the MessageBox.
            result = MessageBox.Show(message, caption, buttons);

            ReadingTimer.Enabled = true;
        }
        /// <summary>
        /// bordersize and the device address must be set before readsettings, because readusermode
        /// uses bordersize and every register read uses the address as the station number.
        /// </summary>
        private void Form300_Load(object sender, EventArgs e)
        {
            bordersize = SystemInformation.FrameBorderSize.Width;
            realadresamodulu312 = FormTransferChannel.adress;
            readsettings();
            // createresumedata runs after the first read, and the timer is started only after
            // everything is loaded.
            createresumedata();
            ReadingTimer.Enabled = true;
        }
        /// <summary>
        /// Undoes the load work: stops the timer, removes this address from frmTransfer and from a
        /// new Popis, and decrements the shared FormMain.reading counter.
        /// </summary>
        private void Form300_FormClosed(object sender, FormClosedEventArgs e)
        {
            ReadingTimer.Enabled = false;
            frmTransfer.BlockRemove(realadresamodulu312);
            Popis popis = new Popis();
            popis.Remove(channel, realadresamodulu312);
            FormMain.reading--;
        }
        /// <summary>
        /// F5 repeats the full read and F8 runs the EEPROM write.
        /// </summary>
        private void Form300_KeyDown(object sender, KeyEventArgs e)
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
        /// Fills a 3 x 8 table for FormMain.FormResume. Row 0 holds channel, address, module name
        /// and output count, row 1 holds the output names SSR1 to SSR8, and row 2 and the unused
        /// cells of row 0 stay null.
        /// </summary>
        private void createresumedata()
        {
            string[,] resume = new string[3, 8];
            resume[0, 0] = channel.ToString();
            resume[0, 1] = realadresamodulu312.ToString();
            resume[0, 2] = "M312";
            resume[0, 3] = "8";

            resume[1, 0] = "SSR1";
            resume[1, 1] = "SSR2";
            resume[1, 2] = "SSR3";
            resume[1, 3] = "SSR4";
            resume[1, 4] = "SSR5";
            resume[1, 5] = "SSR6";
            resume[1, 6] = "SSR7";
            resume[1, 7] = "SSR8";

            FormMain.FormResume.Add(resume);

            
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            graph_demo.FormGraph formGraph = new graph_demo.FormGraph();
            formGraph.Show();
        }
        /// <summary>
        /// This handler and createRegisterFileToolStripMenuItem_Click open FormRegisterList with
        /// the same arguments except the last flag: true here and false there.
        /// </summary>
        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegisterList formRegisterList = new FormRegisterList(frmTransfer, LbModul.Text, realadresamodulu312, channel, true);
            formRegisterList.Show();
        }
        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegisterList formRegisterList = new FormRegisterList(frmTransfer, LbModul.Text, realadresamodulu312, channel, false);
            formRegisterList.Show();
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            readsettings();
        }

        /// <summary>
        /// Expands to 480 x 520 with initialization hidden. When FormMain.heslo is 1, it grows
        /// further to 480 x 650 and shows initialization, matching readusermode.
        /// </summary>
        private void PbMaxSize_Click(object sender, EventArgs e)
        {
            this.MinimumSize = new Size(480 + bordersize, 520 + bordersize);
            this.MaximumSize = new Size(480 + bordersize, 520 + bordersize);
            this.Size = new Size(480 + bordersize, 520 + bordersize);
            PbMaxSize.Visible = false;
            PbMinSize.Visible = true;
            GbInitialization.Visible = false;
            if (FormMain.heslo == 1)
            {
                this.MinimumSize = new Size(480 + bordersize, 650 + bordersize);
                this.MaximumSize = new Size(480 + bordersize, 650 + bordersize);
                this.Size = new Size(480 + bordersize, 650 + bordersize);
                GbInitialization.Visible = true;
            }
        }

        /// <summary>
        /// Returns to the narrow 320 x 520 layout of user level 0 and swaps which size button is
        /// visible.
        /// </summary>
        private void PbMinSize_Click(object sender, EventArgs e)
        {
            this.MinimumSize = new Size(320 + bordersize, 520 + bordersize);
            this.MaximumSize = new Size(320 + bordersize, 520 + bordersize);
            this.Size = new Size(320 + bordersize, 520 + bordersize);
            PbMaxSize.Visible = true;
            PbMinSize.Visible = false;
            GbInitialization.Visible = false;
        }


    }
}
