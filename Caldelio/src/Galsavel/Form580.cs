/*
 * Runs a window that configures and monitors one Modbus station of module type M580, which has
 * eight analog input channels. On load it reads the module's identity, address, baud rate and
 * per-channel range and enable registers through a ModbusUpdateDriver. Each of those reads first
 * rebuilds the shared mStatus/mStatusItem pair, then calls UpdateItem, then reads the variable.
 * Setting changes go through SetMaskValue, which reads one holding register, changes some bits and
 * writes it back. A 250 ms timer sends no Modbus requests: it reads the shared FormMain.Blocks
 * cache through Register and copies scaled channel values into FormMain.FormResume through Popis.
 * An initialization path writes command words to register 2, finds a serial calibrator by probing
 * ports, and checks one channel reading against an expected count.
 */
#pragma warning disable 109
namespace Galsavel {
    using System;
    using System.Collections.Generic;
    using System.IO.Ports;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using System.Threading;
    using ESG.RcWare.SCADA.Runtime.Shared.Data;
    using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
    using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;

    public partial class Form580 : Form {
        /// <summary>
        /// The transfer form passed in; it releases this station's block when the window closes and
        /// is handed on to the register list windows.
        /// </summary>
        private Caldelio.FormTransferChannel frmTransfer;

        /// <summary>
        /// Filled by CreateAndRegisterVariables100 with one variable per register from the start
        /// address; readers index it from 0.
        /// </summary>
        private Int64CommunicationVariable[] m100Variables;
        /// <summary>
        /// Variable for the most recent request; every CreateAndRegisterVariables call replaces it.
        /// A read must therefore follow its own create and UpdateItem calls, before any other
        /// helper runs.
        /// </summary>
        private Int64CommunicationVariable mStatus;
        /// <summary>
        /// Updater item that wraps mStatus; it is the item passed to UpdateItem and WriteItem.
        /// </summary>
        private UpdaterItem mStatusItem;
        private ModbusUpdateDriver mDriver;
        /// <summary>
        /// Quality and attributes from the last read. SetMaskValue, writealltoeeprom and the
        /// initialization helpers all share this field instead of keeping a local copy.
        /// </summary>
        private RuntimeValueAttributes attributes;

        /// <summary>
        /// Port names captured once, when the form is created. The calibrator search in
        /// BtInitialization_Click probes only these names, so a port attached later is not seen
        /// until a new window is opened.
        /// </summary>
        private string[] ports = SerialPort.GetPortNames();

        /// <summary>
        /// Guard for the range and baud-rate combo handlers. It is false while readsettings fills
        /// those controls from the device, so the assignments are not written back to the module.
        /// </summary>
        private bool allowwrite;
        /// <summary>
        /// Station number used on the wire, taken from FormTransferChannel.adress in Form580_Load.
        /// Every Modbus address built in this class uses it.
        /// </summary>
        private int realadresamodulu580;
        /// <summary>
        /// Address that the device reports in the low byte of register 3; readaddress compares it
        /// with the station number and marks a mismatch in red.
        /// </summary>
        private int readadresamodulu580;
        /// <summary>
        /// Frame border width, added to every fixed window size set here.
        /// </summary>
        private int bordersize;
        /// <summary>
        /// Index into the FormMain channel tables and the transfer-channel arrays.
        /// </summary>
        private int channel;
        /// <summary>
        /// Baud-rate code held in the high byte of register 3, where codes 10 to 17 stand for 1200
        /// to 115200.
        /// </summary>
        private int br;
        /// <summary>
        /// Scratch value for read-modify-write steps and for decoding registers; several methods
        /// overwrite it.
        /// </summary>
        private long longvalue;
        /// <summary>
        /// Scratch value for the timer's two-word sum; the timer also reuses it for the EEPROM
        /// write count.
        /// </summary>
        private long uptime;
        /// <summary>
        /// Address text that is put back when a new address entry is rejected.
        /// </summary>
        private string lastvalue;
        /// <summary>
        /// Last raw register value as decimal text. readiniceprom and hodnotachannelu set it, and
        /// their callers parse it.
        /// </summary>
        private string vysledek;

        /// <summary>
        /// For channel n, rn is the span and dn the offset, and the timer computes qn = rn / 65535
        /// * raw - dn. With the -50+50A range r = 100 and d = 50, so raw 0 gives -50 and raw 65535
        /// gives +50. Until a range is read or chosen both stay 0, and the channel shows 0.
        /// </summary>
        private double r1;
        private double r2;
        private double r3;
        private double r4;
        private double r5;
        private double r6;
        private double r7;
        private double r8;
        private double d1;
        private double d2;
        private double d3;
        private double d4;
        private double d5;
        private double d6;
        private double d7;
        private double d8;
        /// <summary>
        /// qn holds the last scaled value of channel n that the timer displayed.
        /// </summary>
        private double q1;
        private double q2;
        private double q3;
        private double q4;
        private double q5;
        private double q6;
        private double q7;
        private double q8;

        /// <summary>
        /// The channel comes from the static FormTransferChannel.kanal, not from the argument. The
        /// driver is built here, but the station address is set only in Form580_Load, so no
        /// register access may happen before Load runs.
        /// </summary>
        public Form580(Caldelio.FormTransferChannel frmTransfer) {
            this.channel = Caldelio.FormTransferChannel.kanal;
            this.frmTransfer = frmTransfer;
            InitializeComponent();
            CreateAndOpenChannelAndDriver();
        }

        /// <summary>
        /// Read-modify-write of one holding register: it reads the register, clears the bits in
        /// mask, ORs in setvalue and writes the result back. For example, current 0x0D05 with mask
        /// 0x00FF and setvalue 7 writes 0x0D07. setvalue is not masked, and every call in this
        /// class passes a value that fits inside its mask. If the read quality is Bad, it shows a
        /// message box and writes nothing.
        /// </summary>
        private void SetMaskValue(long mask, ushort setvalue, int adress) {
            this.CreateAndRegisterVariables(adress);
            this.mDriver.UpdateItem(this.mStatusItem);
            this.longvalue = this.mStatus.GetInt64(ValueSelection.Value, out attributes);
            bool zaskrtnuto = ((int)attributes.Quality & (int)QualityCodes.Bad) == (int)QualityCodes.Bad;
            if (zaskrtnuto == true) {
                const string message = "Set error!";
                const string caption = "Set error!";
                var result = MessageBox.Show(message, caption, MessageBoxButtons.OK);
            }
            else {
                this.longvalue &= ~mask;
                this.longvalue |= setvalue;
                this.mStatus.SetInt64Value(ValueSelection.ModifiedValue, this.longvalue, attributes);
                this.mDriver.WriteItem(this.mStatusItem);
            }
        }

        /// <summary>
        /// Chooses the channel object from the type string in FormMain.COMCHANNEL; "TCP Gate" and
        /// "TCP" both take the entry from mTCPChannel. The driver's maximum telegram duration is
        /// then set from FormTransferChannel.timeout, in milliseconds.
        /// </summary>
        private void CreateAndOpenChannelAndDriver() {
            if (FormMain.COMCHANNEL[channel, 0] == "Serial") {
                this.mDriver = new ModbusUpdateDriver();
                this.mDriver.AssociatedChannel = Caldelio.FormTransferChannel.mSerialChannel[this.channel];
                this.mDriver.InitDriver(null);
            }
            if (FormMain.COMCHANNEL[channel, 0] == "TCP Gate") {
                this.mDriver = new ModbusUpdateDriver();
                this.mDriver.AssociatedChannel = Caldelio.FormTransferChannel.mTCPChannel[this.channel];
                this.mDriver.InitDriver(null);
            }
            if (FormMain.COMCHANNEL[channel, 0] == "TCP") {
                this.mDriver = new ModbusUpdateDriver();
                this.mDriver.AssociatedChannel = Caldelio.FormTransferChannel.mTCPChannel[this.channel];
                this.mDriver.InitDriver(null);
            }
            (this.mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(Caldelio.FormTransferChannel.timeout);
        }

        /// <summary>
        /// Builds a one-register variable for the current station at the given address. It reads
        /// with ReadHoldingRegisters and writes with WriteMultipleRegisters, and it is registered
        /// with the driver. It replaces mStatus and mStatusItem, so any earlier variable is no
        /// longer the one updated.
        /// </summary>
        private void CreateAndRegisterVariables(int register) {
            this.mStatus = new Int64CommunicationVariable("", "", ValueAccess.ReadWrite, 0L, System.Guid.Empty);
            UpdaterItemsList list = new UpdaterItemsList();
            ModbusHWAddress mbHWAddress = new ModbusHWAddress();
            mbHWAddress.StationNumber = System.Convert.ToByte(this.realadresamodulu580);
            mbHWAddress.AnalogType = AnalogType.Int;
            mbHWAddress.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
            mbHWAddress.ReadStartingAddress = register;
            mbHWAddress.ReadQuantityInputs = 1;
            mbHWAddress.WriteStartingAddress = register;
            mbHWAddress.WriteFunctionCode = FunctionCode.WriteMultipleRegisters;
            this.mStatus.CommunicationParameters = mbHWAddress;
            this.mStatusItem = new UpdaterItem(this.mStatus);
            list.Add(this.mStatusItem);
            this.mDriver.RegisterData(list);
        }

        /// <summary>
        /// Registers length variables, where the i-th reads from startadress + i with quantity
        /// length - i, so element 0 spans the whole range. mStatus gets the same address as element
        /// 0 and becomes mStatusItem; callers update only mStatusItem and then read from
        /// m100Variables. Example with start 2 and length 2: element 0 reads register 2 with
        /// quantity 2, and element 1 reads register 3 with quantity 1.
        /// </summary>
        private void CreateAndRegisterVariables100(int startadress, int length) {
            this.m100Variables = new Int64CommunicationVariable[length];
            UpdaterItemsList list = new UpdaterItemsList();
            for (int i = 0; i < length; ++i) {
                if (i == 0) {
                    this.mStatus = new Int64CommunicationVariable("M580 Stavy", "", ValueAccess.ReadWrite, 0L, System.Guid.Empty);
                }

                this.m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "", ValueAccess.ReadWrite, 0L, System.Guid.Empty);
                ModbusHWAddress mbHWAddress = new ModbusHWAddress();
                mbHWAddress.StationNumber = System.Convert.ToByte(this.realadresamodulu580);
                mbHWAddress.AnalogType = AnalogType.Int;
                mbHWAddress.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
                mbHWAddress.ReadStartingAddress = startadress + i;
                mbHWAddress.ReadQuantityInputs = length - i;
                if (i == 0) {
                    this.mStatus.CommunicationParameters = mbHWAddress;
                    mStatusItem = new UpdaterItem(this.mStatus);
                    list.Add(mStatusItem);
                }
                this.m100Variables[i].CommunicationParameters = mbHWAddress;
                UpdaterItem mNewItem = new UpdaterItem(this.m100Variables[i]);
                list.Add(mNewItem);
            }
            this.mDriver.RegisterData(list);
        }

        /// <summary>
        /// Refreshes every settings panel from the device, with writes from the combo handlers held
        /// off until the reads finish. It is called at load, on F5, from the Refresh menu item, and
        /// after a successful initialization.
        /// </summary>
        private void readsettings() {

            allowwrite = false;
            readfirmware();
            readmodule();
            readaddress();
            readbaudrate();
            readusermode();
            readnastaveni();

            // For any station address above 1, the initialization group is disabled.
            if (this.realadresamodulu580 > 1) {
                GbInitialization.Enabled = false;
            }

            allowwrite = true;
        }

        /// <summary>
        /// Reads register 1 twice in a row and keeps the second result. The value is shown in
        /// decimal and hex, so 258 appears as "258 (102)"; a Bad quality shows "Read error!"
        /// instead.
        /// </summary>
        private void readfirmware() {
            this.CreateAndRegisterVariables(1);
            this.mDriver.UpdateItem(this.mStatusItem);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attributes;
            long value = this.mStatus.GetInt64(ValueSelection.Value, out attributes);
            if (((int)attributes.Quality & (int)QualityCodes.Bad) == (int)QualityCodes.Bad) {
                LbFirmware.Text = "Firmware: ";
                TbFirmwareHex.Text = "Read error!";
                return;
            }
            LbFirmware.Text = "Firmware: ";
            TbFirmwareHex.Text = Convert.ToString(value) + " (" + String.Format("{0:X}", value) + ")";
        }

        /// <summary>
        /// Reads register 0 without checking quality. Only the value 88 sets the label to M580 and
        /// keeps the normal background; any other value is shown on red.
        /// </summary>
        private void readmodule() {
            this.CreateAndRegisterVariables100(0, 1);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attributes;
            long value = this.m100Variables[0].GetInt64(ValueSelection.Value, out attributes);
            if (value == 88) {
                LbModul.Text = "M580";
                TbModulHexa.Text = Convert.ToString(value) + " (" + String.Format("{0:X}", value) + ")";
                TbModulHexa.BackColor = System.Drawing.SystemColors.Control;
            }
            else {
                TbModulHexa.Text = Convert.ToString(value) + " (" + String.Format("{0:X}", value) + ")";
                TbModulHexa.BackColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Reads registers 2 and 3 in one request. The device address is the low byte of register
        /// 3, so 0x0D05 gives 5. If bit 0x100 of register 2 is set, the address shows "(INIT)" on
        /// yellow; otherwise it turns red when it differs from the station address. The title
        /// becomes, for example, "M580 (5)", and the new-address box is seeded with the reported
        /// address.
        /// </summary>
        private void readaddress() {
            this.CreateAndRegisterVariables100(2, 2);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attributes;
            long value2 = this.m100Variables[0].GetInt64(ValueSelection.Value, out attributes);
            long value = this.m100Variables[1].GetInt64(ValueSelection.Value, out attributes);
            readadresamodulu580 = Convert.ToInt32(value & 0xFF);

            if ((value2 & 256) > 0) {
                TbAddress.Text = Convert.ToString(readadresamodulu580) + " (INIT)";
                TbAddress.BackColor = System.Drawing.Color.Yellow;
            }
            else {
                TbAddress.Text = Convert.ToString(readadresamodulu580);
                TbAddress.BackColor = System.Drawing.SystemColors.Control;
                if (readadresamodulu580 != this.realadresamodulu580) {
                    TbAddress.BackColor = System.Drawing.Color.Red;
                }
            }

            this.Text = "M580 (" + Convert.ToString(this.realadresamodulu580) + ")";
            CbNewAddress.Text = Convert.ToString(readadresamodulu580);
        }

        /// <summary>
        /// The baud code is the high byte of register 3; for example, 0x0D05 gives code 13, shown
        /// as 9600. A code outside 10 to 17 leaves the text unchanged and turns the box red.
        /// </summary>
        private void readbaudrate() {
            this.CreateAndRegisterVariables100(3, 1);
            this.mDriver.UpdateItem(this.mStatusItem);
            CbBaudrate.BackColor = System.Drawing.SystemColors.Window;
            RuntimeValueAttributes attributes;
            longvalue = this.m100Variables[0].GetInt64(ValueSelection.Value, out attributes);
            br = Convert.ToInt16((longvalue & 0xFF00) >> 8);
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
                CbBaudrate.BackColor = System.Drawing.Color.Red;
        }

        /// <summary>
        /// Sets the layout by FormMain.heslo. Value 0 gives a compact 320x300 window with settings
        /// only. Value 1 gives 630x455 with the initialization group. Value 2 gives 630x300 without
        /// that group. Any other value leaves the layout unchanged. Minimum and maximum are set
        /// equal, which fixes the size.
        /// </summary>
        private void readusermode() {
            if (FormMain.heslo == 0) {
                this.MinimumSize = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
                this.MaximumSize = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
                this.Size = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
                LbBaudrate.Visible = false;
                CbBaudrate.Visible = false;
                GbInitialization.Visible = false;
                PbMinSize.Visible = false;
                PbMaxSize.Visible = false;
            }
            if (FormMain.heslo == 1) {
                this.MaximumSize = new System.Drawing.Size(630 + bordersize, 455 + bordersize);
                this.MinimumSize = new System.Drawing.Size(630 + bordersize, 455 + bordersize);
                this.Size = new System.Drawing.Size(630 + bordersize, 455 + bordersize);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                GbInitialization.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
            }
            if (FormMain.heslo == 2) {
                this.MaximumSize = new System.Drawing.Size(630 + bordersize, 300 + bordersize);
                this.MinimumSize = new System.Drawing.Size(630 + bordersize, 300 + bordersize);
                this.Size = new System.Drawing.Size(630 + bordersize, 300 + bordersize);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
                GbInitialization.Visible = false;
            }
        }

        /// <summary>
        /// Registers 4 and 5 hold four-bit range codes for AI1-AI4 and AI5-AI8, lowest nibble
        /// first. Code 10 in a nibble selects -50+50A, so 0xAAAA selects it for all four channels.
        /// Any other code leaves that combo and its scale factors unchanged.
        /// </summary>
        private void readnastaveni() {
            this.CreateAndRegisterVariables100(4, 2);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes attributes;

            longvalue = this.m100Variables[0].GetInt64(ValueSelection.Value, out attributes);
            if ((longvalue & 0x000F) == 10) {
                r1 = 100;
                d1 = 50;
                CbRangeAI1.Text = "-50+50A";
            }
            if ((longvalue & 0x00F0) == 160) {
                r2 = 100;
                d2 = 50;
                CbRangeAI2.Text = "-50+50A";
            }
            if ((longvalue & 0x0F00) == 2560) {
                r3 = 100;
                d3 = 50;
                CbRangeAI3.Text = "-50+50A";
            }
            if ((longvalue & 0xF000) == 40960) {
                r4 = 100;
                d4 = 50;
                CbRangeAI4.Text = "-50+50A";
            }

            longvalue = this.m100Variables[1].GetInt64(ValueSelection.Value, out attributes);
            if ((longvalue & 0x000F) == 10) {
                r5 = 100;
                d5 = 50;
                CbRangeAI5.Text = "-50+50A";
            }
            if ((longvalue & 0x00F0) == 160) {
                r6 = 100;
                d6 = 50;
                CbRangeAI6.Text = "-50+50A";
            }
            if ((longvalue & 0x0F00) == 2560) {
                r7 = 100;
                d7 = 50;
                CbRangeAI7.Text = "-50+50A";
            }
            if ((longvalue & 0xF000) == 40960) {
                r8 = 100;
                d8 = 50;
                CbRangeAI8.Text = "-50+50A";
            }

            // Register 14 is an enable mask, with bit n-1 for channel n. It is read after the
            // ranges, so a clear bit overrides the combo with "Disable" and sets the unit to "x".
            this.CreateAndRegisterVariables(14);
            this.mDriver.UpdateItem(this.mStatusItem);
            longvalue = this.mStatus.GetInt64(ValueSelection.Value, out attributes);
            if ((longvalue & 1) == 0) {
                CbRangeAI1.Text = "Disable";
                AnalogInputsUnit1.Text = "x";
            }
            if ((longvalue & 2) == 0) {
                CbRangeAI2.Text = "Disable";
                AnalogInputsUnit2.Text = "x";
            }
            if ((longvalue & 4) == 0) {
                CbRangeAI3.Text = "Disable";
                AnalogInputsUnit3.Text = "x";
            }
            if ((longvalue & 8) == 0) {
                CbRangeAI4.Text = "Disable";
                AnalogInputsUnit4.Text = "x";
            }
            if ((longvalue & 16) == 0) {
                CbRangeAI5.Text = "Disable";
                AnalogInputsUnit5.Text = "x";
            }
            if ((longvalue & 32) == 0) {
                CbRangeAI6.Text = "Disable";
                AnalogInputsUnit6.Text = "x";
            }
            if ((longvalue & 64) == 0) {
                CbRangeAI7.Text = "Disable";
                AnalogInputsUnit7.Text = "x";
            }
            if ((longvalue & 128) == 0) {
                CbRangeAI8.Text = "Disable";
                AnalogInputsUnit8.Text = "x";
            }

        }

        /// <summary>
        /// Pauses the timer and sets bit 0 of register 2, then stops if that register's read came
        /// back Bad. Otherwise it rewrites register 3 with mask and value both zero, which writes
        /// its current value back unchanged, and then reports completion. The timer is re-enabled
        /// on both paths.
        /// </summary>
        private void writealltoeeprom() {
            this.ReadingTimer.Enabled = false;
            SetMaskValue(0x0001, 0x0001, 2);
            this.mStatus.GetInt64(ValueSelection.Value, out attributes);
            if (((int)attributes.Quality & (int)QualityCodes.Bad) == (int)QualityCodes.Bad) {
                this.ReadingTimer.Enabled = true;
                return;
            }
            SetMaskValue(0x0000, 0x0000, 3);
            const string message = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
            const string caption = "Writing to EEPROM finished";
            var result = MessageBox.Show(message, caption, MessageBoxButtons.OK);
            this.ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// The border width and station address must be set before readsettings, because the window
        /// sizes and every Modbus address use them. The resume entry is added before the timer
        /// starts writing into it.
        /// </summary>
        private void Form580_Load(object sender, EventArgs e) {
            bordersize = System.Windows.Forms.SystemInformation.FrameBorderSize.Width;
            this.realadresamodulu580 = Caldelio.FormTransferChannel.adress;
            this.readsettings();
            this.createresumedata();
            this.ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// Stops the timer first so that no tick writes into the entry being removed. It then
        /// releases the block through frmTransfer and removes this station's resume entry.
        /// </summary>
        private void Form580_FormClosed(object sender, FormClosedEventArgs e) {
            this.ReadingTimer.Enabled = false;
            frmTransfer.BlockRemove(this.realadresamodulu580);
            Popis PopisformCalys = new Popis();
            PopisformCalys.Remove(this.channel, this.realadresamodulu580);
        }

        /// <summary>
        /// F5 rereads the settings and F8 writes everything to EEPROM. The designer sets
        /// KeyPreview, so these keys work while a child control has focus.
        /// </summary>
        private void Form580_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F5) {
                readsettings();
            }
            if (e.KeyCode == Keys.F8) {
                writealltoeeprom();
            }
        }

        /// <summary>
        /// Accepts 1 to 255 and writes it into the low byte of register 3, keeping the baud code in
        /// the high byte. Entries such as "300" or "0" restore lastvalue. Text that is not a
        /// number, or lies outside the Int16 range, makes Convert.ToInt16 throw, and that also
        /// restores lastvalue.
        /// </summary>
        private void CbNewAddress_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                if (Convert.ToInt16(CbNewAddress.Text) > 255 || Convert.ToInt16(CbNewAddress.Text) <= 0) {
                    CbNewAddress.Text = lastvalue;
                }
                else {
                    ushort sv = (ushort)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(0x00FF, sv, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (System.Exception) {
                CbNewAddress.Text = lastvalue;
            }
        }

        /// <summary>
        /// Remembers the text when the box gets focus, so a rejected entry can revert to it.
        /// </summary>
        private void CbNewAddress_Enter(object sender, EventArgs e) {
            lastvalue = CbNewAddress.Text;
        }

        /// <summary>
        /// Runs the same validation and write as the selection handler, but only when Return is
        /// pressed. Leaving the box afterwards runs the Leave handler, which writes the same value
        /// again.
        /// </summary>
        private void CbNewAddress_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                try {
                    if (Convert.ToInt16(CbNewAddress.Text) > 255 || Convert.ToInt16(CbNewAddress.Text) <= 0) {
                        CbNewAddress.Text = lastvalue;
                    }
                    else {
                        ushort sv = (ushort)Convert.ToInt16(CbNewAddress.Text);
                        SetMaskValue(0x00FF, sv, 3);
                        lastvalue = CbNewAddress.Text;
                    }
                }
                catch (System.Exception) {
                    CbNewAddress.Text = lastvalue;
                }
            }
        }

        /// <summary>
        /// Runs the same validation and write when the box loses focus.
        /// </summary>
        private void CbNewAddress_Leave(object sender, EventArgs e) {
            try {
                if (Convert.ToInt16(CbNewAddress.Text) > 255 || Convert.ToInt16(CbNewAddress.Text) <= 0) {
                    CbNewAddress.Text = lastvalue;
                }
                else {
                    ushort sv = (ushort)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(0x00FF, sv, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (System.Exception) {
                CbNewAddress.Text = lastvalue;
            }
        }

        /// <summary>
        /// Builds the resume entry for FormMain.FormResume. Row 0 holds the channel, station
        /// address, module name and channel count 8, and row 1 holds the channel names. Row 2 stays
        /// null until the timer fills indexes 0 to 7 through Popis.Update, which finds the entry by
        /// the row 0 channel and address text.
        /// </summary>
        private void createresumedata() {
            string[,] resumedata = new string[3, 8];
            resumedata[0, 0] = this.channel.ToString();
            resumedata[0, 1] = this.realadresamodulu580.ToString();
            resumedata[0, 2] = "M580";
            resumedata[0, 3] = "8";

            resumedata[1, 0] = "AI1";
            resumedata[1, 1] = "AI2";
            resumedata[1, 2] = "AI3";
            resumedata[1, 3] = "AI4";
            resumedata[1, 4] = "AI5";
            resumedata[1, 5] = "AI6";
            resumedata[1, 6] = "AI7";
            resumedata[1, 7] = "AI8";

            FormMain.FormResume.Add(resumedata);
        }

        /// <summary>
        /// Opens a new, independent graph window on each click.
        /// </summary>
        private void graphToolStripMenuItem_Click(object sender, EventArgs e) {
            graph_demo.FormGraph graph = new graph_demo.FormGraph();
            graph.Show();
        }

        private void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e) {
            writealltoeeprom();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Opens the register list window with the last argument false; the Open register list item
        /// passes true. It is given the module label text, which reads "M580" only after readmodule
        /// has recognized the module.
        /// </summary>
        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e) {
            Caldelio.FormRegisterList list = new Caldelio.FormRegisterList(this.frmTransfer, this.LbModul.Text, this.realadresamodulu580, this.channel, false);
            list.Show();
        }

        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e) {
            Caldelio.FormRegisterList list = new Caldelio.FormRegisterList(this.frmTransfer, this.LbModul.Text, this.realadresamodulu580, this.channel, true);
            list.Show();
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e) {
            readsettings();
        }

        /// <summary>
        /// Switches to the compact 320x300 layout, hides the initialization group and swaps which
        /// resize picture is visible.
        /// </summary>
        private void PbMinSize_Click(object sender, EventArgs e) {
            this.MinimumSize = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
            this.MaximumSize = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
            this.Size = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
            PbMinSize.Visible = false;
            PbMaxSize.Visible = true;
            GbInitialization.Visible = false;
        }

        /// <summary>
        /// Switches to the wide 630x300 layout; when heslo is 1, it grows to 630x455 and shows the
        /// initialization group.
        /// </summary>
        private void PbMaxSize_Click(object sender, EventArgs e) {
            this.MinimumSize = new System.Drawing.Size(630 + bordersize, 300 + bordersize);
            this.MaximumSize = new System.Drawing.Size(630 + bordersize, 300 + bordersize);
            this.Size = new System.Drawing.Size(630 + bordersize, 300 + bordersize);
            PbMaxSize.Visible = false;
            PbMinSize.Visible = true;
            if (FormMain.heslo == 1) {
                GbInitialization.Visible = true;
                this.MinimumSize = new System.Drawing.Size(630 + bordersize, 455 + bordersize);
                this.MaximumSize = new System.Drawing.Size(630 + bordersize, 455 + bordersize);
                this.Size = new System.Drawing.Size(630 + bordersize, 455 + bordersize);
            }
        }

        /// <summary>
        /// Runs every 250 ms on the UI thread. Each value comes from the FormMain.Blocks cache
        /// through Register, with no Modbus request of its own. Register 3's block supplies the
        /// error flag shown as Connected or Disconnected, and its bit 0x100 shows or hides the Init
        /// label.
        /// </summary>
        private void ReadingTimer_Tick(object sender, EventArgs e) {
            Register register = new Register(channel, this.realadresamodulu580, 3);
            Popis form = new Popis();
            if (register.ErrorValue == 1) {
                toolStripStatusSTATUS.Text = "Disconnected!";
            }
            else {
                toolStripStatusSTATUS.Text = "Connected...";
            }

            if ((register.LongValue & 0x100) == 0) {
                this.toolStripStatusINIT.Visible = false;
            }
            else {
                this.toolStripStatusINIT.Visible = true;
            }


            // The channel loop runs while holding the form's monitor.
            Monitor.Enter(this);

            // Channel n is read from register 6 + n and written to resume index n - 1. A disabled
            // channel shows "x" and puts 0 with six decimals into the resume entry.
            if (CbRangeAI1.Text == "Disable") {
                AnalogInputsValue1.Text = "x";
                LbAnalogInputsHexAI1.Text = "x";
                form.Update(channel, realadresamodulu580, string.Format("{0:F6}", 0.000000), 0);
            }
            else {
                register.Update(channel, realadresamodulu580, 7);
                // Example: raw 0x8000 (32768) gives 100 / 65535 * 32768 - 50, about 0.0008, shown
                // to three decimals; the hex label shows 8000.
                q1 = r1 / 65535 * register.LongValue - d1;
                AnalogInputsValue1.Text = string.Format("{0:F3}", q1);
                LbAnalogInputsHexAI1.Text = string.Format("{0:X}", register.LongValue);
                form.Update(channel, realadresamodulu580, AnalogInputsValue1.Text, 0);
            }
            if (CbRangeAI2.Text == "Disable") {
                AnalogInputsValue2.Text = "x";
                LbAnalogInputsHexAI2.Text = "x";
                form.Update(channel, realadresamodulu580, string.Format("{0:F6}", 0.000000), 1);
            }
            else {
                register.Update(channel, realadresamodulu580, 8);
                q2 = r2 / 65535 * register.LongValue - d2;
                AnalogInputsValue2.Text = string.Format("{0:F3}", q2);
                LbAnalogInputsHexAI2.Text = string.Format("{0:X}", register.LongValue);
                form.Update(channel, realadresamodulu580, AnalogInputsValue2.Text, 1);
            }
            if (CbRangeAI3.Text == "Disable") {
                AnalogInputsValue3.Text = "x";
                LbAnalogInputsHexAI3.Text = "x";
                form.Update(channel, realadresamodulu580, string.Format("{0:F6}", 0.000000), 2);
            }
            else {
                register.Update(channel, realadresamodulu580, 9);
                q3 = r3 / 65535 * register.LongValue - d3;
                AnalogInputsValue3.Text = string.Format("{0:F3}", q3);
                LbAnalogInputsHexAI3.Text = string.Format("{0:X}", register.LongValue);
                form.Update(channel, realadresamodulu580, AnalogInputsValue3.Text, 2);
            }
            if (CbRangeAI4.Text == "Disable") {
                AnalogInputsValue4.Text = "x";
                LbAnalogInputsHexAI4.Text = "x";
                form.Update(channel, realadresamodulu580, string.Format("{0:F6}", 0.000000), 3);
            }
            else {
                register.Update(channel, realadresamodulu580, 10);
                q4 = r4 / 65535 * register.LongValue - d4;
                AnalogInputsValue4.Text = string.Format("{0:F3}", q4);
                LbAnalogInputsHexAI4.Text = string.Format("{0:X}", register.LongValue);
                form.Update(channel, realadresamodulu580, AnalogInputsValue4.Text, 3);
            }
            if (CbRangeAI5.Text == "Disable") {
                AnalogInputsValue5.Text = "x";
                LbAnalogInputsHexAI5.Text = "x";
                form.Update(channel, realadresamodulu580, string.Format("{0:F6}", 0.000000), 4);
            }
            else {
                register.Update(channel, realadresamodulu580, 11);
                q5 = r5 / 65535 * register.LongValue - d5;
                AnalogInputsValue5.Text = string.Format("{0:F3}", q5);
                LbAnalogInputsHexAI5.Text = string.Format("{0:X}", register.LongValue);
                form.Update(channel, realadresamodulu580, AnalogInputsValue5.Text, 4);
            }
            if (CbRangeAI6.Text == "Disable") {
                AnalogInputsValue6.Text = "x";
                LbAnalogInputsHexAI6.Text = "x";
                form.Update(channel, realadresamodulu580, string.Format("{0:F6}", 0.000000), 5);
            }
            else {
                register.Update(channel, realadresamodulu580, 12);
                q6 = r6 / 65535 * register.LongValue - d6;
                AnalogInputsValue6.Text = string.Format("{0:F3}", q6);
                LbAnalogInputsHexAI6.Text = string.Format("{0:X}", register.LongValue);
                form.Update(channel, realadresamodulu580, AnalogInputsValue6.Text, 5);
            }
            if (CbRangeAI7.Text == "Disable") {
                AnalogInputsValue7.Text = "x";
                LbAnalogInputsHexAI7.Text = "x";
                form.Update(channel, realadresamodulu580, string.Format("{0:F6}", 0.000000), 6);
            }
            else {
                register.Update(channel, realadresamodulu580, 13);
                q7 = r7 / 65535 * register.LongValue - d7;
                AnalogInputsValue7.Text = string.Format("{0:F3}", q7);
                LbAnalogInputsHexAI7.Text = string.Format("{0:X}", register.LongValue);
                form.Update(channel, realadresamodulu580, AnalogInputsValue7.Text, 6);
            }
            if (CbRangeAI8.Text == "Disable") {
                AnalogInputsValue8.Text = "x";
                LbAnalogInputsHexAI8.Text = "x";
                form.Update(channel, realadresamodulu580, string.Format("{0:F6}", 0.000000), 7);
            }
            else {
                register.Update(channel, realadresamodulu580, 14);
                q8 = r8 / 65535 * register.LongValue - d8;
                AnalogInputsValue8.Text = string.Format("{0:F3}", q8);
                LbAnalogInputsHexAI8.Text = string.Format("{0:X}", register.LongValue);
                form.Update(channel, realadresamodulu580, AnalogInputsValue8.Text, 7);
            }
            


            // Uptime combines register 16 as the low word with register 17 shifted left 16 bits.
            // For example, low 5 and high 2 give 5 + 131072 = 131077.
            register.Update(channel, realadresamodulu580, 16);
            uptime = Convert.ToInt64(register.LongValue);
            register.Update(channel, realadresamodulu580, 17);
            toolStripStatusUPTIME.Text = Convert.ToString(uptime + Convert.ToInt64(register.LongValue << 16));
            // Registers 18 and 19 are shown as "value18/value19"; the uptime field is reused only
            // as a temporary.
            register.Update(channel, realadresamodulu580, 18);
            uptime = Convert.ToInt64(register.LongValue);
            register.Update(channel, realadresamodulu580, 19);
            toolStripStatusEEPROMWRITE.Text = Convert.ToString(uptime) + "/" + Convert.ToString(register.LongValue);


            Monitor.Exit(this);
        }

        /// <summary>
        /// Maps the chosen rate back to a code from 0x0A to 0x0E and writes it into the high byte
        /// of register 3, keeping the address byte. For example, 9600 becomes 0x0D, written as
        /// 0x0D00 under mask 0xFF00. Nothing is written while allowwrite is false.
        /// </summary>
        private void CbBaudrate_SelectedIndexChanged(object sender, EventArgs e) {
            if (allowwrite) {
                if (CbBaudrate.Text == "1200") {
                    br = 0x0A;
                }
                if (CbBaudrate.Text == "2400") {
                    br = 0x0B;
                }
                if (CbBaudrate.Text == "4800") {
                    br = 0x0C;
                }
                if (CbBaudrate.Text == "9600") {
                    br = 0x0D;
                }
                if (CbBaudrate.Text == "19200") {
                    br = 0x0E;
                }
                SetMaskValue(0xFF00, (ushort)(br << 8), 3);
                CbBaudrate.BackColor = System.Drawing.SystemColors.Window;
            }
        }

        /// <summary>
        /// Initialization sequence: clear the log, pause the timer, write the init command and read
        /// register 2 back. A read-back value with bit 0x400 set counts as success; the settings
        /// are then reread and, if the range box is checked, the calibrator search starts. The
        /// timer resumes and "Finish!" is logged on every path.
        /// </summary>
        private void BtInitialization_Click(object sender, EventArgs e) {
            TbInfo.Text = ("");
            ReadingTimer.Enabled = false;
            iniceprom();
            readiniceprom();
            // vysledek holds the decimal raw value from readiniceprom. For example, "1040" (0x410)
            // passes, while "16" (0x10) does not.
            if ((Convert.ToInt32(vysledek) & 0x400) > 0) {
                readsettings();
                this.Refresh();
                TbInfo.AppendText("Initialization eeprom: OK!\r\n");

                if (ChBRange50_50A.Checked) {
                    TbInfo.AppendText("Finding calibrator... \r\n");
                    bool found = false;
                    // First pass: each port at 9600 baud, sending an identification query and
                    // looking for a reply line that contains "CALYS10". On a silent port, ReadLine
                    // throws after its 250 ms timeout; the catch closes the port and moves on. A
                    // match closes the port but keeps its PortName, which kalibrujCalys10 reopens.
                    foreach (string port in ports) {
                        try {
                            this.CalibratorSerialPort.PortName = port;
                            this.CalibratorSerialPort.BaudRate = 9600;
                            this.CalibratorSerialPort.Open();
                            this.CalibratorSerialPort.ReadTimeout = 250;
                            this.CalibratorSerialPort.Write("REM\n");
                            this.CalibratorSerialPort.Write("*IDN?\n");
                            string returnMessage = this.CalibratorSerialPort.ReadLine();
                            if (returnMessage.Contains("CALYS10")) {
                                this.CalibratorSerialPort.Write("LOC\n");
                                this.CalibratorSerialPort.Close();
                                TbInfo.AppendText("Calys 10 connected! (" + port + ")\r\n");
                                kalibrujCalys10();
                                found = true;
                                break;
                            }
                            this.CalibratorSerialPort.Close();
                        }
                        catch {
                            this.CalibratorSerialPort.Close();
                        }
                    }

                    // Second pass at 115200 baud, looking for "Calys 75". A match here is only
                    // reported; kalibrujCalys10 is called from the first pass alone.
                    if (!found) {
                        foreach (string port in ports) {
                            try {
                                this.CalibratorSerialPort.PortName = port;
                                this.CalibratorSerialPort.BaudRate = 115200;
                                CalibratorSerialPort.Open();
                                this.CalibratorSerialPort.ReadTimeout = 250;
                                this.CalibratorSerialPort.Write("REM\n");
                                this.CalibratorSerialPort.Write("*IDN?\n");
                                string returnMessage = this.CalibratorSerialPort.ReadLine();
                                if (returnMessage.Contains("Calys 75")) {
                                    this.CalibratorSerialPort.Write("LOC\n");
                                    this.CalibratorSerialPort.Close();
                                    TbInfo.AppendText("Calys 75 connected! (" + port + ")\r\n");
                                    found = true;
                                    break;
                                }
                                this.CalibratorSerialPort.Close();
                            }
                            catch {
                                this.CalibratorSerialPort.Close();
                            }
                        }
                    }
                    if (!found) {
                        TbInfo.AppendText("Calibrator not connected!\r\nConnect calibrator (Calys 10, Calys 75).\r\n");
                    }
                }
            }
            else {
                this.Refresh();
                TbInfo.AppendText("Initialization eeprom: ERROR!\r\n");
            }
            ReadingTimer.Enabled = true;
            TbInfo.AppendText("Finish!\r\n");
        }

        private void BtWriteAllToEeprom_Click(object sender, EventArgs e) {
            writealltoeeprom();
        }

        /// <summary>
        /// Calibrates with the calibrator on CalibratorSerialPort, whose PortName is left set by
        /// the search. It sets every range nibble in registers 4 and 5 to code 10 and drives the
        /// output to 0, then 4, then 2, waiting after each step. Before the offset and span
        /// commands it writes povolenikal's command to register 2. It then reads register 6 raw and
        /// compares it with the count 49149. The Sleep calls block the UI thread, so the Refresh
        /// calls are what make the log lines appear during the run.
        /// </summary>
        private void kalibrujCalys10(){
            try {
                this.CalibratorSerialPort.Open();
                Thread.Sleep(300);
                this.CalibratorSerialPort.Write("REM\n");
                TbInfo.AppendText("Calibrator connected...\r\n");
                this.Refresh();

                if (ChBRange50_50A.Checked) {
                    this.Refresh();
                    SetMaskValue(0xFFFF, 0xAAAA, 4);
                    SetMaskValue(0xFFFF, 0xAAAA, 5);
                    this.CalibratorSerialPort.Write("RANGE_OUT V50\n");
                    this.CalibratorSerialPort.Write("OUT +0.0000e+0000\n");
                    Thread.Sleep(2000);
                    povolenikal();
                    offsetkalib();
                    Thread.Sleep(4000);
                    this.CalibratorSerialPort.Write("OUT 4.000e+0000\n");
                    Thread.Sleep(2000);
                    povolenikal();
                    spankalib();
                    Thread.Sleep(4000);
                    this.CalibratorSerialPort.Write("OUT +2.000e+0000\n");
                    this.Refresh();
                    Thread.Sleep(2000);
                    this.Refresh();

                    hodnotachannelu(6);
                    double vys1 = Convert.ToDouble(vysledek);
                    double rangeWidth = 100;
                    // The deviation is |raw - 49149|, and a deviation under 10 passes. For
                    // example, raw 49155 gives 6, an absolute error of 6 * 100 / 65535, about
                    // 0.009155 A, marked OK.
                    double nul1 = vys1 - 49149;
                    nul1 = Math.Abs(nul1);
                    double chyba1 = rangeWidth / 65535;
                    double vypocet1 = nul1 * chyba1;
                    string vypoctis1 = String.Format("{0:F6}", vypocet1);
                    if (nul1 < 10)
                        TbInfo.AppendText("Range: -50+50 A, Deviation: " + nul1 + ", Abs.mistake: " + vypoctis1 + " A |OK|\r\n");
                    else
                        TbInfo.AppendText("Range: -50+50 A, Deviation: " + nul1 + ", Abs.mistake: " + vypoctis1 + " A |BAD|\r\n");                   
                }
                // After the check, the port is closed and the user is asked to disconnect the
                // calibrator. The port is then reopened to send OUT 0 and LOC before it is closed
                // again.
                this.CalibratorSerialPort.Close();
                const string message = "Disconnect calibrator!";
                const string caption = "Disconnect calibrator";
                var result = MessageBox.Show(message, caption, MessageBoxButtons.OK);
                TbInfo.AppendText("Calibrator disconnected!\r\n");
                ReadingTimer.Enabled = true;
                TbInfo.AppendText("Protection calibrator ...set 0 V\r\n");
                this.Refresh();
                CalibratorSerialPort.Open();
                Thread.Sleep(2000);
                this.CalibratorSerialPort.Write("OUT +0.0000e+0000\n");
                this.Refresh();
                Thread.Sleep(2000);
                this.CalibratorSerialPort.Write("LOC\n");
                this.CalibratorSerialPort.Close();
                this.Refresh();
                // Registers 4 and 5 are written again with 0xAAAA, and every range combo is set to
                // -50+50A to match.
                SetMaskValue(0xFFFF, 0xAAAA, 4);
                SetMaskValue(0xFFFF, 0xAAAA, 5);
                CbRangeAI1.Text = "-50+50A";
                CbRangeAI2.Text = "-50+50A";
                CbRangeAI3.Text = "-50+50A";
                CbRangeAI4.Text = "-50+50A";
                CbRangeAI5.Text = "-50+50A";
                CbRangeAI6.Text = "-50+50A";
                CbRangeAI7.Text = "-50+50A";
                CbRangeAI8.Text = "-50+50A";
                TbInfo.AppendText("Calibration finish!");
                this.Refresh();
            }
            catch (System.Exception ex) {
                if (this.CalibratorSerialPort.IsOpen)
                    this.CalibratorSerialPort.Close();
                const string caption = "Exception!";
                TbInfo.AppendText(ex.Message + "\r\n");
                var result = MessageBox.Show(ex.Message, caption, MessageBoxButtons.OK);
                ReadingTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Writes the fixed value 0x10 to register 2; the GetInt64 call only fills attributes for
        /// SetInt64Value. Each attempt calls WriteItem twice and judges by the second return, where
        /// false counts as failure. It makes up to three attempts, logging each retry, and returns
        /// either way; readiniceprom's read-back decides success.
        /// </summary>
        private void iniceprom() {
            this.CreateAndRegisterVariables(2);

            longvalue = this.mStatus.GetInt64(ValueSelection.Value, out attributes);
            longvalue = 0x10;
            this.mStatus.SetInt64Value(ValueSelection.ModifiedValue, longvalue, attributes);

            this.mDriver.WriteItem(this.mStatusItem);
            bool zaskrtnuto = !this.mDriver.WriteItem(this.mStatusItem);
            if (zaskrtnuto == true) {
                TbInfo.AppendText("Com error 1... write once more!(write inic. eeprom)\r\n");
                this.mDriver.WriteItem(this.mStatusItem);
                zaskrtnuto = !this.mDriver.WriteItem(this.mStatusItem);
            }
            if (zaskrtnuto == true) {
                TbInfo.AppendText("Com error 2... write once more!(write inic. eeprom)\r\n");
                this.mDriver.WriteItem(this.mStatusItem);
                zaskrtnuto = !this.mDriver.WriteItem(this.mStatusItem);
            }
            if (zaskrtnuto == true) {
                TbInfo.AppendText("Com error 3... write once more!(write inic. eeprom)\r\n");
            }
        }

        /// <summary>
        /// Reads register 2 raw into vysledek. On a Bad quality it retries up to twice with a
        /// freshly built variable, logging each retry. vysledek keeps the last value read, even if
        /// that read was Bad.
        /// </summary>
        private void readiniceprom() {
            this.CreateAndRegisterVariables(2);
            this.mDriver.UpdateItem(this.mStatusItem);
            vysledek = this.mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.Raw).ToString();

            bool zaskrtnuto = ((int)attributes.Quality & (int)QualityCodes.Bad) == (int)QualityCodes.Bad;
            if (zaskrtnuto == true) {
                TbInfo.AppendText("Com error 1... read once more!(read inic. eeprom)\r\n");
                CreateAndRegisterVariables(2);
                this.mDriver.UpdateItem(this.mStatusItem);
                vysledek = this.mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.Raw).ToString();
                zaskrtnuto = ((int)attributes.Quality & (int)QualityCodes.Bad) == (int)QualityCodes.Bad;
            }
            if (zaskrtnuto == true) {
                TbInfo.AppendText("Com error 2... read once more!(read inic. eeprom)\r\n");
                CreateAndRegisterVariables(2);
                this.mDriver.UpdateItem(this.mStatusItem);
                vysledek = this.mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.Raw).ToString();
                this.mDriver.UpdateItem(this.mStatusItem);
                zaskrtnuto = ((int)attributes.Quality & (int)QualityCodes.Bad) == (int)QualityCodes.Bad;
            }
            if (zaskrtnuto == true) {
                TbInfo.AppendText("Com error 3... write once more!(read inic. eeprom)\r\n");
            }
        }

        /// <summary>
        /// Writes 0xA580 into register 2 as a whole value, with no masking. kalibrujCalys10 calls
        /// it before both offsetkalib and spankalib.
        /// </summary>
        private void povolenikal() {
            this.CreateAndRegisterVariables(2);
            longvalue = this.mStatus.GetInt64(ValueSelection.Value, out attributes);
            longvalue = 0xA580;
            this.mStatus.SetInt64Value(ValueSelection.ModifiedValue, longvalue, attributes);
            this.mDriver.WriteItem(this.mStatusItem);
        }

        /// <summary>
        /// Writes 0xA520 into register 2; it runs after the calibrator output has been set to 0.
        /// </summary>
        private void offsetkalib() {
            this.CreateAndRegisterVariables(2);
            longvalue = this.mStatus.GetInt64(ValueSelection.Value, out attributes);
            longvalue = 0xA520;
            this.mStatus.SetInt64Value(ValueSelection.ModifiedValue, longvalue, attributes);
            this.mDriver.WriteItem(this.mStatusItem);
        }

        /// <summary>
        /// Writes 0xA540 into register 2; it runs after the calibrator output has been set to 4.
        /// </summary>
        private void spankalib() {
            this.CreateAndRegisterVariables(2);
            longvalue = this.mStatus.GetInt64(ValueSelection.Value, out attributes);
            longvalue = 0xA540;
            this.mStatus.SetInt64Value(ValueSelection.ModifiedValue, longvalue, attributes);
            this.mDriver.WriteItem(this.mStatusItem);
        }

        /// <summary>
        /// Reads one register raw into vysledek, making up to three attempts. After the third Bad
        /// read it throws InvalidOperationException, which kalibrujCalys10 catches.
        /// </summary>
        private void hodnotachannelu(int register) {
            this.CreateAndRegisterVariables(register);
            this.mDriver.UpdateItem(this.mStatusItem);
            vysledek = this.mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.Raw).ToString();
            bool zaskrtnuto = ((int)attributes.Quality & (int)QualityCodes.Bad) == (int)QualityCodes.Bad;
            if (zaskrtnuto == true) {
                TbInfo.AppendText("Com error 1... read once more!(read half value)\r\n");
                this.mDriver.UpdateItem(this.mStatusItem);
                vysledek = this.mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.Raw).ToString();
                zaskrtnuto = ((int)attributes.Quality & (int)QualityCodes.Bad) == (int)QualityCodes.Bad;
            }
            if (zaskrtnuto == true) {
                TbInfo.AppendText("Com error 2... read once more!(read half value)\r\n");
                this.mDriver.UpdateItem(this.mStatusItem);
                vysledek = this.mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.Raw).ToString();
                zaskrtnuto = ((int)attributes.Quality & (int)QualityCodes.Bad) == (int)QualityCodes.Bad;
            }
            if (zaskrtnuto == true) {
                TbInfo.AppendText("Com error 3... read once more!(read half value)\r\n");
                throw new InvalidOperationException("Channel read failed (read half value)");
            }
        }

        /// <summary>
        /// Works only when allowwrite is true. -50+50A sets r1 to 100 and d1 to 50, writes code 10
        /// into the low nibble of register 4 and sets enable bit 0 of register 14. Disable clears
        /// bit 0 only and leaves the range nibble unchanged. Each SetMaskValue call is its own read
        /// and write round trip.
        /// </summary>
        private void CbRangeAI1_SelectedIndexChanged(object sender, EventArgs e) {
            if (allowwrite) {
                if (CbRangeAI1.Text == "-50+50A") {
                    r1 = 100;
                    d1 = 50;
                    SetMaskValue(0x000F, 10, 4);
                    AnalogInputsUnit1.Text = "A";
                    SetMaskValue(0x0001, 0x0001, 14);
                }
                else if (CbRangeAI1.Text == "Disable") {
                    AnalogInputsValue1.Text = "x";
                    LbAnalogInputsHexAI1.Text = "x";
                    AnalogInputsUnit1.Text = "x";
                    SetMaskValue(0x0001, 0, 14);
                }
            }
        }

        /// <summary>
        /// AI2 works like AI1, using the second nibble of register 4 (160 = 0xA0) and enable bit
        /// 0x0002.
        /// </summary>
        private void CbRangeAI2_SelectedIndexChanged(object sender, EventArgs e) {
            if (allowwrite) {
                if (CbRangeAI2.Text == "-50+50A") {
                    r2 = 100;
                    d2 = 50;
                    SetMaskValue(0x00F0, 160, 4);
                    AnalogInputsUnit2.Text = "A";
                    SetMaskValue(0x0002, 0x0002, 14);
                }
                else if (CbRangeAI2.Text == "Disable") {
                    AnalogInputsValue2.Text = "x";
                    LbAnalogInputsHexAI2.Text = "x";
                    AnalogInputsUnit2.Text = "x";
                    SetMaskValue(0x0002, 0, 14);
                }
            }
        }

        /// <summary>
        /// AI3 works like AI1, using the third nibble of register 4 (2560 = 0xA00) and enable bit
        /// 0x0004.
        /// </summary>
        private void CbRangeAI3_SelectedIndexChanged(object sender, EventArgs e) {
            if (allowwrite) {
                if (CbRangeAI3.Text == "-50+50A") {
                    r3 = 100;
                    d3 = 50;
                    SetMaskValue(0x0F00, 2560, 4);
                    AnalogInputsUnit3.Text = "A";
                    SetMaskValue(0x0004, 0x0004, 14);
                }
                else if (CbRangeAI3.Text == "Disable") {
                    AnalogInputsValue3.Text = "x";
                    LbAnalogInputsHexAI3.Text = "x";
                    AnalogInputsUnit3.Text = "x";
                    SetMaskValue(0x0004, 0, 14);
                }
            }
        }

        /// <summary>
        /// AI4 works like AI1, using the top nibble of register 4 (40960 = 0xA000) and enable bit
        /// 0x0008.
        /// </summary>
        private void CbRangeAI4_SelectedIndexChanged(object sender, EventArgs e) {
            if (allowwrite) {
                if (CbRangeAI4.Text == "-50+50A") {
                    r4 = 100;
                    d4 = 50;
                    SetMaskValue(0xF000, 40960, 4);
                    AnalogInputsUnit4.Text = "A";
                    SetMaskValue(0x0008, 0x0008, 14);
                }
                else if (CbRangeAI4.Text == "Disable") {
                    AnalogInputsValue4.Text = "x";
                    LbAnalogInputsHexAI4.Text = "x";
                    AnalogInputsUnit4.Text = "x";
                    SetMaskValue(0x0008, 0, 14);
                }
            }
        }

        /// <summary>
        /// AI5 to AI8 use register 5 in the same nibble order as AI1 to AI4 use register 4. AI5
        /// takes the low nibble with code 10 and enable bit 0x0010.
        /// </summary>
        private void CbRangeAI5_SelectedIndexChanged(object sender, EventArgs e) {
            if (allowwrite) {
                if (CbRangeAI5.Text == "-50+50A") {
                    r5 = 100;
                    d5 = 50;
                    SetMaskValue(0x000F, 10, 5);
                    AnalogInputsUnit5.Text = "A";
                    SetMaskValue(0x0010, 0x0010, 14);
                }
                else if (CbRangeAI5.Text == "Disable") {
                    AnalogInputsValue5.Text = "x";
                    LbAnalogInputsHexAI5.Text = "x";
                    AnalogInputsUnit5.Text = "x";
                    SetMaskValue(0x0010, 0, 14);
                }
            }
        }

        /// <summary>
        /// AI6 uses the second nibble of register 5 (0xA0) and enable bit 0x0020.
        /// </summary>
        private void CbRangeAI6_SelectedIndexChanged(object sender, EventArgs e) {
            if (allowwrite) {
                if (CbRangeAI6.Text == "-50+50A") {
                    r6 = 100;
                    d6 = 50;
                    SetMaskValue(0x00F0, 160, 5);
                    AnalogInputsUnit6.Text = "A";
                    SetMaskValue(0x0020, 0x0020, 14);
                }
                else if (CbRangeAI6.Text == "Disable") {
                    AnalogInputsValue6.Text = "x";
                    LbAnalogInputsHexAI6.Text = "x";
                    AnalogInputsUnit6.Text = "x";
                    SetMaskValue(0x0020, 0, 14);
                }
            }
        }

        /// <summary>
        /// AI7 uses the third nibble of register 5 (0xA00) and enable bit 0x0040.
        /// </summary>
        private void CbRangeAI7_SelectedIndexChanged(object sender, EventArgs e) {
            if (allowwrite) {
                if (CbRangeAI7.Text == "-50+50A") {
                    r7 = 100;
                    d7 = 50;
                    SetMaskValue(0x0F00, 2560, 5);
                    AnalogInputsUnit7.Text = "A";
                    SetMaskValue(0x0040, 0x0040, 14);
                }
                else if (CbRangeAI7.Text == "Disable") {
                    AnalogInputsValue7.Text = "x";
                    LbAnalogInputsHexAI7.Text = "x";
                    AnalogInputsUnit7.Text = "x";
                    SetMaskValue(0x0040, 0, 14);
                }
            }
        }

        /// <summary>
        /// AI8 uses the top nibble of register 5 (0xA000) and enable bit 0x0080.
        /// </summary>
        private void CbRangeAI8_SelectedIndexChanged(object sender, EventArgs e) {
            if (allowwrite) {
                if (CbRangeAI8.Text == "-50+50A") {
                    r8 = 100;
                    d8 = 50;
                    SetMaskValue(0xF000, 40960, 5);
                    AnalogInputsUnit8.Text = "A";
                    SetMaskValue(0x0080, 0x0080, 14);
                }
                else if (CbRangeAI8.Text == "Disable") {
                    AnalogInputsValue8.Text = "x";
                    LbAnalogInputsHexAI8.Text = "x";
                    AnalogInputsUnit8.Text = "x";
                    SetMaskValue(0x0080, 0, 14);
                }
            }
        }

        /// <summary>
        /// Looks up one register for one station in the FormMain.Blocks cache. Row 0 of a block
        /// holds station, first register, length and error flag; row 1 holds values; row 2 holds
        /// text. A block covers first to first + length - 1.
        /// </summary>
        private class Register {
            private int channel;
            private int adress;
            private int register;
            private long longvalue;
            private string stringvalue;
            private int errorvalue;

            /// <summary>
            /// Searches this channel's blocks for one with this station whose range holds the
            /// register, and reads column register - first. For example, first 3 with length 20
            /// covers 3 to 22, so register 7 reads column 4. It stops at the first match; with no
            /// match, every field stays 0.
            /// </summary>
            public Register(int channel, int adress, int register) {
                this.adress = adress;
                this.register = register;
                this.channel = channel;

                // The error flag in row 0, column 3 belongs to the whole block, so every register
                // in that block reports the same flag.
                foreach (long[,] array in FormMain.Blocks[channel]) {
                    if (array[0, 0] == Convert.ToInt64(adress)) {
                        if (array[0, 1] <= register && register < (array[0, 2] + array[0, 1])) {
                            this.longvalue = (array[1, (register - array[0, 1])]);
                            this.stringvalue = Convert.ToString(array[2, (register - array[0, 1])]);
                            this.errorvalue = Convert.ToInt32(array[0, 3]);
                            return;
                        }
                    }
                }

            }

            /// <summary>
            /// Runs the same search so one object can be reused for many registers. If no block
            /// matches, the previous value and error flag remain.
            /// </summary>
            public void Update(int channel, int adress, int register) {
                this.adress = adress;
                this.register = register;

                foreach (long[,] array in FormMain.Blocks[channel]) {
                    if (array[0, 0] == Convert.ToInt64(adress)) {
                        if (array[0, 1] <= register && register < (array[0, 2] + array[0, 1])) {
                            this.longvalue = (array[1, (register - array[0, 1])]);
                            this.stringvalue = Convert.ToString(array[2, (register - array[0, 1])]);
                            this.errorvalue = Convert.ToInt32(array[0, 3]);
                            return;
                        }
                    }
                }
            }

            public long LongValue {
                get { return this.longvalue; }
            }

            public string StringValue {
                get { return this.stringvalue; }
            }

            public int ErrorValue {
                get { return this.errorvalue; }
            }
        }

        /// <summary>
        /// Writes into and removes FormMain.FormResume entries created by createresumedata. It
        /// keeps no reference to an entry; each call searches the list again.
        /// </summary>
        private class Popis {
            private int channel;
            private int adress;
            private string statusvalue;
            private int statusindex;

            public Popis() {

            }

            /// <summary>
            /// Finds the first entry whose row 0 holds the channel and address as text, and writes
            /// statusvalue into row 2 at statusindex (0 to 7). If no entry matches, nothing
            /// changes.
            /// </summary>
            public void Update(int channel, int adress, string statusvalue, int statusindex) {
                this.statusvalue = statusvalue;
                this.adress = adress;
                this.statusindex = statusindex;
                this.channel = channel;

                foreach (string[,] array in FormMain.FormResume) {
                    if (array[0, 0] == channel.ToString()) {
                        if (array[0, 1] == adress.ToString()) {
                            array[2, statusindex] = statusvalue;
                            return;
                        }
                    }
                }
            }

            /// <summary>
            /// Removes the first matching entry and returns at once, so the enumeration does not
            /// continue after the list has changed.
            /// </summary>
            public void Remove(int channel, int adress) {
                this.adress = adress;
                this.channel = channel;

                foreach (string[,] array in FormMain.FormResume) {
                    if (array[0, 0] == channel.ToString()) {
                        if (array[0, 1] == adress.ToString()) {
                            FormMain.FormResume.Remove(array);
                            return;
                        }
                    }
                }
            }

            public string StringValue {
                get { return this.statusvalue; }
            }
        }
    }
}
#pragma warning restore 109
