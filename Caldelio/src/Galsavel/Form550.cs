/*
 * Shows and configures one eight-input resistance module at bus address realadresamodulu550,
 * through a Modbus driver built for the channel chosen at construction. On load it reads firmware,
 * module id, address and baud code from the module, sizes the window and adds a summary entry to
 * FormMain.FormResume. Each ReadingTimer tick takes register values from FormMain.Blocks, scales
 * them to 0-1600 Ohm or a temperature, and copies them into that entry. Every direct register
 * access first rebuilds mStatus and mStatusItem for its register, then updates or writes that
 * item. Calibration drives an external calibrator over a serial port through offset and span
 * steps.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Mail;
using System.Threading;
using System.IO.Ports;
using System.IO;

using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;

using Microsoft.Win32;

using Caldelio;

namespace Galsavel
{
    public partial class Form550 : Form
    {
        // komunikace
        Int64CommunicationVariable mStatus;
        /// <summary>
        /// Rebuilt by each CreateAndRegisterVariables100 call. Element i is set up for register
        /// startadress + i, so index 0 is always the first register of the block registered last.
        /// </summary>
        Int64CommunicationVariable[] m100Variables;
        /// <summary>
        /// The single item passed to UpdateItem and WriteItem. Every CreateAndRegisterVariables or
        /// CreateAndRegisterVariables100 call replaces it, so a read or write always targets the
        /// register registered last. A caller must register before it updates or writes.
        /// </summary>
        UpdaterItem mStatusItem;
        /// <summary>
        /// Used on closing, where the bus address is removed from its block list, and passed to the
        /// register list windows opened from the menu.
        /// </summary>
        FormTransferChannel frmTransfer;
        /// <summary>
        /// Created once in the constructor for this window's channel. The calibration routines
        /// later set its telegram timeout to 600 ms.
        /// </summary>
        ModbusUpdateDriver mDriver;
        /// <summary>
        /// Shared quality attributes, filled by the out parameter of GetInt64. writealltoeeprom
        /// uses this field, as the read inside SetMaskValue left it, to decide whether to go on.
        /// </summary>
        RuntimeValueAttributes attributes;

        // adresy modulu
        int readadresamodulu550;
        /// <summary>
        /// Address used on the bus, set in Form550_Load from FormTransferChannel.adress. It serves
        /// as the Modbus station number, as the key into FormMain.Blocks and FormMain.FormResume,
        /// and as the number in the title. readadresamodulu550 holds what the module itself
        /// reports.
        /// </summary>
        int realadresamodulu550;

        // velikost okraje
        int bordersize;

        // kanal
        int channel;

        // pomocne promenne
        int br;
        /// <summary>
        /// Shared scratch value that SetMaskValue and readbaudrate both overwrite. Several readers
        /// declare a local of the same name instead.
        /// </summary>
        long longvalue;
        /// <summary>
        /// False while readsettings fills the controls, so CbBaudrate_SelectedIndexChanged does not
        /// write back the value that is only being shown.
        /// </summary>
        bool allowwrite;
        /// <summary>
        /// Text of CbNewAddress before the current edit. It is restored whenever an entry is
        /// rejected or fails to parse.
        /// </summary>
        string lastvalue;
        string vysledek;
        /// <summary>
        /// Output of the vypocitej methods, which callers format right after the call. An input
        /// that matches no branch, such as NaN, leaves the previous value in place.
        /// </summary>
        double teplotacidla;

        /// <summary>
        /// Input of the vypocitej methods, parsed from the displayed text.
        /// </summary>
        double doublevalue;
        /// <summary>
        /// Raw register value of the input the tick handler is working on, as a double.
        /// </summary>
        double vyctena;
        /// <summary>
        /// Scaled 0-1600 Ohm values of AI1..AI8 from the latest tick.
        /// </summary>
        double q1, q2, q3, q4, q5, q6, q7, q8;

        // pouzite porty
        string[] ports = SerialPort.GetPortNames();

        /// <summary>
        /// The channel must be known before CreateAndOpenChannelAndDriver runs, because that method
        /// picks the channel objects by it. The bus address is set only later, in Form550_Load.
        /// </summary>
        public Form550(FormTransferChannel frmTransfer)
        {
            // Read from a static field at construction, so a later change of
            // FormTransferChannel.kanal does not move an open window to another channel.
            channel = FormTransferChannel.kanal;
            this.frmTransfer = frmTransfer;
            InitializeComponent();
            // The driver is created here, so it already exists when Load runs readsettings, which
            // needs it for every register read.
            CreateAndOpenChannelAndDriver();
        }

        #region funkce

        // zapiseni do masky
        private void SetMaskValue(long mask, long setvalue, int adress)
        {
            // nastavení stavu na kanále
            CreateAndRegisterVariables(adress);

            // update dat
            mDriver.UpdateItem(mStatusItem);

            // rozbijeme data na long a lidské hodnoty
            longvalue = mStatus.GetInt64(ValueSelection.OutputValue, out attributes, ValueTransformation.Unchanged);

            // spacen atribut, vypiseme chybu
            if ((attributes.Quality & Quality.BadCommLinkProblem) == Quality.BadCommLinkProblem)
            {
                // vypisování chybového hlášení
                string message = "Set error!";
                string caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                // The modal dialog only reports the failure. Nothing is written on this path, and
                // the caller carries on after it closes.
                result = MessageBox.Show(message, caption, buttons);
            }

            // vse OK, tak zapisujeme
            else
            {
                // Read-modify-write: clearing the masked bits first keeps every bit outside the
                // mask as read from the module. For example, read 0x0D05 with mask 0xFF and
                // setvalue 0x0A: 0x0D05 & ~0xFF = 0x0D00, then | 0x0A = 0x0D0A. setvalue is ORed
                // in unmasked, so callers pass values that already lie inside the mask.
                longvalue = longvalue & (~mask);            // vynuluj co mask prepsat
                longvalue = longvalue | setvalue;           // zapis data
                // The new word is stored as the variable's input value and WriteItem sends it. The
                // read above came from the output value of the same variable.
                mStatus.SetInt64Value(ValueSelection.InputValue, longvalue, attributes, ValueTransformation.Unchanged);
                mDriver.WriteItem(mStatusItem);
            }
        }

        // priprava channelu, openDriver
        private void CreateAndOpenChannelAndDriver()
        {

            /// COM
            if (FormMain.COMCHANNEL[channel, 0] == "Serial")
            {
                // The three checks compare the channel type text in FormMain.COMCHANNEL[channel,
                // 0]. The TCP gateway and plain TCP both take their channel from mTCPChannel. If
                // the text matches none of them, mDriver stays null and the timeout assignment
                // below throws NullReferenceException.
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[channel];
                mDriver.InitDriver(null);
            }

            // TCP Gate
            if (FormMain.COMCHANNEL[channel, 0] == "TCP Gate")
            {
                // Same driver setup as the serial branch, except that the associated channel comes
                // from the TCP list.
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }

            // TCP
            if (FormMain.COMCHANNEL[channel, 0] == "TCP")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }

            // timeout
            (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(FormTransferChannel.timeout);

        }

        // vytvorime promenne na serveru, pridame je do itemlistu, zaregistrujeme
        private void CreateAndRegisterVariables(int register)
        {
            // registrace na ADAM
            mStatus = new Int64CommunicationVariable("", "", ValueAccess.ReadWrite, 0, Guid.Empty);
            // Each call makes a new list that holds only this one item, and that list is what gets
            // registered with the driver.
            UpdaterItemsList itemsList = new UpdaterItemsList();

            // HW adresa pro ADAM, vystupni
            ModbusHWAddress statusReadWriteAddressadam = new ModbusHWAddress();
            // Convert.ToByte throws for addresses outside 0..255.
            statusReadWriteAddressadam.StationNumber = Convert.ToByte(realadresamodulu550);
            // Unsigned, so a register reads as 0..65535 and a value of 0x8000 or above does not
            // come out negative.
            statusReadWriteAddressadam.AnalogType = AnalogType.Unsigned;
            // Reads use holding registers through ReadOutputRegisters, one word at a time.
            statusReadWriteAddressadam.ReadFunctionCode = FunctionCode.ReadOutputRegisters;
            // The same register is read and written, so SetMaskValue can read-modify-write one
            // word.
            statusReadWriteAddressadam.ReadStartingAddress = register;              // adresa v ADAM
            statusReadWriteAddressadam.ReadQuantityInputs = 1;                      // délka pro čtení 1 slovo
            statusReadWriteAddressadam.WriteStartingAddress = register;             // adresa v ADAM
            // Writes use the multiple-register function even though only one word is sent.
            statusReadWriteAddressadam.WriteFunctionCode = FunctionCode.WriteMultipleOutputRegisters;

            // zaregistrovani promene
            mStatus.CommunicationParameters = statusReadWriteAddressadam;

            // item
            mStatusItem = new UpdaterItem(mStatus);
            itemsList.Add(mStatusItem);

            // zaregistrovani do driveru
            mDriver.RegisterData(itemsList);
        }

        // vytvorime promenne na serveru, pridame je do itemlistu, zaregistrujeme
        private void CreateAndRegisterVariables100(int startadress, int length)
        {
            // registrace
            m100Variables = new Int64CommunicationVariable[length];
            // The loop builds length variables, plus a fresh mStatus on its first pass. All of
            // them go into this one list and are registered in a single RegisterData call.
            UpdaterItemsList itemsList = new UpdaterItemsList();

            // cyklus, kazdej register
            for (int i = 0; i < length; i++)
            {
                //registrace na ADAM
                if (i==0)
                    mStatus = new Int64CommunicationVariable("M500 Stavy".ToString(), "", ValueAccess.ReadWrite, 0, Guid.Empty);
                // Named by index only; the name carries no register number.
                m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "", ValueAccess.ReadWrite, 0, Guid.Empty);

                // HW adresa pro ADAM
                ModbusHWAddress adam100Variables = new ModbusHWAddress();
                // Every element uses the bus address. Convert.ToByte throws for an address above
                // 255.
                adam100Variables.StationNumber = Convert.ToByte(realadresamodulu550);
                adam100Variables.AnalogType = AnalogType.Unsigned;
                adam100Variables.ReadFunctionCode = FunctionCode.ReadOutputRegisters;
                adam100Variables.ReadStartingAddress = startadress + i;             // adresa v ADAM
                // Each variable asks for the rest of the block from its own start. For startadress
                // 2 and length 2, element 0 reads 2..3 and element 1 reads 3 only.
                adam100Variables.ReadQuantityInputs = length - i;                   // délka pro čtení

                // zapsat parametry
                if (i == 0)
                {
                    // mStatus shares element 0's address object, so mStatusItem covers the whole
                    // block from startadress. Callers refresh only mStatusItem and then take the
                    // values from m100Variables.
                    mStatus.CommunicationParameters = adam100Variables;
                    mStatusItem = new UpdaterItem(mStatus);
                    itemsList.Add(mStatusItem);
                }

                m100Variables[i].CommunicationParameters = adam100Variables;

                // item
                UpdaterItem item = new UpdaterItem(m100Variables[i]);
                // Each element's item is added after mStatusItem, so the list holds length + 1
                // items.
                itemsList.Add(item);
            }

            // zaregistrovani vsech prvku
            mDriver.RegisterData(itemsList);

        }

        // ctecka, vse se cte jenom jednou
        private void readsettings()
        {
            // Baud writes stay blocked until the last line, because setting CbBaudrate.Text while
            // reading can raise its change event.
            allowwrite = false;

            // firmware
            readfirmware();

            // modul
            readmodule();

            // addresa
            readaddress();

            // baudrate
            readbaudrate();

            // nastaveni uzivatelskeho rezimu okna (tab.ovl)
            readusermode();

            // dodatecne nastaveni
            readnastaveni();

            // blokovani v nedetailnim rezimu / kdyz chces podivat na stejny modul dvakrat
            if (realadresamodulu550 > 1)
            {
                // For any bus address above 1 the initialization group is disabled, so calibration
                // can be started only for address 0 or 1.
                GbInitialization.Enabled = false;
            }

            // From here on, a baud selection writes to the module.
            allowwrite = true;
        }

        /// <summary>
        /// Register 1 is shown as firmware, in decimal and hex.
        /// </summary>
        private void readfirmware()
        {
            // Reads register 1 alone, through the single-register path.
            CreateAndRegisterVariables(1);
            mDriver.UpdateItem(mStatusItem);
            // The item is updated twice, and only the result after the second update is used.
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            // These locals hide the attributes and longvalue fields, so this read leaves the
            // shared fields unchanged.
            long longvalue = mStatus.GetInt64(ValueSelection.OutputValue, out attributes, ValueTransformation.Unchanged);
            if ((attributes.Quality & Quality.BadCommLinkProblem) == Quality.BadCommLinkProblem)
            {
                // On a link error the label keeps its prefix, the text box shows the error instead
                // of a number, and the method stops here.
                LbFirmware.Text = "Firmware: ";
                TbFirmwareHex.Text = "Read error!";
                return;
            }

            // vypis
            LbFirmware.Text = "Firmware: ";
            // For example, 263 shows as "263 (107)".
            TbFirmwareHex.Text = Convert.ToString(longvalue) + " (" + String.Format("{0:X}", longvalue) + ")";
        }

        // ctecka
        private void readmodule()
        {
            // nastavení stavu na kanále
            CreateAndRegisterVariables100(0,1);

            // update dat
            mDriver.UpdateItem(mStatusItem);

            // rozbijeme data na long a lidské hodnoty
            RuntimeValueAttributes attributes;
            // This local longvalue hides the field, as in readfirmware.
            long longvalue;

            // A block of one register starting at 0, so element 0 is register 0.
            longvalue = m100Variables[0].GetInt64(ValueSelection.OutputValue, out attributes, ValueTransformation.Unchanged);

            // Module id 85 (0x55) is the only value accepted as M550. Anything else is shown red.
            if(longvalue == 85) //M550
            {
                // For example, the accepted id shows as "85 (55)".
                LbModul.Text = "M550";
                TbModulHexa.Text = Convert.ToString(longvalue) + " (" + String.Format("{0:X}", longvalue) + ")";
                TbModulHexa.BackColor = System.Drawing.SystemColors.Control;
            }
            else
            {
                // On a mismatch LbModul keeps its earlier text; only the number box turns red.
                TbModulHexa.Text = Convert.ToString(longvalue) + " (" + String.Format("{0:X}", longvalue) + ")";
                TbModulHexa.BackColor = System.Drawing.Color.Red;
            }
        }

        // ctecka
        private void readaddress()
        {
            // nastavení stavu na kanále
            CreateAndRegisterVariables100(2, 2);

            // update dat
            mDriver.UpdateItem(mStatusItem);

            // rozbijeme data na long a lidské hodnoty
            RuntimeValueAttributes attributes;
            // Two locals: status takes register 2 and longvalue takes register 3.
            long status;
            long longvalue;

            // The second read overwrites the same attributes variable, so only the quality of
            // register 3 remains in it.
            status = m100Variables[0].GetInt64(ValueSelection.OutputValue, out attributes, ValueTransformation.Unchanged);
            longvalue = m100Variables[1].GetInt64(ValueSelection.OutputValue, out attributes, ValueTransformation.Unchanged);
            // The module address is the low byte of register 3 (second element of the block read
            // from register 2). The high byte holds the baud code.
            readadresamodulu550 = Convert.ToInt32(longvalue & 0xFF);

            // Bit 8 (value 256, 0x100) of register 2 marks init mode. In that mode the stored
            // address is shown but is not compared with the address used on the bus.
            if ((status & 256) > 0) // init mode
            {
                // For example, reported address 5 in init mode shows as "5 (INIT)" on yellow.
                TbAddress.Text = Convert.ToString(readadresamodulu550) + " (INIT)";
                TbAddress.BackColor = System.Drawing.Color.Yellow;
            }
            else //user mode
            {
                TbAddress.Text = Convert.ToString(readadresamodulu550);
                TbAddress.BackColor = System.Drawing.SystemColors.Control;
                // Red means the module reports an address other than the one this window talks to.
                if (readadresamodulu550 != realadresamodulu550)
                {
                    TbAddress.BackColor = System.Drawing.Color.Red;
                }
            }
            // The title uses the bus address, not the reported one, for example "M550 (5)".
            this.Text = "M550 ("+Convert.ToString(realadresamodulu550)+")";
            // Fills the new-address box with the reported address. CbNewAddress_Enter later saves
            // this text as lastvalue.
            CbNewAddress.Text = Convert.ToString(readadresamodulu550);

        }

        // ctecka
        private void readbaudrate()
        {
            // nastavení stavu na kanále
            CreateAndRegisterVariables100(3,1);

            // update dat
            mDriver.UpdateItem(mStatusItem);
            // The colour is reset before decoding, so a red mark left by an earlier unknown code
            // clears once a valid code arrives.
            CbBaudrate.BackColor = System.Drawing.SystemColors.Window;

            // rozbijeme data na long a lidské hodnoty
            longvalue = m100Variables[0].GetInt64(ValueSelection.OutputValue, out attributes, ValueTransformation.Unchanged);

            //nastavení rychlosti
            br = Convert.ToInt16((longvalue & 0xFF00) >> 8);

            // Codes 10..17 map to 1200..115200. An unknown code leaves the text as it was and
            // marks the box red.
            if (br == 10) { CbBaudrate.Text = "1200"; }
            else if (br == 11) { CbBaudrate.Text = "2400"; }
            else if (br == 12) { CbBaudrate.Text = "4800"; }
            else if (br == 13) { CbBaudrate.Text = "9600"; }
            else if (br == 14) { CbBaudrate.Text = "19200"; }
            else if (br == 15) { CbBaudrate.Text = "38400"; }
            else if (br == 16) { CbBaudrate.Text = "57600"; }
            else if (br == 17) { CbBaudrate.Text = "115200"; }
            else { CbBaudrate.BackColor = System.Drawing.Color.Red; }
            
        }

        // sipky
        private void readusermode()
        {
            // pokud User mode okno
            if (FormMain.heslo == 0)
            {
                // Mode 0 is a fixed 320 x 300 window plus border, with the baud rate, the
                // initialization group and the size buttons hidden. Because minimum and maximum
                // sizes are equal, the user cannot resize it.
                this.MinimumSize = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
                this.MaximumSize = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
                this.Size = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
                LbBaudrate.Visible = false;
                CbBaudrate.Visible = false;
                GbInitialization.Visible = false;
                PbMinSize.Visible = false;
                PbMaxSize.Visible = false;
            }

            // pokud Panel mode okno
            if (FormMain.heslo == 1)
            {
                // Mode 1 is the full 630 x 455 window with everything visible, including the
                // initialization group.
                this.MinimumSize = new System.Drawing.Size(630 + bordersize, 455 + bordersize);
                this.MaximumSize = new System.Drawing.Size(630 + bordersize, 455 + bordersize);
                this.Size = new System.Drawing.Size(630 + bordersize, 455 + bordersize);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                GbInitialization.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
            }

            // pokud Panel mode okno
            if (FormMain.heslo == 2)
            {
                // Mode 2 is 480 x 300 with the baud rate and size buttons but without
                // initialization. For any other heslo value none of the three blocks runs, and the
                // window keeps its current size and visibility.
                this.MinimumSize = new System.Drawing.Size(480 + bordersize, 300 + bordersize);
                this.MaximumSize = new System.Drawing.Size(480 + bordersize, 300 + bordersize);
                this.Size = new System.Drawing.Size(480 + bordersize, 300 + bordersize);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
                GbInitialization.Visible = false;
            }
        }

        // nastaveni
        private void readnastaveni()
        {
        }

        // write all to eeprom
        private void writealltoeeprom()
        {
            // The timer stays off for the whole write. It is turned back on both on the error
            // return and at the end.
            ReadingTimer.Enabled = false;
            // For example, register 2 read as 0x0100 becomes 0x0101.
            SetMaskValue(0x1, 0x1, 2);  //nastaveni defaultniho rezimu
            // The return value is ignored; the call only fetches the attributes again. No update
            // runs between it and the read inside SetMaskValue.
            mStatus.GetInt64(ValueSelection.OutputValue, out attributes, ValueTransformation.Unchanged);
            if ((attributes.Quality & Quality.BadCommLinkProblem) == Quality.BadCommLinkProblem)
            {
                ReadingTimer.Enabled = true;
                return;
            }
            // Mask 0 with value 0 writes back exactly what was read: 0x0D05 & ~0 = 0x0D05, then |
            // 0 = 0x0D05. Register 3 is therefore read and rewritten unchanged.
            SetMaskValue(0x0, 0x0, 3);  //zalogovani nove addresy

            string message = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
            string caption = "Writing to EEPROM finished";
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            DialogResult result;
            result = MessageBox.Show(message, caption, buttons);
            ReadingTimer.Enabled = true;
            
        }

        #endregion

        #region události

        /// <summary>
        /// Order matters: bordersize is used by readusermode, the bus address by every register
        /// access and by createresumedata. The timer starts only after the FormResume entry exists.
        /// </summary>
        private void Form550_Load(object sender, EventArgs e)
        {
            // velikost okraje okna
            bordersize = SystemInformation.FrameBorderSize.Width;

            // realna addresa
            realadresamodulu550 = FormTransferChannel.adress;

            // nacteni hodnot
            readsettings();

            //zapis do resume
            createresumedata();

            // povoleni cteni
            ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// The timer stops first, so no tick runs against the entries removed below. Then the
        /// address is dropped from the channel's block list and from the summary list.
        /// </summary>
        private void Form550_FormClosed(object sender, FormClosedEventArgs e)
        {
            // vypnutí čtení
            ReadingTimer.Enabled = false;

            // odstranění z mBlock
            frmTransfer.BlockRemove(realadresamodulu550);

            // odstranění z FormResume
            Popis popis = new Popis();
            // Uses the same address key as createresumedata.
            popis.Remove(channel, realadresamodulu550);
        }

        /// <summary>
        /// F5 runs the full readsettings again. F8 goes straight to writealltoeeprom.
        /// </summary>
        private void Form550_KeyDown(object sender, KeyEventArgs e)
        {
            // F8 writes to EEPROM without confirmation.
            if (e.KeyCode == Keys.F5) readsettings();
            if (e.KeyCode == Keys.F8) writealltoeeprom();
        }

        /// <summary>
        /// Runs when an item is picked from the list. Pressing Return and leaving the box run the
        /// same check and write.
        /// </summary>
        private void CbNewAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // XOR of the two conditions acts like OR here, because both cannot be true at
                // once: 0, negatives and values above 255 are refused. Text that is not a number
                // or does not fit Int16 throws, and the catch restores lastvalue.
                if (Convert.ToInt16(CbNewAddress.Text) > 255 ^ Convert.ToInt16(CbNewAddress.Text) <= 0)
                    CbNewAddress.Text = lastvalue;
                else
                {
                    // The range 1..255 is checked above, so casting the Int16 value to UInt16
                    // keeps the same number; for example "12" gives 12.
                    UInt16 temp = (UInt16)Convert.ToInt16(CbNewAddress.Text);
                    // Mask 0xFF writes only the low byte of register 3 and keeps the baud code in
                    // the high byte.
                    SetMaskValue(0xFF, temp, 3);
                    // Stored only after the write call, so the next rejected entry falls back to
                    // this value.
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }

        /// <summary>
        /// Stores the text on focus, so an invalid entry reverts to it.
        /// </summary>
        private void CbNewAddress_Enter(object sender, EventArgs e)
        {
            lastvalue = CbNewAddress.Text;
        }

        private void CbNewAddress_KeyDown(object sender, KeyEventArgs e)
        {
            // Return commits with the same check as selection and leaving the box.
            if (e.KeyCode == Keys.Return) // return
            {
                try
                {
                    // For example, "300" makes the first condition true and "0" the second, and
                    // either one restores lastvalue. "abc" throws and is caught below.
                    if (Convert.ToInt16(CbNewAddress.Text) > 255 ^ Convert.ToInt16(CbNewAddress.Text) <= 0)
                        CbNewAddress.Text = lastvalue;
                    else
                    {
                        UInt16 temp = (UInt16)Convert.ToInt16(CbNewAddress.Text);
                        // Same masked write of the low byte as in the selection handler.
                        SetMaskValue(0xFF, temp, 3);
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
        /// Leaving the box also commits, so an edited address is written even without Return.
        /// </summary>
        private void CbNewAddress_Leave(object sender, EventArgs e)
        {
            try
            {
                // Pressing Return and then leaving the box runs this check and writes the same
                // value a second time.
                if (Convert.ToInt16(CbNewAddress.Text) > 255 ^ Convert.ToInt16(CbNewAddress.Text) <= 0)
                    CbNewAddress.Text = lastvalue;
                else
                {
                    UInt16 temp = (UInt16)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(0xFF, temp, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }

        // pomocna metoda
        private class Register
        {
            /// <summary>
            /// Channel index whose block list was searched.
            /// </summary>
            private int channel;
            /// <summary>
            /// Bus address and register number from the last lookup.
            /// </summary>
            private int adress;
            private int register;
            /// <summary>
            /// Value from row 1 of the matching block.
            /// </summary>
            private long longvalue;
            /// <summary>
            /// Value from row 2 of the same column, as decimal text.
            /// </summary>
            private string stringvalue;
            /// <summary>
            /// Taken from row 0, column 3 of the block. The tick handler reads 1 here as
            /// disconnected.
            /// </summary>
            private int errorvalue;

            /// <summary>
            /// Looks up one register in FormMain.Blocks[channel]. Row 0 of each long[,] block holds
            /// the address, first register, register count and error flag. For example, a block
            /// with first register 0 and count 15 covers registers 0..14, and register 7 sits in
            /// column 7. If no block matches, the properties keep their defaults: 0, null and 0.
            /// </summary>
            public Register(int channel, int adress,int register)
            {
                this.adress = adress;
                this.register = register;
                this.channel = channel;

                // procházej 2D array
                foreach (long[,] s in FormMain.Blocks[this.channel])
                // kanál
                {
                    // adresa
                    if (s[0,0] == Convert.ToInt64(adress))
                    // register
                    if ((s[0, 1] <= register) & (register < (s[0, 2]+s[0, 1])))
                        {
                            // Index into the block row is the offset from the block's first
                            // register.
                            longvalue = s[1, register - s[0, 1]];
                            stringvalue = Convert.ToString(s[2, register - s[0, 1]]);
                            errorvalue = Convert.ToInt32(s[0, 3]);
                            // The first matching block wins; later blocks with the same address
                            // and range are not examined.
                            return;
                        }
                }
            }

            // update, kdyz uz je system nakonfigurovany
            public void Update(int channel, int adress, int register)
            {
                // Searches with the channel argument and leaves the stored channel field as it
                // was. If nothing matches, the properties keep the values from the previous
                // lookup.
                this.adress = adress;
                this.register = register;

                // procházej 2D array
                foreach (long[,] s in FormMain.Blocks[channel])
                // kanál
                {
                    // adresa
                    if (s[0, 0] == Convert.ToInt64(adress))
                        // register
                        if ((s[0, 1] <= register) & (register < (s[0, 2] + s[0, 1])))
                        {
                            longvalue = s[1, register - s[0, 1]];
                            stringvalue = Convert.ToString(s[2, register - s[0, 1]]);
                            errorvalue = Convert.ToInt32(s[0, 3]);
                            return;
                        }
                }
            }

            /// <summary>
            /// Value from the last successful lookup.
            /// </summary>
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

        // pomocna trida - pro zapis informaci do statusstripu
        private class Popis
        {
            private int channel;
            private int adress;
            private string statusvalue;
            private int statusindex;

            /// <summary>
            /// Besides the last arguments it holds nothing; each instance works directly on the
            /// shared FormMain.FormResume list.
            /// </summary>
            public Popis()
            {
            }

            /// <summary>
            /// Finds the summary entry whose row 0 holds this channel and address as text, as
            /// createresumedata wrote them, and puts statusvalue into row 2 at statusindex. If no
            /// entry matches, nothing changes. A statusindex above 7 falls outside the 3 x 8 array
            /// and throws IndexOutOfRangeException.
            /// </summary>
            public void Update(int channel, int adress, string statusvalue, int statusindex)
            {
                this.statusvalue = statusvalue;
                this.adress = adress;
                this.statusindex = statusindex;
                this.channel = channel;

                // procházej 2D array
                foreach (string[,] array in FormMain.FormResume)
                // kanál
                    if (array[0, 0] == channel.ToString())
                // adresa
                        if (array[0, 1] == adress.ToString())
                        {
                            // Row 2 holds the shown value of input statusindex, 0..7 for AI1..AI8.
                            array[2, statusindex] = statusvalue;
                            return;
                        }
            }

            /// <summary>
            /// Removes the first entry keyed by this channel and address. With no match the list
            /// stays unchanged.
            /// </summary>
            public void Remove(int channel, int adress)
            {
                this.adress = adress;
                this.channel = channel;

                // procházej 2D array
                foreach (string[,] array in FormMain.FormResume)
                // kanál
                    if (array[0, 0] == channel.ToString())
                // adresa
                        if (array[0, 1] == adress.ToString())
                        {
                            // Returning right after Remove stops the foreach before it steps over
                            // the changed list.
                            FormMain.FormResume.Remove(array);
                            return;
                        }
            }

            /// <summary>
            /// statusvalue as last passed to Update.
            /// </summary>
            public string StringValue
            {
                get { return statusvalue; }
            }

        }

        // reformát
        private void createresumedata()
        {
            // vytvoření array formátu data 3,8 (status,AI1...AI8)
            string[,] status = new string[3, 8];

            // Row 0 is the key and header: channel, bus address, module name and input count, all
            // as text.
            status[0, 0] = channel.ToString();
            // Keyed by the bus address, as the hub's blocks are. Popis.Update and Popis.Remove use
            // the same value.
            status[0, 1] = realadresamodulu550.ToString();
            status[0, 2] = "M550";
            // "8" is the input count, matching the eight value columns in rows 1 and 2.
            status[0, 3] = "8";

            // Row 1 holds the input names. Row 2 stays null until the first tick fills it through
            // Popis.Update.
            status[1, 0] = "AI1";
            status[1, 1] = "AI2";
            status[1, 2] = "AI3";
            status[1, 3] = "AI4";
            status[1, 4] = "AI5";
            status[1, 5] = "AI6";
            status[1, 6] = "AI7";
            status[1, 7] = "AI8";

            // zapsani dat do FormResume
            FormMain.FormResume.Add(status);
        }

        // vypocet Ni1000
        private void vypocitejNi1000(string text)
        {
            // Piecewise linear table in 10 °C steps from -20 to 100 °C. Values below the first
            // point or above the last are clamped to -20 or 100. Each koeficient is the Ohm width
            // of its segment; for example, 956.2 - 913.5 = 42.7.
            doublevalue = Convert.ToDouble(text);

            // Readings below the first table point give -20 °C. Each equality branch gives the
            // value the neighbouring formula reaches at that breakpoint. In a negative segment the
            // result is minus the upper magnitude plus the fraction: 935.0 Ohm gives -(10 + 10 /
            // 42.7 * 21.2) = -14.96 °C.
            if (doublevalue < 913.5) { teplotacidla = -20.0d; }
            else if (doublevalue == 913.5) { teplotacidla = -20.0d; }
            else if ((doublevalue > 913.5) & (doublevalue < 956.2)) { double koeficient = 42.700000000000045; double jednotka = 956.2 - doublevalue; teplotacidla = -1 * ((10.0) + 10.0 / koeficient * jednotka); }
            else if (doublevalue == 956.2) { teplotacidla = -10.0d; }
            else if ((doublevalue > 956.2) & (doublevalue < 1000.0)) { double koeficient = 43.799999999999955; double jednotka = 1000 - doublevalue; teplotacidla = -1 * ((0.0) + 10.0 / koeficient * jednotka); }
            else if (doublevalue == 1000.0) { teplotacidla = 0.0d; }
            else if ((doublevalue > 1000.0) & (doublevalue < 1044.8)) { double koeficient = 44.799999999999955; double jednotka = 1044.8 - doublevalue; teplotacidla = (10.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1044.8) { teplotacidla = 10.0; }
            else if ((doublevalue > 1044.8) & (doublevalue < 1090.7)) { double koeficient = 45.90000000000009; double jednotka = 1090.7 - doublevalue; teplotacidla = (20.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1090.7) { teplotacidla = 20.0; }
            else if ((doublevalue > 1090.7) & (doublevalue < 1137.6)) { double koeficient = 46.899999999999864; double jednotka = 1137.6 - doublevalue; teplotacidla = (30.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1137.6) { teplotacidla = 30.0; }
            else if ((doublevalue > 1137.6) & (doublevalue < 1185.7)) { double koeficient = 48.100000000000136; double jednotka = 1185.7 - doublevalue; teplotacidla = (40.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1185.7) { teplotacidla = 40.0; }
            else if ((doublevalue > 1185.7) & (doublevalue < 1235.0)) { double koeficient = 49.299999999999955; double jednotka = 1235.0 - doublevalue; teplotacidla = (50.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1235.0) { teplotacidla = 50.0; }
            else if ((doublevalue > 1235.0) & (doublevalue < 1285.4)) { double koeficient = 50.40000000000009; double jednotka = 1285.4 - doublevalue; teplotacidla = (60.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1285.4) { teplotacidla = 60.0; }
            else if ((doublevalue > 1285.4) & (doublevalue < 1337.1)) { double koeficient = 51.69999999999982; double jednotka = 1337.1 - doublevalue; teplotacidla = (70.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1337.1) { teplotacidla = 70.0; }
            else if ((doublevalue > 1337.1) & (doublevalue < 1390.1)) { double koeficient = 53.00000000000000; double jednotka = 1390.1 - doublevalue; teplotacidla = (80.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1390.1) { teplotacidla = 80.0; }
            else if ((doublevalue > 1390.1) & (doublevalue < 1444.4)) { double koeficient = 54.30000000000018; double jednotka = 1444.4 - doublevalue; teplotacidla = (90.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1444.4) { teplotacidla = 90.0; }
            else if ((doublevalue > 1444.4) & (doublevalue < 1500.0)) { double koeficient = 55.59999999999991; double jednotka = 1500.0 - doublevalue; teplotacidla = (100.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1500.0) { teplotacidla = 100.0; }
            else if (doublevalue > 1500.0) { teplotacidla = 100.0; }
        }

        // vypocet Ni1000/6180
        private void vypocitejNi1001(string text)
        {
            // Same interpolation scheme as vypocitejNi1000, but with this sensor's breakpoints.
            // For example, 1000 Ohm is 0 °C and 1055.5 Ohm is 10 °C, so 1027.75 Ohm gives 10 - 10
            // / 55.5 * 27.75 = 5.0 °C.
            doublevalue = Convert.ToDouble(text);

            if (doublevalue < 893.00) { teplotacidla = -20.0d; }
            else if (doublevalue == 893.0) { teplotacidla = -20.0d; }
            else if ((doublevalue > 893.0) & (doublevalue < 945.8)) { double koeficient = 52.799999999999955; double jednotka = 945.8 - doublevalue; teplotacidla = -1 * ((10.0) + 10.0 / koeficient * jednotka); }
            else if (doublevalue == 945.8) { teplotacidla = -10.0d; }
            else if ((doublevalue > 945.8) & (doublevalue < 1000.0)) { double koeficient = 54.200000000000045; double jednotka = 1000 - doublevalue; teplotacidla = -1 * ((0.0) + 10.0 / koeficient * jednotka); }
            else if (doublevalue == 1000.0) { teplotacidla = 0.0d; }
            else if ((doublevalue > 1000.0) & (doublevalue < 1055.5)) { double koeficient = 55.50000000000000; double jednotka = 1055.5 - doublevalue; teplotacidla = (10.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1055.5) { teplotacidla = 10.0; }
            else if ((doublevalue > 1055.5) & (doublevalue < 1112.4)) { double koeficient = 56.90000000000009; double jednotka = 1112.4 - doublevalue; teplotacidla = (20.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1112.4) { teplotacidla = 20.0; }
            else if ((doublevalue > 1112.4) & (doublevalue < 1170.6)) { double koeficient = 58.19999999999982; double jednotka = 1170.6 - doublevalue; teplotacidla = (30.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1170.6) { teplotacidla = 30.0; }
            else if ((doublevalue > 1170.6) & (doublevalue < 1230.1)) { double koeficient = 59.50000000000000; double jednotka = 1230.1 - doublevalue; teplotacidla = (40.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1230.1) { teplotacidla = 40.0; }
            else if ((doublevalue > 1230.1) & (doublevalue < 1291.1)) { double koeficient = 61.00000000000000; double jednotka = 1291.1 - doublevalue; teplotacidla = (50.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1291.1) { teplotacidla = 50.0; }
            else if ((doublevalue > 1291.1) & (doublevalue < 1353.4)) { double koeficient = 62.30000000000018; double jednotka = 1353.4 - doublevalue; teplotacidla = (60.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1353.4) { teplotacidla = 60.0; }
            else if ((doublevalue > 1353.4) & (doublevalue < 1417.2)) { double koeficient = 63.799999999999955; double jednotka = 1417.2 - doublevalue; teplotacidla = (70.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1417.2) { teplotacidla = 70.0; }
            else if ((doublevalue > 1417.2) & (doublevalue < 1482.5)) { double koeficient = 65.29999999999995; double jednotka = 1482.5 - doublevalue; teplotacidla = (80.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1482.5) { teplotacidla = 80.0; }
            else if ((doublevalue > 1482.5) & (doublevalue < 1549.3)) { double koeficient = 66.79999999999995; double jednotka = 1549.3 - doublevalue; teplotacidla = (90.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1549.3) { teplotacidla = 90.0; }
            else if ((doublevalue > 1549.3) & (doublevalue < 1617.8)) { double koeficient = 68.50000000000000; double jednotka = 1617.8 - doublevalue; teplotacidla = (100.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1617.8) { teplotacidla = 100.0; }
            else if (doublevalue > 1617.8) { teplotacidla = 100.0; }
        }

        // vypocet Pt100
        private void vypocitejPt100(string text)
        {
            // Pt100 table, 100 Ohm at 0 °C, clamped to -20..100 °C. For example, 101.95 Ohm: 10 -
            // 10 / 3.9 * (103.9 - 101.95) = 5.0 °C.
            doublevalue = Convert.ToDouble(text);

            // Negative example: 98.045 Ohm gives -(10 / 3.91 * 1.955) = -5.0 °C. Anything above
            // 138.51 Ohm clamps to 100 °C.
            if (doublevalue < 92.16) { teplotacidla = -20.0d; }
            else if (doublevalue == 92.16) { teplotacidla = -20.0d; }
            else if ((doublevalue > 92.16) & (doublevalue < 96.09)) { double koeficient = 3.930000000000007; double jednotka = 96.09 - doublevalue; teplotacidla = -1 * ((10.0) + 10.0 / koeficient * jednotka); }
            else if (doublevalue == 96.09) { teplotacidla = -10.0d; }
            else if ((doublevalue > 96.09) & (doublevalue < 100.00)) { double koeficient = 3.9099999999999966; double jednotka = 100 - doublevalue; teplotacidla = -1 * ((0.0) + 10.0 / koeficient * jednotka); }
            else if (doublevalue == 100.0) { teplotacidla = 0.0d; }
            else if ((doublevalue > 100.00) & (doublevalue < 103.90)) { double koeficient = 3.9000000000000057; double jednotka = 103.90 - doublevalue; teplotacidla = (10.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 103.90) { teplotacidla = 10.0; }
            else if ((doublevalue > 103.90) & (doublevalue < 107.79)) { double koeficient = 3.8900000000000006; double jednotka = 107.79 - doublevalue; teplotacidla = (20.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 107.79) { teplotacidla = 20.0; }
            else if ((doublevalue > 107.79) & (doublevalue < 111.670)) { double koeficient = 3.8799999999999955; double jednotka = 111.670 - doublevalue; teplotacidla = (30.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 111.67) { teplotacidla = 30.0; }
            else if ((doublevalue > 111.67) & (doublevalue < 115.54)) { double koeficient = 3.8700000000000045; double jednotka = 115.54 - doublevalue; teplotacidla = (40.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 115.54) { teplotacidla = 40.0; }
            else if ((doublevalue > 115.54) & (doublevalue < 119.40)) { double koeficient = 3.8599999999999994; double jednotka = 119.4 - doublevalue; teplotacidla = (50.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 119.4) { teplotacidla = 50.0; }
            else if ((doublevalue > 119.40) & (doublevalue < 123.24)) { double koeficient = 3.839999999999989; double jednotka = 123.24 - doublevalue; teplotacidla = (60.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 123.24) { teplotacidla = 60.0; }
            else if ((doublevalue > 123.24) & (doublevalue < 127.08)) { double koeficient = 3.8400000000000034; double jednotka = 127.08 - doublevalue; teplotacidla = (70.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 127.08) { teplotacidla = 70.0; }
            else if ((doublevalue > 127.08) & (doublevalue < 130.90)) { double koeficient = 3.8200000000000074; double jednotka = 130.90 - doublevalue; teplotacidla = (80.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 130.9) { teplotacidla = 80.0; }
            else if ((doublevalue > 130.9) & (doublevalue < 134.71)) { double koeficient = 3.8100000000000023; double jednotka = 134.71 - doublevalue; teplotacidla = (90.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 134.71) { teplotacidla = 90.0; }
            else if ((doublevalue > 134.71) & (doublevalue < 138.51)) { double koeficient = 3.799999999999983; double jednotka = 138.51 - doublevalue; teplotacidla = (100.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 138.51) { teplotacidla = 100.0; }
            else if (doublevalue > 138.51) { teplotacidla = 100.0; }
        }

        // vypocet Pt500
        private void vypocitejPt500(string text)
        {
            // Pt500 table, 500 Ohm at 0 °C, clamped to -20..100 °C. For example, 509.75 Ohm: 10 -
            // 10 / 19.5 * 9.75 = 5.0 °C.
            doublevalue = Convert.ToDouble(text);

            // Negative example: 490.225 Ohm gives -(10 / 19.55 * 9.775) = -5.0 °C. A value between
            // two breakpoints falls into exactly one branch, because each range excludes both ends
            // and each end has its own equality branch.
            if (doublevalue < 460.80) { teplotacidla = -20; }
            else if (doublevalue == 460.8) { teplotacidla = -20; }
            else if ((doublevalue > 460.8) & (doublevalue < 480.45)) { double koeficient = 19.649999999999977; double jednotka = 480.45 - doublevalue; teplotacidla = -1 * ((10.0) + 10.0 / koeficient * jednotka); }
            else if (doublevalue == 480.45) { teplotacidla = -10.0; }
            else if ((doublevalue > 480.45) & (doublevalue < 500.00)) { double koeficient = 19.55000000000001; double jednotka = 500.0 - doublevalue; teplotacidla = -1 * ((0.0) + 10.0 / koeficient * jednotka); }
            else if (doublevalue == 500.00) { teplotacidla = 0.0; }
            else if ((doublevalue > 500.00) & (doublevalue < 519.50)) { double koeficient = 19.50000000000000; double jednotka = 519.50 - doublevalue; teplotacidla = (10.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 519.50) { teplotacidla = 10.0; }
            else if ((doublevalue > 519.50) & (doublevalue < 538.95)) { double koeficient = 19.450000000000045; double jednotka = 538.95 - doublevalue; teplotacidla = (20.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 538.95) { teplotacidla = 20.0; }
            else if ((doublevalue > 538.95) & (doublevalue < 558.35)) { double koeficient = 19.399999999999977; double jednotka = 558.35 - doublevalue; teplotacidla = (30.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 558.35) { teplotacidla = 30.0; }
            else if ((doublevalue > 558.35) & (doublevalue < 577.7)) { double koeficient = 19.350000000000023; double jednotka = 577.7 - doublevalue; teplotacidla = (40.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 577.7) { teplotacidla = 40.0; }
            else if ((doublevalue > 577.7) & (doublevalue < 597.00)) { double koeficient = 19.299999999999955; double jednotka = 597.0 - doublevalue; teplotacidla = (50.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 597.00) { teplotacidla = 50.0; }
            else if ((doublevalue > 597.00) & (doublevalue < 616.20)) { double koeficient = 19.200000000000045; double jednotka = 616.20 - doublevalue; teplotacidla = (60.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 616.2) { teplotacidla = 60.0; }
            else if ((doublevalue > 616.2) & (doublevalue < 635.4)) { double koeficient = 19.199999999999932; double jednotka = 635.40 - doublevalue; teplotacidla = (70.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 635.4) { teplotacidla = 70.0; }
            else if ((doublevalue > 635.4) & (doublevalue < 654.50)) { double koeficient = 19.100000000000023; double jednotka = 654.50 - doublevalue; teplotacidla = (80.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 654.5) { teplotacidla = 80.0; }
            else if ((doublevalue > 654.5) & (doublevalue < 673.55)) { double koeficient = 19.049999999999955; double jednotka = 673.55 - doublevalue; teplotacidla = (90.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 673.55) { teplotacidla = 90.0; }
            else if ((doublevalue > 673.55) & (doublevalue < 692.55)) { double koeficient = 19.00000000000000; double jednotka = 692.55 - doublevalue; teplotacidla = (100.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 692.55) { teplotacidla = 100.0; }
            else if (doublevalue > 692.55) { teplotacidla = 100.0; }
        }

        // vypocet Pt1000
        private void vypocitejPt1000(string text)
        {
            // Pt1000 table, 1000 Ohm at 0 °C, clamped to -20..100 °C. For example, 1019.5 Ohm: 10
            // - 10 / 39 * 19.5 = 5.0 °C.
            doublevalue = Convert.ToDouble(text);

            // Negative example: 980.45 Ohm gives -(10 / 39.1 * 19.55) = -5.0 °C. The tick handler
            // passes text with three decimals, so inputs arrive rounded to 0.001 Ohm.
            if (doublevalue < 921.60) { teplotacidla = -20.0d; }
            else if (doublevalue == 921.6) { teplotacidla = -20.0d; }
            else if ((doublevalue > 921.6) & (doublevalue < 960.90)) { double koeficient = 39.299999999999955; double jednotka = 960.9 - doublevalue; teplotacidla = -1 * ((10.0) + 10.0 / koeficient * jednotka); }
            else if (doublevalue == 960.9) { teplotacidla = -10.0d; }
            else if ((doublevalue > 960.9) & (doublevalue < 1000.00)) { double koeficient = 39.10000000000002; double jednotka = 1000.00 - doublevalue; teplotacidla = -1 * ((0.0) + 10.0 / koeficient * jednotka); }
            else if (doublevalue == 1000.00) { teplotacidla = 0.0d; }
            else if ((doublevalue > 1000.00) & (doublevalue < 1039.00)) { double koeficient = 39.00000000000000; double jednotka = 1039.00 - doublevalue; teplotacidla = (10.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1039.0) { teplotacidla = 10.0; }
            else if ((doublevalue > 1039.00) & (doublevalue < 1077.90)) { double koeficient = 38.90000000000009; double jednotka = 1077.90 - doublevalue; teplotacidla = (20.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1077.9) { teplotacidla = 20.0; }
            else if ((doublevalue > 1077.90) & (doublevalue < 1116.70)) { double koeficient = 38.799999999999955; double jednotka = 1116.70 - doublevalue; teplotacidla = (30.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1116.7) { teplotacidla = 30.0; }
            else if ((doublevalue > 1116.70) & (doublevalue < 1155.40)) { double koeficient = 38.700000000000045; double jednotka = 1155.40 - doublevalue; teplotacidla = (40.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1155.4) { teplotacidla = 40.0; }
            else if ((doublevalue > 1155.40) & (doublevalue < 1194.00)) { double koeficient = 38.59999999999991; double jednotka = 1194.00 - doublevalue; teplotacidla = (50.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1194.0) { teplotacidla = 50.0; }
            else if ((doublevalue > 1194.00) & (doublevalue < 1232.40)) { double koeficient = 38.40000000000009; double jednotka = 1232.40 - doublevalue; teplotacidla = (60.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1232.4) { teplotacidla = 60.0; }
            else if ((doublevalue > 1232.40) & (doublevalue < 1270.80)) { double koeficient = 38.399999999999864; double jednotka = 1270.80 - doublevalue; teplotacidla = (70.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1270.8) { teplotacidla = 70.0; }
            else if ((doublevalue > 1270.80) & (doublevalue < 1309.00)) { double koeficient = 38.200000000000045; double jednotka = 1309.00 - doublevalue; teplotacidla = (80.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1309) { teplotacidla = 80.0; }
            else if ((doublevalue > 1309.00) & (doublevalue < 1347.10)) { double koeficient = 38.09999999999991; double jednotka = 1347.1 - doublevalue; teplotacidla = (90.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1347.1) { teplotacidla = 90.0; }
            else if ((doublevalue > 1347.10) & (doublevalue < 1385.1)) { double koeficient = 38.00000000000000; double jednotka = 1385.10 - doublevalue; teplotacidla = (100.0) - 10.0 / koeficient * jednotka; }
            else if (doublevalue == 1385.1) { teplotacidla = 100.0; }
            else if (doublevalue > 1385.1) { teplotacidla = 100.0; }
        }

        // naplneni init rezimu
        private void showinit()
        {
            
            // nastavení stavu na kanále
            CreateAndRegisterVariables(2);

            // update dat
            mDriver.UpdateItem(mStatusItem);
            // Reads register 2 up to three times on BadCommLinkProblem. After the third failure
            // vysledek holds whatever the last read returned.
            vysledek = mStatus.GetInt64(ValueSelection.OutputValue, out attributes, ValueTransformation.Rounded).ToString();
            // Tests the BadCommLinkProblem bit. Each retry below registers again before it
            // updates.
            bool attributeerror = (attributes.Quality & Quality.BadCommLinkProblem) == Quality.BadCommLinkProblem;
            // The first and second retries each log a line to TbInfo, register again and read once
            // more.
            if (attributeerror) { TbInfo.AppendText("Com error 1... read once more!(read init mode)" + "\r\n"); CreateAndRegisterVariables(2); mDriver.UpdateItem(mStatusItem); vysledek = mStatus.GetInt64(ValueSelection.OutputValue, out attributes, ValueTransformation.Rounded).ToString(); attributeerror = (attributes.Quality & Quality.BadCommLinkProblem) == Quality.BadCommLinkProblem; }
            if (attributeerror) { TbInfo.AppendText("Com error 2... read once more!(read init mode)" + "\r\n"); CreateAndRegisterVariables(2); mDriver.UpdateItem(mStatusItem); vysledek = mStatus.GetInt64(ValueSelection.OutputValue, out attributes, ValueTransformation.Rounded).ToString(); attributeerror = (attributes.Quality & Quality.BadCommLinkProblem) == Quality.BadCommLinkProblem; }
            // After the retries, the bit with value 256 of register 2 decides which init-mode line
            // is logged. readaddress tests the same bit of register 2.
            if (attributeerror) { TbInfo.AppendText("Com error 3... read once more!(read init mode)" + "\r\n"); }

            //vypis
            if((Convert.ToInt32(vysledek) & 256) > 0)
                TbInfo.AppendText("Init mode: Switched to init mode" + "\r\n");
            else TbInfo.AppendText("Init mode: Must set init mode!" + "\r\n");
        }

        // calibrace - Calys
        private void kalibrujCalys10()
        {
            // Waits in milliseconds: pausecalys after each calibrator command, pausem550 after
            // each command to the module. Thread.Sleep blocks the calling thread, so the window
            // does not repaint during these waits.
            int pausecalys = 4000;
            int pausem550 = 5000;

            // Any exception in the sequence, including a failed channel read in hodnotachannelu,
            // ends in the catch below, which closes the port and restarts the timer.
            try
            {
                // vypnuti cteni
                ReadingTimer.Enabled = false;

                ////////////////////////////////////////
                // zmena rychlosti modbusu
                (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(600);

                // cteni init rezimu
                showinit();

                // priprav EEPROM
                iniceprom();

                // test priprav EEPROM
                readiniceprom();

                // init mode
                if ((Convert.ToInt32(vysledek) & 1024) > 0)
                {
                    // nacteni hodnot
                    readsettings();

                    // readsettings runs again inside the init branch, so the controls show current
                    // values before the prompt. It also sets allowwrite back to true.
                    TbInfo.AppendText("Initialization eeprom: OK!" + "\r\n");

                    // zapojeni
                    string message = "Connect calibrator on clips AI1 - AGND";
                    string caption = "Connect calibrator";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    System.Windows.Forms.DialogResult result;
                    // The result is not examined; OK is the only way on.
                    result = MessageBox.Show(message, caption, buttons);

                    // zapnuti calis 10
                    CalibratorSerialPort.Open();
                    // REM puts the calibrator under serial control. LOC at the end hands control
                    // back.
                    CalibratorSerialPort.Write("REM\n");                    // zapni ovladani po lince
                    System.Threading.Thread.Sleep(pausecalys);              // pockej
                    // Logged after the wait only; no reply from the calibrator is read here.
                    TbInfo.AppendText("Calibrator connected" + "\r\n");

                    ////////////////////////////////////////
                    // 1.rozsah
                    if (ChBInitializationRange0_1600.Checked)
                    {
                        // Locks on the form object, the same object the tick handler and
                        // button10_Click lock on, for the whole range calibration.
                        Monitor.Enter(this);
                        TbInfo.AppendText("Calibration 1.range 0-1600Ohm..." + "\r\n");

                        // Registers 4 and 5 are zeroed before the offset step so it starts from a
                        // known state.
                        SetMaskValue(0xFFFF, 0, 4); // priprava rozsahu 0
                        // Register 5 gets the same full-word zero as register 4.
                        SetMaskValue(0xFFFF, 0, 5);
                        // Selects the calibrator's resistance output range, then outputs 0 Ohm for
                        // the offset step.
                        CalibratorSerialPort.Write("RANGE_OUT OHM5000" + "\n");
                        CalibratorSerialPort.Write("OUT +0.0000e+0000" + "\n");         // zapni rozsah 0
                        System.Threading.Thread.Sleep(pausecalys);                      // pockej
                        //////////////
                        povolenikal();                                      // povoleni kalibrace
                        // povolenikal must come directly before each step command, which is why it
                        // runs again before the span step.
                        offsetkalib();                                      // zapni offset kalibraci
                        // Gives the module pausem550 to finish the step before the calibrator
                        // output changes.
                        System.Threading.Thread.Sleep(pausem550);           // pockej

                        // The span step uses full scale, 1600 Ohm, matching the 1600 in the
                        // display scaling.
                        CalibratorSerialPort.Write("OUT +1.6000e+0003" + "\n");         // zapni rozsah max
                        System.Threading.Thread.Sleep(pausecalys);                      // pockej
                        //////////////
                        povolenikal();                                      // povoleni kalibrace
                        // The same enable-then-command pair as the offset step, now at the 1600
                        // Ohm input.
                        spankalib();                                        // zapni span kalibraci
                        System.Threading.Thread.Sleep(pausem550);           // pockej

                        // Mid-scale, 800 Ohm, is the check point. An ideal module reads about
                        // 32767 here.
                        CalibratorSerialPort.Write("OUT +8.0000e+0002" + "\n");         // zapni rozsah max/2
                        // The reading must settle before hodnotachannelu takes it.
                        System.Threading.Thread.Sleep(pausecalys);                      // pockej

                        // nacti status - 800
                        hodnotachannelu();

                        // vysledek is the raw count that hodnotachannelu read, as decimal text.
                        double vys = Convert.ToDouble(vysledek);
                        double maxval = (double)1600;
                        double stred = (double)800;
                        // Difference between the 800 Ohm set on the calibrator and the module
                        // reading scaled to 0-1600 Ohm. For example, vys = 32767 gives 1600 /
                        // 65535 * 32767 = 799.976, so vysl = 0.024 Ohm.
                        double vysl = stred - maxval / 65535 * vys; //(hodnota na modulu - stred) - skutečná teplota na kalibrátoru)
                        string vysl2 = string.Format("{0:F3}", vysl);
                        // rozptyl is the signed difference in counts; for example, 33000 gives
                        // +233.
                        double rozptyl = vys - 32767;
                        // Pass band is 250 counts around mid-scale 32767.5. That is 250 * 1600 /
                        // 65535 = 6.10 Ohm either side of 800 Ohm.
                        double abss = Math.Abs(vys - 32767.5);

                        //vypis
                        if (abss < 250)
                        {
                            // For example, a reading of 33000 logs "Range: 0-1600 Ohm, Deviation:
                            // 233, Abs.mistake: -5.676 Ohm |OK|".
                            TbInfo.AppendText("Range: 0-1600 Ohm, Deviation: " + rozptyl + ", Abs.mistake: " + vysl2 + " Ohm" + " |OK|" + "\r\n");
                        }
                        else
                        {
                            // A reading of 33100 is 332.5 counts from mid-scale and is logged as
                            // |BAD|.
                            TbInfo.AppendText("Range: 0-1600 Ohm, Deviation: " + rozptyl + ", Abs.mistake: " + vysl2 + " Ohm" + " |BAD|" + "\r\n");
                        }
                        Monitor.Exit(this);
                    }

                    ////////////////////////////////////////
                    // odpojeni
                    message = "Disconnect calibrator!";
                    caption = "Disconnect calibrator";
                    buttons = MessageBoxButtons.OK;
                    result = MessageBox.Show(message, caption, buttons);

                    TbInfo.AppendText("Calibrator disconnected!" + "\r\n");
                    TbInfo.AppendText("Protection calibrator ...set 0 Ohm" + "\r\n");
                    // The calibrator is driven back to 0 Ohm before control is released.
                    CalibratorSerialPort.Write("OUT +0.0000e+0000" + "\n");     // zapni odpor na 0 ohm
                    System.Threading.Thread.Sleep(pausecalys);

                    CalibratorSerialPort.Write("LOC" + "\n");                   // vypni ovladani po lince na kalibratoru
                    // This last log line has no line break, unlike the others.
                    TbInfo.AppendText("Calibration finish!");
                }

                // user mode
                else
                {
                    // vypisování chybového hlášení
                    string message = "Initialization failure";
                    // Reached when the bit with value 1024 is not set in the register 2 value that
                    // readiniceprom returned. Nothing is sent to the calibrator, and the port is
                    // not opened on this path.
                    string caption = "Initialization";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);

                    TbInfo.AppendText("Must set init mode!" + "\r\n");
                    TbInfo.AppendText("Calibration break!" + "\r\n");
                }

                // The port closes and the timer restarts on this path, and in the catch as well.
                this.Refresh();                 // dame oknu aktualni stav
                CalibratorSerialPort.Close();   // zavreme spojeni s kalibratorovu
                ReadingTimer.Enabled = true;    // zapnuto smycka na ctení

            }
            catch (Exception i)
            {
                // The port is closed only if it was opened. The error message goes both to TbInfo
                // and to a dialog.
                if (CalibratorSerialPort.IsOpen)
                    CalibratorSerialPort.Close();
                TbInfo.AppendText(i.Message + "\r\n"); 
                string message = i.Message;
                string caption = "Exception!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                ReadingTimer.Enabled = true;    // zapnuto smycka na ctení
            }


        }

        // calibrace - MEATEST
        private void kalibrujM_622()
        {
            // The same waits as in kalibrujCalys10 under another name: 4000 ms after calibrator
            // commands and 5000 ms after module commands.
            int pausecal = 4000;
            int pausem550 = 5000;

            // Same structure as kalibrujCalys10. Unlike that routine, this one does not call
            // readsettings before the connect prompt and sends no REM or LOC around the session.
            try
            {
                // vypnuti cteni
                ReadingTimer.Enabled = false;

                ////////////////////////////////////////
                // zmena rychlosti modbusu
                (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(600);

                // cteni init rezimu
                showinit();

                // priprav EEPROM
                iniceprom();

                // test priprav EEPROM
                readiniceprom();

                // init mode
                if ((Convert.ToInt32(vysledek) & 1024) > 0)
                {
                    TbInfo.AppendText("Initialization eeprom: OK!" + "\r\n");

                    // zapojeni
                    string message = "Connect calibrator on clips AI1 - AGND";
                    string caption = "Connect calibrator";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    System.Windows.Forms.DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);

                    // zapnuti kalibratoru
                    CalibratorSerialPort.Open();
                    // The first command after opening the port; its reply is not read.
                    CalibratorSerialPort.Write("FO" + "\n");                            // zapni mereni odporu
                    System.Threading.Thread.Sleep(pausecal);
                    TbInfo.AppendText("Calibrator connected" + "\r\n");

                    ////////////////////////////////////////
                    // 1.rozsah
                    if (ChBInitializationRange0_1600.Checked)
                    {
                        Monitor.Enter(this);
                        TbInfo.AppendText("Calibration 1.range 0-1600Ohm..." + "\r\n");

                        // Registers 4 and 5 are zeroed exactly as in the other calibration
                        // routine.
                        SetMaskValue(0xFFFF, 0, 4); // priprava rozsahu 0
                        SetMaskValue(0xFFFF, 0, 5);
                        CalibratorSerialPort.Write("FS" + "\n");                    // zapni stovky Ohmu
                        System.Threading.Thread.Sleep(pausecal);
                        //////////////
                        povolenikal();                                      // povoleni kalibrace
                        offsetkalib();                                      // zapni offset kalibraci
                        System.Threading.Thread.Sleep(pausem550);                  // pockej

                        // Two commands are sent in a row, and a single wait covers both.
                        CalibratorSerialPort.Write("F0" + "\n");                    // zapni Ohmy
                        CalibratorSerialPort.Write("A1600.0" + "\n");               // zapni 1600 ohmu
                        System.Threading.Thread.Sleep(pausecal);
                        //////////////
                        povolenikal();                                      // povoleni kalibrace
                        // Span step at the 1600 Ohm input, preceded by the enable write as in the
                        // offset step.
                        spankalib();                                        // zapni span kalibraci
                        System.Threading.Thread.Sleep(pausem550);                  // pockej

                        // Only the value command is sent for the check point; the mode set for the
                        // 1600 Ohm step stays in effect.
                        CalibratorSerialPort.Write("A800.0" + "\n");                // zapni 800 ohmu
                        System.Threading.Thread.Sleep(pausecal);

                        // nacti status - 800
                        hodnotachannelu();

                        double vys = Convert.ToDouble(vysledek);    // vysledek cteni AI1, AI2, atd
                        double maxval = (double)1600;               // maxinmalni hodnota merici
                        double stred = (double)800;                 // nastavena hodnota na kalibratoru
                        // Same arithmetic as the Calys branch: 800 Ohm set value minus the reading
                        // scaled by 1600 / 65535. A reading of 33000 gives 800 - 805.68 = -5.68
                        // Ohm.
                        double vysl = stred - maxval / 65535 * vys; // (hodnota na modulu - stred) - skutečná teplota na kalibrátoru)
                        string vysl2 = string.Format("{0:F3}", vysl);
                        double rozptyl = vys - 32767;               // (hodnota na modulu - stred) - polovina
                        // A reading within 250 counts of 32767.5 (about 6.1 Ohm) counts as OK.
                        double abss = Math.Abs(vys - 32767.5);      // polovina odectu - stred

                        //vypis
                        if (abss < 250)
                        {
                            // Same text format as the other routine, so the logs from both
                            // calibrators look alike.
                            TbInfo.AppendText("Range: 0-1600 Ohm, Deviation: " + rozptyl + ", Abs.mistake: " + vysl2 + " Ohm" + " |OK|" + "\r\n");
                        }
                        else
                        {
                            TbInfo.AppendText("Range: 0-1600 Ohm, Deviation: " + rozptyl + ", Abs.mistake: " + vysl2 + " Ohm" + " |BAD|" + "\r\n");
                        }
                        Monitor.Exit(this);
                    }

                    ////////////////////////////////////////
                    // odpojeni
                    TbInfo.AppendText("Protection calibrator ...set 0 Ohm" + "\r\n");
                    // The output is set to 0 Ohm before the disconnect prompt.
                    CalibratorSerialPort.Write("FO" + "\n");                            // zapni 0 ohmu
                    // Unlike kalibrujCalys10, the 0 Ohm command goes out before the prompt, and
                    // the wait comes after the prompt.
                    message = "Disconnect calibrator!";
                    caption = "Disconnect calibrator";
                    buttons = MessageBoxButtons.OK;
                    result = MessageBox.Show(message, caption, buttons);
                    TbInfo.AppendText("Calibrator disconnected!" + "\r\n");
                    System.Threading.Thread.Sleep(pausecal);
                }

                // user mode
                else
                {
                    // vypisování chybového hlášení
                    string message = "Initialization failure";
                    string caption = "Initialization";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);

                    TbInfo.AppendText("Must set init mode!" + "\r\n");
                    TbInfo.AppendText("Calibration break!" + "\r\n");
                }

                this.Refresh();                 // dame oknu aktualni stav
                CalibratorSerialPort.Close();   // zavreme spojeni s kalibratorovu
                ReadingTimer.Enabled = true;     // zapnuto smycka na ctení

            }
            catch (Exception i)
            {
                // Same cleanup as in kalibrujCalys10.
                if (CalibratorSerialPort.IsOpen)
                    CalibratorSerialPort.Close();
                TbInfo.AppendText(i.Message + "\r\n"); 
                string message = i.Message;
                string caption = "Exception!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
                ReadingTimer.Enabled = true;    // zapnuto smycka na ctení
            }
        }

        // priprava eeprom
        private void iniceprom()
        {
            // nastavení stavu na kanále
            CreateAndRegisterVariables(2);

            // priprava vystupnich dat
            long wcommand = mStatus.GetInt64(ValueSelection.OutputValue, out attributes, ValueTransformation.Unchanged);
            // The value read above is discarded. The whole word 16 goes to register 2 rather than
            // a masked bit, so every other bit of that register is written as 0.
            wcommand = 16; //init eeprom

            // zapni kalibraci v EEPROM na init rezimu
            mStatus.SetInt64Value(ValueSelection.InputValue, wcommand, attributes, ValueTransformation.Unchanged);
            mDriver.WriteItem(mStatusItem);

            // overeni zapisu, pokud chyba - zapisuj jeste
            bool attributeerror = !mDriver.WriteItem(mStatusItem);
            if (attributeerror) { TbInfo.AppendText("Com error 1... write once more!(write inic. eeprom)" + "\r\n"); mDriver.WriteItem(mStatusItem); attributeerror = !mDriver.WriteItem(mStatusItem); }
            if (attributeerror) { TbInfo.AppendText("Com error 2... write once more!(write inic. eeprom)" + "\r\n"); mDriver.WriteItem(mStatusItem); attributeerror = !mDriver.WriteItem(mStatusItem); }
            // After the third failure only a log line is written. The caller continues, and
            // readiniceprom then reads the result.
            if (attributeerror) { TbInfo.AppendText("Com error 3... write once more!(write inic. eeprom)" + "\r\n"); }
        }

        // cteni eeprom
        private void readiniceprom()
        {
            // nastavení stavu na kanále
            CreateAndRegisterVariables(2);

            // update dat
            mDriver.UpdateItem(mStatusItem);
            // Rounded transformation, as in showinit. The caller tests the bit with value 1024 in
            // this text.
            vysledek = mStatus.GetInt64(ValueSelection.OutputValue, out attributes, ValueTransformation.Rounded).ToString();

            // overeni cteni, pokud chyba - cti jeste
            bool attributeerror = (attributes.Quality & Quality.BadCommLinkProblem) == Quality.BadCommLinkProblem;
            if (attributeerror)
            {
                TbInfo.AppendText("Com error 1... read once more!(read inic. eeprom)" + "\r\n");
                CreateAndRegisterVariables(2);
                mDriver.UpdateItem(mStatusItem);
                vysledek = mStatus.GetInt64(ValueSelection.OutputValue, out attributes, ValueTransformation.Rounded).ToString();
                attributeerror = (attributes.Quality & Quality.BadCommLinkProblem) == Quality.BadCommLinkProblem;
            }
            if (attributeerror)
            {
                TbInfo.AppendText("Com error 2... read once more!(read inic. eeprom)" + "\r\n");
                CreateAndRegisterVariables(2);
                mDriver.UpdateItem(mStatusItem);
                vysledek = mStatus.GetInt64(ValueSelection.OutputValue, out attributes, ValueTransformation.Rounded).ToString();
                // The second retry updates once more after taking the value, so vysledek keeps the
                // value read before that update.
                mDriver.UpdateItem(mStatusItem);
                attributeerror = (attributes.Quality & Quality.BadCommLinkProblem) == Quality.BadCommLinkProblem;
            }
            if (attributeerror)
            {
                // The third failure only logs. vysledek holds the last value read, and the caller
                // still tests it.
                TbInfo.AppendText("Com error 3... write once more!(read inic. eeprom)" + "\r\n");
            }
        }


        // povoleni kalibrace
        private void povolenikal()
        {
            // nastavení stavu na kanále
            CreateAndRegisterVariables(2);

            // priprava vystupnich dat - povoleni kalibrace AI1 a AI2
            long savedata = mStatus.GetInt64(ValueSelection.OutputValue, out attributes, ValueTransformation.Unchanged);
            // Value written to register 2 to allow the next calibration step. It must come right
            // before offsetkalib or spankalib.
            savedata = 42368; //povoleni kalibrace

            // zapni kalibraci
            mStatus.SetInt64Value(ValueSelection.InputValue, savedata, attributes, ValueTransformation.Unchanged);
            // The read above only supplies attributes for SetInt64Value; its value is replaced,
            // and the whole word goes to register 2.
            mDriver.WriteItem(mStatusItem);
        }

        // offset kalibrace
        private void offsetkalib()
        {
            CreateAndRegisterVariables(2);
            long savedata = mStatus.GetInt64(ValueSelection.OutputValue, out attributes, ValueTransformation.Unchanged);
            // Command value for offset calibration, applied to the 0 Ohm input.
            savedata = 42272; //povoleni offset kalibrace

            // zapni kalibraci
            mStatus.SetInt64Value(ValueSelection.InputValue, savedata, attributes, ValueTransformation.Unchanged);
            // Same pattern as povolenikal: read for the attributes, replace the value, write the
            // whole word to register 2.
            mDriver.WriteItem(mStatusItem);
        }

        // span kalibrace
        private void spankalib()
        {
            CreateAndRegisterVariables(2);
            long savedata = mStatus.GetInt64(ValueSelection.OutputValue, out attributes, ValueTransformation.Unchanged);
            // Command value for span calibration, applied to the 1600 Ohm input.
            savedata = 42304; //povoleni span kalibrace

            // zapni kalibraci
            mStatus.SetInt64Value(ValueSelection.InputValue, savedata, attributes, ValueTransformation.Unchanged);
            // As in offsetkalib, but with the span command value. The WriteItem result is not used
            // in these three methods, unlike in iniceprom.
            mDriver.WriteItem(mStatusItem);
        }

        // cteni hodnoty na kanelu
        private void hodnotachannelu()
        {
            // nastavení stavu na kanále
            CreateAndRegisterVariables(6); //Register6 = AI1

            // update dat
            mDriver.UpdateItem(mStatusItem);
            // Rounded read of register 6 into vysledek.
            vysledek = mStatus.GetInt64(ValueSelection.OutputValue, out attributes, ValueTransformation.Rounded).ToString();
            // The retries below reuse the registration made above. showinit and readiniceprom
            // register again before each retry.
            bool attributeerror = (attributes.Quality & Quality.BadCommLinkProblem) == Quality.BadCommLinkProblem;
            if (attributeerror) { TbInfo.AppendText("Com error 1... read once more!(read half value)" + "\r\n"); mDriver.UpdateItem(mStatusItem); vysledek = mStatus.GetInt64(ValueSelection.OutputValue, out attributes, ValueTransformation.Rounded).ToString(); attributeerror = (attributes.Quality & Quality.BadCommLinkProblem) == Quality.BadCommLinkProblem; }
            if (attributeerror) { TbInfo.AppendText("Com error 2... read once more!(read half value)" + "\r\n"); mDriver.UpdateItem(mStatusItem); vysledek = mStatus.GetInt64(ValueSelection.OutputValue, out attributes, ValueTransformation.Rounded).ToString(); attributeerror = (attributes.Quality & Quality.BadCommLinkProblem) == Quality.BadCommLinkProblem; }
            // After three failures it throws, so the catch in the calibration routine shows the
            // message and no range result is logged.
            if (attributeerror) { TbInfo.AppendText("Com error 3... read once more!(read half value)" + "\r\n"); throw new InvalidOperationException("Channel read failed (read half value)"); }
        }

        #endregion

        #region Click

        // interupt od casovace
        private void tm_Tick_Tick(object sender, EventArgs e)
        {
            // tady prekreslujeme objekty

            // bez vazby na pocet dat

            // vyhodim pomoci Registeru data z arraye
            Register reg = new Register(channel, realadresamodulu550, 3);

            // list
            Popis popis = new Popis();

            // error check
            if (reg.ErrorValue == 1)
            {
                // An error flag of 1 in the block holding register 3 shows Disconnected!. Any
                // other value shows Connected..., including 0 when no block matched.
                toolStripStatusSTATUS.Text = "Disconnected!";
            }
            else
            {
                toolStripStatusSTATUS.Text = "Connected...";
            }

            // zbyle info - je v initu
            if ((reg.LongValue & 0x100) == 0)
            {
                // The bit with value 0x100 of register 3, as found in the block, shows the INIT
                // marker in the status strip.
                toolStripStatusINIT.Visible = false;
            }
            else
            {
                toolStripStatusINIT.Visible = true;
            }

            // blokování cyklu
            Monitor.Enter(this);

            // cyklus - kazdej lable
            // 7 = AI1 8 = AI2 ... 14 = AI8

            // AI1
            reg.Update(channel, realadresamodulu550, 7);
            // reg.Update searches again for register 7. If no block covers it, reg keeps the value
            // of the previous lookup.
            vyctena = Convert.ToDouble(reg.LongValue);
            // The raw 16-bit value maps linearly onto 0-1600 Ohm. For example, 32768 * 1600 /
            // 65535 = 800.024 Ohm and 65535 gives 1600.000 Ohm.
            q1 = vyctena * 1600 / 65535;   // vysledna hodnota
            // The sensor conversion below parses this formatted text back, so the displayed
            // three-decimal value is the input to the temperature tables. Format and parse both
            // use the current culture, so the round trip stays consistent.
            LbValueAI1.Text = String.Format("{0:F3}", q1);
            // The hex label shows the raw register; for example, 32768 shows as 8000.
            LbHexValueAI1.Text = String.Format("{0:X}", reg.LongValue);

            // prepocet na teplotu
            if(CbRangeAI1.Text== "Ni1000/5000")
            {
                // Each range text selects one conversion and must match exactly. Any other text
                // leaves the Ohm value and sets the unit to Ohm.
                vypocitejNi1000(LbValueAI1.Text);
                // The temperature replaces the Ohm text with two decimals; for example, 1019.500
                // Ohm as Pt1000/3850 becomes 5.00.
                LbValueAI1.Text = String.Format("{0:F2}", teplotacidla);
                // label33 is the unit label for AI1.
                label33.Text = "°C";
            }
            else
                if (CbRangeAI1.Text == "Ni1000/6180")
                {
                    vypocitejNi1001(LbValueAI1.Text);
                    LbValueAI1.Text = String.Format("{0:F2}", teplotacidla);
                    label33.Text = "°C";
                }
            else
                    if (CbRangeAI1.Text == "Pt100/3850")
                    {
                        vypocitejPt100(LbValueAI1.Text);
                        LbValueAI1.Text = String.Format("{0:F2}", teplotacidla);
                        label33.Text = "°C";
                    }
            else
                        if (CbRangeAI1.Text == "Pt500/3850")
                        {
                            vypocitejPt500(LbValueAI1.Text);
                            LbValueAI1.Text = String.Format("{0:F2}", teplotacidla);
                            label33.Text = "°C";
                        }
            else
                            if (CbRangeAI1.Text == "Pt1000/3850")
                            {
                                vypocitejPt1000(LbValueAI1.Text);
                                LbValueAI1.Text = String.Format("{0:F2}", teplotacidla);
                                label33.Text = "°C";
                            }
            else label33.Text = "Ohm";

            // popis zaroven
            popis.Update(channel, realadresamodulu550, LbValueAI1.Text, 0);

            // AI2
            reg.Update(channel, realadresamodulu550, 8);
            // AI2 repeats the AI1 steps with register 8, CbRangeAI2, label34 and summary column 1.
            vyctena = Convert.ToDouble(reg.LongValue);
            q2 = vyctena * 1600 / 65535;   // vysledna hodnota
            LbValueAI2.Text = String.Format("{0:F3}", q2);
            LbHexValueAI2.Text = String.Format("{0:X}", reg.LongValue);


            // prepocet na teplotu
            if (CbRangeAI2.Text == "Ni1000/5000")
            {
                vypocitejNi1000(LbValueAI2.Text);
                LbValueAI2.Text = String.Format("{0:F2}", teplotacidla);
                label34.Text = "°C";
            }
            else
                if (CbRangeAI2.Text == "Ni1000/6180")
                {
                    vypocitejNi1001(LbValueAI2.Text);
                    LbValueAI2.Text = String.Format("{0:F2}", teplotacidla);
                    label34.Text = "°C";
                }
                else
                    if (CbRangeAI2.Text == "Pt100/3850")
                    {
                        vypocitejPt100(LbValueAI2.Text);
                        LbValueAI2.Text = String.Format("{0:F2}", teplotacidla);
                        label34.Text = "°C";
                    }
                    else
                        if (CbRangeAI2.Text == "Pt500/3850")
                        {
                            vypocitejPt500(LbValueAI2.Text);
                            LbValueAI2.Text = String.Format("{0:F2}", teplotacidla);
                            label34.Text = "°C";
                        }
                        else
                            if (CbRangeAI2.Text == "Pt1000/3850")
                            {
                                vypocitejPt1000(LbValueAI2.Text);
                                LbValueAI2.Text = String.Format("{0:F2}", teplotacidla);
                                label34.Text = "°C";
                            }
                            else label34.Text = "Ohm";

            // popis zaroven
            popis.Update(channel, realadresamodulu550, LbValueAI2.Text, 1);

            // AI3
            reg.Update(channel, realadresamodulu550, 9);
            // AI3 uses register 9, CbRangeAI3, label35 and summary column 2.
            vyctena = Convert.ToDouble(reg.LongValue);
            q3 = vyctena * 1600 / 65535;   // vysledna hodnota
            LbValueAI3.Text = String.Format("{0:F3}", q3);
            LbHexValueAI3.Text = String.Format("{0:X}", reg.LongValue);


            // prepocet na teplotu
            if (CbRangeAI3.Text == "Ni1000/5000")
            {
                vypocitejNi1000(LbValueAI3.Text);
                LbValueAI3.Text = String.Format("{0:F2}", teplotacidla);
                label35.Text = "°C";
            }
            else
                if (CbRangeAI3.Text == "Ni1000/6180")
                {
                    vypocitejNi1001(LbValueAI3.Text);
                    LbValueAI3.Text = String.Format("{0:F2}", teplotacidla);
                    label35.Text = "°C";
                }
                else
                    if (CbRangeAI3.Text == "Pt100/3850")
                    {
                        vypocitejPt100(LbValueAI3.Text);
                        LbValueAI3.Text = String.Format("{0:F2}", teplotacidla);
                        label35.Text = "°C";
                    }
                    else
                        if (CbRangeAI3.Text == "Pt500/3850")
                        {
                            vypocitejPt500(LbValueAI3.Text);
                            LbValueAI3.Text = String.Format("{0:F2}", teplotacidla);
                            label35.Text = "°C";
                        }
                        else
                            if (CbRangeAI3.Text == "Pt1000/3850")
                            {
                                vypocitejPt1000(LbValueAI3.Text);
                                LbValueAI3.Text = String.Format("{0:F2}", teplotacidla);
                                label35.Text = "°C";
                            }
                            else label35.Text = "Ohm";

            // popis zaroven
            popis.Update(channel, realadresamodulu550, LbValueAI3.Text, 2);

            // AI4
            reg.Update(channel, realadresamodulu550, 10);
            // AI4 uses register 10, CbRangeAI4, label36 and summary column 3.
            vyctena = Convert.ToDouble(reg.LongValue);
            q4 = vyctena * 1600 / 65535;   // vysledna hodnota
            LbValueAI4.Text = String.Format("{0:F3}", q4);
            LbHexValueAI4.Text = String.Format("{0:X}", reg.LongValue);


            // prepocet na teplotu
            if (CbRangeAI4.Text == "Ni1000/5000")
            {
                vypocitejNi1000(LbValueAI4.Text);
                LbValueAI4.Text = String.Format("{0:F2}", teplotacidla);
                label36.Text = "°C";
            }
            else
                if (CbRangeAI4.Text == "Ni1000/6180")
                {
                    vypocitejNi1001(LbValueAI4.Text);
                    LbValueAI4.Text = String.Format("{0:F2}", teplotacidla);
                    label36.Text = "°C";
                }
                else
                    if (CbRangeAI4.Text == "Pt100/3850")
                    {
                        vypocitejPt100(LbValueAI4.Text);
                        LbValueAI4.Text = String.Format("{0:F2}", teplotacidla);
                        label36.Text = "°C";
                    }
                    else
                        if (CbRangeAI4.Text == "Pt500/3850")
                        {
                            vypocitejPt500(LbValueAI4.Text);
                            LbValueAI4.Text = String.Format("{0:F2}", teplotacidla);
                            label36.Text = "°C";
                        }
                        else
                            if (CbRangeAI4.Text == "Pt1000/3850")
                            {
                                vypocitejPt1000(LbValueAI4.Text);
                                LbValueAI4.Text = String.Format("{0:F2}", teplotacidla);
                                label36.Text = "°C";
                            }
                            else label36.Text = "Ohm";

            // popis zaroven
            popis.Update(channel, realadresamodulu550, LbValueAI4.Text, 3);

            // AI5
            reg.Update(channel, realadresamodulu550, 11);
            // AI5 uses register 11, CbRangeAI5, label37 and summary column 4.
            vyctena = Convert.ToDouble(reg.LongValue);
            q5 = vyctena * 1600 / 65535;   // vysledna hodnota
            LbValueAI5.Text = String.Format("{0:F3}", q5);
            LbHexValueAI5.Text = String.Format("{0:X}", reg.LongValue);

            // prepocet na teplotu
            if (CbRangeAI5.Text == "Ni1000/5000")
            {
                vypocitejNi1000(LbValueAI5.Text);
                LbValueAI5.Text = String.Format("{0:F2}", teplotacidla);
                label37.Text = "°C";
            }
            else
                if (CbRangeAI5.Text == "Ni1000/6180")
                {
                    vypocitejNi1001(LbValueAI5.Text);
                    LbValueAI5.Text = String.Format("{0:F2}", teplotacidla);
                    label37.Text = "°C";
                }
                else
                    if (CbRangeAI5.Text == "Pt100/3850")
                    {
                        vypocitejPt100(LbValueAI5.Text);
                        LbValueAI5.Text = String.Format("{0:F2}", teplotacidla);
                        label37.Text = "°C";
                    }
                    else
                        if (CbRangeAI5.Text == "Pt500/3850")
                        {
                            vypocitejPt500(LbValueAI5.Text);
                            LbValueAI5.Text = String.Format("{0:F2}", teplotacidla);
                            label37.Text = "°C";
                        }
                        else
                            if (CbRangeAI5.Text == "Pt1000/3850")
                            {
                                vypocitejPt1000(LbValueAI5.Text);
                                LbValueAI5.Text = String.Format("{0:F2}", teplotacidla);
                                label37.Text = "°C";
                            }
                            else label37.Text = "Ohm";

            // popis zaroven
            popis.Update(channel, realadresamodulu550, LbValueAI5.Text, 4);

            // AI6
            reg.Update(channel, realadresamodulu550, 12);
            // AI6 uses register 12, CbRangeAI6, label38 and summary column 5.
            vyctena = Convert.ToDouble(reg.LongValue);
            q6 = vyctena * 1600 / 65535;   // vysledna hodnota
            LbValueAI6.Text = String.Format("{0:F3}", q6);
            LbHexValueAI6.Text = String.Format("{0:X}", reg.LongValue);


            // prepocet na teplotu
            if (CbRangeAI6.Text == "Ni1000/5000")
            {
                vypocitejNi1000(LbValueAI6.Text);
                LbValueAI6.Text = String.Format("{0:F2}", teplotacidla);
                label38.Text = "°C";
            }
            else
                if (CbRangeAI6.Text == "Ni1000/6180")
                {
                    vypocitejNi1001(LbValueAI6.Text);
                    LbValueAI6.Text = String.Format("{0:F2}", teplotacidla);
                    label38.Text = "°C";
                }
                else
                    if (CbRangeAI6.Text == "Pt100/3850")
                    {
                        vypocitejPt100(LbValueAI6.Text);
                        LbValueAI6.Text = String.Format("{0:F2}", teplotacidla);
                        label38.Text = "°C";
                    }
                    else
                        if (CbRangeAI6.Text == "Pt500/3850")
                        {
                            vypocitejPt500(LbValueAI6.Text);
                            LbValueAI6.Text = String.Format("{0:F2}", teplotacidla);
                            label38.Text = "°C";
                        }
                        else
                            if (CbRangeAI6.Text == "Pt1000/3850")
                            {
                                vypocitejPt1000(LbValueAI6.Text);
                                LbValueAI6.Text = String.Format("{0:F2}", teplotacidla);
                                label38.Text = "°C";
                            }
                            else label38.Text = "Ohm";

            // popis zaroven
            popis.Update(channel, realadresamodulu550, LbValueAI6.Text, 5);

            // AI7
            reg.Update(channel, realadresamodulu550, 13);
            // AI7 uses register 13, CbRangeAI7, label39 and summary column 6.
            vyctena = Convert.ToDouble(reg.LongValue);
            q7 = vyctena * 1600 / 65535;   // vysledna hodnota
            LbValueAI7.Text = String.Format("{0:F3}", q7);
            LbHexValueAI7.Text = String.Format("{0:X}", reg.LongValue);


            // prepocet na teplotu
            if (CbRangeAI7.Text == "Ni1000/5000")
            {
                vypocitejNi1000(LbValueAI7.Text);
                LbValueAI7.Text = String.Format("{0:F2}", teplotacidla);
                label39.Text = "°C";
            }
            else
                if (CbRangeAI7.Text == "Ni1000/6180")
                {
                    vypocitejNi1001(LbValueAI7.Text);
                    LbValueAI7.Text = String.Format("{0:F2}", teplotacidla);
                    label39.Text = "°C";
                }
                else
                    if (CbRangeAI7.Text == "Pt100/3850")
                    {
                        vypocitejPt100(LbValueAI7.Text);
                        LbValueAI7.Text = String.Format("{0:F2}", teplotacidla);
                        label39.Text = "°C";
                    }
                    else
                        if (CbRangeAI7.Text == "Pt500/3850")
                        {
                            vypocitejPt500(LbValueAI7.Text);
                            LbValueAI7.Text = String.Format("{0:F2}", teplotacidla);
                            label39.Text = "°C";
                        }
                        else
                            if (CbRangeAI7.Text == "Pt1000/3850")
                            {
                                vypocitejPt1000(LbValueAI7.Text);
                                LbValueAI7.Text = String.Format("{0:F2}", teplotacidla);
                                label39.Text = "°C";
                            }
                            else label39.Text = "Ohm";

            // popis zaroven
            popis.Update(channel, realadresamodulu550, LbValueAI7.Text, 6);

            // AI8
            reg.Update(channel, realadresamodulu550, 14);
            // AI8 uses register 14, CbRangeAI8, label40 and summary column 7. It is the last
            // register the tick reads.
            vyctena = Convert.ToDouble(reg.LongValue);
            q8 = vyctena * 1600 / 65535;   // vysledna hodnota
            LbValueAI8.Text = String.Format("{0:F3}", q8);
            LbHexValueAI8.Text = String.Format("{0:X}", reg.LongValue);


            // prepocet na teplotu
            if (CbRangeAI8.Text == "Ni1000/5000")
            {
                vypocitejNi1000(LbValueAI8.Text);
                LbValueAI8.Text = String.Format("{0:F2}", teplotacidla);
                label40.Text = "°C";
            }
            else
                if (CbRangeAI8.Text == "Ni1000/6180")
                {
                    vypocitejNi1001(LbValueAI8.Text);
                    LbValueAI8.Text = String.Format("{0:F2}", teplotacidla);
                    label40.Text = "°C";
                }
            else
                    if (CbRangeAI8.Text == "Pt100/3850")
                    {
                        vypocitejPt100(LbValueAI8.Text);
                        LbValueAI8.Text = String.Format("{0:F2}", teplotacidla);
                        label40.Text = "°C";
                    }
            else
                        if (CbRangeAI8.Text == "Pt500/3850")
                        {
                            vypocitejPt500(LbValueAI8.Text);
                            LbValueAI8.Text = String.Format("{0:F2}", teplotacidla);
                            label40.Text = "°C";
                        }
            else
                            if (CbRangeAI8.Text == "Pt1000/3850")
                            {
                                vypocitejPt1000(LbValueAI8.Text);
                                LbValueAI8.Text = String.Format("{0:F2}", teplotacidla);
                                label40.Text = "°C";
                            }
            else label40.Text = "Ohm";

            // popis zaroven
            popis.Update(channel, realadresamodulu550, LbValueAI8.Text, 7);

            // Released after the eighth input. The status-strip part above ran outside the lock.
            Monitor.Exit(this);
        }

        // interni .... stahovani konfigurace z programu
        private void button10_Click(object sender, EventArgs e)
        {
            // cteni ze souboru
            DialogResult result = openFileDialog1.ShowDialog();
            // Cancel skips everything, including the lock.
            if (result == DialogResult.OK) // Test result.
            {
                Monitor.Enter(this);

                // otevreni vybraneho souboru
                Stream saveStream = openFileDialog1.OpenFile();
                // The reader wraps the stream from the dialog, so closing the reader at the end
                // also closes that stream.
                StreamReader file = new StreamReader(saveStream);

                // Writes registers 0..14 from the first 15 lines of the file, one integer per
                // line. A short file or a non-numeric line throws from Convert.ToInt64.
                for (int i = 0; i < 15; i++)
                {
                    // nastavení stavu na kanále
                    CreateAndRegisterVariables(i);
                    // Each register is updated before the write, and the value read is then
                    // replaced by the line from the file.
                    mDriver.UpdateItem(mStatusItem);

                    // priprava vystupnich dat
                    long wspeed = mStatus.GetInt64(ValueSelection.OutputValue, out attributes, ValueTransformation.Unchanged);
                    // Past the end of the file ReadLine returns null, and Convert.ToInt64 turns
                    // null into 0, so a short file writes 0 to the remaining registers. An empty
                    // or non-numeric line throws FormatException.
                    wspeed = Convert.ToInt64(file.ReadLine());

                    // zapis hodnoty
                    mStatus.SetInt64Value(ValueSelection.InputValue, wspeed, attributes, ValueTransformation.Unchanged);
                    // Register i gets the value from line i + 1 of the file; the 15 writes run in
                    // register order 0..14.
                    mDriver.WriteItem(mStatusItem);
                }

                Monitor.Exit(this);
                // The file is closed after the lock is released.
                file.Close();
            }
        }

        // graf
        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a separate graph window; no data from this form is passed to it.
            graph_demo.FormGraph formGraph = new graph_demo.FormGraph();
            formGraph.Show();
        }

        // zavreni okna
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises Form550_FormClosed, which stops the timer and removes this module's
            // entries.
            Close();
        }

        // write all to eeprom
        private void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same action as F8 and BtWriteAllToEeprom.
            writealltoeeprom();
        }

        // vytvoreni seznamu registru
        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The last argument false opens the register list for creating a file. The module name
            // comes from LbModul, which keeps its earlier text if the id check failed.
            FormRegisterList formRegisterList = new FormRegisterList(frmTransfer, LbModul.Text, realadresamodulu550, channel, false);
            formRegisterList.Show();
        }

        // otevreni seznamu registru
        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same window with true as the last argument, for opening a settings file.
            FormRegisterList formRegisterList = new FormRegisterList(frmTransfer, LbModul.Text, realadresamodulu550, channel, true);
            formRegisterList.Show();
        }

        // obnoveni hodnot
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike F5, this does not re-read the address or the window mode, and leaves
            // allowwrite unchanged.
            readmodule();
            // Reads module id, firmware and baud code, in that order, again through the driver.
            readfirmware();
            readbaudrate();
            readnastaveni();
        }

        // zmenseni okna
        private void PbMinSize_Click(object sender, EventArgs e)
        {
            // The small layout, the same as mode 0 in readusermode, with the enlarge button shown.
            this.MinimumSize = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
            this.MaximumSize = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
            this.Size = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
            PbMinSize.Visible = false;
            PbMaxSize.Visible = true;
            GbInitialization.Visible = false;
        }

        // zvetseni okna
        private void PbMaxSize_Click(object sender, EventArgs e)
        {
            // Sets the medium layout first; in mode 1 it is then replaced by the full window with
            // initialization shown.
            this.MinimumSize = new System.Drawing.Size(480 + bordersize, 300 + bordersize);
            this.MaximumSize = new System.Drawing.Size(480 + bordersize, 300 + bordersize);
            this.Size = new System.Drawing.Size(480 + bordersize, 300 + bordersize);
            PbMaxSize.Visible = false;
            PbMinSize.Visible = true;

            // v Panel mode i inicializace
            if (FormMain.heslo == 1)
            {
                this.MinimumSize = new System.Drawing.Size(630 + bordersize, 455 + bordersize);
                this.MaximumSize = new System.Drawing.Size(630 + bordersize, 455 + bordersize);
                this.Size = new System.Drawing.Size(630 + bordersize, 455 + bordersize);
                GbInitialization.Visible = true;
            }
        }

        // kalibrace Calys 10 / Meatest M-622
        private void BtInitialization_Click(object sender, EventArgs e)
        {
            // Clears the log, then tries each serial port for the first calibrator type. If none
            // answered, it tries each port for the second type.
            TbInfo.Text = "";
            bool kalibrovano = false;

            // pro vsechny porty
            foreach (string port in ports)
            {
                try
                {
                    // otevru port s kalibratorem
                    CalibratorSerialPort.PortName = port;
                    // Fixed at 9600 baud. The other port settings keep whatever
                    // CalibratorSerialPort already had.
                    CalibratorSerialPort.BaudRate = 9600;
                    CalibratorSerialPort.Open();
                    // With a 250 ms read timeout, a silent port throws TimeoutException. The catch
                    // closes it and moves to the next port.
                    CalibratorSerialPort.ReadTimeout = 250; //kratke timeout - ceka se 250 ms, pokud neni co cist, jde dal

                    // poslani prikazu
                    CalibratorSerialPort.Write("REM" + "\n");        // zapnuti ovladani po lince
                    // ReadLine waits for a newline within the 250 ms timeout.
                    CalibratorSerialPort.Write("*IDN?" + "\n");      // dotaz na verzi firmwaru
                    String odpoved = CalibratorSerialPort.ReadLine();      // cteni

                    // pokud je v odpovedi Calys 10, pak jdeme ven
                    if (odpoved.Contains("CALYS10"))
                    {
                        // The probe releases remote control and closes the port. The calibration
                        // method reopens it with the same settings.
                        CalibratorSerialPort.Write("LOC" + "\n");    // vypni ovladani po lince
                        CalibratorSerialPort.Close();
                        TbInfo.AppendText("Calys 10 connected! (" + port + ")" + "\r\n");

                        // vlastni kalibrace
                        kalibrujCalys10();
                        // kalibrovano is set once kalibrujCalys10 returns, even if that routine
                        // reported an error, so the second scan is skipped.
                        kalibrovano = true;
                        // The scan stops at the first port that identified itself.
                        break;
                    }
                    // A port that replied with something else is closed, and the next one is
                    // tried.
                    CalibratorSerialPort.Close();
                }
                catch
                {
                    // Any failure, such as a port in use or a timeout, closes the port and moves
                    // to the next one.
                    CalibratorSerialPort.Close();
                }
            }

            // pro vsechny porty
            if (!kalibrovano)
            {
                // In the second scan no REM is sent before the query.
                foreach (string port in ports)
                {
                    try
                    {
                        // otevru port s kalibratorem
                        CalibratorSerialPort.PortName = port;
                        CalibratorSerialPort.BaudRate = 9600;
                        CalibratorSerialPort.Open();
                        CalibratorSerialPort.ReadTimeout = 250; //kratke timeout - ceka se 250 ms, pokud neni co cist, jde dal

                        // poslani prikazu
                        CalibratorSerialPort.Write("*IDN?" + "\n");      // dotaz na verzi firmwaru
                        String odpoved = CalibratorSerialPort.ReadLine();      // cteni

                        // pokud je v odpovedi Meatest M-622, pak jdeme ven
                        if (odpoved.Contains("MEATE"))
                        {
                            // The port is closed before kalibrujM_622, which opens it again with
                            // the name and baud rate set here.
                            CalibratorSerialPort.Close();
                            TbInfo.AppendText("Meatest M-622 connected! (" + port + ")" + "\r\n");

                            // vlastni kalibrace
                            kalibrujM_622();
                            kalibrovano = true;
                            break;
                        }
                        CalibratorSerialPort.Close();
                    }
                    catch
                    {
                        CalibratorSerialPort.Close();
                    }
                }
            }

            // pokud neni rozpoznan kalibrator
            if (!kalibrovano)
                TbInfo.AppendText("Calibrator not connected!" + "\r\n" + "Connect calibrator (Calys 10, Meatest M-622)." + "\r\n");
            // Logged whether or not a calibrator answered.
            TbInfo.AppendText("Finish!" + "\r\n");
        }

        // write all to eeprom
        private void BtWriteAllToEeprom_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        #endregion

        #region ComboBox

        // zmena rychlosti
        private void CbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // pokud cteme - neni co menit
            if (allowwrite)
            {
                /// surova data
                if (CbBaudrate.Text == "1200")      { br = 10; }
                // Only 1200..19200 are mapped here. For 38400, 57600 or 115200, br keeps its
                // previous value, such as the code readbaudrate decoded.
                if (CbBaudrate.Text == "2400")      { br = 11; }
                if (CbBaudrate.Text == "4800")      { br = 12; }
                if (CbBaudrate.Text == "9600")      { br = 13; }
                // For example, 9600 gives br 13, and 13 << 8 = 3328 (0x0D00). The 0xFF00 mask
                // writes only the high byte of register 3, so the address in the low byte stays.
                if (CbBaudrate.Text == "19200")     { br = 14; }

                // priprava masky
                UInt16 temp = (UInt16)(br << 8);

                // zapis masky
                SetMaskValue(0xFF00, temp, 3);
                // Clears the red mark that readbaudrate sets for an unknown code.
                CbBaudrate.BackColor = System.Drawing.SystemColors.Window;
            }
        }

        #endregion

    }
}
