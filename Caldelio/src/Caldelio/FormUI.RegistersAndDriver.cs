/*
 * Moves single values between the form and the Modbus holding registers of one module, whose
 * register numbers are kept in the fields below. The constructor builds one ModbusUpdateDriver
 * over the channel picked in the transfer form, and every later read or write goes through that
 * driver. Each access first calls CreateAndRegisterVariables for one register, which replaces the
 * shared mStatus variable and mStatusItem, and then updates or writes that item. Because of this,
 * accesses that share these fields must not interleave. The Set methods run read-modify-write
 * cycles on a register, and readsettings fills the form's controls from a fixed sequence of reads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using System.Threading;
using System.Windows.Forms;


namespace Caldelio
{
    public partial class FormUI : Form
    {
        //registry

        private int statusLSB = 2;
        /// <summary>
        /// Register 2 is named twice here and is also the literal register SetValuetoeeprom passes
        /// to SetMaskValue, so writes meant for either name land in the same register. Other pairs
        /// below also share one number, such as 6, 19, 25, 62, 63, 66, 77 and 78. Writes to one
        /// part of such a register go through SetMaskValue or SetRelayValue, which keep the other
        /// bits.
        /// </summary>
        private int statusMSB = 2;

        private int serialportsettings = 4;

        /// <summary>
        /// Relay and latchenable both address register 6, and SetRelayValue always toggles bits in
        /// this register.
        /// </summary>
        private int relay = 6;
        private int latchenable = 6;

        private int settemp = 10;
        private int setdaytemp = 11;
        private int setnighttemp = 12;
        private int setoutsidetemp = 13;
        private int setdhwtemp = 14;
        private int setheatingcurve = 15;

        private int setrh = 17;

        private int setpresencemode = 19;
        private int setdaynightmode = 19;

        private int setfanmode = 20;

        private int settings = 22;

        /// <summary>
        /// Latchstate and relaystate sit in separate registers, 23 and 24, unlike the shared relay
        /// and latch register 6.
        /// </summary>
        private int latchstate = 23;
        private int relaystate = 24;

        private int relaystartenable = 25;
        private int relaystart = 25;

        private int mintemp = 26;
        private int maxtemp = 27;
        private int minoutsidetemp = 28;
        private int maxoutsidetemp = 29;
        private int mindhwtemp = 30;
        private int maxdhwtemp = 31;
        private int corrtemp = 32;

        private int minrh = 33;
        private int maxrh = 34;
        private int corrh = 35;

        /// <summary>
        /// Each remote has a min and max register pair, two apart, so remote n uses 36 + 2n and 37
        /// + 2n. For example, remote 3 uses 42 and 43.
        /// </summary>
        private int minremote0 = 36;
        private int maxremote0 = 37;
        private int minremote1 = 38;
        private int maxremote1 = 39;
        private int minremote2 = 40;
        private int maxremote2 = 41;
        private int minremote3 = 42;
        private int maxremote3 = 43;
        private int minremote4 = 44;
        private int maxremote4 = 45;

        /// <summary>
        /// Seven decimal-place registers run from 48 to 54, and four step registers follow from 56.
        /// </summary>
        private int decplaces1 = 48;
        private int decplaces2 = 49;
        private int decplaces3 = 50;
        private int decplaces4 = 51;
        private int decplaces5 = 52;
        private int decplaces6 = 53;
        private int decplaces7 = 54;

        private int step1 = 56;
        private int step2 = 57;
        private int step3 = 58;
        private int step4 = 59;

        private int mbtimeout = 60;
        private int showmode = 61;
        private int showtime = 62;
        private int editreturntime = 62;
        private int instantedit = 63;
        private int quckeditmodenumber = 63;
        private int longpushtime = 64;
        private int allowedoperationmodes = 65;
        private int presencemodeeditmask = 66;
        private int daynightmodeeditmask = 66;
        private int fanmodeeditmask = 67;

        private int remotelocalsymbols0 = 70;
        private int remotelocalsymbols1 = 71;
        private int remotelocalsymbols2 = 72;
        private int displaysymbols0 = 73;
        private int displaysymbols1 = 74;
        private int displaysymbols2 = 75;

        /// <summary>
        /// Register 77 holds both rtchodiny and rtcden, and 78 holds both rtcdatum and rtcmesic, so
        /// each pair shares one 16-bit register.
        /// </summary>
        private int rtcsekundy = 76;
        private int rtchodiny = 77;
        private int rtcden = 77;
        private int rtcdatum = 78;
        private int rtcmesic = 78;
        private int rtcrok = 79;

        /// <summary>
        /// Each remote block is four registers long: the value, then three symbol registers. Remote
        /// n starts at 80 + 4n, so remote 4 covers 96 to 99.
        /// </summary>
        private int remote0 = 80;
        private int remote0symbols0 = 81;
        private int remote0symbols1 = 82;
        private int remote0symbols2 = 83;

        private int remote1 = 84;
        private int remote1symbols0 = 85;
        private int remote1symbols1 = 86;
        private int remote1symbols2 = 87;

        private int remote2 = 88;
        private int remote2symbols0 = 89;
        private int remote2symbols1 = 90;
        private int remote2symbols2 = 91;

        private int remote3 = 92;
        private int remote3symbols0 = 93;
        private int remote3symbols1 = 94;
        private int remote3symbols2 = 95;

        private int remote4 = 96;
        private int remote4symbols0 = 97;
        private int remote4symbols1 = 98;
        private int remote4symbols2 = 99;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order matters here. InitializeComponent must run before
        /// CreateAndOpenChannelAndDriver, because that method disables webSettingsToolStripMenuItem
        /// on serial channels. The channel index must be set first, because the driver setup reads
        /// it.
        /// </summary>
        public FormUI(FormTransferChannel frmTransfer)
        {
            channel = FormTransferChannel.kanal;
            this.frmTransfer = frmTransfer;
            InitializeComponent();
            CreateAndOpenChannelAndDriver();
        }

        /// <summary>
        /// Changes only the masked bits of a register through a read-modify-write. For example,
        /// with a register value of 0x3A, mask 0x0F and setvalue 0x05, the result is (0x3A &amp;
        /// ~0x0F) | 0x05 = 0x35. Setvalue is not masked, so any bits it has outside mask are set
        /// too. The read's attributes stay in the shared attributes field, and SetValuetoeeprom
        /// checks them after this call. This method takes no lock itself.
        /// </summary>
        private void SetMaskValue(long mask, long setvalue, int adress)
        {
            CreateAndRegisterVariables(adress);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(0, out attributes, ValueTransformation.Hexa);
            // A bad read shows a message box and writes nothing, so the register keeps its old
            // value.
            if ((attributes.Quality & ValueQuality.Bad) == ValueQuality.Bad)
            {
                string message = "Set error!";
                string caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
            }
            else
            {
                longvalue = longvalue & ~mask;
                longvalue = longvalue | setvalue;
                mStatus.SetInt64Value(ValueSelection.Write, longvalue, attributes, ValueTransformation.Hexa);
                mDriver.WriteItem(mStatusItem);
            }
        }

        /// <summary>
        /// Toggles the masked bits of register 6 under a lock on the form. If any masked bit is
        /// set, all masked bits are cleared; otherwise all of them are set. For example, value
        /// 0b0100 with mask 0b0110 becomes 0b0000, and value 0b0001 with the same mask becomes
        /// 0b0111.
        /// </summary>
        private void SetRelayValue(long mask)
        {
            System.Threading.Monitor.Enter(this);
            CreateAndRegisterVariables(relay);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attr;
            long value = mStatus.GetInt64(0, out attr, ValueTransformation.Hexa);

            if ((value & mask) > 0)
            {
                value &= ~mask;
            }
            else
            {
                value |= mask;
            }

            // The toggled value is computed even after a bad read, but it is written back only
            // when the read quality is not Bad. No message is shown in either case.
            if ((attr.Quality & ValueQuality.Bad) != ValueQuality.Bad)
            {
                mStatus.SetInt64Value(ValueSelection.Write, value, attr, ValueTransformation.Hexa);
                mDriver.WriteItem(mStatusItem);
            }
            System.Threading.Monitor.Exit(this);
        }

        /// <summary>
        /// The read only supplies attr for the write. The value read is replaced at once by
        /// hodnota, and the read quality is not checked before writing.
        /// </summary>
        private void SetValue(long hodnota, int registr)
        {
            System.Threading.Monitor.Enter(this);
            CreateAndRegisterVariables(registr);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attr;
            long value = mStatus.GetInt64(0,out attr, ValueTransformation.Hexa);
            value = hodnota;
            mStatus.SetInt64Value(ValueSelection.Write, value, attr, ValueTransformation.Hexa);
            mDriver.WriteItem(mStatusItem);
            System.Threading.Monitor.Exit(this);
        }

        /// <summary>
        /// Runs under a lock on the form. It first sets bit 0 of register 2 through SetMaskValue,
        /// which leaves its read quality in attributes. Only if that read was good does it read the
        /// target register and write the same value straight back. Monitor is re-entrant, so the
        /// nested calls on the same thread do not block.
        /// </summary>
        private void SetValuetoeeprom(int registr)
        {
            System.Threading.Monitor.Enter(this);
            shortvalue = 1;
            SetMaskValue(1,1,2);
            if ((attributes.Quality & ValueQuality.Bad) != ValueQuality.Bad)
            {
                CreateAndRegisterVariables(registr);
                mDriver.UpdateItem(mStatusItem);
                long value = mStatus.GetInt64(0, out attributes, ValueTransformation.Hexa);
                if ((attributes.Quality & ValueQuality.Bad) != ValueQuality.Bad)
                {
                    // The value written is exactly the value just read, so the register contents
                    // do not change; only the write is sent.
                    mStatus.SetInt64Value(ValueSelection.Write, value, attributes, ValueTransformation.Hexa);
                    mDriver.WriteItem(mStatusItem);
                }
            }
            System.Threading.Monitor.Exit(this);
        }

        /// <summary>
        /// Picks the channel by the text in COMCHANNEL[channel, 0]. "Serial" uses the serial
        /// channel array, while "TCP" and "TCP Gate" both use the TCP channel array. Only the
        /// serial case disables the web settings menu item.
        /// </summary>
        private void CreateAndOpenChannelAndDriver()
        {
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "Serial")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[channel];
                mDriver.InitDriver(null);
                webSettingsToolStripMenuItem.Enabled = false; ;
            }
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP Gate")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }
            (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds((double)FormTransferChannel.timeout);
        }

        /// <summary>
        /// Every call builds a new variable and item for a single holding register and registers
        /// them with the driver as a one-item list. Callers then use mStatusItem and mStatus, which
        /// this call replaces. Reads use ReadHoldingRegisters with quantity 1, and writes go to the
        /// same address. Convert.ToByte throws an OverflowException if realadresamoduluUI is
        /// outside 0 to 255.
        /// </summary>
        private void CreateAndRegisterVariables(int registr)
        {
            mStatus = new Int64CommunicationVariable("", "", ValueAccess.ReadWrite, 0, Guid.Empty);

            ModbusHWAddress statusAddress = new ModbusHWAddress();
            statusAddress.StationNumber = Convert.ToByte(realadresamoduluUI);
            statusAddress.AnalogType = AnalogType.AnalogInputRegistersHoldingRegisters;
            statusAddress.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
            statusAddress.ReadStartingAddress = registr;
            statusAddress.ReadQuantityInputs = 1;
            statusAddress.WriteStartingAddress = registr;
            statusAddress.WriteFunctionCode = FunctionCode.WrireMultipleRegisters;

            mStatus.CommunicationParameters = statusAddress;

            mStatusItem = new UpdaterItem(mStatus);
            UpdaterItemsList updaterItemsList = new UpdaterItemsList();
            updaterItemsList.Add(mStatusItem);
            mDriver.RegisterData(updaterItemsList);
        }

        /// <summary>
        /// Builds length variables in one list, where variable i reads from startadress + i with
        /// quantity length - i. For example, start 0 and length 3 gives reads of 0..2, 1..2 and 2.
        /// When i is 0, mStatus and mStatusItem are also rebuilt with the same address as the first
        /// array entry and added first. That lets callers drive the read through mStatusItem.
        /// </summary>
        private void CreateAndRegisterVariables100(int startadress, int length)
        {
            m100Variables = new Int64CommunicationVariable[length];
            UpdaterItemsList updaterItemsList = new UpdaterItemsList();

            for (int i = 0; i < length; i++)
            {
                if (i == 0)
                {
                    mStatus = new Int64CommunicationVariable("M200 Stavy", "", ValueAccess.ReadWrite, 0, Guid.Empty);
                }

                m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "", ValueAccess.ReadWrite, 0, Guid.Empty);

                ModbusHWAddress statusAddress = new ModbusHWAddress();
                statusAddress.StationNumber = Convert.ToByte(realadresamoduluUI);
                statusAddress.AnalogType = AnalogType.AnalogInputRegistersHoldingRegisters;
                statusAddress.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
                statusAddress.ReadStartingAddress = (int)(startadress + i);
                statusAddress.ReadQuantityInputs = length - i;
                if (i == 0) 
                {
                    mStatus.CommunicationParameters = statusAddress;
                    mStatusItem = new UpdaterItem(mStatus);
                    updaterItemsList.Add(mStatusItem);
                }

                m100Variables[i].CommunicationParameters = statusAddress;
                UpdaterItem mStatusItem100 = new UpdaterItem(m100Variables[i]);
                updaterItemsList.Add(mStatusItem100);

            }

            mDriver.RegisterData(updaterItemsList);
        }

        /// <summary>
        /// Reads the module in a fixed order with allowwrite false, and sets it back to true only
        /// after the last read. Module addresses above 1 disable the initialization group box.
        /// </summary>
        private void readsettings()
        {
            allowwrite = false;
            readfirmware();
            readusermode();
            readmodule();
            readaddress();
            readbaudrate();
            readnastaveni();
            if (realadresamoduluUI > 1)
            {
                GbInitialization.Enabled = false;
            }
            allowwrite = true;
        }

        private void readfirmware()
        {
            #region Firmware

            // Register 1 is read as the firmware number.
            CreateAndRegisterVariables(1);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(0, out attributes, ValueTransformation.Hexa);
            LbFirmware.Text = "Firmware: ";
            // On a failed read no value is shown and no warning is raised.
            bool bad = (attributes.Quality & ValueQuality.Bad) == ValueQuality.Bad;
            // A value is shown in decimal followed by hex, so 134 appears as "134 (86)". A bad
            // read shows "Read error!" instead.
            TbFirmwareHex.Text = bad ? "Read error!" : Convert.ToString(longvalue) + " (" + longvalue.ToString("X") + ")";
            // Values below 134 show a warning and turn the box red. Nothing here resets the colour
            // to its default.
            if (!bad && longvalue < 134)
            {
                string message = "Old version of firmware! Some functions may not be available.";
                string caption = "Old version of firmware!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                TbFirmwareHex.BackColor = Color.Red;
            }

            #endregion

            // Register 5 is read and shown in the same decimal-and-hex form.
            CreateAndRegisterVariables(5);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(0, out attributes, ValueTransformation.Hexa);
            Tb_CFFirmware.Text = Convert.ToString(longvalue) + " (" + longvalue.ToString("X") + ")";
        }
        private void readmodule()
        {
            // Uses the array path with start 0 and length 1, so the module code comes from
            // register 0 and is taken from m100Variables[0].
            CreateAndRegisterVariables100(0, 1);
            mDriver.UpdateItem(mStatusItem);
            longvalue = m100Variables[0].GetInt64(0, out attributes, ValueTransformation.Hexa);
            TbModulHexa.Text = Convert.ToString(longvalue) + " (" + longvalue.ToString("X") + ")";
            // The background is reset on every read, so a red box left by an earlier unknown code
            // clears once a known code is read.
            TbModulHexa.BackColor = SystemColors.Control;
            #region Modul

            // Each known code sets the window title to the module name plus its address, sets
            // LbModul, and passes the code to showcontrol. For example, 513 with address 3 gives
            // the title "UI011 (3)". Codes that match no branch fall through to the final else.
            if (longvalue == 4609) { this.Text = "UX011 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UX011"; showcontrol((ushort)longvalue); }
            else if (longvalue == 4640) { this.Text = "UX015 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UX015"; showcontrol((ushort)longvalue); }
            else if (longvalue == 4673) { this.Text = "UX041 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UX041"; showcontrol((ushort)longvalue); }
            else if (longvalue == 4677) { this.Text = "UX045 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UX045"; showcontrol((ushort)longvalue); }
            else if (longvalue == 512) { this.Text = "UI010 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI010"; showcontrol((ushort)longvalue); }
            else if (longvalue == 513) { this.Text = "UI011 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI011"; showcontrol((ushort)longvalue); }
            else if (longvalue == 514) { this.Text = "UI012 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI012"; showcontrol((ushort)longvalue); }
            else if (longvalue == 544) { this.Text = "UI020 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI020"; showcontrol((ushort)longvalue); }
            else if (longvalue == 577) { this.Text = "UI041 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI041"; showcontrol((ushort)longvalue); }
            else if (longvalue == 578) { this.Text = "UI042 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI042"; showcontrol((ushort)longvalue); }
            else if (longvalue == 581) { this.Text = "UI045 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI045"; showcontrol((ushort)longvalue); }
            else if (longvalue == 593) { this.Text = "UI051 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI051"; showcontrol((ushort)longvalue); }
            else if (longvalue == 594) { this.Text = "UI052 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI052"; showcontrol((ushort)longvalue); }
            else if (longvalue == 597) { this.Text = "UI055 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI055"; showcontrol((ushort)longvalue); }
            else if (longvalue == 609) { this.Text = "UI061 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI061"; showcontrol((ushort)longvalue); }
            else if (longvalue == 610) { this.Text = "UI062 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI062"; showcontrol((ushort)longvalue); }
            else if (longvalue == 613) { this.Text = "UI065 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI065"; showcontrol((ushort)longvalue); }
            else if (longvalue == 625) { this.Text = "UI071 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI071"; showcontrol((ushort)longvalue); }
            else if (longvalue == 626) { this.Text = "UI072 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI072"; showcontrol((ushort)longvalue); }
            else if (longvalue == 629) { this.Text = "UI075 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI075"; showcontrol((ushort)longvalue); }
            else if (longvalue == 641) { this.Text = "UI081 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI081"; showcontrol((ushort)longvalue); }
            else if (longvalue == 642) { this.Text = "UI082 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI082"; showcontrol((ushort)longvalue); }
            else if (longvalue == 645) { this.Text = "UI085 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI085"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1537) { this.Text = "UI511 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI511"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1538) { this.Text = "UI512 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI512"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1568) { this.Text = "UI520 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI520"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1601) { this.Text = "UI541 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI541"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1602) { this.Text = "UI542 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI542"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1605) { this.Text = "UI545 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI545"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1617) { this.Text = "UI551 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI551"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1618) { this.Text = "UI552 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI552"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1621) { this.Text = "UI555 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI555"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1633) { this.Text = "UI561 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI561"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1634) { this.Text = "UI562 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI562"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1637) { this.Text = "UI565 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI565"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1649) { this.Text = "UI571 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI571"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1650) { this.Text = "UI572 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI572"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1653) { this.Text = "UI575 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI575"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1665) { this.Text = "UI581 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI581"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1666) { this.Text = "UI582 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI582"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1669) { this.Text = "UI585 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI585"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1793) { this.Text = "UI611 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI611"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1794) { this.Text = "UI612 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI612"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1824) { this.Text = "UI620 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI620"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1857) { this.Text = "UI641 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI641"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1858) { this.Text = "UI642 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI642"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1861) { this.Text = "UI645 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI645"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1873) { this.Text = "UI651 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI651"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1874) { this.Text = "UI652 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI652"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1877) { this.Text = "UI655 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI655"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1889) { this.Text = "UI661 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI661"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1890) { this.Text = "UI662 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI662"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1893) { this.Text = "UI665 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI665"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1905) { this.Text = "UI671 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI671"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1906) { this.Text = "UI672 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI672"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1909) { this.Text = "UI675 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI675"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1921) { this.Text = "UI681 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI681"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1922) { this.Text = "UI682 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI682"; showcontrol((ushort)longvalue); }
            else if (longvalue == 1925) { this.Text = "UI685 (" + Convert.ToString(realadresamoduluUI) + ")"; LbModul.Text = "UI685"; showcontrol((ushort)longvalue); }

            #endregion
            else { this.Text = "??? (" + Convert.ToString(realadresamoduluUI) + ")"; TbModulHexa.Text = Convert.ToString(longvalue) + " (" + longvalue.ToString("X") + ")"; TbModulHexa.BackColor = Color.Red; }
        }

    }
}
