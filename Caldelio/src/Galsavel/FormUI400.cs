/*
 * Shows and edits one Modbus station from a Windows Forms panel. At load it reads identity,
 * address, baud code and a door flag through a ModbusUpdateDriver. After that, a 500 ms timer
 * repaints live values from the shared FormMain.Blocks cache and copies them into this station's
 * FormMain.FormResume table. Every direct register access first rebuilds the shared mStatus item
 * with CreateAndRegisterVariables, then updates or writes it. Edit boxes stop the timer on Enter,
 * keep their old text, and on Return or Leave validate, scale and write through rozsah.
 * Bt_RTC_Synchronize packs BCD time words, and kalibruj steps an external calibrator on
 * serialPort1 while reading the module.
 */
using System;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using System.Threading;
using System.Drawing;

namespace Galsavel
{
    public partial class FormUI400 : Form
    {
        // Variables
        Int64CommunicationVariable mStatus;                             // Status variable
        /// <summary>
        /// One variable per register from the last CreateAndRegisterVariables100 call. Index 0 is
        /// the first register asked for, so its meaning changes with each call: register 0 in
        /// readmodule, register 2 in readaddress and writealltoeeprom, register 3 in readbaudrate.
        /// </summary>
        Int64CommunicationVariable[] m100Variables;                     // 100 variables array
        /// <summary>
        /// Wraps mStatus for the driver. Both CreateAndRegisterVariables methods rebuild it
        /// together with mStatus, so a reference kept across one of those calls still points at the
        /// older registration.
        /// </summary>
        UpdaterItem mStatusItem;                                        // Status variable updater item
        /// <summary>
        /// Kept for two uses: BlockRemove for this station when the form closes, and as the first
        /// argument of the FormRegisterList windows opened from the Tools menu.
        /// </summary>
        Caldelio.FormTransferChannel frmTransfer;
        /// <summary>
        /// Created once by CreateAndOpenChannelAndDriver from the constructor. Every direct read
        /// and write goes through it; the timer does not, as it reads FormMain.Blocks instead.
        /// </summary>
        ModbusUpdateDriver mDriver;                                     // Communication driver
        /// <summary>
        /// Filled by each GetInt64 call. Its Quality is tested for BadDeviceFailure right after a
        /// read, and it is handed unchanged to SetInt64Value for the write that follows.
        /// </summary>
        RuntimeValueAttributes attributes;                              // Generic variable for read context
        /// <summary>
        /// False while readsettings fills controls from the device, so the SelectedIndexChanged
        /// handlers of CbBaudrate and Cb_Settings_OpenedDoor do not write back what was just read.
        /// </summary>
        private bool allowwrite;                                        // Stop events
        /// <summary>
        /// Station number the form was opened for, copied from FormTransferChannel.adress at load.
        /// Every ModbusHWAddress takes it as StationNumber through Convert.ToByte, so it must be
        /// set before the first register access and lie within 0..255.
        /// </summary>
        private int realadresamoduluUI400;
        /// <summary>
        /// Low byte of register 3 as the module reports it. readaddress compares it with
        /// realadresamoduluUI400 and colours TbAddress red when they differ.
        /// </summary>
        private int readadresamoduluUI400;
        
        /// <summary>
        /// Frame border width from SystemInformation, added to each fixed window size set in
        /// readusermode and by the two size icons; it stays zero until FormUI400_Load runs.
        /// </summary>
        private int bordersize;
        /// <summary>
        /// Index into FormMain.COMCHANNEL, the FormTransferChannel channel arrays and
        /// FormMain.Blocks. It is also written as text into row 0 of the resume table, which is
        /// what Popis matches on.
        /// </summary>
        private int channel;
        /// <summary>
        /// Baud code shared by readbaudrate and CbBaudrate_SelectedIndexChanged. Codes 0x0A through
        /// 0x11 map, in order, to the eight rates in CbBaudrate, from 1200 up to 115200.
        /// </summary>
        private int br;
        /// <summary>
        /// Weekday number 1..7 picked from comboBox3 in Bt_RTC_Synchronize. If the combo text
        /// matches no name, the value from the previous synchronisation is written again.
        /// ReadingTimer_Tick declares its own local den and does not touch this field.
        /// </summary>
        private int den;

        //Datum a cas
        public String cassec;
        /// <summary>
        /// Two-digit minute and second strings built in ReadingTimer_Tick. They are filled first
        /// for the RTC block and then again for the Today block of the same tick.
        /// </summary>
        public String casmin;
        public String cashod;
        /// <summary>
        /// Snapshot of an edit box taken on Enter and put back when validation fails. One field
        /// serves every edit box, so it only holds the text of the box that most recently got
        /// focus.
        /// </summary>
        public String text;
        public String vysledek;

        //kalibrace
        public String time_now;

        //zapisovanie do media
        private long value;
        /// <summary>
        /// value holds the number to write for rozsah, iniceprom and the three calibration command
        /// helpers, and the last read in SetMaskValue and readfirmware. longvalue holds the polled
        /// status word in writealltoeeprom and the packed BCD words in Bt_RTC_Synchronize.
        /// </summary>
        private long longvalue;

        // Constructor
        public FormUI400(Caldelio.FormTransferChannel frmTransfer)
        {
            // channel must be read before CreateAndOpenChannelAndDriver, which chooses the channel
            // kind and the channel object by this index.
            channel = Caldelio.FormTransferChannel.kanal;

            this.frmTransfer = frmTransfer;
            InitializeComponent();
            // Only the driver is set up here. No register is touched until FormUI400_Load, once
            // the station address is known.
            CreateAndOpenChannelAndDriver();
        }

        // Nastavení masky hodnoty
        private void SetMaskValue(long mask, long setvalue, int adresa)
        {
            //vytvareni promenych a bitu
            CreateAndRegisterVariables(adresa);
            // Read-modify-write of one register: the bits in mask are cleared and setvalue is ORed
            // in, while all other bits are kept. Example for register 3 holding 0x0D05, with mask
            // 0xff and setvalue 7: 0x0D05 & ~0xff gives 0x0D00, then | 7 gives 0x0D07, so the high
            // byte survives.
            mDriver.UpdateItem(mStatusItem);
            value = mStatus.GetInt64(ValueSelection.Received, out attributes);
            //osetreni errorove hlasky 
            if ((attributes.Quality & ValueQuality.BadDeviceFailure) == ValueQuality.BadDeviceFailure)
            {
                // A failed read shows a message box and returns before SetInt64Value, so nothing
                // is written for that call.
                string message = "Set error!";
                string caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                return;
            }
            // setvalue is ORed in as given, so any of its bits outside mask are set as well.
            // Callers pass values that fit inside their mask, for example 0xff00 with a baud code
            // shifted left by 8.
            value &= ~(Convert.ToInt64(mask));
            value |= (Convert.ToInt64(setvalue));
         
            mStatus.SetInt64Value(ValueSelection.Sent, value, attributes);
            // WriteItem sends through the item registered at the top of this method, using the
            // attributes returned by the read.
            mDriver.WriteItem(mStatusItem);
        }

        // Create and open channel and driver
        private void CreateAndOpenChannelAndDriver()
        {

            // The channel kind is the text in column 0 of FormMain.COMCHANNEL. "Serial" uses
            // mSerialChannel, while "TCP Gate" and "TCP" both use mTCPChannel at the same index.
            // If the text matches none of the three, mDriver stays null and the timeout line below
            // throws NullReferenceException. The telegram limit is FormTransferChannel.timeout in
            // milliseconds.
            if (FormMain.COMCHANNEL[channel, 0] == "Serial")
            {
                // Driver creation and initialization
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = Caldelio.FormTransferChannel.mSerialChannel[channel];
                mDriver.InitDriver(null);
            }

            if (FormMain.COMCHANNEL[channel, 0] == "TCP Gate")
            {
                // Driver creation and initialization
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = (Caldelio.FormTransferChannel.mTCPChannel[channel]);
                mDriver.InitDriver(null);
            }

            if (FormMain.COMCHANNEL[channel, 0] == "TCP")
            {
                // Driver creation and initialization
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = (Caldelio.FormTransferChannel.mTCPChannel[channel]);
                mDriver.InitDriver(null);
            }
            ((ModbusDriverParameters)(mDriver.DriverParameters)).MaxTelegramDuration = TimeSpan.FromMilliseconds(Caldelio.FormTransferChannel.timeout);
        }

        // Create and register variables
        private void CreateAndRegisterVariables(int adress)
        {
            // Create control variables
            mStatus = new Int64CommunicationVariable("M200 Stavy", "", ValueAccess.Read, 0, System.Guid.Empty);

            // Communication parameters
            ModbusHWAddress communicationParameters = new ModbusHWAddress();
            // Each call builds a new mStatus for one holding register. It reads with function 3
            // and quantity 1 and writes with function 16 at the same address, then registers a
            // one-item list with the driver. Helpers call this before every UpdateItem or
            // WriteItem because mStatus may still describe whatever register the previous helper
            // used.
            communicationParameters.StationNumber = Convert.ToByte(realadresamoduluUI400);                      // Modbus station number
            communicationParameters.AnalogType = AnalogType.None;
            communicationParameters.ReadFunctionCode = FunctionCode.ReadHoldingRegister;    // Fun 3 - registry
            communicationParameters.ReadStartingAddress = adress;
            communicationParameters.ReadQuantityInputs = 1;
            communicationParameters.WriteStartingAddress = adress;
            communicationParameters.WriteFunctionCode = FunctionCode.WriteMultipleRegisters;  // Fun 16 - registry series
            mStatus.CommunicationParameters = communicationParameters;

            // Create updater items
            mStatusItem = new UpdaterItem(mStatus);

            // Create updater items list
            UpdaterItemsList itemsList = new UpdaterItemsList();
            // The list holds only mStatusItem, so each call registers exactly one register with
            // the driver.
            itemsList.Add(mStatusItem);

            // Register data
            mDriver.RegisterData(itemsList);
        }

        // Read setting variables 100
        private void CreateAndRegisterVariables100(int startadress, int length)
        {
            // Create control variables
            m100Variables = new Int64CommunicationVariable[length];
            // Created updater items list
            UpdaterItemsList itemsList = new UpdaterItemsList();

            // Element j reads from startadress + j with quantity length - j, so element 0 spans
            // the whole range. Example for startadress 2 and length 2: element 0 starts at 2 with
            // quantity 2, and element 1 at 3 with quantity 1.
            for (int j = 0; j < length; j++)
            {
                // mStatus is rebuilt on the first pass with the same parameters as element 0, and
                // its item is added first to the list. Callers then update only mStatusItem and
                // read from m100Variables, relying on how the driver serves the items registered
                // together here.
                if (j == 0)
                {
                    mStatus = new Int64CommunicationVariable("M200 Stavy", "", ValueAccess.Read, 0, System.Guid.Empty);
                }

                m100Variables[j] = new Int64CommunicationVariable(j.ToString(), "", ValueAccess.Read, 0, System.Guid.Empty);

                // Communication parameters
                ModbusHWAddress communicationParameters = new ModbusHWAddress();
                communicationParameters.StationNumber = Convert.ToByte(realadresamoduluUI400);                  // Modbus station number
                communicationParameters.AnalogType = AnalogType.None;
                communicationParameters.ReadFunctionCode = FunctionCode.ReadHoldingRegister;                // Fun 3 - registr
                communicationParameters.ReadStartingAddress = startadress + j;
                communicationParameters.ReadQuantityInputs = (length - j);
                if (j == 0)
                {
                    mStatus.CommunicationParameters = communicationParameters;
                    mStatusItem = new UpdaterItem(mStatus);
                    itemsList.Add(mStatusItem);
                }
                // Only read parameters are set on these variables. All writes in this form go
                // through CreateAndRegisterVariables instead.
                m100Variables[j].CommunicationParameters = communicationParameters;
                UpdaterItem mm100Items = new UpdaterItem(m100Variables[j]);
                itemsList.Add(mm100Items);
            }
            // Register data
            mDriver.RegisterData(itemsList);
        }

        // load settings
        private void readsettings()
        {
            // allowwrite is false while readbaudrate and readnastaveni set the combo texts and
            // turns true only afterwards, so those handlers write only on user changes. An
            // exception in any step leaves allowwrite false, which blocks the two combo handlers
            // until a later readsettings completes.
            allowwrite = false;
            readfirmware();
            readmodule();
            // readaddress and readbaudrate both read register 3: the low byte is the address and
            // the high byte is the baud code.
            readaddress();
            readbaudrate();
            readusermode();
            readnastaveni();
            allowwrite = true;
        }

        //firmvare
        private void readfirmware()
        {

            CreateAndRegisterVariables(1);
            mDriver.UpdateItem(mStatusItem);
            // Register 1 is read with the mStatus built just above. Its quality decides between
            // the error text and the decimal-and-hex display.
            value = mStatus.GetInt64(ValueSelection.Received, out attributes);
            if ((attributes.Quality & ValueQuality.BadDeviceFailure) == ValueQuality.BadDeviceFailure)
            {
                LbFirmware.Text = "Firmware: ";
                TbFirmwareHex.Text = "Read error!";
                return;
            }

            LbFirmware.Text = "Firmware: ";
            // Decimal first, then hex in brackets: 258 becomes "258 (102)".
            TbFirmwareHex.Text = Convert.ToString(value) + " (" + String.Format("{0:X}", value) + ")";
        }

        // ModBus modul
        private void readmodule()
        {
            // Register 0 is expected to read 1024, shown as "1024 (400)", which matches the
            // designer's default text. Any other code is shown in the same form on a red
            // background, and LbModul keeps its previous text.
            CreateAndRegisterVariables100(0, 1); // registr 0 (kod modulu)
            mDriver.UpdateItem(mStatusItem);
            long readkodmodulu = m100Variables[0].GetInt64(ValueSelection.Received, out attributes);

            if (readkodmodulu == 1024)
            {
                LbModul.Text = "UI400";
                TbModulHexa.Text = Convert.ToString(readkodmodulu) + " (" + String.Format("{0:X}", readkodmodulu) + ")";
                TbModulHexa.BackColor = System.Drawing.SystemColors.Control;
            }
            else
            {
                TbModulHexa.Text = Convert.ToString(readkodmodulu) + " (" + String.Format("{0:X}", readkodmodulu) + ")";
                TbModulHexa.BackColor = System.Drawing.Color.Red;
            }
        }

        // ModBus readaddress
        private void readaddress()
        {
            // Reads registers 2 and 3 in one registration: register 2 is a status word, and the
            // low byte of register 3 is the address the module reports.
            CreateAndRegisterVariables100(2, 2); // registr 2 (stavove slovo) , registr 3 (Address)
            mDriver.UpdateItem(mStatusItem);
            long readstav = m100Variables[0].GetInt64(ValueSelection.Received, out attributes);
            long readaddress = m100Variables[1].GetInt64(ValueSelection.Received, out attributes);
            // Only the low byte counts as the address; the high byte is left for readbaudrate.
            // 0x0D05 gives address 5.
            readadresamoduluUI400 = Convert.ToInt32(readaddress & 0xff);

            // Bit 0x0100 of register 2 is treated as init mode here, as in showinit. The address
            // is tagged "(INIT)" on yellow and the initialization group is enabled.
            if ((readstav & 0x0100) > 0)
            {
                TbAddress.Text = Convert.ToString(readadresamoduluUI400) + " (INIT)";
                TbAddress.BackColor = System.Drawing.Color.Yellow;
                GbInitialization.Enabled = true;
            }
            else
            {
                // Outside init mode, a reported address that differs from the one this form talks
                // to turns red: for example, reported 7 while the form was opened for 5.
                TbAddress.Text = Convert.ToString(readadresamoduluUI400);
                TbAddress.BackColor = System.Drawing.SystemColors.Control;
                if (readadresamoduluUI400 != realadresamoduluUI400)
                {
                    TbAddress.BackColor = System.Drawing.Color.Red;
                }
               GbInitialization.Enabled = false;
            }
            // The title always shows the address the form was opened for, while CbNewAddress
            // starts from the address the module reports.
            this.Text = "UI400 (" + Convert.ToString(realadresamoduluUI400) + ")";
            CbNewAddress.Text = Convert.ToString(readadresamoduluUI400);      
        }
        /// <summary>
        /// Decodes the high byte of register 3 as a baud code. Example: 0x0D05 &amp; 0xff00 is
        /// 0x0D00, and shifting right by 8 gives 0x0D, shown as 9600.
        /// </summary>
        private void readbaudrate()
        {
            CreateAndRegisterVariables100(3, 1); // registr 3 (Address)
            mDriver.UpdateItem(mStatusItem);
            // Any red mark left by an earlier unknown code is cleared before the new decode.
            CbBaudrate.BackColor = SystemColors.Window;
            value = m100Variables[0].GetInt64(ValueSelection.Received, out attributes);
            br = (Convert.ToInt16((value & 0xff00) >> 8));
            // An unknown code leaves the previous text in place and only turns the box red.
            if (br == 0x0A) CbBaudrate.Text = "1200";
            else if (br == 0x0B) CbBaudrate.Text = "2400";
            else if (br == 0x0C) CbBaudrate.Text = "4800";
            else if (br == 0x0D) CbBaudrate.Text = "9600";
            else if (br == 0x0E) CbBaudrate.Text = "19200";
            else if (br == 0x0F) CbBaudrate.Text = "38400";
            else if (br == 0x10) CbBaudrate.Text = "57600";
            else if (br == 0x11) CbBaudrate.Text = "115200";
            else CbBaudrate.BackColor = Color.Red;
        }

        /// <summary>
        /// Sizes the window and shows or hides installer-level controls from FormMain.heslo. Value
        /// 0 gives the 320-wide view without baud or initialization controls, 1 the 790×445 view
        /// with the initialization group, and 2 the 790×335 view without it. Any other value
        /// changes nothing. Minimum and maximum sizes are set equal, which fixes the window size.
        /// </summary>
        private void readusermode()
        {
            // Beginner
            if (FormMain.heslo == 0)
            {
                MinimumSize = new Size(320 + bordersize, 335 + bordersize);
                MaximumSize = new Size(320 + bordersize, 335 + bordersize);
                LbBaudrate.Visible = false;
                CbBaudrate.Visible = false;
                GbInitialization.Visible = false;
                PbMinSize.Visible = false;
                PbMaxSize.Visible = false;

            }
            // Installer
            if (FormMain.heslo == 1)
            {
                // Only this level shows GbInitialization, which also needs the taller 445 height
                // to fit below the other groups.
                MinimumSize = new Size(790 + bordersize, 445 + bordersize);
                MaximumSize = new Size(790 + bordersize, 445 + bordersize);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                GbInitialization.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
            }
            // Technican
            if (FormMain.heslo == 2)
            {
                MinimumSize = new Size(790 + bordersize, 335 + bordersize);
                MaximumSize = new Size(790 + bordersize, 335 + bordersize);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
                GbInitialization.Visible = false;
            }
        }

        /// <summary>
        /// Bit 0x0100 of register 4 set shows "Closed", and clear shows "Opened".
        /// Cb_Settings_OpenedDoor_SelectedIndexChanged writes the same bit back with the same
        /// meaning.
        /// </summary>
        private void readnastaveni()
        {
            CreateAndRegisterVariables(4);
            mDriver.UpdateItem(mStatusItem);
            mDriver.UpdateItem(mStatusItem);
            long temp = mStatus.GetInt64(ValueSelection.Received, out attributes);

            // Only bit 0x0100 is looked at; the other bits of register 4 do not affect the combo.
            if ((temp & 0x0100) > 0)
            {
                Cb_Settings_OpenedDoor.Text = "Closed";
            }
            else
            {
                Cb_Settings_OpenedDoor.Text = "Opened";
            }
        }

        /// <summary>
        /// Sets bit 0 of register 2, then polls register 2 up to three times, 100 ms apart, for bit
        /// 0x0200. When the bit appears, bit 0 is cleared again and success is reported. If it
        /// never appears, bit 0 stays set and a failure box is shown. The timer is stopped for the
        /// whole exchange, which blocks the UI thread, and is restarted on both paths.
        /// </summary>
        private void writealltoeeprom()
        {
            // Disable timer
            ReadingTimer.Enabled = false;

            // Switch to init mode
            SetMaskValue(0x0001, 0x0001, 2);

            // Re-registering on each pass is needed because SetMaskValue left its own item for
            // register 2 registered.
            for (int i = 0; i < 3; i++)
            {
                // Wait for answer
                CreateAndRegisterVariables100(2, 1);
                mDriver.UpdateItem(mStatusItem);
                longvalue = m100Variables[0].GetInt64(ValueSelection.Received, out attributes);
                if ((longvalue & 0x0200) > 0)
                {
                    // Leave init mode        
                    SetMaskValue(0x0001, 0x0000, 2);
                    string message = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller."; //(48)
                    string caption = "Writing to EEPROM finished";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    // The timer is restarted only after the user closes the message box.
                    ReadingTimer.Enabled = true;
                    return;
                }
                System.Threading.Thread.Sleep(100);
            }
            // Reached after three polls without bit 0x0200, roughly 300 ms of sleeps plus driver
            // time.
            string message0 = "Cannot write to EEPROM!"; //(48)
            string caption0 = "Writing to EEPROM finished";
            MessageBoxButtons buttons0 = MessageBoxButtons.OK;
            DialogResult result0;

            // Displays the MessageBox.
            result0 = MessageBox.Show(message0, caption0, buttons0);
          
            ReadingTimer.Enabled = true;

        }

        // Range
        private void rozsah(int adress)
        {
            CreateAndRegisterVariables(adress);
            RuntimeValueAttributes attributes;
            // The read only supplies attributes for SetInt64Value. The local value is overwritten
            // at once by the field, which callers set before the call: for example 3770 for -12.3
            // °C.
            long value = mStatus.GetInt64(ValueSelection.Received, out attributes);
            value = this.value;
            mStatus.SetInt64Value(ValueSelection.Sent, value, attributes);
            mDriver.WriteItem(mStatusItem);
            // Each attempt calls WriteItem twice, and werror reflects the second call. Up to two
            // retries follow, each logged to TbInitialization. A third failure is only logged, and
            // the method returns normally.
            bool werror = !mDriver.WriteItem(mStatusItem);

            if (werror == true)
            {
                TbInitialization.AppendText("Com error 1... write once more!\r\n");
                mDriver.WriteItem(mStatusItem); // znovu cteni!
                werror = !mDriver.WriteItem(mStatusItem);
            }
            if (werror == true)
            {
                TbInitialization.AppendText("Com error 2... write once more!\r\n");
                mDriver.WriteItem(mStatusItem); // znovu cteni!
                werror = !mDriver.WriteItem(mStatusItem);
            }
            if (werror == true)
            {
                TbInitialization.AppendText("Com error 3... write once more!\r\n");
            }
        }

        //cteni casu...
        private void readtime1()
        {
            // readtime1 to readtime4 register and refresh registers 19, 20, 21 and 22 in turn.
            // Bt_RTC_Synchronize calls them only to get attributes for the write that follows each
            // one.
            CreateAndRegisterVariables(19);
            mDriver.UpdateItem(mStatusItem);

        }
        private void readtime2()
        {
            CreateAndRegisterVariables(20);
            mDriver.UpdateItem(mStatusItem);
        }
        private void readtime3()
        {
            CreateAndRegisterVariables(21);
            mDriver.UpdateItem(mStatusItem);
        }
        private void readtime4()
        {
            CreateAndRegisterVariables(22);
            mDriver.UpdateItem(mStatusItem);
        }

        //obecne funkce nastav index, vyber adresu
        private void iniceprom()
        {
            // Writes 0x0001 over the whole of register 2, unlike SetMaskValue, which keeps the
            // other bits. It also leaves this.value at 1.
            this.value = 0x0001;
            CreateAndRegisterVariables(2);
            RuntimeValueAttributes attributes;
            long value = mStatus.GetInt64(ValueSelection.Received, out attributes);
            value = this.value;
            mStatus.SetInt64Value(ValueSelection.Sent, value, attributes);
            mDriver.WriteItem(mStatusItem);
        }

        //kalibrace

        private void kalibruj()
        {
            #region Zadní
            // Runs on the UI thread with blocking sleeps. It checks the module state in register
            // 2, then sends newline-terminated text lines to serialPort1, which FormUI400_Load
            // replaced with FormMain.calibratorport. Between calibrator steps it writes command
            // words to register 2. The timer stays off until one of the exits turns it back on.
            try
            {
                // The driver's telegram limit is set to 600 ms here, and this method does not set
                // it back to FormTransferChannel.timeout.
                ReadingTimer.Enabled = false;
                ((ModbusDriverParameters)(mDriver.DriverParameters)).MaxTelegramDuration = TimeSpan.FromMilliseconds(600);
                // showinit only logs the init bit. The branch below depends on the value
                // readiniceprom reads after iniceprom has written 0x0001.
                showinit();
                this.Refresh();
                iniceprom();
                readiniceprom();
                this.Refresh();

                // Bit 0x0400 of the register 2 word left in vysledek by readiniceprom decides
                // whether calibration goes on.
                if ((Convert.ToInt32(vysledek) & 0x0400) > 0)   // Init mode + initization eeprom
                {

                    TbInitialization.AppendText("Initialization eeprom: OK!\r\n");
                    string message = "Connect calibrator on clips AI1 - AGND"; //(48)
                    string caption = "Connect calibrator";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    this.Refresh();

                    #endregion

                    //komunikace
                    serialPort1.Open();
                    // Each calibrator exchange opens the port, waits, writes its lines and closes
                    // the port again. The first exchange sends only "REM".
                    System.Threading.Thread.Sleep(550);
                    serialPort1.Write("REM" + "\n");
                    serialPort1.Close();
                    TbInitialization.AppendText("Calibrator connected" + "\r\n");
                    this.Refresh();

                    //výpočet teploty
                    double reading;
                    double odchylka;
                    double deviationCelsius;

                    #region kalibrace_1

                    // The calibration steps run only when Chb_RTC_PcTime is checked, which is the
                    // designer default. When it is unchecked, the method goes straight to the
                    // disconnect prompt.
                    if (Chb_RTC_PcTime.Checked == true)
                    {
                        Monitor.Enter(this); //Vstup do kritické sekce a za­mče pro ostatní vlákna           

                        TbInitialization.AppendText("Calibration 1.range 0-1500 Ohm..." + "\r\n");
                        this.Refresh();
                        //komunikace
                        serialPort1.Open();
                        // The order is fixed. The calibrator output goes to zero, then povolenikal
                        // and offsetkalib run. The output goes to 1500 (sent as +1.5000e+0003),
                        // then povolenikal and spankalib run. Finally the output goes to 1000 for
                        // the check reading. The 2000 ms sleeps space these steps apart.
                        serialPort1.Write("RANGE_OUT OHM5000" + "\n");
                        serialPort1.Write("OUT +0.0000e+0000" + "\n");
                        System.Threading.Thread.Sleep(2000);
                        serialPort1.Close();

                        povolenikal();//povolení komunikaèníku
                        offsetkalib(); // offset
                        //komunikace
                        serialPort1.Open();
                        System.Threading.Thread.Sleep(2000);
                        serialPort1.Write("OUT +1.5000e+0003" + "\n");
                        System.Threading.Thread.Sleep(2000);
                        serialPort1.Close();
                        povolenikal();

                        spankalib();
                        //komunikace
                        serialPort1.Open();
                        System.Threading.Thread.Sleep(2000);
                        serialPort1.Write("OUT +1.0000e+0003" + "\n");
                        System.Threading.Thread.Sleep(2000);
                        serialPort1.Close();
                        System.Threading.Thread.Sleep(1000);

                        // Reads register 14 into vysledek. hodnotachannelu throws after three
                        // failed reads, which ends in the catch below.
                        hodnotachannelu(); // cteni hodnoty prevodniku

                        System.Threading.Thread.Sleep(1000);
                        reading = Convert.ToDouble(vysledek);

                        // The reading is compared with 5000, with 100 units counted as 1 °C.
                        // Example: 5080 gives a deviation of 80 and 0.8 °C, reported OK. 4850
                        // gives -150 and 1.5 °C, reported as too big.
                        odchylka = reading - 5000;
                        deviationCelsius = Math.Abs(reading - 5000) / 100;
                        TbInitialization.AppendText("Deviation is :" + odchylka + "\r\n");
                        TbInitialization.AppendText("Temperature deviation :" + deviationCelsius + "°C " + "\r\n");
                        TbInitialization.AppendText("Range 0-1500" + "\r\n");


                        if (deviationCelsius < 1)
                        {
                            TbInitialization.AppendText("Deviation is : OK" + "\r\n");
                        }
                        else
                        {
                            TbInitialization.AppendText("Deviation is : Too big !" + "\r\n");
                        }
                        Monitor.Exit(this); //Uvolnìní kritické sekce                    

                    }
                    #endregion

                    this.Refresh();
                    // The disconnect prompt is shown whether or not the calibration steps ran.
                    string message2 = "Disconnect calibrator!"; //(48)
                    string caption2 = "Disconnect calibrator";
                    MessageBoxButtons buttons2 = MessageBoxButtons.OK;
                    DialogResult result2;
                    // Displays the MessageBox.
                    result2 = MessageBox.Show(message2, caption2, buttons2);

                    TbInitialization.AppendText("Calibrator disconnected!" + "\r\n");

                    // The timer is turned back on before the closing calibrator commands.
                    ReadingTimer.Enabled = true;

                    TbInitialization.AppendText("Protection calibrator ...set 0 Ohm" + "\r\n");
                    this.Refresh();
                    // After the prompt, one open and close wraps both closing lines: output zero,
                    // then "LOC".
                    serialPort1.Open();
                    System.Threading.Thread.Sleep(1000);
                    serialPort1.Write("OUT +0.0000e+0000" + "\n");
                    this.Refresh();
                    System.Threading.Thread.Sleep(1000);
                    serialPort1.Write("LOC" + "\n");
                    serialPort1.Close();
                    this.Refresh();
                    //ukonèení komunikace
                }
                else
                {
                    // Without bit 0x0400, nothing is sent to the calibrator and only the failure
                    // is shown and logged.
                    string message4 = "Initialization failure"; //(48)
                    string caption4 = "Initialization";
                    MessageBoxButtons buttons4 = MessageBoxButtons.OK;
                    DialogResult result4;

                    // Displays the MessageBox.
                    result4 = MessageBox.Show(message4, caption4, buttons4);

                    TbInitialization.AppendText("Must set init mode!" + "\r\n");
                    TbInitialization.AppendText("Calibration break!" + "\r\n");
                }
                this.Refresh();
                ReadingTimer.Enabled = true;
            }
            catch (Exception ex)
            {
                // Any exception, whether from the serial port, a parse or hodnotachannelu, is
                // logged and shown, and the timer is restarted. The closing calibrator lines are
                // not sent on this path.
                TbInitialization.AppendText(ex.Message + "\r\n");
                string message3 = ex.Message; //(48)
                string caption3 = "Exception!";
                MessageBoxButtons buttons3 = MessageBoxButtons.OK;
                DialogResult result3;

                // Displays the MessageBox.
                result3 = MessageBox.Show(message3, caption3, buttons3);
                ReadingTimer.Enabled = true;

            }
        }
        /// <summary>
        /// Appends the current time of day followed by ": " to the log and keeps the same text in
        /// time_now.
        /// </summary>
        private void timenow()
        {
            time_now = Convert.ToString(DateTime.Now.TimeOfDay);
            TbInitialization.AppendText(time_now + ": ");
        }
        /// <summary>
        /// Reads register 2 into vysledek and logs whether bit 0x0100 is set. After a
        /// BadDeviceFailure up to two more reads follow, each logged. After a third failure the
        /// last value is still tested and logged.
        /// </summary>
        private void showinit()
        {
            CreateAndRegisterVariables(2);
            mDriver.UpdateItem(mStatusItem);
            //ukáž pokud je init
            vysledek = mStatus.GetInt64(ValueSelection.Received, out attributes, ValueTransformation.Float64NonScaled).ToString();
            if ((attributes.Quality & ValueQuality.BadDeviceFailure) == ValueQuality.BadDeviceFailure)
            {
                TbInitialization.AppendText("Com error 1... read once more!(read init mode)\r\n");
                CreateAndRegisterVariables(2);
                mDriver.UpdateItem(mStatusItem);
                vysledek = mStatus.GetInt64(ValueSelection.Received, out attributes, ValueTransformation.Float64NonScaled).ToString();
            }
            if ((attributes.Quality & ValueQuality.BadDeviceFailure) == ValueQuality.BadDeviceFailure)
            {
                TbInitialization.AppendText("Com error 2... read once more!(read init mode)\r\n");
                CreateAndRegisterVariables(1);
                mDriver.UpdateItem(mStatusItem);
                vysledek = mStatus.GetInt64(ValueSelection.Received, out attributes, ValueTransformation.Float64NonScaled).ToString();
            }
            if ((attributes.Quality & ValueQuality.BadDeviceFailure) == ValueQuality.BadDeviceFailure)
            {
                TbInitialization.AppendText("Com error 3... read once more!(read init mode)\r\n");
            }
            // vysledek holds the decimal text of a long, so Convert.ToInt32 parses it back before
            // the bit test.
            if ((Convert.ToInt32(vysledek) & 0x0100) > 0)   // Init mode
            {
                TbInitialization.AppendText("Init mode: Switched to init mode" + "\r\n");
            }
            else
            {
                TbInitialization.AppendText("Init mode: Must set init mode!" + "\r\n");
            }
        }
        /// <summary>
        /// Same read of register 2 as showinit but without the bit test. It leaves the status word
        /// in vysledek for the 0x0400 check in kalibruj, retrying twice on BadDeviceFailure.
        /// </summary>
        private void readiniceprom()
        {
            CreateAndRegisterVariables(2);
            mDriver.UpdateItem(mStatusItem);
            vysledek = mStatus.GetInt64(ValueSelection.Received, out attributes, ValueTransformation.Float64NonScaled).ToString();
            if ((attributes.Quality & ValueQuality.BadDeviceFailure) == ValueQuality.BadDeviceFailure)
            {
                TbInitialization.AppendText("Com error 1... read once more!(read inic. eeprom)\r\n");
                CreateAndRegisterVariables(2);
                mDriver.UpdateItem(mStatusItem);
                vysledek = mStatus.GetInt64(ValueSelection.Received, out attributes, ValueTransformation.Float64NonScaled).ToString();
            }
            if ((attributes.Quality & ValueQuality.BadDeviceFailure) == ValueQuality.BadDeviceFailure)
            {
                TbInitialization.AppendText("Com error 2... read once more!(read inic. eeprom)\r\n");
                CreateAndRegisterVariables(2);
                mDriver.UpdateItem(mStatusItem);
                vysledek = mStatus.GetInt64(ValueSelection.Received, out attributes, ValueTransformation.Float64NonScaled).ToString();
                mDriver.UpdateItem(mStatusItem);
            }
            if ((attributes.Quality & ValueQuality.BadDeviceFailure) == ValueQuality.BadDeviceFailure)
            {
                TbInitialization.AppendText("Com error 3... write once more!(read inic. eeprom)\r\n");
            }
        }
        /// <summary>
        /// povolenikal, offsetkalib and spankalib each write one fixed word over all of register 2:
        /// 0xA580, 0xA520 and 0xA540. kalibruj calls povolenikal before each of the other two.
        /// </summary>
        private void povolenikal()
        {
            this.value = 0xA580;
            CreateAndRegisterVariables(2);
            RuntimeValueAttributes attributes;
            long value = mStatus.GetInt64(ValueSelection.Received, out attributes);
            value = this.value;
            mStatus.SetInt64Value(ValueSelection.Sent, value, attributes);
            mDriver.WriteItem(mStatusItem);
        }
        private void offsetkalib()
        {
            this.value = 0xA520;
            CreateAndRegisterVariables(2);
            RuntimeValueAttributes attributes;
            long value = mStatus.GetInt64(ValueSelection.Received, out attributes);
            value = this.value;
            mStatus.SetInt64Value(ValueSelection.Sent, value, attributes);
            mDriver.WriteItem(mStatusItem);
        }
        private void spankalib()
        {
            this.value = 0xA540;
            CreateAndRegisterVariables(2);
            RuntimeValueAttributes attributes;
            long value = mStatus.GetInt64(ValueSelection.Received, out attributes);
            value = this.value;
            mStatus.SetInt64Value(ValueSelection.Sent, value, attributes);
            mDriver.WriteItem(mStatusItem);
        }
        /// <summary>
        /// Reads register 14 into vysledek for the deviation check, refreshing the same item up to
        /// twice more on BadDeviceFailure. A third failure throws InvalidOperationException instead
        /// of returning the last value.
        /// </summary>
        private void hodnotachannelu()
        {
            CreateAndRegisterVariables(14);
            mDriver.UpdateItem(mStatusItem);
            vysledek = mStatus.GetInt64(ValueSelection.Received, out attributes, ValueTransformation.Float64NonScaled).ToString();
            if ((attributes.Quality & ValueQuality.BadDeviceFailure) == ValueQuality.BadDeviceFailure)
            {
                TbInitialization.AppendText("Com error 1... read once more!(read half value)\r\n");
                mDriver.UpdateItem(mStatusItem);
                vysledek = mStatus.GetInt64(ValueSelection.Received, out attributes, ValueTransformation.Float64NonScaled).ToString();
            }
            if ((attributes.Quality & ValueQuality.BadDeviceFailure) == ValueQuality.BadDeviceFailure)
            {
                TbInitialization.AppendText("Com error 2... read once more!(read half value)\r\n");
                mDriver.UpdateItem(mStatusItem);
                vysledek = mStatus.GetInt64(ValueSelection.Received, out attributes, ValueTransformation.Float64NonScaled).ToString();
            }
            if ((attributes.Quality & ValueQuality.BadDeviceFailure) == ValueQuality.BadDeviceFailure)
            {
                TbInitialization.AppendText("Com error 3... read once more!(read half value)\r\n");
                throw new InvalidOperationException("Channel read failed (read half value)");
            }
        }

        /// <summary>
        /// The order matters. bordersize comes first because readusermode uses it.
        /// realadresamoduluUI400 is set before readsettings because every register access takes its
        /// station number from it. createresumedata runs before the timer starts, so Popis.Update
        /// finds this station's table on the first tick.
        /// </summary>
        private void FormUI400_Load(object sender, EventArgs e)
        {
            bordersize = SystemInformation.FrameBorderSize.Width;
            realadresamoduluUI400 = Caldelio.FormTransferChannel.adress;
            readusermode();
            readsettings();
            createresumedata();
            // serialPort1 is replaced by the shared FormMain.calibratorport, so kalibruj opens
            // that port and not the one InitializeComponent created.
            serialPort1 = FormMain.calibratorport;
            ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// Undoes what the form added: BlockRemove for this address on frmTransfer, and removal of
        /// the FormResume table created by createresumedata.
        /// </summary>
        private void FormUI400_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmTransfer.BlockRemove(realadresamoduluUI400);
            FormUI400.Popis formdata = new FormUI400.Popis();
            formdata.Remove(channel, realadresamoduluUI400);
        }

        /// <summary>
        /// KeyPreview is set in the designer, so F5 and F8 reach the form even when an edit box has
        /// focus. F5 rereads the settings and F8 runs the EEPROM write, matching the menu texts.
        /// </summary>
        private void FormUI400_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                readsettings();
            if (e.KeyCode == Keys.F8)
                writealltoeeprom();
        }

        /// <summary>
        /// Only pumps pending window messages when the form is activated while minimized.
        /// </summary>
        private void FormUI400_Activated(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Accepts 1..255 and writes it into the low byte of register 3 with SetMaskValue, keeping
        /// the baud code in the high byte. Text that is not a number or does not fit Int16 throws
        /// into the catch, and like 0 or 300 it restores the text saved on Enter.
        /// </summary>
        private void CbNewAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt16(CbNewAddress.Text) > 255 || Convert.ToInt16(CbNewAddress.Text) <= 0)
                {
                    CbNewAddress.Text = text;
                }
                else
                {
                    // The Int16 is within 1..255 at this point, so the cast to ushort keeps the
                    // number unchanged.
                    UInt16 pom = (ushort)(Convert.ToInt16(CbNewAddress.Text)); // vyřešeno, (ushort)! poruchy funkce převodu jsou pat!!! 
                    // zapis
                    SetMaskValue(0xff, pom, 3);
                    text = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = text;
            }
        }

        /// <summary>
        /// Same check and write as on selection, done when Return is pressed in the combo's text
        /// part.
        /// </summary>
        private void CbNewAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                try
                {
                    if (Convert.ToInt16(CbNewAddress.Text) > 255 || Convert.ToInt16(CbNewAddress.Text) <= 0)
                    {
                        CbNewAddress.Text = text;
                    }
                    else
                    {
                        UInt16 pom = (ushort)(Convert.ToInt16(CbNewAddress.Text)); // vyřešeno, (ushort)! poruchy funkce převodu jsou pat!!! 
                        // zapis
                        SetMaskValue(0xff, pom, 3);
                        text = CbNewAddress.Text;
                    }
                }
                catch (Exception)
                {
                    CbNewAddress.Text = text;
                }
            }
        }

        /// <summary>
        /// Snapshot used by the three handlers to restore rejected entries.
        /// </summary>
        private void CbNewAddress_Enter(object sender, EventArgs e)
        {
            text = CbNewAddress.Text;

        }

        /// <summary>
        /// Same check and write again on losing focus, so an address confirmed with Return is
        /// written a second time when focus leaves.
        /// </summary>
        private void CbNewAddress_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt16(CbNewAddress.Text) > 255 || Convert.ToInt16(CbNewAddress.Text) <= 0)
                {
                    CbNewAddress.Text = text;
                }
                else
                {
                    UInt16 pom = (ushort)(Convert.ToInt16(CbNewAddress.Text)); // vyřešeno, (ushort)! poruchy funkce převodu jsou pat!!! 
                    // zapis
                    SetMaskValue(0xff, pom, 3);
                    text = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = text;
            }
        }

        /// <summary>
        /// Writes only when allowwrite is true. The chosen rate maps to a code from 0x0A to 0x11
        /// and is shifted into the high byte of register 3 under mask 0xff00, keeping the address
        /// in the low byte: 19200 gives 0x0E, written as 0x0E00. writealltoeeprom's success text
        /// asks for a controller reboot to apply the new address and baud rate.
        /// </summary>
        private void CbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbBaudrate.Text == "1200") br = 0x0A;
                if (CbBaudrate.Text == "2400") br = 0x0B;
                if (CbBaudrate.Text == "4800") br = 0x0C;
                if (CbBaudrate.Text == "9600") br = 0x0D;
                if (CbBaudrate.Text == "19200") br = 0x0E;
                if (CbBaudrate.Text == "38400") br = 0x0F;
                if (CbBaudrate.Text == "57600") br = 0x10;
                if (CbBaudrate.Text == "115200") br = 0x11;
                UInt16 pom = (ushort)(br << 8);
                SetMaskValue(0xff00, pom, 3);
                CbBaudrate.BackColor = SystemColors.Window;
            }
        }

        private void BtWriteAllToEeprom_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        /// <summary>
        /// Adds a 3×10 string table to FormMain.FormResume. Row 2 starts empty and
        /// ReadingTimer_Tick fills it through Popis.Update at indices 0..9. Popis finds the table
        /// again by the channel and address text stored in row 0.
        /// </summary>
        private void createresumedata()
        {
            // [0,x] channel, addres, skratka, pocet
            // [1,x] status
            // [2,x] status
            string[,] formdata = new string[3, 10];
            // Channel and address are stored as decimal text, the same form Popis builds with
            // ToString when matching.
            formdata[0, 0] = Convert.ToString(channel);
            formdata[0, 1] = Convert.ToString(realadresamoduluUI400);
            formdata[0, 2] = Convert.ToString("MUI400");
            formdata[0, 3] = ("10");
            formdata[1, 0] = ("DI1");
            formdata[1, 1] = ("DI2");
            formdata[1, 2] = ("DI3");
            formdata[1, 3] = ("DI4");
            formdata[1, 4] = ("COUNT");
            formdata[1, 5] = ("ACTUAL");
            formdata[1, 6] = ("LAST COUNT");
            formdata[1, 7] = ("ACTUAL TEMP");
            formdata[1, 8] = ("MIN TEMP");
            formdata[1, 9] = ("MAX TEMP");
            FormMain.FormResume.Add(formdata);
        }

        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a separate FormGraph window; no data from this form is passed to it.
            graph_demo.FormGraph frmGraph = new graph_demo.FormGraph();
            frmGraph.Show();
        }

        private void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        /// <summary>
        /// Both register-list items open FormRegisterList with this module's label, address and
        /// channel. The last argument is false for this item and true for the open item.
        /// </summary>
        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Caldelio.FormRegisterList frmRegisterList = new Caldelio.FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUI400, this.channel, false);
            frmRegisterList.Show();
        }

        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Caldelio.FormRegisterList frmRegisterList = new Caldelio.FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUI400, this.channel, true);
            frmRegisterList.Show();
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            readsettings();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Widens the fixed window to 790 and swaps the two size icons, which sit at the same spot.
        /// Only heslo 1 gets the taller 445 height with the initialization group shown.
        /// </summary>
        private void PbMaxSize_Click(object sender, EventArgs e)
        {
            MinimumSize = new Size(790 + bordersize, 335 + bordersize);
            MaximumSize = new Size(790 + bordersize, 335 + bordersize);
            PbMaxSize.Visible = false;
            PbMinSize.Visible = true;
            GbInitialization.Visible = false;
            if (FormMain.heslo == 1)
            {
                MinimumSize = new Size(790 + bordersize, 445 + bordersize);
                MaximumSize = new Size(790 + bordersize, 445 + bordersize);
                GbInitialization.Visible = true;
            }
        }

        /// <summary>
        /// Returns to the narrow 320×335 view and also sets Size directly, besides narrowing the
        /// limits.
        /// </summary>
        private void PbMinSize_Click(object sender, EventArgs e)
        {
            MinimumSize = new Size(320 + bordersize, 335 + bordersize);
            MaximumSize = new Size(320 + bordersize, 335 + bordersize);
            Size = new Size(320 + bordersize, 335 + bordersize);
            PbMinSize.Visible = false;
            PbMaxSize.Visible = true;
            GbInitialization.Visible = false;
        }

        /// <summary>
        /// Edit boxes stop the timer on Enter so the 500 ms refresh does not overwrite text being
        /// typed, and they keep the old text for restoring.
        /// </summary>
        private void Tb_Today_OpenTime_Enter(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = false;
            this.text = Tb_Today_OpenTime.Text;
        }

        /// <summary>
        /// On Return, text from 0 to 65535 is rounded by Convert.ToInt64 (12.5 becomes 12, 13.5
        /// becomes 14) and written to register 5, with 0 written to register 6. The timer shows
        /// open time as the sum of Blocks registers 6 and 7. Out-of-range or non-numeric text shows
        /// the range message and restores the saved text.
        /// </summary>
        private void Tb_Today_OpenTime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_Today_OpenTime.Text) <= 65535 && Convert.ToDouble(Tb_Today_OpenTime.Text) >= 0)
                    {
                        // The timer ticks on the UI thread and Monitor is reentrant for its owner,
                        // so this lock never waits for a tick. Stopping the timer on Enter is what
                        // keeps ticks away during editing.
                        Monitor.Enter(this); //Vstup do kritické sekce a za­mče pro ostatní vlákna pro ReadingTimer.
                        if (Convert.ToDouble(Tb_Today_OpenTime.Text) <= 65535)
                        {
                            this.value = Convert.ToInt64(Convert.ToDouble(Tb_Today_OpenTime.Text));
                            rozsah(5);
                            this.value = 0;
                            rozsah(6);
                            this.text = Tb_Today_OpenTime.Text;
                        }
                        else
                        {
                            this.value = 65535;
                            rozsah(5);
                            this.value = Convert.ToInt64(Convert.ToDouble(Tb_Today_OpenTime.Text) / 65535);
                            rozsah(6);
                            this.text = Tb_Today_OpenTime.Text;
                        }
                        // Restarting the timer here lets a tick refresh the box while it still has
                        // focus.
                        ReadingTimer.Enabled = true;
                        Monitor.Exit(this); //Uvolnìní kritické sekce pro ReadingTimer.                   
                    }
                    else
                    {
                        string message = "Only number (0 - 65535)"; //(48)
                        string caption = "Only number (0 - 65535)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Today_OpenTime.Text = this.text;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 - 65535)"; //(48)
                string caption = "Only number (0 - 65535)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Today_OpenTime.Text = this.text;
            }
        }

        /// <summary>
        /// Leaving only restarts the timer. Unlike the temperature and delay boxes, no write
        /// happens here.
        /// </summary>
        private void Tb_Today_OpenTime_Leave(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// Every value comes from FormMain.Blocks[channel] through Register, so a tick sends no
        /// telegram itself. Blocks register 3 supplies the link state: error flag 1 shows
        /// "Disconnected!", and any other value shows "Connected...". Its bit 0x100 shows or hides
        /// the Init icon. Each later Update reuses the same Register object.
        /// </summary>
        private void ReadingTimer_Tick(object sender, EventArgs e)
        {
            Monitor.Enter(this); //Vstup do kritické sekce a za­mče pro ostatní vlákna           

            Register regist = new Register(channel, realadresamoduluUI400, 3);
            Popis popis = new Popis();
            if (regist.ErrorValue == 1)
                toolStripStatusSTATUS.Text = "Disconnected!";
            else
                toolStripStatusSTATUS.Text = "Connected...";
            if ((regist.LongValue & 0x100) == 0)
                PictureInit.Visible = false;
            else
                PictureInit.Visible = true;

            // The low four bits of Blocks register 5 are DI1 to DI4: 0x5 lights DI1 and DI3 green.
            // Each set input is also written as "1" into resume indices 0 to 3.
            regist.Update(channel, realadresamoduluUI400, 5);

            #region DIGITALNI VSTUPY
            //DI1
            if ((regist.LongValue & 0x001) > 0)
            {
                Bt_DigitalInputs_DI1.BackColor = System.Drawing.Color.LightGreen;
                popis.Update(channel, realadresamoduluUI400, "1", 0);
            }
            else
            {
                Bt_DigitalInputs_DI1.BackColor = System.Drawing.Color.Empty;
            }
            //DI2
            if ((regist.LongValue & 0x002) > 0)
            {
                Bt_DigitalInputs_DI2.BackColor = System.Drawing.Color.LightGreen;
                popis.Update(channel, realadresamoduluUI400, "1", 1);
            }
            else
            {
                Bt_DigitalInputs_DI2.BackColor = System.Drawing.Color.Empty;
            }
            //DI3
            if ((regist.LongValue & 0x004) > 0)
            {
                Bt_DigitalInputs_DI3.BackColor = System.Drawing.Color.LightGreen;
                popis.Update(channel, realadresamoduluUI400, "1", 2);
            }
            else
            {
                Bt_DigitalInputs_DI3.BackColor = System.Drawing.Color.Empty;
            }
            //DI4
            if ((regist.LongValue & 0x008) > 0)
            {
                Bt_DigitalInputs_DI4.BackColor = System.Drawing.Color.LightGreen;
                popis.Update(channel, realadresamoduluUI400, "1", 3);
            }
            else
            {
                Bt_DigitalInputs_DI4.BackColor = System.Drawing.Color.Empty;
            }

            #endregion

            #region Today Open Time
            // Open time and duration are each the sum of two consecutive Blocks registers: 65535
            // and 3 give 65538.
            regist.Update(channel, realadresamoduluUI400, 6);
            long temp = regist.LongValue;
            regist.Update(channel, realadresamoduluUI400, 7);
            temp += regist.LongValue;
            Tb_Today_OpenTime.Text = Convert.ToString(temp);
            popis.Update(channel, realadresamoduluUI400, Convert.ToString(temp), 4);
            #endregion
            #region Today Duration
            regist.Update(channel, realadresamoduluUI400, 8);
            temp = regist.LongValue;
            regist.Update(channel, realadresamoduluUI400, 9);
            temp += regist.LongValue;
            Tb_Today_Duration.Text = Convert.ToString(temp);
            popis.Update(channel, realadresamoduluUI400, Convert.ToString(temp), 5);
            #endregion
            #region Last Day Open Time
            regist.Update(channel, realadresamoduluUI400, 13);
            temp = regist.LongValue;
            regist.Update(channel, realadresamoduluUI400, 14);
            temp += regist.LongValue;
            Tb_LastDay_OpenTime.Text = Convert.ToString(temp);
            popis.Update(channel, realadresamoduluUI400, Convert.ToString(temp), 6);
            #endregion
            #region Temperature
            //Actual temp
            regist.Update(channel, realadresamoduluUI400, 15);
            // Temperatures are stored as (°C + 50) × 100: 7150 shows as "21.50".
            Tb_Temperature_ActualTemp.Text = String.Format("{0:F2}", (regist.LongValue / 100.0 - 50));
            // Actual, today's minimum and today's maximum temperatures go to resume indices 7, 8
            // and 9 as the formatted text.
            popis.Update(channel, realadresamoduluUI400, Tb_Temperature_ActualTemp.Text, 7);
            regist.Update(channel, realadresamoduluUI400, 16);
            //Today Temp
            Tb_Today_MinTemp.Text = String.Format("{0:F2}", (regist.LongValue / 100.0 - 50));
            popis.Update(channel, realadresamoduluUI400, Tb_Today_MinTemp.Text, 8);
            regist.Update(channel, realadresamoduluUI400, 17);
            Tb_Today_MaxTemp.Text = String.Format("{0:F2}", (regist.LongValue / 100.0 - 50));
            popis.Update(channel, realadresamoduluUI400, Tb_Today_MaxTemp.Text, 9);
            //Last Day Temp
            regist.Update(channel, realadresamoduluUI400, 18);
            // Last-day temperatures are only shown. The resume table's ten columns end at the
            // today maximum.
            Tb_LastDay_MinTemp.Text = String.Format("{0:F2}", (regist.LongValue / 100.0 - 50));
            regist.Update(channel, realadresamoduluUI400, 19);
            Tb_LastDay_MaxTemp.Text = String.Format("{0:F2}", (regist.LongValue / 100.0 - 50));
            #endregion
            #region Settings
            //Led Delay
            regist.Update(channel, realadresamoduluUI400, 24);
            // The three delays are shown as raw register values in seconds, with no scaling.
            Tb_Settings_LedDelay.Text = Convert.ToString(regist.LongValue);
            //Beep Delay
            regist.Update(channel, realadresamoduluUI400, 25);
            Tb_Settings_BeepDelay.Text = Convert.ToString(regist.LongValue);
            //Out Temp Delay
            regist.Update(channel, realadresamoduluUI400, 26);
            Tb_Settings_OutTempDelay.Text = Convert.ToString(regist.LongValue);
            //Min Temp AL
            regist.Update(channel, realadresamoduluUI400, 27);
            // Alarm limits use the same (°C + 50) × 100 scaling as the other temperatures.
            Tb_Settings_MinAlTemp.Text = String.Format("{0:F2}", (regist.LongValue / 100.0 - 50));
            //Max Temp AL
            regist.Update(channel, realadresamoduluUI400, 28);
            Tb_Settings_MaxAlTemp.Text = String.Format("{0:F2}", (regist.LongValue / 100.0 - 50));
            #endregion
            #region RTC
            //time
            regist.Update(channel, realadresamoduluUI400, 20);
            // RTC words are BCD, one decimal digit per nibble. Blocks register 20 holds minutes in
            // the high byte and seconds in the low byte: 0x1203 gives seconds 3 and minutes 2 +
            // 1×10 = 12. Single digits get a leading zero, so 3 becomes "03".
            double sekundy = (regist.LongValue & 0x000F) + ((regist.LongValue & 0x00F0) >> 4) * 10;
            if (sekundy < 10)
            {
                cassec = "0" + Convert.ToString(sekundy);
            }
            else cassec = Convert.ToString(sekundy);

            double minuty = ((regist.LongValue & 0x0F00) >> 8) + ((regist.LongValue & 0xF000) >> 12) * 10;
            if (minuty < 10)
            {
                casmin = "0" + Convert.ToString(minuty);
            }
            else
            {
                casmin = Convert.ToString(minuty);
            }
            // Blocks register 21 holds the hour in its low byte, which is not zero-padded, and the
            // weekday number in its high byte.
            regist.Update(channel, realadresamoduluUI400, 21);
            double hodiny = (regist.LongValue & 0x000F) + ((regist.LongValue & 0x00F0) >> 4) * 10;
            Tb_RTC_Time.Text = Convert.ToString(hodiny) + ":" + casmin + ":" + cassec;
            // This den is a local that hides the field used by Bt_RTC_Synchronize. A value outside
            // 1..7 leaves Tb_RTC_Day unchanged.
            double den = ((regist.LongValue & 0x0F00) >> 8) + ((regist.LongValue & 0xF000) >> 12) * 10;
            regist.Update(channel, realadresamoduluUI400, 22);
            // Blocks register 22 gives two BCD bytes, rok from the low byte and mesic from the
            // high byte, and register 23 gives a BCD low byte.
            double rok = (regist.LongValue & 0x000F) + ((regist.LongValue & 0x00F0) >> 4) * 10;
            double mesic = ((regist.LongValue & 0x0F00) >> 8) + ((regist.LongValue & 0xF000) >> 12) * 10;
            regist.Update(channel, realadresamoduluUI400, 23);
            double denvtydnu = (regist.LongValue & 0x000F) + ((regist.LongValue & 0x00F0) >> 4) * 10;
            if (den == 1) Tb_RTC_Day.Text = "Monday"; //pondìlí
            else if (den == 2) Tb_RTC_Day.Text = "Tuesday"; // úterý
            else if (den == 3) Tb_RTC_Day.Text = "Wednesday"; //støeda
            else if (den == 4) Tb_RTC_Day.Text = "Thursday"; //ètvrtek
            else if (den == 5) Tb_RTC_Day.Text = "Friday"; //pátek
            else if (den == 6) Tb_RTC_Day.Text = "Saturday"; //sobota
            else if (den == 7) Tb_RTC_Day.Text = "Sunday"; //nedìle
            // The date text is rok, then mesic, then 2000 plus the low byte of register 23, joined
            // by dots.
            Tb_RTC_Date.Text = Convert.ToString(rok) + "." + mesic + "." + (2000 + denvtydnu);

            // With Chb_RTC_PcTime checked, the RTC edit fields are refilled from the PC clock on
            // every tick, so typed values last only while it is unchecked.
            if (Chb_RTC_PcTime.Checked == true)
            {
                textBox27.Text = DateTime.Now.Second.ToString();
                textBox29.Text = DateTime.Now.Minute.ToString();

                textBox31.Text = DateTime.Now.Hour.ToString();
                textBox30.Text = DateTime.Now.Day.ToString();
                textBox28.Text = DateTime.Now.Month.ToString();
                TbRok.Text = DateTime.Now.Year.ToString();

                // DayOfWeek.ToString gives the English names, which match the items in comboBox3
                // and the names Bt_RTC_Synchronize looks for.
                comboBox3.Text = DateTime.Now.DayOfWeek.ToString();
            }
            #endregion
            #region Today

            //time
            regist.Update(channel, realadresamoduluUI400, 10);
            // převod z registru na cas v sekundach, minutach a hodinach
            sekundy = (regist.LongValue & 0x000F) + ((regist.LongValue & 0x00F0) >> 4) * 10;
            // Blocks registers 10 and 11 use the same BCD layout as registers 20 and 21 and feed
            // the time under "Last door opening".
            if (sekundy < 10)
            {
                cassec = "0" + Convert.ToString(sekundy);
            }
            else cassec = Convert.ToString(sekundy);

            minuty = ((regist.LongValue & 0x0F00) >> 8) + ((regist.LongValue & 0xF000) >> 12) * 10;
            if (minuty < 10)
            {
                casmin = "0" + Convert.ToString(minuty);
            }
            else
            {
                casmin = Convert.ToString(minuty);
            }

            //para cas/minuty + hodiny
            regist.Update(channel, realadresamoduluUI400, 11);
            hodiny = (regist.LongValue & 0x000F) + ((regist.LongValue & 0x00F0) >> 4) * 10;

            // datum 

            Tb_Today_Time.Text = Convert.ToString(hodiny) + ":" + casmin + ":" + cassec;
            den = ((regist.LongValue & 0x0F00) >> 8) + ((regist.LongValue & 0xF000) >> 12) * 10;

            regist.Update(channel, realadresamoduluUI400, 12);
            // The high byte of Blocks register 12 is added to 2000 for the last part of the date.
            denvtydnu = ((regist.LongValue & 0x0F00) >> 8) + (((regist.LongValue & 0xF000)) >> 12) * 10;

            // The middle part reuses mesic decoded from Blocks register 22 in the RTC block above,
            // so that block must run first.
            Tb_Today_Date.Text = Convert.ToString(den) + "." + mesic + "." + Convert.ToString(2000 + denvtydnu);

            #endregion

            Monitor.Exit(this); //Uvolnìní kritické sekce
        }

        private void Tb_Today_MinTemp_Enter(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = false;
            text = Tb_Today_MinTemp.Text;
        }

        /// <summary>
        /// On Return, -50..100 °C is encoded as (t + 50) × 100 and written to register 15: -12.3
        /// gives 37.7 × 100 = 3770. Convert.ToInt64 rounds, so 21.456 gives 7146. The timer shows
        /// this value from Blocks register 16. Non-numeric text throws into the catch, which shows
        /// the same range message.
        /// </summary>
        private void Tb_Today_MinTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_Today_MinTemp.Text) <= 100 & Convert.ToDouble(Tb_Today_MinTemp.Text) >= -50)
                    {
                        Monitor.Enter(this); //Vstup do kritické sekce a za­mče pro ostatní vlákna pro ReadingTimer.
                        value = Convert.ToInt64((Convert.ToDouble(Tb_Today_MinTemp.Text) + 50) * 100);
                        rozsah(15);
                        text = Tb_Today_MinTemp.Text;
                        ReadingTimer.Enabled = true;
                        Monitor.Exit(this); //Uvolnìní kritické sekce pro ReadingTimer.
                    }
                    else
                    {
                        string message = "Only number (-50 -> 100)"; //(48)
                        string caption = "Only number (-50 -> 100)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Today_MinTemp.Text = text;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (-50 -> 100)"; //(48)
                string caption = "Only number (-50 -> 100)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Today_MinTemp.Text = text;
            }
        }

        /// <summary>
        /// Leave validates and writes again, so a value confirmed with Return is written twice. The
        /// timer is restarted whatever the outcome.
        /// </summary>
        private void Tb_Today_MinTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Today_MinTemp.Text) <= 100 & Convert.ToDouble(Tb_Today_MinTemp.Text) >= -50)
                {
                    Monitor.Enter(this); //Vstup do kritické sekce a za­mče pro ostatní vlákna pro ReadingTimer.
                    value = Convert.ToInt64((Convert.ToDouble(Tb_Today_MinTemp.Text) + 50) * 100);
                    rozsah(15);
                    text = Tb_Today_MinTemp.Text;
                    Monitor.Exit(this); //Uvolnìní kritické sekce pro ReadingTimer.
                }
                else
                {
                    string message = "Only number (-50 -> 100)"; //(48)
                    string caption = "Only number (-50 -> 100)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Today_MinTemp.Text = text;
                }
            }
            catch (Exception)
            {
                string message = "Only number (-50 -> 100)"; //(48)
                string caption = "Only number (-50 -> 100)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Today_MinTemp.Text = text;
            }
            ReadingTimer.Enabled = true;

        }

        private void Tb_Today_MaxTemp_Enter(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = false;
            text = Tb_Today_MaxTemp.Text;
        }

        /// <summary>
        /// Same encoding as today's minimum, written to register 16; the timer shows it from Blocks
        /// register 17.
        /// </summary>
        private void Tb_Today_MaxTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_Today_MaxTemp.Text) <= 100 & Convert.ToDouble(Tb_Today_MaxTemp.Text) >= -50)
                    {
                        Monitor.Enter(this); //Vstup do kritické sekce a za­mče pro ostatní vlákna pro ReadingTimer.
                        value = Convert.ToInt64((Convert.ToDouble(Tb_Today_MaxTemp.Text) + 50) * 100);
                        rozsah(16);
                        ReadingTimer.Enabled = true;
                        text = Tb_Today_MaxTemp.Text;
                        Monitor.Exit(this); //Uvolnìní kritické sekce pro ReadingTimer.
                    }
                    else
                    {
                        string message = "Only number (-50 -> 100)"; //(48)
                        string caption = "Only number (-50 -> 100)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Today_MaxTemp.Text = text;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (-50 -> 100)"; //(48)
                string caption = "Only number (-50 -> 100)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Today_MaxTemp.Text = text;
            }
        }

        private void Tb_Today_MaxTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Today_MaxTemp.Text) <= 100 & Convert.ToDouble(Tb_Today_MaxTemp.Text) >= -50)
                {
                    Monitor.Enter(this); //Vstup do kritické sekce a za­mče pro ostatní vlákna pro ReadingTimer.
                    value = Convert.ToInt64((Convert.ToDouble(Tb_Today_MaxTemp.Text) + 50) * 100);
                    rozsah(16);
                    text = Tb_Today_MaxTemp.Text;
                    Monitor.Exit(this); //Uvolnìní kritické sekce pro ReadingTimer.

                }
                else
                {
                    string message = "Only number (-50 -> 100)"; //(48)
                    string caption = "Only number (-50 -> 100)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Today_MaxTemp.Text = text;
                }
            }
            catch (Exception)
            {
                string message = "Only number (-50 -> 100)"; //(48)
                string caption = "Only number (-50 -> 100)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Today_MaxTemp.Text = text;
            }
            ReadingTimer.Enabled = true;
        }

        private void Tb_Today_Duration_Enter(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = false;
            this.text = Tb_Today_Duration.Text;
        }

        /// <summary>
        /// Same rule as the open-time box, but written to registers 7 and 8; the timer shows the
        /// sum of Blocks registers 8 and 9.
        /// </summary>
        private void Tb_Today_Duration_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_Today_Duration.Text) <= 65535 && Convert.ToDouble(Tb_Today_Duration.Text) >= 0)
                    {
                        Monitor.Enter(this); //Vstup do kritické sekce a za­mče pro ostatní vlákna pro ReadingTimer.
                        if (Convert.ToDouble(Tb_Today_Duration.Text) <= 65535)
                        {
                            this.value = Convert.ToInt64(Convert.ToDouble(Tb_Today_Duration.Text));
                            rozsah(7);
                            this.value = 0;
                            rozsah(8);
                            this.text = Tb_Today_Duration.Text;
                        }
                        else
                        {
                            this.value = 65535;
                            rozsah(7);
                            this.value = Convert.ToInt64(Convert.ToDouble(Tb_Today_Duration.Text) / 65535);
                            rozsah(8);
                            this.text = Tb_Today_Duration.Text;
                        }
                        ReadingTimer.Enabled = true;
                        Monitor.Exit(this); //Uvolnìní kritické sekce pro ReadingTimer.  
                    }
                    else
                    {
                        string message = "Only number (0 - 65535)"; //(48)
                        string caption = "Only number (0 - 65535)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Today_Duration.Text = this.text;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 - 65535)"; //(48)
                string caption = "Only number (0 - 65535)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Today_Duration.Text = this.text;
            }
        }

        private void Tb_Today_Duration_Leave(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// Tb_Today_Time and Tb_Today_Date are disabled in the designer and have no KeyDown
        /// handler. Their handlers only pause and restart the timer.
        /// </summary>
        private void Tb_Today_Time_Enter(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = false;
            this.text = Tb_Today_Time.Text;
        }

        private void Tb_Today_Time_Leave(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = true;
        }

        private void Tb_LastDay_OpenTime_Enter(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = false;
            this.text = Tb_LastDay_OpenTime.Text;
        }

        /// <summary>
        /// Same rule as today's open time, written to registers 12 and 13; the timer shows the sum
        /// of Blocks registers 13 and 14.
        /// </summary>
        private void Tb_LastDay_OpenTime_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_LastDay_OpenTime.Text) <= 65535 && Convert.ToDouble(Tb_LastDay_OpenTime.Text) >= 0)
                    {
                        Monitor.Enter(this); //Vstup do kritické sekce a za­mče pro ostatní vlákna pro ReadingTimer.
                        if (Convert.ToDouble(Tb_LastDay_OpenTime.Text) <= 65535)
                        {
                            this.value = Convert.ToInt64(Convert.ToDouble(Tb_LastDay_OpenTime.Text));
                            rozsah(12);
                            this.value = 0;
                            rozsah(13);
                            this.text = Tb_LastDay_OpenTime.Text;
                        }
                        else
                        {
                            this.value = 65535;
                            rozsah(12);
                            this.value = Convert.ToInt64(Convert.ToDouble(Tb_LastDay_OpenTime.Text) / 65535);
                            rozsah(13);
                            this.text = Tb_LastDay_OpenTime.Text;
                        }
                        ReadingTimer.Enabled = true;
                        Monitor.Exit(this); //Uvolnìní kritické sekce pro ReadingTimer.           
                    }
                    else
                    {
                        string message = "Only number (0 - 65535)"; //(48)
                        string caption = "Only number (0 - 65535)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_LastDay_OpenTime.Text = this.text;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 - 65535)"; //(48)
                string caption = "Only number (0 - 65535)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_LastDay_OpenTime.Text = this.text;
            }
        }

        /// <summary>
        /// Unlike today's open-time box, leaving this one repeats the validation and the write.
        /// </summary>
        private void Tb_LastDay_OpenTime_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_LastDay_OpenTime.Text) <= 65535 && Convert.ToDouble(Tb_LastDay_OpenTime.Text) >= 0)
                {
                    Monitor.Enter(this); //Vstup do kritické sekce a za­mče pro ostatní vlákna pro ReadingTimer.
                    if (Convert.ToDouble(Tb_LastDay_OpenTime.Text) <= 65535)
                    {
                        this.value = Convert.ToInt64(Convert.ToDouble(Tb_LastDay_OpenTime.Text));
                        rozsah(12);
                        this.value = 0;
                        rozsah(13);
                        this.text = Tb_LastDay_OpenTime.Text;
                    }
                    else
                    {
                        this.value = 65535;
                        rozsah(12);
                        this.value = Convert.ToInt64(Convert.ToDouble(Tb_LastDay_OpenTime.Text) / 65535);
                        rozsah(13);
                        this.text = Tb_LastDay_OpenTime.Text;
                    }
                    Monitor.Exit(this); //Uvolnìní kritické sekce pro ReadingTimer.
                }
                else
                {
                    string message = "Only number (0 - 65535)"; //(48)
                    string caption = "Only number (0 - 65535)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_LastDay_OpenTime.Text = this.text;
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 - 65535)"; //(48)
                string caption = "Only number (0 - 65535)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_LastDay_OpenTime.Text = this.text;
            }
            ReadingTimer.Enabled = true;
        }

        private void Tb_LastDay_MinTemp_Enter(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = false;
            text = Tb_LastDay_MinTemp.Text;
        }

        /// <summary>
        /// Last-day minimum, same temperature encoding, written to register 17; the timer shows it
        /// from Blocks register 18.
        /// </summary>
        private void Tb_LastDay_MinTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_LastDay_MinTemp.Text) <= 100 & Convert.ToDouble(Tb_LastDay_MinTemp.Text) >= -50)
                    {
                        Monitor.Enter(this); //Vstup do kritické sekce a za­mče pro ostatní vlákna pro ReadingTimer.
                        value = Convert.ToInt64((Convert.ToDouble(Tb_LastDay_MinTemp.Text) + 50) * 100);
                        rozsah(17);
                        this.text = Tb_LastDay_MinTemp.Text;
                        ReadingTimer.Enabled = true;
                        Monitor.Exit(this); //Uvolnìní kritické sekce pro ReadingTimer.           
                    }
                    else
                    {
                        string message = "Only number (-50 -> 100)"; //(48)
                        string caption = "Only number (-50 -> 100)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_LastDay_MinTemp.Text = this.text;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (-50 -> 100)"; //(48)
                string caption = "Only number (-50 -> 100)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_LastDay_MinTemp.Text = this.text;
            }
        }

        private void Tb_LastDay_MinTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_LastDay_MinTemp.Text) <= 100 & Convert.ToDouble(Tb_LastDay_MinTemp.Text) >= -50)
                {
                    Monitor.Enter(this); //Vstup do kritické sekce a za­mče pro ostatní vlákna pro ReadingTimer.
                    value = Convert.ToInt64((Convert.ToDouble(Tb_LastDay_MinTemp.Text) + 50) * 100);
                    rozsah(17);
                    this.text = Tb_LastDay_MinTemp.Text;
                    Monitor.Exit(this); //Uvolnìní kritické sekce pro ReadingTimer.

                }
                else
                {
                    string message = "Only number (-50 -> 100)"; //(48)
                    string caption = "Only number (-50 -> 100)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_LastDay_MinTemp.Text = this.text;
                }
            }
            catch (Exception)
            {
                string message = "Only number (-50 -> 100)"; //(48)
                string caption = "Only number (-50 -> 100)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_LastDay_MinTemp.Text = this.text;
            }
            ReadingTimer.Enabled = true;
        }

        private void Tb_LastDay_MaxTemp_Enter(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = false;
            this.text = Tb_LastDay_MaxTemp.Text;
        }

        /// <summary>
        /// Last-day maximum, written to register 18; the timer shows it from Blocks register 19.
        /// </summary>
        private void Tb_LastDay_MaxTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_LastDay_MaxTemp.Text) <= 100 & Convert.ToDouble(Tb_LastDay_MaxTemp.Text) >= -50)
                    {
                        Monitor.Enter(this); //Vstup do kritické sekce a za­mče pro ostatní vlákna pro ReadingTimer.
                        value = Convert.ToInt64((Convert.ToDouble(Tb_LastDay_MaxTemp.Text) + 50) * 100);
                        rozsah(18);
                        this.text = Tb_LastDay_MaxTemp.Text;
                        ReadingTimer.Enabled = true;
                        Monitor.Exit(this); //Uvolnìní kritické sekce pro ReadingTimer.            
                    }
                    else
                    {
                        string message = "Only number (-50 -> 100)"; //(48)
                        string caption = "Only number (-50 -> 100)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_LastDay_MaxTemp.Text = this.text;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (-50 -> 100)"; //(48)
                string caption = "Only number (-50 -> 100)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_LastDay_MaxTemp.Text = this.text;
            }
        }

        private void Tb_LastDay_MaxTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_LastDay_MaxTemp.Text) <= 100 & Convert.ToDouble(Tb_LastDay_MaxTemp.Text) >= -50)
                {
                    Monitor.Enter(this); //Vstup do kritické sekce a za­mče pro ostatní vlákna pro ReadingTimer.
                    value = Convert.ToInt64((Convert.ToDouble(Tb_LastDay_MaxTemp.Text) + 50) * 100);
                    rozsah(18);
                    this.text = Tb_LastDay_MaxTemp.Text;
                    Monitor.Exit(this); //Uvolnìní kritické sekce pro ReadingTimer.
                }
                else
                {
                    string message = "Only number (-50 -> 100)"; //(48)
                    string caption = "Only number (-50 -> 100)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_LastDay_MaxTemp.Text = this.text;
                }
            }
            catch (Exception)
            {
                string message = "Only number (-50 -> 100)"; //(48)
                string caption = "Only number (-50 -> 100)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_LastDay_MaxTemp.Text = this.text;
            }
            ReadingTimer.Enabled = true;
        }

        private void Tb_Settings_MinAlTemp_Enter(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = false;
            text = Tb_Settings_MinAlTemp.Text;
        }

        /// <summary>
        /// Alarm minimum, same temperature encoding, written to register 26; the timer shows it
        /// from Blocks register 27.
        /// </summary>
        private void Tb_Settings_MinAlTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {

                    if (Convert.ToDouble(Tb_Settings_MinAlTemp.Text) <= 100 & Convert.ToDouble(Tb_Settings_MinAlTemp.Text) >= -50)
                    {
                        Monitor.Enter(this); //Vstup do kritické sekce a za­mče pro ostatní vlákna pro ReadingTimer.
                        value = Convert.ToInt64((Convert.ToDouble(Tb_Settings_MinAlTemp.Text) + 50) * 100);
                        rozsah(26);
                        text = Tb_Settings_MinAlTemp.Text;
                        ReadingTimer.Enabled = true;
                        Monitor.Exit(this); //Uvolnìní kritické sekce pro ReadingTimer.               
                    }
                    else
                    {
                        string message = "Only number (-50 -> 100)"; //(48)
                        string caption = "Only number (-50 -> 100)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Settings_MinAlTemp.Text = text;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (-50 -> 100)"; //(48)
                string caption = "Only number (-50 -> 100)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Settings_MinAlTemp.Text = text;
            }
        }

        private void Tb_Settings_MinAlTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Settings_MinAlTemp.Text) <= 100 & Convert.ToDouble(Tb_Settings_MinAlTemp.Text) >= -50)
                {
                    Monitor.Enter(this); //Vstup do kritické sekce a za­mče pro ostatní vlákna pro ReadingTimer.
                    value = Convert.ToInt64((Convert.ToDouble(Tb_Settings_MinAlTemp.Text) + 50) * 100);
                    rozsah(26);
                    text = Tb_Settings_MinAlTemp.Text;
                    Monitor.Exit(this); //Uvolnìní kritické sekce pro ReadingTimer.
                }
                else
                {
                    string message = "Only number (-50 -> 100)"; //(48)
                    string caption = "Only number (-50 -> 100)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Settings_MinAlTemp.Text = text;
                }
            }
            catch (Exception)
            {
                string message = "Only number (-50 -> 100)"; //(48)
                string caption = "Only number (-50 -> 100)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Settings_MinAlTemp.Text = text;
            }
            ReadingTimer.Enabled = true;
        }

        private void Tb_Settings_MaxAlTemp_Enter(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = false;
            text = Tb_Settings_MaxAlTemp.Text;
        }

        /// <summary>
        /// Alarm maximum, written to register 27; the timer shows it from Blocks register 28.
        /// </summary>
        private void Tb_Settings_MaxAlTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_Settings_MaxAlTemp.Text) <= 100 & Convert.ToDouble(Tb_Settings_MaxAlTemp.Text) >= -50)
                    {
                        Monitor.Enter(this); //Vstup do kritické sekce a za­mče pro ostatní vlákna pro ReadingTimer.
                        value = Convert.ToInt64((Convert.ToDouble(Tb_Settings_MaxAlTemp.Text) + 50) * 100);
                        rozsah(27);
                        text = Tb_Settings_MaxAlTemp.Text;
                        ReadingTimer.Enabled = true;
                        Monitor.Exit(this); //Uvolnìní kritické sekce pro ReadingTimer.                   
                    }
                    else
                    {
                        string message = "Only number (-50 -> 100)"; //(48)
                        string caption = "Only number (-50 -> 100)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Settings_MaxAlTemp.Text = text;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (-50 -> 100)"; //(48)
                string caption = "Only number (-50 -> 100)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Settings_MaxAlTemp.Text = text;
            }
        }

        private void Tb_Settings_MaxAlTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Settings_MaxAlTemp.Text) <= 100 & Convert.ToDouble(Tb_Settings_MaxAlTemp.Text) >= -50)
                {
                    Monitor.Enter(this); //Vstup do kritické sekce a za­mče pro ostatní vlákna pro ReadingTimer.
                    value = Convert.ToInt64((Convert.ToDouble(Tb_Settings_MaxAlTemp.Text) + 50) * 100);
                    rozsah(27);
                    text = Tb_Settings_MaxAlTemp.Text;
                    Monitor.Exit(this); //Uvolnìní kritické sekce pro ReadingTimer.
                }
                else
                {
                    string message = "Only number (-50 -> 100)"; //(48)
                    string caption = "Only number (-50 -> 100)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Settings_MaxAlTemp.Text = text;
                }
            }
            catch (Exception)
            {
                string message = "Only number (-50 -> 100)"; //(48)
                string caption = "Only number (-50 -> 100)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Settings_MaxAlTemp.Text = text;
            }
            ReadingTimer.Enabled = true;
        }

        private void Tb_Settings_LedDelay_Enter(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = false;
            text = Tb_Settings_LedDelay.Text;
        }

        /// <summary>
        /// Delays are whole numbers 0..65535 written unscaled: the LED delay goes to register 23
        /// and is shown from Blocks register 24. Convert.ToInt64 rounds, so 7.6 becomes 8.
        /// </summary>
        private void Tb_Settings_LedDelay_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_Settings_LedDelay.Text) <= 65535 && Convert.ToDouble(Tb_Settings_LedDelay.Text) >= 0)
                    {
                        Monitor.Enter(this); //Vstup do kritické sekce a za­mče pro ostatní vlákna pro ReadingTimer.
                        value = Convert.ToInt64(Convert.ToDouble(Tb_Settings_LedDelay.Text));
                        rozsah(23);
                        text = Tb_Settings_LedDelay.Text;
                        ReadingTimer.Enabled = true;
                        Monitor.Exit(this); //Uvolnìní kritické sekce pro ReadingTimer.          
                    }
                    else
                    {
                        string message = "Only number (0 -> 65535)"; //(48)
                        string caption = "Only number (0 -> 65535)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Settings_LedDelay.Text = text;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 65535)"; //(48)
                string caption = "Only number (0 -> 65535)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Settings_LedDelay.Text = text;
            }
        }

        private void Tb_Settings_LedDelay_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Settings_LedDelay.Text) <= 65535 && Convert.ToDouble(Tb_Settings_LedDelay.Text) >= 0)
                {
                    Monitor.Enter(this); //Vstup do kritické sekce a za­mče pro ostatní vlákna pro ReadingTimer.
                    value = Convert.ToInt64(Convert.ToDouble(Tb_Settings_LedDelay.Text));
                    rozsah(23);
                    text = Tb_Settings_LedDelay.Text;
                    Monitor.Exit(this); //Uvolnìní kritické sekce pro ReadingTimer.
                }
                else
                {
                    string message = "Only number (0 -> 65535)"; //(48)
                    string caption = "Only number (0 -> 65535)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Settings_LedDelay.Text = text;
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 65535)"; //(48)
                string caption = "Only number (0 -> 65535)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Settings_LedDelay.Text = text;
            }
            ReadingTimer.Enabled = true;
        }

        private void Tb_Settings_BeepDelay_Enter(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = false;
            text = Tb_Settings_BeepDelay.Text;
        }

        /// <summary>
        /// Beep delay, same rule, written to register 24 and shown from Blocks register 25.
        /// </summary>
        private void Tb_Settings_BeepDelay_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (Convert.ToDouble(Tb_Settings_BeepDelay.Text) <= 65535 && Convert.ToDouble(Tb_Settings_BeepDelay.Text) >= 0)
                    {
                        Monitor.Enter(this); //Vstup do kritické sekce a za­mče pro ostatní vlákna pro ReadingTimer.
                        value = Convert.ToInt64(Convert.ToDouble(Tb_Settings_BeepDelay.Text));
                        rozsah(24);
                        text = Tb_Settings_BeepDelay.Text;
                        ReadingTimer.Enabled = true;
                        Monitor.Exit(this); //Uvolnìní kritické sekce pro ReadingTimer.             
                    }
                    else
                    {
                        string message = "Only number (0 -> 65535)"; //(48)
                        string caption = "Only number (0 -> 65535)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Settings_BeepDelay.Text = text;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 65535)"; //(48)
                string caption = "Only number (0 -> 65535)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Settings_BeepDelay.Text = text;
            }
        }

        private void Tb_Settings_BeepDelay_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Settings_BeepDelay.Text) <= 65535 && Convert.ToDouble(Tb_Settings_BeepDelay.Text) >= 0)
                {
                    Monitor.Enter(this); //Vstup do kritické sekce a za­mče pro ostatní vlákna pro ReadingTimer.
                    value = Convert.ToInt64(Convert.ToDouble(Tb_Settings_BeepDelay.Text));
                    rozsah(24);
                    text = Tb_Settings_BeepDelay.Text;
                    Monitor.Exit(this); //Uvolnìní kritické sekce pro ReadingTimer.
                }
                else
                {
                    string message = "Only number (0 -> 65535)"; //(48)
                    string caption = "Only number (0 -> 65535)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Settings_BeepDelay.Text = text;
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 65535)"; //(48)
                string caption = "Only number (0 -> 65535)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Settings_BeepDelay.Text = text;
            }
            ReadingTimer.Enabled = true;
        }

        private void Tb_Settings_OutTempDelay_Enter(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = false;
            text = Tb_Settings_OutTempDelay.Text;
        }

        /// <summary>
        /// Out-temperature delay, same rule, written to register 25 and shown from Blocks register
        /// 26.
        /// </summary>
        private void Tb_Settings_OutTempDelay_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {

                    if (Convert.ToDouble(Tb_Settings_OutTempDelay.Text) <= 65535 && Convert.ToDouble(Tb_Settings_OutTempDelay.Text) >= 0)
                    {
                        Monitor.Enter(this); //Vstup do kritické sekce a za­mče pro ostatní vlákna pro ReadingTimer.
                        value = Convert.ToInt64(Convert.ToDouble(Tb_Settings_OutTempDelay.Text));
                        rozsah(25);
                        text = Tb_Settings_OutTempDelay.Text;
                        ReadingTimer.Enabled = true;
                        Monitor.Exit(this); //Uvolnìní kritické sekce pro ReadingTimer.            
                    }
                    else
                    {
                        string message = "Only number (0 -> 65535)"; //(48)
                        string caption = "Only number (0 -> 65535)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result;

                        // Displays the MessageBox.
                        result = MessageBox.Show(message, caption, buttons);
                        Tb_Settings_OutTempDelay.Text = text;
                    }
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 65535)"; //(48)
                string caption = "Only number (0 -> 65535)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Settings_OutTempDelay.Text = text;
            }
        }

        private void Tb_Settings_OutTempDelay_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(Tb_Settings_OutTempDelay.Text) <= 65535 && Convert.ToDouble(Tb_Settings_OutTempDelay.Text) >= 0)
                {
                    Monitor.Enter(this); //Vstup do kritické sekce a za­mče pro ostatní vlákna pro ReadingTimer.
                    value = Convert.ToInt64(Convert.ToDouble(Tb_Settings_OutTempDelay.Text));
                    rozsah(25);
                    text = Tb_Settings_OutTempDelay.Text;
                    Monitor.Exit(this); //Uvolnìní kritické sekce pro ReadingTimer.
                }
                else
                {
                    string message = "Only number (0 -> 65535)"; //(48)
                    string caption = "Only number (0 -> 65535)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;

                    // Displays the MessageBox.
                    result = MessageBox.Show(message, caption, buttons);
                    Tb_Settings_OutTempDelay.Text = text;
                }
            }
            catch (Exception)
            {
                string message = "Only number (0 -> 65535)"; //(48)
                string caption = "Only number (0 -> 65535)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;

                // Displays the MessageBox.
                result = MessageBox.Show(message, caption, buttons);
                Tb_Settings_OutTempDelay.Text = text;
            }
            ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// Writes the RTC as four BCD words to registers 19 to 22. Before each word, iniceprom
        /// overwrites register 2 with 0x0001, and a readtime call registers the target register.
        /// The edit fields are parsed with Convert.ToInt16, and the timer is off from start to end.
        /// </summary>
        private void Bt_RTC_Synchronize_Click(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = false;
            Monitor.Enter(this); //Vstup do kritické sekce a za­mče pro ostatní vlákna

            //1.cas 
            iniceprom();
            readtime1();
            // The read supplies attributes only; longvalue is replaced by the packed word on the
            // next line.
            longvalue = mStatus.GetInt64(ValueSelection.Received, out attributes);
            // Minutes go to the high byte and seconds to the low byte in BCD, the seconds one
            // ahead (59 stays 59). Example: 34 minutes 56 seconds gives 0x3457.
            longvalue = (Convert.ToInt16(textBox29.Text) / 10 << 12)
                + (Convert.ToInt16(textBox29.Text) % 10 << 8)
                + (Math.Min(Convert.ToInt16(textBox27.Text) + 1, 59) / 10 << 4)
                + (Math.Min(Convert.ToInt16(textBox27.Text) + 1, 59) % 10);
            mStatus.SetInt64Value(ValueSelection.Sent, longvalue, attributes);
            mDriver.WriteItem(mStatusItem);

            //2.cas

            if (comboBox3.Text == "Monday") den = 1;
            else if (comboBox3.Text == "Tuesday") den = 2;
            else if (comboBox3.Text == "Wednesday") den = 3;
            else if (comboBox3.Text == "Thursday") den = 4;
            else if (comboBox3.Text == "Friday") den = 5;
            else if (comboBox3.Text == "Saturday") den = 6;
            else if (comboBox3.Text == "Sunday") den = 7;
            iniceprom();
            readtime2();
            longvalue = mStatus.GetInt64(ValueSelection.Received, out attributes);
            // Second word: the weekday number in the high byte and the hour in BCD in the low
            // byte. Wednesday at hour 14 gives (3 << 8) + (1 << 4) + 4 = 0x0314.
            longvalue = (den << 8)
                + (Convert.ToInt16(textBox31.Text) / 10 << 4)
                + (Convert.ToInt16(textBox31.Text) % 10);
            mStatus.SetInt64Value(ValueSelection.Sent, longvalue, attributes);
            mDriver.WriteItem(mStatusItem);

            //3.cas

            iniceprom();
            readtime3();
            longvalue = mStatus.GetInt64(ValueSelection.Received, out attributes);
            // Third word: textBox28 (the PC month when filled by the timer) in the high byte and
            // textBox30 (the day) in the low byte, both BCD: 7 and 9 give 0x0709.
            longvalue = (Convert.ToInt16(textBox28.Text) / 10 << 12)
                + (Convert.ToInt16(textBox28.Text) % 10 << 8)
                + ((Convert.ToInt16(textBox30.Text) / 10 << 4)
                + Convert.ToInt16(textBox30.Text) % 10);
            mStatus.SetInt64Value(ValueSelection.Sent, longvalue, attributes);
            mDriver.WriteItem(mStatusItem);

            //4.cas

            iniceprom();
            readtime4();
            longvalue = mStatus.GetInt64(ValueSelection.Received, out attributes);
            // Fourth word: the year entry minus 2000 in BCD in the low byte; an entry 24 above
            // 2000 gives 0x24.
            longvalue = ((Convert.ToInt16(TbRok.Text) - 2000) / 10 << 4)
                + (Convert.ToInt16(TbRok.Text) - 2000) % 10;
            mStatus.SetInt64Value(ValueSelection.Sent, longvalue, attributes);
            mDriver.WriteItem(mStatusItem);

            // The monitor is released before the timer is restarted, the reverse of the entry
            // order.
            Monitor.Exit(this); //Uvolnìní kritické sekce
            ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// Acts only when allowwrite is true. "Opened" clears bit 0x100 of register 4 and "Closed"
        /// sets it, keeping the other bits through SetMaskValue.
        /// </summary>
        private void Cb_Settings_OpenedDoor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Cb_Settings_OpenedDoor.Text == "Opened")
                {
                    SetMaskValue(0x100, 0, 4);
                }
                if (Cb_Settings_OpenedDoor.Text == "Closed")
                {
                    SetMaskValue(0x100, 0x100, 4);
                }
            }
        }

        private void Bt_Initialization_Initialization_Click(object sender, EventArgs e)
        {
            TbInitialization.AppendText("");
            TbInitialization.AppendText("Initializating eeprom...\r\n");
            // Writes 0x0010 over register 2 and reads it straight back with no wait in between.
            // Bit 0x0400 counts as success and triggers a full readsettings. The local vysledek
            // hides the field of the same name.
            long initcommand = 0x0010;
            CreateAndRegisterVariables(2);
            RuntimeValueAttributes attributes;
            long value = mStatus.GetInt64(ValueSelection.Received, out attributes);
            value = initcommand;
            mStatus.SetInt64Value(ValueSelection.Sent, value, attributes);
            mDriver.WriteItem(mStatusItem);

            CreateAndRegisterVariables(2);
            mDriver.UpdateItem(mStatusItem);
            string vysledek = mStatus.GetInt64(ValueSelection.Received, out attributes, ValueTransformation.Float64NonScaled).ToString();
            if ((Convert.ToInt32(vysledek) & 0x0400) > 0)   // Init mode + initization eeprom
            {
                readsettings();
                TbInitialization.AppendText("Initialization eeprom: OK!\r\n");
            }
            else
            {
                TbInitialization.AppendText("Initialization eeprom: Failed!\r\n");
            }
        }

        private void Bt_Initialization_Calibration_Click(object sender, EventArgs e)
        {
            // Clears the log before kalibruj appends to it.
            TbInitialization.Text = "";
            kalibruj();
        }

        private void Tb_Today_Date_Enter(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = false;
            text = Tb_Today_Date.Text;
        }

        private void Tb_Today_Date_Leave(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = true;
        }

        // Popis uložených dat pro FormResume
        private class Popis
        {
            /// <summary>
            /// Popis finds a resume table by matching channel and address as text in row 0. Its
            /// fields only keep the last arguments, and StringValue returns the last written
            /// status.
            /// </summary>
            private int channel;
            private int adress;
            private string statusvalue;
            private int statusindex;

            public Popis()
            {

            }

            /// <summary>
            /// Writes statusvalue into row 2 at statusindex of the first table whose row 0 matches
            /// channel and address; with no match, nothing changes. statusindex must be 0..9 for
            /// the 3×10 tables created by createresumedata.
            /// </summary>
            public void Update(int channel, int adress, string statusvalue, int statusindex)
            {
                this.statusvalue = statusvalue;
                this.adress = adress;
                this.statusindex = statusindex;
                this.channel = channel;

                foreach (string[,] data in FormMain.FormResume)
                {
                    if (data[0, 0] == channel.ToString())
                    {
                        if (data[0, 1] == adress.ToString())
                        {
                            data[2, statusindex] = statusvalue;
                            return;
                        }
                    }
                }
            }

            /// <summary>
            /// Removes the first matching table and returns at once, so the foreach does not
            /// continue over the collection it has just changed.
            /// </summary>
            public void Remove(int channel, int adress)
            {
                this.adress = adress;
                this.channel = channel;
                foreach (string[,] data in FormMain.FormResume)
                {
                    if (data[0, 0] == channel.ToString())
                    {
                        if (data[0, 1] == adress.ToString())
                        {
                            FormMain.FormResume.Remove(data);
                            return;
                        }
                    }
                }
            }

            public string StringValue
            {
                get { return statusvalue; }
            }
        }


        // Class Regist slouží k zapouzdření čtení z collections Blocks
        // obsahuje i status přenosu - Přenos je OK = 0 Přenos je ERROR = 1
        private class Register
        {

            /// <summary>
            /// Each block in FormMain.Blocks[channel] is a long[,]. Row 0 holds [0,0] station
            /// address, [0,1] first register, [0,2] register count and [0,3] error flag. Row 1
            /// holds the values, and row 2 a second value per register that is returned as a
            /// string.
            /// </summary>
            private int channel;
            private int adress;
            private int register;
            private long longvalue;
            private string stringvalue;
            private int errorvalue;

            // Constructor
            public Register(int channel, int adress, int register)
            {

                // If no block matches, the fields keep their defaults, so LongValue and ErrorValue
                // are 0.
                this.adress = adress;
                this.register = register;
                this.channel = channel;

                foreach (long[,] data in FormMain.Blocks[this.channel])
                {
                    if (data[0, 0] == Convert.ToInt64(adress))
                    {

                        // The block covers first to first + count - 1. Example: a block from 5
                        // with count 3 matches registers 5..7.
                        if (data[0, 1] <= register & register < (data[0, 2] + data[0, 1]))
                        {
                            // The column is the register minus the block's first register:
                            // register 6 in a block starting at 5 is column 1.
                            longvalue = data[1, (register - data[0, 1])];
                            stringvalue = Convert.ToString(data[2, (register - data[0, 1])]);
                            errorvalue = Convert.ToInt32(data[0, 3]);
                            return;
                        }
                    }
                }
            }

            // Update
            public void Update(int channel, int adress, int register)
            {

                // Unlike the constructor, Update keeps the previous values when no block matches,
                // so a missing register repeats the last one read. It also leaves the stored
                // channel unchanged.
                this.adress = adress;
                this.register = register;

                foreach (long[,] data in FormMain.Blocks[channel])
                {
                    if (data[0, 0] == Convert.ToInt64(adress))
                    {

                        if (data[0, 1] <= register & register < (data[0, 2] + data[0, 1]))
                        {
                            longvalue = data[1, (register - data[0, 1])];
                            stringvalue = Convert.ToString(data[2, (register - data[0, 1])]);
                            errorvalue = Convert.ToInt32(data[0, 3]);
                            return;
                        }
                    }
                }
            }

            // LongValue
            public long LongValue
            {
                get { return longvalue; }
            }

            // Strung value
            public string StringValue
            {
                get { return stringvalue; }
            }

            // Error value
            public int ErrorValue
            {
                get { return errorvalue; }
            }
        }

    }
}
