/*
 * Runs a configuration and monitoring window for one Modbus station on one communication channel.
 * At load it reads identification, address, baud rate and the offline and start actions of 16
 * outputs from holding registers and fills the controls; afterwards a timer repaints output states
 * from register blocks cached per channel in FormMain.Blocks. Every direct bus access goes through
 * mDriver and the shared mStatus/mStatusItem pair, which CreateAndRegisterVariables rebuilds for
 * one register and CreateAndRegisterVariables100 for a run of registers just before each read or
 * write. Settings change by read-modify-write of bit fields in SetMaskValue, and output buttons
 * toggle bits through SetNegativeValue. The allowwrite flag is false while readsettings fills the
 * controls, so the guarded change handlers do not write back values that were just read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using System.Threading;
using Caldelio;

namespace Galsavel
{
    public partial class Form320 : Form
    {
        /// <summary>
        /// The one variable used for every direct single-register read and write; it is replaced by
        /// a new instance on each CreateAndRegisterVariables or CreateAndRegisterVariables100 call,
        /// so any reference held across such a call points at a stale object.
        /// </summary>
        private ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable mStatus;
        /// <summary>
        /// One variable per register of the last run built by CreateAndRegisterVariables100; index
        /// 0 is the first register of that run, so the same index means different registers in
        /// readmodule, readaddress, readbaudrate and readnastaveni.
        /// </summary>
        private ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable[] m100Variables;
        /// <summary>
        /// Updater item wrapping the current mStatus; it is the item handed to mDriver.UpdateItem
        /// and mDriver.WriteItem, and it is rebuilt together with mStatus.
        /// </summary>
        private ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItem mStatusItem;
        /// <summary>
        /// Passed in by the creator; used on close to call BlockRemove for this station and passed
        /// on to the register list windows.
        /// </summary>
        private FormTransferChannel frmTransfer;
        
        
        
        /// <summary>
        /// Modbus driver bound to the serial or TCP channel object selected by the channel index;
        /// created once in the constructor and reused for every register access of this form.
        /// </summary>
        private ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusUpdateDriver mDriver;
        /// <summary>
        /// Shared out-parameter for GetInt64 calls; SetMaskValue, SetNegativeValue and
        /// writealltoeeprom inspect its Quality after a read, so the last read in sequence decides
        /// what these checks see.
        /// </summary>
        private RuntimeValueAttributes attributes;
        
        /// <summary>
        /// Guards the settings change handlers: readsettings clears it while it sets combo box
        /// texts programmatically and sets it again at the end, so those handlers skip their writes
        /// during a refresh.
        /// </summary>
        private bool allowwrite = false;
        /// <summary>
        /// Index into FormMain.COMCHANNEL, the channel arrays of FormTransferChannel and
        /// FormMain.Blocks; it is captured once in the constructor from FormTransferChannel.kanal.
        /// </summary>
        private int channel = 0;
        /// <summary>
        /// Baud rate code kept in the high byte of register 3; codes 10 to 17 map to 1200 through
        /// 115200 in readbaudrate and CbBaudrate_SelectedIndexChanged.
        /// </summary>
        private int br = 0;
        /// <summary>
        /// Station number used in every Modbus request and as the key into FormMain.Blocks and
        /// FormMain.FormResume; it is set in Form320_Load, and Convert.ToByte throws when it is
        /// above 255.
        /// </summary>
        private int realadresamodulu320 = 0;
        /// <summary>
        /// Station address as reported by the device (low byte of register 3), compared with
        /// realadresamodulu320 to flag a mismatch in red.
        /// </summary>
        private int readadresamodulu320 = 0;
        /// <summary>
        /// Frame border width added to each fixed window size so the client area keeps its designed
        /// dimensions.
        /// </summary>
        private int bordersize = 0;

        /// <summary>
        /// Scratch value shared by SetMaskValue and readbaudrate; it holds the last register value
        /// read or written by those methods.
        /// </summary>
        private long longvalue = 0;
        /// <summary>
        /// Text restored when an edited value fails validation; it is shared by the new-address
        /// combo box and the offline time combo box, and each one's Enter handler overwrites it.
        /// </summary>
        private string lastvalue;

        /// <summary>
        /// The channel index is read before InitializeComponent and the driver is opened right
        /// after it, so the driver exists before Form320_Load issues its first request.
        /// </summary>
        public Form320(FormTransferChannel frmTransfer)
        {
            // Copied from a static field, so the form keeps the channel that was current at
            // construction even if that static changes later.
            channel = FormTransferChannel.kanal;
            this.frmTransfer = frmTransfer;
            // Builds the controls declared in the designer part, including the event wiring the
            // handlers below depend on.
            InitializeComponent();
            // Only binds the driver to the channel; no station address is needed yet, because
            // realadresamodulu320 is assigned later in Form320_Load.
            CreateAndOpenChannelAndDriver();
        }
        

        #region // init height and width

        /// <summary>
        /// Runs the startup sequence in a fixed order: window metrics, station address, a full
        /// settings read, the summary entry, then polling.
        /// </summary>
        private void Form320_Load(object sender, EventArgs e)
        {

            // Taken before readsettings because readusermode adds it to the fixed window sizes.
            bordersize = SystemInformation.FrameBorderSize.Width;
            // Must be assigned before readsettings, since every register request built there uses
            // it as the Modbus station number.
            realadresamodulu320 = FormTransferChannel.adress;

            // Reads all settings from the device; with allowwrite still false, the combo boxes it
            // fills do not trigger writes.
            readsettings();
            // Registers the summary entry before the timer starts, because each tick writes output
            // states into that entry.
            createresumedata();
            // Starts polling the cached blocks; the designer sets no Interval, so the Timer
            // default of 100 ms applies.
            ReadingTimer.Enabled = true;
        }

        #endregion // init height and width

        #region // set value on mask

        /// <summary>
        /// Overwrites only the bits of one register selected by mask: it reads the register, clears
        /// the masked bits, ORs in setvalue and writes the result back. Example: register 3 reads
        /// 0x0D05, mask 255 and setvalue 7 give (0x0D05 &amp; ~0xFF) | 7 = 0x0D07, keeping the high
        /// byte. setvalue is ORed in unmasked, so callers pass values that lie inside mask; mask 0
        /// with setvalue 0 rewrites the register unchanged.
        /// </summary>
        private void SetMaskValue(long mask, ushort setvalue, int adress) // u64 ve variable je mozne nastavit pres tenhle mask pouze jeden rejstrik z viacero v tomtez variablu
        {
            // Builds a fresh mStatus for the target register, so the read and the write below
            // address the same register.
            CreateAndRegisterVariables(adress);

            // The current register value is fetched first so that the bits outside mask are
            // preserved in the write.
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(0, out attributes);

            
            // The code treats bit value 2 of Quality as a failed read; in that case it warns and
            // returns before writing, so a stale or zero value is never merged and sent.
            bool alarm_quality = (((int)attributes.Quality & 2) == 2);

            if (alarm_quality)
            {
                string message = "Set error!";
                string caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                return;
            }
            
            // Clears the target field; for mask 0xFF00 and 0x1234 this yields 0x0034.
            longvalue &= ~mask;

            // Merges the new field; continuing the example, setvalue 0x0E00 gives 0x0E34.
            longvalue |= setvalue;
            
            // Stores the merged value in the variable using the same attributes just read, then
            // WriteItem sends it to the same register.
            mStatus.SetInt64Value((ValueSelection)1, longvalue, attributes);
            mDriver.WriteItem(mStatusItem);
        }

        #endregion // set value on mask

        #region // set negative action

        /// <summary>
        /// Toggles the bits of mask in register 4: set bits are cleared, otherwise the bits are
        /// set. Example with mask 0x0004: register value 0x0005 becomes 0x0001, and 0x0001 becomes
        /// 0x0005. The BToc handlers call it with one bit each.
        /// </summary>
        private void SetNegativeValue(long mask)
        {
            // Holds the form's monitor, the same lock readnastaveni takes, for the whole
            // read-toggle-write sequence.
            System.Threading.Monitor.Enter(this);
            
            // Register 4 is fixed here; the mask passed in only chooses the bit.
            CreateAndRegisterVariables(4);
            
            mDriver.UpdateItem(mStatusItem);

            long setvalue = 0;
            setvalue = mStatus.GetInt64(0, out attributes);
            // With a single-bit mask this tests whether that bit is set; with several bits, any
            // set bit makes all of them clear.
            if ((setvalue & mask) > 0)
            {
                setvalue &= ~mask;
            }
            else
            {
                setvalue |= mask;
            }

            // Writes only when the read had no error bit; on a failed read the toggle is silently
            // dropped, unlike SetMaskValue, which shows a message.
            if (((int)attributes.Quality & 2) != 2)
            {
                mStatus.SetInt64Value((ValueSelection)1, setvalue, attributes);
                mDriver.WriteItem(mStatusItem);
            }


            

            // Releases the monitor taken at the start; any new exit path between Enter and Exit
            // has to release it as well.
            System.Threading.Monitor.Exit(this);
           
        }

        #endregion // set negative action

        #region // open channel and driver


        /// <summary>
        /// Chooses how to reach the bus from the type text in FormMain.COMCHANNEL[channel,0] and
        /// attaches a new driver to the matching channel object; the timeout setting is then
        /// applied to whichever driver was created.
        /// </summary>
        private void CreateAndOpenChannelAndDriver()
        {


            #region ChannelAs Serial
            // A "Serial" entry binds the driver to the serial channel stored at the same index.
            if (FormMain.COMCHANNEL[channel,0] == "Serial")
            {

            
            mDriver = new ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusUpdateDriver();
            mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[channel];
            mDriver.InitDriver(null);
            }
            #endregion

            #region ChannelAs TCP Gate
            // "TCP Gate" and the plain "TCP" case below both bind to the TCP channel array; they
            // differ only in the text that selects them.
            if (FormMain.COMCHANNEL[channel,0] == "TCP Gate")
            {
                mDriver = new ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);

           }
            #endregion

            #region ChannelAs TCP

            // Exactly one of the three texts is expected; each branch replaces mDriver with a new
            // instance.
            if (FormMain.COMCHANNEL[channel,0] == "TCP")
            {
                mDriver = new ESG.RcWare.SCADA.Runtime.Drivers.Modbus.ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);

            }
            #endregion

            (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(FormTransferChannel.timeout);  // M320
            

        }

        #endregion // open channel and driver

        #region // register data

        /// <summary>
        /// Builds a fresh mStatus for one holding register of this station, read with the read
        /// holding registers function and written with the preset multiple registers function at
        /// the same offset, and registers it with the driver. Callers invoke it before each access
        /// because mStatus and mStatusItem are replaced every time.
        /// </summary>
        private void CreateAndRegisterVariables(int register)
        {
            // Each call starts from a new variable with initial value 0, so a GetInt64 before any
            // update returns that initial value, not the register.
            mStatus = new ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable("", "", ValueAccess.WriteRead, (long)0, Guid.Empty);
           

            UpdaterItemsList itemsToRegister = new UpdaterItemsList();

            ModbusHWAddress modbusPar = new ModbusHWAddress();
            // Convert.ToByte throws OverflowException for station numbers above 255, before
            // anything is registered.
            modbusPar.StationNumber = Convert.ToByte(realadresamodulu320);  // adresa M320
            modbusPar.AnalogType = AnalogType.UnsignedInt16;
            modbusPar.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
            // Read and write share this offset, which lets SetMaskValue read and rewrite one
            // register with one variable.
            modbusPar.ReadStartingAddress = register;          // Offset
            modbusPar.ReadQuantityInputs = 1;
            modbusPar.WriteStartingAddress = register;         // Offset
            // Writes use the multi-register function even for this single register.
            modbusPar.WriteFunctionCode = FunctionCode.WritePresetMultipleRegisters;

            mStatus.CommunicationParameters = modbusPar;

    
            
          
            // The item the driver is asked to update or write; callers use mStatusItem rather than
            // mStatus for bus operations.
            mStatusItem = new UpdaterItem(mStatus);

            itemsToRegister.Add(mStatusItem);

            // Registers the new item on every call; the method does not unregister earlier items.
            mDriver.RegisterData(itemsToRegister);
        }



        #endregion  Reading variable

        #region read variables

        #region create Read Variables
        /// <summary>
        /// Builds one variable per register from startadress to startadress + length - 1, plus a
        /// separate mStatus at startadress whose item is registered first. Callers then update only
        /// mStatusItem and read m100Variables, so their readings depend on the driver serving all
        /// registered items from that update. Example: (5, 5) creates entries for registers 5 to 9.
        /// </summary>
        private void CreateAndRegisterVariables100(int startadress, int length)
        {
            // The array is replaced on each call, so an index is only meaningful relative to the
            // startadress of the latest call.
            m100Variables = new Int64CommunicationVariable[length];
            UpdaterItemsList itemsToRegister = new UpdaterItemsList();
              
            for (int i = 0; i < length; i++)
            {

                // mStatus is created only for the first register and gets the same address object
                // as m100Variables[0] below.
                if (i == 0)
                {
                   
                    mStatus = new ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable("M200 Stavy", "", ValueAccess.WriteRead, (long)0, Guid.Empty);
                    
                }
                        
                m100Variables[i] = new ESG.RcWare.SCADA.Runtime.Shared.Data.Int64CommunicationVariable(i.ToString(), "", ValueAccess.WriteRead, (long)0, Guid.Empty);
             
                ModbusHWAddress modbusPar = new ModbusHWAddress();
                modbusPar.StationNumber = Convert.ToByte(realadresamodulu320);  // adresa M320
                modbusPar.AnalogType = AnalogType.UnsignedInt16;
                modbusPar.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
                // Element i reads register startadress + i.
                modbusPar.ReadStartingAddress = startadress+i;          // register adress


                // Each element requests the registers from its own offset to the end of the run:
                // with length 5, element 0 asks for 5 registers and element 4 for 1.
                modbusPar.ReadQuantityInputs = length-i;              // kolik registrv v tomto poli
                

                // mStatusItem is built from mStatus here, which makes it the block request that
                // callers pass to UpdateItem.
                if (i == 0)
                {
                    mStatus.CommunicationParameters = modbusPar;
                    mStatusItem = new UpdaterItem(mStatus);
                    itemsToRegister.Add(mStatusItem); 
                }


                // For i == 0 this is the same ModbusHWAddress instance already assigned to
                // mStatus.
                m100Variables[i].CommunicationParameters = modbusPar;


                ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItem aa = new ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItem(m100Variables[i]);
                    
                itemsToRegister.Add(aa);
                    
                    

            }


            // All items are registered in one call, with mStatusItem first in the list.
            mDriver.RegisterData(itemsToRegister);
        }


        #endregion //create Read variables 


        #region Read settings variable
        /// <summary>
        /// Refreshes every settings control from the device in a fixed order while writes are
        /// suppressed; it is called at load, by F5 and by the Refresh menu item, and after a
        /// successful initialization.
        /// </summary>
        private void readsettings()
        {
            // Cleared first so that combo box changes made by the read methods below do not reach
            // the guarded SelectedIndexChanged handlers as user edits.
            allowwrite = false;

           
            readfirmware();
                        
            readmodule();

            readaddress();

           
            readbaudrate();

            readusermode();


            readnastaveni();

            // The initialization group is disabled for every station address above 1, even in the
            // mode that shows it.
            if (realadresamodulu320 > 1)
            {
                GbInitialization.Enabled = false;
            }

            // Re-enables writes only after all reads are done; if a read throws, allowwrite stays
            // false and the guarded handlers keep skipping writes.
            allowwrite = true;
            
        }


        #endregion // Read settings variable

        #region read firmware
        /// <summary>
        /// Reads register 1 and shows it as decimal with hexadecimal in brackets, or "Read error!"
        /// when the read carries the error bit.
        /// </summary>
        private void readfirmware()
        {

            CreateAndRegisterVariables(1);

            // The item is updated twice in a row before the value is read.
            mDriver.UpdateItem(mStatusItem);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
           

            long value = mStatus.GetInt64(0, out attributes);
            // Same error test as in SetMaskValue: bit value 2 of Quality.
            if (((int)attributes.Quality & 2) == 2)
            {
                LbFirmware.Text = "Firmware: ";
                TbFirmwareHex.Text = "Read error!";
                return;
            }
            LbFirmware.Text = "Firmware: ";
            // Example: a value of 258 is shown as "258 (102)".
            TbFirmwareHex.Text = Convert.ToString(value) + " (" + String.Format("{0:X}", value) + ")";


        }

        #endregion // read firmware

        #region read module
        /// <summary>
        /// Reads register 0 and labels the station by it: 50 shows "M320", 53 shows "M325", and any
        /// other value is printed with a red background. No quality check is made here.
        /// </summary>
        private void readmodule()
        {

            // A run of one register at offset 0, so the value arrives in m100Variables[0].
            CreateAndRegisterVariables100(0, 1);

            mDriver.UpdateItem(mStatusItem); // M320

            RuntimeValueAttributes attributes;

            long value = m100Variables[0].GetInt64(0, out attributes);

            // 50 is 0x32, so the box reads "50 (32)"; 53 reads "53 (35)".
            if (value == 50)
            {
                LbModul.Text = "M320";
                TbModulHexa.Text = Convert.ToString(value) + " (" + String.Format("{0:X}", value) + ")";
                TbModulHexa.BackColor = System.Drawing.SystemColors.Control;
            }
            else if (value == 53)
            {
                LbModul.Text = "M325";
                TbModulHexa.Text = Convert.ToString(value) + " (" + String.Format("{0:X}", value) + ")";
                TbModulHexa.BackColor = System.Drawing.SystemColors.Control;
            }
            else
            {

                // LbModul keeps its previous text in this branch; at first load that is the
                // designer text "Modul:", which is also what the register list menu items then
                // receive.
                TbModulHexa.Text = Convert.ToString(value) + " (" + String.Format("{0:X}", value) + ")";
                TbModulHexa.BackColor = System.Drawing.Color.Red;
                
            }




        }


        #endregion read module

        #region read actual address and new address
        /// <summary>
        /// Reads registers 2 and 3: bit value 256 of register 2 marks the address as "(INIT)" in
        /// yellow; otherwise the address from register 3 is shown, in red when it differs from the
        /// station number this form talks to. It also sets the window title and seeds the
        /// new-address combo box.
        /// </summary>
        private void readaddress()
        {

            // Two registers from offset 2: m100Variables[0] is register 2 and m100Variables[1] is
            // register 3.
            CreateAndRegisterVariables100(2, 2);

            mDriver.UpdateItem(mStatusItem); // M320

            RuntimeValueAttributes attributes;



            long value1 = m100Variables[0].GetInt64(0, out attributes);
            long value2 = m100Variables[1].GetInt64(0, out attributes);


            // Only the low byte is the address; for register 3 = 0x0D05 this gives 5, and the high
            // byte (13) is the baud code read by readbaudrate.
            readadresamodulu320 = Convert.ToInt32(value2 & 255);


            // Example: register 2 = 0x0100 with address 5 shows "5 (INIT)" on yellow, and the
            // mismatch check below is skipped.
            if ((value1 & 256) > 0)
            {
                TbAddress.Text = Convert.ToString(readadresamodulu320) + " (INIT)";   // adresa M320
                TbAddress.BackColor = System.Drawing.Color.Yellow;
            }
            else
            {
                TbAddress.Text = Convert.ToString(readadresamodulu320);   // adresa M320
                TbAddress.BackColor = System.Drawing.SystemColors.Control;
                // Red means the device reports an address other than the station number used for
                // requests.
                if (!(readadresamodulu320 == realadresamodulu320))
                {
                    TbAddress.BackColor = System.Drawing.Color.Red;
                }

            }

            Form320 frm = this;
            // The title shows the configured station number, not the address read back.
            frm.Text = "M320 (" + Convert.ToString(realadresamodulu320) + ")";



            // Seeds the editable combo box with the address the device reports.
            CbNewAddress.Text = Convert.ToString(readadresamodulu320);
        }


        #endregion read actual address and new address

        #region read actual baudrate
        /// <summary>
        /// Reads register 3 and selects the baud text from its high byte; codes outside 10 to 17
        /// leave the selection unchanged and paint the box red.
        /// </summary>
        private void readbaudrate()
        {

            // Register 3 is read again here, separately from readaddress.
            CreateAndRegisterVariables100(3, 1);
            mDriver.UpdateItem(mStatusItem); // M320           
            CbBaudrate.BackColor = System.Drawing.SystemColors.Window;
            longvalue = m100Variables[0].GetInt64(0, out attributes);
            // 65280 is 0xFF00, so this extracts the high byte: 0x0D05 gives 0x0D = 13, shown as
            // "9600".
            br = Convert.ToInt16((longvalue & 65280) >> 8);
            // CbBaudrate is a drop-down list, so setting Text to one of its items selects that
            // item; allowwrite is false at this point, so the change handler does not write.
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
            else CbBaudrate.BackColor = System.Drawing.Color.Red;
          
        }
                


        #endregion // read actual baudrate

        #region read user mode

        /// <summary>
        /// Fixes the window size and shows or hides the baud, resize and initialization controls by
        /// the value of FormMain.heslo: 0 gives the compact 320x480 view, 1 the full 630x600 view
        /// with the initialization group, 2 the 630x480 view without it. Any other value leaves the
        /// designer layout as is.
        /// </summary>
        private void readusermode()
        {
            Form320 frm = this;
            // Equal minimum and maximum sizes stop the user from resizing; the resize icons switch
            // between fixed sizes instead.
            if (FormMain.heslo == 0)
            {
                System.Drawing.Size velikost = new System.Drawing.Size(320 + bordersize, 480 + bordersize);
                frm.MaximumSize = velikost;
                frm.MinimumSize = velikost;
                frm.Size = velikost;
                LBbaudrate.Visible = false;
                CbBaudrate.Visible = false;
                GbInitialization.Visible = false;
                PbMinSize.Visible = false;
                PbMaxSize.Visible = false;
            }
            // Only this mode makes the initialization group visible, and the extra 120 px of
            // height leave room for it below the settings groups.
            if (FormMain.heslo == 1)
            {
                System.Drawing.Size velikost = new System.Drawing.Size(630 + bordersize, 600 + bordersize);
                frm.MaximumSize = velikost;
                frm.MinimumSize = velikost;
                frm.Size = velikost;
                LBbaudrate.Visible = true;
                CbBaudrate.Visible = true;
                GbInitialization.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
            }
            // Same width as mode 1 but without the initialization group, so 480 px of height
            // suffice.
            if (FormMain.heslo == 2)
            {
                System.Drawing.Size velikost = new System.Drawing.Size(630 + bordersize, 480 + bordersize);
                frm.MaximumSize = velikost;
                frm.MinimumSize = velikost;
                frm.Size = velikost;
                LBbaudrate.Visible = true;
                CbBaudrate.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
                GbInitialization.Visible = false;
            }
        }

        #endregion  //read user mode

        #region read settings
        /// <summary>
        /// Loads the offline and start action combo boxes and the offline time from registers 5 to
        /// 9. For each output the value register first picks "OC On" or "OC Off", and the enable
        /// register then overwrites with "None" where its bit is clear. Example: register 5 =
        /// 0x0003 and register 6 = 0x0001 give OC1 "OC On", OC2 "OC Off" and OC3 to OC16 "None".
        /// </summary>
        private void readnastaveni()
        {
            // Takes the same monitor as SetNegativeValue, held until the last control is filled.
            System.Threading.Monitor.Enter(this);

            // Index mapping after this call: [0] register 5 offline enable bits, [1] register 6
            // offline values, [2] register 7 offline time, [3] register 8 start enable bits, [4]
            // register 9 start values.
            CreateAndRegisterVariables100(5, 5); // Actions, A start, A offline
            mDriver.UpdateItem(mStatusItem); // M320


            // Register 6: bit k set means output k+1 is switched on by the offline action, clear
            // means switched off.
            long value = m100Variables[1].GetInt64(0, out attributes);

            if ((value & 1) > 0) // mask = 1
            {
                CBofflineactionoc1.Text = "OC On";           
            }
            else
            {
                CBofflineactionoc1.Text = "OC Off";
            }
            if ((value & 2) > 0) // mask = 2
            {
                CBofflineactionoc2.Text = "OC On";
            }
            else
            {
                CBofflineactionoc2.Text = "OC Off";
            }
            if ((value & 4) > 0) // mask = 3
            {
                CBofflineactionoc3.Text = "OC On";
            }
            else
            {
                CBofflineactionoc3.Text = "OC Off";
            }
            if ((value & 8) > 0) // mask = 4
            {
                CBofflineactionoc4.Text = "OC On";
            }
            else
            {
                CBofflineactionoc4.Text = "OC Off";
            }
            if ((value & 16) > 0) // mask = 5
            {
                CBofflineactionoc5.Text = "OC On";
            }
            else
            {
                CBofflineactionoc5.Text = "OC Off";
            }
            if ((value & 32) > 0) // mask = 6
            {
                CBofflineactionoc6.Text = "OC On";
            }
            else
            {
                CBofflineactionoc6.Text = "OC Off";
            }
            if ((value & 64) > 0) // mask = 7
            {
                CBofflineactionoc7.Text = "OC On";
            }
            else
            {
                CBofflineactionoc7.Text = "OC Off";
            }
            if ((value & 128) > 0) // mask = 8
            {
                CBofflineactionoc8.Text = "OC On";
            }
            else
            {
                CBofflineactionoc8.Text = "OC Off";
            }
            if ((value & 256) > 0) // mask = 9
            {
                CBofflineactionoc9.Text = "OC On";
            }
            else
            {
                CBofflineactionoc9.Text = "OC Off";
            }
            if ((value & 512) > 0) // mask = 10
            {
                CBofflineactionoc10.Text = "OC On";
            }
            else
            {
                CBofflineactionoc10.Text = "OC Off";
            }
            if ((value & 1024) > 0) // mask = 11
            {
                CBofflineactionoc11.Text = "OC On";
            }
            else
            {
                CBofflineactionoc11.Text = "OC Off";
            }
            if ((value & 2048) > 0) // mask = 12
            {
                CBofflineactionoc12.Text = "OC On";
            }
            else
            {
                CBofflineactionoc12.Text = "OC Off";
            }
            if ((value & 4096) > 0) // mask = 13
            {
                CBofflineactionoc13.Text = "OC On";
            }
            else
            {
                CBofflineactionoc13.Text = "OC Off";
            }
            if ((value & 8192) > 0) // mask = 14
            {
                CBofflineactionoc14.Text = "OC On";
            }
            else
            {
                CBofflineactionoc14.Text = "OC Off";
            }
            if ((value & 16384) > 0) // mask = 15
            {
                CBofflineactionoc15.Text = "OC On";
            }
            else
            {
                CBofflineactionoc15.Text = "OC Off";
            }
            if ((value & 32768) > 0) // mask = 16
            {
                CBofflineactionoc16.Text = "OC On";
            }
            else
            {
                CBofflineactionoc16.Text = "OC Off";
            }



            // Register 5 decides whether an offline action exists at all; this pass must run after
            // the value pass above, or "None" would be overwritten.
            value = m100Variables[0].GetInt64(0, out attributes); // Actions
            
          
            if ((value & 1) == 0 ) // mask = 1
            {

                CBofflineactionoc1.Text = "None";
            }
            if ((value & 2) == 0) // mask = 2
            {

                CBofflineactionoc2.Text = "None";
            }
            if ((value & 4) == 0) // mask = 3
            {

                CBofflineactionoc3.Text = "None";
            }
            if ((value & 8) == 0) // mask = 4
            {

                CBofflineactionoc4.Text = "None";
            }
            if ((value & 16) == 0) // mask = 5
            {

                CBofflineactionoc5.Text = "None";
            }
            if ((value & 32) == 0) // mask = 6
            {

                CBofflineactionoc6.Text = "None";
            }
            if ((value & 64) == 0) // mask = 7
            {

                CBofflineactionoc7.Text = "None";
            }
            if ((value & 128) == 0) // mask = 8
            {

                CBofflineactionoc8.Text = "None";
            }
            if ((value & 256) == 0) // mask = 9
            {

                CBofflineactionoc9.Text = "None";
            }

            if ((value & 512) == 0) // mask = 10
            {

                CBofflineactionoc10.Text = "None";
            }
            if ((value & 1024) == 0) // mask = 11
            {

                CBofflineactionoc11.Text = "None";
            }
            if ((value & 2048) == 0) // mask = 12
            {

                CBofflineactionoc12.Text = "None";
            }
            if ((value & 4096) == 0) // mask = 13
            {

                CBofflineactionoc13.Text = "None";
            }
            if ((value & 8192) == 0) // mask = 14
            {

                CBofflineactionoc14.Text = "None";
            }
            if ((value & 16384) == 0) // mask = 15
            {

                CBofflineactionoc15.Text = "None";
            }
            if ((value & 32768) == 0) // mask = 16
            {

                CBofflineactionoc16.Text = "None";
            }


            // Start actions read these combobox
            long value1 = m100Variables[4].GetInt64(0, out attributes);

            // Register 9 gives the on or off state of each start action, bit k for output k+1,
            // decoded the same way as register 6.
            if ((value1 & 1) > 0) // mask = 1
            {
                CBStartactionoc1.Text = "OC On";
            }
            else
            {
                CBStartactionoc1.Text = "OC Off";
            }
            if ((value1 & 2) > 0) // mask = 2
            {
                CBStartactionoc2.Text = "OC On";
            }
            else
            {
                CBStartactionoc2.Text = "OC Off";
            }
            if ((value1 & 4) > 0) // mask = 3
            {
                CBStartactionoc3.Text = "OC On";
            }
            else
            {
                CBStartactionoc3.Text = "OC Off";
            }
            if ((value1 & 8) > 0) // mask = 4
            {
                CBStartactionoc4.Text = "OC On";
            }
            else
            {
                CBStartactionoc4.Text = "OC Off";
            }
            if ((value1 & 16) > 0) // mask = 5
            {
                CBStartactionoc5.Text = "OC On";
            }
            else
            {
                CBStartactionoc5.Text = "OC Off";
            }
            if ((value1 & 32) > 0) // mask = 6
            {
                CBStartactionoc6.Text = "OC On";
            }
            else
            {
                CBStartactionoc6.Text = "OC Off";
            }
            if ((value1 & 64) > 0) // mask = 7
            {
                CBStartactionoc7.Text = "OC On";
            }
            else
            {
                CBStartactionoc7.Text = "OC Off";
            }
            if ((value1 & 128) > 0) // mask = 8
            {
                CBStartactionoc8.Text = "OC On";
            }
            else
            {
                CBStartactionoc8.Text = "OC Off";
            }
            if ((value1 & 256) > 0) // mask = 9
            {
                CBStartactionoc9.Text = "OC On";
            }
            else
            {
                CBStartactionoc9.Text = "OC Off";
            }
            if ((value1 & 512) > 0) // mask = 10
            {
                CBStartactionoc10.Text = "OC On";
            }
            else
            {
                CBStartactionoc10.Text = "OC Off";
            }
            if ((value1 & 1024) > 0) // mask = 11
            {
                CBStartactionoc11.Text = "OC On";
            }
            else
            {
                CBStartactionoc11.Text = "OC Off";
            }
            if ((value1 & 2048) > 0) // mask = 12
            {
                CBStartactionoc12.Text = "OC On";
            }
            else
            {
                CBStartactionoc12.Text = "OC Off";
            }
            if ((value1 & 4096) > 0) // mask = 13
            {
                CBStartactionoc13.Text = "OC On";
            }
            else
            {
                CBStartactionoc13.Text = "OC Off";
            }
            if ((value1 & 8192) > 0) // mask = 14
            {
                CBStartactionoc14.Text = "OC On";
            }
            else
            {
                CBStartactionoc14.Text = "OC Off";
            }
            if ((value1 & 16384) > 0) // mask = 15
            {
                CBStartactionoc15.Text = "OC On";
            }
            else
            {
                CBStartactionoc15.Text = "OC Off";
            }
            if ((value1 & 32768) > 0) // mask = 16
            {
                CBStartactionoc16.Text = "OC On";
            }
            else
            {
                CBStartactionoc16.Text = "OC Off";
            }


            // Register 8 is the start action enable mask, applied after the values just as
            // register 5 is for offline actions.
            value1 = m100Variables[3].GetInt64(0, out attributes); // Start actions

            if ((value1 & 1) == 0) // mask = 1
            {
                CBStartactionoc1.Text = "None";
            }
            if ((value1 & 2) == 0) // mask = 2
            {
                CBStartactionoc2.Text = "None";
            }
            if ((value1 & 4) == 0) // mask = 3
            {
                CBStartactionoc3.Text = "None";
            }
            if ((value1 & 8) == 0) // mask = 4
            {
                CBStartactionoc4.Text = "None";
            }
            if ((value1 & 16) == 0) // mask = 5
            {
                CBStartactionoc5.Text = "None";
            }
            if ((value1 & 32) == 0) // mask = 6
            {
                CBStartactionoc6.Text = "None";
            }
            if ((value1 & 64) == 0) // mask = 7
            {
                CBStartactionoc7.Text = "None";
            }
            if ((value1 & 128) == 0) // mask = 8
            {
                CBStartactionoc8.Text = "None";
            }
            if ((value1 & 256) == 0) // mask = 9
            {
                CBStartactionoc9.Text = "None";
            }

            if ((value1 & 512) == 0) // mask = 10
            {
                CBStartactionoc10.Text = "None";
            }
            if ((value1 & 1024) == 0) // mask = 11
            {
                CBStartactionoc11.Text = "None";
            }
            if ((value1 & 2048) == 0) // mask = 12
            {
                CBStartactionoc12.Text = "None";
            }
            if ((value1 & 4096) == 0) // mask = 13
            {
                CBStartactionoc13.Text = "None";
            }
            if ((value1 & 8192) == 0) // mask = 14
            {
                CBStartactionoc14.Text = "None";
            }
            if ((value1 & 16384) == 0) // mask = 15
            {
                CBStartactionoc15.Text = "None";
            }
            if ((value1 & 32768) == 0) // mask = 16
            {
                CBStartactionoc16.Text = "None";
            }

            // Offline time
            value1 = m100Variables[2].GetInt64(0, out attributes);
            // The whole register 7 is shown in decimal, with no masking.
            CBofflineactiontime.Text = Convert.ToString(value1);

            // Releases the monitor taken at the start of the method.
            System.Threading.Monitor.Exit(this);
        }


        #endregion // Read settings

        #endregion Read variables


        #region write and save to eeprom
        /// <summary>
        /// Requests the EEPROM save by setting bit 0 of register 2, then rewrites register 3 with
        /// its current contents and reports completion; polling is paused meanwhile and resumed on
        /// both exit paths.
        /// </summary>
        private void writealltoeeprom()
        {
            // Stopped so no tick runs while the message boxes below are open.
            ReadingTimer.Enabled = false;
            // Mask 1 with value 1 sets bit 0 of register 2 and keeps all other bits.
            SetMaskValue(1, 0x01, 2);   //write to eeprom
            // mStatus is still the variable SetMaskValue just used, so this re-reads the
            // attributes of that read; on an error SetMaskValue has already shown its message and
            // written nothing.
            mStatus.GetInt64(0, out attributes);
            if (((int)attributes.Quality & 2) == 2)
            {
                ReadingTimer.Enabled = true;
                return;
            }
            // Mask 0 clears nothing and setvalue 0 adds nothing, so register 3 is read and written
            // back unchanged.
            SetMaskValue(0, 0x00, 3);
            string message = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
            string caption = "Writing to EEPROM finished";
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            DialogResult result;
            result = MessageBox.Show(message, caption, buttons);
            // Polling resumes only after the user closes the message box.
            ReadingTimer.Enabled = true;
        }
        #endregion // write and save to eeprom

        #region // dispose channel

        /// <summary>
        /// Stops polling first so no tick touches controls or the summary entry while teardown
        /// runs, then releases this station's block and removes its summary entry.
        /// </summary>
        private void Form320_FormClosed(object sender, FormClosedEventArgs e)
        {
            ReadingTimer.Enabled = false;

            // Hands this station number to the transfer channel object's BlockRemove.
            frmTransfer.BlockRemove(realadresamodulu320);
            Popis mod = new Popis();
            // Removes the entry added in createresumedata; a new Popis object carries no state, so
            // creating one here is enough.
            mod.Remove( channel, realadresamodulu320);
                       
        }

        #endregion // dispose channel

        #region KEYS

        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form even when a child
        /// control has focus.
        /// </summary>
        private void Form320_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 matches the Refresh menu item and F8 the Write all to eeprom item.
            if (e.KeyCode == Keys.F5)
            {
                readsettings();
            }

            if (e.KeyCode == Keys.F8)
            {
                writealltoeeprom();
            }




        }

        #endregion KEYS



        #region DATA RESUM


        /// <summary>
        /// Adds a 3 x 16 string table describing this station to FormMain.FormResume: row 0 holds
        /// channel, station number, the type text "M320" and the output count "16"; row 1 holds the
        /// labels DO1 to DO16; row 2 is left empty and is filled with "1" or "0" per output by each
        /// timer tick.
        /// </summary>
        private void createresumedata()
        {
            // Row 0 uses only its first four columns; Popis matches entries by comparing [0,0] and
            // [0,1] as strings.
            string[,] meteo = new string[3, 16];      // [index,adress] 3 je pocet radek
            meteo[0, 0] = channel.ToString();
            meteo[0, 1] = realadresamodulu320.ToString();
            meteo[0, 2] = "M320";
            // The output count is stored as text to match the string table.
            meteo[0, 3] = "16";

            meteo[1, 0] = "DO1";
            meteo[1, 1] = "DO2";
            meteo[1, 2] = "DO3";
            meteo[1, 3] = "DO4";
            meteo[1, 4] = "DO5";
            meteo[1, 5] = "DO6";
            meteo[1, 6] = "DO7";
            meteo[1, 7] = "DO8";
            meteo[1, 8] = "DO9";
            meteo[1, 9] = "DO10";
            meteo[1, 10] = "DO11";
            meteo[1, 11] = "DO12";
            meteo[1, 12] = "DO13";
            meteo[1, 13] = "DO14";
            meteo[1, 14] = "DO15";
            meteo[1, 15] = "DO16";
                      
            // Added without checking for an existing entry with the same channel and station.
            FormMain.FormResume.Add(meteo);
        }

        #endregion DATA RESUM


        #region Menu Main

        /// <summary>
        /// Opens an independent, non-modal graph window on each click.
        /// </summary>
        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            graph_demo.FormGraph frm = new graph_demo.FormGraph();
            frm.Show();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        /// <summary>
        /// Opens the register list window with the type label, station and channel; the last
        /// argument is false here and true in the Open register list handler.
        /// </summary>
        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // LbModul.Text is whatever readmodule last set: "M320", "M325" or the designer text
            // for unrecognised values.
            FormRegisterList frmRegList = new FormRegisterList(frmTransfer, LbModul.Text, realadresamodulu320, channel, false);
            frmRegList.Show();
        }
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            readsettings();
        }

        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same window as the create command, with the last argument true.
            FormRegisterList frmRegList = new FormRegisterList(frmTransfer, LbModul.Text, realadresamodulu320, channel, true);
            frmRegList.Show();

        }


        #endregion // Menu Main

        #region Resize window

        /// <summary>
        /// Switches to the wide layout: 630x480 for every mode, enlarged to 630x600 with the
        /// initialization group when FormMain.heslo is 1. Both icons sit at the same position, so
        /// swapping their visibility makes the other one clickable.
        /// </summary>
        private void PbMaxSize_Click(object sender, EventArgs e)
        {
            Form320 frm = this;
            
            // Minimum and maximum are set to the same size before Size so the window cannot be
            // resized by the user.
            System.Drawing.Size velikost1 = new System.Drawing.Size(630 + bordersize, 480 + bordersize);
            frm.MinimumSize = velikost1;
            frm.MaximumSize = velikost1;
            frm.Size = velikost1;
            PbMaxSize.Visible = false;
            PbMinSize.Visible = true;

            // Only mode 1 gets the extra height and the initialization group, matching
            // readusermode.
            if (FormMain.heslo == 1)
            {
                System.Drawing.Size velikost2 = new System.Drawing.Size(630 + bordersize, 600 + bordersize);
                frm.MinimumSize = velikost2;
                frm.MaximumSize = velikost2;
                frm.Size = velikost2;
                GbInitialization.Visible = true;
            }
         }
        /// <summary>
        /// Returns to the 320x480 compact layout in every mode, hides the initialization group and
        /// offers the enlarge icon again.
        /// </summary>
        private void PbMinSize_Click(object sender, EventArgs e)
        {
            Form320 frm = this;
            System.Drawing.Size velikost = new System.Drawing.Size(320 + bordersize, 480 + bordersize);
            frm.MinimumSize = velikost;
            frm.MaximumSize = velikost;
            frm.Size = velikost;
            PbMaxSize.Visible = true;
            PbMinSize.Visible = false;
            GbInitialization.Visible = false;
        }

        #endregion

        #region Reading Timer
        /// <summary>
        /// Looks up one register's cached value in FormMain.Blocks for a channel and station. Each
        /// block is a long[,] where row 0 holds station [0,0], first register [0,1], count [0,2]
        /// and error flag [0,3]; row 1 holds the values and row 2 values converted to text. Fields
        /// keep their previous contents when no block covers the requested register (zero after
        /// construction).
        /// </summary>
        private class Register
        {

            private int channel;
            private int adress;
            private int register;

            private long longvalue;

            private string stringvalue;
            private int errorvalue;

            /// <summary>
            /// Scans the blocks of the given channel and stops at the first one for this station
            /// that covers the register.
            /// </summary>
            public Register(int channel, int adress, int register)
            {

                this.adress = adress;
                this.register = register;
                this.channel = channel;


                // The loop visits every block of the channel; blocks for other stations are
                // skipped by the station test.
                foreach (long[,] a in FormMain.Blocks[this.channel])
                {
                    if (a[0, 0] == Convert.ToInt64(adress))
                    {
                        // The block covers first to first + length - 1. Example: first 0 and
                        // length 12 accept registers 0 to 11.
                        if ((a[0, 1] <= register) & (register < a[0, 2] + a[0, 1]))
                        {
                            // The column is the offset within the block: with first register 3,
                            // register 5 is read from column 2.
                            longvalue = a[1, register - a[0, 1]];
                            stringvalue = Convert.ToString(a[2, register - a[0, 1]]);
                            // The error flag belongs to the whole block, so every register in a
                            // failed block reports it.
                            errorvalue = Convert.ToInt32(a[0, 3]);
                            break;
                        }
                    }
                }
            }

           /// <summary>
           /// Re-reads the same object for another register, using the channel argument for the
           /// lookup without storing it. With no matching block the values of the previous lookup
           /// remain, which the timer sees because it reuses one instance.
           /// </summary>
           public void Update(int channel, int adress, int register)
            {

                this.adress = adress;
                this.register = register;
              

                // Same lookup as the constructor, repeated so one instance can serve several
                // registers per tick.
                foreach (long[,] a in FormMain.Blocks[channel])
                {
                    if (a[0, 0] == Convert.ToInt64(adress))
                    {
                        if ((a[0, 1] <= register) & (register < a[0, 2] + a[0, 1]))
                        {
                            longvalue = a[1, register - a[0, 1]];
                            stringvalue = Convert.ToString(a[2, register - a[0, 1]]);
                            errorvalue = Convert.ToInt32(a[0, 3]);
                            break;
                        }
                    }
                }
            }

           /// <summary>
           /// Read-only views of the values from the last lookup.
           /// </summary>
           public long LongValue { get { return longvalue; } }
            public string StringValue { get { return stringvalue; } }
            public int ErrorValue { get { return errorvalue; } }
        }

        /// <summary>
        /// Finds this station's table in FormMain.FormResume by channel and station number, both
        /// compared as text, and either writes one output state into row 2 or removes the whole
        /// table.
        /// </summary>
        private class Popis
        {
            private int channel;
            private int adress;

            private string statusvalue;
            private int statusindex;

            /// <summary>
            /// Writes statusvalue into row 2, column statusindex, of the first matching table;
            /// statusindex must be 0 to 15, the width of the table.
            /// </summary>
            public void Update(int channel, int adress, string statusvalue, int statusindex)
            {
                this.statusvalue = statusvalue;
                this.adress = adress;
                this.statusindex = statusindex;
                this.channel = channel;

                // Matching compares [0,0] and [0,1] with ToString of the arguments, the same
                // format createresumedata stored.
                foreach (string[,] prvek in FormMain.FormResume)
                {
                    if (prvek[0, 0] == channel.ToString())
                    {
                        if (prvek[0, 1] == adress.ToString())
                        {
                            // Writes into the array object held in the list, so no re-insertion is
                            // needed.
                            prvek[2, statusindex] = statusvalue;
                            break;
                        }
                    }
                }


            }

            /// <summary>
            /// Removes the first table whose channel and station match; nothing happens when none
            /// matches.
            /// </summary>
            public void Remove(int channel, int adress)
            {
               
                this.adress = adress;
                this.channel = channel;

                foreach (string[,] prvek in FormMain.FormResume)
                {
                    if (prvek[0, 0] == channel.ToString())
                    {
                        if (prvek[0, 1] == adress.ToString())
                        {

                            // The break right after Remove ends the loop, so the enumeration does
                            // not continue over the modified collection.
                            FormMain.FormResume.Remove(prvek);
                            break;
                        }
                    }
                }


            }

            public string StringValue { get { return statusvalue; } }
        }

        /// <summary>
        /// Repaints the form from the blocks cached in FormMain.Blocks without a bus request:
        /// register 3 gives the connection text and the INIT label, register 5 colours the 16 BToc
        /// buttons and the summary row, register 11 the manual buttons and register 12 the value
        /// buttons. Bit k of each register maps to output k+1.
        /// </summary>
        private void ReadingTimer_Tick(object sender, EventArgs e)
        {
            #region STATUS
            // One Register instance serves every register this tick; its constructor reads
            // register 3.
            Register sta = new Register( channel, realadresamodulu320, 3);
            Popis popisstatus = new Popis();

             // An error flag of 1 on the block holding register 3 shows "Disconnected!"; any other
             // value shows "Connected...".
             if (sta.ErrorValue == 1)
            {
                toolStripStatusSTATUS.Text = "Disconnected!";
            }
            else
            {
                toolStripStatusSTATUS.Text = "Connected...";
            }

            // Bit value 256 of register 3 shows or hides the INIT status label.
            if ((sta.LongValue & 256 )== 0)
            {
                toolStripStatusINIT.Visible = false;
            }else
            {
                toolStripStatusINIT.Visible = true;
            }

            #endregion STATUS

            #region Digital inputs 
            // Digital_inputs is the same object as sta, so Update replaces the register 3 values;
            // if no block covers register 5, the register 3 values stay in place.
            Register Digital_inputs = sta;
            Digital_inputs.Update(channel, realadresamodulu320, 5);

            // Each bit sets a button colour and writes "1" or "0" into column k of this station's
            // summary row; Color.Empty falls back to the parent's colour.
            if ((Digital_inputs.LongValue & 1) > 0)
            {
                BToc1.BackColor = System.Drawing.Color.LightGreen;  
                popisstatus.Update(channel, realadresamodulu320, "1",0);
            }
            else
            {
                BToc1.BackColor = System.Drawing.Color.Empty; 
                popisstatus.Update(channel, realadresamodulu320, "0",0);
            }
            if ((Digital_inputs.LongValue & 2) > 0)
            {
                BToc2.BackColor = System.Drawing.Color.LightGreen;      
                popisstatus.Update(channel, realadresamodulu320, "1",1);
            }
            else
            {
                BToc2.BackColor = System.Drawing.Color.Empty;
                popisstatus.Update(channel, realadresamodulu320, "0",1);
            }
            if ((Digital_inputs.LongValue & 4) > 0)
            {
                BToc3.BackColor = System.Drawing.Color.LightGreen;
                popisstatus.Update(channel, realadresamodulu320, "1", 2);
            }
            else
            {
                BToc3.BackColor = System.Drawing.Color.Empty;
                popisstatus.Update(channel, realadresamodulu320, "0", 2);
            }
            if ((Digital_inputs.LongValue & 8) > 0)
            {
                 BToc4.BackColor = System.Drawing.Color.LightGreen;
                 popisstatus.Update(channel, realadresamodulu320, "1", 3);
            }
            else
            {
                BToc4.BackColor = System.Drawing.Color.Empty;
                popisstatus.Update(channel, realadresamodulu320, "0", 3);
            }
            if ((Digital_inputs.LongValue & 16) > 0)
            {
                BToc5.BackColor = System.Drawing.Color.LightGreen;
                popisstatus.Update(channel, realadresamodulu320, "1", 4);
            }
            else
            {
                BToc5.BackColor = System.Drawing.Color.Empty;
                popisstatus.Update(channel, realadresamodulu320, "0", 4);
            }
            if ((Digital_inputs.LongValue & 32) > 0)
            {
                BToc6.BackColor = System.Drawing.Color.LightGreen;
                popisstatus.Update(channel, realadresamodulu320, "1", 5);
            }
            else
            {
                BToc6.BackColor = System.Drawing.Color.Empty;
                popisstatus.Update(channel, realadresamodulu320, "0", 5);
            }
            if ((Digital_inputs.LongValue & 64) > 0)
            {
                BToc7.BackColor = System.Drawing.Color.LightGreen;
                popisstatus.Update(channel, realadresamodulu320, "1", 6);
            }
            else
            {
                BToc7.BackColor = System.Drawing.Color.Empty;
                popisstatus.Update(channel, realadresamodulu320, "0", 6);
            }
            if ((Digital_inputs.LongValue & 128) > 0)
            {
                BToc8.BackColor = System.Drawing.Color.LightGreen;
                popisstatus.Update(channel, realadresamodulu320, "1", 7);
            }
            else
            {
                BToc8.BackColor = System.Drawing.Color.Empty;
                popisstatus.Update(channel, realadresamodulu320, "0", 7);
            }
            if ((Digital_inputs.LongValue & 256) > 0)
            {
                BToc9.BackColor = System.Drawing.Color.LightGreen;
                popisstatus.Update(channel, realadresamodulu320, "1", 8);
            }
            else
            {
                BToc9.BackColor = System.Drawing.Color.Empty;
                popisstatus.Update(channel, realadresamodulu320, "0", 8);
            }

            if ((Digital_inputs.LongValue & 512) > 0)
            {
                BToc10.BackColor = System.Drawing.Color.LightGreen;
                popisstatus.Update(channel, realadresamodulu320, "1", 9);
            }
            else
            {
                BToc10.BackColor = System.Drawing.Color.Empty;
                popisstatus.Update(channel, realadresamodulu320, "0", 9);
            }
            if ((Digital_inputs.LongValue & 1024) > 0)
            {
                BToc11.BackColor = System.Drawing.Color.LightGreen;
                popisstatus.Update(channel, realadresamodulu320, "1", 10);
            }
            else
            {
                BToc11.BackColor = System.Drawing.Color.Empty;
                popisstatus.Update(channel, realadresamodulu320, "0", 10);
            }
            if ((Digital_inputs.LongValue & 2048) > 0)
            {
                BToc12.BackColor = System.Drawing.Color.LightGreen;
                popisstatus.Update(channel, realadresamodulu320, "1", 11);
            }
            else
            {
                BToc12.BackColor = System.Drawing.Color.Empty;
                popisstatus.Update(channel, realadresamodulu320, "0", 11);
            }
            if ((Digital_inputs.LongValue & 4096) > 0)
            {
                BToc13.BackColor = System.Drawing.Color.LightGreen;
                popisstatus.Update(channel, realadresamodulu320, "1", 12);
            }
            else
            {
                BToc13.BackColor = System.Drawing.Color.Empty;
                popisstatus.Update(channel, realadresamodulu320, "0", 12);
            }
            if ((Digital_inputs.LongValue & 8192) > 0)
            {
                BToc14.BackColor = System.Drawing.Color.LightGreen;
                popisstatus.Update(channel, realadresamodulu320, "1", 13);
            }
            else
            {
                BToc14.BackColor = System.Drawing.Color.Empty;
                popisstatus.Update(channel, realadresamodulu320, "0", 13);
            }
            if ((Digital_inputs.LongValue & 16384) > 0)
            {
                BToc15.BackColor = System.Drawing.Color.LightGreen;
                popisstatus.Update(channel, realadresamodulu320, "1", 14);
            }
            else
            {
                BToc15.BackColor = System.Drawing.Color.Empty;
                popisstatus.Update(channel, realadresamodulu320, "0", 14);
            }
            if ((Digital_inputs.LongValue & 32768) > 0)
            {
                BToc16.BackColor = System.Drawing.Color.LightGreen;
                popisstatus.Update(channel, realadresamodulu320, "1", 15);
            }
            else
            {
                BToc16.BackColor = System.Drawing.Color.Empty;
                popisstatus.Update(channel, realadresamodulu320, "0", 15);
            }

            #endregion Digital inputs 

            #region Manual_oc

            // Again the same object, now loaded with register 11; the manual buttons are only
            // coloured, and the summary row is not touched.
            Register Manual_oc = sta;
            Manual_oc.Update(channel, realadresamodulu320, 11);
            if ((Manual_oc.LongValue & 1) > 0)
            {
                BtmanualOC1.BackColor = System.Drawing.Color.LightGreen;
             }
            else
            {
                BtmanualOC1.BackColor = System.Drawing.Color.Empty;
             }
            if ((Manual_oc.LongValue & 2) > 0)
            {
                BtmanualOC2.BackColor = System.Drawing.Color.LightGreen;
                 }
            else
            {
                BtmanualOC2.BackColor = System.Drawing.Color.Empty;
               }
            if ((Manual_oc.LongValue & 4) > 0)
            {
                BtmanualOC3.BackColor = System.Drawing.Color.LightGreen;
                 }
            else
            {
                BtmanualOC3.BackColor = System.Drawing.Color.Empty;
               }
            if ((Manual_oc.LongValue & 8) > 0)
            {
                BtmanualOC4.BackColor = System.Drawing.Color.LightGreen;
             }
            else
            {
                BtmanualOC4.BackColor = System.Drawing.Color.Empty;
               }
            if ((Manual_oc.LongValue & 16) > 0)
            {
                 BtmanualOC5.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                BtmanualOC5.BackColor = System.Drawing.Color.Empty;
               }
            if ((Manual_oc.LongValue & 32) > 0)
            {
                BtmanualOC6.BackColor = System.Drawing.Color.LightGreen;
                 }
            else
            {
                BtmanualOC6.BackColor = System.Drawing.Color.Empty;
               }
            if ((Manual_oc.LongValue & 64) > 0)
            {
                BtmanualOC7.BackColor = System.Drawing.Color.LightGreen;
                 }
            else
            {
                BtmanualOC7.BackColor = System.Drawing.Color.Empty;
               }
            if ((Manual_oc.LongValue & 128) > 0)
            {
                 BtmanualOC8.BackColor = System.Drawing.Color.LightGreen;
                 }
            else
            {
                BtmanualOC8.BackColor = System.Drawing.Color.Empty;
               }
            if ((Manual_oc.LongValue & 256) > 0)
            {
                BtmanualOC9.BackColor = System.Drawing.Color.LightGreen;
                }
            else
            {
                BtmanualOC9.BackColor = System.Drawing.Color.Empty;
              }
            if ((Manual_oc.LongValue & 512) > 0)
            {
                BtmanualOC10.BackColor = System.Drawing.Color.LightGreen;
                 }
            else
            {
                BtmanualOC10.BackColor = System.Drawing.Color.Empty;
              }
            if ((Manual_oc.LongValue & 1024) > 0)
            {
                BtmanualOC11.BackColor = System.Drawing.Color.LightGreen;
                }
            else
            {
                BtmanualOC11.BackColor = System.Drawing.Color.Empty;
              }
            if ((Manual_oc.LongValue & 2048) > 0)
            {
                BtmanualOC12.BackColor = System.Drawing.Color.LightGreen;
                }
            else
            {
                BtmanualOC12.BackColor = System.Drawing.Color.Empty;
              }
            if ((Manual_oc.LongValue & 4096) > 0)
            {
                BtmanualOC13.BackColor = System.Drawing.Color.LightGreen;
                }
            else
            {
                BtmanualOC13.BackColor = System.Drawing.Color.Empty;
              }
            if ((Manual_oc.LongValue & 8192) > 0)
            {
                BtmanualOC14.BackColor = System.Drawing.Color.LightGreen;
                }
            else
            {
                BtmanualOC14.BackColor = System.Drawing.Color.Empty;
              }
            if ((Manual_oc.LongValue & 16384) > 0)
            {
                BtmanualOC15.BackColor = System.Drawing.Color.LightGreen;
                 }
            else
            {
                BtmanualOC15.BackColor = System.Drawing.Color.Empty;
              }
            if ((Manual_oc.LongValue & 32768) > 0)
            {
                BtmanualOC16.BackColor = System.Drawing.Color.LightGreen;
                 }
            else
            {
                BtmanualOC16.BackColor = System.Drawing.Color.Empty;
              }


            #endregion   Manual_oc

            #region Read Do value

            // Last reuse of the same object, with register 12; these buttons have no click
            // handlers, they only display the bits.
            Register Do_value = sta;
            Do_value.Update(channel, realadresamodulu320, 12);

            if ((Do_value.LongValue & 1) > 0)
            {
                BtValueOC1.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                BtValueOC1.BackColor = System.Drawing.Color.Empty;
            }
            if ((Do_value.LongValue & 2) > 0)
            {
                BtValueOC2.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                BtValueOC2.BackColor = System.Drawing.Color.Empty;
            }
            if ((Do_value.LongValue & 4) > 0)
            {
                BtValueOC3.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                BtValueOC3.BackColor = System.Drawing.Color.Empty;
            }
            if ((Do_value.LongValue & 8) > 0)
            {
                BtValueOC4.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                BtValueOC4.BackColor = System.Drawing.Color.Empty;
            }
            if ((Do_value.LongValue & 16) > 0)
            {
                BtValueOC5.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                BtValueOC5.BackColor = System.Drawing.Color.Empty;
            }
            if ((Do_value.LongValue & 32) > 0)
            {
                BtValueOC6.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                BtValueOC6.BackColor = System.Drawing.Color.Empty;
            }
            if ((Do_value.LongValue & 64) > 0)
            {
                BtValueOC7.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                BtValueOC7.BackColor = System.Drawing.Color.Empty;
            }
            if ((Do_value.LongValue & 128) > 0)
            {
                BtValueOC8.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                BtValueOC8.BackColor = System.Drawing.Color.Empty;
            }
            if ((Do_value.LongValue & 256) > 0)
            {
                BtValueOC9.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                BtValueOC9.BackColor = System.Drawing.Color.Empty;
            }
            if ((Do_value.LongValue & 512) > 0)
            {
                BtValueOC10.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                BtValueOC10.BackColor = System.Drawing.Color.Empty;
            }
            if ((Do_value.LongValue & 1024) > 0)
            {
                BtValueOC11.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                BtValueOC11.BackColor = System.Drawing.Color.Empty;
            }
            if ((Do_value.LongValue & 2048) > 0)
            {
                BtValueOC12.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                BtValueOC12.BackColor = System.Drawing.Color.Empty;
            }
            if ((Do_value.LongValue & 4096) > 0)
            {
                BtValueOC13.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                BtValueOC13.BackColor = System.Drawing.Color.Empty;
            }
            if ((Do_value.LongValue & 8192) > 0)
            {
                BtValueOC14.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                BtValueOC14.BackColor = System.Drawing.Color.Empty;
            }
            if ((Do_value.LongValue & 16384) > 0)
            {
                BtValueOC15.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                BtValueOC15.BackColor = System.Drawing.Color.Empty;
            }
            if ((Do_value.LongValue & 32768) > 0)
            {
                BtValueOC16.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                BtValueOC16.BackColor = System.Drawing.Color.Empty;
            }
            #endregion Read DO value

   
        }



        
        #endregion // Reading timer

        #region setting lable

        /// <summary>
        /// Turns the selected baud text into its code and writes it into the high byte of register
        /// 3, leaving the address byte intact. Example: "19200" gives code 14, shifted to 0x0E00 =
        /// 3584, written with mask 0xFF00. The new rate is stored by the EEPROM write and applies
        /// after a controller reboot, as the message in writealltoeeprom states.
        /// </summary>
        private void CbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while readsettings selects the value read from the device.
            if (allowwrite)
            {

                if (CbBaudrate.Text == "1200")
                    br = 10;
                if (CbBaudrate.Text == "2400")
                    br = 11;
                if (CbBaudrate.Text == "4800")
                    br = 12;
                if (CbBaudrate.Text == "9600")
                    br = 13;
                if (CbBaudrate.Text == "19200")
                    br = 14;
                if (CbBaudrate.Text == "38400")
                    br = 15;
                if (CbBaudrate.Text == "57600")
                    br = 16;
                if (CbBaudrate.Text == "115200")
                    br = 17;

                // Text matching no item leaves br at its previous value, so that code is written
                // again.
                ushort brnew = Convert.ToUInt16(br << 8);

                // 65280 is 0xFF00, which limits the write to the high byte.
                SetMaskValue(65280, brnew, 3);
                CbBaudrate.BackColor = System.Drawing.SystemColors.Window;
            }
                       
        }

        /// <summary>
        /// Writes 16 to register 2 as a whole value, then reads register 2 again and reports
        /// success when bit value 1024 is set, in which case all settings are re-read. The group
        /// holding this button is visible only in mode 1 and enabled only for station numbers up to
        /// 1.
        /// </summary>
        private void BTinitialization_Click(object sender, EventArgs e)
        {
            TbInitialization.Text = "";
            TbInitialization.AppendText("Initializating eeprom...\r\n");
            // The value written, not a time span, despite the variable name.
            long time = 16;
            CreateAndRegisterVariables(2);

            long setvalue = mStatus.GetInt64(0, out attributes);

            // The value read just before is discarded; the whole register is replaced by 16.
            setvalue = time;
            mStatus.SetInt64Value((ValueSelection)1, setvalue, attributes);
            mDriver.WriteItem(mStatusItem);

            // read status

            CreateAndRegisterVariables(2);
            // The variable was rebuilt just before, so this update is the first read after the
            // write.
            mDriver.UpdateItem(mStatusItem);
            int value;
            String valuet;
            // The value is read with transformation 1 and parsed from its text form; a non-integer
            // text would make Convert.ToInt32 throw.
            valuet = mStatus.GetInt64(0, out attributes, (ValueTransformation)1).ToString();
            value = Convert.ToInt32(valuet);


            // Only bit value 1024 of register 2 is tested; every other bit is ignored.
            if ((value & 1024) > 0)
            {
                readsettings();
                TbInitialization.AppendText("Initialization eeprom: OK!\r\n");
            }
            else TbInitialization.AppendText("Initialization eeprom: Failed!\r\n");

            
            
        }
        #endregion  // setting lable

        #region Form Button

        /// <summary>
        /// Same action as F8 and the Write all to eeprom menu item.
        /// </summary>
        private void BTwritetoeeprom_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
            
        }

        /// <summary>
        /// Accepts an address from 1 to 255 and writes it into the low byte of register 3, keeping
        /// the baud byte. Text that fails Int16 parsing, 0 or anything above 255 restores
        /// lastvalue. Example: "-3" passes both range tests, but Convert.ToUInt16(-3) throws
        /// OverflowException, so the catch restores the last value.
        /// </summary>
        private void CBnewadress_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
            // The | operator evaluates both conversions, so a non-numeric text throws on the first
            // one and lands in the catch.
            if ((Convert.ToInt16(CbNewAddress.Text) > 255) | (Convert.ToInt16(CbNewAddress.Text) == 0))
            {
                CbNewAddress.Text = lastvalue;
            }
            else
            {
                // Mask 255 writes only the low byte: with register 3 = 0x0D05 and new address 7,
                // the result is 0x0D07.
                ushort sendnewadress = Convert.ToUInt16(Convert.ToInt16(CbNewAddress.Text));
                SetMaskValue(255, sendnewadress, 3);
                lastvalue = CbNewAddress.Text;
            }
            }

            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
            
        }

        /// <summary>
        /// Remembers the text on entry so a rejected edit can be rolled back to it.
        /// </summary>
        private void CBnewadress_Enter(object sender, EventArgs e)
        {
            lastvalue = CbNewAddress.Text;
        }

        /// <summary>
        /// Same validation and write as the selection handler, run only on Return; the try and
        /// catch form the body of the if, so other keys do nothing.
        /// </summary>
        private void CBnewadress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                try
                {
                // Range 1 to 255, as in the selection handler.
                if ((Convert.ToInt16(CbNewAddress.Text) > 255) | (Convert.ToInt16(CbNewAddress.Text) == 0))
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    ushort sendnewadress = Convert.ToUInt16(Convert.ToInt16(CbNewAddress.Text));
                    SetMaskValue(255, sendnewadress, 3);
                    lastvalue = CbNewAddress.Text;
                }
                }

            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
            
        }

        /// <summary>
        /// Same check and write again when focus leaves the box, so an address typed without
        /// pressing Return is still sent.
        /// </summary>
        private void CBnewadress_Leave(object sender, EventArgs e)
        {
            try
            {
            if ((Convert.ToInt16(CbNewAddress.Text) > 255) | (Convert.ToInt16(CbNewAddress.Text) == 0))
            {
                CbNewAddress.Text = lastvalue;
            }
            else
            {
                ushort sendnewadress = Convert.ToUInt16(Convert.ToInt16(CbNewAddress.Text));
                SetMaskValue(255, sendnewadress, 3);
                lastvalue = CbNewAddress.Text;
            }
            }

            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }

        /// <summary>
        /// On a list selection, accepts 1 to 255 and writes it to register 7 with mask 4095
        /// (0x0FFF), so the low 12 bits are replaced. 0, values over 255 and unparseable text show
        /// a warning and reset the text to "1".
        /// </summary>
        private void CBofflineactiontime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                try
                {
                // Int16 parsing throws for non-numeric text or values beyond its range, sending
                // them to the catch with the same warning.
                if ((Convert.ToInt16(CBofflineactiontime.Text) > 255) | (Convert.ToInt16(CBofflineactiontime.Text) == 0))
                {
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show("Only number <1 - 255>", "Warning", buttons);
                    CBofflineactiontime.Text = "1";
                }
                else
                {
                    // Example: choosing "200" writes (register & ~0x0FFF) | 200 to register 7.
                    SetMaskValue(4095, Convert.ToUInt16(Convert.ToInt64(CBofflineactiontime.Text)), 7);
                }
                }
                catch (Exception)
                {
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show("Only number <1 - 255>", "Warning", buttons);
                    CBofflineactiontime.Text = "1";
                }
            }
           
        }

        private void CBofflineactiontime_Enter(object sender, EventArgs e)
        {
            lastvalue = CBofflineactiontime.Text;
        }

        /// <summary>
        /// On Return, writes the typed value to register 7 with mask 255. The accepted range is 0
        /// to 255 here: negative text passes the &lt; 256 test, but Convert.ToUInt16 then throws
        /// and the catch restores lastvalue.
        /// </summary>
        private void CBofflineactiontime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                try
                {
                // Parsed as Int64 for the range test and again as UInt16 for the write.
                if (Convert.ToInt64(CBofflineactiontime.Text) < 256)
                {
                    SetMaskValue(255, Convert.ToUInt16(CBofflineactiontime.Text), 7);
                    lastvalue = CBofflineactiontime.Text;
                }
                else
                {
                    CBofflineactiontime.Text = lastvalue;
                }
                }
                catch (Exception)
                {
                    CBofflineactiontime.Text = lastvalue;
                }
            
        }

        /// <summary>
        /// Same write as the Return handler when focus leaves the box, but only while allowwrite is
        /// true.
        /// </summary>
        private void CBofflineactiontime_Leave(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                try
                {
                if (Convert.ToInt64(CBofflineactiontime.Text) < 256)
                {
                    SetMaskValue(255, Convert.ToUInt16(CBofflineactiontime.Text), 7);
                    lastvalue = CBofflineactiontime.Text;
                }
                else
                {
                    CBofflineactiontime.Text = lastvalue;
                }
                }
                catch (Exception)
                {
                    CBofflineactiontime.Text = lastvalue;
                }
            }
           

        }


        /// <summary>
        /// Each BToc button toggles its own bit of register 4: OC1 uses 0x0001, OC2 0x0002 and so
        /// on, doubling up to OC16 with 0x8000.
        /// </summary>
        private void BToc1_Click(object sender, EventArgs e)
        {
            SetNegativeValue(0x00001);
        }
        private void BToc2_Click(object sender, EventArgs e)
        {
            SetNegativeValue(0x00002);
        }

        private void BToc3_Click(object sender, EventArgs e)
        {
            SetNegativeValue(0x00004);
        }
        private void BToc4_Click(object sender, EventArgs e)
        {
            SetNegativeValue(0x00008);
        }

        private void BToc5_Click(object sender, EventArgs e)
        {
            // 0x10 is bit 4, the fifth output.
            SetNegativeValue(0x00010);
        }
        private void BToc6_Click(object sender, EventArgs e)
        {
            SetNegativeValue(0x00020);
        }
        private void BToc7_Click(object sender, EventArgs e)
        {
            SetNegativeValue(0x00040);
        }

        private void BToc8_Click(object sender, EventArgs e)
        {
            SetNegativeValue(0x00080);
        }

        private void BToc9_Click(object sender, EventArgs e)
        {
            SetNegativeValue(0x00100);
        }

        private void BToc10_Click(object sender, EventArgs e)
        {
            SetNegativeValue(0x00200);
        }

        private void BToc11_Click(object sender, EventArgs e)
        {
            SetNegativeValue(0x00400);
        }
        private void BToc12_Click(object sender, EventArgs e)
        {
            SetNegativeValue(0x00800);
        }

        private void BToc13_Click(object sender, EventArgs e)
        {
            SetNegativeValue(0x01000);
        }

        private void BToc14_Click(object sender, EventArgs e)
        {
            SetNegativeValue(0x02000);
        }
        private void BToc15_Click(object sender, EventArgs e)
        {
            SetNegativeValue(0x04000);
        }

        private void BToc16_Click(object sender, EventArgs e)
        {
            // 0x8000 is bit 15, the sixteenth output and the highest bit of the 16-bit register.
            SetNegativeValue(0x08000);
        }
        #endregion // Form button

        #region setting combobox oc

        #region off action
        /// <summary>
        /// Writes the offline action for OC1 as two bit fields: register 5 holds whether an action
        /// exists and register 6 whether it switches on. "None" clears the enable bit and leaves
        /// register 6 as is; "OC On" sets both bits; "OC Off" sets the enable bit and clears the
        /// value bit. readnastaveni decodes the same pair.
        /// </summary>
        private void CBofflineactionoc1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Only the enable bit in register 5 is cleared; the stale value bit in register 6
                // has no effect because readnastaveni shows "None" whenever the enable bit is
                // clear.
                if (CBofflineactionoc1.Text == "None")
                {
                    SetMaskValue(0x0001, 0x0000, 5);
                }
                // Enable first, then the value; each SetMaskValue call is a separate
                // read-modify-write of its register.
                if (CBofflineactionoc1.Text == "OC On")
                {
                    SetMaskValue(0x0001, 0x0001, 5);
                    SetMaskValue(0x0001, 0x0001, 6);
                }
                // The enable bit is set as for "OC On"; only the value bit in register 6 differs.
                if (CBofflineactionoc1.Text == "OC Off")
                {
                    SetMaskValue(0x0001, 0x0001, 5);
                    SetMaskValue(0x0001, 0x0000, 6);
                }
            }

        }

        /// <summary>
        /// Same pattern as OC1 with bit 0x0002 in registers 5 and 6; the other offline handlers
        /// follow it with bit 2^(n-1) for output n.
        /// </summary>
        private void CBofflineactionoc2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBofflineactionoc2.Text == "None")
                {
                    SetMaskValue(0x0002, 0x0000, 5);
                }
                if (CBofflineactionoc2.Text == "OC On")
                {
                    SetMaskValue(0x0002, 0x0002, 5);
                    SetMaskValue(0x0002, 0x0002, 6);
                }
                if (CBofflineactionoc2.Text == "OC Off")
                {
                    SetMaskValue(0x0002, 0x0002, 5);
                    SetMaskValue(0x0002, 0x0000, 6);
                }
            }
        }

        private void CBofflineactionoc3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBofflineactionoc3.Text == "None")
                {
                    SetMaskValue(0x0004, 0x0000, 5);
                }
                if (CBofflineactionoc3.Text == "OC On")
                {
                    SetMaskValue(0x0004, 0x0004, 5);
                    SetMaskValue(0x0004, 0x0004, 6);
                }
                if (CBofflineactionoc3.Text == "OC Off")
                {
                    SetMaskValue(0x0004, 0x0004, 5);
                    SetMaskValue(0x0004, 0x0000, 6);
                }
            }
        }

        private void CBofflineactionoc4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBofflineactionoc4.Text == "None")
                {
                    SetMaskValue(0x0008, 0x0000, 5);
                }
                if (CBofflineactionoc4.Text == "OC On")
                {
                    SetMaskValue(0x0008, 0x0008, 5);
                    SetMaskValue(0x0008, 0x0008, 6);
                }
                if (CBofflineactionoc4.Text == "OC Off")
                {
                    SetMaskValue(0x0008, 0x0008, 5);
                    SetMaskValue(0x0008, 0x0000, 6);
                }
            }
        }

        private void CBofflineactionoc5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBofflineactionoc5.Text == "None")
                {
                    SetMaskValue(0x0010, 0x0000, 5);
                }
                if (CBofflineactionoc5.Text == "OC On")
                {
                    SetMaskValue(0x0010, 0x0010, 5);
                    SetMaskValue(0x0010, 0x0010, 6);
                }
                if (CBofflineactionoc5.Text == "OC Off")
                {
                    SetMaskValue(0x0010, 0x0010, 5);
                    SetMaskValue(0x0010, 0x0000, 6);
                }
            }
        }

        private void CBofflineactionoc6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBofflineactionoc6.Text == "None")
                {
                    SetMaskValue(0x0020, 0x0000, 5);
                }
                if (CBofflineactionoc6.Text == "OC On")
                {
                    SetMaskValue(0x0020, 0x0020, 5);
                    SetMaskValue(0x0020, 0x0020, 6);
                }
                if (CBofflineactionoc6.Text == "OC Off")
                {
                    SetMaskValue(0x0020, 0x0020, 5);
                    SetMaskValue(0x0020, 0x0000, 6);
                }
            }
        }

        private void CBofflineactionoc7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBofflineactionoc7.Text == "None")
                {
                    SetMaskValue(0x0040, 0x0000, 5);
                }
                if (CBofflineactionoc7.Text == "OC On")
                {
                    SetMaskValue(0x0040, 0x0040, 5);
                    SetMaskValue(0x0040, 0x0040, 6);
                }
                if (CBofflineactionoc7.Text == "OC Off")
                {
                    SetMaskValue(0x0040, 0x0040, 5);
                    SetMaskValue(0x0040, 0x0000, 6);
                }
            }
        }

        private void CBofflineactionoc8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBofflineactionoc8.Text == "None")
                {
                    SetMaskValue(0x0080, 0x0000, 5);
                }
                if (CBofflineactionoc8.Text == "OC On")
                {
                    SetMaskValue(0x0080, 0x0080, 5);
                    SetMaskValue(0x0080, 0x0080, 6);
                }
                if (CBofflineactionoc8.Text == "OC Off")
                {
                    SetMaskValue(0x0080, 0x0080, 5);
                    SetMaskValue(0x0080, 0x0000, 6);
                }
            }
        }

        /// <summary>
        /// Output 9 uses 0x0100, the first bit of the high byte in registers 5 and 6.
        /// </summary>
        private void CBofflineactionoc9_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBofflineactionoc9.Text == "None")
                {
                    SetMaskValue(0x0100, 0x0000, 5);
                }
                if (CBofflineactionoc9.Text == "OC On")
                {
                    SetMaskValue(0x0100, 0x0100, 5);
                    SetMaskValue(0x0100, 0x0100, 6);
                }
                if (CBofflineactionoc9.Text == "OC Off")
                {
                    SetMaskValue(0x0100, 0x0100, 5);
                    SetMaskValue(0x0100, 0x0000, 6);
                }
            }
        }

        private void CBofflineactionoc10_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBofflineactionoc10.Text == "None")
                {
                    SetMaskValue(0x0200, 0x0000, 5);
                }
                if (CBofflineactionoc10.Text == "OC On")
                {
                    SetMaskValue(0x0200, 0x0200, 5);
                    SetMaskValue(0x0200, 0x0200, 6);
                }
                if (CBofflineactionoc10.Text == "OC Off")
                {
                    SetMaskValue(0x0200, 0x0200, 5);
                    SetMaskValue(0x0200, 0x0000, 6);
                }
            }
        }

        private void CBofflineactionoc11_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBofflineactionoc11.Text == "None")
                {
                    SetMaskValue(0x0400, 0x0000, 5);
                }
                if (CBofflineactionoc11.Text == "OC On")
                {
                    SetMaskValue(0x0400, 0x0400, 5);
                    SetMaskValue(0x0400, 0x0400, 6);
                }
                if (CBofflineactionoc11.Text == "OC Off")
                {
                    SetMaskValue(0x0400, 0x0400, 5);
                    SetMaskValue(0x0400, 0x0000, 6);
                }
            }
        }

        private void CBofflineactionoc12_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBofflineactionoc12.Text == "None")
                {
                    SetMaskValue(0x0800, 0x0000, 5);
                }
                if (CBofflineactionoc12.Text == "OC On")
                {
                    SetMaskValue(0x0800, 0x0800, 5);
                    SetMaskValue(0x0800, 0x0800, 6);
                }
                if (CBofflineactionoc12.Text == "OC Off")
                {
                    SetMaskValue(0x0800, 0x0800, 5);
                    SetMaskValue(0x0800, 0x0000, 6);
                }
            }
        }

        private void CBofflineactionoc13_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBofflineactionoc13.Text == "None")
                {
                    SetMaskValue(0x1000, 0x0000, 5);
                }
                if (CBofflineactionoc13.Text == "OC On")
                {
                    SetMaskValue(0x1000, 0x1000, 5);
                    SetMaskValue(0x1000, 0x1000, 6);
                }
                if (CBofflineactionoc13.Text == "OC Off")
                {
                    SetMaskValue(0x1000, 0x1000, 5);
                    SetMaskValue(0x1000, 0x0000, 6);
                }
            }
        }

        private void CBofflineactionoc14_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBofflineactionoc14.Text == "None")
                {
                    SetMaskValue(0x2000, 0x0000, 5);
                }
                if (CBofflineactionoc14.Text == "OC On")
                {
                    SetMaskValue(0x2000, 0x2000, 5);
                    SetMaskValue(0x2000, 0x2000, 6);
                }
                if (CBofflineactionoc14.Text == "OC Off")
                {
                    SetMaskValue(0x2000, 0x2000, 5);
                    SetMaskValue(0x2000, 0x0000, 6);
                }
            }
        }

        private void CBofflineactionoc15_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBofflineactionoc15.Text == "None")
                {
                    SetMaskValue(0x4000, 0x0000, 5);
                }
                if (CBofflineactionoc15.Text == "OC On")
                {
                    SetMaskValue(0x4000, 0x4000, 5);
                    SetMaskValue(0x4000, 0x4000, 6);
                }
                if (CBofflineactionoc15.Text == "OC Off")
                {
                    SetMaskValue(0x4000, 0x4000, 5);
                    SetMaskValue(0x4000, 0x0000, 6);
                }
            }
        }

        /// <summary>
        /// Last offline handler, bit 0x8000 in registers 5 and 6.
        /// </summary>
        private void CBofflineactionoc16_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBofflineactionoc16.Text == "None")
                {
                    SetMaskValue(0x8000, 0x0000, 5);
                }
                if (CBofflineactionoc16.Text == "OC On")
                {
                    SetMaskValue(0x8000, 0x8000, 5);
                    SetMaskValue(0x8000, 0x8000, 6);
                }
                if (CBofflineactionoc16.Text == "OC Off")
                {
                    SetMaskValue(0x8000, 0x8000, 5);
                    SetMaskValue(0x8000, 0x0000, 6);
                }
            }
        }



        #endregion off action

        #region Start action
        /// <summary>
        /// Start action counterpart of the offline handlers: register 8 holds the enable bit and
        /// register 9 the on or off value, with the same "None", "OC On" and "OC Off" rules,
        /// matching how readnastaveni reads registers 8 and 9.
        /// </summary>
        private void CBStartactionoc1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBStartactionoc1.Text == "None")
                {
                    SetMaskValue(0x0001, 0x0000, 8);
                }
                // Sets the enable bit in register 8, then the on bit in register 9.
                if (CBStartactionoc1.Text == "OC On")
                {
                    SetMaskValue(0x0001, 0x0001, 8);
                    SetMaskValue(0x0001, 0x0001, 9);
                }
                // Enable set, value cleared: the output is switched off by the start action.
                if (CBStartactionoc1.Text == "OC Off")
                {
                    SetMaskValue(0x0001, 0x0001, 8);
                    SetMaskValue(0x0001, 0x0000, 9);
                }
            }
        }

        private void CBStartactionoc2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBStartactionoc2.Text == "None")
                {
                    SetMaskValue(0x0002, 0x0000, 8);
                }
                if (CBStartactionoc2.Text == "OC On")
                {
                    SetMaskValue(0x0002, 0x0002, 8);
                    SetMaskValue(0x0002, 0x0002, 9);
                }
                if (CBStartactionoc2.Text == "OC Off")
                {
                    SetMaskValue(0x0002, 0x0002, 8);
                    SetMaskValue(0x0002, 0x0000, 9);
                }
            }
        }

        private void CBStartactionoc3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBStartactionoc3.Text == "None")
                {
                    SetMaskValue(0x0004, 0x0000, 8);
                }
                if (CBStartactionoc3.Text == "OC On")
                {
                    SetMaskValue(0x0004, 0x0004, 8);
                    SetMaskValue(0x0004, 0x0004, 9);
                }
                if (CBStartactionoc3.Text == "OC Off")
                {
                    SetMaskValue(0x0004, 0x0004, 8);
                    SetMaskValue(0x0004, 0x0000, 9);
                }
            }
        }

        private void CBStartactionoc4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBStartactionoc4.Text == "None")
                {
                    SetMaskValue(0x0008, 0x0000, 8);
                }
                if (CBStartactionoc4.Text == "OC On")
                {
                    SetMaskValue(0x0008, 0x0008, 8);
                    SetMaskValue(0x0008, 0x0008, 9);
                }
                if (CBStartactionoc4.Text == "OC Off")
                {
                    SetMaskValue(0x0008, 0x0008, 8);
                    SetMaskValue(0x0008, 0x0000, 9);
                }
            }
        }

        private void CBStartactionoc5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBStartactionoc5.Text == "None")
                {
                    SetMaskValue(0x0010, 0x0000, 8);
                }
                if (CBStartactionoc5.Text == "OC On")
                {
                    SetMaskValue(0x0010, 0x0010, 8);
                    SetMaskValue(0x0010, 0x0010, 9);
                }
                if (CBStartactionoc5.Text == "OC Off")
                {
                    SetMaskValue(0x0010, 0x0010, 8);
                    SetMaskValue(0x0010, 0x0000, 9);
                }
            }
        }

        private void CBStartactionoc6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBStartactionoc6.Text == "None")
                {
                    SetMaskValue(0x0020, 0x0000, 8);
                }
                if (CBStartactionoc6.Text == "OC On")
                {
                    SetMaskValue(0x0020, 0x0020, 8);
                    SetMaskValue(0x0020, 0x0020, 9);
                }
                if (CBStartactionoc6.Text == "OC Off")
                {
                    SetMaskValue(0x0020, 0x0020, 8);
                    SetMaskValue(0x0020, 0x0000, 9);
                }
            }
        }

        private void CBStartactionoc7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBStartactionoc7.Text == "None")
                {
                    SetMaskValue(0x0040, 0x0000, 8);
                }
                if (CBStartactionoc7.Text == "OC On")
                {
                    SetMaskValue(0x0040, 0x0040, 8);
                    SetMaskValue(0x0040, 0x0040, 9);
                }
                if (CBStartactionoc7.Text == "OC Off")
                {
                    SetMaskValue(0x0040, 0x0040, 8);
                    SetMaskValue(0x0040, 0x0000, 9);
                }
            }
        }

        private void CBStartactionoc8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBStartactionoc8.Text == "None")
                {
                    SetMaskValue(0x0080, 0x0000, 8);
                }
                if (CBStartactionoc8.Text == "OC On")
                {
                    SetMaskValue(0x0080, 0x0080, 8);
                    SetMaskValue(0x0080, 0x0080, 9);
                }
                if (CBStartactionoc8.Text == "OC Off")
                {
                    SetMaskValue(0x0080, 0x0080, 8);
                    SetMaskValue(0x0080, 0x0000, 9);
                }
            }
        }

        /// <summary>
        /// Output 9 uses bit 0x0100 in registers 8 and 9; each start handler uses bit 2^(n-1) for
        /// output n.
        /// </summary>
        private void CBStartactionoc9_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBStartactionoc9.Text == "None")
                {
                    SetMaskValue(0x0100, 0x0000, 8);
                }
                if (CBStartactionoc9.Text == "OC On")
                {
                    SetMaskValue(0x0100, 0x0100, 8);
                    SetMaskValue(0x0100, 0x0100, 9);
                }
                if (CBStartactionoc9.Text == "OC Off")
                {
                    SetMaskValue(0x0100, 0x0100, 8);
                    SetMaskValue(0x0100, 0x0000, 9);
                }
            }
        }

        private void CBStartactionoc10_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBStartactionoc10.Text == "None")
                {
                    SetMaskValue(0x0200, 0x0000, 8);
                }
                if (CBStartactionoc10.Text == "OC On")
                {
                    SetMaskValue(0x0200, 0x0200, 8);
                    SetMaskValue(0x0200, 0x0200, 9);
                }
                if (CBStartactionoc10.Text == "OC Off")
                {
                    SetMaskValue(0x0200, 0x0200, 8);
                    SetMaskValue(0x0200, 0x0000, 9);
                }
            }
        }

        private void CBStartactionoc11_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBStartactionoc11.Text == "None")
                {
                    SetMaskValue(0x0400, 0x0000, 8);
                }
                if (CBStartactionoc11.Text == "OC On")
                {
                    SetMaskValue(0x0400, 0x0400, 8);
                    SetMaskValue(0x0400, 0x0400, 9);
                }
                if (CBStartactionoc11.Text == "OC Off")
                {
                    SetMaskValue(0x0400, 0x0400, 8);
                    SetMaskValue(0x0400, 0x0000, 9);
                }
            }
        }

        private void CBStartactionoc12_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBStartactionoc12.Text == "None")
                {
                    SetMaskValue(0x0800, 0x0000, 8);
                }
                if (CBStartactionoc12.Text == "OC On")
                {
                    SetMaskValue(0x0800, 0x0800, 8);
                    SetMaskValue(0x0800, 0x0800, 9);
                }
                if (CBStartactionoc12.Text == "OC Off")
                {
                    SetMaskValue(0x0800, 0x0800, 8);
                    SetMaskValue(0x0800, 0x0000, 9);
                }
            }
        }

        private void CBStartactionoc13_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBStartactionoc13.Text == "None")
                {
                    SetMaskValue(0x1000, 0x0000, 8);
                }
                if (CBStartactionoc13.Text == "OC On")
                {
                    SetMaskValue(0x1000, 0x1000, 8);
                    SetMaskValue(0x1000, 0x1000, 9);
                }
                if (CBStartactionoc13.Text == "OC Off")
                {
                    SetMaskValue(0x1000, 0x1000, 8);
                    SetMaskValue(0x1000, 0x0000, 9);
                }
            }
        }

        private void CBStartactionoc14_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBStartactionoc14.Text == "None")
                {
                    SetMaskValue(0x2000, 0x0000, 8);
                }
                if (CBStartactionoc14.Text == "OC On")
                {
                    SetMaskValue(0x2000, 0x2000, 8);
                    SetMaskValue(0x2000, 0x2000, 9);
                }
                if (CBStartactionoc14.Text == "OC Off")
                {
                    SetMaskValue(0x2000, 0x2000, 8);
                    SetMaskValue(0x2000, 0x0000, 9);
                }
            }
        }

        private void CBStartactionoc15_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBStartactionoc15.Text == "None")
                {
                    SetMaskValue(0x4000, 0x0000, 8);
                }
                if (CBStartactionoc15.Text == "OC On")
                {
                    SetMaskValue(0x4000, 0x4000, 8);
                    SetMaskValue(0x4000, 0x4000, 9);
                }
                if (CBStartactionoc15.Text == "OC Off")
                {
                    SetMaskValue(0x4000, 0x4000, 8);
                    SetMaskValue(0x4000, 0x0000, 9);
                }
            }
        }

        /// <summary>
        /// Last start handler, bit 0x8000 in registers 8 and 9; like the others it does nothing
        /// while allowwrite is false.
        /// </summary>
        private void CBStartactionoc16_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CBStartactionoc16.Text == "None")
                {
                    SetMaskValue(0x8000, 0x0000, 8);
                }
                if (CBStartactionoc16.Text == "OC On")
                {
                    SetMaskValue(0x8000, 0x8000, 8);
                    SetMaskValue(0x8000, 0x8000, 9);
                }
                if (CBStartactionoc16.Text == "OC Off")
                {
                    SetMaskValue(0x8000, 0x8000, 8);
                    SetMaskValue(0x8000, 0x0000, 9);
                }
            }
        } 
        #endregion start action
        #endregion Set OC

        
}
}
