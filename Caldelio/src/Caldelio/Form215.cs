/*
 * A Windows Forms maintenance window for one eight-relay Modbus station on one communication
 * channel. The constructor picks the channel and builds a ModbusUpdateDriver. Load then fixes the
 * station address, reads identity and settings straight from the module through readsettings, adds
 * a summary row to FormMain.FormResume and starts ReadingTimer. Every direct read or write first
 * calls CreateAndRegisterVariables or CreateAndRegisterVariables100, which replace the shared
 * mStatus, mStatusItem and m100Variables, so each access must rebuild them for its own register
 * before UpdateItem or WriteItem. Relay buttons and settings controls write through the
 * read-modify-write helpers SetNegativeValue and SetMaskValue, gated by allowwrite so that filling
 * the controls does not echo writes back. The timer only reads cached blocks from FormMain.Blocks
 * through Register and copies relay states into the summary row through Popis; closing the form
 * stops the timer and removes both the block and the row.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Threading;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using ESG.RcWare.SCADA.Runtime.Shared.Channels;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using System.Windows.Forms;
using Galsavel;

#endregion


// ReSharper disable once CheckNamespace
namespace Caldelio
{
    /// <summary>
    /// Maintenance window for one eight-relay module. Each register access builds a fresh driver
    /// item for the station in realadresamodulu215, while the live display reads cached values from
    /// FormMain.Blocks.
    /// </summary>
    public class Form215 : Form
    {
        #region Deklarace promennych

        /// <summary>
        /// Scratch variable for one register, replaced on every CreateAndRegisterVariables call.
        /// After any access it only describes the last register touched, so its value or quality
        /// must be read before the next access to another register.
        /// </summary>
        private Int64CommunicationVariable mStatus;
        /// <summary>
        /// Per-register variables from the latest CreateAndRegisterVariables100 call. Index i holds
        /// start register plus i, and the array is exactly as long as the requested count.
        /// </summary>
        private Int64CommunicationVariable[] m100Variables;
        /// <summary>
        /// The item actually handed to UpdateItem and WriteItem. It wraps mStatus, so the two are
        /// always replaced together; swapping only one would send a telegram for the wrong
        /// variable.
        /// </summary>
        private UpdaterItem mStatusItem;
        /// <summary>
        /// Kept for BlockRemove when the form closes and passed on to the register list windows.
        /// </summary>
        private readonly FormTransferChannel frmTransfer;
        /// <summary>
        /// Created once in the constructor and reused for every telegram; each new item is added to
        /// it with RegisterData.
        /// </summary>
        private ModbusUpdateDriver mDriver;
        /// <summary>
        /// Shared out-parameter for quality checks. Several methods overwrite it, so the quality it
        /// holds always belongs to the most recent read.
        /// </summary>
        private RuntimeValueAttributes attributes;
        /// <summary>
        /// Gate for the SelectedIndexChanged handlers. It starts false, so nothing is written until
        /// the first readsettings has finished.
        /// </summary>
        private bool allowwrite;
        private int br;
        /// <summary>
        /// Index into FormMain.COMCHANNEL, FormMain.Blocks, the transfer channel arrays and the
        /// summary rows. It is fixed for the life of the form.
        /// </summary>
        private readonly int channel;
        /// <summary>
        /// Station number used in every telegram, in cache lookups and in the summary row. It stays
        /// 0 until Load copies it from FormTransferChannel.adress. Convert.ToByte throws
        /// OverflowException for values above 255 when an item is built.
        /// </summary>
        private int realadresamodulu215;
        /// <summary>
        /// Address the module reports in the low byte of register 3. It is compared with
        /// realadresamodulu215 only to choose the address box colour.
        /// </summary>
        private int readadresamodulu215;
        /// <summary>
        /// Frame border width added to every fixed form size, so the client area keeps its designed
        /// dimensions.
        /// </summary>
        private int bordersize;
        /// <summary>
        /// Holds the last register value read by SetMaskValue or readbaudrate; SetMaskValue also
        /// builds the value it writes in here.
        /// </summary>
        private long longvalue;
        /// <summary>
        /// Reused in the tick, first for the low uptime word and then for register 12.
        /// </summary>
        private long uptime;
        /// <summary>
        /// Last accepted text of whichever edit box took focus. The offline time box and the new
        /// address box share it, so entering one replaces the value the other would restore.
        /// </summary>
        private string lastvalue; 
        #endregion

        #region Konstruktor
        /// <summary>
        /// The channel index is taken from the static FormTransferChannel.kanal when the form is
        /// built, so it belongs to whichever channel was selected at that moment.
        /// </summary>
        public Form215(FormTransferChannel frmTransfer)
        {
            // Read before InitializeComponent and before the driver is built, because
            // CreateAndOpenChannelAndDriver indexes the channel tables with it.
            channel = FormTransferChannel.kanal;
            this.frmTransfer = frmTransfer;
            // allowwrite is still false at this point, so SelectedIndexChanged events raised while
            // the controls are built do not write to the module.
            InitializeComponent();
            // The driver must exist before Load runs, because readsettings talks to the module
            // straight away.
            CreateAndOpenChannelAndDriver();
        }
        

        /// <summary>
        /// Read-modify-write of one holding register. Bits outside mask keep their current value,
        /// and setvalue is ORed in afterwards. setvalue should therefore only carry bits inside
        /// mask, or it would set bits the mask never cleared. Example: current 0x00F3, mask 0x8080,
        /// value 0x0080 gives (0x00F3 &amp; ~0x8080) | 0x0080 = 0x00F3.
        /// </summary>
        private void SetMaskValue(long mask, ushort setvalue,int adress)          
                                                                         //set  double binary word value
        {
            // The item must point at the target register before the read below; otherwise the read
            // and the write would go to whatever register the previous call prepared.
            CreateAndRegisterVariables(adress);
            // Fresh read right before the write, so other bits in the register are not overwritten
            // with a stale value.
            mDriver.UpdateItem(mStatusItem);                                            //cteni
            // The processed value goes into the shared longvalue field, and the attributes filled
            // here decide which branch runs.
            longvalue = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Processed, out attributes);
            // On a bad read nothing is written. Writing back an unknown value could change
            // unrelated bits.
            if ((attributes.Quality & RuntimeValueQuality.Bad) == RuntimeValueQuality.Bad)
            {
                // The box is modal and the method returns nothing. Callers such as
                // writealltoeeprom check the quality again afterwards through mStatus.
                const string message = "Set error!";
                const string caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);
            }
            else
            {
                // With mask 0 the register is written back with the value just read.
                // writealltoeeprom relies on this.
                longvalue &= ~mask;
                // Example for offline Relay On of relay 1: register 0x0002 with mask 0x0101 and
                // value 0x0101 gives (0x0002 & ~0x0101) | 0x0101 = 0x0103.
                longvalue |= setvalue;
                ((CommunicationVariable)mStatus).SetInt64Value(ValueSelection.EngineeringValue, longvalue, attributes);      //zapis
                // The new value was stored as the engineering value just above; WriteItem sends it
                // with function 16 to the register chosen by CreateAndRegisterVariables.
                mDriver.WriteItem(mStatusItem);
            }
        }

        /// <summary>
        /// Flips the bits in mask in the given register. It reads first, so it toggles whatever
        /// state the module reports, not what the button shows.
        /// </summary>
        private void SetNegativeValue(long mask,int address)          //pro zapinani/vypinani jednobitovych registru
        {
            // readnastaveni takes the same lock. Both rebuild the shared mStatus and mStatusItem,
            // so holding it keeps one read-toggle-write together while the lock is held.
            lock (this)
            {
                CreateAndRegisterVariables(address);
                // A fresh read, so the toggle is based on the module's current bits.
                mDriver.UpdateItem(mStatusItem);
                // Example for relay 2 with mask 0x0002: 0x0005 has the bit clear and becomes
                // 0x0007; a second click turns 0x0007 back into 0x0005.
                long registerValue = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Processed, out attributes);
                // A bad read returns quietly, unlike SetMaskValue, which shows a message box; the
                // button colour is then corrected only by the timer.
                if ((attributes.Quality & RuntimeValueQuality.Bad) == RuntimeValueQuality.Bad) return;
                // A mask with several bits counts as set if any of them is set, and then all of
                // them are cleared.
                if ((registerValue & mask) > 0)
                    registerValue &= ~mask;
                else
                    registerValue |= mask;
                ((CommunicationVariable)mStatus).SetInt64Value(ValueSelection.EngineeringValue, registerValue, attributes);     //zapis
                // One write per click; the relay button colour changes only when the timer next
                // sees the new state in the cache.
                mDriver.WriteItem(mStatusItem);
            }
        }

        

        #endregion

        #region Vytvoreni seriove linky+modbus driver+nastaveni promenne

        /// <summary>
        /// The driver is chosen by the channel type string. "TCP Gate" and "TCP" both use the TCP
        /// channel table. Any other string leaves mDriver null, and the timeout line after this
        /// block then throws.
        /// </summary>
        private void CreateAndOpenChannelAndDriver()
        {
            
            // The serial branch uses the serial channel at the same index as this form's channel.
            if (FormMain.COMCHANNEL[channel, 0] == "Serial")
            {
                mDriver = new ModbusUpdateDriver
                              {
                                  AssociatedChannel =
                                      FormTransferChannel.mSerialChannel[channel]
                              };
                // InitDriver runs only after AssociatedChannel is set in the initializer above.
                mDriver.InitDriver(null);
            }
            // These are separate ifs, not else-if. The type string can equal only one of them, so
            // at most one driver is created.
            if (FormMain.COMCHANNEL[channel, 0] == "TCP Gate")
            {
                mDriver = new ModbusUpdateDriver
                              {
                                  AssociatedChannel =
                                      (IDataUpdateChannel) FormTransferChannel.mTCPChannel[channel]
                              };
                mDriver.InitDriver(null);
            }
            if (FormMain.COMCHANNEL[channel, 0] == "TCP")
            {
                mDriver = new ModbusUpdateDriver
                              {
                                  AssociatedChannel =
                                      (IDataUpdateChannel) FormTransferChannel.mTCPChannel[channel]
                              };
                // After the branches, the driver's telegram time limit is set from
                // FormTransferChannel.timeout, read as milliseconds, for whichever branch ran.
                mDriver.InitDriver(null);
            }

            ((ModbusDriverParameters)mDriver.DriverParameters).MaxTelegramDuration
                = TimeSpan.FromMilliseconds(FormTransferChannel.timeout);
        }

        /// <summary>
        /// Replaces mStatus and mStatusItem with a one-register item. Reads use function 3 and
        /// writes use function 16, both at the same address, on station realadresamodulu215.
        /// Callers must run this before every UpdateItem or WriteItem that targets a new register.
        /// </summary>
        private void CreateAndRegisterVariables(int register)            //zapise danou hodnotu ze standartu modbus do vybraneho registru nebo precte registr
        {
            // A new variable each call, so a value or quality from an earlier register cannot leak
            // into this one.
            mStatus = new Int64CommunicationVariable("", "", ValueAccess.ReadWrite, 0, Guid.Empty);


            // This list holds only the new item, so RegisterData adds just that item.
            var updaterItems = new UpdaterItemsList();

            // Read and write share one register address and a count of 1. Reads use function 3 and
            // writes use function 16.
            var cp = new ModbusHWAddress
                         {
                             StationNumber = Convert.ToByte(realadresamodulu215),
                             AnalogType = AnalogType.Input,
                             ReadFunctionCode = FunctionCode.ReadHoldingRegisters,
                             ReadStartingAddress = register,
                             ReadQuantityInputs = 1,
                             WriteStartingAddress = register,
                             WriteFunctionCode = FunctionCode.WriteMultipleRegisters
                         };

            // The parameters must be set on the variable before it is wrapped in the updater item
            // below.
            mStatus.CommunicationParameters = cp;
            // Create the updater item and attach the variables into it
            mStatusItem = new UpdaterItem(mStatus);
            
            // mStatusItem is replaced here, and every later UpdateItem or WriteItem in this form
            // uses it until the next rebuild.
            updaterItems.Add(mStatusItem);
            // The item is added to the driver before it is used; reads and writes follow right
            // after this returns.
            mDriver.RegisterData(updaterItems);

        }

        /// <summary>
        /// Builds one variable per register from startadress to startadress+length-1. Only
        /// mStatusItem is passed to UpdateItem. It shares the first variable's parameters, so one
        /// telegram reads the whole range, and the values are then taken from m100Variables[i].
        /// Example: (5, 3) reads registers 5, 6 and 7 into indexes 0, 1 and 2.
        /// </summary>
        private void CreateAndRegisterVariables100(int startadress, int length)  //zapise danou hodnotu ze standartu modbus do vybraneho registru nebo precte registr
        {
            // The previous array is dropped, so indexes from an earlier range cannot be read by
            // mistake.
            m100Variables = new Int64CommunicationVariable[length];
            // The list of updater items (prevents multiple list search in the driver)
            var updaterItems = new UpdaterItemsList();

            // Each pass builds one variable for register startadress+i and gives it its own
            // parameter object.
            for (int i = 0; i < length; i++)
            {
                // mStatus is created once, on the first pass, as the head of the range;
                // mStatusItem later wraps it.
                if (i == 0)
                    mStatus = new Int64CommunicationVariable("M200 Stavy", "", ValueAccess.ReadWrite, 0, Guid.Empty);
                // Variables are named by their index, which equals the offset from startadress.
                m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "", ValueAccess.ReadWrite, 0, Guid.Empty);

                // Set communication parameters for the first variable


                var cp = new ModbusHWAddress
                             {
                                 StationNumber = Convert.ToByte(realadresamodulu215),
                                 AnalogType = AnalogType.Input,
                                 ReadFunctionCode = FunctionCode.ReadHoldingRegisters,
                                 ReadStartingAddress = startadress + i,
                                 ReadQuantityInputs = length - i
                             };
                // The head item gets the same parameter object as m100Variables[0], so it starts
                // at startadress and covers all length registers. Example (2, 2): the head reads 2
                // with count 2, and index 1 has start 3 with count 1.
                if (i == 0)
                {
                    // Shared parameters let the single UpdateItem on mStatusItem fill the values
                    // read later from m100Variables.
                    mStatus.CommunicationParameters = cp;
                    mStatusItem = new UpdaterItem(mStatus);
                    // Add the updater item into the list
                    updaterItems.Add(mStatusItem);
                }
                // Set the usual communication parameters for all the variables
                m100Variables[i].CommunicationParameters = cp;


                // Create the updater item and attach the variables into it
                var updaterItem = new UpdaterItem(m100Variables[i]);
                // Add the updater item into the list
                updaterItems.Add(updaterItem);

            }
            // length+1 items are registered in one call: the head and one item per register.
            mDriver.RegisterData(updaterItems);
        }
        #endregion

        #region readsettings
        /// <summary>
        /// Reads everything shown in the settings panels. allowwrite is false meanwhile, so setting
        /// combo box texts does not fire SelectedIndexChanged writes back to the module.
        /// </summary>
        private void readsettings()
        { 
            // Cleared first so that every control filled by the reads below keeps its handler from
            // writing.
            allowwrite = false;
            
                // Firmware is read first; its modal warning appears before the remaining registers
                // are read.
                readfirmware();
                readmodule();
                // Also sets the window title and prefills CbNewAddress with the stored address.
                readaddress();
                // Sets the baud code field that the baud rate handler starts from.
                readbaudrate();
                // Sizes depend on bordersize, which Load sets before this runs.
                readusermode();

                // The action combo boxes are filled last, after the address and user mode are
                // known.
                readnastaveni();
                // The initialization panel is disabled for any station address above 1.
                if (realadresamodulu215 > 1) GbInitialization.Enabled = false;

            // Set again only at the end. If any read above throws, allowwrite stays false and the
            // combo box handlers write nothing until a later readsettings completes.
            allowwrite = true;

        }


        /// <summary>
        /// Register 1 holds the firmware number. It is read twice and the second result is used.
        /// Values below 3 are flagged in red and a warning box is shown.
        /// </summary>
        private void readfirmware()
        {
            CreateAndRegisterVariables(1);
            mDriver.UpdateItem(mStatusItem);        //cteni
            // Only the value and quality from this second UpdateItem are examined below.
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes runtimeValueAttributes;
            long read = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Processed, out runtimeValueAttributes);
            // On a failed read no value is shown and no warning is raised.
            if ((runtimeValueAttributes.Quality & RuntimeValueQuality.Bad) == RuntimeValueQuality.Bad)
            {
                // On a bad read the label still gets its text, while the value box shows the error
                // instead of a number.
                LbFirmware.Text = "Firmware: ";
                TbFirmwareHex.Text = "Read error!";
                return;
            }

            // Example: firmware 2 shows the warning and turns the box red; firmware 3 passes
            // without a warning.
            if (read < 3)
            {
                const string message = "Old version of firmware! Some functions may not be available.";
                const string caption = "Old version of firmware!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);
                // Nothing in this method resets the colour, so a red box stays red after later
                // refreshes.
                TbFirmwareHex.BackColor = Color.Red;
            }

            // The label is set on both the success and error paths, so it has the same text
            // whatever the outcome.
            LbFirmware.Text = "Firmware: ";
            // Shown as decimal and hex, e.g. 37 displays as "37 (25)".
            TbFirmwareHex.Text = Convert.ToString(read) + " (" + string.Format("{0:X}", read) + ")";
        }

        /// <summary>
        /// Register 0 is the module type. Only 0x25 is accepted as this module. Anything else is
        /// still shown, with a red background.
        /// </summary>
        private void readmodule()
        {
            // A range of one register, so the value comes from m100Variables[0] rather than
            // mStatus.
            CreateAndRegisterVariables100(0, 1);
            mDriver.UpdateItem(mStatusItem);        //cteni
            RuntimeValueAttributes attributes;
            long read =
                ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Processed, out attributes);
            // Both branches show the value in decimal and hex. Only a match sets the label to
            // M215, and that label text is what the register list windows receive.
            if (read == 0x25)
            {
                LbModul.Text = "M215";
                TbModulHexa.Text = Convert.ToString(read) + " (" + string.Format("{0:X}", read) + ")";
                TbModulHexa.BackColor = SystemColors.Control;
            }
            else
            {
                TbModulHexa.Text = Convert.ToString(read) + " (" + string.Format("{0:X}", read) + ")";
                TbModulHexa.BackColor = Color.Red;
            }
        }
        

        /// <summary>
        /// Reads registers 2 and 3. Bit 0x100 of register 2 marks INIT mode. The low byte of
        /// register 3 is the address the module reports.
        /// </summary>
        private void readaddress()
        {
            // Registers 2 and 3 arrive in one telegram: index 0 is register 2 and index 1 is
            // register 3.
            CreateAndRegisterVariables100(2, 2);
            mDriver.UpdateItem(mStatusItem);        //cteni
            RuntimeValueAttributes attributes;

            long init =
                ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Processed, out attributes);
            long adress =
                ((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.Processed, out attributes);
            // The low byte only; example 0x0D05 gives address 5, and the high byte is left to
            // readbaudrate.
            readadresamodulu215 = Convert.ToInt32(adress & 255);
            // In INIT mode the yellow marking replaces the red address check below.
            if ((init & 256) > 0)
            {
                TbAddress.Text = Convert.ToString(readadresamodulu215) + " (INIT)";
                TbAddress.BackColor = Color.Yellow;
            }
            else
            {
                TbAddress.Text = Convert.ToString(readadresamodulu215);
                TbAddress.BackColor = SystemColors.Control;
                // Red marks a stored address that differs from the one this form talks to, for
                // example a new address not yet applied by a reboot.
                if (readadresamodulu215 != realadresamodulu215) TbAddress.BackColor = Color.Red;
            }

            // The title shows the address this form talks to, not the stored one, so a mismatch is
            // visible by comparing the title with the box.
            Text = @"M215 (" + Convert.ToString(realadresamodulu215) + @")";
            // Prefills the new-address box with the stored address, so a later Leave writes the
            // same value back.
            CbNewAddress.Text = Convert.ToString(readadresamodulu215);
        }

        

        /// <summary>
        /// The high byte of register 3 is a baud rate code from 10 to 17, for 1200 to 115200. Any
        /// other code leaves the box text unchanged and paints it red. Example: 0x0D05 gives code
        /// 13, which is 9600.
        /// </summary>
        private void readbaudrate()
        {
            // Register 3 is read again on its own, after readaddress already read it with register
            // 2.
            CreateAndRegisterVariables100(3, 1);
            mDriver.UpdateItem(mStatusItem);        //cteni
            CbBaudrate.BackColor = SystemColors.Window;
            // The value lands in the shared longvalue field and the attributes in the shared
            // attributes field.
            longvalue = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Processed, out attributes);
            // Only bits 8-15 count; the low byte, the address, is dropped by the mask before the
            // shift.
            br = Convert.ToInt16((longvalue & 0xFF00) >> 8);
            // Each code maps to exactly one text. The colour was reset above, so only an unknown
            // code leaves the box red.
            if (br == 10)
                CbBaudrate.Text = @"1200";
            else if (br == 11)
                CbBaudrate.Text = @"2400";
            else if (br == 12)
                CbBaudrate.Text = @"4800";
            else if (br == 13)
                CbBaudrate.Text = @"9600";
            else if (br == 14)
                CbBaudrate.Text = @"19200";
            else if (br == 15)
                CbBaudrate.Text = @"38400";
            else if (br == 16)
                CbBaudrate.Text = @"57600";
            else if (br == 17)
                CbBaudrate.Text = @"115200";
            else CbBaudrate.BackColor = Color.Red;
        }

        /// <summary>
        /// Layout depends on FormMain.heslo. 0 gives the compact view only. 1 gives the wide view
        /// with initialization. 2 gives the wide view without it. Sizes add bordersize, so Load
        /// must set that first.
        /// </summary>
        private void readusermode()
        {
            // A heslo value outside 0-2 matches none of these blocks and keeps the designer
            // layout. Mode 0 hides both resize buttons, so the compact view cannot be widened.
            if (FormMain.heslo == 0)
            {
                MinimumSize = new Size(320 + bordersize, 300 + bordersize);
                MaximumSize = new Size(320 + bordersize, 300 + bordersize);
                Size = new Size(320 + bordersize, 300 + bordersize);

                GbInitialization.Visible = false;
                PbMinSize.Visible = false;
                PbMaxSize.Visible = false;
            }
            // The 415 height leaves room for GbInitialization, placed at y 243 with height 115,
            // above the status strip.
            if (FormMain.heslo == 1)
            {
                PbMinSize.Visible = true;
                LbBaudrate.Visible=true;
                CbBaudrate.Visible=true;
                GbInitialization.Visible = true;
                GbOfflineAction.Visible = true;
                GbStartAction.Visible = true;
                GbInitialization.Visible = true;
                MinimumSize = new Size(745 + bordersize, 415 + bordersize);
                MaximumSize = new Size(745 + bordersize, 415 + bordersize);
                Size = new Size(745 + bordersize, 415 + bordersize);
                PbMinSize.Visible = true;
            }
            // Mode 2 keeps the 300 height because the initialization panel stays hidden.
            if (FormMain.heslo == 2)
            {
                PbMinSize.Visible = true;
                GbInitialization.Visible = false;
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                GbOfflineAction.Visible = true;
                GbStartAction.Visible = true;
                MinimumSize = new Size(745 + bordersize, 300 + bordersize);
                MaximumSize = new Size(745 + bordersize, 300 + bordersize);
                Size = new Size(745 + bordersize, 300 + bordersize);
            }
        }

        /// <summary>
        /// Registers 5, 6 and 7 are read in one telegram. Register 5 holds the offline action: bits
        /// 0-7 enable relays 1-8 and bits 8-15 choose On (1) or Off (0). Register 6 holds the
        /// offline time in its low byte and the start-action enables in its high byte. Register 7
        /// bits 0-7 choose the start state.
        /// </summary>
        private void readnastaveni()
        {
            // Same lock as SetNegativeValue, because this method also replaces the shared
            // variables.
            lock (this)
            {
                // Registers 5, 6 and 7 come back in m100Variables indexes 0, 1 and 2.
                CreateAndRegisterVariables100(5, 3);
                mDriver.UpdateItem(mStatusItem);        //cteni

                long read = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Processed, out attributes);
                // Example: register 5 = 0x0103 gives relay 1 On (enable and state set), relay 2
                // Off (enable 0x0002 set, state 0x0200 clear) and relays 3-8 None.
                if ((read & 0x100) > 0) TbOfflineActionRelay1.Text = @"Relay On";
                if ((read & 0x200) > 0) TbOfflineActionRelay2.Text = @"Relay On";
                if ((read & 0x400) > 0) TbOfflineActionRelay3.Text = @"Relay On";
                if ((read & 0x800) > 0) TbOfflineActionRelay4.Text = @"Relay On";
                if ((read & 0x1000) > 0) TbOfflineActionRelay5.Text = @"Relay On";
                if ((read & 0x2000) > 0) TbOfflineActionRelay6.Text = @"Relay On";
                if ((read & 0x4000) > 0) TbOfflineActionRelay7.Text = @"Relay On";
                if ((read & 0x8000) > 0) TbOfflineActionRelay8.Text = @"Relay On";

                // After the On and Off passes each relay holds exactly one of the two texts,
                // before the None checks below may replace it.
                if ((read & 0x100) == 0) TbOfflineActionRelay1.Text = @"Relay Off";
                if ((read & 0x200) == 0) TbOfflineActionRelay2.Text = @"Relay Off";
                if ((read & 0x400) == 0) TbOfflineActionRelay3.Text = @"Relay Off";
                if ((read & 0x800) == 0) TbOfflineActionRelay4.Text = @"Relay Off";
                if ((read & 0x1000) == 0) TbOfflineActionRelay5.Text = @"Relay Off";
                if ((read & 0x2000) == 0) TbOfflineActionRelay6.Text = @"Relay Off";
                if ((read & 0x4000) == 0) TbOfflineActionRelay7.Text = @"Relay Off";
                if ((read & 0x8000) == 0) TbOfflineActionRelay8.Text = @"Relay Off";

                // The "None" checks must come after the On/Off ones, because a disabled relay
                // overrides whatever state bit is stored.
                if ((read & 1) == 0) TbOfflineActionRelay1.Text = @"None";
                if ((read & 2) == 0) TbOfflineActionRelay2.Text = @"None";
                if ((read & 4) == 0) TbOfflineActionRelay3.Text = @"None";
                if ((read & 8) == 0) TbOfflineActionRelay4.Text = @"None";
                if ((read & 0x10) == 0) TbOfflineActionRelay5.Text = @"None";
                if ((read & 0x20) == 0) TbOfflineActionRelay6.Text = @"None";
                if ((read & 0x40) == 0) TbOfflineActionRelay7.Text = @"None";
                if ((read & 0x80) == 0) TbOfflineActionRelay8.Text = @"None";


                // m100Variables[2] is register 7. The On/Off start texts are set from it before
                // register 6 is read for the enables.
                read = ((CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.Processed, out attributes);
                // Each start-action box first gets On or Off from bits 0-7 of register 7.
                if ((read & 1) > 0) TbStartActionRelay1.Text = @"Relay On";
                if ((read & 2) > 0) TbStartActionRelay2.Text = @"Relay On";
                if ((read & 4) > 0) TbStartActionRelay3.Text = @"Relay On";
                if ((read & 8) > 0) TbStartActionRelay4.Text = @"Relay On";
                if ((read & 0x10) > 0) TbStartActionRelay5.Text = @"Relay On";
                if ((read & 0x20) > 0) TbStartActionRelay6.Text = @"Relay On";
                if ((read & 0x40) > 0) TbStartActionRelay7.Text = @"Relay On";
                if ((read & 0x80) > 0) TbStartActionRelay8.Text = @"Relay On";

                // The Off pass covers the bits the On pass left, so each start box has a text
                // before the enables are applied.
                if ((read & 1) == 0) TbStartActionRelay1.Text = @"Relay Off";
                if ((read & 2) == 0) TbStartActionRelay2.Text = @"Relay Off";
                if ((read & 4) == 0) TbStartActionRelay3.Text = @"Relay Off";
                if ((read & 8) == 0) TbStartActionRelay4.Text = @"Relay Off";
                if ((read & 0x10) == 0) TbStartActionRelay5.Text = @"Relay Off";
                if ((read & 0x20) == 0) TbStartActionRelay6.Text = @"Relay Off";
                if ((read & 0x40) == 0) TbStartActionRelay7.Text = @"Relay Off";
                if ((read & 0x80) == 0) TbStartActionRelay8.Text = @"Relay Off";


                // m100Variables[1] is register 6. Example: 0x0105 shows offline time 5, keeps
                // relay 1's start text and sets relays 2-8 to None.
                read = ((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.Processed, out attributes);
                // Offline time is the low byte of register 6, 0..255.
                TbOfflineActionRelayTime.Text = Convert.ToString(read & 0xFF);
                // Enable bits for the start action sit in the high byte of register 6 and override
                // the On/Off text set from register 7.
                if ((read & 0x100) == 0) TbStartActionRelay1.Text = @"None";
                if ((read & 0x200) == 0) TbStartActionRelay2.Text = @"None";
                if ((read & 0x400) == 0) TbStartActionRelay3.Text = @"None";
                if ((read & 0x800) == 0) TbStartActionRelay4.Text = @"None";
                if ((read & 0x1000) == 0) TbStartActionRelay5.Text = @"None";
                if ((read & 0x2000) == 0) TbStartActionRelay6.Text = @"None";
                if ((read & 0x4000) == 0) TbStartActionRelay7.Text = @"None";
                if ((read & 0x8000) == 0) TbStartActionRelay8.Text = @"None";

            }
        }

        /// <summary>
        /// The timer is stopped so its reads do not interleave with the writes. Bit 0 of register 2
        /// is set, and register 3 (address and baud rate) is written back unchanged by using mask
        /// 0. The message states that the new address and baud rate apply only after a reboot.
        /// </summary>
        private void writealltoeeprom()
        {
            // The timer is disabled before the first telegram and re-enabled on both exit paths
            // below.
            ReadingTimer.Enabled = false;
            // Sets bit 0 of register 2 and keeps its other bits.
            SetMaskValue(0x0001, 0x0001, 2);
            ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Processed, out attributes);
            // mStatus still holds the register 2 read made inside SetMaskValue, so this check sees
            // that read's quality. On a bad read the timer restarts and register 3 is not touched.
            if ((attributes.Quality & RuntimeValueQuality.Bad) == RuntimeValueQuality.Bad)
            {
                ReadingTimer.Enabled = true;
                return;
            }
            // This is still a real write telegram to register 3, sent after the register 2 write.
            SetMaskValue(0x0000, 0x0000, 3);
            // The message appears only on the path where the register 2 read was good.
            const string message = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
            const string caption = "Writing to EEPROM finished";
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            DialogResult result = MessageBox.Show(message, caption, buttons);
            // Polling resumes only after the user closes the message box.
            ReadingTimer.Enabled = true;
        }
        #endregion

        #region tick

        /// <summary>
        /// Live display from the shared block cache, not from a direct read. If no cached block
        /// covers a register, the Register object keeps the previous value.
        /// </summary>
        private void ReadingTimer_Tick(object sender, EventArgs e)
        {
            // Built on register 3 and then reused through Update for 5, 9, 10, 11, 12 and 13, so
            // each LongValue read below comes from the latest Update that found a block.
            var registry = new Register(channel, realadresamodulu215, 3);
            // Each relay bit below updates column 0-7 of row 2 in this station's summary row.
            var popis = new Popis();
            

            // ErrorValue is taken from the block header. 1 means that block failed to communicate.
            if (registry.ErrorValue == 1)
            toolStripStatusSTATUS.Text = @"Disconnected!";
            else
            toolStripStatusSTATUS.Text = @"Connected...";


            // Bit 0x100 of register 3 is the INIT flag shown in the status bar.
            if ((registry.LongValue & 256) == 0)
                toolStripStatusINIT.Visible = false;
            else
                toolStripStatusINIT.Visible = true;

            // Bits 0-7 of register 5 colour relay buttons 1-8 and are copied into the summary
            // table as "1" or "0".
            registry.Update(channel, realadresamodulu215, 5);

            // Relay 1 is bit 0. The same pattern repeats for bits 1-7, and the summary column
            // always equals the bit position.
            if ((registry.LongValue & 1) > 0)
            {
                BtRelay1.BackColor = Color.LightGreen;
                popis.Update(channel, realadresamodulu215, "1",0);
            }
            else
            {
                // Color.Empty lets the button fall back to its default background.
                BtRelay1.BackColor = Color.Empty;
                popis.Update(channel,realadresamodulu215,"0",0);
            }

            if ((registry.LongValue & 2) > 0)
            {
                BtRelay2.BackColor = Color.LightGreen;
                popis.Update(channel, realadresamodulu215, "1", 1);
            }
            else
            {
                BtRelay2.BackColor = Color.Empty;
                popis.Update(channel, realadresamodulu215, "0", 1);
            }
            if ((registry.LongValue & 4) > 0)
            {
                BtRelay3.BackColor = Color.LightGreen;
                popis.Update(channel, realadresamodulu215, "1", 2);
            }
            else
            {
                popis.Update(channel, realadresamodulu215, "0", 2);
                BtRelay3.BackColor = Color.Empty;
            }
            if ((registry.LongValue & 8) > 0)
            {
                BtRelay4.BackColor = Color.LightGreen;
                popis.Update(channel, realadresamodulu215, "1", 3);
            }
            else
            {
                BtRelay4.BackColor = Color.Empty;
                popis.Update(channel, realadresamodulu215, "0", 3);
            }
            if ((registry.LongValue & 0x10) > 0)
            {
                BtRelay5.BackColor = Color.LightGreen;
                popis.Update(channel, realadresamodulu215, "1", 4);
            }
            else
            {
                BtRelay5.BackColor = Color.Empty;
                popis.Update(channel, realadresamodulu215, "0", 4);
            }
            if ((registry.LongValue & 0x20) > 0)
            {
                BtRelay6.BackColor = Color.LightGreen;
                popis.Update(channel, realadresamodulu215, "1", 5);
            }
            else
            {
                BtRelay6.BackColor = Color.Empty;
                popis.Update(channel, realadresamodulu215, "0", 5);
            }
            if ((registry.LongValue & 0x40) > 0)
            {
                BtRelay7.BackColor = Color.LightGreen;
                popis.Update(channel, realadresamodulu215, "1", 6);
            }
            else
            {
                BtRelay7.BackColor = Color.Empty;
                popis.Update(channel, realadresamodulu215, "0", 6);
            }
            if ((registry.LongValue & 0x80) > 0)
            {
                BtRelay8.BackColor = Color.LightGreen;
                popis.Update(channel, realadresamodulu215, "1", 7);
            }
            else
            {
                BtRelay8.BackColor = Color.Empty;
                popis.Update(channel, realadresamodulu215, "0", 7);
            }

            // In register 9 the low byte drives the Manual lamps for relays 1-8 and the high byte
            // drives the Value lamps.
            registry.Update(channel, realadresamodulu215, 9);
            // Example: register 9 = 0x0301 lights Manual lamp 1 and Value lamps 1 and 2.
            if ((registry.LongValue & 1) > 0) BtmanualOC1.BackColor = Color.LightGreen;
            else BtmanualOC1.BackColor = Color.Empty;
            if ((registry.LongValue & 2) > 0) BtmanualOC2.BackColor = Color.LightGreen;
            else BtmanualOC2.BackColor = Color.Empty;
            if ((registry.LongValue & 4) > 0) BtmanualOC3.BackColor = Color.LightGreen;
            else BtmanualOC3.BackColor = Color.Empty;
            if ((registry.LongValue & 8) > 0) BtmanualOC4.BackColor = Color.LightGreen;
            else BtmanualOC4.BackColor = Color.Empty;
            if ((registry.LongValue & 0x10) > 0) BtmanualOC5.BackColor = Color.LightGreen;
            else BtmanualOC5.BackColor = Color.Empty;
            if ((registry.LongValue & 0x20) > 0) BtmanualOC6.BackColor = Color.LightGreen;
            else BtmanualOC6.BackColor = Color.Empty;
            if ((registry.LongValue & 0x40) > 0) BtmanualOC7.BackColor = Color.LightGreen;
            else BtmanualOC7.BackColor = Color.Empty;
            if ((registry.LongValue & 0x80) > 0) BtmanualOC8.BackColor = Color.LightGreen;
            else BtmanualOC8.BackColor = Color.Empty;
            if ((registry.LongValue & 0x100) > 0) BtValueOC1.BackColor = Color.LightGreen;
            else BtValueOC1.BackColor = Color.Empty;
            if ((registry.LongValue & 0x200) > 0) BtValueOC2.BackColor = Color.LightGreen;
            else BtValueOC2.BackColor = Color.Empty;
            if ((registry.LongValue & 0x400) > 0) BtValueOC3.BackColor = Color.LightGreen;
            else BtValueOC3.BackColor = Color.Empty;
            if ((registry.LongValue & 0x800) > 0) BtValueOC4.BackColor = Color.LightGreen;
            else BtValueOC4.BackColor = Color.Empty;
            if ((registry.LongValue & 0x1000) > 0) BtValueOC5.BackColor = Color.LightGreen;
            else BtValueOC5.BackColor = Color.Empty;
            if ((registry.LongValue & 0x2000) > 0) BtValueOC6.BackColor = Color.LightGreen;
            else BtValueOC6.BackColor = Color.Empty;
            if ((registry.LongValue & 0x4000) > 0) BtValueOC7.BackColor = Color.LightGreen;
            else BtValueOC7.BackColor = Color.Empty;
            if ((registry.LongValue & 0x8000) > 0) BtValueOC8.BackColor = Color.LightGreen;
            else BtValueOC8.BackColor = Color.Empty;

            
            // Uptime in seconds is split across two 16-bit registers, 10 as the low word and 11 as
            // the high word. Example: 10 = 5 and 11 = 1 gives 5 + 65536 = 65541.
            registry.Update(channel, realadresamodulu215, 10);
            // Low word of the uptime; Register returns the cached value widened to long.
            uptime = Convert.ToInt64(registry.LongValue);
            registry.Update(channel, realadresamodulu215, 11);
            // The high word is shifted as a long, so no bits are lost for any 16-bit value.
            toolStripStatusUPTIME.Text = Convert.ToString(uptime + Convert.ToInt64(registry.LongValue << 16));     //casomira v sekundach
            // Registers 12 and 13 are shown as "12/13" in the EEPROM write counter.
            registry.Update(channel, realadresamodulu215, 12);
            // The uptime field is reused here for register 12 only because the uptime text is
            // already set.
            uptime = Convert.ToInt64(registry.LongValue);
            registry.Update(channel, realadresamodulu215, 13);
            // Example: register 12 = 40 and register 13 = 100 show "40/100".
            toolStripStatusEEPROMWRITE.Text = Convert.ToString(uptime) + @"/" + Convert.ToString(registry.LongValue);
        }
        #endregion




        /// <summary>
        /// bordersize and the station address must be set before readsettings, which uses both. The
        /// summary entry must exist before the timer starts, because the tick writes into it.
        /// </summary>
        private void Form215_Load(object sender, EventArgs e)
        {
            // Read here rather than in the constructor; readusermode adds it to every size.
            bordersize = SystemInformation.FrameBorderSize.Width;
            // The station is fixed only now, so no telegram before this point may depend on it.
            realadresamodulu215 = FormTransferChannel.adress;
            // The driver already exists from the constructor, so these reads can go out at once.
            readsettings();
            createresumedata();
            // The timer starts only after the summary row exists and the settings are shown.
            ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// Stops polling, then releases this station's cached block and summary entry.
        /// </summary>
        private void Form215_FormClosed(object sender, FormClosedEventArgs e)
        {
            ReadingTimer.Enabled = false;
            // The cached block is released by station address through the transfer form.
            frmTransfer.BlockRemove(realadresamodulu215);
            var popis = new Popis();
            // Removes the first summary row that matches this channel and address.
            popis.Remove(channel, realadresamodulu215);
        }

        /// <summary>
        /// F5 rereads the settings and F8 saves to EEPROM. KeyPreview is on, so the keys work
        /// whatever control has focus.
        /// </summary>
        private void Form215_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 rereads everything and temporarily clears allowwrite, just like the menu refresh.
            if (e.KeyCode == Keys.F5)
            {
                readsettings();
            }
            else if (e.KeyCode == Keys.F8)
            {
                // F8 follows the same path as the button and the menu item, including stopping the
                // timer.
                writealltoeeprom();
            }
        }

        /// <summary>
        /// Summary row layout. Row 0 holds channel, address, type and output count. Row 1 holds the
        /// relay names. Row 2 holds the live states, filled later by Popis.Update. Lookups match on
        /// channel and address as strings.
        /// </summary>
        private void createresumedata()
        {
            // Three rows by eight columns. Row 0 columns 4-7 stay null, and row 2 stays null until
            // the first tick fills it.
            var resume = new string[3, 8];
            // Channel and address are stored as strings because Popis matches them by string
            // comparison.
            resume[0, 0] = channel.ToString();
            resume[0, 1] = realadresamodulu215.ToString();
            resume[0, 2] = "M215";
            resume[0, 3] = "8";
            resume[1, 0] = "Relay1";
            resume[1, 1] = "Relay2";
            resume[1, 2] = "Relay3";
            resume[1, 3] = "Relay4";
            resume[1, 4] = "Relay5";
            resume[1, 5] = "Relay6";
            resume[1, 6] = "Relay7";
            resume[1, 7] = "Relay8";
            // Added, never replaced. A second form for the same channel and address adds a second
            // row, while Popis.Update writes only to the first match.
            FormMain.FormResume.Add(resume);
        }
        #region nabidka

        private void BtWriteAllToEeprom_Click(object sender, EventArgs e)
        {
            // Same routine as F8 and the menu item.
            writealltoeeprom();
        }

        
        /// <summary>
        /// Writes 0x10 to register 2 and reads it back. Bit 0x400 in the answer counts as
        /// successful initialization, after which the settings are reloaded.
        /// </summary>
        private void BtInitialization_Click(object sender, EventArgs e)
        {

            TbInitialization.AppendText(@"");
            // Progress is appended to the log box, so earlier runs stay visible.
            TbInitialization.AppendText(@"Initializating eeprom..." + "\r\n");
            long a = 0x10;
            // No UpdateItem runs before the GetInt64 below, so it reads the freshly built
            // variable; its attributes are what SetInt64Value passes on.
            CreateAndRegisterVariables(2);
            long registerValue = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Processed, out attributes);
            // The value just read is discarded; register 2 is overwritten whole with 0x10.
            registerValue = a;
            ((CommunicationVariable)mStatus).SetInt64Value(ValueSelection.EngineeringValue, registerValue, attributes);
            // Register 2 is written as 0x10 in one telegram.
            mDriver.WriteItem(mStatusItem);
            // The item is rebuilt before reading back, so the check uses a fresh read from the
            // module.
            CreateAndRegisterVariables(2);
            mDriver.UpdateItem(mStatusItem);
            // The read uses BackwardMatching, so the value is parsed back from its string form.
            string init = ((CommunicationVariable)mStatus).GetInt64(ValueSelection.Processed, out attributes, ValueTransformation.BackwardMatching).ToString();
            // Example: a read-back of 0x0410 has bit 0x400 set and counts as success; 0x0010
            // counts as failure.
            if ((Convert.ToInt32(init) & 0x400) > 0)
            {
                // The settings are reread before the OK line is logged, so any dialog from
                // readfirmware appears first.
                readsettings();
                TbInitialization.AppendText(@"Initialization eeprom: OK!" + "\r\n");
            }
            else
                TbInitialization.AppendText(@"Initialization eeprom: Failed!" + "\r\n"); 
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which stops the timer and removes the cache block and
            // summary row.
            Close();
        }

        private void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The graph window gets no data from this form and lives on its own.
            var frmgraph = new graph_demo.FormGraph();
            frmgraph.Show();
        }

        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The last argument is false here and true for the open variant; the module label text
            // and station travel with it.
            var registergform = new FormRegisterList(frmTransfer, LbModul.Text, realadresamodulu215, channel, false);
            registergform.Show();
        }

        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same window as the create variant, opened with true.
            var registerform = new FormRegisterList(frmTransfer, LbModul.Text, realadresamodulu215, channel, true);
            registerform.Show();
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as F5.
            readsettings();
        }

        #endregion

        #region FormSize

        /// <summary>
        /// Wide view. Only user mode 1 also gets the taller layout with the initialization panel.
        /// </summary>
        private void PbMaxSize_Click(object sender, EventArgs e)
        {
            // The 300 height is applied first and replaced by 415 only for mode 1.
            MinimumSize = new Size(745 + bordersize, 300 + bordersize);
            MaximumSize = new Size(745 + bordersize, 300 + bordersize);
            Size = new Size(745 + bordersize, 300 + bordersize);
            PbMaxSize.Visible = false;
            PbMinSize.Visible = true;
            GbInitialization.Visible = false;
            // Only mode 1 can show the initialization panel, matching readusermode.
            if (FormMain.heslo == 1)
            {
                GbInitialization.Visible = true;
                MinimumSize = new Size(745 + bordersize, 415 + bordersize);
                MaximumSize = new Size(745 + bordersize, 415 + bordersize);
                Size = new Size(745 + bordersize, 415 + bordersize);
            }
        }

        /// <summary>
        /// Back to the compact view. The initialization panel is hidden for mode 1.
        /// </summary>
        private void PbMinSize_Click(object sender, EventArgs e)
        {
            // The compact size is the same as the mode 0 layout in readusermode.
            MinimumSize = new Size(320 + bordersize, 300 + bordersize);
            MaximumSize = new Size(320 + bordersize, 300 + bordersize);
            Size = new Size(320 + bordersize, 300 + bordersize);
            PbMaxSize.Visible = true;
            PbMinSize.Visible = false;
            // In mode 1 the panel must be hidden, because the compact height has no room for it.
            if (FormMain.heslo == 1)
            {
                GbInitialization.Visible = false;
            }
        }
        #endregion

        #region Set+Read

        /// <summary>
        /// Relay buttons toggle bits 0-7 of register 4, one bit per relay.
        /// </summary>
        private void BtRelay1_Click(object sender, EventArgs e)
        {
            // Relay n toggles mask 1 << (n-1) in register 4; relay 1 is 0x0001.
            SetNegativeValue(0x0001, 4);
        }

        private void BtRelay2_Click(object sender, EventArgs e)
        {
            SetNegativeValue(0x0002, 4); 
        }

        private void BtRelay3_Click(object sender, EventArgs e)
        {
            SetNegativeValue(0x0004, 4);
        }

        private void BtRelay4_Click(object sender, EventArgs e)
        {
            SetNegativeValue(0x0008, 4);
        }

        private void BtRelay5_Click(object sender, EventArgs e)
        {
            SetNegativeValue(0x0010, 4);
        }

        private void BtRelay6_Click(object sender, EventArgs e)
        {
            SetNegativeValue(0x0020, 4);
        }

        private void BtRelay7_Click(object sender, EventArgs e)
        {
            SetNegativeValue(0x0040, 4);
        }

        private void BtRelay8_Click(object sender, EventArgs e)
        {
            // Relay 8 uses the highest bit of the low byte, 0x0080.
            SetNegativeValue(0x0080, 4);

        }    
        #endregion

        #region setmaskvalue


        //////////////////////////////////////////////offline action relay/////////////////////////////////////

        private void TbOfflineActionRelay1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while readsettings fills the boxes, so a reload does not write the same
            // values back.
            if (allowwrite)
            {
                // Offline action, register 5. None clears only the enable bit. On sets enable and
                // state (0x0101). Off sets enable and clears state (mask 0x0101, value 0x0001).
                // The same pattern holds for relays 2-8 shifted left by one bit each.
                if (TbOfflineActionRelay1.Text == @"None") SetMaskValue(0x0001, 0x0000, 5);
                // Example: register 5 at 0x0002 with Relay On gives (0x0002 & ~0x0101) | 0x0101 =
                // 0x0103.
                if (TbOfflineActionRelay1.Text == @"Relay On") SetMaskValue(0x0101, 0x0101, 5); 
                // Example: Relay Off from 0x0103 gives (0x0103 & ~0x0101) | 0x0001 = 0x0003, still
                // enabled but with state 0.
                if (TbOfflineActionRelay1.Text == @"Relay Off") SetMaskValue(0x0101, 0x0001, 5); 
            }
        }

        private void TbOfflineActionRelay2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Relay 2 uses enable bit 0x0002 and state bit 0x0200. None leaves the state bit
                // as it was.
                if (TbOfflineActionRelay2.Text == @"None") SetMaskValue(0x0002, 0x0000, 5);
                if (TbOfflineActionRelay2.Text == @"Relay On") SetMaskValue(0x0202, 0x0202, 5); 
                if (TbOfflineActionRelay2.Text == @"Relay Off") SetMaskValue(0x0202, 0x0002, 5); 
            }
        }

        private void TbOfflineActionRelay3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Relay 3 uses enable bit 0x0004 and state bit 0x0400.
                if (TbOfflineActionRelay3.Text == @"None") SetMaskValue(0x0004, 0x0000, 5);
                if (TbOfflineActionRelay3.Text == @"Relay On") SetMaskValue(0x0404, 0x0404, 5); 
                if (TbOfflineActionRelay3.Text == @"Relay Off") SetMaskValue(0x0404, 0x0004, 5); 
            }
        }

        private void TbOfflineActionRelay4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Relay 4 uses enable bit 0x0008 and state bit 0x0800.
                if (TbOfflineActionRelay4.Text == @"None") SetMaskValue(0x0008, 0x0000, 5);
                if (TbOfflineActionRelay4.Text == @"Relay On") SetMaskValue(0x0808, 0x0808, 5); 
                if (TbOfflineActionRelay4.Text == @"Relay Off") SetMaskValue(0x0808, 0x0008, 5); 
            }
        }

        private void TbOfflineActionRelay5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Relay 5 uses enable bit 0x0010 and state bit 0x1000.
                if (TbOfflineActionRelay5.Text == @"None") SetMaskValue(0x0010, 0x0000, 5);
                if (TbOfflineActionRelay5.Text == @"Relay On") SetMaskValue(0x1010, 0x1010, 5); 
                if (TbOfflineActionRelay5.Text == @"Relay Off") SetMaskValue(0x1010, 0x0010, 5); 
            }
        }

        private void TbOfflineActionRelay6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Relay 6 uses enable bit 0x0020 and state bit 0x2000.
                if (TbOfflineActionRelay6.Text == @"None") SetMaskValue(0x0020, 0x0000, 5);
                if (TbOfflineActionRelay6.Text == @"Relay On") SetMaskValue(0x2020, 0x2020, 5); 
                if (TbOfflineActionRelay6.Text == @"Relay Off") SetMaskValue(0x2020, 0x0020, 5); 
            }
        }

        private void TbOfflineActionRelay7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Relay 7 uses enable bit 0x0040 and state bit 0x4000.
                if (TbOfflineActionRelay7.Text == @"None") SetMaskValue(0x0040, 0x0000, 5);
                if (TbOfflineActionRelay7.Text == @"Relay On") SetMaskValue(0x4040, 0x4040, 5); 
                if (TbOfflineActionRelay7.Text == @"Relay Off") SetMaskValue(0x4040, 0x0040, 5); 
            }
        }

        private void TbOfflineActionRelay8_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (allowwrite)
            {
                // Relay 8 uses enable bit 0x0080 and state bit 0x8000, the top bit of register 5.
                if (TbOfflineActionRelay8.Text == @"None") SetMaskValue(0x0080, 0x0000, 5);
                if (TbOfflineActionRelay8.Text == @"Relay On") SetMaskValue(0x8080, 0x8080, 5); //5-adresa pro zapis na modul 
                if (TbOfflineActionRelay8.Text == @"Relay Off") SetMaskValue(0x8080, 0x0080, 5); //0x8080 - maska - hodnoty ktere upravujem
            }                                                                                           //0x8080 - hodnoty ktere nastavím
        }

        /// <summary>
        /// Offline time goes into the low byte of register 6, and the start-action enables in the
        /// high byte are kept. Values of 256 and above, or text that does not parse, put back the
        /// previous text.
        /// </summary>
        private void TbOfflineActionRelayTime_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return commits; other keys just edit the text.
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // Enter, Leave and selection each write, so one edit can send the same value
                    // more than once.
                    if (Convert.ToInt64(TbOfflineActionRelayTime.Text) < 0x100)
                    {
                        // Example: "30" with register 6 at 0x0305 gives (0x0305 & ~0x00FF) |
                        // 0x001E = 0x031E, so the start enables stay.
                        SetMaskValue(0x00FF, Convert.ToUInt16(TbOfflineActionRelayTime.Text), 6);
                        lastvalue = TbOfflineActionRelayTime.Text;
                    }
                    else TbOfflineActionRelayTime.Text = lastvalue;
                }
                catch (Exception)
                {
                    // Non-numeric text throws in Convert and lands here, putting back the last
                    // accepted value.
                    TbOfflineActionRelayTime.Text = lastvalue;
                }
            }
        }

        /// <summary>
        /// Leave writes even while allowwrite is false.
        /// </summary>
        private void TbOfflineActionRelayTime_Leave(object sender, EventArgs e)
        {
            try
            {
                // A negative entry passes this test, but Convert.ToUInt16 then throws, so "-1"
                // also ends in the catch and is restored.
                if (Convert.ToInt64(TbOfflineActionRelayTime.Text) < 0x100)
                {
                    SetMaskValue(0x00FF, Convert.ToUInt16(TbOfflineActionRelayTime.Text), 6);
                    lastvalue = TbOfflineActionRelayTime.Text;
                }
                else TbOfflineActionRelayTime.Text = lastvalue;
            }
            catch (Exception)
            {
                TbOfflineActionRelayTime.Text = lastvalue;
            }
        }

        /// <summary>
        /// Remembered so a rejected entry can be put back.
        /// </summary>
        private void TbOfflineActionRelayTime_Enter(object sender, EventArgs e)
        {
            // Saved on focus so Return and Leave can restore it after a rejected entry.
            lastvalue = TbOfflineActionRelayTime.Text;
        }

        private void TbOfflineActionRelayTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing one of the listed values 1-10 writes at once, unless readsettings is
            // running.
            if (allowwrite)
            {
                try
                {
                    if (Convert.ToInt64(TbOfflineActionRelayTime.Text) < 0x100)
                    {
                        SetMaskValue(0x00FF, Convert.ToUInt16(TbOfflineActionRelayTime.Text), 6);
                        lastvalue = TbOfflineActionRelayTime.Text;
                    }
                    else TbOfflineActionRelayTime.Text = lastvalue;
                }
                catch (Exception)
                {
                    TbOfflineActionRelayTime.Text = lastvalue;
                }
            }
        }

        //////////////////////////////////////Start action relay/////////////////////////////////


        private void TbStartActionRelay1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Start action uses two registers. The enable is in the register 6 high byte and
                // the state is in the register 7 low byte. On or Off therefore needs two writes,
                // and None clears only the enable, keeping the old state bit.
                if (TbStartActionRelay1.Text == @"None") SetMaskValue(0x0100, 0x0000, 6);
                if (TbStartActionRelay1.Text == @"Relay On")
                {
                    // Enable first, then state. Each SetMaskValue reads its own register first.
                    // Example: register 6 = 0x0005 and register 7 = 0x0000 become 0x0105 and
                    // 0x0001.
                    SetMaskValue(0x0100, 0x0100, 6);
                    SetMaskValue(0x0001, 0x0001, 7);
                }
                if (TbStartActionRelay1.Text == @"Relay Off")
                {
                    SetMaskValue(0x0100, 0x0100, 6);
                    // Off sets the same enable and clears state bit 0x0001 in register 7.
                    SetMaskValue(0x0001, 0x0000, 7);
                }
            }
        }

        private void TbStartActionRelay2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Relay 2 uses enable 0x0200 in register 6 and state 0x0002 in register 7.
                if (TbStartActionRelay2.Text == @"None") SetMaskValue(0x0200, 0x0000, 6);
                if (TbStartActionRelay2.Text == @"Relay On")
                {
                    SetMaskValue(0x0200, 0x0200, 6);
                    SetMaskValue(0x0002, 0x0002, 7);
                }
                if (TbStartActionRelay2.Text == @"Relay Off")
                {
                    SetMaskValue(0x0200, 0x0200, 6);
                    SetMaskValue(0x0002, 0x0000, 7);
                }
            }
        }

        private void TbStartActionRelay3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Relay 3 uses enable 0x0400 and state 0x0004.
                if (TbStartActionRelay3.Text == @"None") SetMaskValue(0x0400, 0x0000, 6);
                if (TbStartActionRelay3.Text == @"Relay On")
                {
                    SetMaskValue(0x0400, 0x0400, 6);
                    SetMaskValue(0x0004, 0x0004, 7);
                }
                if (TbStartActionRelay3.Text == @"Relay Off")
                {
                    SetMaskValue(0x0400, 0x0400, 6);
                    SetMaskValue(0x0004, 0x0000, 7);
                }
            }
        }

        private void TbStartActionRelay4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Relay 4 uses enable 0x0800 and state 0x0008.
                if (TbStartActionRelay4.Text == @"None") SetMaskValue(0x0800, 0x0000, 6);
                if (TbStartActionRelay4.Text == @"Relay On")
                {
                    SetMaskValue(0x0800, 0x0800, 6);
                    SetMaskValue(0x0008, 0x0008, 7);
                }
                if (TbStartActionRelay4.Text == @"Relay Off")
                {
                    SetMaskValue(0x0800, 0x0800, 6);
                    SetMaskValue(0x0008, 0x0000, 7);
                }
            }
        }

        private void TbStartActionRelay5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Relay 5 uses enable 0x1000 and state 0x0010.
                if (TbStartActionRelay5.Text == @"None") SetMaskValue(0x1000, 0x0000, 6);
                if (TbStartActionRelay5.Text == @"Relay On")
                {
                    SetMaskValue(0x1000, 0x1000, 6);
                    SetMaskValue(0x0010, 0x0010, 7);
                }
                if (TbStartActionRelay5.Text == @"Relay Off")
                {
                    SetMaskValue(0x1000, 0x1000, 6);
                    SetMaskValue(0x0010, 0x0000, 7);
                }
            }
        }

        private void TbStartActionRelay6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Relay 6 uses enable 0x2000 and state 0x0020.
                if (TbStartActionRelay6.Text == @"None") SetMaskValue(0x2000, 0x0000, 6);
                if (TbStartActionRelay6.Text == @"Relay On")
                {
                    SetMaskValue(0x2000, 0x2000, 6);
                    SetMaskValue(0x0020, 0x0020, 7);
                }
                if (TbStartActionRelay6.Text == @"Relay Off")
                {
                    SetMaskValue(0x2000, 0x2000, 6);
                    SetMaskValue(0x0020, 0x0000, 7);
                }
            }

        }

        private void TbStartActionRelay7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Relay 7 uses enable 0x4000 and state 0x0040.
                if (TbStartActionRelay7.Text == @"None") SetMaskValue(0x4000, 0x0000, 6);
                if (TbStartActionRelay7.Text == @"Relay On")
                {
                    SetMaskValue(0x4000, 0x4000, 6);
                    SetMaskValue(0x0040, 0x0040, 7);
                }
                if (TbStartActionRelay7.Text == @"Relay Off")
                {
                    SetMaskValue(0x4000, 0x4000, 6);
                    SetMaskValue(0x0040, 0x0000, 7);
                }
            }
        }

        private void TbStartActionRelay8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Relay 8 uses enable 0x8000, the top bit of register 6, and state 0x0080.
                if (TbStartActionRelay8.Text == @"None") SetMaskValue(0x8000, 0x0000, 6);
                if (TbStartActionRelay8.Text == @"Relay On")
                {
                    SetMaskValue(0x8000, 0x8000, 6);
                    SetMaskValue(0x0080, 0x0080, 7);
                }
                if (TbStartActionRelay8.Text == @"Relay Off")
                {
                    SetMaskValue(0x8000, 0x8000, 6);
                    SetMaskValue(0x0080, 0x0000, 7);
                }
            }
        }

        /// <summary>
        /// Station address goes into the low byte of register 3, keeping the baud rate code in the
        /// high byte. 0, negative values and values above 255 put back the previous text. The two
        /// tests cannot both hold, so the XOR acts as an OR. The new address applies only after
        /// EEPROM save and reboot.
        /// </summary>
        private void CbNewAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Checked so the prefill done by readaddress does not write.
            if (allowwrite)
            {
                try
                {
                    // Example: "300" and "0" restore lastvalue, while "7" goes on to the write.
                    if ((Convert.ToInt16(CbNewAddress.Text) > 255) ^ (Convert.ToInt16(CbNewAddress.Text) <= 0))
                        CbNewAddress.Text = lastvalue;
                    else
                    {
                        // Text that does not fit in Int16 throws and is caught, which restores the
                        // previous text.
                        var temp = (UInt16)Convert.ToInt16(CbNewAddress.Text);
                        // Example: register 3 at 0x0D05 with new address 7 gives (0x0D05 &
                        // ~0x00FF) | 0x0007 = 0x0D07, keeping baud code 13.
                        SetMaskValue(0x00FF, temp, 3);
                        // Saved only after the write call, so a rejected entry restores the last
                        // value that was sent.
                        lastvalue = CbNewAddress.Text;
                    }
                }
                catch (Exception)
                {
                    CbNewAddress.Text = lastvalue;
                }
            }
        }

        private void CbNewAddress_Enter(object sender, EventArgs e)
        {
            // Saved on focus so a rejected entry can be put back.
            lastvalue = CbNewAddress.Text;
        }

        private void CbNewAddress_KeyDown(object sender, KeyEventArgs e)
        {
            // Return commits with the same checks as selection.
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if ((Convert.ToInt16(CbNewAddress.Text) > 255) ^ (Convert.ToInt16(CbNewAddress.Text) <= 0))
                        CbNewAddress.Text = lastvalue;
                    else
                    {
                        var temp = (UInt16)Convert.ToInt16(CbNewAddress.Text);
                        SetMaskValue(0x00FF, temp, 3);
                        lastvalue = CbNewAddress.Text;
                    }
                }
                catch (Exception)
                {
                    CbNewAddress.Text = lastvalue;
                }
            }
        }

        /// <summary>
        /// Leave does not check allowwrite. Because readaddress prefills the stored address,
        /// leaving without an edit writes that same address back.
        /// </summary>
        private void CbNewAddress_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToInt16(CbNewAddress.Text) > 255) ^ (Convert.ToInt16(CbNewAddress.Text) <= 0))
                    CbNewAddress.Text = lastvalue;
                else
                {
                    var temp = (UInt16)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(0x00FF, temp, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }
 
        

        /// <summary>
        /// Maps the chosen rate to a code from 10 to 17 in the high byte of register 3. Example:
        /// 9600 becomes 13 &lt;&lt; 8 = 0x0D00. An unmatched text reuses the last code in br.
        /// </summary>
        private void CbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped during readsettings, so the value shown by readbaudrate is not written back.
            if (allowwrite)
            {
                // The texts come from a fixed drop-down list, so one of these eight always matches
                // a chosen item.
                if (CbBaudrate.Text == @"1200") br = 10;
                if (CbBaudrate.Text == @"2400") br = 11;
                if (CbBaudrate.Text == @"4800") br = 12;
                if (CbBaudrate.Text == @"9600") br = 13;
                if (CbBaudrate.Text == @"19200") br = 14;
                if (CbBaudrate.Text == @"38400") br = 15;
                if (CbBaudrate.Text == @"57600") br = 16;
                if (CbBaudrate.Text == @"115200") br = 17;
                // The code moves to the high byte; the low byte stays 0 for the masked write.
                var rychlost = (UInt16)(br << 8);
                // Mask 0xFF00 keeps the address. Example: 0x0D05 changed to 19200 gives 0x0E05.
                SetMaskValue(0xFF00, rychlost, 3);
                // Clears the red marking readbaudrate sets for an unknown code.
                CbBaudrate.BackColor = SystemColors.Window;
            }
        }
        #endregion

        #region init
        
        /// <summary>
        /// Holds the designer components, including ReadingTimer, and is released in Dispose.
        /// </summary>
        private IContainer components = null;
        private GroupBox GbStartAction;
        private ComboBox TbStartActionRelay4;
        private ComboBox TbStartActionRelay3;
        private ComboBox TbStartActionRelay1;
        private ComboBox TbStartActionRelay2;
        private Label LbStartActionRelay4;
        private Label LbStartActionRelay1;
        private Label LbStartActionRelay3;
        private Label LbStartActionRelay2;
        private GroupBox GbSettings;
        private Button BtWriteAllToEeprom;
        private Label LbModul;
        /// <summary>
        /// A drop-down list, hidden until readusermode runs in mode 1 or 2.
        /// </summary>
        private ComboBox CbBaudrate;
        private Label LbAddress;
        private Label LbBaudrate;
        private Label LbFirmware;
        private Label LbNewAddress;
        /// <summary>
        /// An editable combo box: it lists 1-9, but any typed value from 1 to 255 is accepted.
        /// </summary>
        private ComboBox CbNewAddress;
        /// <summary>
        /// Hidden by default; only user mode 1 shows it.
        /// </summary>
        private GroupBox GbInitialization;
        private Button BtInitialization;
        private TextBox TbInitialization;
        private GroupBox GbOfflineAction;
        private ComboBox TbOfflineActionRelay4;
        private ComboBox TbOfflineActionRelay3;
        private ComboBox TbOfflineActionRelay1;
        private Label LbOfflineActionRelay4;
        private Label LbOfflineActionRelay3;
        private Label LbOfflineActionRelay2;
        private Label LbOfflineActionRealay1;
        private ComboBox TbOfflineActionRelay2;
        private GroupBox GbDigitalOutputs;
        private Button BtRelay2;
        private Button BtRelay1;
        private Button BtRelay3;
        private Button BtRelay4;
        private Button BtRelay6;
        private Button BtRelay5;
        private Button BtRelay7;
        private Button BtRelay8;
        private ComboBox TbStartActionRelay8;
        private ComboBox TbStartActionRelay7;
        private ComboBox TbStartActionRelay5;
        private ComboBox TbStartActionRelay6;
        private Label LbStartActionRelay8;
        private Label LbStartActionRelay5;
        private Label LbStartActionRelay7;
        private Label LbStartActionRelay6;
        private ComboBox TbOfflineActionRelay8;
        private ComboBox TbOfflineActionRelay7;
        private ComboBox TbOfflineActionRelay5;
        private Label LbOfflineActionRelay8;
        private Label LbOfflineActionRelay7;
        private Label LbOfflineActionRelay6;
        private Label LbOfflineActionRelay5;
        private ComboBox TbOfflineActionRelay6;
        /// <summary>
        /// A Windows Forms timer, so its ticks run on the UI thread. No Interval is set, so it
        /// keeps the default of 100 ms.
        /// </summary>
        private System.Windows.Forms.Timer ReadingTimer;
        private Label LbOfflineActionRelayTime;
        /// <summary>
        /// An editable combo box, so typed values reach the Enter, KeyDown and Leave handlers as
        /// well as selection.
        /// </summary>
        private ComboBox TbOfflineActionRelayTime;
        private GroupBox GbManualValue;
        private Button BtmanualOC8;
        private Button BtValueOC8;
        private Button BtmanualOC4;
        private Button BtValueOC4;
        private Button BtmanualOC6;
        private Button BtValueOC6;
        private Button BtmanualOC2;
        private Button BtValueOC2;
        private Button BtmanualOC7;
        private Button BtValueOC7;
        private Button BtmanualOC3;
        private Button BtValueOC3;
        private Button BtmanualOC5;
        private Button BtValueOC5;
        private Button BtmanualOC1;
        private Button BtValueOC1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem mainToolStripMenuItem;
        private ToolStripMenuItem writeAllToEepromToolStripMenuItem;
        private ToolStripMenuItem closeToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem graphToolStripMenuItem;
        private ToolStripMenuItem createRegisterFileToolStripMenuItem;
        private ToolStripMenuItem openSettingFileToolStripMenuItem;
        private StatusStrip statusStrip1;
        /// <summary>
        /// Shows Connected or Disconnected from the cached block's error flag.
        /// </summary>
        private ToolStripStatusLabel toolStripStatusSTATUS;
        private ToolStripProgressBar toolStripProgressBar1;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// Shown only while bit 0x100 of register 3 is set in the cache.
        /// </summary>
        private ToolStripStatusLabel toolStripStatusINIT;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private Label LbRelay4;
        private Label LbRelay3;
        private Label LbRelay2;
        private Label LbRelay1;
        private Label LbRelay8;
        private Label LbRelay7;
        private Label LbRelay6;
        private Label LbRelay5;
        private TextBox TbFirmwareHex;
        private TextBox TbAddress;
        private TextBox TbModulHexa;
        /// <summary>
        /// PbMinSize and PbMaxSize share one location in GbDigitalOutputs, and the click handlers
        /// swap their visibility.
        /// </summary>
        private PictureBox PbMinSize;
        private PictureBox PbMaxSize;
        /// <summary>
        /// Uptime in seconds, built from registers 10 and 11.
        /// </summary>
        private ToolStripStatusLabel toolStripStatusUPTIME;
        /// <summary>
        /// Shows registers 12 and 13 as "12/13".
        /// </summary>
        private ToolStripStatusLabel toolStripStatusEEPROMWRITE;
        

        /// <summary>
        /// Disposing components also releases ReadingTimer, which was created with the container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. KeyPreview is turned on here, and every action and start box is a
        /// drop-down list limited to None, Relay On and Relay Off, the only texts the handlers
        /// test.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form215));
            this.GbStartAction = new System.Windows.Forms.GroupBox();
            this.TbStartActionRelay8 = new System.Windows.Forms.ComboBox();
            this.TbStartActionRelay4 = new System.Windows.Forms.ComboBox();
            this.TbStartActionRelay7 = new System.Windows.Forms.ComboBox();
            this.TbStartActionRelay3 = new System.Windows.Forms.ComboBox();
            this.TbStartActionRelay5 = new System.Windows.Forms.ComboBox();
            this.TbStartActionRelay1 = new System.Windows.Forms.ComboBox();
            this.TbStartActionRelay6 = new System.Windows.Forms.ComboBox();
            this.TbStartActionRelay2 = new System.Windows.Forms.ComboBox();
            this.LbStartActionRelay8 = new System.Windows.Forms.Label();
            this.LbStartActionRelay4 = new System.Windows.Forms.Label();
            this.LbStartActionRelay5 = new System.Windows.Forms.Label();
            this.LbStartActionRelay7 = new System.Windows.Forms.Label();
            this.LbStartActionRelay1 = new System.Windows.Forms.Label();
            this.LbStartActionRelay6 = new System.Windows.Forms.Label();
            this.LbStartActionRelay3 = new System.Windows.Forms.Label();
            this.LbStartActionRelay2 = new System.Windows.Forms.Label();
            this.GbSettings = new System.Windows.Forms.GroupBox();
            this.TbFirmwareHex = new System.Windows.Forms.TextBox();
            this.TbAddress = new System.Windows.Forms.TextBox();
            this.TbModulHexa = new System.Windows.Forms.TextBox();
            this.BtWriteAllToEeprom = new System.Windows.Forms.Button();
            this.LbModul = new System.Windows.Forms.Label();
            this.CbBaudrate = new System.Windows.Forms.ComboBox();
            this.LbAddress = new System.Windows.Forms.Label();
            this.LbBaudrate = new System.Windows.Forms.Label();
            this.LbFirmware = new System.Windows.Forms.Label();
            this.CbNewAddress = new System.Windows.Forms.ComboBox();
            this.LbNewAddress = new System.Windows.Forms.Label();
            this.GbInitialization = new System.Windows.Forms.GroupBox();
            this.BtInitialization = new System.Windows.Forms.Button();
            this.TbInitialization = new System.Windows.Forms.TextBox();
            this.GbOfflineAction = new System.Windows.Forms.GroupBox();
            this.LbOfflineActionRelayTime = new System.Windows.Forms.Label();
            this.TbOfflineActionRelayTime = new System.Windows.Forms.ComboBox();
            this.TbOfflineActionRelay8 = new System.Windows.Forms.ComboBox();
            this.TbOfflineActionRelay4 = new System.Windows.Forms.ComboBox();
            this.TbOfflineActionRelay7 = new System.Windows.Forms.ComboBox();
            this.TbOfflineActionRelay3 = new System.Windows.Forms.ComboBox();
            this.TbOfflineActionRelay5 = new System.Windows.Forms.ComboBox();
            this.TbOfflineActionRelay1 = new System.Windows.Forms.ComboBox();
            this.LbOfflineActionRelay8 = new System.Windows.Forms.Label();
            this.LbOfflineActionRelay4 = new System.Windows.Forms.Label();
            this.LbOfflineActionRelay7 = new System.Windows.Forms.Label();
            this.LbOfflineActionRelay3 = new System.Windows.Forms.Label();
            this.LbOfflineActionRelay6 = new System.Windows.Forms.Label();
            this.LbOfflineActionRelay2 = new System.Windows.Forms.Label();
            this.LbOfflineActionRelay5 = new System.Windows.Forms.Label();
            this.TbOfflineActionRelay6 = new System.Windows.Forms.ComboBox();
            this.LbOfflineActionRealay1 = new System.Windows.Forms.Label();
            this.TbOfflineActionRelay2 = new System.Windows.Forms.ComboBox();
            this.GbDigitalOutputs = new System.Windows.Forms.GroupBox();
            this.PbMinSize = new System.Windows.Forms.PictureBox();
            this.PbMaxSize = new System.Windows.Forms.PictureBox();
            this.LbRelay8 = new System.Windows.Forms.Label();
            this.LbRelay4 = new System.Windows.Forms.Label();
            this.LbRelay7 = new System.Windows.Forms.Label();
            this.LbRelay3 = new System.Windows.Forms.Label();
            this.LbRelay6 = new System.Windows.Forms.Label();
            this.LbRelay2 = new System.Windows.Forms.Label();
            this.LbRelay5 = new System.Windows.Forms.Label();
            this.LbRelay1 = new System.Windows.Forms.Label();
            this.BtRelay6 = new System.Windows.Forms.Button();
            this.BtRelay2 = new System.Windows.Forms.Button();
            this.BtRelay5 = new System.Windows.Forms.Button();
            this.BtRelay1 = new System.Windows.Forms.Button();
            this.BtRelay7 = new System.Windows.Forms.Button();
            this.BtRelay8 = new System.Windows.Forms.Button();
            this.BtRelay3 = new System.Windows.Forms.Button();
            this.BtRelay4 = new System.Windows.Forms.Button();
            this.ReadingTimer = new System.Windows.Forms.Timer(this.components);
            this.GbManualValue = new System.Windows.Forms.GroupBox();
            this.BtmanualOC8 = new System.Windows.Forms.Button();
            this.BtValueOC8 = new System.Windows.Forms.Button();
            this.BtmanualOC4 = new System.Windows.Forms.Button();
            this.BtValueOC4 = new System.Windows.Forms.Button();
            this.BtmanualOC6 = new System.Windows.Forms.Button();
            this.BtValueOC6 = new System.Windows.Forms.Button();
            this.BtmanualOC2 = new System.Windows.Forms.Button();
            this.BtValueOC2 = new System.Windows.Forms.Button();
            this.BtmanualOC7 = new System.Windows.Forms.Button();
            this.BtValueOC7 = new System.Windows.Forms.Button();
            this.BtmanualOC3 = new System.Windows.Forms.Button();
            this.BtValueOC3 = new System.Windows.Forms.Button();
            this.BtmanualOC5 = new System.Windows.Forms.Button();
            this.BtValueOC5 = new System.Windows.Forms.Button();
            this.BtmanualOC1 = new System.Windows.Forms.Button();
            this.BtValueOC1 = new System.Windows.Forms.Button();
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
            this.toolStripStatusINIT = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusUPTIME = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusEEPROMWRITE = new System.Windows.Forms.ToolStripStatusLabel();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.GbStartAction.SuspendLayout();
            this.GbSettings.SuspendLayout();
            this.GbInitialization.SuspendLayout();
            this.GbOfflineAction.SuspendLayout();
            this.GbDigitalOutputs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).BeginInit();
            this.GbManualValue.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GbStartAction
            // 
            this.GbStartAction.Controls.Add(this.TbStartActionRelay8);
            this.GbStartAction.Controls.Add(this.TbStartActionRelay4);
            this.GbStartAction.Controls.Add(this.TbStartActionRelay7);
            this.GbStartAction.Controls.Add(this.TbStartActionRelay3);
            this.GbStartAction.Controls.Add(this.TbStartActionRelay5);
            this.GbStartAction.Controls.Add(this.TbStartActionRelay1);
            this.GbStartAction.Controls.Add(this.TbStartActionRelay6);
            this.GbStartAction.Controls.Add(this.TbStartActionRelay2);
            this.GbStartAction.Controls.Add(this.LbStartActionRelay8);
            this.GbStartAction.Controls.Add(this.LbStartActionRelay4);
            this.GbStartAction.Controls.Add(this.LbStartActionRelay5);
            this.GbStartAction.Controls.Add(this.LbStartActionRelay7);
            this.GbStartAction.Controls.Add(this.LbStartActionRelay1);
            this.GbStartAction.Controls.Add(this.LbStartActionRelay6);
            this.GbStartAction.Controls.Add(this.LbStartActionRelay3);
            this.GbStartAction.Controls.Add(this.LbStartActionRelay2);
            this.GbStartAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GbStartAction.Location = new System.Drawing.Point(471, 27);
            this.GbStartAction.Name = "GbStartAction";
            this.GbStartAction.Size = new System.Drawing.Size(150, 210);
            this.GbStartAction.TabIndex = 4;
            this.GbStartAction.TabStop = false;
            this.GbStartAction.Text = "Start action";
            this.GbStartAction.Visible = false;
            // 
            // TbStartActionRelay8
            // 
            this.TbStartActionRelay8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TbStartActionRelay8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbStartActionRelay8.FormattingEnabled = true;
            this.TbStartActionRelay8.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.TbStartActionRelay8.Location = new System.Drawing.Point(74, 163);
            this.TbStartActionRelay8.Name = "TbStartActionRelay8";
            this.TbStartActionRelay8.Size = new System.Drawing.Size(70, 21);
            this.TbStartActionRelay8.TabIndex = 46;
            this.TbStartActionRelay8.SelectedIndexChanged += new System.EventHandler(this.TbStartActionRelay8_SelectedIndexChanged);
            // 
            // TbStartActionRelay4
            // 
            this.TbStartActionRelay4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TbStartActionRelay4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbStartActionRelay4.FormattingEnabled = true;
            this.TbStartActionRelay4.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.TbStartActionRelay4.Location = new System.Drawing.Point(74, 79);
            this.TbStartActionRelay4.Name = "TbStartActionRelay4";
            this.TbStartActionRelay4.Size = new System.Drawing.Size(70, 21);
            this.TbStartActionRelay4.TabIndex = 42;
            this.TbStartActionRelay4.SelectedIndexChanged += new System.EventHandler(this.TbStartActionRelay4_SelectedIndexChanged);
            // 
            // TbStartActionRelay7
            // 
            this.TbStartActionRelay7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TbStartActionRelay7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbStartActionRelay7.FormattingEnabled = true;
            this.TbStartActionRelay7.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.TbStartActionRelay7.Location = new System.Drawing.Point(74, 142);
            this.TbStartActionRelay7.Name = "TbStartActionRelay7";
            this.TbStartActionRelay7.Size = new System.Drawing.Size(70, 21);
            this.TbStartActionRelay7.TabIndex = 45;
            this.TbStartActionRelay7.SelectedIndexChanged += new System.EventHandler(this.TbStartActionRelay7_SelectedIndexChanged);
            // 
            // TbStartActionRelay3
            // 
            this.TbStartActionRelay3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TbStartActionRelay3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbStartActionRelay3.FormattingEnabled = true;
            this.TbStartActionRelay3.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.TbStartActionRelay3.Location = new System.Drawing.Point(74, 58);
            this.TbStartActionRelay3.Name = "TbStartActionRelay3";
            this.TbStartActionRelay3.Size = new System.Drawing.Size(70, 21);
            this.TbStartActionRelay3.TabIndex = 41;
            this.TbStartActionRelay3.SelectedIndexChanged += new System.EventHandler(this.TbStartActionRelay3_SelectedIndexChanged);
            // 
            // TbStartActionRelay5
            // 
            this.TbStartActionRelay5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TbStartActionRelay5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbStartActionRelay5.FormattingEnabled = true;
            this.TbStartActionRelay5.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.TbStartActionRelay5.Location = new System.Drawing.Point(74, 100);
            this.TbStartActionRelay5.Name = "TbStartActionRelay5";
            this.TbStartActionRelay5.Size = new System.Drawing.Size(70, 21);
            this.TbStartActionRelay5.TabIndex = 43;
            this.TbStartActionRelay5.SelectedIndexChanged += new System.EventHandler(this.TbStartActionRelay5_SelectedIndexChanged);
            // 
            // TbStartActionRelay1
            // 
            this.TbStartActionRelay1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TbStartActionRelay1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbStartActionRelay1.FormattingEnabled = true;
            this.TbStartActionRelay1.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.TbStartActionRelay1.Location = new System.Drawing.Point(74, 16);
            this.TbStartActionRelay1.Name = "TbStartActionRelay1";
            this.TbStartActionRelay1.Size = new System.Drawing.Size(70, 21);
            this.TbStartActionRelay1.TabIndex = 39;
            this.TbStartActionRelay1.SelectedIndexChanged += new System.EventHandler(this.TbStartActionRelay1_SelectedIndexChanged);
            // 
            // TbStartActionRelay6
            // 
            this.TbStartActionRelay6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TbStartActionRelay6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbStartActionRelay6.FormattingEnabled = true;
            this.TbStartActionRelay6.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.TbStartActionRelay6.Location = new System.Drawing.Point(74, 121);
            this.TbStartActionRelay6.Name = "TbStartActionRelay6";
            this.TbStartActionRelay6.Size = new System.Drawing.Size(70, 21);
            this.TbStartActionRelay6.TabIndex = 44;
            this.TbStartActionRelay6.SelectedIndexChanged += new System.EventHandler(this.TbStartActionRelay6_SelectedIndexChanged);
            // 
            // TbStartActionRelay2
            // 
            this.TbStartActionRelay2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TbStartActionRelay2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbStartActionRelay2.FormattingEnabled = true;
            this.TbStartActionRelay2.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.TbStartActionRelay2.Location = new System.Drawing.Point(74, 37);
            this.TbStartActionRelay2.Name = "TbStartActionRelay2";
            this.TbStartActionRelay2.Size = new System.Drawing.Size(70, 21);
            this.TbStartActionRelay2.TabIndex = 40;
            this.TbStartActionRelay2.SelectedIndexChanged += new System.EventHandler(this.TbStartActionRelay2_SelectedIndexChanged);
            // 
            // LbStartActionRelay8
            // 
            this.LbStartActionRelay8.AutoSize = true;
            this.LbStartActionRelay8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbStartActionRelay8.Location = new System.Drawing.Point(6, 166);
            this.LbStartActionRelay8.Name = "LbStartActionRelay8";
            this.LbStartActionRelay8.Size = new System.Drawing.Size(43, 13);
            this.LbStartActionRelay8.TabIndex = 0;
            this.LbStartActionRelay8.Text = "Relay 8";
            // 
            // LbStartActionRelay4
            // 
            this.LbStartActionRelay4.AutoSize = true;
            this.LbStartActionRelay4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbStartActionRelay4.Location = new System.Drawing.Point(6, 82);
            this.LbStartActionRelay4.Name = "LbStartActionRelay4";
            this.LbStartActionRelay4.Size = new System.Drawing.Size(43, 13);
            this.LbStartActionRelay4.TabIndex = 0;
            this.LbStartActionRelay4.Text = "Relay 4";
            // 
            // LbStartActionRelay5
            // 
            this.LbStartActionRelay5.AutoSize = true;
            this.LbStartActionRelay5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbStartActionRelay5.Location = new System.Drawing.Point(6, 103);
            this.LbStartActionRelay5.Name = "LbStartActionRelay5";
            this.LbStartActionRelay5.Size = new System.Drawing.Size(43, 13);
            this.LbStartActionRelay5.TabIndex = 0;
            this.LbStartActionRelay5.Text = "Relay 5";
            // 
            // LbStartActionRelay7
            // 
            this.LbStartActionRelay7.AutoSize = true;
            this.LbStartActionRelay7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbStartActionRelay7.Location = new System.Drawing.Point(6, 145);
            this.LbStartActionRelay7.Name = "LbStartActionRelay7";
            this.LbStartActionRelay7.Size = new System.Drawing.Size(43, 13);
            this.LbStartActionRelay7.TabIndex = 0;
            this.LbStartActionRelay7.Text = "Relay 7";
            // 
            // LbStartActionRelay1
            // 
            this.LbStartActionRelay1.AutoSize = true;
            this.LbStartActionRelay1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbStartActionRelay1.Location = new System.Drawing.Point(6, 19);
            this.LbStartActionRelay1.Name = "LbStartActionRelay1";
            this.LbStartActionRelay1.Size = new System.Drawing.Size(43, 13);
            this.LbStartActionRelay1.TabIndex = 0;
            this.LbStartActionRelay1.Text = "Relay 1";
            // 
            // LbStartActionRelay6
            // 
            this.LbStartActionRelay6.AutoSize = true;
            this.LbStartActionRelay6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbStartActionRelay6.Location = new System.Drawing.Point(6, 124);
            this.LbStartActionRelay6.Name = "LbStartActionRelay6";
            this.LbStartActionRelay6.Size = new System.Drawing.Size(43, 13);
            this.LbStartActionRelay6.TabIndex = 0;
            this.LbStartActionRelay6.Text = "Relay 6";
            // 
            // LbStartActionRelay3
            // 
            this.LbStartActionRelay3.AutoSize = true;
            this.LbStartActionRelay3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbStartActionRelay3.Location = new System.Drawing.Point(6, 61);
            this.LbStartActionRelay3.Name = "LbStartActionRelay3";
            this.LbStartActionRelay3.Size = new System.Drawing.Size(43, 13);
            this.LbStartActionRelay3.TabIndex = 0;
            this.LbStartActionRelay3.Text = "Relay 3";
            // 
            // LbStartActionRelay2
            // 
            this.LbStartActionRelay2.AutoSize = true;
            this.LbStartActionRelay2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbStartActionRelay2.Location = new System.Drawing.Point(6, 40);
            this.LbStartActionRelay2.Name = "LbStartActionRelay2";
            this.LbStartActionRelay2.Size = new System.Drawing.Size(43, 13);
            this.LbStartActionRelay2.TabIndex = 0;
            this.LbStartActionRelay2.Text = "Relay 2";
            // 
            // GbSettings
            // 
            this.GbSettings.Controls.Add(this.TbFirmwareHex);
            this.GbSettings.Controls.Add(this.TbAddress);
            this.GbSettings.Controls.Add(this.TbModulHexa);
            this.GbSettings.Controls.Add(this.BtWriteAllToEeprom);
            this.GbSettings.Controls.Add(this.LbModul);
            this.GbSettings.Controls.Add(this.CbBaudrate);
            this.GbSettings.Controls.Add(this.LbAddress);
            this.GbSettings.Controls.Add(this.LbBaudrate);
            this.GbSettings.Controls.Add(this.LbFirmware);
            this.GbSettings.Controls.Add(this.CbNewAddress);
            this.GbSettings.Controls.Add(this.LbNewAddress);
            this.GbSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GbSettings.Location = new System.Drawing.Point(3, 27);
            this.GbSettings.Name = "GbSettings";
            this.GbSettings.Size = new System.Drawing.Size(150, 210);
            this.GbSettings.TabIndex = 2;
            this.GbSettings.TabStop = false;
            this.GbSettings.Text = "Settings";
            // 
            // TbFirmwareHex
            // 
            this.TbFirmwareHex.Location = new System.Drawing.Point(75, 37);
            this.TbFirmwareHex.Name = "TbFirmwareHex";
            this.TbFirmwareHex.ReadOnly = true;
            this.TbFirmwareHex.Size = new System.Drawing.Size(69, 20);
            this.TbFirmwareHex.TabIndex = 52;
            // 
            // TbAddress
            // 
            this.TbAddress.Location = new System.Drawing.Point(75, 58);
            this.TbAddress.Name = "TbAddress";
            this.TbAddress.ReadOnly = true;
            this.TbAddress.Size = new System.Drawing.Size(69, 20);
            this.TbAddress.TabIndex = 53;
            // 
            // TbModulHexa
            // 
            this.TbModulHexa.Location = new System.Drawing.Point(75, 16);
            this.TbModulHexa.Name = "TbModulHexa";
            this.TbModulHexa.ReadOnly = true;
            this.TbModulHexa.Size = new System.Drawing.Size(69, 20);
            this.TbModulHexa.TabIndex = 51;
            // 
            // BtWriteAllToEeprom
            // 
            this.BtWriteAllToEeprom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtWriteAllToEeprom.Image = ((System.Drawing.Image)(resources.GetObject("BtWriteAllToEeprom.Image")));
            this.BtWriteAllToEeprom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtWriteAllToEeprom.Location = new System.Drawing.Point(9, 126);
            this.BtWriteAllToEeprom.Name = "BtWriteAllToEeprom";
            this.BtWriteAllToEeprom.Size = new System.Drawing.Size(135, 23);
            this.BtWriteAllToEeprom.TabIndex = 28;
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
            this.LbModul.Size = new System.Drawing.Size(41, 13);
            this.LbModul.TabIndex = 0;
            this.LbModul.Text = "Modul";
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
            this.CbBaudrate.Location = new System.Drawing.Point(75, 102);
            this.CbBaudrate.Name = "CbBaudrate";
            this.CbBaudrate.Size = new System.Drawing.Size(69, 21);
            this.CbBaudrate.TabIndex = 27;
            this.CbBaudrate.Visible = false;
            this.CbBaudrate.SelectedIndexChanged += new System.EventHandler(this.CbBaudrate_SelectedIndexChanged);
            // 
            // LbAddress
            // 
            this.LbAddress.AutoSize = true;
            this.LbAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbAddress.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LbAddress.Location = new System.Drawing.Point(6, 61);
            this.LbAddress.Name = "LbAddress";
            this.LbAddress.Size = new System.Drawing.Size(48, 13);
            this.LbAddress.TabIndex = 0;
            this.LbAddress.Text = "Address:";
            // 
            // LbBaudrate
            // 
            this.LbBaudrate.AutoSize = true;
            this.LbBaudrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbBaudrate.Location = new System.Drawing.Point(6, 105);
            this.LbBaudrate.Name = "LbBaudrate";
            this.LbBaudrate.Size = new System.Drawing.Size(53, 13);
            this.LbBaudrate.TabIndex = 0;
            this.LbBaudrate.Text = "Baudrate:";
            this.LbBaudrate.Visible = false;
            // 
            // LbFirmware
            // 
            this.LbFirmware.AutoSize = true;
            this.LbFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbFirmware.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LbFirmware.Location = new System.Drawing.Point(6, 40);
            this.LbFirmware.Name = "LbFirmware";
            this.LbFirmware.Size = new System.Drawing.Size(49, 13);
            this.LbFirmware.TabIndex = 0;
            this.LbFirmware.Text = "Firmware";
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
            this.CbNewAddress.Location = new System.Drawing.Point(75, 79);
            this.CbNewAddress.Name = "CbNewAddress";
            this.CbNewAddress.Size = new System.Drawing.Size(69, 21);
            this.CbNewAddress.TabIndex = 26;
            this.CbNewAddress.Text = "1";
            this.CbNewAddress.SelectedIndexChanged += new System.EventHandler(this.CbNewAddress_SelectedIndexChanged);
            this.CbNewAddress.Enter += new System.EventHandler(this.CbNewAddress_Enter);
            this.CbNewAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbNewAddress_KeyDown);
            this.CbNewAddress.Leave += new System.EventHandler(this.CbNewAddress_Leave);
            // 
            // LbNewAddress
            // 
            this.LbNewAddress.AutoSize = true;
            this.LbNewAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbNewAddress.Location = new System.Drawing.Point(6, 82);
            this.LbNewAddress.Name = "LbNewAddress";
            this.LbNewAddress.Size = new System.Drawing.Size(72, 13);
            this.LbNewAddress.TabIndex = 0;
            this.LbNewAddress.Text = "New address:";
            // 
            // GbInitialization
            // 
            this.GbInitialization.Controls.Add(this.BtInitialization);
            this.GbInitialization.Controls.Add(this.TbInitialization);
            this.GbInitialization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GbInitialization.Location = new System.Drawing.Point(3, 243);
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
            this.BtInitialization.TabIndex = 53;
            this.BtInitialization.Text = "Initialization";
            this.BtInitialization.UseVisualStyleBackColor = true;
            this.BtInitialization.Click += new System.EventHandler(this.BtInitialization_Click);
            // 
            // TbInitialization
            // 
            this.TbInitialization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbInitialization.Location = new System.Drawing.Point(6, 19);
            this.TbInitialization.Multiline = true;
            this.TbInitialization.Name = "TbInitialization";
            this.TbInitialization.Size = new System.Drawing.Size(456, 90);
            this.TbInitialization.TabIndex = 0;
            // 
            // GbOfflineAction
            // 
            this.GbOfflineAction.Controls.Add(this.LbOfflineActionRelayTime);
            this.GbOfflineAction.Controls.Add(this.TbOfflineActionRelayTime);
            this.GbOfflineAction.Controls.Add(this.TbOfflineActionRelay8);
            this.GbOfflineAction.Controls.Add(this.TbOfflineActionRelay4);
            this.GbOfflineAction.Controls.Add(this.TbOfflineActionRelay7);
            this.GbOfflineAction.Controls.Add(this.TbOfflineActionRelay3);
            this.GbOfflineAction.Controls.Add(this.TbOfflineActionRelay5);
            this.GbOfflineAction.Controls.Add(this.TbOfflineActionRelay1);
            this.GbOfflineAction.Controls.Add(this.LbOfflineActionRelay8);
            this.GbOfflineAction.Controls.Add(this.LbOfflineActionRelay4);
            this.GbOfflineAction.Controls.Add(this.LbOfflineActionRelay7);
            this.GbOfflineAction.Controls.Add(this.LbOfflineActionRelay3);
            this.GbOfflineAction.Controls.Add(this.LbOfflineActionRelay6);
            this.GbOfflineAction.Controls.Add(this.LbOfflineActionRelay2);
            this.GbOfflineAction.Controls.Add(this.LbOfflineActionRelay5);
            this.GbOfflineAction.Controls.Add(this.TbOfflineActionRelay6);
            this.GbOfflineAction.Controls.Add(this.LbOfflineActionRealay1);
            this.GbOfflineAction.Controls.Add(this.TbOfflineActionRelay2);
            this.GbOfflineAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GbOfflineAction.Location = new System.Drawing.Point(315, 27);
            this.GbOfflineAction.Name = "GbOfflineAction";
            this.GbOfflineAction.Size = new System.Drawing.Size(150, 210);
            this.GbOfflineAction.TabIndex = 3;
            this.GbOfflineAction.TabStop = false;
            this.GbOfflineAction.Text = "Offline action";
            this.GbOfflineAction.Visible = false;
            // 
            // LbOfflineActionRelayTime
            // 
            this.LbOfflineActionRelayTime.AutoSize = true;
            this.LbOfflineActionRelayTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbOfflineActionRelayTime.Location = new System.Drawing.Point(6, 187);
            this.LbOfflineActionRelayTime.Name = "LbOfflineActionRelayTime";
            this.LbOfflineActionRelayTime.Size = new System.Drawing.Size(30, 13);
            this.LbOfflineActionRelayTime.TabIndex = 0;
            this.LbOfflineActionRelayTime.Text = "Time";
            // 
            // TbOfflineActionRelayTime
            // 
            this.TbOfflineActionRelayTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbOfflineActionRelayTime.FormattingEnabled = true;
            this.TbOfflineActionRelayTime.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.TbOfflineActionRelayTime.Location = new System.Drawing.Point(74, 184);
            this.TbOfflineActionRelayTime.Name = "TbOfflineActionRelayTime";
            this.TbOfflineActionRelayTime.Size = new System.Drawing.Size(70, 21);
            this.TbOfflineActionRelayTime.TabIndex = 38;
            this.TbOfflineActionRelayTime.SelectedIndexChanged += new System.EventHandler(this.TbOfflineActionRelayTime_SelectedIndexChanged);
            this.TbOfflineActionRelayTime.Enter += new System.EventHandler(this.TbOfflineActionRelayTime_Enter);
            this.TbOfflineActionRelayTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TbOfflineActionRelayTime_KeyDown);
            this.TbOfflineActionRelayTime.Leave += new System.EventHandler(this.TbOfflineActionRelayTime_Leave);
            // 
            // TbOfflineActionRelay8
            // 
            this.TbOfflineActionRelay8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TbOfflineActionRelay8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbOfflineActionRelay8.FormattingEnabled = true;
            this.TbOfflineActionRelay8.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.TbOfflineActionRelay8.Location = new System.Drawing.Point(74, 163);
            this.TbOfflineActionRelay8.Name = "TbOfflineActionRelay8";
            this.TbOfflineActionRelay8.Size = new System.Drawing.Size(70, 21);
            this.TbOfflineActionRelay8.TabIndex = 37;
            this.TbOfflineActionRelay8.SelectedIndexChanged += new System.EventHandler(this.TbOfflineActionRelay8_SelectedIndexChanged);
            // 
            // TbOfflineActionRelay4
            // 
            this.TbOfflineActionRelay4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TbOfflineActionRelay4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbOfflineActionRelay4.FormattingEnabled = true;
            this.TbOfflineActionRelay4.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.TbOfflineActionRelay4.Location = new System.Drawing.Point(74, 79);
            this.TbOfflineActionRelay4.Name = "TbOfflineActionRelay4";
            this.TbOfflineActionRelay4.Size = new System.Drawing.Size(70, 21);
            this.TbOfflineActionRelay4.TabIndex = 33;
            this.TbOfflineActionRelay4.SelectedIndexChanged += new System.EventHandler(this.TbOfflineActionRelay4_SelectedIndexChanged);
            // 
            // TbOfflineActionRelay7
            // 
            this.TbOfflineActionRelay7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TbOfflineActionRelay7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbOfflineActionRelay7.FormattingEnabled = true;
            this.TbOfflineActionRelay7.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.TbOfflineActionRelay7.Location = new System.Drawing.Point(74, 142);
            this.TbOfflineActionRelay7.Name = "TbOfflineActionRelay7";
            this.TbOfflineActionRelay7.Size = new System.Drawing.Size(70, 21);
            this.TbOfflineActionRelay7.TabIndex = 36;
            this.TbOfflineActionRelay7.SelectedIndexChanged += new System.EventHandler(this.TbOfflineActionRelay7_SelectedIndexChanged);
            // 
            // TbOfflineActionRelay3
            // 
            this.TbOfflineActionRelay3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TbOfflineActionRelay3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbOfflineActionRelay3.FormattingEnabled = true;
            this.TbOfflineActionRelay3.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.TbOfflineActionRelay3.Location = new System.Drawing.Point(74, 58);
            this.TbOfflineActionRelay3.Name = "TbOfflineActionRelay3";
            this.TbOfflineActionRelay3.Size = new System.Drawing.Size(70, 21);
            this.TbOfflineActionRelay3.TabIndex = 32;
            this.TbOfflineActionRelay3.SelectedIndexChanged += new System.EventHandler(this.TbOfflineActionRelay3_SelectedIndexChanged);
            // 
            // TbOfflineActionRelay5
            // 
            this.TbOfflineActionRelay5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TbOfflineActionRelay5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbOfflineActionRelay5.FormattingEnabled = true;
            this.TbOfflineActionRelay5.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.TbOfflineActionRelay5.Location = new System.Drawing.Point(74, 100);
            this.TbOfflineActionRelay5.Name = "TbOfflineActionRelay5";
            this.TbOfflineActionRelay5.Size = new System.Drawing.Size(70, 21);
            this.TbOfflineActionRelay5.TabIndex = 34;
            this.TbOfflineActionRelay5.SelectedIndexChanged += new System.EventHandler(this.TbOfflineActionRelay5_SelectedIndexChanged);
            // 
            // TbOfflineActionRelay1
            // 
            this.TbOfflineActionRelay1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TbOfflineActionRelay1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbOfflineActionRelay1.FormattingEnabled = true;
            this.TbOfflineActionRelay1.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.TbOfflineActionRelay1.Location = new System.Drawing.Point(74, 16);
            this.TbOfflineActionRelay1.Name = "TbOfflineActionRelay1";
            this.TbOfflineActionRelay1.Size = new System.Drawing.Size(70, 21);
            this.TbOfflineActionRelay1.TabIndex = 30;
            this.TbOfflineActionRelay1.SelectedIndexChanged += new System.EventHandler(this.TbOfflineActionRelay1_SelectedIndexChanged);
            // 
            // LbOfflineActionRelay8
            // 
            this.LbOfflineActionRelay8.AutoSize = true;
            this.LbOfflineActionRelay8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbOfflineActionRelay8.Location = new System.Drawing.Point(6, 166);
            this.LbOfflineActionRelay8.Name = "LbOfflineActionRelay8";
            this.LbOfflineActionRelay8.Size = new System.Drawing.Size(43, 13);
            this.LbOfflineActionRelay8.TabIndex = 0;
            this.LbOfflineActionRelay8.Text = "Relay 8";
            // 
            // LbOfflineActionRelay4
            // 
            this.LbOfflineActionRelay4.AutoSize = true;
            this.LbOfflineActionRelay4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbOfflineActionRelay4.Location = new System.Drawing.Point(6, 82);
            this.LbOfflineActionRelay4.Name = "LbOfflineActionRelay4";
            this.LbOfflineActionRelay4.Size = new System.Drawing.Size(43, 13);
            this.LbOfflineActionRelay4.TabIndex = 0;
            this.LbOfflineActionRelay4.Text = "Relay 4";
            // 
            // LbOfflineActionRelay7
            // 
            this.LbOfflineActionRelay7.AutoSize = true;
            this.LbOfflineActionRelay7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbOfflineActionRelay7.Location = new System.Drawing.Point(6, 145);
            this.LbOfflineActionRelay7.Name = "LbOfflineActionRelay7";
            this.LbOfflineActionRelay7.Size = new System.Drawing.Size(43, 13);
            this.LbOfflineActionRelay7.TabIndex = 0;
            this.LbOfflineActionRelay7.Text = "Relay 7";
            // 
            // LbOfflineActionRelay3
            // 
            this.LbOfflineActionRelay3.AutoSize = true;
            this.LbOfflineActionRelay3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbOfflineActionRelay3.Location = new System.Drawing.Point(6, 61);
            this.LbOfflineActionRelay3.Name = "LbOfflineActionRelay3";
            this.LbOfflineActionRelay3.Size = new System.Drawing.Size(43, 13);
            this.LbOfflineActionRelay3.TabIndex = 0;
            this.LbOfflineActionRelay3.Text = "Relay 3";
            // 
            // LbOfflineActionRelay6
            // 
            this.LbOfflineActionRelay6.AutoSize = true;
            this.LbOfflineActionRelay6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbOfflineActionRelay6.Location = new System.Drawing.Point(6, 124);
            this.LbOfflineActionRelay6.Name = "LbOfflineActionRelay6";
            this.LbOfflineActionRelay6.Size = new System.Drawing.Size(43, 13);
            this.LbOfflineActionRelay6.TabIndex = 0;
            this.LbOfflineActionRelay6.Text = "Relay 6";
            // 
            // LbOfflineActionRelay2
            // 
            this.LbOfflineActionRelay2.AutoSize = true;
            this.LbOfflineActionRelay2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbOfflineActionRelay2.Location = new System.Drawing.Point(6, 40);
            this.LbOfflineActionRelay2.Name = "LbOfflineActionRelay2";
            this.LbOfflineActionRelay2.Size = new System.Drawing.Size(43, 13);
            this.LbOfflineActionRelay2.TabIndex = 0;
            this.LbOfflineActionRelay2.Text = "Relay 2";
            // 
            // LbOfflineActionRelay5
            // 
            this.LbOfflineActionRelay5.AutoSize = true;
            this.LbOfflineActionRelay5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbOfflineActionRelay5.Location = new System.Drawing.Point(6, 103);
            this.LbOfflineActionRelay5.Name = "LbOfflineActionRelay5";
            this.LbOfflineActionRelay5.Size = new System.Drawing.Size(43, 13);
            this.LbOfflineActionRelay5.TabIndex = 0;
            this.LbOfflineActionRelay5.Text = "Relay 5";
            // 
            // TbOfflineActionRelay6
            // 
            this.TbOfflineActionRelay6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TbOfflineActionRelay6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbOfflineActionRelay6.FormattingEnabled = true;
            this.TbOfflineActionRelay6.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.TbOfflineActionRelay6.Location = new System.Drawing.Point(74, 121);
            this.TbOfflineActionRelay6.Name = "TbOfflineActionRelay6";
            this.TbOfflineActionRelay6.Size = new System.Drawing.Size(70, 21);
            this.TbOfflineActionRelay6.TabIndex = 35;
            this.TbOfflineActionRelay6.SelectedIndexChanged += new System.EventHandler(this.TbOfflineActionRelay6_SelectedIndexChanged);
            // 
            // LbOfflineActionRealay1
            // 
            this.LbOfflineActionRealay1.AutoSize = true;
            this.LbOfflineActionRealay1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbOfflineActionRealay1.Location = new System.Drawing.Point(6, 19);
            this.LbOfflineActionRealay1.Name = "LbOfflineActionRealay1";
            this.LbOfflineActionRealay1.Size = new System.Drawing.Size(43, 13);
            this.LbOfflineActionRealay1.TabIndex = 0;
            this.LbOfflineActionRealay1.Text = "Relay 1";
            // 
            // TbOfflineActionRelay2
            // 
            this.TbOfflineActionRelay2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TbOfflineActionRelay2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbOfflineActionRelay2.FormattingEnabled = true;
            this.TbOfflineActionRelay2.Items.AddRange(new object[] {
            "None",
            "Relay On",
            "Relay Off"});
            this.TbOfflineActionRelay2.Location = new System.Drawing.Point(74, 37);
            this.TbOfflineActionRelay2.Name = "TbOfflineActionRelay2";
            this.TbOfflineActionRelay2.Size = new System.Drawing.Size(70, 21);
            this.TbOfflineActionRelay2.TabIndex = 31;
            this.TbOfflineActionRelay2.SelectedIndexChanged += new System.EventHandler(this.TbOfflineActionRelay2_SelectedIndexChanged);
            // 
            // GbDigitalOutputs
            // 
            this.GbDigitalOutputs.BackColor = System.Drawing.Color.Transparent;
            this.GbDigitalOutputs.Controls.Add(this.PbMinSize);
            this.GbDigitalOutputs.Controls.Add(this.PbMaxSize);
            this.GbDigitalOutputs.Controls.Add(this.LbRelay8);
            this.GbDigitalOutputs.Controls.Add(this.LbRelay4);
            this.GbDigitalOutputs.Controls.Add(this.LbRelay7);
            this.GbDigitalOutputs.Controls.Add(this.LbRelay3);
            this.GbDigitalOutputs.Controls.Add(this.LbRelay6);
            this.GbDigitalOutputs.Controls.Add(this.LbRelay2);
            this.GbDigitalOutputs.Controls.Add(this.LbRelay5);
            this.GbDigitalOutputs.Controls.Add(this.LbRelay1);
            this.GbDigitalOutputs.Controls.Add(this.BtRelay6);
            this.GbDigitalOutputs.Controls.Add(this.BtRelay2);
            this.GbDigitalOutputs.Controls.Add(this.BtRelay5);
            this.GbDigitalOutputs.Controls.Add(this.BtRelay1);
            this.GbDigitalOutputs.Controls.Add(this.BtRelay7);
            this.GbDigitalOutputs.Controls.Add(this.BtRelay8);
            this.GbDigitalOutputs.Controls.Add(this.BtRelay3);
            this.GbDigitalOutputs.Controls.Add(this.BtRelay4);
            this.GbDigitalOutputs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GbDigitalOutputs.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GbDigitalOutputs.Location = new System.Drawing.Point(159, 27);
            this.GbDigitalOutputs.Name = "GbDigitalOutputs";
            this.GbDigitalOutputs.Size = new System.Drawing.Size(150, 210);
            this.GbDigitalOutputs.TabIndex = 1;
            this.GbDigitalOutputs.TabStop = false;
            this.GbDigitalOutputs.Text = "Digital outputs";
            // 
            // PbMinSize
            // 
            this.PbMinSize.Image = ((System.Drawing.Image)(resources.GetObject("PbMinSize.Image")));
            this.PbMinSize.Location = new System.Drawing.Point(127, 187);
            this.PbMinSize.Name = "PbMinSize";
            this.PbMinSize.Size = new System.Drawing.Size(21, 21);
            this.PbMinSize.TabIndex = 39;
            this.PbMinSize.TabStop = false;
            this.PbMinSize.Click += new System.EventHandler(this.PbMinSize_Click);
            // 
            // PbMaxSize
            // 
            this.PbMaxSize.Image = ((System.Drawing.Image)(resources.GetObject("PbMaxSize.Image")));
            this.PbMaxSize.Location = new System.Drawing.Point(127, 187);
            this.PbMaxSize.Name = "PbMaxSize";
            this.PbMaxSize.Size = new System.Drawing.Size(21, 21);
            this.PbMaxSize.TabIndex = 38;
            this.PbMaxSize.TabStop = false;
            this.PbMaxSize.Click += new System.EventHandler(this.PbMaxSize_Click);
            // 
            // LbRelay8
            // 
            this.LbRelay8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbRelay8.Location = new System.Drawing.Point(6, 166);
            this.LbRelay8.Name = "LbRelay8";
            this.LbRelay8.Size = new System.Drawing.Size(41, 13);
            this.LbRelay8.TabIndex = 20;
            this.LbRelay8.Text = "Relay8";
            // 
            // LbRelay4
            // 
            this.LbRelay4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbRelay4.Location = new System.Drawing.Point(6, 82);
            this.LbRelay4.Name = "LbRelay4";
            this.LbRelay4.Size = new System.Drawing.Size(41, 13);
            this.LbRelay4.TabIndex = 20;
            this.LbRelay4.Text = "Relay4";
            // 
            // LbRelay7
            // 
            this.LbRelay7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbRelay7.Location = new System.Drawing.Point(6, 145);
            this.LbRelay7.Name = "LbRelay7";
            this.LbRelay7.Size = new System.Drawing.Size(41, 13);
            this.LbRelay7.TabIndex = 21;
            this.LbRelay7.Text = "Relay7";
            // 
            // LbRelay3
            // 
            this.LbRelay3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbRelay3.Location = new System.Drawing.Point(6, 61);
            this.LbRelay3.Name = "LbRelay3";
            this.LbRelay3.Size = new System.Drawing.Size(41, 13);
            this.LbRelay3.TabIndex = 21;
            this.LbRelay3.Text = "Relay3";
            // 
            // LbRelay6
            // 
            this.LbRelay6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbRelay6.Location = new System.Drawing.Point(6, 124);
            this.LbRelay6.Name = "LbRelay6";
            this.LbRelay6.Size = new System.Drawing.Size(41, 13);
            this.LbRelay6.TabIndex = 18;
            this.LbRelay6.Text = "Relay6";
            // 
            // LbRelay2
            // 
            this.LbRelay2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbRelay2.Location = new System.Drawing.Point(6, 40);
            this.LbRelay2.Name = "LbRelay2";
            this.LbRelay2.Size = new System.Drawing.Size(41, 13);
            this.LbRelay2.TabIndex = 18;
            this.LbRelay2.Text = "Relay2";
            // 
            // LbRelay5
            // 
            this.LbRelay5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbRelay5.Location = new System.Drawing.Point(6, 103);
            this.LbRelay5.Name = "LbRelay5";
            this.LbRelay5.Size = new System.Drawing.Size(41, 13);
            this.LbRelay5.TabIndex = 19;
            this.LbRelay5.Text = "Relay5";
            // 
            // LbRelay1
            // 
            this.LbRelay1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbRelay1.Location = new System.Drawing.Point(6, 19);
            this.LbRelay1.Name = "LbRelay1";
            this.LbRelay1.Size = new System.Drawing.Size(41, 13);
            this.LbRelay1.TabIndex = 19;
            this.LbRelay1.Text = "Relay1";
            // 
            // BtRelay6
            // 
            this.BtRelay6.BackColor = System.Drawing.SystemColors.Control;
            this.BtRelay6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtRelay6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BtRelay6.Location = new System.Drawing.Point(74, 120);
            this.BtRelay6.Name = "BtRelay6";
            this.BtRelay6.Size = new System.Drawing.Size(70, 21);
            this.BtRelay6.TabIndex = 15;
            this.BtRelay6.Text = "Relay 6";
            this.BtRelay6.UseVisualStyleBackColor = false;
            this.BtRelay6.Click += new System.EventHandler(this.BtRelay6_Click);
            // 
            // BtRelay2
            // 
            this.BtRelay2.BackColor = System.Drawing.SystemColors.Control;
            this.BtRelay2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtRelay2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BtRelay2.Location = new System.Drawing.Point(74, 36);
            this.BtRelay2.Name = "BtRelay2";
            this.BtRelay2.Size = new System.Drawing.Size(70, 21);
            this.BtRelay2.TabIndex = 11;
            this.BtRelay2.Text = "Relay 2";
            this.BtRelay2.UseVisualStyleBackColor = false;
            this.BtRelay2.Click += new System.EventHandler(this.BtRelay2_Click);
            // 
            // BtRelay5
            // 
            this.BtRelay5.BackColor = System.Drawing.SystemColors.Control;
            this.BtRelay5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtRelay5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BtRelay5.Location = new System.Drawing.Point(74, 99);
            this.BtRelay5.Name = "BtRelay5";
            this.BtRelay5.Size = new System.Drawing.Size(70, 21);
            this.BtRelay5.TabIndex = 14;
            this.BtRelay5.Text = "Relay 5";
            this.BtRelay5.UseVisualStyleBackColor = false;
            this.BtRelay5.Click += new System.EventHandler(this.BtRelay5_Click);
            // 
            // BtRelay1
            // 
            this.BtRelay1.BackColor = System.Drawing.SystemColors.Control;
            this.BtRelay1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtRelay1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BtRelay1.Location = new System.Drawing.Point(74, 15);
            this.BtRelay1.Name = "BtRelay1";
            this.BtRelay1.Size = new System.Drawing.Size(70, 21);
            this.BtRelay1.TabIndex = 10;
            this.BtRelay1.Text = "Relay 1";
            this.BtRelay1.UseVisualStyleBackColor = false;
            this.BtRelay1.Click += new System.EventHandler(this.BtRelay1_Click);
            // 
            // BtRelay7
            // 
            this.BtRelay7.BackColor = System.Drawing.SystemColors.Control;
            this.BtRelay7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtRelay7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BtRelay7.Location = new System.Drawing.Point(74, 141);
            this.BtRelay7.Name = "BtRelay7";
            this.BtRelay7.Size = new System.Drawing.Size(70, 21);
            this.BtRelay7.TabIndex = 16;
            this.BtRelay7.Text = "Relay 7";
            this.BtRelay7.UseVisualStyleBackColor = false;
            this.BtRelay7.Click += new System.EventHandler(this.BtRelay7_Click);
            // 
            // BtRelay8
            // 
            this.BtRelay8.BackColor = System.Drawing.SystemColors.Control;
            this.BtRelay8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtRelay8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BtRelay8.Location = new System.Drawing.Point(74, 162);
            this.BtRelay8.Name = "BtRelay8";
            this.BtRelay8.Size = new System.Drawing.Size(70, 21);
            this.BtRelay8.TabIndex = 17;
            this.BtRelay8.Text = "Relay 8";
            this.BtRelay8.UseVisualStyleBackColor = false;
            this.BtRelay8.Click += new System.EventHandler(this.BtRelay8_Click);
            // 
            // BtRelay3
            // 
            this.BtRelay3.BackColor = System.Drawing.SystemColors.Control;
            this.BtRelay3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtRelay3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BtRelay3.Location = new System.Drawing.Point(74, 57);
            this.BtRelay3.Name = "BtRelay3";
            this.BtRelay3.Size = new System.Drawing.Size(70, 21);
            this.BtRelay3.TabIndex = 12;
            this.BtRelay3.Text = "Relay 3";
            this.BtRelay3.UseVisualStyleBackColor = false;
            this.BtRelay3.Click += new System.EventHandler(this.BtRelay3_Click);
            // 
            // BtRelay4
            // 
            this.BtRelay4.BackColor = System.Drawing.SystemColors.Control;
            this.BtRelay4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtRelay4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BtRelay4.Location = new System.Drawing.Point(74, 78);
            this.BtRelay4.Name = "BtRelay4";
            this.BtRelay4.Size = new System.Drawing.Size(70, 21);
            this.BtRelay4.TabIndex = 13;
            this.BtRelay4.Text = "Relay 4";
            this.BtRelay4.UseVisualStyleBackColor = false;
            this.BtRelay4.Click += new System.EventHandler(this.BtRelay4_Click);
            // 
            // ReadingTimer
            // 
            this.ReadingTimer.Tick += new System.EventHandler(this.ReadingTimer_Tick);
            // 
            // GbManualValue
            // 
            this.GbManualValue.Controls.Add(this.BtmanualOC8);
            this.GbManualValue.Controls.Add(this.BtValueOC8);
            this.GbManualValue.Controls.Add(this.BtmanualOC4);
            this.GbManualValue.Controls.Add(this.BtValueOC4);
            this.GbManualValue.Controls.Add(this.BtmanualOC6);
            this.GbManualValue.Controls.Add(this.BtValueOC6);
            this.GbManualValue.Controls.Add(this.BtmanualOC2);
            this.GbManualValue.Controls.Add(this.BtValueOC2);
            this.GbManualValue.Controls.Add(this.BtmanualOC7);
            this.GbManualValue.Controls.Add(this.BtValueOC7);
            this.GbManualValue.Controls.Add(this.BtmanualOC3);
            this.GbManualValue.Controls.Add(this.BtValueOC3);
            this.GbManualValue.Controls.Add(this.BtmanualOC5);
            this.GbManualValue.Controls.Add(this.BtValueOC5);
            this.GbManualValue.Controls.Add(this.BtmanualOC1);
            this.GbManualValue.Controls.Add(this.BtValueOC1);
            this.GbManualValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GbManualValue.Location = new System.Drawing.Point(627, 27);
            this.GbManualValue.Name = "GbManualValue";
            this.GbManualValue.Size = new System.Drawing.Size(108, 210);
            this.GbManualValue.TabIndex = 123;
            this.GbManualValue.TabStop = false;
            this.GbManualValue.Text = "Manual   Value";
            // 
            // BtmanualOC8
            // 
            this.BtmanualOC8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtmanualOC8.Location = new System.Drawing.Point(13, 163);
            this.BtmanualOC8.Name = "BtmanualOC8";
            this.BtmanualOC8.Size = new System.Drawing.Size(30, 21);
            this.BtmanualOC8.TabIndex = 120;
            this.BtmanualOC8.UseVisualStyleBackColor = true;
            // 
            // BtValueOC8
            // 
            this.BtValueOC8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtValueOC8.Location = new System.Drawing.Point(68, 163);
            this.BtValueOC8.Name = "BtValueOC8";
            this.BtValueOC8.Size = new System.Drawing.Size(30, 21);
            this.BtValueOC8.TabIndex = 120;
            this.BtValueOC8.UseVisualStyleBackColor = true;
            // 
            // BtmanualOC4
            // 
            this.BtmanualOC4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtmanualOC4.Location = new System.Drawing.Point(13, 79);
            this.BtmanualOC4.Name = "BtmanualOC4";
            this.BtmanualOC4.Size = new System.Drawing.Size(30, 21);
            this.BtmanualOC4.TabIndex = 120;
            this.BtmanualOC4.UseVisualStyleBackColor = true;
            // 
            // BtValueOC4
            // 
            this.BtValueOC4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtValueOC4.Location = new System.Drawing.Point(68, 79);
            this.BtValueOC4.Name = "BtValueOC4";
            this.BtValueOC4.Size = new System.Drawing.Size(30, 21);
            this.BtValueOC4.TabIndex = 120;
            this.BtValueOC4.UseVisualStyleBackColor = true;
            // 
            // BtmanualOC6
            // 
            this.BtmanualOC6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtmanualOC6.Location = new System.Drawing.Point(13, 121);
            this.BtmanualOC6.Name = "BtmanualOC6";
            this.BtmanualOC6.Size = new System.Drawing.Size(30, 21);
            this.BtmanualOC6.TabIndex = 120;
            this.BtmanualOC6.UseVisualStyleBackColor = true;
            // 
            // BtValueOC6
            // 
            this.BtValueOC6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtValueOC6.Location = new System.Drawing.Point(68, 121);
            this.BtValueOC6.Name = "BtValueOC6";
            this.BtValueOC6.Size = new System.Drawing.Size(30, 21);
            this.BtValueOC6.TabIndex = 120;
            this.BtValueOC6.UseVisualStyleBackColor = true;
            // 
            // BtmanualOC2
            // 
            this.BtmanualOC2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtmanualOC2.Location = new System.Drawing.Point(13, 37);
            this.BtmanualOC2.Name = "BtmanualOC2";
            this.BtmanualOC2.Size = new System.Drawing.Size(30, 21);
            this.BtmanualOC2.TabIndex = 120;
            this.BtmanualOC2.UseVisualStyleBackColor = true;
            // 
            // BtValueOC2
            // 
            this.BtValueOC2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtValueOC2.Location = new System.Drawing.Point(68, 37);
            this.BtValueOC2.Name = "BtValueOC2";
            this.BtValueOC2.Size = new System.Drawing.Size(30, 21);
            this.BtValueOC2.TabIndex = 120;
            this.BtValueOC2.UseVisualStyleBackColor = true;
            // 
            // BtmanualOC7
            // 
            this.BtmanualOC7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtmanualOC7.Location = new System.Drawing.Point(13, 142);
            this.BtmanualOC7.Name = "BtmanualOC7";
            this.BtmanualOC7.Size = new System.Drawing.Size(30, 21);
            this.BtmanualOC7.TabIndex = 120;
            this.BtmanualOC7.UseVisualStyleBackColor = true;
            // 
            // BtValueOC7
            // 
            this.BtValueOC7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtValueOC7.Location = new System.Drawing.Point(68, 142);
            this.BtValueOC7.Name = "BtValueOC7";
            this.BtValueOC7.Size = new System.Drawing.Size(30, 21);
            this.BtValueOC7.TabIndex = 120;
            this.BtValueOC7.UseVisualStyleBackColor = true;
            // 
            // BtmanualOC3
            // 
            this.BtmanualOC3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtmanualOC3.Location = new System.Drawing.Point(13, 58);
            this.BtmanualOC3.Name = "BtmanualOC3";
            this.BtmanualOC3.Size = new System.Drawing.Size(30, 21);
            this.BtmanualOC3.TabIndex = 120;
            this.BtmanualOC3.UseVisualStyleBackColor = true;
            // 
            // BtValueOC3
            // 
            this.BtValueOC3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtValueOC3.Location = new System.Drawing.Point(68, 58);
            this.BtValueOC3.Name = "BtValueOC3";
            this.BtValueOC3.Size = new System.Drawing.Size(30, 21);
            this.BtValueOC3.TabIndex = 120;
            this.BtValueOC3.UseVisualStyleBackColor = true;
            // 
            // BtmanualOC5
            // 
            this.BtmanualOC5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtmanualOC5.Location = new System.Drawing.Point(13, 100);
            this.BtmanualOC5.Name = "BtmanualOC5";
            this.BtmanualOC5.Size = new System.Drawing.Size(30, 21);
            this.BtmanualOC5.TabIndex = 120;
            this.BtmanualOC5.UseVisualStyleBackColor = true;
            // 
            // BtValueOC5
            // 
            this.BtValueOC5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtValueOC5.Location = new System.Drawing.Point(68, 100);
            this.BtValueOC5.Name = "BtValueOC5";
            this.BtValueOC5.Size = new System.Drawing.Size(30, 21);
            this.BtValueOC5.TabIndex = 120;
            this.BtValueOC5.UseVisualStyleBackColor = true;
            // 
            // BtmanualOC1
            // 
            this.BtmanualOC1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtmanualOC1.Location = new System.Drawing.Point(13, 16);
            this.BtmanualOC1.Name = "BtmanualOC1";
            this.BtmanualOC1.Size = new System.Drawing.Size(30, 21);
            this.BtmanualOC1.TabIndex = 120;
            this.BtmanualOC1.UseVisualStyleBackColor = true;
            // 
            // BtValueOC1
            // 
            this.BtValueOC1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtValueOC1.Location = new System.Drawing.Point(68, 16);
            this.BtValueOC1.Name = "BtValueOC1";
            this.BtValueOC1.Size = new System.Drawing.Size(30, 21);
            this.BtValueOC1.TabIndex = 120;
            this.BtValueOC1.UseVisualStyleBackColor = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(737, 25);
            this.menuStrip1.TabIndex = 124;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mainToolStripMenuItem
            // 
            this.mainToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.writeAllToEepromToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.mainToolStripMenuItem.Name = "mainToolStripMenuItem";
            this.mainToolStripMenuItem.Size = new System.Drawing.Size(49, 21);
            this.mainToolStripMenuItem.Text = "Main";
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("refreshToolStripMenuItem.Image")));
            this.refreshToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.refreshToolStripMenuItem.Text = "Refresh   (F5)";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // writeAllToEepromToolStripMenuItem
            // 
            this.writeAllToEepromToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("writeAllToEepromToolStripMenuItem.Image")));
            this.writeAllToEepromToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.writeAllToEepromToolStripMenuItem.Name = "writeAllToEepromToolStripMenuItem";
            this.writeAllToEepromToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.writeAllToEepromToolStripMenuItem.Text = "Write all to eeprom";
            this.writeAllToEepromToolStripMenuItem.Click += new System.EventHandler(this.writeAllToEepromToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("closeToolStripMenuItem.Image")));
            this.closeToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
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
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(52, 21);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // graphToolStripMenuItem
            // 
            this.graphToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("graphToolStripMenuItem.Image")));
            this.graphToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.graphToolStripMenuItem.Name = "graphToolStripMenuItem";
            this.graphToolStripMenuItem.Size = new System.Drawing.Size(187, 26);
            this.graphToolStripMenuItem.Text = "Graph";
            this.graphToolStripMenuItem.Click += new System.EventHandler(this.graphToolStripMenuItem_Click);
            // 
            // createRegisterFileToolStripMenuItem
            // 
            this.createRegisterFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("createRegisterFileToolStripMenuItem.Image")));
            this.createRegisterFileToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.createRegisterFileToolStripMenuItem.Name = "createRegisterFileToolStripMenuItem";
            this.createRegisterFileToolStripMenuItem.Size = new System.Drawing.Size(187, 26);
            this.createRegisterFileToolStripMenuItem.Text = "Create register list";
            this.createRegisterFileToolStripMenuItem.Click += new System.EventHandler(this.createRegisterFileToolStripMenuItem_Click);
            // 
            // openSettingFileToolStripMenuItem
            // 
            this.openSettingFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openSettingFileToolStripMenuItem.Image")));
            this.openSettingFileToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.openSettingFileToolStripMenuItem.Name = "openSettingFileToolStripMenuItem";
            this.openSettingFileToolStripMenuItem.Size = new System.Drawing.Size(187, 26);
            this.openSettingFileToolStripMenuItem.Text = "Open register list";
            this.openSettingFileToolStripMenuItem.Click += new System.EventHandler(this.openSettingFileToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusSTATUS,
            this.toolStripStatusINIT,
            this.toolStripProgressBar1,
            this.toolStripStatusUPTIME,
            this.toolStripStatusEEPROMWRITE});
            this.statusStrip1.Location = new System.Drawing.Point(0, 363);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(737, 25);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 125;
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
            // toolStripStatusINIT
            // 
            this.toolStripStatusINIT.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusINIT.Image")));
            this.toolStripStatusINIT.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusINIT.Name = "toolStripStatusINIT";
            this.toolStripStatusINIT.Size = new System.Drawing.Size(45, 20);
            this.toolStripStatusINIT.Text = "Init";
            this.toolStripStatusINIT.Visible = false;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Maximum = 8;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 19);
            this.toolStripProgressBar1.Visible = false;
            // 
            // toolStripStatusUPTIME
            // 
            this.toolStripStatusUPTIME.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusUPTIME.Image")));
            this.toolStripStatusUPTIME.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusUPTIME.Name = "toolStripStatusUPTIME";
            this.toolStripStatusUPTIME.Size = new System.Drawing.Size(70, 20);
            this.toolStripStatusUPTIME.Text = "Uptime";
            this.toolStripStatusUPTIME.ToolTipText = "Uptime";
            // 
            // toolStripStatusEEPROMWRITE
            // 
            this.toolStripStatusEEPROMWRITE.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusEEPROMWRITE.Image")));
            this.toolStripStatusEEPROMWRITE.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusEEPROMWRITE.Name = "toolStripStatusEEPROMWRITE";
            this.toolStripStatusEEPROMWRITE.Size = new System.Drawing.Size(112, 20);
            this.toolStripStatusEEPROMWRITE.Text = "Eeprom writes";
            this.toolStripStatusEEPROMWRITE.ToolTipText = "Eeprom writes";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Form215
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 388);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.GbManualValue);
            this.Controls.Add(this.GbStartAction);
            this.Controls.Add(this.GbSettings);
            this.Controls.Add(this.GbInitialization);
            this.Controls.Add(this.GbOfflineAction);
            this.Controls.Add(this.GbDigitalOutputs);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(320, 290);
            this.Name = "Form215";
            this.Text = "M215 (?)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form215_FormClosed);
            this.Load += new System.EventHandler(this.Form215_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form215_KeyDown);
            this.GbStartAction.ResumeLayout(false);
            this.GbStartAction.PerformLayout();
            this.GbSettings.ResumeLayout(false);
            this.GbSettings.PerformLayout();
            this.GbInitialization.ResumeLayout(false);
            this.GbInitialization.PerformLayout();
            this.GbOfflineAction.ResumeLayout(false);
            this.GbOfflineAction.PerformLayout();
            this.GbDigitalOutputs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).EndInit();
            this.GbManualValue.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Read values
        /// <summary>
        /// Looks up one register in the cached blocks of FormMain.Blocks. Each block is a long[,]
        /// table. Row 0 holds station, start register, length and error flag. Row 1 holds the
        /// values and row 2 the string forms, indexed by register minus start. The first matching
        /// block wins.
        /// </summary>
        private class Register
        {
            /// <summary>
            /// Set once by the constructor. Update takes its own channel argument and leaves this
            /// field unchanged.
            /// </summary>
            private readonly int channel;
            /// <summary>
            /// Last station passed to the constructor or to Update.
            /// </summary>
            private int adress;
            private int register;
            /// <summary>
            /// Stays 0 until a lookup finds a matching block, and then keeps the last found value.
            /// </summary>
            private long longvalue;
            /// <summary>
            /// Text form of the value from row 2 of the block.
            /// </summary>
            private string stringvalue;
            /// <summary>
            /// Error flag from row 0 column 3 of the matching block; 0 when nothing has matched.
            /// </summary>
            private int errorvalue;

            /// <summary>
            /// The lookup runs in the constructor, so a new object already holds the value of the
            /// requested register.
            /// </summary>
            public Register(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;
                this.channel = channel;
                // Each entry of this channel's block list is a long[,]; the loop walks them in
                // list order.
                foreach (long[,] a in FormMain.Blocks[this.channel])
                {
                    // The station number sits in row 0 column 0 of each block.
                    if (a[0,0] == Convert.ToInt64(adress))
                    {
                        // The range check includes start+length, so the index can reach length.
                        // The row must be that wide.
                        if (a[0, 1] <= register & register < (a[0, 2] + a[0, 1]))
                        {
                            // The column is the register minus the block start. Example: block
                            // start 2 with length 12 and register 5 gives column 3.
                            longvalue = a[1, register - a[0, 1]];
                            stringvalue = Convert.ToString(a[2, register - a[0, 1]]);
                            // The flag belongs to the whole block, so every register in it reports
                            // the same error value.
                            errorvalue = Convert.ToInt32(a[0, 3]);
                            // The first matching block ends the search; later blocks are not
                            // checked.
                            return;
                        }
                    }
                }
            }

            /// <summary>
            /// Same lookup as the constructor, reusing this object for another register. If nothing
            /// matches, the old values stay.
            /// </summary>
            public void Update(int channel, int adress, int register)
            {
                // Only the station and register fields change; the values change only if a block
                // matches.
                this.adress = adress;
                this.register = register;
                // Searches the channel passed in, which may differ from the one given to the
                // constructor.
                foreach (long[,] a in FormMain.Blocks[channel])
                {
                    if (a[0, 0] == Convert.ToInt64(adress))
                    {
                        if (a[0, 1] <= register & register < (a[0, 2] + a[0, 1]))
                        {
                            longvalue = a[1, register - a[0, 1]];
                            stringvalue = Convert.ToString(a[2, register - a[0, 1]]);
                            errorvalue = Convert.ToInt32(a[0, 3]);
                            return;
                        }
                    }
                }
            }
            /// <summary>
            /// The value from the latest successful lookup.
            /// </summary>
            public long LongValue
            {
                get { return longvalue; }
            }
            public string StringValue
            {
                get { return stringvalue; }
            }
            /// <summary>
            /// The tick reads this; 1 shows Disconnected, and any other value, including 0 when
            /// nothing matched, shows Connected.
            /// </summary>
            public int ErrorValue
            {
                get { return errorvalue; }
            }
        }

        /// <summary>
        /// Writes live relay states into the FormMain.FormResume entry created by createresumedata,
        /// and removes that entry.
        /// </summary>
        private class Popis
        {
            /// <summary>
            /// Stored on each call, but the lookups use the arguments directly.
            /// </summary>
            private int channel;
            private int adress;

            /// <summary>
            /// Last status text written.
            /// </summary>
            private string statusvalue;
            private int statusindex;

            public Popis()
            {
            }

            /// <summary>
            /// Writes one relay state into the first summary row that matches channel and address;
            /// if none matches, nothing changes.
            /// </summary>
            public void Update(int channel, int adress,string statusvalue, int statusindex)
            {
                this.statusvalue = statusvalue;
                this.adress = adress;
                this.statusindex = statusindex;
                this.channel = channel;
                // Each entry is the string[3, 8] array built by createresumedata.
                foreach (string[,] b in FormMain.FormResume)
                {
                    // Matched as text, because createresumedata stored the channel with ToString.
                    if (b[0, 0] == channel.ToString())
                    {
                        if (b[0, 1] == adress.ToString())
                        {
                            // statusindex 0..7 selects the relay column in row 2.
                            b[2, statusindex] = statusvalue;
                            // Only the first matching row is updated.
                            return;
                        }
                    }
                }
            }

            /// <summary>
            /// Removes the first summary row that matches channel and address; with no match the
            /// list stays unchanged.
            /// </summary>
            public void Remove(int channel, int adress)
            {
                this.adress = adress;
                this.channel = channel;
                foreach (string[,] b in FormMain.FormResume)
                {
                    if (b[0, 0] == channel.ToString())
                    {
                        if (b[0, 1] == adress.ToString())
                        {
                            // Returning straight after Remove ensures the list is not enumerated
                            // again after it has changed.
                            FormMain.FormResume.Remove(b);
                            return;
                        }
                    }
                }
            }

            /// <summary>
            /// Returns the status text from the last Update call.
            /// </summary>
            public String StringValue
            {
                get { return statusvalue; }
            }
        }



        #endregion
    }
}
