/*
 * Drives one UI410 module on a Modbus channel. It reads the module's identity and configuration
 * registers over the bus into the form's controls, and writes changed settings back with
 * read-modify-write cycles. It also runs an EEPROM initialization and a two-point calibration with
 * an external calibrator on a serial port. Each bus access first calls CreateAndRegisterVariables
 * or CreateAndRegisterVariables100, which replace the shared mStatus and mStatusItem fields, so
 * the next UpdateItem, GetInt64 or WriteItem refers to the register registered last. Live status
 * comes from a 500 ms timer that reads cached register blocks of the main form, not the bus, and
 * copies them into the shared resume list through the nested Popis class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using System.Drawing;

namespace Caldelio
{
    public partial class FormUI410 : Form
    {

        /// <summary>
        /// The variable for the register registered most recently. Every CreateAndRegisterVariables
        /// call replaces it, and so does CreateAndRegisterVariables100, where it shares the first
        /// register's address object.
        /// </summary>
        Int64CommunicationVariable mStatus;
        /// <summary>
        /// Filled by CreateAndRegisterVariables100 with one entry per consecutive register. Index 0
        /// is the start address.
        /// </summary>
        Int64CommunicationVariable[] m100Variables;
        /// <summary>
        /// The updater item wrapping mStatus, passed to every UpdateItem and WriteItem here. It
        /// must be re-created before another register can be addressed.
        /// </summary>
        UpdaterItem mStatusItem;
        FormTransferChannel frmTransfer;
        /// <summary>
        /// Created once in the constructor and bound to the channel object chosen by the channel
        /// type. It is reused for the form's whole lifetime.
        /// </summary>
        ModbusUpdateDriver mDriver;
		/// <summary>
		/// Quality flags from reads that use the field. Methods that declare a local of the same
		/// name shadow it.
		/// </summary>
		RuntimeValueAttributes attributes;
        /// <summary>
        /// Gate for most settings handlers. It is false while readsettings or F5 fills the combo
        /// boxes, so setting their Text does not write the value straight back to the device.
        /// </summary>
        bool allowwrite = false;
        /// <summary>
        /// Modbus station number used for every request. It comes from FormTransferChannel.adress
        /// in Load, so it is 0 until the form has loaded.
        /// </summary>
        int realadresamoduluUI410;
        /// <summary>
        /// The address the module holds in the low byte of register 3. readaddress compares it with
        /// the station number actually used for requests.
        /// </summary>
        int readadresamoduluUI410;
        /// <summary>
        /// Frame border width added to each fixed window size. It must be set before readusermode
        /// runs.
        /// </summary>
        int bordersize;
        int channel;
        /// <summary>
        /// Baud rate code kept in the high byte of register 3. Codes 10 to 17 map to 1200 to 115200
        /// in the order of the combo box items.
        /// </summary>
        int br;
        public string text;
        /// <summary>
        /// Decimal text of the last value read by showinit, readiniceprom or hodnotachannelu. The
        /// calibration routines and BtInitialization_Click test its bits, or parse it, right after
        /// those calls.
        /// </summary>
        public string vysledek;
        public string time_now;
        /// <summary>
        /// Last accepted offline action time text. It is restored when a new entry is rejected.
        /// </summary>
        public string valuetime;
        /// <summary>
        /// Last accepted new-address text, restored the same way by the CbNewAddress handlers.
        /// </summary>
        public string lastvalue;
        /// <summary>
        /// Shared scratch value overwritten by the read methods, by SetMaskValue and by the
        /// fixed-word writers. It only ever holds the most recent register value.
        /// </summary>
        public long longvalue;

        /// <summary>
        /// Snapshot of the serial port names taken when the form object is created.
        /// BtCalibration_Click probes only these ports.
        /// </summary>
        string[] ports = System.IO.Ports.SerialPort.GetPortNames();

        /// <summary>
        /// The static channel index is read before anything else because
        /// CreateAndOpenChannelAndDriver chooses the driver by it. The driver exists after
        /// construction, but no register is read until Load supplies the station number.
        /// </summary>
        public FormUI410(FormTransferChannel frmTransfer)
        {
            channel = FormTransferChannel.kanal;
            this.frmTransfer = frmTransfer;
            InitializeComponent();
            // Open channel, create and open driver.
            CreateAndOpenChannelAndDriver();
        }

        /// <summary>
        /// Read-modify-write of one register: it reads the register, clears the mask bits, ORs in
        /// setvalue and writes the whole word back. Bits of setvalue outside the mask are ORed in
        /// as well, so every caller passes values inside its mask. Example: register 5 holding
        /// 0x0A05, mask 0xFF00 and setvalue 0x0300 gives 0x0305. A bad-quality read shows a message
        /// box and skips the write, and the caller can only see this by checking mStatus
        /// afterwards, as writealltoeeprom does.
        /// </summary>
        private void SetMaskValue(long mask, long setvalue, int adresa)
        {
            CreateAndRegisterVariables(adresa);
            // Update item.
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            longvalue = mStatus.GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Process);
            if ((attributes.Quality & ValueQuality.BadValue) == ValueQuality.BadValue)
            {
                string message = "Set error!";
                string caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
            }
            else
            {
                // With mask and setvalue both 0, the value read is written back unchanged;
                // writealltoeeprom relies on this for register 3.
                longvalue &= ~mask;
                longvalue |= setvalue;
                mStatus.SetInt64Value(ValueSelection.SetProcessValue, longvalue, attributes, ValueTransformation.Process);
                mDriver.WriteItem(mStatusItem);
            }
        }

        /// <summary>
        /// Chooses the channel object by the type text stored for this channel. "Serial" takes the
        /// serial channel, while "TCP Gate" and "TCP" both take the TCP channel at the same index.
        /// The timeout set at the end needs one of the three branches to have created mDriver. It
        /// limits each telegram to FormTransferChannel.timeout ms; the calibration routines later
        /// lower this to 600 ms.
        /// </summary>
        private void CreateAndOpenChannelAndDriver()
        {
            // Serial.
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "Serial")
            {
                //create driver
                mDriver = new ModbusUpdateDriver();

                mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[channel];

                //initialize driver
                mDriver.InitDriver(null);
            }

            // TCP Gate.
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP Gate")
            {
                //create driver
                mDriver = new ModbusUpdateDriver();

                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];

                //initialize driver
                mDriver.InitDriver(null);
            }

            // TCP.
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP")
            {
                //create driver
                mDriver = new ModbusUpdateDriver();

                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];

                //initialize driver
                mDriver.InitDriver(null);
            }

            // Timeout.
            (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(FormTransferChannel.timeout);
        }

        /// <summary>
        /// Points mStatus and mStatusItem at a single register of this module. The same address
        /// serves for reading one register and for writing, and the station is
        /// realadresamoduluUI410 at the moment of the call. The item is registered with the driver
        /// on every call, so callers run this before UpdateItem or WriteItem whenever the register
        /// changes.
        /// </summary>
        private void CreateAndRegisterVariables(int address)
        {
            mStatus = new Int64CommunicationVariable("M200 Stavy", "", ValueAccess.ReadOnly, 0, System.Guid.Empty);

            ModbusHWAddress hwAddress1 = new ModbusHWAddress();
            // Convert.ToByte throws for a station number outside 0 to 255.
            hwAddress1.StationNumber = Convert.ToByte(realadresamoduluUI410);
            hwAddress1.AnalogType = AnalogType.InputRegisters;
            hwAddress1.ReadFunctionCode = FunctionCode.ReadMultipleRegisters;
            hwAddress1.ReadStartingAddress = address;
            hwAddress1.ReadQuantityInputs = 1;
            hwAddress1.WriteStartingAddress = address;
            hwAddress1.WriteFunctionCode = FunctionCode.WriteMultipleRegisters;

            mStatus.CommunicationParameters = hwAddress1;
            mStatusItem = new UpdaterItem(mStatus);

            // Create a list for all created variables.
            UpdaterItemsList items = new UpdaterItemsList();
            items.Add(mStatusItem);

            // Register variables.
            mDriver.RegisterData(items);
        }

        /// <summary>
        /// Registers length variables for consecutive registers from startadress. Entry i reads
        /// address startadress + i with quantity length - i. Example: (2, 2) puts entry 0 at
        /// register 2 with quantity 2 and entry 1 at register 3 with quantity 1. mStatus is built
        /// only for i == 0 and shares entry 0's address object. mStatusItem is its item, so callers
        /// run UpdateItem on it and then read m100Variables.
        /// </summary>
        private void CreateAndRegisterVariables100(int startadress, int length)
        {
            m100Variables = new Int64CommunicationVariable[length];
            UpdaterItemsList mStatusItems = new UpdaterItemsList();
            for (int i = 0; i < length; i++)
            {
                if (i == 0) { mStatus = new Int64CommunicationVariable("M200 Stavy", "", ValueAccess.ReadOnly, 0, System.Guid.Empty); }
                m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "", ValueAccess.ReadOnly, 0, System.Guid.Empty);
                ModbusHWAddress hwAddress1 = new ModbusHWAddress();
                hwAddress1.StationNumber = Convert.ToByte(realadresamoduluUI410);
                hwAddress1.AnalogType = AnalogType.InputRegisters;
                hwAddress1.ReadFunctionCode = FunctionCode.ReadMultipleRegisters;
                hwAddress1.ReadStartingAddress = startadress + i;
                hwAddress1.ReadQuantityInputs = length - i;
                if (i == 0)
                {
                    mStatus.CommunicationParameters = hwAddress1;
                    mStatusItem = new UpdaterItem(mStatus);
                    mStatusItems.Add(mStatusItem);
                }
                m100Variables[i].CommunicationParameters = hwAddress1;
                UpdaterItem m100VariablesItem = new UpdaterItem(m100Variables[i]);
                mStatusItems.Add(m100VariablesItem);
            }

            // Register variables.
            mDriver.RegisterData(mStatusItems);
        }

        /// <summary>
        /// Loads every displayed setting from the device while allowwrite is false. readnastaveni
        /// already sets allowwrite back to true, and the last line here repeats that.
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
            // Only station 1, or 0 before Load, keeps the initialization and calibration buttons
            // usable.
            if (realadresamoduluUI410 > 1)
            {
                GbInitialization.Enabled = false;
            }
            allowwrite = true;
        }

        /// <summary>
        /// Register 1 is shown in decimal with the hex form in brackets, so 258 becomes "258
        /// (102)". A bad-quality read shows "Read error!" instead and leaves LbFirmware without a
        /// value.
        /// </summary>
        void readfirmware()
        {
            CreateAndRegisterVariables(1);
            // Update item.
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Process);
            LbFirmware.Text = "Firmware: ";
            // On a failed read no value is shown.
            if ((attributes.Quality & ValueQuality.BadValue) == ValueQuality.BadValue)
            {
                TbFirmwareHex.Text = "Read error!";
                return;
            }
            TbFirmwareHex.Text = Convert.ToString(longvalue) + " (" + string.Format("{0:X}", longvalue) + ")";
        }

        /// <summary>
        /// Register 0 is compared with 1040, which shows as "1040 (410)". Only that value renames
        /// LbModul to "UI410", the module name the register list forms receive. Any other value is
        /// still shown, but on red. Quality is not checked here.
        /// </summary>
        void readmodule()
        {
            CreateAndRegisterVariables100(0, 1);
            // Update item.
            mDriver.UpdateItem(mStatusItem);
            longvalue = m100Variables[0].GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Process);
            if (longvalue == 1040)
            {
                LbModul.Text = "UI410";
                TbModulHexa.Text = Convert.ToString(longvalue) + " (" + string.Format("{0:X}", longvalue) + ")";
                TbModulHexa.BackColor = SystemColors.Control;
            }
            else
            {
                TbModulHexa.Text = Convert.ToString(longvalue) + " (" + string.Format("{0:X}", longvalue) + ")";
                TbModulHexa.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Reads registers 2 and 3 together. The low byte of register 3 is the address the module
        /// holds, so 0x0D05 gives 5. Bit 0x100 of register 2 marks INIT mode in yellow. Otherwise
        /// the box turns red when the held address differs from the station used for requests. The
        /// window title always shows the station number, not the held address.
        /// </summary>
        void readaddress()
        {
            CreateAndRegisterVariables100(2, 2);
            // Update item.
            mDriver.UpdateItem(mStatusItem);
            long value0 = m100Variables[0].GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Process);
            long value1 = m100Variables[1].GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Process);
            readadresamoduluUI410 = Convert.ToInt32(value1 & 0xFF);
            if ((value0 & 0x100) > 0)
            {
                TbAddress.Text = Convert.ToString(readadresamoduluUI410) + " (INIT)";
                TbAddress.BackColor = Color.Yellow;
            }
            else
            {
                TbAddress.Text = Convert.ToString(readadresamoduluUI410);
                TbAddress.BackColor = SystemColors.Control;
                if (readadresamoduluUI410 != realadresamoduluUI410) { TbAddress.BackColor = Color.Red; }
            }
            Text = "UI410 (" + Convert.ToString(realadresamoduluUI410) + ")";
            // Seeds the new-address box with the held address. This box's SelectedIndexChanged
            // handler does not look at allowwrite.
            CbNewAddress.Text = Convert.ToString(readadresamoduluUI410);
        }

        /// <summary>
        /// The high byte of register 3 is a code from 10 to 17 mapped to the eight combo box rates.
        /// With 0x0D05 the code is 13, so 9600 is selected. Any other code leaves the text as it
        /// was and colours the box red. br keeps the code for CbBaudrate_SelectedIndexChanged.
        /// </summary>
        void readbaudrate()
        {
            CreateAndRegisterVariables100(3, 1);
            // Update item.
            mDriver.UpdateItem(mStatusItem);
            CbBaudrate.BackColor = SystemColors.Window;
            longvalue = m100Variables[0].GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Process);
            br = Convert.ToInt16((longvalue & 0xFF00) >> 8);
            if (br == 10) { CbBaudrate.Text = "1200"; }
            else if (br == 11) { CbBaudrate.Text = "2400"; }
            else if (br == 12) { CbBaudrate.Text = "4800"; }
            else if (br == 13) { CbBaudrate.Text = "9600"; }
            else if (br == 14) { CbBaudrate.Text = "19200"; }
            else if (br == 15) { CbBaudrate.Text = "38400"; }
            else if (br == 16) { CbBaudrate.Text = "57600"; }
            else if (br == 17) { CbBaudrate.Text = "115200"; }
            else CbBaudrate.BackColor = Color.Red;
        }

        /// <summary>
        /// Fixes the window size by FormMain.heslo. Value 0 gives the 320x300 layout without resize
        /// icons or initialization group. Value 1 gives the 630x420 layout with baud rate and
        /// initialization group. Value 2 gives the 630x300 layout with baud rate but without that
        /// group. Minimum and maximum are equal, so the user cannot resize the window, and any
        /// other heslo value changes nothing.
        /// </summary>
        void readusermode()
        {
            if (Galsavel.FormMain.heslo == 0)
            {
                MinimumSize = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
                MaximumSize = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
                PbMaxSize.Visible = false;
                PbMinSize.Visible = false;
                GbInitialization.Visible = false;
            }
            if (Galsavel.FormMain.heslo == 1)
            {
                MinimumSize = new System.Drawing.Size(630 + bordersize, 420 + bordersize);
                MaximumSize = new System.Drawing.Size(630 + bordersize, 420 + bordersize);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                PbMaxSize.Visible = false;
                PbMinSize.Visible = true;
                GbInitialization.Visible = true;
            }
            if (Galsavel.FormMain.heslo == 2)
            {
                MinimumSize = new System.Drawing.Size(630 + bordersize, 300 + bordersize);
                MaximumSize = new System.Drawing.Size(630 + bordersize, 300 + bordersize);
                PbMaxSize.Visible = false;
                PbMinSize.Visible = true; 
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                GbInitialization.Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds the action and latch selections from four registers, and the order matters
        /// because later reads override earlier texts. Register 5 sets On or Off from bits 0 to 2
        /// and the offline time from its high byte. Register 4 then turns an offline choice into
        /// "None" when its enable bit is clear. Register 6 sets start actions with the two bit
        /// groups in swapped roles, and register 9 decides whether the DI1 latch shows as disabled.
        /// </summary>
        void readnastaveni()
        {
            // Offline action.
            CreateAndRegisterVariables(5);
            // Update item.
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Process);
            // Example: 0x0305 gives SSR On, LED Off, BEEP On and a time of 3.
            if ((longvalue & 1) > 0) { CbOfflineActionSSR.Text = "SSR On"; }
            if ((longvalue & 2) > 0) { CbOfflineActionLED.Text = "LED On"; }
            if ((longvalue & 4) > 0) { CbOfflineActionBEEP.Text = "BEEP On"; }
            if ((longvalue & 1) == 0) { CbOfflineActionSSR.Text = "SSR Off"; }
            if ((longvalue & 2) == 0) { CbOfflineActionLED.Text = "LED Off"; }
            if ((longvalue & 4) == 0) { CbOfflineActionBEEP.Text = "BEEP Off"; }
            CbOfflineActionTime.Text = Convert.ToString((longvalue & 0xFF00) >> 8);

            // Latch DI1.
            CreateAndRegisterVariables(4);
            // Update item.
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Process);
            // Bit 0 of register 4 is the DI1 latch level. Bits 8 to 10 of the same register are
            // the per-output enable flags written by the offline action handlers.
            if ((longvalue & 1) > 0) { CbLatchStateDI1.Text = "Log(1)"; }
            if ((longvalue & 1) == 0) { CbLatchStateDI1.Text = "Log(0)"; }
            // Example: register 4 = 0x0101 shows Log(1), keeps the SSR choice from register 5, and
            // forces LED and BEEP to "None".
            if ((longvalue & 0x100) == 0) { CbOfflineActionSSR.Text = "None"; }
            if ((longvalue & 0x200) == 0) { CbOfflineActionLED.Text = "None"; }
            if ((longvalue & 0x400) == 0) { CbOfflineActionBEEP.Text = "None"; }

            // Start action.
            CreateAndRegisterVariables(6);
            // Update item.
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Process);
            // In register 6, bits 8 to 10 choose On or Off and bits 0 to 2 enable the action. This
            // matches the start action handlers, which write 0x101 for "SSR On" and 0x001 for "SSR
            // Off".
            if ((longvalue & 0x100) > 0) { CbStartActionSSR.Text = "SSR On"; }
            if ((longvalue & 0x200) > 0) { CbStartActionLED.Text = "LED On"; }
            if ((longvalue & 0x400) > 0) { CbStartActionBEEP.Text = "BEEP On"; }
            if ((longvalue & 0x100) == 0) { CbStartActionSSR.Text = "SSR Off"; }
            if ((longvalue & 0x200) == 0) { CbStartActionLED.Text = "LED Off"; }
            if ((longvalue & 0x400) == 0) { CbStartActionBEEP.Text = "BEEP Off"; }
            lock (this)
            {
                // Register 6 is read again for its enable bits. A clear bit overrides the On/Off
                // text set just above.
                CreateAndRegisterVariables(6);
                // Update item.
                mDriver.UpdateItem(mStatusItem);
                longvalue = mStatus.GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Process);
                if ((longvalue & 1) == 0) { CbStartActionSSR.Text = "None"; }
                if ((longvalue & 2) == 0) { CbStartActionLED.Text = "None"; }
                if ((longvalue & 4) == 0) { CbStartActionBEEP.Text = "None"; }
            }
            // Latch config.
            lock (this)
            {
                CreateAndRegisterVariables(9);
                // Update item.
                mDriver.UpdateItem(mStatusItem);
                longvalue = mStatus.GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Process);
                // A clear bit 0x100 in register 9 overrides the Log(0) or Log(1) text taken from
                // register 4.
                if ((longvalue & 0x100) == 0) { CbLatchStateDI1.Text = "Disabled"; }
            }
            // Writes stay enabled afterwards even when this is called straight from the F5
            // handler.
            allowwrite = true;
        }

        /// <summary>
        /// Adds this module's row to the shared resume list. Row 0 holds channel, station, the type
        /// text and "4", and row 1 holds the column names. Row 2 stays empty until
        /// ReadingTimer_Tick fills columns 0 to 4 through Popis, in the order of row 1. Popis finds
        /// the row by the channel and station text, so the row must exist before the timer starts.
        /// </summary>
        void createresumedata()
        {
            string[,] pole = new string[3,5];
            pole[0, 0] = channel.ToString();
            pole[0, 1] = realadresamoduluUI410.ToString();
            pole[0, 2] = "MUI410";
            pole[0, 3] = "4";
            pole[1, 0] = "SSR";
            pole[1, 1] = "LED";
            pole[1, 2] = "BEEP";
            pole[1, 3] = "ACTUAL TEMP";
            pole[1, 4] = "EXTERNAL TEMP";
            Galsavel.FormMain.FormResume.Add(pole);
        }

        /// <summary>
        /// Stops the timer and sets bit 0 of register 2. If the read inside SetMaskValue had bad
        /// quality, it stops there. Otherwise it rewrites register 3 unchanged and tells the user
        /// that a controller reboot applies the new address and baud rate. Both paths re-enable the
        /// timer.
        /// </summary>
        void writealltoeeprom()
        {
            ReadingTimer.Enabled = false;
            SetMaskValue(1, 1, 2); // Save settingu do eeprom.
            // Only refreshes attributes from the variable SetMaskValue just used; the value itself
            // is discarded.
            mStatus.GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Process);
            if ((attributes.Quality & ValueQuality.BadValue) == ValueQuality.BadValue)
            {
                ReadingTimer.Enabled = true;
                return;
            }
            SetMaskValue(0, 0, 3); // Release pamet.
            string message = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
            string caption = "Writing to EEPROM finished";
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            DialogResult result;
            result = MessageBox.Show(message, caption, buttons);
            ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// Writes the fixed word 0x10 to register 2. No UpdateItem comes first; GetInt64 is called
        /// only to get attributes for SetInt64Value, and its value is replaced.
        /// </summary>
        void iniceprom() // initializace eepromu.
        {
            longvalue = 0x10;
            CreateAndRegisterVariables(2);
            RuntimeValueAttributes attributes;
            long value = mStatus.GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Process);
            value = longvalue;
            mStatus.SetInt64Value(ValueSelection.SetProcessValue, value, attributes, ValueTransformation.Process);
            mDriver.WriteItem(mStatusItem);
        }

        /// <summary>
        /// Reads register 2 up to three times and logs each failed attempt. It then reports init
        /// mode from bit 0x100 of the last value read, even after three failures.
        /// </summary>
        void showinit() // precte init deska.
        {
            CreateAndRegisterVariables(2);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            vysledek = mStatus.GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Milli).ToString();
            if ((attributes.Quality & ValueQuality.BadValue) == ValueQuality.BadValue)
            {
                TbInitialization.AppendText("Com error 1... read once more!(read init mode)\r\n");
                CreateAndRegisterVariables(2);
                mDriver.UpdateItem(mStatusItem);
                vysledek = mStatus.GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Milli).ToString();
            }
            if ((attributes.Quality & ValueQuality.BadValue) == ValueQuality.BadValue)
            {
                TbInitialization.AppendText("Com error 2... read once more!(read init mode)\r\n");
                CreateAndRegisterVariables(2);
                mDriver.UpdateItem(mStatusItem);
                vysledek = mStatus.GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Milli).ToString();
            }
            if ((attributes.Quality & ValueQuality.BadValue) == ValueQuality.BadValue)
            {
                TbInitialization.AppendText("Com error 3... read once more!(read init mode)\r\n");
            }
            if ((Convert.ToInt32(vysledek) & 0x100) > 0) { TbInitialization.AppendText("Init mode: Switched to init mode\r\n"); }
            else { TbInitialization.AppendText("Init mode: Must set init mode!\r\n"); }
        }

        /// <summary>
        /// Uses the same retry pattern on register 2 as showinit but logs nothing on success. The
        /// value stays in vysledek for the caller's test of bit 0x400.
        /// </summary>
        void readiniceprom() // init eeprom.
        {
            CreateAndRegisterVariables(2);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            vysledek = mStatus.GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Milli).ToString();
            if ((attributes.Quality & ValueQuality.BadValue) == ValueQuality.BadValue)
            {
                TbInitialization.AppendText("Com error 1... read once more!(read inic. eeprom)\r\n");
                CreateAndRegisterVariables(2);
                mDriver.UpdateItem(mStatusItem);
                vysledek = mStatus.GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Milli).ToString();
            }
            if ((attributes.Quality & ValueQuality.BadValue) == ValueQuality.BadValue)
            {
                TbInitialization.AppendText("Com error 2... read once more!(read inic. eeprom)\r\n");
                CreateAndRegisterVariables(2);
                mDriver.UpdateItem(mStatusItem);
                vysledek = mStatus.GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Milli).ToString();
                mDriver.UpdateItem(mStatusItem);
            }
            if ((attributes.Quality & ValueQuality.BadValue) == ValueQuality.BadValue)
            {
                TbInitialization.AppendText("Com error 3... write once more!(read inic. eeprom)\r\n");
            }
        }

        /// <summary>
        /// Same pattern as iniceprom with the word 0xa580. Both calibration routines write it right
        /// before offsetkalib and again before spankalib.
        /// </summary>
        void povolenikal() // kalibracni rezim.
        {
            longvalue = 0xa580;
            CreateAndRegisterVariables(2);
            RuntimeValueAttributes attributes;
            long value = mStatus.GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Process);
            value = longvalue;
            mStatus.SetInt64Value(ValueSelection.SetProcessValue, value, attributes, ValueTransformation.Process);
            mDriver.WriteItem(mStatusItem);
        }

        /// <summary>
        /// Same write pattern with the word 0xa520, sent while the calibrator outputs 0.
        /// </summary>
        void offsetkalib() // kalibrace offsetu.
        {
            longvalue = 0xa520;
            CreateAndRegisterVariables(2);
            RuntimeValueAttributes attributes;
            long value = mStatus.GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Process);
            value = longvalue;
            mStatus.SetInt64Value(ValueSelection.SetProcessValue, value, attributes, ValueTransformation.Process);
            mDriver.WriteItem(mStatusItem);
        }

        /// <summary>
        /// Same write pattern with the word 0xa540, sent while the calibrator outputs the 1500
        /// point.
        /// </summary>
        void spankalib() // kalibrace zesileni.
        {
            longvalue = 0xa540;
            CreateAndRegisterVariables(2);
            RuntimeValueAttributes attributes;
            long value = mStatus.GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Process);
            value = longvalue;
            mStatus.SetInt64Value(ValueSelection.SetProcessValue, value, attributes, ValueTransformation.Process);
            mDriver.WriteItem(mStatusItem);
        }

        /// <summary>
        /// Reads register 11 with up to two retries, which repeat UpdateItem without registering
        /// again. A third failure throws. The calling calibration routine's catch turns that into a
        /// message and a reset of the calibrator.
        /// </summary>
        void hodnotachannelu() // precte hodnotu.
        {
            CreateAndRegisterVariables(11);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            vysledek = mStatus.GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Milli).ToString();
            if ((attributes.Quality & ValueQuality.BadValue) == ValueQuality.BadValue)
            {
                TbInitialization.AppendText("Com error 1... read once more!(read half value)\r\n");
                mDriver.UpdateItem(mStatusItem);
                vysledek = mStatus.GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Milli).ToString();
            }
            if ((attributes.Quality & ValueQuality.BadValue) == ValueQuality.BadValue)
            {
                TbInitialization.AppendText("Com error 2... read once more!(read half value)\r\n");
                mDriver.UpdateItem(mStatusItem);
                vysledek = mStatus.GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Milli).ToString();
            }
            if ((attributes.Quality & ValueQuality.BadValue) == ValueQuality.BadValue)
            {
                TbInitialization.AppendText("Com error 3... read once more!(read half value)\r\n");
                throw new InvalidOperationException("Channel read failed (read half value)");
            }
        }

        /// <summary>
        /// Two-point calibration with the calibrator found by the first probe in
        /// BtCalibration_Click. It first checks EEPROM initialization through register 2 and asks
        /// the user to connect the calibrator. Only if the "Pt 1000" box is ticked, it outputs 0
        /// for the offset point, 1500 for the span point and 1000 for a check reading. The timer is
        /// stopped first so it cannot tick while message boxes run the message loop.
        /// </summary>
        void kalibrujCalys10()
        {
            int wait1 = 2000;
            int wait2 = 3000;
            try
            {
                this.ReadingTimer.Enabled = false;
                // Timeout.
                (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(600);
                showinit();
                iniceprom();
                readiniceprom();

                // Bit 0x400 of register 2, as left in vysledek by readiniceprom, decides whether
                // calibration may go on.
                if ((Convert.ToInt32(vysledek) & 0x400) > 0)
                {
                    TbInitialization.AppendText("Initialization eeprom: OK!\r\n");
                    // PT1000.
                    string message = "Connect calibrator on clips AI1 - AGND";
                    string caption = "Connect calibrator";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    // Refresh repaints at once because the Sleep calls that follow block the UI
                    // thread and would hide the log text.
                    this.Refresh();

                    // Opens the port whose name the identification probe in BtCalibration_Click
                    // left in PortName.
                    CalibratorSerialPort.Open();
                    CalibratorSerialPort.Write("REM\n");
                    TbInitialization.AppendText("Calibrator connected\r\n");
                    if (checkBox1.Checked)
                    {
                        TbInitialization.AppendText("Calibration 1.range 0-1500 Ohm...\r\n");
                        this.Refresh();
                        CalibratorSerialPort.Write("RANGE_OUT OHM5000\n");
                        CalibratorSerialPort.Write("OUT +0.0000e+0000\n");
                        // Two seconds let the output settle before the two command words are
                        // written. Three more seconds pass before the next point.
                        System.Threading.Thread.Sleep(wait1);
                        povolenikal();
                        offsetkalib();
                        System.Threading.Thread.Sleep(wait2);

                        CalibratorSerialPort.Write("OUT +1.5000e+0003\n");
                        System.Threading.Thread.Sleep(wait1);
                        povolenikal();
                        spankalib();
                        System.Threading.Thread.Sleep(wait2);

                        CalibratorSerialPort.Write("OUT +1.0000e+0003\n");
                        System.Threading.Thread.Sleep(wait1);
                        System.Threading.Thread.Sleep(wait2);
                        // After five seconds at the 1000 point the value from register 11 is read;
                        // a failure throws into the catch below.
                        hodnotachannelu();
                        // Example: a reading of 5030 gives a deviation of 30 and an absolute error
                        // of 0.3, logged as OK. A reading of 5150 gives 1.5 and is logged as BAD.
                        double hodnota = Convert.ToDouble(vysledek);
                        double hodnotacela = hodnota - 5000;
                        double hodnotabody = Math.Abs((hodnota - 5000)) / 100;
                        if (hodnotabody < 1) { TbInitialization.AppendText("Range: Pt1000, Deviation: " + hodnotacela + ", Abs.mistake: " + hodnotabody + " °C |OK|\r\n"); }
                        else { TbInitialization.AppendText("Range: Pt1000, Deviation: " + hodnotacela + ", Abs.mistake: " + hodnotabody + " °C |BAD|\r\n"); }

                    }
                    this.Refresh();
                    string message1 = "Disconnect calibrator!";
                    string caption1 = "Disconnect calibrator";
                    MessageBoxButtons buttons1 = MessageBoxButtons.OK;
                    DialogResult result1;
                    result1 = MessageBox.Show(message1, caption1, buttons1);
                    TbInitialization.AppendText("Calibrator disconnected!\r\n");
                    // The timer is re-enabled here and again after the branch.
                    this.ReadingTimer.Enabled = true;
                    TbInitialization.AppendText("Protection calibrator ...set 0 Ohm\r\n");
                    // Zero output and the closing command are sent before the port closes, so the
                    // calibrator is not left at a setpoint.
                    CalibratorSerialPort.Write("OUT +0.0000e+0000\n");
                    System.Threading.Thread.Sleep(wait1);
                    CalibratorSerialPort.Write("LOC\n");
                    CalibratorSerialPort.Close();
                    this.Refresh();
                }
                else
                {
                    // Reached when bit 0x400 is clear. The calibrator port is never opened on this
                    // path.
                    string message = "Initialization failure";
                    string caption = "Initialization";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    TbInitialization.AppendText("Must set init mode!\r\n");
                    TbInitialization.AppendText("Calibration break!\r\n");
                }
                this.Refresh();
                this.ReadingTimer.Enabled = true;
            }
            catch (Exception MyExept)
            {
                // Any failure ends here, including the exception from hodnotachannelu or a port
                // error. The message is logged and shown, the calibrator output is zeroed if the
                // port is still open, and the timer is restarted. The 600 ms telegram limit stays
                // in force afterwards.
                TbInitialization.AppendText(MyExept.Message + "\r\n");
                string message = MyExept.Message;
                string caption = "Exception!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                if (CalibratorSerialPort.IsOpen)
                {
                    try
                    {
                        CalibratorSerialPort.Write("OUT +0.0000e+0000\n");
                        CalibratorSerialPort.Write("LOC\n");
                    }
                    catch { }
                    CalibratorSerialPort.Close();
                }
                this.ReadingTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Same sequence as the routine above, for the calibrator found by the second probe in
        /// BtCalibration_Click. It uses that device's own command strings for output control and
        /// setpoints, and sends no separate closing command before the port closes.
        /// </summary>
        void kalibrujM_622()
        {
            int wait1 = 2000;
            int wait2 = 3000;
            try
            {
                this.ReadingTimer.Enabled = false;
                // Timeout.
                (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(600);
                showinit();
                iniceprom();
                readiniceprom();

                if ((Convert.ToInt32(vysledek) & 0x400) > 0)
                {
                    TbInitialization.AppendText("Initialization eeprom: OK!\r\n");
                    // PT1000.
                    string message = "Connect calibrator on clips AI1 - AGND";
                    string caption = "Connect calibrator";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    this.Refresh();

                    CalibratorSerialPort.Open();
                    CalibratorSerialPort.Write("FO\n");
                    TbInitialization.AppendText("Calibrator connected\r\n");
                    if (checkBox1.Checked)
                    {
                        TbInitialization.AppendText("Calibration 1.range 0-1500 Ohm...\r\n");
                        this.Refresh();
                        CalibratorSerialPort.Write("FS\n");
                        System.Threading.Thread.Sleep(wait1);
                        povolenikal();
                        offsetkalib();
                        System.Threading.Thread.Sleep(wait2);

                        CalibratorSerialPort.Write("F0\n");
                        CalibratorSerialPort.Write("A1500.0\n");
                        System.Threading.Thread.Sleep(wait1);
                        povolenikal();
                        spankalib();
                        System.Threading.Thread.Sleep(wait2);

                        CalibratorSerialPort.Write("A1000.0\n");
                        System.Threading.Thread.Sleep(wait1);
                        System.Threading.Thread.Sleep(wait2);
                        // Evaluated with the same 5000 reference and division by 100 as the
                        // routine above.
                        hodnotachannelu();
                        double hodnota = Convert.ToDouble(vysledek);
                        double hodnotacela = hodnota - 5000;
                        double hodnotabody = Math.Abs((hodnota - 5000)) / 100;
                        if (hodnotabody < 1) { TbInitialization.AppendText("Range: Pt1000, Deviation: " + hodnotacela + ", Abs.mistake: " + hodnotabody + " °C |OK|\r\n"); }
                        else { TbInitialization.AppendText("Range: Pt1000, Deviation: " + hodnotacela + ", Abs.mistake: " + hodnotabody + " °C |BAD|\r\n"); }
                    }
                    this.Refresh();
                    string message1 = "Disconnect calibrator!";
                    string caption1 = "Disconnect calibrator";
                    MessageBoxButtons buttons1 = MessageBoxButtons.OK;
                    DialogResult result1;
                    result1 = MessageBox.Show(message1, caption1, buttons1);
                    TbInitialization.AppendText("Calibrator disconnected!\r\n");
                    this.ReadingTimer.Enabled = true;
                    TbInitialization.AppendText("Protection calibrator ...set 0 Ohm\r\n");
                    CalibratorSerialPort.Write("FO\n");
                    System.Threading.Thread.Sleep(wait1);
                    CalibratorSerialPort.Close();
                    this.Refresh();
                }
                else
                {
                    string message = "Initialization failure";
                    string caption = "Initialization";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                    TbInitialization.AppendText("Must set init mode!\r\n");
                    TbInitialization.AppendText("Calibration break!\r\n");
                }
                this.Refresh();
                this.ReadingTimer.Enabled = true;
            }
            catch (Exception MyExept)
            {
                TbInitialization.AppendText(MyExept.Message + "\r\n");
                string message = MyExept.Message;
                string caption = "Exception!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                if (CalibratorSerialPort.IsOpen)
                {
                    try
                    {
                        // Only the output command is sent here before the port closes.
                        CalibratorSerialPort.Write("FO\n");
                    }
                    catch { }
                    CalibratorSerialPort.Close();
                }
                this.ReadingTimer.Enabled = true;
            }
        }

        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click opens a new, independent graph window.
            graph_demo.FormGraph frmGraph = new graph_demo.FormGraph();
            frmGraph.Show();
        }

        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the module name from LbModul, which is "UI410" only after readmodule matched
            // 1040. The last argument is false here and true for the open item below.
            FormRegisterList frmRegisterList = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUI410, channel, false);
            frmRegisterList.Show();
        }

        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegisterList frmRegisterList = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUI410, channel, true);
            frmRegisterList.Show();
        }

        private void initializationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MaximumSize = new System.Drawing.Size(630, 430);
            Size = new System.Drawing.Size(630, 430);
            PbMaxSize.Visible = false;
            PbMinSize.Visible = true;
        }

        private void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both the menu item and the settings button are wired to this handler.
            writealltoeeprom();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close(); 
        }

        /// <summary>
        /// Runs every 500 ms and reads cached values from Galsavel.FormMain.Blocks through Register,
        /// not from the bus. The values are also copied into the FormResume row through Popis.
        /// </summary>
        private void ReadingTimer_Tick(object sender, EventArgs e)
        {
            lock (this)
            // Status.
            {
                // Register 3 from the cache: an error flag of 1 on its block shows
                // "Disconnected!", and bit 0x100 shows the Init label.
                Register reg0 = new Register(channel, realadresamoduluUI410, 3);
                Popis popis = new Popis();
                if (reg0.ErrorValue == 1) { toolStripStatusSTATUS.Text = "Disconnected!"; }
                else { toolStripStatusSTATUS.Text = "Connected..."; }

                if ((reg0.LongValue & 0x100) == 0) { PictureInit.Visible = false; }
                else { PictureInit.Visible = true; }

                // Bits 0 to 2 of register 10 are the SSR, LED and BEEP states. Each is mirrored as
                // "1" or "0" into resume columns 0 to 2.
                reg0.Update(channel, realadresamoduluUI410, 10);
                if ((reg0.LongValue & 1) > 0) { BtSSR.BackColor = Color.LightGreen; popis.Update(channel, realadresamoduluUI410, "1", 0); }
                else { BtSSR.BackColor = Color.Empty; popis.Update(channel, realadresamoduluUI410, "0", 0); }
                if ((reg0.LongValue & 2) > 0) { BtLED.BackColor = Color.LightGreen; popis.Update(channel, realadresamoduluUI410, "1", 1); }
                else { BtLED.BackColor = Color.Empty; popis.Update(channel, realadresamoduluUI410, "0", 1); }
                if ((reg0.LongValue & 4) > 0) { BtBEEP.BackColor = Color.LightGreen; popis.Update(channel, realadresamoduluUI410, "1", 2); }
                else { BtBEEP.BackColor = Color.Empty; popis.Update(channel, realadresamoduluUI410, "0", 2); } 

                // In register 11, bit 0 lights the DI1 button and bit 0x100 the DI1 latch button.
                reg0.Update(channel, realadresamoduluUI410, 11);
                if ((reg0.LongValue & 1) > 0) { BtDI1.BackColor = Color.LightGreen; }
                else { BtDI1.BackColor = Color.Empty; }
                if ((reg0.LongValue & 0x100) > 0) { BtLatchDI1.BackColor = Color.LightGreen; }
                else { BtLatchDI1.BackColor = Color.Empty; }

                // Register 12 is cast to a signed 16-bit value and scaled by /100 - 50. Raw 7500
                // shows 25.00°C, and raw 0xFFF6 casts to -10 and shows -50.10°C. Resume column 4
                // gets the raw number, not the scaled one.
                reg0.Update(channel, realadresamoduluUI410, 12);
                long rawExtTemp = (Int16)reg0.LongValue;
                double doubleM_T = Convert.ToDouble(rawExtTemp);
                TbExtTemp.Text = String.Format("{0:F2}", doubleM_T / 100 - 50) + "°C";
                popis.Update(channel, realadresamoduluUI410, String.Format("{0:F2}", doubleM_T), 4);

                // Register 13 is scaled by /10: raw 235 shows 23.50°C, and resume column 3 gets
                // "235.00".
                reg0.Update(channel, realadresamoduluUI410, 13);
                long rawActualTemp = (Int16)reg0.LongValue;
                double doubleM_T1 = Convert.ToDouble(rawActualTemp);
                TbActualTemp.Text = String.Format("{0:F2}", doubleM_T1 / 10) + "°C";
                popis.Update(channel, realadresamoduluUI410, String.Format("{0:F2}", doubleM_T1), 3);
            }
            // Status.
        }
        
        /// <summary>
        /// Toggles one bit of register 9, read fresh from the bus rather than from the cache the
        /// timer shows. The buttons pass 1 for SSR, 2 for LED and 4 for BEEP. Example: 0x0105 with
        /// mask 2 becomes 0x0107, and with mask 4 becomes 0x0101. A bad-quality read shows a
        /// message box and skips the write.
        /// </summary>
        void SetRelayValue(long mask)
        {
            lock (this)
            {
                CreateAndRegisterVariables(9);
                // Update item.
                mDriver.UpdateItem(mStatusItem);
                RuntimeValueAttributes attributes;
                long longvalue = mStatus.GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Process);
                if ((attributes.Quality & ValueQuality.BadValue) == ValueQuality.BadValue)
                {
                    string message = "Set error!";
                    string caption = "Set error!";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                }
                else
                {
                    // Any set bit of the mask counts as on, so each caller passes a single bit.
                    if ((longvalue & mask) > 0) { longvalue &= ~mask; }
                    else { longvalue |= mask; }
                    mStatus.SetInt64Value(ValueSelection.SetProcessValue, longvalue, attributes, ValueTransformation.Process);
                    mDriver.WriteItem(mStatusItem);
                }
            }
        }

        private void BtSSR_Click(object sender, EventArgs e)
        {
            SetRelayValue(1);
        }

        private void BtLED_Click(object sender, EventArgs e)
        {
            SetRelayValue(2);
        }

        private void BtBEEP_Click(object sender, EventArgs e)
        {
            SetRelayValue(4);
        }

        private void FormUI410_Load(object sender, EventArgs e)
        {
            // Must come before readusermode, which adds it to every window size.
            bordersize = SystemInformation.FrameBorderSize.Width;
            // Must come before readsettings, because every request takes its station number from
            // this field.
            realadresamoduluUI410 = FormTransferChannel.adress;
            readusermode();
            readsettings();
            // The resume row has to exist before the timer starts, since Popis only updates
            // existing rows.
            createresumedata();
            // The designer's port object is replaced by the main form's shared calibrator port.
            // BtCalibration_Click then changes the name and baud rate of that shared object.
            CalibratorSerialPort = Galsavel.FormMain.calibratorport;
            ReadingTimer.Enabled = true;
        }

        private void FormUI410_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so F5 and F8 work whichever control has focus. F5 reloads only the
            // action and latch settings; the Refresh menu item runs the full readsettings.
            if (e.KeyCode == Keys.F5) // obnovi
            {
                allowwrite = false;
                readnastaveni();
                allowwrite = true;
            }
            if (e.KeyCode == Keys.F8) // zapis vse do ee
            {
                writealltoeeprom();
            }
        }

        private void FormUI410_FormClosed(object sender, FormClosedEventArgs e)
		{
            // Removes this station's cached block and its resume row, both found by channel and
            // station.
            frmTransfer.BlockRemove(realadresamoduluUI410);
			Popis popis = new Popis();
            popis.Remove(channel, realadresamoduluUI410);
		}

        /// <summary>
        /// Offline actions span two registers: bit 8 of register 4 enables the SSR action and bit 0
        /// of register 5 chooses On or Off. "None" clears only the enable bit and leaves register 5
        /// as it was. The LED and BEEP handlers below use bits 9 and 1, and 10 and 2.
        /// </summary>
        private void CbOfflineActionSSR_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbOfflineActionSSR.Text == "None") { SetMaskValue(0x100, 0, 4); }
                else if (CbOfflineActionSSR.Text == "SSR On") { SetMaskValue(0x100, 0x100, 4); SetMaskValue(1, 1, 5); }
                else if (CbOfflineActionSSR.Text == "SSR Off") { SetMaskValue(0x100, 0x100, 4); SetMaskValue(1, 0, 5); }
            }
        }

        private void CbOfflineActionLED_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbOfflineActionLED.Text == "None") { SetMaskValue(0x200, 0, 4); }
                else if (CbOfflineActionLED.Text == "LED On") { SetMaskValue(0x200, 0x200, 4); SetMaskValue(2, 2, 5); }
                else if (CbOfflineActionLED.Text == "LED Off") { SetMaskValue(0x200, 0x200, 4); SetMaskValue(2, 0, 5); }
            }
        }

        private void CbOfflineActionBEEP_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbOfflineActionBEEP.Text == "None") { SetMaskValue(0x400, 0, 4); }
                else if (CbOfflineActionBEEP.Text == "BEEP On") { SetMaskValue(0x400, 0x400, 4); SetMaskValue(4, 4, 5); }
                else if (CbOfflineActionBEEP.Text == "BEEP Off") { SetMaskValue(0x400, 0x400, 4); SetMaskValue(4, 0, 5); }
            }
        }

        /// <summary>
        /// Accepts 0 to 255 and stores it in the high byte of register 5, so "60" becomes 0x3C00
        /// under mask 0xFF00. Values of 256 or more, text that is not a number, and negatives
        /// restore valuetime; a negative fails in Convert.ToUInt16 after the shift. Restoring
        /// changes Text, so this handler runs again with the earlier value.
        /// </summary>
        private void CbOfflineActionTime_TextChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                try
                {
                    if (Convert.ToInt64(CbOfflineActionTime.Text) < 256)
                    {
                        int bytevalue = Convert.ToInt32(CbOfflineActionTime.Text) << 8;
                        SetMaskValue(0xFF00, Convert.ToUInt16(bytevalue), 5);
                        valuetime = CbOfflineActionTime.Text;
                    }
                    else
                    {
                        CbOfflineActionTime.Text = valuetime;
                    }
                }
                catch (Exception MyExept)
                {
                   CbOfflineActionTime.Text = valuetime;
                }
            }
        }

        private void CbOfflineActionTime_Enter(object sender, EventArgs e)
        {
            // Remembers the text on entry so a rejected edit can be put back.
            valuetime = CbOfflineActionTime.Text;
        }

        /// <summary>
        /// Uses bit 0 of register 6 as enable and bit 8 as On/Off. "SSR On" writes 0x101, "SSR Off"
        /// 0x001, and "None" clears only bit 0. The LED and BEEP handlers use bits 1 and 9, and 2
        /// and 10.
        /// </summary>
        private void CbStartActionSSR_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbStartActionSSR.Text == "None") { SetMaskValue(1, 0, 6);}
                else if (CbStartActionSSR.Text == "SSR On") { SetMaskValue(0x101, 0x101, 6);}
                else if (CbStartActionSSR.Text == "SSR Off") {  SetMaskValue(0x101, 0x1, 6); }
            }
        }

        private void CbStartActionLED_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbStartActionLED.Text == "None") { SetMaskValue(2, 0, 6); }
                else if (CbStartActionLED.Text == "LED On") { SetMaskValue(0x202, 0x202, 6); }
                else if (CbStartActionLED.Text == "LED Off") { SetMaskValue(0x202, 0x2, 6); }
            }
        }

        private void CbStartActionBEEP_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbStartActionBEEP.Text == "None") { SetMaskValue(4, 0, 6); }
                else if (CbStartActionBEEP.Text == "BEEP On") { SetMaskValue(0x404, 0x404, 6); }
                else if (CbStartActionBEEP.Text == "BEEP Off") { SetMaskValue(0x404, 0x4, 6); }
            }
        }

        /// <summary>
        /// Maps the text back to codes 10 to 17 and writes the code into the high byte of register
        /// 3, leaving the address byte alone. "19200" gives 14, written as 0x0E00. It also clears
        /// the red marker from readbaudrate. The message after the EEPROM write asks for a reboot
        /// to apply the rate.
        /// </summary>
        private void CbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbBaudrate.Text == "1200") { br = 10; }
                if (CbBaudrate.Text == "2400") { br = 11; }
                if (CbBaudrate.Text == "4800") { br = 12; }
                if (CbBaudrate.Text == "9600") { br = 13; }
                if (CbBaudrate.Text == "19200") { br = 14; }
                if (CbBaudrate.Text == "38400") { br = 15; }
                if (CbBaudrate.Text == "57600") { br = 16; }
                if (CbBaudrate.Text == "115200") { br = 17; }
                UInt16 bytevalue = (UInt16)(br << 8);
                SetMaskValue(0xFF00, bytevalue, 3);
                CbBaudrate.BackColor = SystemColors.Window;
            }
        }

        private void BtInitialization_Click(object sender, EventArgs e)
        {
            TbInitialization.AppendText("");
            TbInitialization.AppendText("Initializating eeprom...\r\n");
            // Initialization.
            long longvalue = 0x0010;
            // Writes 0x0010 to register 2 the same way iniceprom does, then reads register 2 back
            // below.
            CreateAndRegisterVariables(2);
            RuntimeValueAttributes attributes;
            long value1 = mStatus.GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Process);
            value1 = longvalue;
            mStatus.SetInt64Value(ValueSelection.SetProcessValue, value1, attributes, ValueTransformation.Process);
            mDriver.WriteItem(mStatusItem);
            // Status.
            CreateAndRegisterVariables(2);
            mDriver.UpdateItem(mStatusItem);
            String mygen = mStatus.GetInt64(ValueSelection.ProcessValue, out attributes, ValueTransformation.Milli).ToString();
            // A set bit 0x400 reloads all settings so the form shows the state after
            // initialization.
            if ((Convert.ToInt32(mygen) & 0x400) > 0) { readsettings(); TbInitialization.AppendText("Initialization eeprom: OK!\r\n"); }
            else { TbInitialization.AppendText("Initialization eeprom: Failed!\r\n"); }
        }

        /// <summary>
        /// Searches the ports captured at construction in two passes. The first pass sends "REM"
        /// and the standard *IDN? query and checks the reply for the first identification text. The
        /// second pass sends only *IDN? and checks for the second text. Each port is opened at 9600
        /// baud with a 250 ms read timeout; a busy, silent or non-matching port is closed. A
        /// matching port is closed before its calibration routine, which reopens it by the name
        /// left in PortName.
        /// </summary>
        private void BtCalibration_Click(object sender, EventArgs e)
        {
            this.TbInitialization.Text = "";
            foreach (string port in ports)
            {
                try
                {
                    this.CalibratorSerialPort.PortName = port;
                    this.CalibratorSerialPort.BaudRate = 9600;
                    this.CalibratorSerialPort.Open();
                    this.CalibratorSerialPort.ReadTimeout = 250;
                    this.CalibratorSerialPort.Write("REM\n");
                    this.CalibratorSerialPort.Write("*IDN?\n");
                    string receive = this.CalibratorSerialPort.ReadLine();
                    if(receive.Contains("CALYS10")) 
                    {
                        this.CalibratorSerialPort.Write("LOC\n");
                        this.CalibratorSerialPort.Close();
                        TbInitialization.AppendText("Calys 10 connected! (" + port + ")\r\n");
                        kalibrujCalys10();
                        // Jumps past the second pass and the not-connected message once a device
                        // is found.
                        goto calibrationend;
                    }
                    this.CalibratorSerialPort.Close();
                }
                catch
                {
                    CalibratorSerialPort.Close();
                }
            }
            foreach (string port in ports)
            {
                try
                {
                    this.CalibratorSerialPort.PortName = port;
                    this.CalibratorSerialPort.BaudRate = 9600;
                    this.CalibratorSerialPort.Open();
                    this.CalibratorSerialPort.ReadTimeout = 250;
                    this.CalibratorSerialPort.Write("*IDN?\n");
                    string receive = this.CalibratorSerialPort.ReadLine();
                    if (receive.Contains("MEATE"))
                    {
                        this.CalibratorSerialPort.Close();
                        TbInitialization.AppendText("Meatest M-622 connected! (" + port + ")\r\n");
                        kalibrujM_622();
                        goto calibrationend;
                    }
                    this.CalibratorSerialPort.Close();
                }
                catch
                {
                    CalibratorSerialPort.Close();
                }
            }
            TbInitialization.AppendText("Calibrator not connected!\r\nConnect calibrator (Calys 10, Meatest M-622).\r\n");
            // End.
            calibrationend:
            TbInitialization.AppendText("Finish!\r\n");
        }

        private void BtLatchZeroSSR_Click(object sender, EventArgs e)
        {
            // Writes bit 0x100 of register 9 clear and then set, in two separate read-modify-write
            // cycles.
            SetMaskValue(0x100, 0, 9);
            SetMaskValue(0x100, 0x100, 9);
        }

        private void CbLatchStateSSR_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // The DI1 latch uses bit 8 of register 9 as enable and bit 0 of register 4 as the
                // level. "Disabled" clears only the enable bit. readnastaveni reads both registers
                // back in the same layout.
                if (CbLatchStateDI1.Text == "Disabled") { SetMaskValue(0x100, 0, 9); }
                if (CbLatchStateDI1.Text == "Log(0)") { SetMaskValue(0x100, 0x100, 9); SetMaskValue(1, 0, 4); }
                if (CbLatchStateDI1.Text == "Log(1)") { SetMaskValue(0x100, 0x100, 9); SetMaskValue(1, 1, 4); }
            }
        }

        private void PbMaxSize_Click(object sender, EventArgs e)
        {
            // Expands to the 630-wide layout; the initialization group returns only for heslo 1,
            // which gets the taller size.
            MinimumSize = new System.Drawing.Size(630 + bordersize, 300 + bordersize);
            MaximumSize = new System.Drawing.Size(630 + bordersize, 300 + bordersize);
            PbMaxSize.Visible = false;
            PbMinSize.Visible = true;
            GbInitialization.Visible = false;
            if (Galsavel.FormMain.heslo == 1)
            {
                MinimumSize = new System.Drawing.Size(630 + bordersize, 420 + bordersize);
                MaximumSize = new System.Drawing.Size(630 + bordersize, 420 + bordersize);
                GbInitialization.Visible = true;
            }
        }

        private void PbMinSize_Click(object sender, EventArgs e)
        {
            // Shrinks to the 320-wide layout and swaps which resize icon is visible.
            MinimumSize = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
            MaximumSize = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
            PbMinSize.Visible = false;
            PbMaxSize.Visible = true;
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            readsettings();
        }

        private void CbNewAddress_Enter(object sender, EventArgs e)
        {
            // Remembers the text on entry so a rejected address can be put back.
            lastvalue = CbNewAddress.Text;
        }

        private void CbNewAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // Addresses 1 to 255 are accepted; 0, negatives and anything larger put back the last
                    // value. Values that fail to convert are also put back through the catch.
                    if ((Convert.ToInt16(CbNewAddress.Text) > 255) || (Convert.ToInt16(CbNewAddress.Text) <= 0))
                    {
                        CbNewAddress.Text = lastvalue;
                    }
                    else
                    {
                        // Written into the low byte of register 3 with mask 0xFF, which keeps the
                        // baud rate byte, so "7" gives 0x0007. Input such as "40000" overflows
                        // Convert.ToInt16 and lands in the catch.
                        UInt16 bytevalue = (UInt16)Convert.ToInt16(CbNewAddress.Text);
                        SetMaskValue(0xFF, bytevalue, 3);
                        lastvalue = CbNewAddress.Text;
                    }
                }
                catch (Exception MyExept)
                {
                    CbNewAddress.Text = lastvalue;
                }
            }
        }

        private void CbNewAddress_Leave(object sender, EventArgs e)
        {
            // Same check and write as the Return key handler, run when focus leaves the box. Like
            // the selection handler below, it does not look at allowwrite.
            try
            {
                if ((Convert.ToInt16(CbNewAddress.Text) > 255) || (Convert.ToInt16(CbNewAddress.Text) <= 0))
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    UInt16 bytevalue = (UInt16)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(0xFF, bytevalue, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception MyExept)
            {
                CbNewAddress.Text = lastvalue;
            }
        }

        private void CbNewAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same check and write, run on every change of selection, including one caused by
                // readaddress setting Text.
                if ((Convert.ToInt16(CbNewAddress.Text) > 255) || (Convert.ToInt16(CbNewAddress.Text) <= 0))
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    UInt16 bytevalue = (UInt16)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(0xFF, bytevalue, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception MyExept)
            {
                CbNewAddress.Text = lastvalue;
            }
        }

        /// <summary>
        /// Trida Register, otevira registr daneho modulu a prideleni hodnot an textvox.
        /// </summary>
        class Register
        {
            long longvalue;
            string stringvalue;
            int channel;
            /// <summary>
            /// Taken from the block, not from the register, so every register of one block reports
            /// the same flag.
            /// </summary>
            int errorvalue;
            int adress;
            int register;

            /// <summary>
            /// Looks up one register in the cached blocks of a channel. Row 0 of a block holds
            /// station, first register, count and an error flag, and row 1 holds the values; row 2
            /// supplies StringValue. Example: a block starting at 10 with count 4 serves registers
            /// 10 to 13, and register 12 is column 2. With no matching block, the fields keep their
            /// defaults of 0 and null.
            /// </summary>
            public Register(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;
                this.channel = channel;
                foreach (long[,] list in Galsavel.FormMain.Blocks[this.channel])
                {
                    if (list[0, 0] == Convert.ToInt64(adress))
                    {
                        // The block covers first to first+count-1.
                        if ((list[0, 1] <= register) && (register < (list[0, 2] + list[0, 1])))
                        {
                            longvalue = list[1, register - list[0, 1]];
                            stringvalue = Convert.ToString(list[2, register - list[0, 1]]);
                            errorvalue = Convert.ToInt32(list[0, 3]);
                            return;
                        }
                    }
                } 
            }

            /// <summary>
            /// Same lookup on an existing object, but the stored channel field is not changed. When
            /// nothing matches, the previous lookup's values remain, so a missing register shows
            /// the value of the register read before it.
            /// </summary>
            public void Update(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;
                foreach (long[,] list in Galsavel.FormMain.Blocks[channel])
                {
                    if (list[0, 0] == Convert.ToInt64(adress))
                    {
                        if ((list[0, 1] <= register) && (register < (list[0, 2] + list[0, 1])))
                        {
                            longvalue = list[1, register - list[0, 1]];
                            stringvalue = Convert.ToString(list[2, register - list[0, 1]]);
                            errorvalue =  Convert.ToInt32(list[0, 3]);
                            return; 
                        }
                    }
                }
            }

            public long LongValue
            {
                get { return longvalue; }
            }

            public string StringValue
            {
                get { return stringvalue; }
            }

            public int ErrorValue
            {
                get { return errorvalue; }
            }
        }
        /// <summary>
        /// Vyplnovani textu do resume.
        /// </summary>
        class Popis
        {
            int channel;
            int adress;
            string statusvalue;
            int statusindex;

            public Popis() { }

            /// <summary>
            /// Writes statusvalue into row 2, column statusindex, of the first resume row whose
            /// channel and station text match. Nothing happens when no row matches. statusindex
            /// must be 0 to 4 for the 3x5 row built by createresumedata.
            /// </summary>
            public void Update(int channel, int adress, string statusvalue, int statusindex)
            {
                this.statusvalue = statusvalue;
                this.adress = adress;
                this.statusindex = statusindex;
                this.channel = channel;
                foreach (string[,] list in Galsavel.FormMain.FormResume)
                {
                    if (list[0, 0] == channel.ToString())
                    {
                        if (list[0, 1] == adress.ToString())
                        {
                            list[2, statusindex] = statusvalue;
                            return;
                        }
                    }
                }
            }

            /// <summary>
            /// Removes the first matching row and leaves the loop at once, so the enumeration does
            /// not go on over the changed list.
            /// </summary>
            public void Remove(int channel, int adress)
            {
                this.adress = adress;
                this.channel = channel;
                foreach (string[,] list in Galsavel.FormMain.FormResume)
                {
                    if (list[0, 0] == channel.ToString())
                    {
                        if (list[0, 1] == adress.ToString())
                        {
                            Galsavel.FormMain.FormResume.Remove(list);
                            return;
                        }
                    }
                }
            }

            /// <summary>
            /// Returns the value passed to the last Update call, or null before any call.
            /// </summary>
            public string StringValue
            {
                get { return statusvalue; }
            }
        }
    }
}
