/*
 * A WinForms window for one Modbus station on one communication channel, shown as an M4xx module
 * with eight digital inputs and their latches. The constructor builds a ModbusUpdateDriver for the
 * channel. On load the form reads firmware, module type, address, baud rate and latch settings
 * straight from the module: each read first registers a fresh variable through
 * CreateAndRegisterVariables or CreateAndRegisterVariables100 and then updates mStatusItem.
 * Changes go back through SetMaskValue, a read-modify-write of one holding register, called from
 * combo boxes guarded by allowwrite and from buttons. A timer then shows live inputs, latches,
 * uptime and the EEPROM write count from the shared Galsavel.FormMain.Blocks cache through the
 * nested Register class, and copies input states into a summary entry in
 * Galsavel.FormMain.FormResume through the nested Popis class; that entry is added after the first
 * reads and removed on close once the timer has stopped.
 */
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Galsavel
{
    /// <summary>
    /// Obsahuje tovární nastavení, ovládání a detailní údaje o modulu.
    /// </summary>
	public class Form400 : Form
	{
        /// <summary>
        /// The variable most recently built by CreateAndRegisterVariables or
        /// CreateAndRegisterVariables100. It is replaced on every call, so SetMaskValue, the read
        /// methods and BtInitialization_Click all act on whichever register was registered last.
        /// </summary>
        private Int64CommunicationVariable mStatus;
        /// <summary>
        /// Filled only by CreateAndRegisterVariables100, with one variable per register of the
        /// block; index i stands for register startadress + i. Its length is that of the last block
        /// registered, so callers index it right after registering.
        /// </summary>
        private Int64CommunicationVariable[] m100Variables;
        /// <summary>
        /// The updater item that wraps mStatus; UpdateItem and WriteItem calls on it read or write
        /// the register mStatus was last set up for.
        /// </summary>
        private UpdaterItem mStatusItem;

        /// <summary>
        /// Kept so it can be handed to FormRegisterList and so BlockRemove can be called on it when
        /// the form closes.
        /// </summary>
        private Caldelio.FormTransferChannel frmTransfer;
        /// <summary>
        /// Created once in the constructor for the configured channel type and then used for every
        /// direct read and write this form makes.
        /// </summary>
        private ModbusUpdateDriver mDriver;
        /// <summary>
        /// Shared output of the GetInt64 calls; SetMaskValue passes the attributes from its own
        /// read back into SetInt64Value for the write.
        /// </summary>
        private RuntimeValueAttributes attributes;

        /// <summary>
        /// False while readsettings fills the controls. The baud-rate and latch combo handlers
        /// write to the module only while it is true, and it stays false until the first
        /// readsettings completes.
        /// </summary>
        private bool allowwrite;
        /// <summary>
        /// Index into Galsavel.FormMain.COMCHANNEL, the channel arrays of
        /// Caldelio.FormTransferChannel and Galsavel.FormMain.Blocks; it is also half of the key of
        /// the summary entry.
        /// </summary>
        private int channel;
        /// <summary>
        /// Baud code kept in the high byte of register 3, 10 to 17. readbaudrate sets it from the
        /// module and the baud-rate handler sets it from the selection before writing.
        /// </summary>
        private int br;
        /// <summary>
        /// The station every telegram goes to and the key used in Blocks and FormResume. It is
        /// taken from Caldelio.FormTransferChannel.adress on load and is not changed while the form
        /// is open.
        /// </summary>
        private int realadresamodulu400;
        /// <summary>
        /// The address the module reports in the low byte of register 3. It can differ from
        /// realadresamodulu400 until the module reboots with a new stored address.
        /// </summary>
        private int readadresamodulu400;
        /// <summary>
        /// Width of the window frame, added to each fixed window size so the client area keeps the
        /// same size whatever the border width.
        /// </summary>
        private int bordersize;
        /// <summary>
        /// Scratch value shared by SetMaskValue, readbaudrate and readnastaveni; each of them
        /// overwrites it before use, so nothing carries over between them.
        /// </summary>
        private long longvalue;
        /// <summary>
        /// Low word of the uptime, taken from register 8 during a tick and held until the high word
        /// from register 9 is added.
        /// </summary>
        private long uptime;
        /// <summary>
        /// The address text to restore when an entry in CbNewAddress is rejected; it is set on
        /// Enter and after every accepted address.
        /// </summary>
        private string lastvalue;
        /// <summary>
        /// Polls the Blocks cache. It is enabled at the end of Form400_Load, paused while
        /// writealltoeeprom runs and stopped when the form closes.
        /// </summary>
        private System.Windows.Forms.Timer ReadingTimer;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox CbLDI4;
        private System.Windows.Forms.ComboBox CbLDI3;
        private System.Windows.Forms.ComboBox CbLDI1;
        private System.Windows.Forms.ComboBox CbLDI2;
        private System.Windows.Forms.ComboBox CbLDI8;
        private System.Windows.Forms.ComboBox CbLDI7;
        private System.Windows.Forms.ComboBox CbLDI6;
        private System.Windows.Forms.ComboBox CbLDI5;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button BtZeroDI8;
        private System.Windows.Forms.Button BtZeroDI7;
        private System.Windows.Forms.Button BtZeroDI6;
        private System.Windows.Forms.Button BtZeroDI5;
        private System.Windows.Forms.Button BtZeroDI4;
        private System.Windows.Forms.Button BtZeroDI3;
        private System.Windows.Forms.Button BtZeroDI2;
        private System.Windows.Forms.Button BtZeroDI1;
        private System.Windows.Forms.Button BtLDI8;
        private System.Windows.Forms.Button BtLDI7;
        private System.Windows.Forms.Button BtLDI6;
        private System.Windows.Forms.Button BtLDI5;
        private System.Windows.Forms.Button BtLDI4;
        private System.Windows.Forms.Button BtLDI3;
        private System.Windows.Forms.Button BtLDI2;
        private System.Windows.Forms.Button BtLDI1;
        private System.Windows.Forms.GroupBox GbInitialization;
        private System.Windows.Forms.TextBox TbInfo;
        private System.Windows.Forms.Button BtInitialization;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label LbModul;
        private System.Windows.Forms.Label LbAddress;
        private System.Windows.Forms.ComboBox CbBaudrate;
        private System.Windows.Forms.ComboBox CbNewAddress;
        private System.Windows.Forms.Label LbNewAddress;
        private System.Windows.Forms.Label LbFirmware;
        private System.Windows.Forms.Label LBbaudrate;
        private System.Windows.Forms.Button BtWriteAllToEeprom;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeAllToEepromToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createRegisterFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openSettingFileToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusSTATUS;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusINIT;
        private System.Windows.Forms.TextBox TbAddress;
        private System.Windows.Forms.TextBox TbFirmwareHex;
        private System.Windows.Forms.TextBox TbModulHexa;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox PbMinSize;
        private System.Windows.Forms.PictureBox PbMaxSize;
        private System.Windows.Forms.Button BtDI8;
        private System.Windows.Forms.Button BtDI7;
        private System.Windows.Forms.Button BtDI6;
        private System.Windows.Forms.Button BtDI5;
        private System.Windows.Forms.Button BtDI4;
        private System.Windows.Forms.Button BtDI3;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button BtDI2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button BtDI1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusEEPROMWRITE;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusUPTIME;
        /// <summary>
        /// Container that owns the timer and the tooltip created on it in InitializeComponent, so
        /// disposing it in Dispose releases both.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nastaví příslušné proměné při otevření formu.
        /// </summary>
        public Form400(Caldelio.FormTransferChannel frmTransfer)
		{
			// channel must be set before CreateAndOpenChannelAndDriver, which uses it to choose
			// the channel type and the channel object. The constructor sends no telegrams; the
			// first reads happen in Form400_Load.
			channel = Caldelio.FormTransferChannel.kanal;
            this.frmTransfer = frmTransfer;
			InitializeComponent();
            CreateAndOpenChannelAndDriver();
		}

        //--------------------------------------------------------------------------
        //Metoda setmaskvalue pro nastavení hodnoty jednotlivých registrů
        //--------------------------------------------------------------------------
        private void SetMaskValue(long mask, ushort setvalue, int adress)
        {
            // A fresh variable for the register is registered first, so the read and the write
            // below both go to register adress on station realadresamodulu400.
            CreateAndRegisterVariables(adress);
            // The read has to complete before the value is taken, because the new bits are merged
            // into what the module holds right now rather than into a cached copy.
            mDriver.UpdateItem(mStatusItem);
            
            // The write is built from this read, so if the read fails nothing is written. The user
            // only gets a message box.
            longvalue = mStatus.GetInt64(ValueSelection.FinalValue, out attributes, ValueTransformation.Expert);
            if ((attributes.Quality & OpcQuality.ErrorMask) == OpcQuality.ErrorMask)
            {
                string mText = "Set error!";
                string mCaption = "Set error!";
                MessageBoxButtons MyButtons = MessageBoxButtons.OK;
                DialogResult dlgresult = MessageBox.Show(mText, mCaption, MyButtons);
            }
            else
            {
                // Clear bits with "1" mask
                longvalue &= ~mask;

                // Now set bits to "setval" mask
                longvalue |= setvalue;

                // This reuses the attributes from the read above.
                mStatus.SetInt64Value(ValueSelection.UserSetValue, longvalue, attributes, ValueTransformation.Expert);
                // Example: register 3 reads 0x0D05, mask 0xFF00 and setvalue 0x0E00; 0x0D05 &
                // ~0xFF00 gives 0x0005, then 0x0005 | 0x0E00 gives 0x0E05, so only the baud byte
                // changes. Bits of setvalue that lie outside the mask are ORed in as well, so
                // callers pass values already inside their mask.
                mDriver.WriteItem(mStatusItem);
            }
        }

        //--------------------------------------------------------------------------
        //Metoda createandopenchanneldriver pro kontrolu konfigurace
        //--------------------------------------------------------------------------
        private void CreateAndOpenChannelAndDriver()
        {
            // At most one of the three checks matches a given channel type. Serial channels come
            // from mSerialChannel, while both "TCP Gate" and "TCP" use mTCPChannel at the same
            // index; each branch creates, attaches and initialises the driver the same way.
            // Afterwards the telegram timeout is taken from Caldelio.FormTransferChannel.timeout
            // in milliseconds, so 500 gives half a second.
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "Serial")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = Caldelio.FormTransferChannel.mSerialChannel[channel];
                mDriver.InitDriver(null);
            }

            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP Gate")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = Caldelio.FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }

            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = Caldelio.FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }

            ((ModbusDriverParameters)mDriver.DriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(Caldelio.FormTransferChannel.timeout);
        }

        //--------------------------------------------------------------------------
        //Metoda createandregistervariables pro nastavení komm parametrů jedné registru
        //--------------------------------------------------------------------------
        private void CreateAndRegisterVariables(int register)
        {
            // Each call creates a new variable and item rather than reusing the old ones, so
            // mStatus and mStatusItem always refer to the register last passed in. Name and
            // description are left empty here.
            mStatus = new Int64CommunicationVariable("", "", ValueAccess.HMIRead, 0, Guid.Empty);
            UpdaterItemsList lst = new UpdaterItemsList();

            ModbusHWAddress hwAddress = new ModbusHWAddress();
            hwAddress.StationNumber = Convert.ToByte(realadresamodulu400);
            hwAddress.AnalogType = AnalogType.Holding;
            hwAddress.ReadFunctionCode = FunctionCode.FN3;	// Function 3 (Read Holding Registers)
            hwAddress.ReadStartingAddress = register;	//addresa registru
            hwAddress.ReadQuantityInputs = 1;			//počet registrů
            hwAddress.WriteStartingAddress = register;	//addresa registru
            hwAddress.WriteFunctionCode = FunctionCode.FN16;// Function 16 (Write Holding Registers)
            mStatus.CommunicationParameters = hwAddress;
            mStatusItem = new UpdaterItem(mStatus);
            lst.Add(mStatusItem);
            // The one-item list is registered before any UpdateItem or WriteItem on mStatusItem;
            // every caller does one of those right after this returns.
            mDriver.RegisterData(lst);
        }

        //--------------------------------------------------------------------------
        //Metoda createandregistervariables pro nastavení komm parametrů bloku registrů
        //--------------------------------------------------------------------------
        private void CreateAndRegisterVariables100(int startadress, int length)
        {
            // Both the array and mStatus are replaced on each call. mStatus and m100Variables[0]
            // share one address object, so updating mStatusItem reads length registers from
            // startadress, and callers then take the values from m100Variables.
            m100Variables = new Int64CommunicationVariable[length];
            UpdaterItemsList lst = new UpdaterItemsList();

            for (int i = 0; i < length; ++i)
            {
                // Only the first pass creates mStatus, named "M200 Stavy"; its item is added to
                // the list ahead of the first block variable.
                if (i == 0)
                    mStatus = new Int64CommunicationVariable("M200 Stavy", "", ValueAccess.HMIRead, 0, Guid.Empty);
                m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "", ValueAccess.HMIRead, 0, Guid.Empty);
                ModbusHWAddress hwAddress = new ModbusHWAddress();
                hwAddress.StationNumber = Convert.ToByte(realadresamodulu400);
                hwAddress.AnalogType = AnalogType.Holding;
                hwAddress.ReadFunctionCode = FunctionCode.FN3;	// Function 3 (Read Holding Registers)
                hwAddress.ReadStartingAddress = startadress + i;	//Start address for reading
                // Each later variable starts one register further on with one register fewer, so
                // variable i describes the read from startadress + i to the end of the block.
                // Example: startadress 5 and length 2 give register 5 with quantity 2 and register
                // 6 with quantity 1.
                hwAddress.ReadQuantityInputs = length - i;		//Nuber of readen items
                if (i == 0)
                {
                    mStatus.CommunicationParameters = hwAddress;
                    mStatusItem = new UpdaterItem(mStatus);
                    lst.Add(mStatusItem);
                }
                m100Variables[i].CommunicationParameters = hwAddress;
                UpdaterItem item = new UpdaterItem(m100Variables[i]);
                lst.Add(item);
            }
            // All items of the block, mStatusItem included, are registered with the driver in a
            // single call.
            mDriver.RegisterData(lst);
        }

        //--------------------------------------------------------------------------
        //Metoda pro načtení adres medul, baudrate a souvisejících registrů po startu
        //--------------------------------------------------------------------------
        private void readsettings()
        {
            // Setting Text on the combo boxes below raises their change handlers. allowwrite =
            // false keeps those handlers from writing the values just read back to the module.
            allowwrite = false;
            // readaddress must run before the address check below, and readusermode must run after
            // bordersize is set in Form400_Load.
            readfirmware();
            // readmodule sets LbModul, whose text is later passed to FormRegisterList from the
            // Tools menu.
            readmodule();
            readaddress();
            // readbaudrate reads register 3 again on its own rather than reusing the block that
            // readaddress has just read.
            readbaudrate();
            readusermode();
            // readnastaveni fills the eight latch combo boxes while allowwrite is still false, so
            // their handlers do not write back.
            readnastaveni();
            // Initialization is only offered while the module is at address 0 or 1.
            if (realadresamodulu400 > 1)
                GbInitialization.Enabled = false;
            // allowwrite is raised only after all reads. If a read throws, it stays false and the
            // combo boxes stop writing until the next successful refresh.
            allowwrite = true;
        }

        //--------------------------------------------------------------------------
        //Metoda readfirmware pro načtení verze firmware
        //--------------------------------------------------------------------------
        private void readfirmware()
        {
            // Register 1 is read through the single-register variant, which registers it as
            // mStatus.
            CreateAndRegisterVariables(1);
            mDriver.UpdateItem(mStatusItem);
            // The first read of register 1 can return a wrong value, so it is read a second time
            // and only the later result is used.
            mDriver.UpdateItem(mStatusItem); //pokus o vyřešení načítání chybného registru
            // These locals hide the fields of the same name, so the firmware read leaves the
            // shared attributes and longvalue untouched.
            RuntimeValueAttributes attributes;
            long longvalue = mStatus.GetInt64(ValueSelection.FinalValue, out attributes, ValueTransformation.Expert);
            if ((attributes.Quality & OpcQuality.ErrorMask) == OpcQuality.ErrorMask)
            {
                // On a failed read the box shows "Read error!" and the method returns before the
                // version check and the formatting below.
                LbFirmware.Text = "Firmware: ";
                TbFirmwareHex.Text = "Read error!";
                return;
            }

            // Firmware values below 19 get a warning and a red field, but the form keeps working
            // with them.
            if(longvalue < 19)
            {
                string mText = "Old version of firmware! Some functions may not be available.";
                string mCaption = "Old version of firmware!";
                MessageBoxButtons MyButtons = MessageBoxButtons.OK;
                DialogResult dlgresult = MessageBox.Show(mText, mCaption, MyButtons);
                TbFirmwareHex.BackColor = Color.Red;
            }
            
            LbFirmware.Text = "Firmware: ";
            // Shown in decimal with hex in brackets; 25 gives "25 (19)". Nothing here resets the
            // red background set for an old version, so it stays on later refreshes.
            TbFirmwareHex.Text = Convert.ToString(longvalue) + " (" + String.Format("{0:X}", longvalue) + ")";
        }

        //--------------------------------------------------------------------------
        //Metoda readmodule pro načtení a zobrazení označenní modulu
        //--------------------------------------------------------------------------
        private void readmodule()
        {
            // A block of one register at register 0 is read, and the type is taken from
            // m100Variables[0].
            CreateAndRegisterVariables100(0, 1);				//Nastaví blok 1 registrů
            mDriver.UpdateItem(mStatusItem);					//Načte blok stavů
            long returnvalue=m100Variables[0].GetInt64(ValueSelection.FinalValue, out attributes, ValueTransformation.Expert);

            // Register 0 holds the module type: 64 (0x40) is M400 and 65 (0x41) is M410. Any other
            // value is shown in red and leaves LbModul unchanged.
            if (returnvalue == 64)
            {
                LbModul.Text = "M400";
                TbModulHexa.Text = Convert.ToString(returnvalue) + " (" + String.Format("{0:X}", returnvalue) + ")";
                TbModulHexa.BackColor = SystemColors.Control;
            }
            else if (returnvalue == 65)
            {
                LbModul.Text = "M410";
                TbModulHexa.Text = Convert.ToString(returnvalue) + " (" + String.Format("{0:X}", returnvalue) + ")";
                TbModulHexa.BackColor = SystemColors.Control;
            }
            else
            {
                // The raw value is still shown, for example 66 as "66 (42)". LbModul keeps
                // whatever it held before, which on first load is the designer text "Modul:".
                TbModulHexa.Text = Convert.ToString(returnvalue) + " (" + String.Format("{0:X}", returnvalue) + ")";
                TbModulHexa.BackColor = Color.Red;
            }
        }

        //--------------------------------------------------------------------------
        //Metoda readaddress pro načtení stavu adres
        //--------------------------------------------------------------------------
        private void readaddress()
        {
            // Registers 2 and 3 are read as one block: m100Variables[0] is register 2 and
            // m100Variables[1] is register 3.
            CreateAndRegisterVariables100(2, 2);				//Nastaví stavový registr
            mDriver.UpdateItem(mStatusItem);					//Načte stavy stavového registru

            // Register 2 carries the status flags and register 3 carries the address in its low
            // byte. Example: register 3 = 0x0D05 gives address 5.
            long returnvaluestavy = m100Variables[0].GetInt64(ValueSelection.FinalValue, out attributes, ValueTransformation.Expert);
            long returnvaluenew = m100Variables[1].GetInt64(ValueSelection.FinalValue, out attributes, ValueTransformation.Expert);
            // Masking with 0xff keeps only the low byte, so the stored address lies in 0 to 255.
            readadresamodulu400 = Convert.ToInt32(returnvaluenew & 0xff);
            // Bit 0x100 of register 2 marks the INIT state. In that state the address is shown in
            // yellow and not compared with the address used for communication.
            if ((returnvaluestavy & 0x100) > 0)
            {
                TbAddress.Text = Convert.ToString(readadresamodulu400) + " (INIT)";
                TbAddress.BackColor = System.Drawing.Color.Yellow;
            }
            else
            {
                TbAddress.Text = Convert.ToString(readadresamodulu400);    
                TbAddress.BackColor = SystemColors.Control;
                // Red means the stored address differs from the station this form talks to. A new
                // address is applied only after EEPROM write and reboot.
                if (readadresamodulu400 != realadresamodulu400)
                    TbAddress.BackColor = Color.Red;
            }
            // The title always shows the address in use on the line, not the stored one.
            Text = "M4xx (" +Convert.ToString(realadresamodulu400)+ ")";
            // CbNewAddress is set to the stored address from register 3, not to the station in
            // use, so it shows what the module will answer on after a reboot.
            CbNewAddress.Text = Convert.ToString(readadresamodulu400);
        }
        
        //--------------------------------------------------------------------------
        //Metoda readbaudrate pro načtení stavu baudrate
        //--------------------------------------------------------------------------
        private void readbaudrate()
        {
            // Register 3 is read again as a one-register block, so the baud byte comes from a
            // separate read from the one in readaddress.
            CreateAndRegisterVariables100(3, 1);				//Nastaví stavový registr
            mDriver.UpdateItem(mStatusItem);					//Načte stavy stavového registru
            // The background is reset before decoding, so a valid code clears the red left by an
            // earlier refresh.
            CbBaudrate.BackColor = System.Drawing.SystemColors.Window;
            longvalue = m100Variables[0].GetInt64(ValueSelection.FinalValue, out attributes, ValueTransformation.Expert);
            
            // The high byte of register 3 holds the baud code 10..17, mapped to 1200..115200.
            // Example: 0x0D05 gives br = 13, which is 9600. Codes outside 10..17 turn the box red
            // and leave its text unchanged.
            br = Convert.ToInt16((longvalue & 0xff00) >> 8);
            // Example: code 17 gives "115200"; code 9 or 18 matches no branch.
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
            else CbBaudrate.BackColor= Color.Red;
        }

        //--------------------------------------------------------------------------
        //Metoda readusermode pro pozmení visualu dle nastaveního hesla a toho co je povoleno uživateli
        //--------------------------------------------------------------------------
        private void readusermode()
        {
            // heslo selects the layout: 0 is compact with no baud rate or initialization, 1 is
            // full size with initialization, and 2 is wide without initialization. Other values
            // leave the size and visibility as they were.
            if (Galsavel.FormMain.heslo == 0)
            {
                // Minimum, maximum and current size are set to the same value, which fixes the
                // window size; the compact layout is 320 by 300 plus the border width.
                this.MinimumSize = new Size(320 + bordersize, 300 + bordersize);
                this.MaximumSize = new Size(320 + bordersize, 300 + bordersize);
                this.Size = new Size(320 + bordersize, 300 + bordersize);
                LBbaudrate.Visible = false;
                CbBaudrate.Visible = false;
                GbInitialization.Visible = false;
                PbMinSize.Visible = false;
                PbMaxSize.Visible = false;
            }
            if (Galsavel.FormMain.heslo == 1)
            {
                // The full layout of 630 by 420 shows the baud rate, the initialization group and
                // both size pictures.
                this.MinimumSize = new Size(630 + bordersize, 420 + bordersize);
                this.MaximumSize = new Size(630 + bordersize, 420 + bordersize);
                this.Size = new Size(630 + bordersize, 420 + bordersize);
                LBbaudrate.Visible = true;
                CbBaudrate.Visible = true;
                GbInitialization.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
            }
            if (Galsavel.FormMain.heslo == 2)
            {
                // The wide layout of 630 by 300 keeps the baud rate but hides initialization;
                // PbMaxSize_Click brings the taller layout back only for heslo 1.
                this.MinimumSize = new Size(630 + bordersize, 300 + bordersize);
                this.MaximumSize = new Size(630 + bordersize, 300 + bordersize);
                this.Size = new Size(630 + bordersize, 300 + bordersize);
                LBbaudrate.Visible = true;
                CbBaudrate.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
                GbInitialization.Visible = false;
            }
        }

        //--------------------------------------------------------------------------
        //Metoda readnastaveni pro načtení a zobrazaní stavu nastavení DI a LC
        //--------------------------------------------------------------------------
        private void readnastaveni()
        {
            // Enter and Exit are not in a try/finally, so an exception between them leaves this
            // form locked.
            System.Threading.Monitor.Enter(this);
            // Registers 5 and 6 are read as one block: m100Variables[0] is register 5 and
            // m100Variables[1] is register 6.
            CreateAndRegisterVariables100(5, 2);
            mDriver.UpdateItem(mStatusItem);

            // Bits 0..7 of register 5 give the latch level per input, with bit 0 for DI1. A set
            // bit is Log(1) and a clear bit is Log(0).
            longvalue = m100Variables[0].GetInt64(ValueSelection.FinalValue, out attributes, ValueTransformation.Expert);
            if ((longvalue & 0x0001) > 0)
            {
                CbLDI1.Text = "Log(1)";
            }
            if ((longvalue & 0x0002) > 0)
            {
                CbLDI2.Text = "Log(1)";
            }
            if ((longvalue & 0x0004) > 0)
            {
                CbLDI3.Text = "Log(1)";
            }
            if ((longvalue & 0x0008) > 0)
            {
                CbLDI4.Text = "Log(1)";
            }
            if ((longvalue & 0x0010) > 0)
            {
                CbLDI5.Text = "Log(1)";
            }
            if ((longvalue & 0x0020) > 0)
            {
                CbLDI6.Text = "Log(1)";
            }
            if ((longvalue & 0x0040) > 0)
            {
                CbLDI7.Text = "Log(1)";
            }
            if ((longvalue & 0x0080) > 0)
            {
                CbLDI8.Text = "Log(1)";
            }
            // The two passes test opposite conditions on the same bits, so every box ends with
            // exactly one of Log(1) or Log(0). Example: register 5 = 0x0005 gives Log(1) for DI1
            // and DI3 and Log(0) for the rest.
            if ((longvalue & 0x0001) == 0)
            {
                CbLDI1.Text = "Log(0)";
            }
            if ((longvalue & 0x0002) == 0)
            {
                CbLDI2.Text = "Log(0)";
            }
            if ((longvalue & 0x0004) == 0)
            {
                CbLDI3.Text = "Log(0)";
            }
            if ((longvalue & 0x0008) == 0)
            {
                CbLDI4.Text = "Log(0)";
            }
            if ((longvalue & 0x0010) == 0)
            {
                CbLDI5.Text = "Log(0)";
            }
            if ((longvalue & 0x0020) == 0)
            {
                CbLDI6.Text = "Log(0)";
            }
            if ((longvalue & 0x0040) == 0)
            {
                CbLDI7.Text = "Log(0)";
            }
            if ((longvalue & 0x0080) == 0)
            {
                CbLDI8.Text = "Log(0)";
            }

            // Bits 8..15 of register 6 enable the latch per input. This pass runs after the level
            // pass, so a clear enable bit shows "Disabled" whatever the level is.
            longvalue = m100Variables[1].GetInt64(ValueSelection.FinalValue, out attributes, ValueTransformation.Expert);
            // Example: register 6 = 0x0300 leaves DI1 and DI2 at the level set above and shows
            // Disabled for DI3 to DI8.
            if ((longvalue & 0x0100) == 0)
            {
                CbLDI1.Text = "Disabled";
            }
            if ((longvalue & 0x0200) == 0)
            {
                CbLDI2.Text = "Disabled";
            }
            if ((longvalue & 0x0400) == 0)
            {
                CbLDI3.Text = "Disabled";
            }
            if ((longvalue & 0x0800) == 0)
            {
                CbLDI4.Text = "Disabled";
            }
            if ((longvalue & 0x1000) == 0)
            {
                CbLDI5.Text = "Disabled";
            }
            if ((longvalue & 0x2000) == 0)
            {
                CbLDI6.Text = "Disabled";
            }
            if ((longvalue & 0x4000) == 0)
            {
                CbLDI7.Text = "Disabled";
            }
            if ((longvalue & 0x8000) == 0)
            {
                CbLDI8.Text = "Disabled";
            }
            System.Threading.Monitor.Exit(this);
        }

        //--------------------------------------------------------------------------
        //Metoda writealltoeeprom pro zápis všech nasatvení do EEPROM
        //--------------------------------------------------------------------------
        private void writealltoeeprom()
        {
            // The timer is stopped so polling does not run while the writes and the modal message
            // box are active.
            ReadingTimer.Enabled = false;
            // Setting bit 0 of register 2 requests the EEPROM save.
            SetMaskValue(0x01, (ushort)(1 & 0xFFFF), 2);
            // Only the quality of mStatus is tested here; the value is discarded. On an error the
            // timer is started again and the method returns without the second write and without
            // the message.
            mStatus.GetInt64(ValueSelection.FinalValue, out attributes, ValueTransformation.Expert);
            if ((attributes.Quality & OpcQuality.ErrorMask) == OpcQuality.ErrorMask)
            {
                ReadingTimer.Enabled = true;
                return;
            }
            // Mask 0 with value 0 writes register 3 back unchanged, resending the current address
            // and baud byte.
            SetMaskValue(0x00, (ushort)(0 & 0xFF00), 3);
            // The message reminds the user that a new address and baud rate take effect only after
            // the controller reboots.
            string mText = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
            string mCaption = "Writing to EEPROM finished";
            MessageBoxButtons MyButtons = MessageBoxButtons.OK;
            DialogResult dlgresult = MessageBox.Show(mText, mCaption, MyButtons);
            // The timer restarts only after the user closes the modal message box.
            ReadingTimer.Enabled = true;
        }

        //--------------------------------------------------------------------------
        //Metody obsluhujicí události formu.
        //--------------------------------------------------------------------------

        private void Form400_Load(object sender, System.EventArgs e)
        {
            // bordersize and the module address must be set before readsettings, because
            // readusermode sizes the window from bordersize and every register read uses the
            // address as its station.
            bordersize = SystemInformation.FrameBorderSize.Width;
            realadresamodulu400 = Caldelio.FormTransferChannel.adress;
            readsettings();
            // The summary entry must exist before the timer starts, since each tick writes input
            // states into it.
            createresumedata();
            // No Interval is assigned in this form, so the WinForms Timer default of 100 ms
            // applies.
            ReadingTimer.Enabled = true; 
        }

        private void Form400_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The timer stops before the summary entry is removed, so no tick writes into an entry
            // that is gone.
            ReadingTimer.Enabled = false;
            // The transfer channel is given this station address first, then the summary entry for
            // this channel and station is taken out of FormResume.
            frmTransfer.BlockRemove(realadresamodulu400);
            Popis popisek = new Popis();
            popisek.Remove(channel, realadresamodulu400);
        }

        private void Form400_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so F5 and F8 reach this handler even while
            // a child control has focus. F5 rereads everything, the same as the Refresh menu item.
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                readsettings();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F8)
            {
                    // F8 runs the same EEPROM save as the menu item and the button, including the
                    // pause of the timer.
                    writealltoeeprom();
            }
        }

        /// <summary>
        /// Builds the summary entry. Row 0 holds channel, address, type and input count. Row 1
        /// holds the input names. Row 2 holds per-input states that ReadingTimer_Tick fills with
        /// "1" or "0".
        /// </summary>
        private void createresumedata()
        {
            // Three rows by eight columns. Row 0 uses only columns 0 to 3, and row 2 stays null
            // until the first tick fills it. The channel and address text in row 0 are what Popis
            // matches on.
            string[,] popisek = new string[3, 8];
            popisek[0, 0] = channel.ToString();
            popisek[0, 1] = realadresamodulu400.ToString();
            popisek[0, 2] = "M4xx";
            popisek[0, 3] = "8";
            popisek[1, 0] = "DI1";
            popisek[1, 1] = "DI2";
            popisek[1, 2] = "DI3";
            popisek[1, 3] = "DI4";
            popisek[1, 4] = "DI5";
            popisek[1, 5] = "DI6";
            popisek[1, 6] = "DI7";
            popisek[1, 7] = "DI8";
            // The entry joins the shared FormResume list, where Popis.Update and Popis.Remove find
            // it by channel and address.
            Galsavel.FormMain.FormResume.Add(popisek);
        }

        private void closeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Close raises FormClosing, which stops the timer and removes the summary entry.
            Close();
        }

        private void writeAllToEepromToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            writealltoeeprom();
        }

        private void graphToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Each click opens a new graph window; nothing from this form is passed to it.
            graph_demo.FormGraph frmGraph = new graph_demo.FormGraph();
            frmGraph.Show();
        }

        private void createRegisterFileToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // LbModul.Text passes "M400", "M410" or, for an unrecognised type, whatever the label
            // held before. The last argument is false here and true for Open register list;
            // otherwise both calls are the same.
            Caldelio.FormRegisterList frmRegisterList = new Caldelio.FormRegisterList(frmTransfer, LbModul.Text, realadresamodulu400, channel, false);
            frmRegisterList.Show();
        }

        private void openSettingFileToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Caldelio.FormRegisterList frmRegisterList = new Caldelio.FormRegisterList(frmTransfer, LbModul.Text, realadresamodulu400, channel, true); 
            frmRegisterList.Show();
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as pressing F5.
            readsettings();
        }

        private void PbMinSize_Click(object sender, EventArgs e)
        {
            // The compact size hides the initialization group and shows the enlarge picture. Both
            // pictures sit at the same spot, so after a click only one of them is visible. The
            // baud-rate controls are not changed here.
            this.MinimumSize = new Size(320 + bordersize, 300 + bordersize);
            this.MaximumSize = new Size(320 + bordersize, 300 + bordersize);
            this.Size = new Size(320 + bordersize, 300 + bordersize);
            PbMaxSize.Visible = true;
            PbMinSize.Visible = false;
            GbInitialization.Visible = false;
        }

        private void PbMaxSize_Click(object sender, EventArgs e)
        {
            // The window first widens to 630 by 300; only for heslo 1 does it then grow to 630 by
            // 420 and show the initialization group again.
            this.MinimumSize = new Size(630 + bordersize, 300 + bordersize);
            this.MaximumSize = new Size(630 + bordersize, 300 + bordersize);
            this.Size = new Size(630 + bordersize, 300 + bordersize);
            PbMaxSize.Visible = false;
            PbMinSize.Visible = true;
            if (Galsavel.FormMain.heslo == 1)
            {
                GbInitialization.Visible = true;
                this.MinimumSize = new Size(630 + bordersize, 420 + bordersize);
                this.MaximumSize = new Size(630 + bordersize, 420 + bordersize);
                this.Size = new Size(630 + bordersize, 420 + bordersize);
            }
        }


        /// <summary>
        /// Reads only the shared Galsavel.FormMain.Blocks cache and sends no telegrams of its own. If
        /// no cached block covers a register, readregister keeps the value from the previous
        /// lookup.
        /// </summary>
        private void ReadingTimer_Tick(object sender, System.EventArgs e)
        {
            // The first lookup is register 3, and its block's error flag drives the status text.
            // If no block covers register 3, ErrorValue stays 0 and the status reads
            // "Connected...".
            Register readregister = new Register(channel, realadresamodulu400, 3);
            Popis notice = new Popis();

            if (readregister.ErrorValue == 1)
            {
                toolStripStatusSTATUS.Text = "Disconnected!";
            }
            else
            {
                toolStripStatusSTATUS.Text = "Connected...";
            }

            // Bit 0x100 of register 3 drives the Init indicator. Note that readaddress tests this
            // bit in register 2 instead.
            if ((readregister.LongValue & 0x0100) == 0x0)
            {
                toolStripStatusINIT.Visible = false;
            }
            else
            {
                toolStripStatusINIT.Visible = true;
            }

            // In register 5, bits 0..7 are the live input states and bits 8..15 are the latch
            // states. Input n sets summary index n - 1.
            readregister.Update(channel, realadresamodulu400, 5);
            // Example: register 5 = 0x0301 turns DI1 green and writes "1" at index 0, writes "0"
            // for DI2 to DI8, and turns LDI1 and LDI2 green.
            if ((readregister.LongValue & 0x0001) > 0)
            {
                BtDI1.BackColor = System.Drawing.Color.LightGreen;
                notice.Update(channel, realadresamodulu400, "1", 0);
            }
            else
            {
                // Color.Empty returns the button to its default colour rather than setting a fixed
                // one.
                BtDI1.BackColor = System.Drawing.Color.Empty;
                notice.Update(channel, realadresamodulu400, "0", 0);
            }

            if ((readregister.LongValue & 0x0002) > 0)
            {
                BtDI2.BackColor = System.Drawing.Color.LightGreen;
                notice.Update(channel, realadresamodulu400, "1", 1);
            }
            else
            {
                BtDI2.BackColor = System.Drawing.Color.Empty;
                notice.Update(channel, realadresamodulu400, "0", 1);
            }

            if ((readregister.LongValue & 0x0004) > 0)
            {
                BtDI3.BackColor = System.Drawing.Color.LightGreen;
                notice.Update(channel, realadresamodulu400, "1", 2);
            }
            else
            {
                BtDI3.BackColor = System.Drawing.Color.Empty;
                notice.Update(channel, realadresamodulu400, "0", 2);
            }

            if ((readregister.LongValue & 0x0008) > 0)
            {
                BtDI4.BackColor = System.Drawing.Color.LightGreen;
                notice.Update(channel, realadresamodulu400, "1", 3);
            }
            else
            {
                BtDI4.BackColor = System.Drawing.Color.Empty;
                notice.Update(channel, realadresamodulu400, "0", 3);
            }

            if ((readregister.LongValue & 0x0010) > 0)
            {
                BtDI5.BackColor = System.Drawing.Color.LightGreen;
                notice.Update(channel, realadresamodulu400, "1", 4);
            }
            else
            {
                BtDI5.BackColor = System.Drawing.Color.Empty;
                notice.Update(channel, realadresamodulu400, "0", 4);
            }

            if ((readregister.LongValue & 0x0020) > 0)
            {
                BtDI6.BackColor = System.Drawing.Color.LightGreen;
                notice.Update(channel, realadresamodulu400, "1", 5);
            }
            else
            {
                BtDI6.BackColor = System.Drawing.Color.Empty;
                notice.Update(channel, realadresamodulu400, "0", 5);
            }

            if ((readregister.LongValue & 0x0040) > 0)
            {
                BtDI7.BackColor = System.Drawing.Color.LightGreen;
                notice.Update(channel, realadresamodulu400, "1", 6);
            }
            else
            {
                BtDI7.BackColor = System.Drawing.Color.Empty;
                notice.Update(channel, realadresamodulu400, "0", 6);
            }

            if ((readregister.LongValue & 0x0080) > 0)
            {
                BtDI8.BackColor = System.Drawing.Color.LightGreen;
                notice.Update(channel, realadresamodulu400, "1", 7);
            }
            else
            {
                BtDI8.BackColor = System.Drawing.Color.Empty;
                notice.Update(channel, realadresamodulu400, "0", 7);
            }

            // The latch indicators only change colour; they are not written to the summary entry.
            if ((readregister.LongValue & 0x0100) > 0)
            {
                BtLDI1.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                BtLDI1.BackColor = System.Drawing.Color.Empty;
            }

            if ((readregister.LongValue & 0x0200) > 0)
            {
                BtLDI2.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                BtLDI2.BackColor = System.Drawing.Color.Empty;
            }

            if ((readregister.LongValue & 0x0400) > 0)
            {
                BtLDI3.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                BtLDI3.BackColor = System.Drawing.Color.Empty;
            }

            if ((readregister.LongValue & 0x0800) > 0)
            {
                BtLDI4.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                BtLDI4.BackColor = System.Drawing.Color.Empty;
            }

            if ((readregister.LongValue & 0x1000) > 0)
            {
                BtLDI5.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                BtLDI5.BackColor = System.Drawing.Color.Empty;
            }

            if ((readregister.LongValue & 0x2000) > 0)
            {
                BtLDI6.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                BtLDI6.BackColor = System.Drawing.Color.Empty;
            }

            if ((readregister.LongValue & 0x4000) > 0)
            {
                BtLDI7.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                BtLDI7.BackColor = System.Drawing.Color.Empty;
            }

            if ((readregister.LongValue & 0x8000) > 0)
            {
                BtLDI8.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                BtLDI8.BackColor = System.Drawing.Color.Empty;
            }

            // Uptime is 32 bits split over register 8 (low word) and register 9 (high word).
            // Example: 0x0010 and 0x0002 give 2 * 65536 + 16 = 131088.
            readregister.Update(channel, realadresamodulu400, 8);

            uptime = System.Convert.ToInt64(readregister.LongValue);
            readregister.Update(channel, realadresamodulu400, 9);

            // The high word is shifted as a 64-bit value, so a full 16-bit word cannot overflow.
            // The sum is shown as a plain number with no unit conversion.
            toolStripStatusUPTIME.Text = Convert.ToString(uptime + System.Convert.ToInt64(readregister.LongValue<<16));


            // Register 10 is the EEPROM write counter and is shown as is.
            readregister.Update(channel, realadresamodulu400, 10);
            toolStripStatusEEPROMWRITE.Text = Convert.ToString(readregister.LongValue);
        }

        private void CbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while readsettings fills the box, so loading a value does not write it back.
            if (allowwrite)
            {
                // The box is a drop-down list of exactly these eight texts, so one check matches;
                // if none did, br would keep the code from the last read or selection.
                if (CbBaudrate.Text == "1200")
                {
                    br = 10;
                }
                if (CbBaudrate.Text == "2400")
                {
                    br = 11;
                }
                if (CbBaudrate.Text == "4800")
                {
                    br = 12;
                }
                if (CbBaudrate.Text == "9600")
                {
                    br = 13;
                }
                if (CbBaudrate.Text == "19200")
                {
                    br = 14;
                }
                if (CbBaudrate.Text == "38400")
                {
                    br = 15;
                }
                if (CbBaudrate.Text == "57600")
                {
                    br = 16;
                }
                if (CbBaudrate.Text == "115200")
                {
                    br = 17;
                }

                // The baud code goes into the high byte of register 3 and the address in the low
                // byte is kept. Example: 19200 gives code 14, and 14 << 8 = 0x0E00.
                ushort setval = (ushort)(br << 8);
                SetMaskValue(0xFF00, setval, 3);
                // The red background that readbaudrate sets for an unknown code is cleared once a
                // code is chosen here.
                CbBaudrate.BackColor = System.Drawing.SystemColors.Window;
            }
        }

        private void BtInitialization_Click(object sender, EventArgs e)
        {
            // The info box is cleared so each run shows only its own progress lines.
            TbInfo.Text = "";
            TbInfo.AppendText("Initializating eeprom...\r\n");
            // Writes 0x10 to register 2 to request initialization. Success is judged only by bit
            // 0x400 in the value read back right after.
            long initwritevalue = 0x10; //hodnota adresy pro init

            CreateAndRegisterVariables(2);
            // This read takes the attributes passed to the write. The value read is overwritten
            // before use.
            long longvalue = mStatus.GetInt64(ValueSelection.FinalValue, out attributes, ValueTransformation.Expert);
            longvalue = initwritevalue; //vložení hodnoty do longvalue
            mStatus.SetInt64Value(ValueSelection.UserSetValue, longvalue, attributes, ValueTransformation.Expert);
            // The write goes to register 2 of the current station with function 16.
            mDriver.WriteItem(mStatusItem);

            // A new variable for register 2 is registered and updated, so the test below reads the
            // module's state after the write.
            CreateAndRegisterVariables(2);
            mDriver.UpdateItem(mStatusItem);
            // This read uses PhysicalUnits and goes through a string before the bit test. Example:
            // 0x0410 read back has bit 0x400 set and counts as OK; 0x0010 alone counts as failed.
            string stringvalue = mStatus.GetInt64(ValueSelection.FinalValue, out attributes, ValueTransformation.PhysicalUnits).ToString();

            if ((Convert.ToInt32(stringvalue) & 0x400) > 0) 
            { 
                // After a successful initialization the form reloads everything, because address
                // and settings may have changed.
                readsettings();
                // The OK line is appended only after readsettings has run, so a read that throws
                // there leaves no OK line.
                TbInfo.AppendText("Initialization eeprom: OK!\r\n"); 
            }
            else
            { 
                TbInfo.AppendText("Initialization eeprom: Failed!\r\n");
            }
        }

        private void BtWriteAllToEeprom_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        /// <summary>
        /// Accepts 1..255 into the low byte of register 3. Zero, negative values, values over 255
        /// and text that is not a number bring back the last accepted text. The same check runs
        /// on selection, Return and Leave.
        /// </summary>
        private void CBnewadress_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike the baud-rate and latch handlers, none of the address handlers check
            // allowwrite.
            try
            {
                // The "|" evaluates both comparisons, so the text is parsed twice. Empty text,
                // text that is not a number or text outside the Int16 range makes Convert.ToInt16
                // throw, and the catch restores lastvalue. Example: "300" parses but fails the 255
                // limit and is reverted.
                if ((Convert.ToInt16(CbNewAddress.Text) > 255) | (Convert.ToInt16(CbNewAddress.Text) <= 0))
                    CbNewAddress.Text = lastvalue;
                else
                {
                    ushort setadress = (ushort)Convert.ToInt16(CbNewAddress.Text);
                    // Only the low byte of register 3 changes. Example: register 3 = 0x0D07 and
                    // address 5 give 0x0D05, keeping baud code 13.
                    SetMaskValue(0x00FF, setadress, 3);
                    // Recorded after the write attempt, so the next rejected entry reverts to this
                    // address.
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception) { CbNewAddress.Text = lastvalue; }
        }

        /// <summary>
        /// Records the value to restore if the next edit is rejected.
        /// </summary>
        private void CBnewadress_Enter(object sender, EventArgs e)
        {
            lastvalue = CbNewAddress.Text;
        }

        private void CBnewadress_KeyDown(object sender, KeyEventArgs e)
        {
            // Return applies the same check and write as a selection change, so Return followed by
            // leaving the box writes the address twice.
            if (e.KeyCode == Keys.Return)
            {                
                try
                {
                    if ((Convert.ToInt16(CbNewAddress.Text) > 255) | (Convert.ToInt16(CbNewAddress.Text) <= 0))
                        CbNewAddress.Text = lastvalue;
                    else
                    {
                        ushort setadress = (ushort)Convert.ToInt16(CbNewAddress.Text);
                        SetMaskValue(0x00FF, setadress, 3);
                        lastvalue = CbNewAddress.Text;
                    }
                }
                catch (Exception) { CbNewAddress.Text = lastvalue; }
                
            }
        }

        private void CBnewadress_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the box applies typed text even when Return was not pressed.
                if ((Convert.ToInt16(CbNewAddress.Text) > 255) | (Convert.ToInt16(CbNewAddress.Text) <= 0))
                    CbNewAddress.Text = lastvalue;
                else
                {
                    ushort setadress = (ushort)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(0x00FF, setadress, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception) { CbNewAddress.Text = lastvalue; }
        }

        /// <summary>
        /// Clearing and then setting the enable bit in register 6 resets the latch of that input
        /// and leaves it enabled. Zero buttons 2..8 do the same with bits 9..15.
        /// </summary>
        private void BtZeroDI1_Click(object sender, EventArgs e)
        {
            SetMaskValue(0x0100, 0, 6);
            SetMaskValue(0x0100, 0x0100, 6);
        }

        private void BtZeroDI2_Click(object sender, EventArgs e)
        {
            // DI2 uses bit 9 (0x0200). Each SetMaskValue call reads register 6 again before
            // writing, so enable bits of other inputs are kept.
            SetMaskValue(0x0200, 0, 6);
            SetMaskValue(0x0200, 0x0200, 6);
        }

        private void BtZeroDI3_Click(object sender, EventArgs e)
        {
            // DI3 uses bit 10 (0x0400). The input ends enabled even if it was Disabled before,
            // while its combo box keeps the old text until the next refresh.
            SetMaskValue(0x0400, 0, 6);
            SetMaskValue(0x0400, 0x0400, 6);
        }

        private void BtZeroDI4_Click(object sender, EventArgs e)
        {
            // DI4 uses bit 11 (0x0800), with the same clear-then-set pair.
            SetMaskValue(0x0800, 0, 6);
            SetMaskValue(0x0800, 0x0800, 6);
        }

        private void BtZeroDI5_Click(object sender, EventArgs e)
        {
            // DI5 uses bit 12 (0x1000), with the same clear-then-set pair.
            SetMaskValue(0x1000, 0, 6);
            SetMaskValue(0x1000, 0x1000, 6);
        }

        private void BtZeroDI6_Click(object sender, EventArgs e)
        {
            // DI6 uses bit 13 (0x2000), with the same clear-then-set pair.
            SetMaskValue(0x2000, 0, 6);
            SetMaskValue(0x2000, 0x2000, 6);
        }

        private void BtZeroDI7_Click(object sender, EventArgs e)
        {
            // DI7 uses bit 14 (0x4000), with the same clear-then-set pair.
            SetMaskValue(0x4000, 0, 6);
            SetMaskValue(0x4000, 0x4000, 6);
        }

        private void BtZeroDI8_Click(object sender, EventArgs e)
        {
            // DI8 uses bit 15 (0x8000), with the same clear-then-set pair.
            SetMaskValue(0x8000, 0, 6);
            SetMaskValue(0x8000, 0x8000, 6);
        }

        /// <summary>
        /// Disabled clears the enable bit (bit 8 of register 6). Log(0) and Log(1) set that bit and
        /// then write the level into bit 0 of register 5. Handlers for DI2..DI8 use bits 9..15 and
        /// 1..7.
        /// </summary>
        private void CbLDI1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbLDI1.Text == "Disabled")
                {
                    // Disabled only clears the enable bit; the level bit in register 5 keeps its
                    // value, so a later enable brings back the old level unless a level is chosen
                    // too.
                    SetMaskValue(0x0100, 0, 6);
                }

                if (CbLDI1.Text == "Log(0)")
                {
                    // The enable bit is written before the level; each call is a separate read and
                    // write of its own register.
                    SetMaskValue(0x0100, 0x0100, 6);
                    SetMaskValue(0x0001, 0, 5);
                }

                if (CbLDI1.Text == "Log(1)")
                {
                    SetMaskValue(0x0100, 0x0100, 6);
                    SetMaskValue(0x0001, 0x0001, 5);
                }
            }
        }

        private void CbLDI2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // DI2 uses enable bit 0x0200 in register 6 and level bit 0x0002 in register 5.
                if (CbLDI2.Text == "Disabled")
                {
                    SetMaskValue(0x0200, 0, 6);
                }

                if (CbLDI2.Text == "Log(0)")
                {
                    SetMaskValue(0x0200, 0x0200, 6);
                    SetMaskValue(0x0002, 0, 5);
                }

                if (CbLDI2.Text == "Log(1)")
                {
                    SetMaskValue(0x0200, 0x0200, 6);
                    SetMaskValue(0x0002, 0x0002, 5);
                }
            }

        }

        private void CbLDI3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // DI3 uses enable bit 0x0400 in register 6 and level bit 0x0004 in register 5.
                if (CbLDI3.Text == "Disabled")
                {
                    SetMaskValue(0x0400, 0, 6);
                }

                if (CbLDI3.Text == "Log(0)")
                {
                    SetMaskValue(0x0400, 0x0400, 6);
                    SetMaskValue(0x0004, 0, 5);
                }

                if (CbLDI3.Text == "Log(1)")
                {
                    SetMaskValue(0x0400, 0x0400, 6);
                    SetMaskValue(0x0004, 0x0004, 5);
                }
            }
        }

        private void CbLDI4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // DI4 uses enable bit 0x0800 in register 6 and level bit 0x0008 in register 5.
                if (CbLDI4.Text == "Disabled")
                {
                    SetMaskValue(0x0800, 0, 6);
                }

                if (CbLDI4.Text == "Log(0)")
                {
                    SetMaskValue(0x0800, 0x0800, 6);
                    SetMaskValue(0x0008, 0, 5);
                }

                if (CbLDI4.Text == "Log(1)")
                {
                    SetMaskValue(0x0800, 0x0800, 6);
                    SetMaskValue(0x0008, 0x0008, 5);
                }
            }
        }

        private void CbLDI5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // DI5 uses enable bit 0x1000 in register 6 and level bit 0x0010 in register 5.
                if (CbLDI5.Text == "Disabled")
                {
                    SetMaskValue(0x1000, 0, 6);
                }

                if (CbLDI5.Text == "Log(0)")
                {
                    SetMaskValue(0x1000, 0x1000, 6);
                    SetMaskValue(0x0010, 0, 5);
                }

                if (CbLDI5.Text == "Log(1)")
                {
                    SetMaskValue(0x1000, 0x1000, 6);
                    SetMaskValue(0x0010, 0x0010, 5);
                }
            }
        }

        private void CbLDI6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // DI6 uses enable bit 0x2000 in register 6 and level bit 0x0020 in register 5.
                if (CbLDI6.Text == "Disabled")
                {
                    SetMaskValue(0x2000, 0, 6);
                }

                if (CbLDI6.Text == "Log(0)")
                {
                    SetMaskValue(0x2000, 0x2000, 6);
                    SetMaskValue(0x0020, 0, 5);
                }

                if (CbLDI6.Text == "Log(1)")
                {
                    SetMaskValue(0x2000, 0x2000, 6);
                    SetMaskValue(0x0020, 0x0020, 5);
                }
            }
        }

        private void CbLDI7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // DI7 uses enable bit 0x4000 in register 6 and level bit 0x0040 in register 5.
                if (CbLDI7.Text == "Disabled")
                {
                    SetMaskValue(0x4000, 0, 6);
                }

                if (CbLDI7.Text == "Log(0)")
                {
                    SetMaskValue(0x4000, 0x4000, 6);
                    SetMaskValue(0x0040, 0, 5);
                }

                if (CbLDI7.Text == "Log(1)")
                {
                    SetMaskValue(0x4000, 0x4000, 6);
                    SetMaskValue(0x0040, 0x0040, 5);
                }
            }
        }

        private void CbLDI8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // DI8 uses enable bit 0x8000 in register 6 and level bit 0x0080 in register 5.
                if (CbLDI8.Text == "Disabled")
                {
                    SetMaskValue(0x8000, 0, 6);
                }

                if (CbLDI8.Text == "Log(0)")
                {
                    SetMaskValue(0x8000, 0x8000, 6);
                    SetMaskValue(0x0080, 0, 5);
                }

                if (CbLDI8.Text == "Log(1)")
                {
                    SetMaskValue(0x8000, 0x8000, 6);
                    SetMaskValue(0x0080, 0x0080, 5);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent has not run; otherwise disposing it
            // also disposes the timer and tooltip created on it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the layout and wires every handler of this form. It sets KeyPreview so the form
        /// sees F5 and F8 first, makes the latch and baud-rate boxes drop-down lists, leaves
        /// CbNewAddress editable with items 1 to 9, and hides the baud-rate controls, the
        /// initialization group and the Init status label until code shows them. The timer gets no
        /// Interval here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form400));
            this.ReadingTimer = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.BtLDI8 = new System.Windows.Forms.Button();
            this.BtLDI7 = new System.Windows.Forms.Button();
            this.BtZeroDI8 = new System.Windows.Forms.Button();
            this.BtLDI6 = new System.Windows.Forms.Button();
            this.BtLDI5 = new System.Windows.Forms.Button();
            this.BtLDI4 = new System.Windows.Forms.Button();
            this.BtZeroDI7 = new System.Windows.Forms.Button();
            this.BtLDI3 = new System.Windows.Forms.Button();
            this.BtLDI2 = new System.Windows.Forms.Button();
            this.BtLDI1 = new System.Windows.Forms.Button();
            this.BtZeroDI6 = new System.Windows.Forms.Button();
            this.BtZeroDI5 = new System.Windows.Forms.Button();
            this.BtZeroDI4 = new System.Windows.Forms.Button();
            this.BtZeroDI3 = new System.Windows.Forms.Button();
            this.BtZeroDI2 = new System.Windows.Forms.Button();
            this.BtZeroDI1 = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.CbLDI8 = new System.Windows.Forms.ComboBox();
            this.CbLDI4 = new System.Windows.Forms.ComboBox();
            this.CbLDI7 = new System.Windows.Forms.ComboBox();
            this.CbLDI3 = new System.Windows.Forms.ComboBox();
            this.CbLDI6 = new System.Windows.Forms.ComboBox();
            this.CbLDI1 = new System.Windows.Forms.ComboBox();
            this.CbLDI5 = new System.Windows.Forms.ComboBox();
            this.CbLDI2 = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.CbBaudrate = new System.Windows.Forms.ComboBox();
            this.CbNewAddress = new System.Windows.Forms.ComboBox();
            this.GbInitialization = new System.Windows.Forms.GroupBox();
            this.BtInitialization = new System.Windows.Forms.Button();
            this.TbInfo = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.TbAddress = new System.Windows.Forms.TextBox();
            this.TbFirmwareHex = new System.Windows.Forms.TextBox();
            this.TbModulHexa = new System.Windows.Forms.TextBox();
            this.BtWriteAllToEeprom = new System.Windows.Forms.Button();
            this.LbModul = new System.Windows.Forms.Label();
            this.LbAddress = new System.Windows.Forms.Label();
            this.LbNewAddress = new System.Windows.Forms.Label();
            this.LBbaudrate = new System.Windows.Forms.Label();
            this.LbFirmware = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeAllToEepromToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createRegisterFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openSettingFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusSTATUS = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusINIT = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.PbMinSize = new System.Windows.Forms.PictureBox();
            this.PbMaxSize = new System.Windows.Forms.PictureBox();
            this.BtDI8 = new System.Windows.Forms.Button();
            this.BtDI7 = new System.Windows.Forms.Button();
            this.BtDI6 = new System.Windows.Forms.Button();
            this.BtDI5 = new System.Windows.Forms.Button();
            this.BtDI4 = new System.Windows.Forms.Button();
            this.BtDI3 = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.BtDI2 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.BtDI1 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.toolStripStatusEEPROMWRITE = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusUPTIME = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox3.SuspendLayout();
            this.GbInitialization.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).BeginInit();
            this.SuspendLayout();
            // 
            // ReadingTimer
            // 
            this.ReadingTimer.Tick += new System.EventHandler(this.ReadingTimer_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.BtLDI8);
            this.groupBox3.Controls.Add(this.BtLDI7);
            this.groupBox3.Controls.Add(this.BtZeroDI8);
            this.groupBox3.Controls.Add(this.BtLDI6);
            this.groupBox3.Controls.Add(this.BtLDI5);
            this.groupBox3.Controls.Add(this.BtLDI4);
            this.groupBox3.Controls.Add(this.BtZeroDI7);
            this.groupBox3.Controls.Add(this.BtLDI3);
            this.groupBox3.Controls.Add(this.BtLDI2);
            this.groupBox3.Controls.Add(this.BtLDI1);
            this.groupBox3.Controls.Add(this.BtZeroDI6);
            this.groupBox3.Controls.Add(this.BtZeroDI5);
            this.groupBox3.Controls.Add(this.BtZeroDI4);
            this.groupBox3.Controls.Add(this.BtZeroDI3);
            this.groupBox3.Controls.Add(this.BtZeroDI2);
            this.groupBox3.Controls.Add(this.BtZeroDI1);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox3.Location = new System.Drawing.Point(312, 27);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(150, 210);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Latch";
            // 
            // BtLDI8
            // 
            this.BtLDI8.Enabled = false;
            this.BtLDI8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI8.Location = new System.Drawing.Point(5, 162);
            this.BtLDI8.Name = "BtLDI8";
            this.BtLDI8.Size = new System.Drawing.Size(65, 21);
            this.BtLDI8.TabIndex = 0;
            this.BtLDI8.Text = "LDI8";
            this.BtLDI8.UseVisualStyleBackColor = true;
            // 
            // BtLDI7
            // 
            this.BtLDI7.Enabled = false;
            this.BtLDI7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI7.Location = new System.Drawing.Point(5, 141);
            this.BtLDI7.Name = "BtLDI7";
            this.BtLDI7.Size = new System.Drawing.Size(65, 21);
            this.BtLDI7.TabIndex = 0;
            this.BtLDI7.Text = "LDI7";
            this.BtLDI7.UseVisualStyleBackColor = true;
            // 
            // BtZeroDI8
            // 
            this.BtZeroDI8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroDI8.Location = new System.Drawing.Point(94, 163);
            this.BtZeroDI8.Name = "BtZeroDI8";
            this.BtZeroDI8.Size = new System.Drawing.Size(50, 20);
            this.BtZeroDI8.TabIndex = 29;
            this.BtZeroDI8.Text = "Zero";
            this.BtZeroDI8.UseVisualStyleBackColor = true;
            this.BtZeroDI8.Click += new System.EventHandler(this.BtZeroDI8_Click);
            // 
            // BtLDI6
            // 
            this.BtLDI6.Enabled = false;
            this.BtLDI6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI6.Location = new System.Drawing.Point(5, 120);
            this.BtLDI6.Name = "BtLDI6";
            this.BtLDI6.Size = new System.Drawing.Size(65, 21);
            this.BtLDI6.TabIndex = 0;
            this.BtLDI6.Text = "LDI6";
            this.BtLDI6.UseVisualStyleBackColor = true;
            // 
            // BtLDI5
            // 
            this.BtLDI5.Enabled = false;
            this.BtLDI5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI5.Location = new System.Drawing.Point(5, 99);
            this.BtLDI5.Name = "BtLDI5";
            this.BtLDI5.Size = new System.Drawing.Size(65, 21);
            this.BtLDI5.TabIndex = 0;
            this.BtLDI5.Text = "LDI5";
            this.BtLDI5.UseVisualStyleBackColor = true;
            // 
            // BtLDI4
            // 
            this.BtLDI4.Enabled = false;
            this.BtLDI4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI4.Location = new System.Drawing.Point(5, 78);
            this.BtLDI4.Name = "BtLDI4";
            this.BtLDI4.Size = new System.Drawing.Size(65, 21);
            this.BtLDI4.TabIndex = 0;
            this.BtLDI4.Text = "LDI4";
            this.BtLDI4.UseVisualStyleBackColor = true;
            // 
            // BtZeroDI7
            // 
            this.BtZeroDI7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroDI7.Location = new System.Drawing.Point(94, 142);
            this.BtZeroDI7.Name = "BtZeroDI7";
            this.BtZeroDI7.Size = new System.Drawing.Size(50, 20);
            this.BtZeroDI7.TabIndex = 28;
            this.BtZeroDI7.Text = "Zero";
            this.BtZeroDI7.UseVisualStyleBackColor = true;
            this.BtZeroDI7.Click += new System.EventHandler(this.BtZeroDI7_Click);
            // 
            // BtLDI3
            // 
            this.BtLDI3.Enabled = false;
            this.BtLDI3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI3.Location = new System.Drawing.Point(5, 57);
            this.BtLDI3.Name = "BtLDI3";
            this.BtLDI3.Size = new System.Drawing.Size(65, 21);
            this.BtLDI3.TabIndex = 0;
            this.BtLDI3.Text = "LDI3";
            this.BtLDI3.UseVisualStyleBackColor = true;
            // 
            // BtLDI2
            // 
            this.BtLDI2.Enabled = false;
            this.BtLDI2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI2.Location = new System.Drawing.Point(5, 36);
            this.BtLDI2.Name = "BtLDI2";
            this.BtLDI2.Size = new System.Drawing.Size(65, 21);
            this.BtLDI2.TabIndex = 0;
            this.BtLDI2.Text = "LDI2";
            this.BtLDI2.UseVisualStyleBackColor = true;
            // 
            // BtLDI1
            // 
            this.BtLDI1.Enabled = false;
            this.BtLDI1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtLDI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtLDI1.Location = new System.Drawing.Point(5, 15);
            this.BtLDI1.Name = "BtLDI1";
            this.BtLDI1.Size = new System.Drawing.Size(65, 21);
            this.BtLDI1.TabIndex = 0;
            this.BtLDI1.Text = "LDI1";
            this.BtLDI1.UseVisualStyleBackColor = true;
            // 
            // BtZeroDI6
            // 
            this.BtZeroDI6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroDI6.Location = new System.Drawing.Point(94, 121);
            this.BtZeroDI6.Name = "BtZeroDI6";
            this.BtZeroDI6.Size = new System.Drawing.Size(50, 20);
            this.BtZeroDI6.TabIndex = 27;
            this.BtZeroDI6.Text = "Zero";
            this.BtZeroDI6.UseVisualStyleBackColor = true;
            this.BtZeroDI6.Click += new System.EventHandler(this.BtZeroDI6_Click);
            // 
            // BtZeroDI5
            // 
            this.BtZeroDI5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroDI5.Location = new System.Drawing.Point(94, 100);
            this.BtZeroDI5.Name = "BtZeroDI5";
            this.BtZeroDI5.Size = new System.Drawing.Size(50, 20);
            this.BtZeroDI5.TabIndex = 26;
            this.BtZeroDI5.Text = "Zero";
            this.BtZeroDI5.UseVisualStyleBackColor = true;
            this.BtZeroDI5.Click += new System.EventHandler(this.BtZeroDI5_Click);
            // 
            // BtZeroDI4
            // 
            this.BtZeroDI4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroDI4.Location = new System.Drawing.Point(94, 79);
            this.BtZeroDI4.Name = "BtZeroDI4";
            this.BtZeroDI4.Size = new System.Drawing.Size(50, 20);
            this.BtZeroDI4.TabIndex = 25;
            this.BtZeroDI4.Text = "Zero";
            this.BtZeroDI4.UseVisualStyleBackColor = true;
            this.BtZeroDI4.Click += new System.EventHandler(this.BtZeroDI4_Click);
            // 
            // BtZeroDI3
            // 
            this.BtZeroDI3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroDI3.Location = new System.Drawing.Point(94, 58);
            this.BtZeroDI3.Name = "BtZeroDI3";
            this.BtZeroDI3.Size = new System.Drawing.Size(50, 20);
            this.BtZeroDI3.TabIndex = 24;
            this.BtZeroDI3.Text = "Zero";
            this.BtZeroDI3.UseVisualStyleBackColor = true;
            this.BtZeroDI3.Click += new System.EventHandler(this.BtZeroDI3_Click);
            // 
            // BtZeroDI2
            // 
            this.BtZeroDI2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroDI2.Location = new System.Drawing.Point(94, 37);
            this.BtZeroDI2.Name = "BtZeroDI2";
            this.BtZeroDI2.Size = new System.Drawing.Size(50, 20);
            this.BtZeroDI2.TabIndex = 23;
            this.BtZeroDI2.Text = "Zero";
            this.BtZeroDI2.UseVisualStyleBackColor = true;
            this.BtZeroDI2.Click += new System.EventHandler(this.BtZeroDI2_Click);
            // 
            // BtZeroDI1
            // 
            this.BtZeroDI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtZeroDI1.Location = new System.Drawing.Point(94, 16);
            this.BtZeroDI1.Name = "BtZeroDI1";
            this.BtZeroDI1.Size = new System.Drawing.Size(50, 20);
            this.BtZeroDI1.TabIndex = 22;
            this.BtZeroDI1.Text = "Zero";
            this.BtZeroDI1.UseVisualStyleBackColor = true;
            this.BtZeroDI1.Click += new System.EventHandler(this.BtZeroDI1_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label21.Location = new System.Drawing.Point(6, 145);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(24, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "DI7";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(6, 61);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(24, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "DI3";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new System.Drawing.Point(6, 166);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(24, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "DI8";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label17.Location = new System.Drawing.Point(6, 82);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(24, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "DI4";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.Location = new System.Drawing.Point(6, 124);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(24, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "DI6";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(6, 40);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(24, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "DI2";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label14.Location = new System.Drawing.Point(6, 103);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(24, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "DI5";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label20.Location = new System.Drawing.Point(6, 19);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(24, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "DI1";
            // 
            // CbLDI8
            // 
            this.CbLDI8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLDI8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLDI8.FormattingEnabled = true;
            this.CbLDI8.Items.AddRange(new object[] {
            "Disabled",
            "Log(1)",
            "Log(0)"});
            this.CbLDI8.Location = new System.Drawing.Point(78, 163);
            this.CbLDI8.Name = "CbLDI8";
            this.CbLDI8.Size = new System.Drawing.Size(65, 21);
            this.CbLDI8.TabIndex = 37;
            this.CbLDI8.SelectedIndexChanged += new System.EventHandler(this.CbLDI8_SelectedIndexChanged);
            // 
            // CbLDI4
            // 
            this.CbLDI4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLDI4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLDI4.FormattingEnabled = true;
            this.CbLDI4.Items.AddRange(new object[] {
            "Disabled",
            "Log(1)",
            "Log(0)"});
            this.CbLDI4.Location = new System.Drawing.Point(78, 79);
            this.CbLDI4.Name = "CbLDI4";
            this.CbLDI4.Size = new System.Drawing.Size(65, 21);
            this.CbLDI4.TabIndex = 33;
            this.CbLDI4.SelectedIndexChanged += new System.EventHandler(this.CbLDI4_SelectedIndexChanged);
            // 
            // CbLDI7
            // 
            this.CbLDI7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLDI7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLDI7.FormattingEnabled = true;
            this.CbLDI7.Items.AddRange(new object[] {
            "Disabled",
            "Log(1)",
            "Log(0)"});
            this.CbLDI7.Location = new System.Drawing.Point(78, 142);
            this.CbLDI7.Name = "CbLDI7";
            this.CbLDI7.Size = new System.Drawing.Size(65, 21);
            this.CbLDI7.TabIndex = 36;
            this.CbLDI7.SelectedIndexChanged += new System.EventHandler(this.CbLDI7_SelectedIndexChanged);
            // 
            // CbLDI3
            // 
            this.CbLDI3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLDI3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLDI3.FormattingEnabled = true;
            this.CbLDI3.Items.AddRange(new object[] {
            "Disabled",
            "Log(1)",
            "Log(0)"});
            this.CbLDI3.Location = new System.Drawing.Point(78, 58);
            this.CbLDI3.Name = "CbLDI3";
            this.CbLDI3.Size = new System.Drawing.Size(65, 21);
            this.CbLDI3.TabIndex = 32;
            this.CbLDI3.SelectedIndexChanged += new System.EventHandler(this.CbLDI3_SelectedIndexChanged);
            // 
            // CbLDI6
            // 
            this.CbLDI6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLDI6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLDI6.FormattingEnabled = true;
            this.CbLDI6.Items.AddRange(new object[] {
            "Disabled",
            "Log(1)",
            "Log(0)"});
            this.CbLDI6.Location = new System.Drawing.Point(78, 121);
            this.CbLDI6.Name = "CbLDI6";
            this.CbLDI6.Size = new System.Drawing.Size(65, 21);
            this.CbLDI6.TabIndex = 35;
            this.CbLDI6.SelectedIndexChanged += new System.EventHandler(this.CbLDI6_SelectedIndexChanged);
            // 
            // CbLDI1
            // 
            this.CbLDI1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLDI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLDI1.FormattingEnabled = true;
            this.CbLDI1.Items.AddRange(new object[] {
            "Disabled",
            "Log(1)",
            "Log(0)"});
            this.CbLDI1.Location = new System.Drawing.Point(78, 16);
            this.CbLDI1.Name = "CbLDI1";
            this.CbLDI1.Size = new System.Drawing.Size(65, 21);
            this.CbLDI1.TabIndex = 30;
            this.CbLDI1.SelectedIndexChanged += new System.EventHandler(this.CbLDI1_SelectedIndexChanged);
            // 
            // CbLDI5
            // 
            this.CbLDI5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLDI5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLDI5.FormattingEnabled = true;
            this.CbLDI5.Items.AddRange(new object[] {
            "Disabled",
            "Log(1)",
            "Log(0)"});
            this.CbLDI5.Location = new System.Drawing.Point(78, 100);
            this.CbLDI5.Name = "CbLDI5";
            this.CbLDI5.Size = new System.Drawing.Size(65, 21);
            this.CbLDI5.TabIndex = 34;
            this.CbLDI5.SelectedIndexChanged += new System.EventHandler(this.CbLDI5_SelectedIndexChanged);
            // 
            // CbLDI2
            // 
            this.CbLDI2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLDI2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbLDI2.FormattingEnabled = true;
            this.CbLDI2.Items.AddRange(new object[] {
            "Disabled",
            "Log(1)",
            "Log(0)"});
            this.CbLDI2.Location = new System.Drawing.Point(78, 37);
            this.CbLDI2.Name = "CbLDI2";
            this.CbLDI2.Size = new System.Drawing.Size(65, 21);
            this.CbLDI2.TabIndex = 31;
            this.CbLDI2.SelectedIndexChanged += new System.EventHandler(this.CbLDI2_SelectedIndexChanged);
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 200;
            this.toolTip1.AutoPopDelay = 4000;
            this.toolTip1.InitialDelay = 200;
            this.toolTip1.ReshowDelay = 40;
            // 
            // CbBaudrate
            // 
            this.CbBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBaudrate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CbBaudrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbBaudrate.FormattingEnabled = true;
            this.CbBaudrate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.CbBaudrate.Location = new System.Drawing.Point(81, 103);
            this.CbBaudrate.Name = "CbBaudrate";
            this.CbBaudrate.Size = new System.Drawing.Size(62, 21);
            this.CbBaudrate.TabIndex = 19;
            this.toolTip1.SetToolTip(this.CbBaudrate, "Numbers (1200,2400,4800,9600,19200,38400,57600,115200)");
            this.CbBaudrate.Visible = false;
            this.CbBaudrate.SelectedIndexChanged += new System.EventHandler(this.CbBaudrate_SelectedIndexChanged);
            // 
            // CbNewAddress
            // 
            this.CbNewAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbNewAddress.FormattingEnabled = true;
            this.CbNewAddress.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.CbNewAddress.Location = new System.Drawing.Point(81, 80);
            this.CbNewAddress.Name = "CbNewAddress";
            this.CbNewAddress.Size = new System.Drawing.Size(62, 21);
            this.CbNewAddress.TabIndex = 18;
            this.CbNewAddress.Text = "1";
            this.toolTip1.SetToolTip(this.CbNewAddress, "Number (1-255)");
            this.CbNewAddress.SelectedIndexChanged += new System.EventHandler(this.CBnewadress_SelectedIndexChanged);
            this.CbNewAddress.Enter += new System.EventHandler(this.CBnewadress_Enter);
            this.CbNewAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CBnewadress_KeyDown);
            this.CbNewAddress.Leave += new System.EventHandler(this.CBnewadress_Leave);
            // 
            // GbInitialization
            // 
            this.GbInitialization.Controls.Add(this.BtInitialization);
            this.GbInitialization.Controls.Add(this.TbInfo);
            this.GbInitialization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GbInitialization.Location = new System.Drawing.Point(0, 243);
            this.GbInitialization.Name = "GbInitialization";
            this.GbInitialization.Size = new System.Drawing.Size(618, 115);
            this.GbInitialization.TabIndex = 5;
            this.GbInitialization.TabStop = false;
            this.GbInitialization.Text = "Initialization";
            this.GbInitialization.Visible = false;
            // 
            // BtInitialization
            // 
            this.BtInitialization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtInitialization.Location = new System.Drawing.Point(468, 86);
            this.BtInitialization.Name = "BtInitialization";
            this.BtInitialization.Size = new System.Drawing.Size(144, 23);
            this.BtInitialization.TabIndex = 44;
            this.BtInitialization.Text = "Initialization";
            this.BtInitialization.UseVisualStyleBackColor = true;
            this.BtInitialization.Click += new System.EventHandler(this.BtInitialization_Click);
            // 
            // TbInfo
            // 
            this.TbInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbInfo.Location = new System.Drawing.Point(6, 19);
            this.TbInfo.Multiline = true;
            this.TbInfo.Name = "TbInfo";
            this.TbInfo.Size = new System.Drawing.Size(456, 90);
            this.TbInfo.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.TbAddress);
            this.groupBox4.Controls.Add(this.TbFirmwareHex);
            this.groupBox4.Controls.Add(this.TbModulHexa);
            this.groupBox4.Controls.Add(this.BtWriteAllToEeprom);
            this.groupBox4.Controls.Add(this.LbModul);
            this.groupBox4.Controls.Add(this.LbAddress);
            this.groupBox4.Controls.Add(this.CbBaudrate);
            this.groupBox4.Controls.Add(this.CbNewAddress);
            this.groupBox4.Controls.Add(this.LbNewAddress);
            this.groupBox4.Controls.Add(this.LBbaudrate);
            this.groupBox4.Controls.Add(this.LbFirmware);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox4.Location = new System.Drawing.Point(3, 27);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(150, 210);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Settings";
            // 
            // TbAddress
            // 
            this.TbAddress.Location = new System.Drawing.Point(81, 58);
            this.TbAddress.Name = "TbAddress";
            this.TbAddress.ReadOnly = true;
            this.TbAddress.Size = new System.Drawing.Size(62, 20);
            this.TbAddress.TabIndex = 56;
            // 
            // TbFirmwareHex
            // 
            this.TbFirmwareHex.Location = new System.Drawing.Point(81, 38);
            this.TbFirmwareHex.Name = "TbFirmwareHex";
            this.TbFirmwareHex.ReadOnly = true;
            this.TbFirmwareHex.Size = new System.Drawing.Size(62, 20);
            this.TbFirmwareHex.TabIndex = 55;
            // 
            // TbModulHexa
            // 
            this.TbModulHexa.Location = new System.Drawing.Point(81, 18);
            this.TbModulHexa.Name = "TbModulHexa";
            this.TbModulHexa.ReadOnly = true;
            this.TbModulHexa.Size = new System.Drawing.Size(62, 20);
            this.TbModulHexa.TabIndex = 54;
            // 
            // BtWriteAllToEeprom
            // 
            this.BtWriteAllToEeprom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtWriteAllToEeprom.Image = ((System.Drawing.Image)(resources.GetObject("BtWriteAllToEeprom.Image")));
            this.BtWriteAllToEeprom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtWriteAllToEeprom.Location = new System.Drawing.Point(9, 126);
            this.BtWriteAllToEeprom.Name = "BtWriteAllToEeprom";
            this.BtWriteAllToEeprom.Size = new System.Drawing.Size(135, 23);
            this.BtWriteAllToEeprom.TabIndex = 20;
            this.BtWriteAllToEeprom.Text = "Write all to eeprom";
            this.BtWriteAllToEeprom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtWriteAllToEeprom.UseVisualStyleBackColor = true;
            this.BtWriteAllToEeprom.Click += new System.EventHandler(this.BtWriteAllToEeprom_Click);
            // 
            // LbModul
            // 
            this.LbModul.AutoSize = true;
            this.LbModul.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbModul.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LbModul.Location = new System.Drawing.Point(6, 19);
            this.LbModul.Name = "LbModul";
            this.LbModul.Size = new System.Drawing.Size(45, 13);
            this.LbModul.TabIndex = 0;
            this.LbModul.Text = "Modul:";
            // 
            // LbAddress
            // 
            this.LbAddress.AutoSize = true;
            this.LbAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbAddress.Location = new System.Drawing.Point(6, 61);
            this.LbAddress.Name = "LbAddress";
            this.LbAddress.Size = new System.Drawing.Size(48, 13);
            this.LbAddress.TabIndex = 0;
            this.LbAddress.Text = "Address:";
            // 
            // LbNewAddress
            // 
            this.LbNewAddress.AutoSize = true;
            this.LbNewAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbNewAddress.Location = new System.Drawing.Point(6, 83);
            this.LbNewAddress.Name = "LbNewAddress";
            this.LbNewAddress.Size = new System.Drawing.Size(72, 13);
            this.LbNewAddress.TabIndex = 31;
            this.LbNewAddress.Text = "New address:";
            // 
            // LBbaudrate
            // 
            this.LBbaudrate.AutoSize = true;
            this.LBbaudrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LBbaudrate.Location = new System.Drawing.Point(6, 106);
            this.LBbaudrate.Name = "LBbaudrate";
            this.LBbaudrate.Size = new System.Drawing.Size(53, 13);
            this.LBbaudrate.TabIndex = 30;
            this.LBbaudrate.Text = "Baudrate:";
            this.LBbaudrate.Visible = false;
            // 
            // LbFirmware
            // 
            this.LbFirmware.AutoSize = true;
            this.LbFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbFirmware.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LbFirmware.Location = new System.Drawing.Point(6, 40);
            this.LbFirmware.Name = "LbFirmware";
            this.LbFirmware.Size = new System.Drawing.Size(52, 13);
            this.LbFirmware.TabIndex = 0;
            this.LbFirmware.Text = "Firmware:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.CbLDI1);
            this.groupBox5.Controls.Add(this.CbLDI8);
            this.groupBox5.Controls.Add(this.CbLDI4);
            this.groupBox5.Controls.Add(this.CbLDI7);
            this.groupBox5.Controls.Add(this.CbLDI3);
            this.groupBox5.Controls.Add(this.CbLDI6);
            this.groupBox5.Controls.Add(this.CbLDI5);
            this.groupBox5.Controls.Add(this.CbLDI2);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox5.Location = new System.Drawing.Point(468, 27);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(150, 210);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Latch state";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(621, 24);
            this.menuStrip1.TabIndex = 141;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mainToolStripMenuItem
            // 
            this.mainToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.writeAllToEepromToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.mainToolStripMenuItem.Name = "mainToolStripMenuItem";
            this.mainToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.mainToolStripMenuItem.Text = "Main";
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("refreshToolStripMenuItem.Image")));
            this.refreshToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(208, 26);
            this.refreshToolStripMenuItem.Text = "Refresh   (F5)";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // writeAllToEepromToolStripMenuItem
            // 
            this.writeAllToEepromToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("writeAllToEepromToolStripMenuItem.Image")));
            this.writeAllToEepromToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.writeAllToEepromToolStripMenuItem.Name = "writeAllToEepromToolStripMenuItem";
            this.writeAllToEepromToolStripMenuItem.Size = new System.Drawing.Size(208, 26);
            this.writeAllToEepromToolStripMenuItem.Text = "Write all to eeprom   (F8)";
            this.writeAllToEepromToolStripMenuItem.Click += new System.EventHandler(this.writeAllToEepromToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("closeToolStripMenuItem.Image")));
            this.closeToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(208, 26);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.graphToolStripMenuItem,
            this.createRegisterFileToolStripMenuItem,
            this.openSettingFileToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // graphToolStripMenuItem
            // 
            this.graphToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("graphToolStripMenuItem.Image")));
            this.graphToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
            this.graphToolStripMenuItem.Size = new System.Drawing.Size(172, 26);
            this.graphToolStripMenuItem.Text = "Graph";
            this.graphToolStripMenuItem.Click += new System.EventHandler(this.graphToolStripMenuItem_Click);
            // 
            // createRegisterFileToolStripMenuItem
            // 
            this.createRegisterFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("createRegisterFileToolStripMenuItem.Image")));
            this.createRegisterFileToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.createRegisterFileToolStripMenuItem.Name = "createRegisterFileToolStripMenuItem";
            this.createRegisterFileToolStripMenuItem.Size = new System.Drawing.Size(172, 26);
            this.createRegisterFileToolStripMenuItem.Text = "Create register list";
            this.createRegisterFileToolStripMenuItem.Click += new System.EventHandler(this.createRegisterFileToolStripMenuItem_Click);
            // 
            // openSettingFileToolStripMenuItem
            // 
            this.openSettingFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openSettingFileToolStripMenuItem.Image")));
            this.openSettingFileToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.openSettingFileToolStripMenuItem.Name = "openSettingFileToolStripMenuItem";
            this.openSettingFileToolStripMenuItem.Size = new System.Drawing.Size(172, 26);
            this.openSettingFileToolStripMenuItem.Text = "Open register list";
            this.openSettingFileToolStripMenuItem.Click += new System.EventHandler(this.openSettingFileToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusSTATUS,
            this.toolStripProgressBar1,
            this.toolStripStatusINIT,
            this.toolStripStatusEEPROMWRITE,
            this.toolStripStatusUPTIME});
            this.statusStrip1.Location = new System.Drawing.Point(0, 362);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(621, 25);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 142;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusSTATUS
            // 
            this.toolStripStatusSTATUS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripStatusSTATUS.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusSTATUS.Image")));
            this.toolStripStatusSTATUS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusSTATUS.Name = "toolStripStatusSTATUS";
            this.toolStripStatusSTATUS.Size = new System.Drawing.Size(58, 20);
            this.toolStripStatusSTATUS.Text = "Status";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Maximum = 7;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 19);
            this.toolStripProgressBar1.Visible = false;
            // 
            // toolStripStatusINIT
            // 
            this.toolStripStatusINIT.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusINIT.Image")));
            this.toolStripStatusINIT.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusINIT.Name = "toolStripStatusINIT";
            this.toolStripStatusINIT.Size = new System.Drawing.Size(44, 20);
            this.toolStripStatusINIT.Text = "Init";
            this.toolStripStatusINIT.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.PbMinSize);
            this.groupBox2.Controls.Add(this.PbMaxSize);
            this.groupBox2.Controls.Add(this.BtDI8);
            this.groupBox2.Controls.Add(this.BtDI7);
            this.groupBox2.Controls.Add(this.BtDI6);
            this.groupBox2.Controls.Add(this.BtDI5);
            this.groupBox2.Controls.Add(this.BtDI4);
            this.groupBox2.Controls.Add(this.BtDI3);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.BtDI2);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.BtDI1);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox2.Location = new System.Drawing.Point(159, 26);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(147, 211);
            this.groupBox2.TabIndex = 143;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Digital inputs";
            // 
            // PbMinSize
            // 
            this.PbMinSize.Image = ((System.Drawing.Image)(resources.GetObject("PbMinSize.Image")));
            this.PbMinSize.Location = new System.Drawing.Point(122, 188);
            this.PbMinSize.Name = "PbMinSize";
            this.PbMinSize.Size = new System.Drawing.Size(21, 21);
            this.PbMinSize.TabIndex = 56;
            this.PbMinSize.TabStop = false;
            this.PbMinSize.Click += new System.EventHandler(this.PbMinSize_Click);
            // 
            // PbMaxSize
            // 
            this.PbMaxSize.Image = ((System.Drawing.Image)(resources.GetObject("PbMaxSize.Image")));
            this.PbMaxSize.Location = new System.Drawing.Point(122, 188);
            this.PbMaxSize.Name = "PbMaxSize";
            this.PbMaxSize.Size = new System.Drawing.Size(21, 21);
            this.PbMaxSize.TabIndex = 55;
            this.PbMaxSize.TabStop = false;
            this.PbMaxSize.Click += new System.EventHandler(this.PbMaxSize_Click);
            // 
            // BtDI8
            // 
            this.BtDI8.Enabled = false;
            this.BtDI8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI8.Location = new System.Drawing.Point(76, 163);
            this.BtDI8.Name = "BtDI8";
            this.BtDI8.Size = new System.Drawing.Size(65, 21);
            this.BtDI8.TabIndex = 12;
            this.BtDI8.Text = "DI8";
            this.BtDI8.UseVisualStyleBackColor = true;
            // 
            // BtDI7
            // 
            this.BtDI7.Enabled = false;
            this.BtDI7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI7.Location = new System.Drawing.Point(76, 142);
            this.BtDI7.Name = "BtDI7";
            this.BtDI7.Size = new System.Drawing.Size(65, 21);
            this.BtDI7.TabIndex = 13;
            this.BtDI7.Text = "DI7";
            this.BtDI7.UseVisualStyleBackColor = true;
            // 
            // BtDI6
            // 
            this.BtDI6.Enabled = false;
            this.BtDI6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI6.Location = new System.Drawing.Point(76, 121);
            this.BtDI6.Name = "BtDI6";
            this.BtDI6.Size = new System.Drawing.Size(65, 21);
            this.BtDI6.TabIndex = 10;
            this.BtDI6.Text = "DI6";
            this.BtDI6.UseVisualStyleBackColor = true;
            // 
            // BtDI5
            // 
            this.BtDI5.Enabled = false;
            this.BtDI5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI5.Location = new System.Drawing.Point(76, 100);
            this.BtDI5.Name = "BtDI5";
            this.BtDI5.Size = new System.Drawing.Size(65, 21);
            this.BtDI5.TabIndex = 11;
            this.BtDI5.Text = "DI5";
            this.BtDI5.UseVisualStyleBackColor = true;
            // 
            // BtDI4
            // 
            this.BtDI4.Enabled = false;
            this.BtDI4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI4.Location = new System.Drawing.Point(76, 79);
            this.BtDI4.Name = "BtDI4";
            this.BtDI4.Size = new System.Drawing.Size(65, 21);
            this.BtDI4.TabIndex = 16;
            this.BtDI4.Text = "DI4";
            this.BtDI4.UseVisualStyleBackColor = true;
            // 
            // BtDI3
            // 
            this.BtDI3.Enabled = false;
            this.BtDI3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI3.Location = new System.Drawing.Point(76, 58);
            this.BtDI3.Name = "BtDI3";
            this.BtDI3.Size = new System.Drawing.Size(65, 21);
            this.BtDI3.TabIndex = 17;
            this.BtDI3.Text = "DI3";
            this.BtDI3.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label23.Location = new System.Drawing.Point(5, 21);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(24, 13);
            this.label23.TabIndex = 14;
            this.label23.Text = "DI1";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label22.Location = new System.Drawing.Point(5, 42);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(24, 13);
            this.label22.TabIndex = 15;
            this.label22.Text = "DI2";
            // 
            // BtDI2
            // 
            this.BtDI2.Enabled = false;
            this.BtDI2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI2.Location = new System.Drawing.Point(76, 37);
            this.BtDI2.Name = "BtDI2";
            this.BtDI2.Size = new System.Drawing.Size(65, 21);
            this.BtDI2.TabIndex = 4;
            this.BtDI2.Text = "DI2";
            this.BtDI2.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(5, 105);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(24, 13);
            this.label13.TabIndex = 5;
            this.label13.Text = "DI5";
            // 
            // BtDI1
            // 
            this.BtDI1.Enabled = false;
            this.BtDI1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtDI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtDI1.Location = new System.Drawing.Point(76, 16);
            this.BtDI1.Name = "BtDI1";
            this.BtDI1.Size = new System.Drawing.Size(65, 21);
            this.BtDI1.TabIndex = 2;
            this.BtDI1.Text = "DI1";
            this.BtDI1.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.Location = new System.Drawing.Point(5, 126);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(24, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "DI6";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(5, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "DI3";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(5, 84);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(24, 13);
            this.label11.TabIndex = 9;
            this.label11.Text = "DI4";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(5, 168);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(24, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "DI8";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(5, 147);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 13);
            this.label10.TabIndex = 7;
            this.label10.Text = "DI7";
            // 
            // toolStripStatusEEPROMWRITE
            // 
            this.toolStripStatusEEPROMWRITE.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusEEPROMWRITE.Image")));
            this.toolStripStatusEEPROMWRITE.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusEEPROMWRITE.Name = "toolStripStatusEEPROMWRITE";
            this.toolStripStatusEEPROMWRITE.Size = new System.Drawing.Size(102, 20);
            this.toolStripStatusEEPROMWRITE.Text = "Eeprom writes";
            this.toolStripStatusEEPROMWRITE.ToolTipText = "Eeprom writes";
            // 
            // toolStripStatusUPTIME
            // 
            this.toolStripStatusUPTIME.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusUPTIME.Image")));
            this.toolStripStatusUPTIME.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusUPTIME.Name = "toolStripStatusUPTIME";
            this.toolStripStatusUPTIME.Size = new System.Drawing.Size(66, 20);
            this.toolStripStatusUPTIME.Text = "Uptime";
            this.toolStripStatusUPTIME.ToolTipText = "Uptime";
            // 
            // Form400
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(621, 387);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.GbInitialization);
            this.Controls.Add(this.groupBox3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(320, 290);
            this.Name = "Form400";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "M400 (?)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form400_FormClosing);
            this.Load += new System.EventHandler(this.Form400_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form400_KeyDown);
            this.groupBox3.ResumeLayout(false);
            this.GbInitialization.ResumeLayout(false);
            this.GbInitialization.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        //--------------------------------------------------------------------------
        //Vnitřní třída pro čtění registru a konvertování hodnoty.
        //--------------------------------------------------------------------------
        private class Register
        {
            /// <summary>
            /// Copies of the constructor arguments; the lookup results live in longvalue,
            /// stringvalue and errorvalue.
            /// </summary>
            private int channel;
            private int adress;
            private int register;
            private long longvalue;
            private string stringvalue;
            private int errorvalue;

            /// <summary>
            /// Each block in Blocks[channel] is a long[,] whose row 0 holds station, start
            /// register, length and error flag, row 1 the raw values and row 2 values turned into
            /// text. Example: station 5, start 2, length 4 covers registers 2 to 5, and register 5
            /// maps to column 3. With no match, the three results keep their defaults of 0 and
            /// null.
            /// </summary>
            public Register(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;
                this.channel = channel;
                foreach (long[,] cycle in Galsavel.FormMain.Blocks[this.channel])
                {
                    if (cycle[0, 0] == System.Convert.ToInt64(adress))
                    {
                        // The block covers start to start + length - 1. The first block for this
                        // station that covers the register wins.
                        if (cycle[0, 1] <= register & register < ((cycle[0, 2] + cycle[0, 1])))
                        {
                            this.longvalue = cycle[1, (register - cycle[0, 1])];
                            // StringValue is the decimal text of the row 2 entry at the same
                            // column.
                            this.stringvalue = System.Convert.ToString(cycle[2, (register - cycle[0, 1])]);
                            // An error flag of 1 in the block means the last read failed, and the
                            // form then shows "Disconnected!".
                            this.errorvalue = System.Convert.ToInt32(cycle[0, 3]);
                            return;
                        }
                    }
                }
            }

            /// <summary>
            /// Same lookup as the constructor, on a new register. On a miss, all three values stay
            /// as they were.
            /// </summary>
            public void Update(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;
                // The block list is chosen by the channel argument; the channel stored by the
                // constructor is not changed.
                foreach (long[,] cycle in Galsavel.FormMain.Blocks[channel])
                {
                    if (cycle[0, 0] == System.Convert.ToInt64(adress))
                    {
                        if (cycle[0, 1] <= register & register < ((cycle[0, 2] + cycle[0, 1])))
                        {
                            this.longvalue = cycle[1, (register - cycle[0, 1])];
                            this.stringvalue = System.Convert.ToString(cycle[2, (register - cycle[0, 1])]);
                            this.errorvalue = System.Convert.ToInt32(cycle[0, 3]);
                            return;
                        }
                    }
                }
            }

            /// <summary>
            /// Holds the value from the last lookup that hit, which is not always the register last
            /// requested.
            /// </summary>
            public long LongValue
            {
                get
                {
                    return this.longvalue;
                }
            }

            public string StringValue
            {
                get
                {
                    return this.stringvalue;
                }
            }

            /// <summary>
            /// Taken from the same block as LongValue; ReadingTimer_Tick compares it with 1.
            /// </summary>
            public int ErrorValue
            {
                get
                {
                    return this.errorvalue;
                }
            }
        }
        //--------------------------------------------------------------------------
        //Vnitřní třída pro přidávání deatilních stavů do přehledu v Galsavel.cs.
        //--------------------------------------------------------------------------
        private class Popis
        {
            /// <summary>
            /// Copies of the last arguments; only statusvalue is read back, through StringValue.
            /// </summary>
            private int channel;
            private int adress;
            private string statusvalue;
            private int statusindex;

            public Popis()
            {
            }
            /// <summary>
            /// The entry is found by comparing row 0 columns 0 and 1 with channel and address as
            /// text, the way createresumedata stored them. If no entry matches, nothing is written.
            /// </summary>
            public void Update(int channel, int adress, string statusvalue, int statusindex)
            {
                this.statusvalue = statusvalue;
                this.adress = adress;
                this.statusindex = statusindex;
                this.channel = channel;
                foreach (string[,] cycle in Galsavel.FormMain.FormResume)
                {
                    if (cycle[0, 0] == channel.ToString())
                    {
                        if (cycle[0, 1] == adress.ToString())
                        {
                            // statusindex must be 0..7 to match the eight columns of the entry.
                            cycle[2, statusindex] = statusvalue;
                            return;
                        }
                    }
                }
            }
            /// <summary>
            /// Uses the same match as Update; with no match the list is left as it is.
            /// </summary>
            public void Remove(int channel, int adress)
            {
                this.adress = adress;
                this.channel = channel;
                foreach (string[,] cycle in Galsavel.FormMain.FormResume)
                {
                    if (cycle[0, 0] == channel.ToString())
                    {
                        if (cycle[0, 1] == adress.ToString())
                        {
                            // The loop returns right after removing from the list it is
                            // enumerating, so enumeration does not continue past the change. Only
                            // the first matching entry is removed.
                            Galsavel.FormMain.FormResume.Remove(cycle);
                            return;
                        }
                    }
                }
            }
            /// <summary>
            /// Returns the status passed to the last Update call, or null before any call.
            /// </summary>
            public string StringValue
            {
                get
                {
                    return this.statusvalue;
                }
            }
        }
	}
}
