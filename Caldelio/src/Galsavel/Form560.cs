/*
 * Provides a Windows Forms window that configures, monitors and calibrates one eight-input analog
 * module over Modbus, on the channel selected in FormTransferChannel. The constructor builds a
 * ModbusUpdateDriver for that channel. Load reads identity, address, baud rate and input ranges
 * directly from holding registers 0 to 5, adds a summary entry to FormMain.FormResume and starts
 * polling. Each 250 ms tick reads cached blocks in FormMain.Blocks through the nested Register
 * class, not the module itself, and pushes the formatted values into the summary through Popis.
 * Combo edits become read-modify-write calls to SetMaskValue, gated by allowwrite. Every direct
 * register access first re-registers the shared mStatus/mStatusItem or m100Variables, so those
 * fields always describe the register touched last.
 */
using System;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using System.IO.Ports;
using System.Threading;
using Caldelio;

namespace Galsavel
{
    /// <summary>
    /// The form holds per-instance state only: the driver, the current register variable and
    /// scratch values. Module-wide data lives in the static FormMain and FormTransferChannel
    /// members it reads and writes.
    /// </summary>
    public class Form560 : Form
    {
        /// <summary>
        /// Container for the designer components created with it (timer, serial port, tooltip).
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The single-register variable in current use. CreateAndRegisterVariables and
        /// CreateAndRegisterVariables100 replace it on every call, so it must never be cached
        /// across another register access.
        /// </summary>
        private Int64CommunicationVariable mStatus;
        /// <summary>
        /// Results of the last block read. Element i holds register start + i, and the array length
        /// equals the length passed to the last CreateAndRegisterVariables100 call.
        /// </summary>
        private Int64CommunicationVariable[] m100Variables;
        /// <summary>
        /// Updater item that wraps mStatus. UpdateItem reads through it and WriteItem writes
        /// through it. It is replaced together with mStatus.
        /// </summary>
        private ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItem mStatusItem;
        private FormTransferChannel frmTransfer;
        /// <summary>
        /// Assigned only in CreateAndOpenChannelAndDriver. Every read, write and registration in
        /// the form goes through this one driver.
        /// </summary>
        private ModbusUpdateDriver mDriver;
        /// <summary>
        /// Out value of the most recent GetInt64. Its Quality bit 2 is the read-failure test used
        /// throughout. SetMaskValue and iniceprom pass it back unchanged when writing.
        /// </summary>
        private RuntimeValueAttributes attributes;
        /// <summary>
        /// Address stored in the module, taken from the low byte of register 3 by readaddress. It
        /// is always 0 to 255 because of the 255 mask.
        /// </summary>
        int readadresamodulu560;
        /// <summary>
        /// Address used on the line. It becomes the Modbus station number of every variable, keys
        /// the cached blocks and the summary entry, and goes through Convert.ToByte, which throws
        /// for values outside 0 to 255.
        /// </summary>
        int realadresamodulu560;
        /// <summary>
        /// Width of the window frame, added to both dimensions of every fixed size so the client
        /// area keeps its intended size.
        /// </summary>
        int bordersize;
        /// <summary>
        /// Index used for FormMain.COMCHANNEL, the FormTransferChannel channel arrays,
        /// FormMain.Blocks and the first field of the summary entry.
        /// </summary>
        private int channel;
        /// <summary>
        /// Baud-rate code 10 to 17. It is shared by readbaudrate and
        /// CbBaudrate_SelectedIndexChanged, so the handler falls back to the last code read or
        /// chosen.
        /// </summary>
        int br;
        /// <summary>
        /// Scratch register value shared by many methods. Each method must use it straight after
        /// the read that set it, because any other register access overwrites it.
        /// </summary>
        long longvalue;
        /// <summary>
        /// Low word of the uptime counter (register 16), held until register 17 has been fetched in
        /// the same tick.
        /// </summary>
        long uptime;
        /// <summary>
        /// Register 18 value, held until register 19 has been fetched so both can be shown
        /// together.
        /// </summary>
        long writes;
        /// <summary>
        /// Range code already shifted into its input's nibble, passed as setvalue to SetMaskValue
        /// by the CbRangeAI handlers.
        /// </summary>
        long value;
        /// <summary>
        /// Gate for the range and baud-rate handlers. It starts false by field default, so
        /// selection changes before the first readsettings write nothing.
        /// </summary>
        bool allowwrite;
        /// <summary>
        /// Port names captured once when the form is constructed. Every calibrator scan walks only
        /// this list, so a port added later is seen only by a newly opened form.
        /// </summary>
        string[] ports = SerialPort.GetPortNames();
        /// <summary>
        /// Address text restored by the CbNewAddress handlers when an entry is rejected.
        /// CbNewAddress_Enter refreshes it and each accepted write updates it.
        /// </summary>
        string lastvalue;
        /// <summary>
        /// Text form of the last value read by readiniceprom or hodnotachannelu.
        /// BtInitialization_Click parses it with Convert.ToInt32, so it must hold a decimal
        /// integer.
        /// </summary>
        string vysledek;
        /// <summary>
        /// Current cached input value as a double, used for the linear scalings in the tick
        /// handler. Pt1000 uses a signed cast of the raw value instead.
        /// </summary>
        double vyctena;

        /// <summary>
        /// Binds the form to one channel and one driver for its whole lifetime. The module address
        /// is taken later, in Form560_Load.
        /// </summary>
        public Form560(FormTransferChannel frmTransfer)
        {
            // Read from the static at construction time. The form keeps this channel even if
            // FormTransferChannel.kanal changes afterwards.
            this.channel = FormTransferChannel.kanal;
            this.frmTransfer = frmTransfer;
            // Controls must exist before anything touches them. The driver is created next, so
            // registration works once Load starts reading.
            InitializeComponent();
            this.CreateAndOpenChannelAndDriver();
        }

        /// <summary>
        /// Standard designer dispose pattern: managed components are released only when disposing
        /// is true, and the base class then releases the window handle.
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
        /// Read-modify-write of one holding register: only the bits in mask are replaced by
        /// setvalue, all other bits keep the value just read. Example: register 0x1234, mask
        /// 0x00F0, setvalue 0x0050 gives 0x1254. setvalue must already be shifted into the mask
        /// position and hold no bits outside it.
        /// </summary>
        private void SetMaskValue(long mask, long setvalue, int adress)
        {
            // Register adress becomes the current mStatus, so the read and the write below address
            // the same register. mStatus still points to it after return, and writealltoeeprom
            // checks its quality through that.
            CreateAndRegisterVariables(adress);
            // Reads the register from the module so the unmasked bits are current at the moment of
            // writing.
            mDriver.UpdateItem(mStatusItem);
            // FLExcRaw returns the raw register value without any scaling, which the bit
            // arithmetic below requires.
            longvalue = mStatus.GetInt64(0, out attributes, ValueTransformation.FLExcRaw);
            // Quality bit 2 marks a failed read. Nothing is written in that case, so a failed read
            // never overwrites the register with a stale or zero value.
            bool b = ((int)attributes.Quality & 2) == 2;
            if(b)
            {
                // The failure is only shown in a message box; nothing is returned or thrown.
                // Callers that need to know must inspect mStatus quality afterwards.
                string message = "Set error!";
                string caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                result = MessageBox.Show(message, caption, buttons);
            }
            else
            {
                // Clear the masked bits first, then OR in the new ones; reversing the two steps
                // would leave old bits set inside the mask.
                longvalue &= ~mask;
                // Example with mask 0x0F and setvalue 0x3 on register 0x1225: clearing gives
                // 0x1220 and OR gives 0x1223.
                longvalue |= setvalue;
                // The new value is stored as the requested value of the variable. WriteItem then
                // sends it with the write function and starting address set in
                // CreateAndRegisterVariables.
                mStatus.SetInt64Value(ValueSelection.RequestedValue, longvalue, attributes, ValueTransformation.FLExcRaw);
                mDriver.WriteItem(mStatusItem);
            }
        }
        /// <summary>
        /// Chooses the transport from the type string in FormMain.COMCHANNEL[channel, 0]. The
        /// comparisons are exact and case-sensitive, and mDriver is assigned only when one of the
        /// three strings matches.
        /// </summary>
        private void CreateAndOpenChannelAndDriver()
        {
            // A serial line takes its channel object from FormTransferChannel.mSerialChannel at
            // the same index.
            if (FormMain.COMCHANNEL[channel, 0] == "Serial")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[channel];
                mDriver.InitDriver(null);

            }
            // A TCP gateway uses the TCP channel array, exactly as plain TCP below does.
            if (FormMain.COMCHANNEL[channel, 0] == "TCP Gate")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }
            // Plain TCP: the same setup as the gateway case, from FormTransferChannel.mTCPChannel.
            if (FormMain.COMCHANNEL[channel, 0] == "TCP")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }
            (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(FormTransferChannel.timeout);
        }

        /// <summary>
        /// Builds a fresh single-register variable for the given holding register and makes it the
        /// current mStatus/mStatusItem. Every read or write in this form goes through whatever was
        /// registered last, so each access must call this (or the block variant) first.
        /// </summary>
        private void CreateAndRegisterVariables(int register)
        {
            // Created with an empty name, read-write access and initial value 0. Until the first
            // UpdateItem, GetInt64 returns that initial state.
            mStatus = new Int64CommunicationVariable("", "", ValueAccess.ReadWrite, 0);
            // A fresh list on every call, so each RegisterData call hands the driver exactly one
            // item.
            ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItemsList mUpdateItems = new ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItemsList();
            ModbusHWAddress mStatusAddress = new ModbusHWAddress();
            // The station number comes from realadresamodulu560, so it must be set before any
            // register is created (Form560_Load sets it before readsettings).
            mStatusAddress.StationNumber = System.Convert.ToByte(realadresamodulu560);
            mStatusAddress.AnalogType = AnalogType.Holding;
            mStatusAddress.ReadFunctionCode = FunctionCode.ReadHoldingRegs;
            mStatusAddress.ReadStartingAddress = register;
            // A single register per variable. Wider reads use CreateAndRegisterVariables100.
            mStatusAddress.ReadQuantityInputs = 1;
            mStatusAddress.WriteStartingAddress = register;
            // Writes use the multiple-register function even for one register, starting at the
            // same address that is read.
            mStatusAddress.WriteFunctionCode = FunctionCode.WriteMultipleHoldingRegs;

            mStatus.CommunicationParameters = mStatusAddress;
            mStatusItem = new ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItem(mStatus);
            mUpdateItems.Add(mStatusItem);
            // The variable is usable for UpdateItem and WriteItem only after this registration.
            mDriver.RegisterData(mUpdateItems);
        }
        /// <summary>
        /// Registers length consecutive holding registers starting at startadress. Variable i
        /// starts at startadress + i and asks for the remaining length - i registers. Callers
        /// update only mStatusItem, which reads from startadress, and then take the values from
        /// m100Variables.
        /// </summary>
        private void CreateAndRegisterVariables100(int startadress, int length)
        {
            // Replaces the previous block array, so references taken from an earlier block read no
            // longer follow updates.
            m100Variables = new Int64CommunicationVariable[length];
            ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItemsList mUpdateItems = new ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItemsList();
            for (int i = 0; i < length;i++)
            {
                // mStatus is rebuilt here as well, with the same address parameters as element 0,
                // so code that uses mStatus after a block read still sees the first register of
                // the block.
                if (i == 0)
                {
                    // mStatus gets a fixed display name here, unlike the empty name in the
                    // single-register variant.
                    mStatus = new Int64CommunicationVariable("M500 Stavy", "", ValueAccess.ReadWrite, 0);
                }
                // Each element is named by its index as text. Its address is set below.
                m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "", ValueAccess.ReadWrite, 0);
                ModbusHWAddress mStatusAddress = new ModbusHWAddress();
                mStatusAddress.StationNumber = System.Convert.ToByte(realadresamodulu560);
                mStatusAddress.AnalogType = AnalogType.Holding;
                mStatusAddress.ReadFunctionCode = FunctionCode.ReadHoldingRegs;
                mStatusAddress.ReadStartingAddress = startadress + i;
                // Example for startadress 4, length 2: element 0 reads from register 4 with
                // quantity 2, and element 1 reads from register 5 with quantity 1.
                mStatusAddress.ReadQuantityInputs = length - i;
                if (i == 0)
                {
                    // mStatus and element 0 share the same address object, so updating mStatusItem
                    // covers the same register range as element 0.
                    mStatus.CommunicationParameters = mStatusAddress;
                    mStatusItem = new ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItem(mStatus);
                    mUpdateItems.Add(mStatusItem);
                }
                // Only read parameters are set for block variables, so these are used for reading
                // only, never passed to WriteItem.
                m100Variables[i].CommunicationParameters = mStatusAddress;
                ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItem mStatusItem100 = new ESG.RcWare.SCADA.Runtime.Shared.DataUpdating.UpdaterItem(m100Variables[i]);
                // Every element gets its own updater item in the same list, so one RegisterData
                // call covers mStatus and all elements.
                mUpdateItems.Add(mStatusItem100);
            }
            mDriver.RegisterData(mUpdateItems);
        }
        /// <summary>
        /// Reads the whole module state into the controls. allowwrite stays false the whole time,
        /// because setting combo selections from code raises SelectedIndexChanged, and those
        /// handlers would otherwise write the values straight back to the module.
        /// </summary>
        private void readsettings()
        {
            // Also called from F5 and from BtInitialization_Click, so every caller gets the same
            // write suppression.
            allowwrite = false;
            // Each read below registers its own variable, so the order only decides which register
            // is left in mStatus at the end (registers 4 and 5 from ReadAIRange).
            readfirmware();
            readmodule();
            // readaddress refreshes readadresamodulu560, the INIT indicator in TbAddress, the
            // window title and the CbNewAddress text. The CbNewAddress handlers do not consult
            // allowwrite.
            readaddress();
            readbaudrate();
            readusermode();
            // ReadAIRange sets allowwrite back to true when it returns, so allowwrite is already
            // true by the time the address check below runs.
            readnastaveni();
            // Calibration is offered only when the module is addressed as 0 or 1; at any higher
            // address the initialization group is disabled.
            if (realadresamodulu560 > 1)
            {
                // This line only disables the group. No line in this form sets Enabled back to
                // true, so a later refresh at a lower address leaves it disabled.
                GbInitialization.Enabled = false;
            }
            allowwrite = true;
        }
        /// <summary>
        /// Register 1 holds the firmware value, shown as decimal and hex, for example 258 (102).
        /// The register is updated twice and the value from the second update is shown.
        /// </summary>
        private void readfirmware()
        {
            // Single-register access to register 1. The result lands in mStatus.
            CreateAndRegisterVariables(1);
            mDriver.UpdateItem(mStatusItem);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(0, out attributes, ValueTransformation.FLExcRaw);
            // On a failed read, the text box shows the error text instead of a number, and the
            // method stops before formatting.
            if (((int)attributes.Quality & 2) == 2)
            {
                LbFirmware.Text = "Firmware: ";
                TbFirmwareHex.Text = "Read error!";
                return;
            }
            LbFirmware.Text = "Firmware: ";
            // X formats uppercase hexadecimal without a prefix. Example: 4660 is shown as 4660
            // (1234).
            TbFirmwareHex.Text = System.Convert.ToString(longvalue) + " (" + $"{longvalue:X}" +")";
        }

        /// <summary>
        /// Register 0 identifies the module type; only the id 86 is accepted as this module, any
        /// other value is shown with a red background.
        /// </summary>
        private void readmodule()
        {
            // Block variant with length 1, so the value is taken from m100Variables[0] rather than
            // mStatus.
            CreateAndRegisterVariables100(0, 1);
            mDriver.UpdateItem(mStatusItem);
            longvalue = m100Variables[0].GetInt64(0, out attributes, ValueTransformation.FLExcRaw);
            // Example: 86 is shown as 86 (56). The label is set only on a match, so after a
            // mismatch it keeps its previous text.
            if (longvalue == 86)
            {
                LbModul.Text = "M560";
                TbModulHexa.Text = System.Convert.ToString(longvalue) + " (" + $"{longvalue:X}" + ")";
                // Resets the colour so that a red background from an earlier mismatch clears once
                // the right module answers.
                TbModulHexa.BackColor = System.Drawing.SystemColors.Control;
            }
            else
            {
                TbModulHexa.Text = System.Convert.ToString(longvalue) + " (" + $"{longvalue:X}" + ")";
                TbModulHexa.BackColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Registers 2 and 3 are read together. Bit 8 (256) of register 2 is the init flag; the low
        /// byte of register 3 is the address stored in the module.
        /// </summary>
        private void readaddress()
        {
            // One request covers registers 2 and 3. Element 0 is register 2 (flags) and element 1
            // is register 3 (address and baud code).
            CreateAndRegisterVariables100(2, 2);
            mDriver.UpdateItem(mStatusItem);
            longvalue = m100Variables[0].GetInt64(0, out attributes, ValueTransformation.FLExcRaw);
            // The local value hides the long field value, which the range handlers use. The field
            // is not touched here.
            long value = m100Variables[1].GetInt64(0, out attributes, ValueTransformation.FLExcRaw);
            // Example: register 3 = 0x0D05 gives address 5. Its high byte 0x0D is the baud code
            // handled in readbaudrate.
            readadresamodulu560 = System.Convert.ToInt32(value & 255);
            // In init mode the stored address is shown with an INIT suffix and is not compared
            // with the address in use.
            if ((longvalue & 256) > 0)
            {
                TbAddress.Text = System.Convert.ToString(readadresamodulu560) + " (INIT)";
                TbAddress.BackColor = System.Drawing.Color.Yellow;
            }
            else
            {
                TbAddress.Text = System.Convert.ToString(readadresamodulu560);
                TbAddress.BackColor = System.Drawing.SystemColors.Control;
                // Red means the module reports a different address from the one it is being
                // reached at, so the stored setting differs from the address currently on the
                // line.
                if (readadresamodulu560 != realadresamodulu560)
                {
                    TbAddress.BackColor = System.Drawing.Color.Red;
                }
            }
            // The title always shows the line address, even when the module reports a different
            // one.
            Text = "M560 (" + System.Convert.ToString(realadresamodulu560) +")";
            // Puts the stored address into the editable combo, so the user starts from the
            // module's current setting.
            CbNewAddress.Text = System.Convert.ToString(readadresamodulu560);
        }
        /// <summary>
        /// The high byte of register 3 holds the baud-rate code 10..17, mapping to 1200..115200 in
        /// doubling steps up to 38400, then 57600 and 115200. Example: register 0x0D01 gives code
        /// 13, which is 9600. Any other code leaves the text unchanged and turns the box red.
        /// </summary>
        private void readbaudrate()
        {
            // Register 3 is read again on its own, separate from readaddress.
            CreateAndRegisterVariables100(3, 1);
            mDriver.UpdateItem(mStatusItem);
            // Clears any red from an earlier unknown code before the new code is decoded.
            CbBaudrate.BackColor = System.Drawing.SystemColors.Window;
            longvalue = m100Variables[0].GetInt64(0, out attributes, ValueTransformation.FLExcRaw);
            // Mask 65280 is 0xFF00, so only the high byte is kept and shifted down to the range 0
            // to 255.
            br = System.Convert.ToInt16((longvalue & 65280) >> 8);

            // The text is set directly rather than by index. With the DropDownList style this
            // selects the matching item, which can raise CbBaudrate_SelectedIndexChanged while
            // allowwrite is false.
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
            else
                CbBaudrate.BackColor = System.Drawing.Color.Red;
        }

        /// <summary>
        /// FormMain.heslo selects the access level: 0 gives the small window with no baud rate and
        /// no calibration, 1 the full window with calibration, and 2 the medium window without
        /// calibration. bordersize must be set before this runs, or the window comes out too small
        /// by the frame width.
        /// </summary>
        private void readusermode()
        {
        // Each level fixes the window by setting minimum, maximum and current size to one value. A
        // heslo outside 0 to 2 matches no branch and keeps the designer size and visibility.
        if (FormMain.heslo == 0)
        {
            // Example: with a 4-pixel frame, level 0 fixes the window at 324 by 304.
            MinimumSize = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
            MaximumSize = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
            Size = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
            LbBaudrate.Visible = false;
            CbBaudrate.Visible = false;
            // Level 0 also hides both resize buttons, so this small layout cannot be enlarged from
            // the form.
            GbInitialization.Visible = false;
            PbMinSize.Visible = false;
            PbMaxSize.Visible = false;
        }

        if (FormMain.heslo == 1)
        {
            // Level 1 is the only size large enough to show the initialization group below the
            // three setting panels.
            MinimumSize = new System.Drawing.Size(660 + bordersize, 455 + bordersize);
            MaximumSize = new System.Drawing.Size(660 + bordersize, 455 + bordersize);
            Size = new System.Drawing.Size(660 + bordersize, 455 + bordersize);
            LbBaudrate.Visible = true;
            CbBaudrate.Visible = true;
            GbInitialization.Visible = true;
            PbMinSize.Visible = true;
            PbMaxSize.Visible = true;
        }

        if (FormMain.heslo == 2)
        {
            // Level 2 shows the baud rate and the resize buttons but keeps calibration hidden.
            // PbMaxSize_Click uses the same medium size for non-level-1 users.
            MinimumSize = new System.Drawing.Size(480 + bordersize, 300 + bordersize);
            MaximumSize = new System.Drawing.Size(480 + bordersize, 300 + bordersize);
            Size = new System.Drawing.Size(480 + bordersize, 300 + bordersize);
            LbBaudrate.Visible = true;
            CbBaudrate.Visible = true;
            PbMinSize.Visible = true;
            PbMaxSize.Visible = true;
            GbInitialization.Visible = false;
        }
    }
        /// <summary>
        /// Only the range registers are read at present, through ReadAIRange.
        /// </summary>
        private void readnastaveni()
        {
            ReadAIRange();
        }

        /// <summary>
        /// Registers 4 and 5 hold one 4-bit range code per input: AI1-AI4 in register 4 and AI5-AI8
        /// in register 5, lowest nibble first. A code is the combo index plus 1 (1 Pt1000, 2 0-10
        /// V, 3 0-1600 Ohm, 4 0-20 mA, 5 0-5000 Ohm). Example: register 4 = 0x4321 gives AI1
        /// Pt1000, AI2 0-10 V, AI3 0-1600 Ohm, AI4 0-20 mA. A code of 0 becomes index -1, which
        /// leaves the combo with no selection.
        /// </summary>
        private void ReadAIRange()
        {
            // Set here as well as in readsettings, because refreshToolStripMenuItem_Click and
            // kalibrujnew call this method directly.
            allowwrite = false;
            // One request for registers 4 and 5, which hold all eight range codes.
            CreateAndRegisterVariables100(4, 2);
            mDriver.UpdateItem(mStatusItem);
            longvalue = m100Variables[0].GetInt64(0, out attributes, ValueTransformation.FLExcRaw);
            // Setting SelectedIndex raises SelectedIndexChanged. allowwrite is false at this
            // point, so the handler writes nothing back.
            CbRangeAI1.SelectedIndex = System.Convert.ToInt16(longvalue & 15) - 1;
            CbRangeAI2.SelectedIndex = System.Convert.ToInt16((longvalue & 240) >> 4) - 1;
            CbRangeAI3.SelectedIndex = System.Convert.ToInt16((longvalue & 3840) >> 8) - 1;
            CbRangeAI4.SelectedIndex = System.Convert.ToInt16((longvalue & 61440) >> 12) - 1;
            // longvalue is reused for register 5 once the four AI1-AI4 nibbles have been taken
            // from register 4.
            longvalue = m100Variables[1].GetInt64(0, out attributes, ValueTransformation.FLExcRaw);
            CbRangeAI5.SelectedIndex = System.Convert.ToInt16(longvalue & 15) - 1;
            CbRangeAI6.SelectedIndex = System.Convert.ToInt16((longvalue & 240) >> 4) - 1;
            CbRangeAI7.SelectedIndex = System.Convert.ToInt16((longvalue & 3840) >> 8) - 1;
            CbRangeAI8.SelectedIndex = System.Convert.ToInt16((longvalue & 61440) >> 12) - 1;
            // From here on, user changes to the range combos are written to the module again.
            allowwrite = true;
        }

        /// <summary>
        /// Polling is paused so timer reads cannot interleave with these writes.
        /// </summary>
        private void writealltoeeprom()
        {
            // Stopping the timer also keeps tick handling from running while the message boxes
            // below pump messages.
            ReadingTimer.Enabled = false;
            // Sets bit 0 of register 2, leaving its other bits as they are.
            SetMaskValue(1, 1, 2);
            // Queries the variable SetMaskValue left behind for register 2. If its quality shows
            // bit 2, the register-3 write and the confirmation are skipped, and the error box from
            // SetMaskValue is the only feedback.
            mStatus.GetInt64(0, out attributes, ValueTransformation.FLExcRaw);
            if (((int)attributes.Quality & 2) == 2)
            {
                ReadingTimer.Enabled = true;
                return;
            }
            // With mask 0 the register is read and written back unchanged; this resends register 3
            // (address and baud code) as it stands in the module.
            SetMaskValue(0, 0, 3);
            string message = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
            string caption = "Writing to EEPROM finished";
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            DialogResult result;
            // The confirmation appears after both writes are sent. The timer is re-enabled only
            // after the user closes it.
            result = MessageBox.Show(message, caption, buttons);
            ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// Order matters: bordersize is used by readusermode, and realadresamodulu560 is used as
        /// the station number by every register read in readsettings.
        /// </summary>
        private void Form560_Load(object sender, EventArgs e)
        {
            // Read before readsettings, because readusermode adds it to every window size.
            bordersize = SystemInformation.FrameBorderSize.Width;
            // Taken from a static at load time. Every station number, cache lookup and summary key
            // uses this value afterwards.
            realadresamodulu560 = FormTransferChannel.adress;
            readsettings();
            // Added after readsettings, so the entry is created even when the reads failed.
            createresumedata();

            // Polling begins only after the module settings and the summary entry are in place.
            ReadingTimer.Enabled = true;
        }
        /// <summary>
        /// The data block is removed under the address used on the line, but the summary entry is
        /// removed under the address read from the module, which is the one createresumedata
        /// stored.
        /// </summary>
        private void Form560_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops polling first, so no tick runs against a block or summary entry that has
            // already been removed.
            ReadingTimer.Enabled = false;
            // The shared data block is removed under the line address that the tick handler uses
            // for lookups.
            frmTransfer.BlockRemove(realadresamodulu560);
            Popis DataUpdate = new Popis();
            // Uses realadresamodulu560, the same value createresumedata wrote into row 0, column
            // 1, so Popis.Remove finds the entry added by this form.
            DataUpdate.Remove(channel, realadresamodulu560);
        }
        private void Form560_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so these keys reach the form even while a child
            // control has focus.
            if (e.KeyCode == Keys.F5)
            {
                readsettings();
            }
            // F8 runs the same EEPROM write as the button and the menu item.
            if (e.KeyCode == Keys.F8)
            {
                writealltoeeprom();
            }
        }
        /// <summary>
        /// The range check uses XOR, but a value cannot be both above 255 and equal to 0, so it
        /// rejects either case. Text that is not a number, or is out of Int16 range, throws and is
        /// caught, and the last accepted text is restored.
        /// </summary>
        private void CbNewAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Examples: 300 makes the left side true and the right false, so it is rejected. 0
                // makes the left false and the right true, so it is rejected. 12 makes both false,
                // so it is written. Each Convert.ToInt16 parses the text again.
                if (System.Convert.ToInt16(CbNewAddress.Text) > 255 ^ System.Convert.ToInt16(CbNewAddress.Text) <= 0)
                {
                    // Restores the text from before the edit. If lastvalue was never set it is
                    // null, which clears the box.
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    // Values reaching this line are 1 to 255, so the cast to ushort keeps the
                    // number unchanged.
                    ushort ch = (ushort)System.Convert.ToInt16(CbNewAddress.Text);
                    // Only the low byte (address) of register 3 is replaced; the baud code in the
                    // high byte stays.
                    SetMaskValue(255, ch, 3);
                    // Only an accepted write moves the rollback point forward.
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                // Covers text that is not a number, out-of-range Int16 input, and exceptions
                // thrown by SetMaskValue during the write.
                CbNewAddress.Text = lastvalue;
            }
        }
        /// <summary>
        /// Remembers the text on entry so a rejected edit can roll back to it.
        /// </summary>
        private void CbNewAddress_Enter(object sender, EventArgs e)
        {
            // Runs each time the box gains focus, so the rollback point is the text shown on
            // entry.
            lastvalue = CbNewAddress.Text;
        }

        /// <summary>
        /// Same validation and write as on selection change, done when Return is pressed in the
        /// box.
        /// </summary>
        private void CbNewAddress_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Other keys are left to normal editing. Only Return triggers validation here.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                try
                {
                    // Same XOR range test as in the selection handler: anything outside 1 to 255
                    // is rejected.
                    if (System.Convert.ToInt16(CbNewAddress.Text) > 255 ^ System.Convert.ToInt16(CbNewAddress.Text) <= 0)
                    {
                        CbNewAddress.Text = lastvalue;
                    }
                    else
                    {
                        ushort ch = (ushort)System.Convert.ToInt16(CbNewAddress.Text);
                        // Only the low byte of register 3 is replaced. The baud code in the high
                        // byte stays.
                        SetMaskValue(255, ch, 3);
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
        /// Same validation and write once again on leaving the box, so a typed address is sent even
        /// without Return. The same valid address may therefore be written more than once.
        /// </summary>
        private void CbNewAddress_Leave(object sender, EventArgs e)
        {
            try
            {
                // Runs on every focus loss, even when the text did not change, so the current
                // address is rewritten each time.
                if (System.Convert.ToInt16(CbNewAddress.Text) > 255 ^ System.Convert.ToInt16(CbNewAddress.Text) <= 0)
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    ushort ch = (ushort)System.Convert.ToInt16(CbNewAddress.Text);
                    // Same masked write of the low byte as in the other two handlers.
                    SetMaskValue(255, ch, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }
        /// <summary>
        /// Adds this module to FormMain.FormResume. Row 0 holds channel, module address, type and
        /// input count; row 1 holds the input names; row 2 holds the live values filled in by
        /// Popis.Update with index 0..7. The address stored here is the one Popis matches on later.
        /// </summary>
        private void createresumedata()
        {
            // Three rows by eight columns. Row 2 stays null until the first tick fills it through
            // Popis.Update.
            string[,] popis1 = new string[3, 8];
            popis1[0, 0] = channel.ToString();
            // Popis.Update and Popis.Remove compare this text with the address converted to a
            // string, so both sides must use the same integer.
            popis1[0, 1] = realadresamodulu560.ToString();
            popis1[0, 2] = "M560";
            // Number of inputs, as text, matching the eight names in row 1.
            popis1[0, 3] = "8";

            popis1[1, 0] = "AI1";
            popis1[1, 1] = "AI2";
            popis1[1, 2] = "AI3";
            popis1[1, 3] = "AI4";
            popis1[1, 4] = "AI5";
            popis1[1, 5] = "AI6";
            popis1[1, 6] = "AI7";
            popis1[1, 7] = "AI8";

            // Appended to the shared list. Popis.Remove takes out only the first entry that
            // matches channel and address.
            FormMain.FormResume.Add(popis1);
        }
        /// <summary>
        /// Factory calibration of all eight inputs at once. For each checked range: find a
        /// calibrator on one of the serial ports, set all inputs to that range, give zero, then
        /// full scale, each followed by a command in register 2, and finally give mid scale and
        /// check the reading of register 6 against the expected count.
        /// </summary>
        private void kalibrujnew()
        {
            // All waits are in milliseconds. The waits after a calibrator command let its output
            // settle, and the longer wait after each register-2 command lets the module finish
            // that step before the next one.
            int delaywrite = 2000;
            // Separate names for the settle times, even though they hold the same value.
            // delaywritemicro is used only by the fallback calibrator branches.
            int delaywritemini = 2000;
            int delaywritemicro = 2000;
            int delaywriteafter = 4000;
            // Used as the serial ReadTimeout, so an unresponsive port costs about one second in
            // each scan.
            int calibratorporttimeout = 1000;

            // Failures outside the per-port inner try blocks end the whole run and land in the
            // catch at the end, which only logs the message.
            try
            {
                string message;
                string caption;
                MessageBoxButtons buttons;
                System.Windows.Forms.DialogResult result;
                bool calibratorfound;
                // The connection prompt appears once for the whole run, and only when at least one
                // range is selected.
                if (ChBInitializationRange0_1600Ohm.Checked | ChBInitializationRange0_5000Ohm.Checked | ChBInitializationRange0_10V.Checked | ChBInitializationRange0_20mA.Checked)
                {
                    message = "Connect calibrator on clips AI1 - AGND";
                    caption = "Connect calibrator";
                    buttons = MessageBoxButtons.OK;
                    result = MessageBox.Show(message, caption, buttons);
                    TbInfo.AppendText("Calibrating...\r\n");
                }
                // Each checked range runs the same steps in turn; for one calibrator type, the
                // four stages take about 18 seconds in Thread.Sleep alone.
                if (ChBInitializationRange0_1600Ohm.Checked)
                {
                    // Reset for each range, so each range reports separately whether a calibrator
                    // was found.
                    calibratorfound = false;
                    // Each port in the list taken at form creation is opened at 9600 baud and
                    // asked for its identity with *IDN?. A port that does not answer within
                    // calibratorporttimeout throws and is skipped by the empty catch. The first
                    // port that identifies itself as a supported calibrator runs the sequence and
                    // ends the loop with break.
                    foreach (string s in ports)
                    {
                        // Because the whole sequence sits inside this try, any exception during
                        // it, not only during identification, is swallowed. The scan then moves to
                        // the next port with calibratorfound still false.
                        try
                        {
                            // The same SerialPort object is reused for every port, so it must be
                            // closed before PortName can be changed.
                            if (CalibratorSerialPort.IsOpen)
                            {
                                CalibratorSerialPort.Close();
                            }
                            CalibratorSerialPort.PortName = s;
                            CalibratorSerialPort.BaudRate = 9600;
                            CalibratorSerialPort.Open();
                            // ReadTimeout is set after Open but before the first ReadLine, which
                            // is the only call it affects here.
                            CalibratorSerialPort.ReadTimeout = calibratorporttimeout;
                            CalibratorSerialPort.Write("*IDN?\n");
                            // ReadLine waits for the port's NewLine. If none arrives within the
                            // timeout it throws TimeoutException, and the catch below skips this
                            // port.
                            string calibratorname = CalibratorSerialPort.ReadLine();
                            if (calibratorname.Contains("CALYS10"))
                            {
                                // Switches the first calibrator type into remote control before
                                // any output command.
                                CalibratorSerialPort.Write("REM\n");
                                // 13107 is 0x3333: code 3 in every nibble of registers 4 and 5, so
                                // all eight inputs are set to 0-1600 Ohm.
                                SetMaskValue(65535, 13107, 4);
                                SetMaskValue(65535, 13107, 5);
                                // The same resistance output range serves both the 1600 Ohm and
                                // the 5000 Ohm tests.
                                CalibratorSerialPort.Write("RANGE_OUT OHM5000\n");
                                CalibratorSerialPort.Write("OUT 0.0000e+0000\n");
                                // The input ranges are set and the output is settled before the
                                // first register-2 command captures the zero point.
                                Thread.Sleep(delaywritemini);
                                // Bit 7 of register 2 is set first, then bits 4..7 are replaced by
                                // 0x2. Mask 240 includes bit 7, so the second write clears bit 7
                                // again. The zero point is captured here with 0 Ohm applied.
                                SetMaskValue(128, 128, 2);
                                SetMaskValue(240, 32, 2);
                                // This wait after each register-2 step gives the module time
                                // before the calibrator output changes again.
                                Thread.Sleep(delaywriteafter);
                                CalibratorSerialPort.Write("OUT +1.6000e+0003\n");
                                Thread.Sleep(delaywritemini);
                                SetMaskValue(128, 128, 2);
                                // Same pair of writes with 0x4 in bits 4..7, done with full scale
                                // (1600 Ohm) applied.
                                SetMaskValue(240, 64, 2);
                                Thread.Sleep(delaywriteafter);
                                // Mid scale is applied only for checking; the result is read from
                                // register 6 after the settle time.
                                CalibratorSerialPort.Write("OUT +8.0000e+0002\n");
                                Thread.Sleep(delaywritemini);
                                // Mid scale waits for both delays, 6 seconds in total, before
                                // register 6 is read.
                                Thread.Sleep(delaywriteafter);
                                // Register 6 is read directly from the module, not from the shared
                                // cache, so the check sees the value right after calibration.
                                CreateAndRegisterVariables(6);
                                mDriver.UpdateItem(mStatusItem);
                                // The register is read as a signed 16-bit value. At 0.1 Ohm per
                                // count, 800 Ohm should read 8000. Example: 8007 gives a deviation
                                // of 7 counts, reported as 0.7 Ohm and OK. Ten or more counts in
                                // either direction is BAD.
                                longvalue = (short)mStatus.GetInt64(0, out attributes, ValueTransformation.FLExcRaw);
                                // The absolute deviation in counts decides OK or BAD. Example: a
                                // reading of 7992 gives 8, which is OK.
                                double value1600 = System.Math.Abs(longvalue - 8000);
                                // The signed deviation, divided by 10 below, is shown in Ohm with
                                // its sign. Example: 7992 gives -0.8.
                                double tempdouble = longvalue - 8000;
                                tempdouble = tempdouble / 10;
                                string devi = String.Format("{0:F1}", tempdouble);
                                {
                                    if (value1600 < 10)
                                    {
                                        TbInfo.AppendText("AI1-AI8 (0-1600 Ohm)\tDev. pieces: " + value1600 + "\tDevi. range: " + devi + " Ohm\t|OK|\r\n");
                                    }
                                    else
                                    {
                                        TbInfo.AppendText("AI1-AI8 (0-1600 Ohm)\tDev. pieces: " + value1600 + "\tDevi. range: " + devi + " Ohm\t|BAD|\r\n");
                                    }
                                }

                                // The calibrator output is returned to a 0 V setting and local
                                // control before the port is released.
                                CalibratorSerialPort.Write("RANGE_OUT V5\n");
                                CalibratorSerialPort.Write("OUT 0.0000e+0000\n");
                                CalibratorSerialPort.Write("LOC\n");
                                // Marks success and leaves the port loop, so later ports are not
                                // probed for this range.
                                calibratorfound = true;
                                break;
                            }
                            else if (calibratorname.Contains("MEATE"))
                            {
                                // The second calibrator type uses its own command set, but
                                // register 2 is driven in the same order as above.
                                CalibratorSerialPort.Write("FO\n");
                                SetMaskValue(65535, 13107, 4);
                                SetMaskValue(65535, 13107, 5);
                                CalibratorSerialPort.Write("FS\n");
                                // This branch waits with delaywrite instead of delaywritemini.
                                // Both are 2000 ms.
                                Thread.Sleep(delaywrite);
                                SetMaskValue(128, 128, 2);
                                SetMaskValue(240, 32, 2);
                                Thread.Sleep(delaywriteafter);
                                CalibratorSerialPort.Write("F0\n");
                                CalibratorSerialPort.Write("A1600.0\n");
                                Thread.Sleep(delaywrite);
                                SetMaskValue(128, 128, 2);
                                SetMaskValue(240, 64, 2);
                                Thread.Sleep(delaywriteafter);
                                // Mid-scale output for the check, followed by the same 8000-count
                                // comparison as in the first branch.
                                CalibratorSerialPort.Write("A800.0\n");
                                Thread.Sleep(delaywrite);
                                Thread.Sleep(delaywriteafter);
                                CreateAndRegisterVariables(6);
                                mDriver.UpdateItem(mStatusItem);
                                longvalue = (short)mStatus.GetInt64(0, out attributes, ValueTransformation.FLExcRaw);

                                double value1600 = System.Math.Abs(longvalue - 8000);
                                double tempdouble = longvalue - 8000;
                                tempdouble = tempdouble / 10;
                                string devi = String.Format("{0:F1}", tempdouble);
                                {
                                    if (value1600 < 10)
                                    {
                                        TbInfo.AppendText("AI1-AI8 (0-1600 Ohm)\tDev. pieces: " + value1600 + "\tDevi. range: " + devi + " Ohm\t|OK|\r\n");
                                    }
                                    else
                                    {
                                        TbInfo.AppendText("AI1-AI8 (0-1600 Ohm)\tDev. pieces: " + value1600 + "\tDevi. range: " + devi + " Ohm\t|BAD|\r\n");
                                    }
                                }

                                // Sent before break, so it always closes this branch's sequence.
                                CalibratorSerialPort.Write("FO\n");
                                calibratorfound = true;
                                break;
                            }
                        }
                        catch
                        {
                        }
                    }
                    // Logged only after every port in the list has been tried without a supported
                    // answer.
                    if (!calibratorfound)
                    {
                        TbInfo.AppendText("None connected calibrator!\r\n");
                    }
                }

                // Same sequence for 0-5000 Ohm.
                if (ChBInitializationRange0_5000Ohm.Checked)
                {
                    // Reset for this range, independently of the result of the 1600 Ohm test.
                    calibratorfound = false;
                    foreach (string s in ports)
                    {
                        try
                        {
                            if (CalibratorSerialPort.IsOpen)
                            {
                                CalibratorSerialPort.Close();
                            }
                            CalibratorSerialPort.PortName = s;
                            CalibratorSerialPort.BaudRate = 9600;
                            CalibratorSerialPort.Open();
                            CalibratorSerialPort.ReadTimeout = calibratorporttimeout;
                            CalibratorSerialPort.Write("*IDN?\n");
                            string calibratorname = CalibratorSerialPort.ReadLine();
                            if (calibratorname.Contains("CALYS10"))
                            {
                                CalibratorSerialPort.Write("REM\n");
                                // Unlike the 1600 Ohm branch, this one waits after remote mode
                                // before changing ranges. The total time grows by 2 seconds.
                                Thread.Sleep(delaywritemini);
                                // 21845 is 0x5555: code 5 in every nibble, so all inputs are set
                                // to 0-5000 Ohm.
                                SetMaskValue(65535, 21845, 4);
                                SetMaskValue(65535, 21845, 5);
                                CalibratorSerialPort.Write("RANGE_OUT OHM5000\n");
                                CalibratorSerialPort.Write("OUT 0.0000e+0000\n");
                                Thread.Sleep(delaywritemini);
                                SetMaskValue(128, 128, 2);
                                SetMaskValue(240, 32, 2);
                                Thread.Sleep(delaywriteafter);
                                CalibratorSerialPort.Write("OUT +5.0000e+0003\n");
                                Thread.Sleep(delaywritemini);
                                SetMaskValue(128, 128, 2);
                                SetMaskValue(240, 64, 2);
                                Thread.Sleep(delaywriteafter);
                                // Half of the 5000 Ohm full scale is applied for the check.
                                CalibratorSerialPort.Write("OUT +2.5000e+0003\n");
                                Thread.Sleep(delaywritemini);
                                Thread.Sleep(delaywriteafter);
                                CreateAndRegisterVariables(6);
                                mDriver.UpdateItem(mStatusItem);
                                // Expected at 2500 Ohm: 25000 counts (0.1 Ohm each), which still
                                // fits in the signed 16-bit cast.
                                longvalue = (short)mStatus.GetInt64(0, out attributes, ValueTransformation.FLExcRaw);

                                // Example: 24990 gives 10 counts, which is BAD, because the limit
                                // is strictly below 10.
                                double value5000 = System.Math.Abs(longvalue - 25000);
                                double tempdouble = longvalue - 25000;
                                tempdouble = tempdouble / 10;
                                // One decimal place of Ohm, the same resolution as in the 1600 Ohm
                                // test.
                                string devi = String.Format("{0:F1}", tempdouble);
                                {
                                    if (value5000 < 10)
                                    {
                                        TbInfo.AppendText("AI1-AI8 (0-5000 Ohm)\tDev. pieces: " + value5000 + "\tDevi. range: " + devi + " Ohm\t|OK|\r\n");
                                    }
                                    else
                                    {
                                        TbInfo.AppendText("AI1-AI8 (0-5000 Ohm)\tDev. pieces: " + value5000 + "\tDevi. range: " + devi + " Ohm\t|BAD|\r\n");
                                    }
                                }

                                CalibratorSerialPort.Write("RANGE_OUT V5\n");
                                CalibratorSerialPort.Write("OUT 0.0000e+0000\n");
                                CalibratorSerialPort.Write("LOC\n");
                                calibratorfound = true;
                                break;
                            }
                            else if (calibratorname.Contains("MEATE"))
                            {
                                // Same sequence for the second calibrator type with 5000 Ohm
                                // values. It follows the 1600 Ohm version step for step.
                                CalibratorSerialPort.Write("FO\n");
                                SetMaskValue(65535, 21845, 4);
                                SetMaskValue(65535, 21845, 5);
                                CalibratorSerialPort.Write("FS\n");
                                Thread.Sleep(delaywrite);
                                SetMaskValue(128, 128, 2);
                                SetMaskValue(240, 32, 2);
                                Thread.Sleep(delaywriteafter);
                                CalibratorSerialPort.Write("F0\n");
                                CalibratorSerialPort.Write("A5000.0\n");
                                Thread.Sleep(delaywrite);
                                SetMaskValue(128, 128, 2);
                                SetMaskValue(240, 64, 2);
                                Thread.Sleep(delaywriteafter);
                                CalibratorSerialPort.Write("A2500.0\n");
                                Thread.Sleep(delaywrite);
                                Thread.Sleep(delaywriteafter);
                                CreateAndRegisterVariables(6);
                                mDriver.UpdateItem(mStatusItem);
                                longvalue = (short)mStatus.GetInt64(0, out attributes, ValueTransformation.FLExcRaw);

                                double value5000 = System.Math.Abs(longvalue - 25000);
                                double tempdouble = longvalue - 25000;
                                tempdouble = tempdouble / 10;
                                string devi = String.Format("{0:F1}", tempdouble);
                                {
                                    if (value5000 < 10)
                                    {
                                        TbInfo.AppendText("AI1-AI8 (0-5000 Ohm)\tDev. pieces: " + value5000 + "\tDevi. range: " + devi + " Ohm\t|OK|\r\n");
                                    }
                                    else
                                    {
                                        TbInfo.AppendText("AI1-AI8 (0-5000 Ohm)\tDev. pieces: " + value5000 + "\tDevi. range: " + devi + " Ohm\t|BAD|\r\n");
                                    }
                                }

                                // As in the 1600 Ohm branch, this command ends the second type's
                                // sequence before the loop exits.
                                CalibratorSerialPort.Write("FO\n");
                                calibratorfound = true;
                                break;
                            }
                        }
                        catch
                        {
                        }
                    }
                    if (!calibratorfound)
                    {
                        TbInfo.AppendText("None connected calibrator!\r\n");
                    }
                }

                // Same sequence for 0-10 V.
                if (ChBInitializationRange0_10V.Checked)
                {
                    // In the voltage test, the first scan accepts only the first calibrator type.
                    // The second type is not probed for this range.
                    calibratorfound = false;
                    foreach (string s in ports)
                    {
                        try
                        {
                            if (CalibratorSerialPort.IsOpen)
                            {
                                CalibratorSerialPort.Close();
                            }
                            CalibratorSerialPort.PortName = s;
                            CalibratorSerialPort.BaudRate = 9600;
                            CalibratorSerialPort.Open();
                            CalibratorSerialPort.ReadTimeout = calibratorporttimeout;
                            CalibratorSerialPort.Write("*IDN?\n");
                            string calibratorname = CalibratorSerialPort.ReadLine();
                            if (calibratorname.Contains("CALYS10"))
                            {
                                CalibratorSerialPort.Write("REM\n");
                                Thread.Sleep(delaywritemini);
                                // 8738 is 0x2222: code 2 in every nibble, so all inputs are set to
                                // 0-10 V.
                                SetMaskValue(65535, 8738, 4);
                                SetMaskValue(65535, 8738, 5);
                                // The output range is chosen before the output value is set to
                                // zero volts.
                                CalibratorSerialPort.Write("RANGE_OUT V50\n");
                                CalibratorSerialPort.Write("OUT 0.0000e+0000\n");
                                Thread.Sleep(delaywritemini);
                                SetMaskValue(128, 128, 2);
                                SetMaskValue(240, 32, 2);
                                Thread.Sleep(delaywriteafter);
                                // Full scale, 10 V, for the second register-2 step.
                                CalibratorSerialPort.Write("OUT +1.0000e+0001\n");
                                Thread.Sleep(delaywritemini);
                                SetMaskValue(128, 128, 2);
                                SetMaskValue(240, 64, 2);
                                Thread.Sleep(delaywriteafter);
                                // 5 V, half of full scale, applied for the check reading.
                                CalibratorSerialPort.Write("OUT +5.0000e+0000\n");
                                Thread.Sleep(delaywritemini);
                                Thread.Sleep(delaywriteafter);
                                CreateAndRegisterVariables(6);
                                mDriver.UpdateItem(mStatusItem);
                                // At 1 mV per count, 5 V should read 5000. Example: 4994 gives 6
                                // counts, -0.006 V, OK.
                                longvalue = (short)mStatus.GetInt64(0, out attributes, ValueTransformation.FLExcRaw);

                                double valueV10 = System.Math.Abs(longvalue - 5000);
                                double tempdouble = longvalue - 5000;
                                // Counts are 1 mV each, so dividing by 1000 gives volts shown to
                                // three decimals.
                                tempdouble = tempdouble / 1000;
                                string devi = String.Format("{0:F3}", tempdouble);
                                {
                                    if (valueV10 < 10)
                                    {
                                        TbInfo.AppendText("AI1-AI8 (0-10 V)   \tDev. pieces: " + valueV10 + "\tDevi. range: " + devi + " V\t|OK|\r\n");
                                    }
                                    else
                                    {
                                        TbInfo.AppendText("AI1-AI8 (0-10 V)   \tDev. pieces: " + valueV10 + "\tDevi. range: " + devi + " V\t|BAD|\r\n");
                                    }
                                }

                                CalibratorSerialPort.Write("RANGE_OUT V5\n");
                                CalibratorSerialPort.Write("OUT 0.0000e+0000\n");
                                CalibratorSerialPort.Write("LOC\n");
                                // A success here skips the fallback scan below.
                                calibratorfound = true;
                                break;
                            }
                        }
                        catch
                        {
                        }
                    }
                    // Only when no calibrator with the first command set answered, the ports are
                    // scanned again for the model driven with SCPI-style SOUR commands.
                    if (!calibratorfound)
                    {
                        // The fallback scan walks the whole port list again, with the same open,
                        // identify and skip pattern.
                        foreach (string s in ports)
                        {
                            try
                            {
                                if (CalibratorSerialPort.IsOpen)
                                {
                                    CalibratorSerialPort.Close();
                                }
                                CalibratorSerialPort.PortName = s;
                                CalibratorSerialPort.BaudRate = 9600;
                                CalibratorSerialPort.Open();
                                CalibratorSerialPort.ReadTimeout = calibratorporttimeout;
                                CalibratorSerialPort.Write("*IDN?\n");
                                string calibratorname = CalibratorSerialPort.ReadLine();
                                // Identifies the third calibrator type by its reply to the
                                // identity query.
                                if (calibratorname.Contains("Calys 75"))
                                {
                                    CalibratorSerialPort.Write("REM\n");
                                    Thread.Sleep(delaywritemini);
                                    SetMaskValue(65535, 8738, 4);
                                    SetMaskValue(65535, 8738, 5);
                                    CalibratorSerialPort.Write("SOUR:VOLT:RANG 20V\n");
                                    CalibratorSerialPort.Write("SOUR:VOLT 0.0V\n");
                                    // The waits in this branch use delaywritemicro, 2000 ms, the
                                    // same as the other settle times.
                                    Thread.Sleep(delaywritemicro);
                                    SetMaskValue(128, 128, 2);
                                    SetMaskValue(240, 32, 2);
                                    Thread.Sleep(delaywriteafter);
                                    CalibratorSerialPort.Write("SOUR:VOLT 10.0V\n");
                                    Thread.Sleep(delaywritemicro);
                                    SetMaskValue(128, 128, 2);
                                    SetMaskValue(240, 64, 2);
                                    Thread.Sleep(delaywriteafter);
                                    CalibratorSerialPort.Write("SOUR:VOLT 5.0V\n");
                                    Thread.Sleep(delaywritemicro);
                                    Thread.Sleep(delaywriteafter);
                                    CreateAndRegisterVariables(6);
                                    mDriver.UpdateItem(mStatusItem);
                                    longvalue = (short)mStatus.GetInt64(0, out attributes, ValueTransformation.FLExcRaw);

                                    // The same 5000-count check and formatting as in the first
                                    // voltage branch.
                                    double valueV10 = System.Math.Abs(longvalue - 5000);
                                    double tempdouble = longvalue - 5000;
                                    tempdouble = tempdouble / 1000;
                                    string devi = String.Format("{0:F3}", tempdouble);
                                    {
                                        if (valueV10 < 10)
                                        {
                                            TbInfo.AppendText("AI1-AI8 (0-10 V)   \tDev. pieces: " + valueV10 + "\tDevi. range: " + devi + " V\t|OK|\r\n");
                                        }
                                        else
                                        {
                                            TbInfo.AppendText("AI1-AI8 (0-10 V)   \tDev. pieces: " + valueV10 + "\tDevi. range: " + devi + " V\t|BAD|\r\n");
                                        }
                                    }

                                    CalibratorSerialPort.Write("RANGE_OUT V5\n");
                                    CalibratorSerialPort.Write("OUT 0.0000e+0000\n");
                                    CalibratorSerialPort.Write("LOC\n");
                                    calibratorfound = true;
                                    break;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }

                    // Reached only when neither scan found a supported calibrator for this range.
                    if (!calibratorfound)
                    {
                        TbInfo.AppendText("None connected calibrator!\r\n");
                    }
                }

                // Same sequence for 0-20 mA. The operator is asked to plug in the current range
                // before the inputs are switched, and to unplug it after the test.
                if (ChBInitializationRange0_20mA.Checked)
                {
                    // The current test scans first for the first calibrator type only, like the
                    // voltage test.
                    calibratorfound = false;
                    foreach (string s in ports)
                    {
                        try
                        {
                            if (CalibratorSerialPort.IsOpen)
                            {
                                CalibratorSerialPort.Close();
                            }
                            CalibratorSerialPort.PortName = s;
                            CalibratorSerialPort.BaudRate = 9600;
                            CalibratorSerialPort.Open();
                            CalibratorSerialPort.ReadTimeout = calibratorporttimeout;
                            CalibratorSerialPort.Write("*IDN?\n");
                            string calibratorname = CalibratorSerialPort.ReadLine();
                            {
                                // The extra braces add no condition. Only the type check decides
                                // whether this sequence runs.
                                if (calibratorname.Contains("CALYS10"))
                                {
                                    CalibratorSerialPort.Write("REM\n");
                                    // The prompt comes after remote mode is entered, but before
                                    // the inputs are switched to the current range.
                                    message = "Plug current range!";
                                    caption = "Plug current range!";
                                    buttons = MessageBoxButtons.OK;
                                    result = MessageBox.Show(message, caption, buttons);
                                    // 17476 is 0x4444: code 4 in every nibble, so all inputs are
                                    // set to 0-20 mA.
                                    SetMaskValue(65535, 17476, 4);
                                    SetMaskValue(65535, 17476, 5);
                                    // A current output range is selected before the output is
                                    // driven to zero.
                                    CalibratorSerialPort.Write("RANGE_OUT MA24\n");
                                    CalibratorSerialPort.Write("OUT 0.0000e+0000\n");
                                    Thread.Sleep(delaywritemini);
                                    SetMaskValue(128, 128, 2);
                                    SetMaskValue(240, 32, 2);
                                    Thread.Sleep(delaywriteafter);
                                    // 20 mA full scale for the second capture step.
                                    CalibratorSerialPort.Write("OUT +2.0000e+0001\n");
                                    Thread.Sleep(delaywritemini);
                                    SetMaskValue(128, 128, 2);
                                    SetMaskValue(240, 64, 2);
                                    Thread.Sleep(delaywriteafter);
                                    CalibratorSerialPort.Write("OUT +1.0000e+0001\n");
                                    Thread.Sleep(delaywritemini);
                                    Thread.Sleep(delaywriteafter);
                                    CreateAndRegisterVariables(6);
                                    mDriver.UpdateItem(mStatusItem);
                                    // At 1 uA per count, 10 mA should read 10000. Example: 10012
                                    // gives 12 counts, 0.012 mA, BAD.
                                    longvalue = (short)mStatus.GetInt64(0, out attributes, ValueTransformation.FLExcRaw);

                                    // Counts are 1 uA each, so 10 mA reads 10000 and the limit of
                                    // 10 counts equals 0.010 mA.
                                    double mA20 = System.Math.Abs(longvalue - 10000);
                                    double tempdouble = longvalue - 10000;
                                    tempdouble = tempdouble / 1000;
                                    string devi = String.Format("{0:F3}", tempdouble);
                                    {
                                        if (mA20 < 10)
                                        {
                                            TbInfo.AppendText("AI1-AI8 (0-20 mA)   \tDev. pieces: " + mA20 + "\tDevi. range: " + devi + " mA\t|OK|\r\n");
                                        }
                                        else
                                        {
                                            TbInfo.AppendText("AI1-AI8 (0-20 mA)   \tDev. pieces: " + mA20 + "\tDevi. range: " + devi + " mA\t|BAD|\r\n");
                                        }
                                    }

                                    CalibratorSerialPort.Write("RANGE_OUT V5\n");
                                    CalibratorSerialPort.Write("OUT 0.0000e+0000\n");
                                    CalibratorSerialPort.Write("LOC\n");
                                    // The unplug prompt comes after the output has been reset and
                                    // control handed back to the calibrator.
                                    message = "Unplug current range!";
                                    caption = "Unplug current range!";
                                    // Reuses the OK-only buttons value set before the plug prompt
                                    // in this branch.
                                    result = MessageBox.Show(message, caption, buttons);
                                    calibratorfound = true;
                                    break;
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    // Fallback scan for the SCPI-style calibrator, as in the voltage test.
                    if (!calibratorfound)
                    {
                        // Fallback scan for the third calibrator type, entered only when the first
                        // scan found nothing.
                        foreach (string s in ports)
                        {
                            try
                            {
                                if (CalibratorSerialPort.IsOpen)
                                {
                                    CalibratorSerialPort.Close();
                                }
                                CalibratorSerialPort.PortName = s;
                                CalibratorSerialPort.BaudRate = 9600;
                                CalibratorSerialPort.Open();
                                CalibratorSerialPort.ReadTimeout = calibratorporttimeout;
                                CalibratorSerialPort.Write("*IDN?\n");
                                string calibratorname = CalibratorSerialPort.ReadLine();
                                if (calibratorname.Contains("Calys 75"))
                                {
                                    // In this branch the plug prompt comes before remote mode, the
                                    // reverse of the first current branch.
                                    message = "Plug current range!";
                                    caption = "Plug current range!";
                                    buttons = MessageBoxButtons.OK;
                                    result = MessageBox.Show(message, caption, buttons);
                                    CalibratorSerialPort.Write("REM\n");
                                    SetMaskValue(65535, 17476, 4);
                                    SetMaskValue(65535, 17476, 5);
                                    // The current range is set first, then the output starts at
                                    // zero.
                                    CalibratorSerialPort.Write("SOUR:CURR:RANG 24mA\n");
                                    CalibratorSerialPort.Write("SOUR:CURR 0.0 mA\n");
                                    Thread.Sleep(delaywritemicro);
                                    SetMaskValue(128, 128, 2);
                                    SetMaskValue(240, 32, 2);
                                    Thread.Sleep(delaywriteafter);
                                    CalibratorSerialPort.Write("SOUR:CURR 20.0 mA\n");
                                    Thread.Sleep(delaywritemicro);
                                    SetMaskValue(128, 128, 2);
                                    SetMaskValue(240, 64, 2);
                                    Thread.Sleep(delaywriteafter);
                                    CalibratorSerialPort.Write("SOUR:CURR 10.0 mA\n");
                                    Thread.Sleep(delaywritemicro);
                                    Thread.Sleep(delaywriteafter);
                                    CreateAndRegisterVariables(6);
                                    mDriver.UpdateItem(mStatusItem);
                                    longvalue = (short)mStatus.GetInt64(0, out attributes, ValueTransformation.FLExcRaw);

                                    // Same deviation calculation and OK limit as in the first
                                    // current branch.
                                    double mA20 = System.Math.Abs(longvalue - 10000);
                                    double tempdouble = longvalue - 10000;
                                    tempdouble = tempdouble / 1000;
                                    string devi = String.Format("{0:F3}", tempdouble);
                                    if (mA20 < 10)
                                    {
                                        TbInfo.AppendText("AI1-AI8 (0-20 mA)   \tDev. pieces: " + mA20 + "\tDevi. range: " + devi + " mA\t|OK|\r\n");
                                    }
                                    else
                                    {
                                        TbInfo.AppendText("AI1-AI8 (0-20 mA)   \tDev. pieces: " + mA20 + "\tDevi. range: " + devi + " mA\t|BAD|\r\n");
                                    }

                                    CalibratorSerialPort.Write("RANGE_OUT V5\n");
                                    CalibratorSerialPort.Write("OUT 0.0000e+0000\n");
                                    CalibratorSerialPort.Write("LOC\n");
                                    message = "Unplug current range!";
                                    caption = "Unplug current range!";
                                    buttons = MessageBoxButtons.OK;
                                    result = MessageBox.Show(message, caption, buttons);
                                    calibratorfound = true;
                                    break;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    // The not-found message for the current test appears only after both scans.
                    if (!calibratorfound)
                    {
                        TbInfo.AppendText("None connected calibrator!\r\n");
                    }
                }

                // The port is closed even when no calibrator was found, so it is free for the next
                // run.
                if (CalibratorSerialPort.IsOpen)
                {
                    CalibratorSerialPort.Close();
                }
                // After calibration every input is left at 0-10 V (0x2222), and the combos are
                // reloaded from the module so the display matches.
                SetMaskValue(65535, 8738, 4);
                SetMaskValue(65535, 8738, 5);
                // A one-second pause after writing the ranges, before they are read back into the
                // combos.
                Thread.Sleep(1000);
                // ReadAIRange sets and clears allowwrite itself. These two assignments wrap it the
                // same way again.
                allowwrite = false;
                ReadAIRange();
                allowwrite = true;

            }
            catch (Exception ex)
            {
                // Only the message text is logged. The catch ends the calibration run but lets the
                // method continue to the timer restart.
                TbInfo.AppendText(ex.Message + "\r\n");
            }

            // The timer is re-enabled here as well as by the caller, so it is running again even
            // after an exception.
            ReadingTimer.Enabled = true;
        }
        /// <summary>
        /// Writes 16 to register 2 to request EEPROM initialization. Each attempt sends the write
        /// twice and judges only the result of the second send. At most three attempts are made,
        /// each failure is logged, and no exception is thrown.
        /// </summary>
        private void iniceprom()
        {
            // Register 2 becomes the current variable before any value is prepared.
            CreateAndRegisterVariables(2);
            // No UpdateItem comes first, so this read only supplies attributes for the write
            // below.
            longvalue = mStatus.GetInt64(0, out attributes, ValueTransformation.FLExcRaw);
            // The value read just before this line is discarded; the whole register becomes 16.
            longvalue = 16;
            mStatus.SetInt64Value(ValueSelection.RequestedValue, longvalue, attributes, ValueTransformation.FLExcRaw);
            // The result of this first send is not examined. Only the second send of each pair
            // sets b.
            mDriver.WriteItem(mStatusItem);
            bool b = !(mDriver.WriteItem(mStatusItem));
            if (b)
            {
                // Example: if the second send of the first pair fails, pair two runs. If that also
                // fails, pair three runs, and only after a third failure is the final message
                // logged.
                TbInfo.AppendText("Com error 1... write once more!(write inic. eeprom)\r\n");
                mDriver.WriteItem(mStatusItem);
                b = !(mDriver.WriteItem(mStatusItem));
            }
            if (b)
            {
                TbInfo.AppendText("Com error 2... write once more!(write inic. eeprom)\r\n");
                mDriver.WriteItem(mStatusItem);
                b = !(mDriver.WriteItem(mStatusItem));
            }
            if (b)
            {
                // Only logged. The caller learns nothing from it and goes on to readiniceprom in
                // any case.
                TbInfo.AppendText("Com error 3... write once more!(write inic. eeprom)\r\n");
            }
        }
        /// <summary>
        /// Reads register 2 into vysledek as text, retrying up to three times while the quality bit
        /// 2 error flag is set. On final failure vysledek keeps the last value read.
        /// </summary>
        private void readiniceprom()
        {
            // Register 2 is read directly here, so the result reflects the module's state after
            // the init request.
            CreateAndRegisterVariables(2);
            mDriver.UpdateItem(mStatusItem);
            // FLExcText is requested, and the returned Int64 is turned into a decimal string by
            // ToString.
            vysledek = mStatus.GetInt64(0, out attributes, ValueTransformation.FLExcText).ToString();
            bool b = ((int)attributes.Quality & 2) == 2;
            if (b)
            {
                TbInfo.AppendText("Com error 1... read once more!(read inic. eeprom)\r\n");
                // Unlike hodnotachannelu, each retry here registers the variable again before
                // reading.
                CreateAndRegisterVariables(2);
                mDriver.UpdateItem(mStatusItem);
                vysledek = mStatus.GetInt64(0, out attributes, ValueTransformation.FLExcText).ToString();
                b = ((int)attributes.Quality & 2) == 2;
            }
            if (b)
            {
                TbInfo.AppendText("Com error 2... read once more!(read inic. eeprom)\r\n");
                CreateAndRegisterVariables(2);
                mDriver.UpdateItem(mStatusItem);
                vysledek = mStatus.GetInt64(0, out attributes, ValueTransformation.FLExcText).ToString();
                // The second retry updates once more after taking the value. The quality then
                // tested comes from the earlier read.
                mDriver.UpdateItem(mStatusItem);
                b = ((int)attributes.Quality & 2) == 2;
            }
            if (b)
            {
                // After three failed reads, vysledek keeps the last value read.
                // BtInitialization_Click still parses it and tests bit 10.
                TbInfo.AppendText("Com error 3... write once more!(read inic. eeprom)\r\n");
            }
        }
        /// <summary>
        /// Same retry pattern for register 6, the reading used in the calibration checks.
        /// </summary>
        private void hodnotachannelu()
        {
            // Register 6 becomes the current variable, the same register the calibration checks
            // read.
            CreateAndRegisterVariables(6);
            mDriver.UpdateItem(mStatusItem);
            vysledek = mStatus.GetInt64(0, out attributes, ValueTransformation.FLExcText).ToString();
            bool b = ((int)attributes.Quality & 2) == 2;
            if (b)
            {
                TbInfo.AppendText("Com error 1... read once more!(read half value)\r\n");
                // Retries reuse the variable registered above and do not build it again.
                mDriver.UpdateItem(mStatusItem);
                vysledek = mStatus.GetInt64(0, out attributes, ValueTransformation.FLExcText).ToString();
                b = ((int)attributes.Quality & 2) == 2;
            }
            if (b)
            {
                TbInfo.AppendText("Com error 2... read once more!(read half value)\r\n");
                mDriver.UpdateItem(mStatusItem);
                vysledek = mStatus.GetInt64(0, out attributes, ValueTransformation.FLExcText).ToString();
                b = ((int)attributes.Quality & 2) == 2;
            }
            if (b)
            {
                // After the third failure, vysledek holds the last value read, whatever its
                // quality.
                TbInfo.AppendText("Com error 3... read once more!(read half value)\r\n");
            }
        } 

        /// <summary>
        /// Looks up a register value in the shared FormMain.Blocks cache for one channel instead of
        /// querying the module. Each block holds: row 0 = address, start register, count, error
        /// flag; row 1 = values; row 2 = string values. The first block with a matching address and
        /// a register in [start, start + count] wins. If none matches, the fields keep their
        /// previous values (0 or null for a new object).
        /// </summary>
        private class Register
        {
            /// <summary>
            /// Stored by the constructor only. Update searches the channel it is given without
            /// changing this field.
            /// </summary>
            int channel;
            int adress;
            int register;
            /// <summary>
            /// Value for the matched register. It keeps its previous content when no block matches.
            /// </summary>
            long longvalue;
            string stringvalue;
            /// <summary>
            /// Error flag of the whole block, copied from row 0, column 3. The tick handler treats
            /// 1 as disconnected.
            /// </summary>
            int errorvalue;

            /// <summary>
            /// Performs the lookup at once, so the properties are valid right after construction.
            /// </summary>
            public Register(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;
                this.channel = channel;
                // FormMain.Blocks[channel] is enumerated as two-dimensional long arrays, one per
                // cached register block.
                foreach (long[,] list in FormMain.Blocks[this.channel])
                {
                    // Row 0, column 0 holds the station address of the block. The address is
                    // widened to long for the comparison.
                    if (list[0, 0] == System.Convert.ToInt64(adress))
                    {
                        // The block covers start to start + count - 1.
                        if (list[0, 1] <= register && register < list[0, 1] + list[0, 2])
                        {
                            // Column index is the offset into the block. Example: a block starting
                            // at 7 with count 8 serves register 9 from column 2.
                            longvalue = list[1, (register - list[0, 1])];
                            // The string value is taken from the same column of row 2.
                            stringvalue = Convert.ToString(list[2, (register - list[0, 1])]);
                            // The error flag is copied only on a match. A value that does not fit
                            // in Int32 would throw here.
                            errorvalue = System.Convert.ToInt32(list[0, 3]);
                            // First match wins, so a register covered by two blocks is always
                            // served from the earlier block.
                            break;
                        }
                    }
                }
            }
            /// <summary>
            /// Reuses the object for another register; on no match the previous register's values
            /// remain.
            /// </summary>
            public void Update(int channel, int adress, int register)
            {
                // The channel argument selects the list to search but is not stored. The channel
                // field keeps its constructor value.
                this.adress = adress;
                this.register = register;
                // Same search and offset calculation as the constructor.
                foreach (long[,] list in FormMain.Blocks[channel])
                {
                    if (list[0, 0] == System.Convert.ToInt64(adress))
                    {
                        if (list[0, 1] <= register && register < list[0, 1] + list[0, 2])
                        {
                            longvalue = list[1, (register - list[0, 1])];
                            stringvalue = Convert.ToString(list[2, (register - list[0, 1])]);
                            errorvalue = System.Convert.ToInt32(list[0, 3]);
                            break;
                        }
                    }
                }
            }
            /// <summary>
            /// Raw cached value. The tick handler applies the range scaling.
            /// </summary>
            public long LongValue
            {
                get
                {
                    return longvalue;
                }
            }
            /// <summary>
            /// Text form of the cached row-2 value. It is null until a match has been found.
            /// </summary>
            public string StringValue
            {
                get
                {
                    return stringvalue;
                }
            }
            /// <summary>
            /// 0 until a matching block has been found. A freshly built object for an uncached
            /// register therefore reports no error.
            /// </summary>
            public int ErrorValue
            {
                get
                {
                    return errorvalue;
                }
            }
        }
        /// <summary>
        /// Updates or removes this module's entry in FormMain.FormResume. Entries are matched by
        /// channel and address compared as strings, and only the first match is touched.
        /// </summary>
        private class Popis
        {
            /// <summary>
            /// The fields only record the last call's arguments. The matching itself uses the
            /// parameters.
            /// </summary>
            int channel;
            int adress;
            string statusvalue;
            int statusindex;

            /// <summary>
            /// Holds no state of its own. Every call searches the shared FormMain.FormResume list.
            /// </summary>
            public Popis()
            {

            }
            /// <summary>
            /// Writes one live value into the summary entry. If no entry matches, nothing happens
            /// and no error is raised.
            /// </summary>
            public void Update(int channel, int adress, string statusvalue, int statusindex)
            {
                this.statusvalue = statusvalue;
                this.adress = adress;
                this.statusindex = statusindex;
                this.channel = channel;
                foreach (string[,] list in FormMain.FormResume)
                {
                    // Channel and address are compared as decimal strings, matching the ToString
                    // conversions in createresumedata.
                    if (list[0, 0] == System.Convert.ToString(channel))
                    {
                        if (list[0, 1] == System.Convert.ToString(adress))
                        {
                            // statusindex must be 0 to 7 because row 2 has eight columns. Any
                            // other index throws IndexOutOfRangeException.
                            list[2, statusindex] = statusvalue;
                            break;
                        }
                    }
                }
            }
            /// <summary>
            /// Takes out the whole summary entry of this module. A second call, or a call for an
            /// absent entry, does nothing.
            /// </summary>
            public void Remove(int channel, int adress)
            {
                this.adress = adress;
                this.channel = channel;
                foreach (string[,] list in FormMain.FormResume)
                {
                    if (list[0, 0] == System.Convert.ToString(channel))
                    {
                        if (list[0, 1] == System.Convert.ToString(adress))
                        {
                            // Removing inside foreach is safe here only because break follows
                            // immediately, so the enumerator is not advanced again.
                            FormMain.FormResume.Remove(list);
                            break;
                        }
                    }
                }
            }
            /// <summary>
            /// Returns the value passed to the last Update call on this instance, or null if Update
            /// has not been called.
            /// </summary>
            public string StringValue
            {
                get
                {
                    return statusvalue;
                }

            }
        }
        /// <summary>
        /// Runs every 250 ms on the UI thread and shows cached values (via Register), not live
        /// reads. Register 3 supplies the connection flag and bit 8 the INIT indicator; registers
        /// 7..14 are AI1..AI8; 16/17 uptime; 18/19 EEPROM write counters.
        /// </summary>
        private void tm_Tick_Tick(object sender, EventArgs e)
        {
            // Register 3 from the cache supplies both the connection flag and bit 8. If no block
            // covers it, ErrorValue stays 0 and the status reads Connected.
            Register Board = new Register(channel, realadresamodulu560, 3);
            Popis DataUpdate = new Popis();

            // The error flag belongs to the whole cached block, not to register 3 alone.
            if (Board.ErrorValue == 1)
            {
                toolStripStatusSTATUS.Text = "Disconnected!";
            }
            else
            {
                toolStripStatusSTATUS.Text = "Connected...";
            }

            // Bit 8 (256) of the cached register 3 value controls whether the INIT indicator is
            // shown.
            if ((Board.LongValue & 256) == 0)
            {
                toolStripStatusINIT.Visible = false;
            }
            else
            {
                toolStripStatusINIT.Visible = true;
            }
            // Every Enter must be paired with the Exit at the end; an exception in between would
            // leave the monitor held.
            System.Threading.Monitor.Enter(this);
            // One Register object is reused for all inputs. A register with no cached match keeps
            // the previous register's value.
            Board.Update(channel, realadresamodulu560, 7);
            vyctena = System.Convert.ToDouble(Board.LongValue);
            // This local hides the string field vysledek inside the tick handler and holds only
            // the Pt1000 result.
            double vysledek;
            // The branch follows the combo text, not the module. With no selection, no branch
            // matches, the labels keep their old text, and that old text still goes to the
            // summary.
            if (CbRangeAI1.Text == "Pt1000/3850")
            {
                // Pt1000 values are signed hundredths of a degree. Example: 0xFF16 is -234 as
                // short, shown as -2.340 °C. The other ranges are treated as unsigned: 1 mV, 0.1
                // Ohm or 1 uA per count.
                vysledek = (short)Board.LongValue / 100.0;
                LbValueAI1.Text = String.Format("{0:F3}", vysledek);
                LbHexValueAI1.Text = $"{Board.LongValue:X}";
                LbUnitAI1.Text = "°C";
            }
            else if (CbRangeAI1.Text == "0-10 V")
            {
                // 1 mV per count. Example: 5000 shows as 5.000 V. F3 uses the current culture's
                // decimal separator.
                LbValueAI1.Text = String.Format("{0:F3}", (vyctena / 1000.0));
                LbHexValueAI1.Text = $"{Board.LongValue:X}";
                LbUnitAI1.Text = "V";
            }
            else if (CbRangeAI1.Text == "0-1600 Ohm")
            {
                // 0.1 Ohm per count. Example: 12345 shows as 1234.500 Ohm.
                LbValueAI1.Text = String.Format("{0:F3}", (vyctena / 10.0));
                LbHexValueAI1.Text = $"{Board.LongValue:X}";
                LbUnitAI1.Text = "Ohm";
            }
            else if (CbRangeAI1.Text == "0-20 mA")
            {
                // 1 uA per count. Example: 4000 shows as 4.000 mA.
                LbValueAI1.Text = String.Format("{0:F3}", (vyctena / 1000.0));
                LbHexValueAI1.Text = $"{Board.LongValue:X}";
                LbUnitAI1.Text = "mA";
            }
            else if (CbRangeAI1.Text == "0-5000 Ohm")
            {
                LbValueAI1.Text = String.Format("{0:F3}", (vyctena / 10.0));
                LbHexValueAI1.Text = $"{Board.LongValue:X}";
                LbUnitAI1.Text = "Ohm";
            }
            // Index 0..7 selects the column in row 2 of this module's summary entry.
            DataUpdate.Update(channel, realadresamodulu560, LbValueAI1.Text, 0);


            // AI2 reads cached register 8 and reports into summary column 1, with the same unit
            // rules as AI1.
            Board.Update(channel, realadresamodulu560, 8);
            vyctena = System.Convert.ToDouble(Board.LongValue);
            if (CbRangeAI2.Text == "Pt1000/3850")
            {
                vysledek = (short)Board.LongValue / 100.0;
                LbValueAI2.Text = String.Format("{0:F3}", vysledek);
                LbHexValueAI2.Text = $"{Board.LongValue:X}";
                LbUnitAI2.Text = "°C";
            }
            else if (CbRangeAI2.Text == "0-10 V")
            {
                LbValueAI2.Text = String.Format("{0:F3}", (vyctena / 1000.0));
                LbHexValueAI2.Text = $"{Board.LongValue:X}";
                LbUnitAI2.Text = "V";
            }
            else if (CbRangeAI2.Text == "0-1600 Ohm")
            {
                LbValueAI2.Text = String.Format("{0:F3}", (vyctena / 10.0));
                LbHexValueAI2.Text = $"{Board.LongValue:X}";
                LbUnitAI2.Text = "Ohm";
            }
            else if (CbRangeAI2.Text == "0-20 mA")
            {
                LbValueAI2.Text = String.Format("{0:F3}", (vyctena / 1000.0));
                LbHexValueAI2.Text = $"{Board.LongValue:X}";
                LbUnitAI2.Text = "mA";
            }
            else if (CbRangeAI2.Text == "0-5000 Ohm")
            {
                LbValueAI2.Text = String.Format("{0:F3}", (vyctena / 10.0));
                LbHexValueAI2.Text = $"{Board.LongValue:X}";
                LbUnitAI2.Text = "Ohm";
            }
            DataUpdate.Update(channel, realadresamodulu560, LbValueAI2.Text, 1);


            // AI3 reads register 9 and fills summary column 2.
            Board.Update(channel, realadresamodulu560, 9);
            vyctena = System.Convert.ToDouble(Board.LongValue);
            if (CbRangeAI3.Text == "Pt1000/3850")
            {
                vysledek = (short)Board.LongValue / 100.0;
                LbValueAI3.Text = String.Format("{0:F3}", vysledek);
                LbHexValueAI3.Text = $"{Board.LongValue:X}";
                LbUnitAI3.Text = "°C";
            }
            else if (CbRangeAI3.Text == "0-10 V")
            {
                LbValueAI3.Text = String.Format("{0:F3}", (vyctena / 1000.0));
                LbHexValueAI3.Text = $"{Board.LongValue:X}";
                LbUnitAI3.Text = "V";
            }
            else if (CbRangeAI3.Text == "0-1600 Ohm")
            {
                LbValueAI3.Text = String.Format("{0:F3}", (vyctena / 10.0));
                LbHexValueAI3.Text = $"{Board.LongValue:X}";
                LbUnitAI3.Text = "Ohm";
            }
            else if (CbRangeAI3.Text == "0-20 mA")
            {
                LbValueAI3.Text = String.Format("{0:F3}", (vyctena / 1000.0));
                LbHexValueAI3.Text = $"{Board.LongValue:X}";
                LbUnitAI3.Text = "mA";
            }
            else if (CbRangeAI3.Text == "0-5000 Ohm")
            {
                LbValueAI3.Text = String.Format("{0:F3}", (vyctena / 10.0));
                LbHexValueAI3.Text = $"{Board.LongValue:X}";
                LbUnitAI3.Text = "Ohm";
            }
            DataUpdate.Update(channel, realadresamodulu560, LbValueAI3.Text, 2);


            // AI4 reads register 10 and fills summary column 3.
            Board.Update(channel, realadresamodulu560, 10);
            vyctena = System.Convert.ToDouble(Board.LongValue);
            if (CbRangeAI4.Text == "Pt1000/3850")
            {
                vysledek = (short)Board.LongValue / 100.0;
                LbValueAI4.Text = String.Format("{0:F3}", vysledek);
                LbHexValueAI4.Text = $"{Board.LongValue:X}";
                LbUnitAI4.Text = "°C";
            }
            else if (CbRangeAI4.Text == "0-10 V")
            {
                LbValueAI4.Text = String.Format("{0:F3}", (vyctena / 1000.0));
                LbHexValueAI4.Text = $"{Board.LongValue:X}";
                LbUnitAI4.Text = "V";
            }
            else if (CbRangeAI4.Text == "0-1600 Ohm")
            {
                LbValueAI4.Text = String.Format("{0:F3}", (vyctena / 10.0));
                LbHexValueAI4.Text = $"{Board.LongValue:X}";
                LbUnitAI4.Text = "Ohm";
            }
            else if (CbRangeAI4.Text == "0-20 mA")
            {
                LbValueAI4.Text = String.Format("{0:F3}", (vyctena / 1000.0));
                LbHexValueAI4.Text = $"{Board.LongValue:X}";
                LbUnitAI4.Text = "mA";
            }
            else if (CbRangeAI4.Text == "0-5000 Ohm")
            {
                LbValueAI4.Text = String.Format("{0:F3}", (vyctena / 10.0));
                LbHexValueAI4.Text = $"{Board.LongValue:X}";
                LbUnitAI4.Text = "Ohm";
            }
            DataUpdate.Update(channel, realadresamodulu560, LbValueAI4.Text, 3);


            // AI5 reads register 11 and fills summary column 4. Its range is set through register
            // 5, but its value still comes from the register-7 run of inputs.
            Board.Update(channel, realadresamodulu560, 11);
            vyctena = System.Convert.ToDouble(Board.LongValue);
            if (CbRangeAI5.Text == "Pt1000/3850")
            {
                vysledek = (short)Board.LongValue / 100.0;
                LbValueAI5.Text = String.Format("{0:F3}", vysledek);
                LbHexValueAI5.Text = $"{Board.LongValue:X}";
                LbUnitAI5.Text = "°C";
            }
            else if (CbRangeAI5.Text == "0-10 V")
            {
                LbValueAI5.Text = String.Format("{0:F3}", (vyctena / 1000.0));
                LbHexValueAI5.Text = $"{Board.LongValue:X}";
                LbUnitAI5.Text = "V";
            }
            else if (CbRangeAI5.Text == "0-1600 Ohm")
            {
                LbValueAI5.Text = String.Format("{0:F3}", (vyctena / 10.0));
                LbHexValueAI5.Text = $"{Board.LongValue:X}";
                LbUnitAI5.Text = "Ohm";
            }
            else if (CbRangeAI5.Text == "0-20 mA")
            {
                LbValueAI5.Text = String.Format("{0:F3}", (vyctena / 1000.0));
                LbHexValueAI5.Text = $"{Board.LongValue:X}";
                LbUnitAI5.Text = "mA";
            }
            else if (CbRangeAI5.Text == "0-5000 Ohm")
            {
                LbValueAI5.Text = String.Format("{0:F3}", (vyctena / 10.0));
                LbHexValueAI5.Text = $"{Board.LongValue:X}";
                LbUnitAI5.Text = "Ohm";
            }
            DataUpdate.Update(channel, realadresamodulu560, LbValueAI5.Text, 4);


            // AI6 reads register 12 and fills summary column 5.
            Board.Update(channel, realadresamodulu560, 12);
            vyctena = System.Convert.ToDouble(Board.LongValue);
            if (CbRangeAI6.Text == "Pt1000/3850")
            {
                vysledek = (short)Board.LongValue / 100.0;
                LbValueAI6.Text = String.Format("{0:F3}", vysledek);
                LbHexValueAI6.Text = $"{Board.LongValue:X}";
                LbUnitAI6.Text = "°C";
            }
            else if (CbRangeAI6.Text == "0-10 V")
            {
                LbValueAI6.Text = String.Format("{0:F3}", (vyctena / 1000.0));
                LbHexValueAI6.Text = $"{Board.LongValue:X}";
                LbUnitAI6.Text = "V";
            }
            else if (CbRangeAI6.Text == "0-1600 Ohm")
            {
                LbValueAI6.Text = String.Format("{0:F3}", (vyctena / 10.0));
                LbHexValueAI6.Text = $"{Board.LongValue:X}";
                LbUnitAI6.Text = "Ohm";
            }
            else if (CbRangeAI6.Text == "0-20 mA")
            {
                LbValueAI6.Text = String.Format("{0:F3}", (vyctena / 1000.0));
                LbHexValueAI6.Text = $"{Board.LongValue:X}";
                LbUnitAI6.Text = "mA";
            }
            else if (CbRangeAI6.Text == "0-5000 Ohm")
            {
                LbValueAI6.Text = String.Format("{0:F3}", (vyctena / 10.0));
                LbHexValueAI6.Text = $"{Board.LongValue:X}";
                LbUnitAI6.Text = "Ohm";
            }
            DataUpdate.Update(channel, realadresamodulu560, LbValueAI6.Text, 5);


            // AI7 reads register 13 and fills summary column 6.
            Board.Update(channel, realadresamodulu560, 13);
            vyctena = System.Convert.ToDouble(Board.LongValue);
            if (CbRangeAI7.Text == "Pt1000/3850")
            {
                vysledek = (short)Board.LongValue / 100.0;
                LbValueAI7.Text = String.Format("{0:F3}", vysledek);
                LbHexValueAI7.Text = $"{Board.LongValue:X}";
                LbUnitAI7.Text = "°C";
            }
            else if (CbRangeAI7.Text == "0-10 V")
            {
                LbValueAI7.Text = String.Format("{0:F3}", (vyctena / 1000.0));
                LbHexValueAI7.Text = $"{Board.LongValue:X}";
                LbUnitAI7.Text = "V";
            }
            else if (CbRangeAI7.Text == "0-1600 Ohm")
            {
                LbValueAI7.Text = String.Format("{0:F3}", (vyctena / 10.0));
                LbHexValueAI7.Text = $"{Board.LongValue:X}";
                LbUnitAI7.Text = "Ohm";
            }
            else if (CbRangeAI7.Text == "0-20 mA")
            {
                LbValueAI7.Text = String.Format("{0:F3}", (vyctena / 1000.0));
                LbHexValueAI7.Text = $"{Board.LongValue:X}";
                LbUnitAI7.Text = "mA";
            }
            else if (CbRangeAI7.Text == "0-5000 Ohm")
            {
                LbValueAI7.Text = String.Format("{0:F3}", (vyctena / 10.0));
                LbHexValueAI7.Text = $"{Board.LongValue:X}";
                LbUnitAI7.Text = "Ohm";
            }
            DataUpdate.Update(channel, realadresamodulu560, LbValueAI7.Text, 6);


            // AI8 reads register 14 and fills summary column 7, the last column of row 2.
            Board.Update(channel, realadresamodulu560, 14);
            vyctena = System.Convert.ToDouble(Board.LongValue);
            if (CbRangeAI8.Text == "Pt1000/3850")
            {
                vysledek = (short)Board.LongValue / 100.0;
                LbValueAI8.Text = String.Format("{0:F3}", vysledek);
                LbHexValueAI8.Text = $"{Board.LongValue:X}";
                LbUnitAI8.Text = "°C";
            }
            else if (CbRangeAI8.Text == "0-10 V")
            {
                LbValueAI8.Text = String.Format("{0:F3}", (vyctena / 1000.0));
                LbHexValueAI8.Text = $"{Board.LongValue:X}";
                LbUnitAI8.Text = "V";
            }
            else if (CbRangeAI8.Text == "0-1600 Ohm")
            {
                LbValueAI8.Text = String.Format("{0:F3}", (vyctena / 10.0));
                LbHexValueAI8.Text = $"{Board.LongValue:X}";
                LbUnitAI8.Text = "Ohm";
            }
            else if (CbRangeAI8.Text == "0-20 mA")
            {
                LbValueAI8.Text = String.Format("{0:F3}", (vyctena / 1000.0));
                LbHexValueAI8.Text = $"{Board.LongValue:X}";
                LbUnitAI8.Text = "mA";
            }
            else if (CbRangeAI8.Text == "0-5000 Ohm")
            {
                LbValueAI8.Text = String.Format("{0:F3}", (vyctena / 10.0));
                LbHexValueAI8.Text = $"{Board.LongValue:X}";
                LbUnitAI8.Text = "Ohm";
            }
            DataUpdate.Update(channel, realadresamodulu560, LbValueAI8.Text, 7);

            Board.Update(channel, realadresamodulu560, 16);
            // The low word is kept until register 17 has been looked up with the same Board
            // object.
            uptime = System.Convert.ToInt64(Board.LongValue);
            Board.Update(channel, realadresamodulu560, 17);
            // Uptime is 32 bits split over two registers, low word in 16 and high word in 17.
            // Example: 5 and 2 give 5 + 2 * 65536 = 131077.
            toolStripStatusUPTIME.Text = Convert.ToString(uptime + Convert.ToInt64(Board.LongValue << 16));
            Board.Update(channel, realadresamodulu560, 18);
            // Register 18 is held as a number. It is turned into text together with register 19.
            writes = Convert.ToInt64(Board.LongValue);
            Board.Update(channel, realadresamodulu560, 19);
            // Shown as register 18 / register 19.
            toolStripStatusEEPROMWRITE.Text = Convert.ToString(writes + "/" + Board.LongValue);
            // Releases the lock taken before AI1. Monitor allows the same thread to enter again,
            // so a nested tick on the UI thread would not block.
            System.Threading.Monitor.Exit(this);
        }

        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new graph window is created on every click, and nothing in this form keeps a
            // reference to it.
            graph_demo.FormGraph cventities = new graph_demo.FormGraph();
            cventities.Show();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which stops the timer and removes this module's block and
            // summary entry.
            this.Close();
        }

        private void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same write path as the button and F8, including the pause in polling.
            writealltoeeprom();
        }

        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the register list for this module and channel with the last argument false.
            // The menu item below passes true.
            FormRegisterList frmReg = new FormRegisterList(frmTransfer, LbModul.Text, realadresamodulu560, channel, false);
            frmReg.Show();
        }

        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same constructor as the item above, but with the last argument true.
            FormRegisterList frmReg = new FormRegisterList(frmTransfer, LbModul.Text, realadresamodulu560, channel, true);
            frmReg.Show();
        }

        /// <summary>
        /// Unlike F5 (readsettings) this does not re-read the address, and allowwrite is left true
        /// while ReadAIRange runs, apart from ReadAIRange setting it itself.
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Order here is module, firmware, baud rate, ranges. readsettings reads the firmware
            // first and also reads the address.
            readmodule();
            readfirmware();
            readbaudrate();
            readnastaveni();
        }

        private void PbMinSize_Click(object sender, EventArgs e)
        {
                // Shrinks to the level-0 size whatever the access level is, and hides calibration.
                MinimumSize = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
                MaximumSize = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
                Size = new System.Drawing.Size(320 + bordersize, 300 + bordersize);
                PbMinSize.Visible = false;
                // The two resize buttons share one location, so exactly one of them is visible
                // after each click.
                PbMaxSize.Visible = true;
                GbInitialization.Visible = false;
        }

        /// <summary>
        /// Level 1 opens the full window with calibration; the other levels get the medium size.
        /// </summary>
        private void PbMaxSize_Click(object sender, EventArgs e)
        {
            // The medium size is applied first. For level 1 it is immediately replaced by the full
            // size below.
            MinimumSize = new System.Drawing.Size(480 + bordersize, 300 + bordersize);
            MaximumSize = new System.Drawing.Size(480 + bordersize, 300 + bordersize);
            Size = new System.Drawing.Size(480 + bordersize, 300 + bordersize);
            PbMaxSize.Visible = false;
            PbMinSize.Visible = true;
            // Only level 1 gets the calibration group back when enlarging.
            if (FormMain.heslo == 1)
            {
                MinimumSize = new System.Drawing.Size(660 + bordersize, 455 + bordersize);
                MaximumSize = new System.Drawing.Size(660 + bordersize, 455 + bordersize);
                Size = new System.Drawing.Size(660 + bordersize, 455 + bordersize);
                GbInitialization.Visible = true;
            }

        }

        /// <summary>
        /// Calibration runs only if the module reports bit 10 (1024) of register 2 after the init
        /// request. The telegram timeout is raised to 200 ms for the run and set to 100 ms
        /// afterwards. Polling is stopped throughout, and the button is hidden so the sequence
        /// cannot be started twice.
        /// </summary>
        private void BtInitialization_Click(object sender, EventArgs e)
        {
            // Polling stays off for the whole run. kalibrujnew turns it back on at its end, and
            // this method does so again at the end.
            ReadingTimer.Enabled = false;
            BtInitialization.Visible = false;
            // Clears the log, so each run shows only its own messages.
            TbInfo.Text = "";
            (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(200);
            // Sends the init request to register 2, then reads register 2 back into vysledek for
            // the check below.
            iniceprom();
            readiniceprom();
            // Example: register 2 = 1040 (0x410) has bit 10 set, so calibration proceeds. With 16
            // it does not.
            if ((System.Convert.ToInt32(vysledek) & 1024) > 0)
            {
                // Refreshes the settings first, so the display shows the initialized module.
                // kalibrujnew runs even when readsettings has just disabled the group for an
                // address above 1.
                readsettings();
                TbInfo.AppendText("Initialization eeprom: OK!\r\n");
                kalibrujnew();
            }
            else
            {
                TbInfo.AppendText("Must set init mode!\r\n");
                TbInfo.AppendText("Calibration break!\r\n");
            }
            // Logged on both paths, so the log always ends with this line.
            TbInfo.AppendText("Finish!\r\n");

            BtInitialization.Visible = true;
            (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(100);
            ReadingTimer.Enabled = true;
        }

        private void BtWriteAllToEeprom_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        /// <summary>
        /// Writes only the baud code into the high byte of register 3. Example: 19200 gives code
        /// 14, sent as 0x0E00 with mask 0xFF00. Text that matches no entry sends the previous code
        /// in br.
        /// </summary>
        private void CbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The write happens only after an explicit user choice, not while readbaudrate fills
            // the box.
            if (allowwrite)
            {
                // These tests are independent ifs, but the texts are distinct, so at most one of
                // them matches.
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
                // The code is shifted into the high byte. Example: 1200 gives 10 << 8 = 0x0A00.
                ushort ch = (ushort)(br << 8);
                // Mask 0xFF00 leaves the address in the low byte untouched.
                SetMaskValue(65280, ch, 3);
                // Clears the red mark that readbaudrate sets for an unknown code once a known code
                // has been sent.
                CbBaudrate.BackColor = System.Drawing.SystemColors.Window;
            }
        }

        /// <summary>
        /// Writes code index + 1 into bits 0..3 of register 4. Index 3 is 0-20 mA, for which the
        /// operator is asked to plug in the current range.
        /// </summary>
        private void CbRangeAI1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Index 0 to 4 becomes code 1 to 5. An index of -1 gives code 0.
                value = CbRangeAI1.SelectedIndex + 1;
                SetMaskValue(15, value, 4);
                // The prompt comes after the write has already been sent.
                if (CbRangeAI1.SelectedIndex == 3)
                {
                    string message = "Plug current range!";
                    string caption = "Plug current range!";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                }
            }
        }

        private void CbRangeAI2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Same pattern, shifted into the nibble of this input. Example: AI2 at 0-20 mA
                // gives (3 + 1) << 4 = 0x40 with mask 0xF0.
                value = (CbRangeAI2.SelectedIndex + 1) << 4;
                SetMaskValue(240, value, 4);
                if (CbRangeAI2.SelectedIndex == 3)
                {
                    string message = "Plug current range!";
                    string caption = "Plug current range!";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                }
            }
        }

        private void CbRangeAI3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Example: AI3 at 0-5000 Ohm gives (4 + 1) << 8 = 0x500 with mask 0xF00.
                value = (CbRangeAI3.SelectedIndex + 1) << 8;
                SetMaskValue(3840, value, 4);
                if (CbRangeAI3.SelectedIndex == 3)
                {
                    string message = "Plug current range!";
                    string caption = "Plug current range!";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                }
            }
        }

        private void CbRangeAI4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Example: AI4 at Pt1000 gives 1 << 12 = 0x1000 with mask 0xF000.
                value = (CbRangeAI4.SelectedIndex + 1) << 12;
                SetMaskValue(61440, value, 4);
                if (CbRangeAI4.SelectedIndex == 3)
                {
                    string message = "Plug current range!";
                    string caption = "Plug current range!";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                }
            }
        }

        /// <summary>
        /// AI5..AI8 live in register 5. For 0-20 mA on these inputs the operator is told to fit an
        /// external 125 Ohm resistor instead of plugging in the current range.
        /// </summary>
        private void CbRangeAI5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // AI5 uses the lowest nibble of register 5, mirroring AI1 in register 4.
                value = CbRangeAI5.SelectedIndex + 1;
                SetMaskValue(15, value, 5);
                if (CbRangeAI5.SelectedIndex == 3)
                {
                    string message = "Connect with an external resistor 125 Ohm";
                    string caption = "Connect with an external resistor 125 Ohm";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                }
            }
        }

        private void CbRangeAI6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // AI6 uses bits 4 to 7 of register 5.
                value = (CbRangeAI6.SelectedIndex + 1) << 4;
                SetMaskValue(240, value, 5);
                if (CbRangeAI6.SelectedIndex == 3)
                {
                    string message = "Connect with an external resistor 125 Ohm";
                    string caption = "Connect with an external resistor 125 Ohm";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                }
            }
        }

        private void CbRangeAI7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // AI7 uses bits 8 to 11 of register 5.
                value = (CbRangeAI7.SelectedIndex + 1) << 8;
                SetMaskValue(3840, value, 5);
                if (CbRangeAI7.SelectedIndex == 3)
                {
                    string message = "Connect with an external resistor 125 Ohm";
                    string caption = "Connect with an external resistor 125 Ohm";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                }
            }
        }

        private void CbRangeAI8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // AI8 uses bits 12 to 15 of register 5.
                value = (CbRangeAI8.SelectedIndex + 1) << 12;
                SetMaskValue(61440, value, 5);
                if (CbRangeAI8.SelectedIndex == 3)
                {
                    string message = "Connect with an external resistor 125 Ohm";
                    string caption = "Connect with an external resistor 125 Ohm";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result;
                    result = MessageBox.Show(message, caption, buttons);
                }
            }
        }

        /// <summary>
        /// Designer layout. The timer ticks every 250 ms, the four calibration checkboxes start
        /// checked, the calibration group starts hidden, CbBaudrate is a fixed list while
        /// CbNewAddress accepts typed text, and KeyPreview routes F5 and F8 to the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form560));
            this.BtInitialization = new System.Windows.Forms.Button();
            this.CalibratorSerialPort = new System.IO.Ports.SerialPort(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.PbMinSize = new System.Windows.Forms.PictureBox();
            this.PbMaxSize = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.LbAnalogInput4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.LbAnalogInput3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.LbAnalogInput2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.LbAnalogInput1 = new System.Windows.Forms.Label();
            this.LbValueAI1 = new System.Windows.Forms.Label();
            this.LbUnitAI8 = new System.Windows.Forms.Label();
            this.LbUnitAI7 = new System.Windows.Forms.Label();
            this.LbValueAI8 = new System.Windows.Forms.Label();
            this.LbValueAI7 = new System.Windows.Forms.Label();
            this.LbValueAI6 = new System.Windows.Forms.Label();
            this.LbUnitAI6 = new System.Windows.Forms.Label();
            this.LbUnitAI5 = new System.Windows.Forms.Label();
            this.LbUnitAI4 = new System.Windows.Forms.Label();
            this.LbValueAI5 = new System.Windows.Forms.Label();
            this.LbUnitAI3 = new System.Windows.Forms.Label();
            this.LbUnitAI2 = new System.Windows.Forms.Label();
            this.LbValueAI4 = new System.Windows.Forms.Label();
            this.LbUnitAI1 = new System.Windows.Forms.Label();
            this.LbValueAI3 = new System.Windows.Forms.Label();
            this.LbValueAI2 = new System.Windows.Forms.Label();
            this.ReadingTimer = new System.Windows.Forms.Timer(this.components);
            this.TbInfo = new System.Windows.Forms.TextBox();
            this.GbInitialization = new System.Windows.Forms.GroupBox();
            this.ChBInitializationRange0_20mA = new System.Windows.Forms.CheckBox();
            this.ChBInitializationRange0_10V = new System.Windows.Forms.CheckBox();
            this.ChBInitializationRange0_5000Ohm = new System.Windows.Forms.CheckBox();
            this.ChBInitializationRange0_1600Ohm = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.CbBaudrate = new System.Windows.Forms.ComboBox();
            this.CbNewAddress = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.CbRangeAI1 = new System.Windows.Forms.ComboBox();
            this.CbRangeAI8 = new System.Windows.Forms.ComboBox();
            this.CbRangeAI2 = new System.Windows.Forms.ComboBox();
            this.CbRangeAI3 = new System.Windows.Forms.ComboBox();
            this.CbRangeAI4 = new System.Windows.Forms.ComboBox();
            this.CbRangeAI5 = new System.Windows.Forms.ComboBox();
            this.CbRangeAI6 = new System.Windows.Forms.ComboBox();
            this.CbRangeAI7 = new System.Windows.Forms.ComboBox();
            this.LbHexValueAI1 = new System.Windows.Forms.Label();
            this.LbHexValueAI2 = new System.Windows.Forms.Label();
            this.LbHexValueAI3 = new System.Windows.Forms.Label();
            this.LbHexValueAI4 = new System.Windows.Forms.Label();
            this.LbHexValueAI5 = new System.Windows.Forms.Label();
            this.LbHexValueAI6 = new System.Windows.Forms.Label();
            this.LbHexValueAI8 = new System.Windows.Forms.Label();
            this.LbHexValueAI7 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.TbFirmwareHex = new System.Windows.Forms.TextBox();
            this.TbAddress = new System.Windows.Forms.TextBox();
            this.TbModulHexa = new System.Windows.Forms.TextBox();
            this.BtWriteAllToEeprom = new System.Windows.Forms.Button();
            this.LbModul = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.LbFirmware = new System.Windows.Forms.Label();
            this.LbBaudrate = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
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
            this.toolStripStatusEEPROMWRITE = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusUPTIME = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).BeginInit();
            this.GbInitialization.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtInitialization
            // 
            this.BtInitialization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtInitialization.Location = new System.Drawing.Point(507, 121);
            this.BtInitialization.Name = "BtInitialization";
            this.BtInitialization.Size = new System.Drawing.Size(115, 23);
            this.BtInitialization.TabIndex = 2;
            this.BtInitialization.Text = "Initialization";
            this.BtInitialization.UseVisualStyleBackColor = true;
            this.BtInitialization.Click += new System.EventHandler(this.BtInitialization_Click);
            // 
            // CalibratorSerialPort
            // 
            this.CalibratorSerialPort.PortName = "COM3";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.PbMinSize);
            this.groupBox2.Controls.Add(this.PbMaxSize);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.LbAnalogInput4);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.LbAnalogInput3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.LbAnalogInput2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.LbAnalogInput1);
            this.groupBox2.Controls.Add(this.LbValueAI1);
            this.groupBox2.Controls.Add(this.LbUnitAI8);
            this.groupBox2.Controls.Add(this.LbUnitAI7);
            this.groupBox2.Controls.Add(this.LbValueAI8);
            this.groupBox2.Controls.Add(this.LbValueAI7);
            this.groupBox2.Controls.Add(this.LbValueAI6);
            this.groupBox2.Controls.Add(this.LbUnitAI6);
            this.groupBox2.Controls.Add(this.LbUnitAI5);
            this.groupBox2.Controls.Add(this.LbUnitAI4);
            this.groupBox2.Controls.Add(this.LbValueAI5);
            this.groupBox2.Controls.Add(this.LbUnitAI3);
            this.groupBox2.Controls.Add(this.LbUnitAI2);
            this.groupBox2.Controls.Add(this.LbValueAI4);
            this.groupBox2.Controls.Add(this.LbUnitAI1);
            this.groupBox2.Controls.Add(this.LbValueAI3);
            this.groupBox2.Controls.Add(this.LbValueAI2);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox2.Location = new System.Drawing.Point(159, 27);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(150, 210);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Analog inputs";
            // 
            // PbMinSize
            // 
            this.PbMinSize.Image = ((System.Drawing.Image)(resources.GetObject("PbMinSize.Image")));
            this.PbMinSize.Location = new System.Drawing.Point(127, 187);
            this.PbMinSize.Name = "PbMinSize";
            this.PbMinSize.Size = new System.Drawing.Size(21, 21);
            this.PbMinSize.TabIndex = 45;
            this.PbMinSize.TabStop = false;
            this.toolTip1.SetToolTip(this.PbMinSize, "Resize window");
            this.PbMinSize.Click += new System.EventHandler(this.PbMinSize_Click);
            // 
            // PbMaxSize
            // 
            this.PbMaxSize.Image = ((System.Drawing.Image)(resources.GetObject("PbMaxSize.Image")));
            this.PbMaxSize.Location = new System.Drawing.Point(127, 187);
            this.PbMaxSize.Name = "PbMaxSize";
            this.PbMaxSize.Size = new System.Drawing.Size(21, 21);
            this.PbMaxSize.TabIndex = 44;
            this.PbMaxSize.TabStop = false;
            this.toolTip1.SetToolTip(this.PbMaxSize, "Resize window");
            this.PbMaxSize.Click += new System.EventHandler(this.PbMaxSize_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(12, 165);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 13);
            this.label6.TabIndex = 41;
            this.label6.Text = "AI8:";
            // 
            // LbAnalogInput4
            // 
            this.LbAnalogInput4.AutoSize = true;
            this.LbAnalogInput4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbAnalogInput4.Location = new System.Drawing.Point(12, 82);
            this.LbAnalogInput4.Name = "LbAnalogInput4";
            this.LbAnalogInput4.Size = new System.Drawing.Size(26, 13);
            this.LbAnalogInput4.TabIndex = 40;
            this.LbAnalogInput4.Text = "AI4:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(12, 144);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 13);
            this.label5.TabIndex = 43;
            this.label5.Text = "AI7:";
            // 
            // LbAnalogInput3
            // 
            this.LbAnalogInput3.AutoSize = true;
            this.LbAnalogInput3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbAnalogInput3.Location = new System.Drawing.Point(12, 61);
            this.LbAnalogInput3.Name = "LbAnalogInput3";
            this.LbAnalogInput3.Size = new System.Drawing.Size(26, 13);
            this.LbAnalogInput3.TabIndex = 42;
            this.LbAnalogInput3.Text = "AI3:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(12, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 37;
            this.label2.Text = "AI6:";
            // 
            // LbAnalogInput2
            // 
            this.LbAnalogInput2.AutoSize = true;
            this.LbAnalogInput2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbAnalogInput2.Location = new System.Drawing.Point(12, 39);
            this.LbAnalogInput2.Name = "LbAnalogInput2";
            this.LbAnalogInput2.Size = new System.Drawing.Size(26, 13);
            this.LbAnalogInput2.TabIndex = 36;
            this.LbAnalogInput2.Text = "AI2:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(12, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 39;
            this.label1.Text = "AI5:";
            // 
            // LbAnalogInput1
            // 
            this.LbAnalogInput1.AutoSize = true;
            this.LbAnalogInput1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbAnalogInput1.Location = new System.Drawing.Point(12, 18);
            this.LbAnalogInput1.Name = "LbAnalogInput1";
            this.LbAnalogInput1.Size = new System.Drawing.Size(26, 13);
            this.LbAnalogInput1.TabIndex = 38;
            this.LbAnalogInput1.Text = "AI1:";
            // 
            // LbValueAI1
            // 
            this.LbValueAI1.AutoSize = true;
            this.LbValueAI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbValueAI1.Location = new System.Drawing.Point(66, 18);
            this.LbValueAI1.Name = "LbValueAI1";
            this.LbValueAI1.Size = new System.Drawing.Size(34, 13);
            this.LbValueAI1.TabIndex = 8;
            this.LbValueAI1.Text = "0,000";
            // 
            // LbUnitAI8
            // 
            this.LbUnitAI8.AutoSize = true;
            this.LbUnitAI8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbUnitAI8.Location = new System.Drawing.Point(115, 165);
            this.LbUnitAI8.Name = "LbUnitAI8";
            this.LbUnitAI8.Size = new System.Drawing.Size(29, 13);
            this.LbUnitAI8.TabIndex = 31;
            this.LbUnitAI8.Text = "Ohm";
            // 
            // LbUnitAI7
            // 
            this.LbUnitAI7.AutoSize = true;
            this.LbUnitAI7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbUnitAI7.Location = new System.Drawing.Point(115, 144);
            this.LbUnitAI7.Name = "LbUnitAI7";
            this.LbUnitAI7.Size = new System.Drawing.Size(29, 13);
            this.LbUnitAI7.TabIndex = 30;
            this.LbUnitAI7.Text = "Ohm";
            // 
            // LbValueAI8
            // 
            this.LbValueAI8.AutoSize = true;
            this.LbValueAI8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbValueAI8.Location = new System.Drawing.Point(66, 165);
            this.LbValueAI8.Name = "LbValueAI8";
            this.LbValueAI8.Size = new System.Drawing.Size(34, 13);
            this.LbValueAI8.TabIndex = 15;
            this.LbValueAI8.Text = "0,000";
            // 
            // LbValueAI7
            // 
            this.LbValueAI7.AutoSize = true;
            this.LbValueAI7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbValueAI7.Location = new System.Drawing.Point(66, 144);
            this.LbValueAI7.Name = "LbValueAI7";
            this.LbValueAI7.Size = new System.Drawing.Size(34, 13);
            this.LbValueAI7.TabIndex = 14;
            this.LbValueAI7.Text = "0,000";
            // 
            // LbValueAI6
            // 
            this.LbValueAI6.AutoSize = true;
            this.LbValueAI6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbValueAI6.Location = new System.Drawing.Point(66, 123);
            this.LbValueAI6.Name = "LbValueAI6";
            this.LbValueAI6.Size = new System.Drawing.Size(34, 13);
            this.LbValueAI6.TabIndex = 13;
            this.LbValueAI6.Text = "0,000";
            // 
            // LbUnitAI6
            // 
            this.LbUnitAI6.AutoSize = true;
            this.LbUnitAI6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbUnitAI6.Location = new System.Drawing.Point(115, 123);
            this.LbUnitAI6.Name = "LbUnitAI6";
            this.LbUnitAI6.Size = new System.Drawing.Size(29, 13);
            this.LbUnitAI6.TabIndex = 29;
            this.LbUnitAI6.Text = "Ohm";
            // 
            // LbUnitAI5
            // 
            this.LbUnitAI5.AutoSize = true;
            this.LbUnitAI5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbUnitAI5.Location = new System.Drawing.Point(115, 102);
            this.LbUnitAI5.Name = "LbUnitAI5";
            this.LbUnitAI5.Size = new System.Drawing.Size(29, 13);
            this.LbUnitAI5.TabIndex = 28;
            this.LbUnitAI5.Text = "Ohm";
            // 
            // LbUnitAI4
            // 
            this.LbUnitAI4.AutoSize = true;
            this.LbUnitAI4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbUnitAI4.Location = new System.Drawing.Point(115, 81);
            this.LbUnitAI4.Name = "LbUnitAI4";
            this.LbUnitAI4.Size = new System.Drawing.Size(29, 13);
            this.LbUnitAI4.TabIndex = 27;
            this.LbUnitAI4.Text = "Ohm";
            // 
            // LbValueAI5
            // 
            this.LbValueAI5.AutoSize = true;
            this.LbValueAI5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbValueAI5.Location = new System.Drawing.Point(66, 102);
            this.LbValueAI5.Name = "LbValueAI5";
            this.LbValueAI5.Size = new System.Drawing.Size(34, 13);
            this.LbValueAI5.TabIndex = 12;
            this.LbValueAI5.Text = "0,000";
            // 
            // LbUnitAI3
            // 
            this.LbUnitAI3.AutoSize = true;
            this.LbUnitAI3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbUnitAI3.Location = new System.Drawing.Point(115, 60);
            this.LbUnitAI3.Name = "LbUnitAI3";
            this.LbUnitAI3.Size = new System.Drawing.Size(29, 13);
            this.LbUnitAI3.TabIndex = 26;
            this.LbUnitAI3.Text = "Ohm";
            // 
            // LbUnitAI2
            // 
            this.LbUnitAI2.AutoSize = true;
            this.LbUnitAI2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbUnitAI2.Location = new System.Drawing.Point(115, 39);
            this.LbUnitAI2.Name = "LbUnitAI2";
            this.LbUnitAI2.Size = new System.Drawing.Size(29, 13);
            this.LbUnitAI2.TabIndex = 25;
            this.LbUnitAI2.Text = "Ohm";
            // 
            // LbValueAI4
            // 
            this.LbValueAI4.AutoSize = true;
            this.LbValueAI4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbValueAI4.Location = new System.Drawing.Point(66, 81);
            this.LbValueAI4.Name = "LbValueAI4";
            this.LbValueAI4.Size = new System.Drawing.Size(34, 13);
            this.LbValueAI4.TabIndex = 11;
            this.LbValueAI4.Text = "0,000";
            // 
            // LbUnitAI1
            // 
            this.LbUnitAI1.AutoSize = true;
            this.LbUnitAI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbUnitAI1.Location = new System.Drawing.Point(115, 18);
            this.LbUnitAI1.Name = "LbUnitAI1";
            this.LbUnitAI1.Size = new System.Drawing.Size(29, 13);
            this.LbUnitAI1.TabIndex = 24;
            this.LbUnitAI1.Text = "Ohm";
            // 
            // LbValueAI3
            // 
            this.LbValueAI3.AutoSize = true;
            this.LbValueAI3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbValueAI3.Location = new System.Drawing.Point(66, 60);
            this.LbValueAI3.Name = "LbValueAI3";
            this.LbValueAI3.Size = new System.Drawing.Size(34, 13);
            this.LbValueAI3.TabIndex = 10;
            this.LbValueAI3.Text = "0,000";
            // 
            // LbValueAI2
            // 
            this.LbValueAI2.AutoSize = true;
            this.LbValueAI2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbValueAI2.Location = new System.Drawing.Point(66, 39);
            this.LbValueAI2.Name = "LbValueAI2";
            this.LbValueAI2.Size = new System.Drawing.Size(34, 13);
            this.LbValueAI2.TabIndex = 9;
            this.LbValueAI2.Text = "0,000";
            // 
            // ReadingTimer
            // 
            this.ReadingTimer.Enabled = true;
            this.ReadingTimer.Interval = 250;
            this.ReadingTimer.Tick += new System.EventHandler(this.tm_Tick_Tick);
            // 
            // TbInfo
            // 
            this.TbInfo.BackColor = System.Drawing.SystemColors.Window;
            this.TbInfo.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbInfo.Location = new System.Drawing.Point(6, 19);
            this.TbInfo.Multiline = true;
            this.TbInfo.Name = "TbInfo";
            this.TbInfo.Size = new System.Drawing.Size(491, 125);
            this.TbInfo.TabIndex = 31;
            // 
            // GbInitialization
            // 
            this.GbInitialization.Controls.Add(this.ChBInitializationRange0_20mA);
            this.GbInitialization.Controls.Add(this.ChBInitializationRange0_10V);
            this.GbInitialization.Controls.Add(this.ChBInitializationRange0_5000Ohm);
            this.GbInitialization.Controls.Add(this.ChBInitializationRange0_1600Ohm);
            this.GbInitialization.Controls.Add(this.TbInfo);
            this.GbInitialization.Controls.Add(this.BtInitialization);
            this.GbInitialization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.GbInitialization.Location = new System.Drawing.Point(3, 243);
            this.GbInitialization.Name = "GbInitialization";
            this.GbInitialization.Size = new System.Drawing.Size(630, 150);
            this.GbInitialization.TabIndex = 32;
            this.GbInitialization.TabStop = false;
            this.GbInitialization.Text = "Initialization";
            this.GbInitialization.Visible = false;
            // 
            // ChBInitializationRange0_20mA
            // 
            this.ChBInitializationRange0_20mA.AutoSize = true;
            this.ChBInitializationRange0_20mA.Checked = true;
            this.ChBInitializationRange0_20mA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChBInitializationRange0_20mA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ChBInitializationRange0_20mA.Location = new System.Drawing.Point(507, 70);
            this.ChBInitializationRange0_20mA.Name = "ChBInitializationRange0_20mA";
            this.ChBInitializationRange0_20mA.Size = new System.Drawing.Size(100, 17);
            this.ChBInitializationRange0_20mA.TabIndex = 32;
            this.ChBInitializationRange0_20mA.Text = "Range 0-20 mA";
            this.ChBInitializationRange0_20mA.UseVisualStyleBackColor = true;
            // 
            // ChBInitializationRange0_10V
            // 
            this.ChBInitializationRange0_10V.AutoSize = true;
            this.ChBInitializationRange0_10V.Checked = true;
            this.ChBInitializationRange0_10V.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChBInitializationRange0_10V.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ChBInitializationRange0_10V.Location = new System.Drawing.Point(507, 53);
            this.ChBInitializationRange0_10V.Name = "ChBInitializationRange0_10V";
            this.ChBInitializationRange0_10V.Size = new System.Drawing.Size(92, 17);
            this.ChBInitializationRange0_10V.TabIndex = 32;
            this.ChBInitializationRange0_10V.Text = "Range 0-10 V";
            this.ChBInitializationRange0_10V.UseVisualStyleBackColor = true;
            // 
            // ChBInitializationRange0_5000Ohm
            // 
            this.ChBInitializationRange0_5000Ohm.AutoSize = true;
            this.ChBInitializationRange0_5000Ohm.Checked = true;
            this.ChBInitializationRange0_5000Ohm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChBInitializationRange0_5000Ohm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ChBInitializationRange0_5000Ohm.Location = new System.Drawing.Point(507, 36);
            this.ChBInitializationRange0_5000Ohm.Name = "ChBInitializationRange0_5000Ohm";
            this.ChBInitializationRange0_5000Ohm.Size = new System.Drawing.Size(119, 17);
            this.ChBInitializationRange0_5000Ohm.TabIndex = 32;
            this.ChBInitializationRange0_5000Ohm.Text = "Range 0-5000 Ohm";
            this.ChBInitializationRange0_5000Ohm.UseVisualStyleBackColor = true;
            // 
            // ChBInitializationRange0_1600Ohm
            // 
            this.ChBInitializationRange0_1600Ohm.AutoSize = true;
            this.ChBInitializationRange0_1600Ohm.Checked = true;
            this.ChBInitializationRange0_1600Ohm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChBInitializationRange0_1600Ohm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ChBInitializationRange0_1600Ohm.Location = new System.Drawing.Point(507, 19);
            this.ChBInitializationRange0_1600Ohm.Name = "ChBInitializationRange0_1600Ohm";
            this.ChBInitializationRange0_1600Ohm.Size = new System.Drawing.Size(119, 17);
            this.ChBInitializationRange0_1600Ohm.TabIndex = 32;
            this.ChBInitializationRange0_1600Ohm.Text = "Range 0-1600 Ohm";
            this.ChBInitializationRange0_1600Ohm.UseVisualStyleBackColor = true;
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
            this.CbBaudrate.Location = new System.Drawing.Point(75, 102);
            this.CbBaudrate.Name = "CbBaudrate";
            this.CbBaudrate.Size = new System.Drawing.Size(69, 21);
            this.CbBaudrate.TabIndex = 45;
            this.toolTip1.SetToolTip(this.CbBaudrate, "Numbers (1200,2400,4800,9600,19200)");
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
            this.CbNewAddress.Location = new System.Drawing.Point(75, 79);
            this.CbNewAddress.Name = "CbNewAddress";
            this.CbNewAddress.Size = new System.Drawing.Size(69, 21);
            this.CbNewAddress.TabIndex = 46;
            this.CbNewAddress.Text = "1";
            this.toolTip1.SetToolTip(this.CbNewAddress, "Number (1-255)");
            this.CbNewAddress.SelectedIndexChanged += new System.EventHandler(this.CbNewAddress_SelectedIndexChanged);
            this.CbNewAddress.Enter += new System.EventHandler(this.CbNewAddress_Enter);
            this.CbNewAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbNewAddress_KeyDown);
            this.CbNewAddress.Leave += new System.EventHandler(this.CbNewAddress_Leave);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.CbRangeAI1);
            this.groupBox3.Controls.Add(this.CbRangeAI8);
            this.groupBox3.Controls.Add(this.CbRangeAI2);
            this.groupBox3.Controls.Add(this.CbRangeAI3);
            this.groupBox3.Controls.Add(this.CbRangeAI4);
            this.groupBox3.Controls.Add(this.CbRangeAI5);
            this.groupBox3.Controls.Add(this.CbRangeAI6);
            this.groupBox3.Controls.Add(this.CbRangeAI7);
            this.groupBox3.Controls.Add(this.LbHexValueAI1);
            this.groupBox3.Controls.Add(this.LbHexValueAI2);
            this.groupBox3.Controls.Add(this.LbHexValueAI3);
            this.groupBox3.Controls.Add(this.LbHexValueAI4);
            this.groupBox3.Controls.Add(this.LbHexValueAI5);
            this.groupBox3.Controls.Add(this.LbHexValueAI6);
            this.groupBox3.Controls.Add(this.LbHexValueAI8);
            this.groupBox3.Controls.Add(this.LbHexValueAI7);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox3.Location = new System.Drawing.Point(315, 27);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(150, 210);
            this.groupBox3.TabIndex = 42;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Settings";
            // 
            // CbRangeAI1
            // 
            this.CbRangeAI1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbRangeAI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbRangeAI1.FormattingEnabled = true;
            this.CbRangeAI1.Items.AddRange(new object[] {
            "Pt1000/3850",
            "0-10 V",
            "0-1600 Ohm",
            "0-20 mA",
            "0-5000 Ohm"});
            this.CbRangeAI1.Location = new System.Drawing.Point(43, 16);
            this.CbRangeAI1.Name = "CbRangeAI1";
            this.CbRangeAI1.Size = new System.Drawing.Size(89, 21);
            this.CbRangeAI1.TabIndex = 51;
            this.CbRangeAI1.SelectedIndexChanged += new System.EventHandler(this.CbRangeAI1_SelectedIndexChanged);
            // 
            // CbRangeAI8
            // 
            this.CbRangeAI8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbRangeAI8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbRangeAI8.FormattingEnabled = true;
            this.CbRangeAI8.Items.AddRange(new object[] {
            "Pt1000/3850",
            "0-10 V",
            "0-1600 Ohm",
            "0-20 mA",
            "0-5000 Ohm"});
            this.CbRangeAI8.Location = new System.Drawing.Point(43, 163);
            this.CbRangeAI8.Name = "CbRangeAI8";
            this.CbRangeAI8.Size = new System.Drawing.Size(89, 21);
            this.CbRangeAI8.TabIndex = 58;
            this.CbRangeAI8.SelectedIndexChanged += new System.EventHandler(this.CbRangeAI8_SelectedIndexChanged);
            // 
            // CbRangeAI2
            // 
            this.CbRangeAI2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbRangeAI2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbRangeAI2.FormattingEnabled = true;
            this.CbRangeAI2.Items.AddRange(new object[] {
            "Pt1000/3850",
            "0-10 V",
            "0-1600 Ohm",
            "0-20 mA",
            "0-5000 Ohm"});
            this.CbRangeAI2.Location = new System.Drawing.Point(43, 37);
            this.CbRangeAI2.Name = "CbRangeAI2";
            this.CbRangeAI2.Size = new System.Drawing.Size(89, 21);
            this.CbRangeAI2.TabIndex = 52;
            this.CbRangeAI2.SelectedIndexChanged += new System.EventHandler(this.CbRangeAI2_SelectedIndexChanged);
            // 
            // CbRangeAI3
            // 
            this.CbRangeAI3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbRangeAI3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbRangeAI3.FormattingEnabled = true;
            this.CbRangeAI3.Items.AddRange(new object[] {
            "Pt1000/3850",
            "0-10 V",
            "0-1600 Ohm",
            "0-20 mA",
            "0-5000 Ohm"});
            this.CbRangeAI3.Location = new System.Drawing.Point(43, 58);
            this.CbRangeAI3.Name = "CbRangeAI3";
            this.CbRangeAI3.Size = new System.Drawing.Size(89, 21);
            this.CbRangeAI3.TabIndex = 53;
            this.CbRangeAI3.SelectedIndexChanged += new System.EventHandler(this.CbRangeAI3_SelectedIndexChanged);
            // 
            // CbRangeAI4
            // 
            this.CbRangeAI4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbRangeAI4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbRangeAI4.FormattingEnabled = true;
            this.CbRangeAI4.Items.AddRange(new object[] {
            "Pt1000/3850",
            "0-10 V",
            "0-1600 Ohm",
            "0-20 mA",
            "0-5000 Ohm"});
            this.CbRangeAI4.Location = new System.Drawing.Point(43, 79);
            this.CbRangeAI4.Name = "CbRangeAI4";
            this.CbRangeAI4.Size = new System.Drawing.Size(89, 21);
            this.CbRangeAI4.TabIndex = 54;
            this.CbRangeAI4.SelectedIndexChanged += new System.EventHandler(this.CbRangeAI4_SelectedIndexChanged);
            // 
            // CbRangeAI5
            // 
            this.CbRangeAI5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbRangeAI5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbRangeAI5.FormattingEnabled = true;
            this.CbRangeAI5.Items.AddRange(new object[] {
            "Pt1000/3850",
            "0-10 V",
            "0-1600 Ohm",
            "0-20 mA",
            "0-5000 Ohm"});
            this.CbRangeAI5.Location = new System.Drawing.Point(43, 100);
            this.CbRangeAI5.Name = "CbRangeAI5";
            this.CbRangeAI5.Size = new System.Drawing.Size(89, 21);
            this.CbRangeAI5.TabIndex = 55;
            this.CbRangeAI5.SelectedIndexChanged += new System.EventHandler(this.CbRangeAI5_SelectedIndexChanged);
            // 
            // CbRangeAI6
            // 
            this.CbRangeAI6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbRangeAI6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbRangeAI6.FormattingEnabled = true;
            this.CbRangeAI6.Items.AddRange(new object[] {
            "Pt1000/3850",
            "0-10 V",
            "0-1600 Ohm",
            "0-20 mA",
            "0-5000 Ohm"});
            this.CbRangeAI6.Location = new System.Drawing.Point(43, 121);
            this.CbRangeAI6.Name = "CbRangeAI6";
            this.CbRangeAI6.Size = new System.Drawing.Size(89, 21);
            this.CbRangeAI6.TabIndex = 56;
            this.CbRangeAI6.SelectedIndexChanged += new System.EventHandler(this.CbRangeAI6_SelectedIndexChanged);
            // 
            // CbRangeAI7
            // 
            this.CbRangeAI7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbRangeAI7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CbRangeAI7.FormattingEnabled = true;
            this.CbRangeAI7.Items.AddRange(new object[] {
            "Pt1000/3850",
            "0-10 V",
            "0-1600 Ohm",
            "0-20 mA",
            "0-5000 Ohm"});
            this.CbRangeAI7.Location = new System.Drawing.Point(43, 142);
            this.CbRangeAI7.Name = "CbRangeAI7";
            this.CbRangeAI7.Size = new System.Drawing.Size(89, 21);
            this.CbRangeAI7.TabIndex = 57;
            this.CbRangeAI7.SelectedIndexChanged += new System.EventHandler(this.CbRangeAI7_SelectedIndexChanged);
            // 
            // LbHexValueAI1
            // 
            this.LbHexValueAI1.AutoSize = true;
            this.LbHexValueAI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbHexValueAI1.Location = new System.Drawing.Point(6, 18);
            this.LbHexValueAI1.Name = "LbHexValueAI1";
            this.LbHexValueAI1.Size = new System.Drawing.Size(31, 13);
            this.LbHexValueAI1.TabIndex = 43;
            this.LbHexValueAI1.Text = "FFFF";
            // 
            // LbHexValueAI2
            // 
            this.LbHexValueAI2.AutoSize = true;
            this.LbHexValueAI2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbHexValueAI2.Location = new System.Drawing.Point(6, 40);
            this.LbHexValueAI2.Name = "LbHexValueAI2";
            this.LbHexValueAI2.Size = new System.Drawing.Size(31, 13);
            this.LbHexValueAI2.TabIndex = 44;
            this.LbHexValueAI2.Text = "FFFF";
            // 
            // LbHexValueAI3
            // 
            this.LbHexValueAI3.AutoSize = true;
            this.LbHexValueAI3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbHexValueAI3.Location = new System.Drawing.Point(6, 61);
            this.LbHexValueAI3.Name = "LbHexValueAI3";
            this.LbHexValueAI3.Size = new System.Drawing.Size(31, 13);
            this.LbHexValueAI3.TabIndex = 45;
            this.LbHexValueAI3.Text = "FFFF";
            // 
            // LbHexValueAI4
            // 
            this.LbHexValueAI4.AutoSize = true;
            this.LbHexValueAI4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbHexValueAI4.Location = new System.Drawing.Point(6, 82);
            this.LbHexValueAI4.Name = "LbHexValueAI4";
            this.LbHexValueAI4.Size = new System.Drawing.Size(31, 13);
            this.LbHexValueAI4.TabIndex = 46;
            this.LbHexValueAI4.Text = "FFFF";
            // 
            // LbHexValueAI5
            // 
            this.LbHexValueAI5.AutoSize = true;
            this.LbHexValueAI5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbHexValueAI5.Location = new System.Drawing.Point(6, 103);
            this.LbHexValueAI5.Name = "LbHexValueAI5";
            this.LbHexValueAI5.Size = new System.Drawing.Size(31, 13);
            this.LbHexValueAI5.TabIndex = 47;
            this.LbHexValueAI5.Text = "FFFF";
            // 
            // LbHexValueAI6
            // 
            this.LbHexValueAI6.AutoSize = true;
            this.LbHexValueAI6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbHexValueAI6.Location = new System.Drawing.Point(6, 124);
            this.LbHexValueAI6.Name = "LbHexValueAI6";
            this.LbHexValueAI6.Size = new System.Drawing.Size(31, 13);
            this.LbHexValueAI6.TabIndex = 48;
            this.LbHexValueAI6.Text = "FFFF";
            // 
            // LbHexValueAI8
            // 
            this.LbHexValueAI8.AutoSize = true;
            this.LbHexValueAI8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbHexValueAI8.Location = new System.Drawing.Point(6, 166);
            this.LbHexValueAI8.Name = "LbHexValueAI8";
            this.LbHexValueAI8.Size = new System.Drawing.Size(31, 13);
            this.LbHexValueAI8.TabIndex = 50;
            this.LbHexValueAI8.Text = "FFFF";
            // 
            // LbHexValueAI7
            // 
            this.LbHexValueAI7.AutoSize = true;
            this.LbHexValueAI7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbHexValueAI7.Location = new System.Drawing.Point(6, 145);
            this.LbHexValueAI7.Name = "LbHexValueAI7";
            this.LbHexValueAI7.Size = new System.Drawing.Size(31, 13);
            this.LbHexValueAI7.TabIndex = 49;
            this.LbHexValueAI7.Text = "FFFF";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.TbFirmwareHex);
            this.groupBox4.Controls.Add(this.TbAddress);
            this.groupBox4.Controls.Add(this.TbModulHexa);
            this.groupBox4.Controls.Add(this.BtWriteAllToEeprom);
            this.groupBox4.Controls.Add(this.CbBaudrate);
            this.groupBox4.Controls.Add(this.CbNewAddress);
            this.groupBox4.Controls.Add(this.LbModul);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.LbFirmware);
            this.groupBox4.Controls.Add(this.LbBaudrate);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox4.Location = new System.Drawing.Point(3, 27);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(150, 210);
            this.groupBox4.TabIndex = 45;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Settings";
            // 
            // TbFirmwareHex
            // 
            this.TbFirmwareHex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbFirmwareHex.Location = new System.Drawing.Point(75, 37);
            this.TbFirmwareHex.Name = "TbFirmwareHex";
            this.TbFirmwareHex.ReadOnly = true;
            this.TbFirmwareHex.Size = new System.Drawing.Size(69, 20);
            this.TbFirmwareHex.TabIndex = 57;
            // 
            // TbAddress
            // 
            this.TbAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbAddress.Location = new System.Drawing.Point(75, 58);
            this.TbAddress.Name = "TbAddress";
            this.TbAddress.ReadOnly = true;
            this.TbAddress.Size = new System.Drawing.Size(69, 20);
            this.TbAddress.TabIndex = 58;
            // 
            // TbModulHexa
            // 
            this.TbModulHexa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.TbModulHexa.Location = new System.Drawing.Point(75, 16);
            this.TbModulHexa.Name = "TbModulHexa";
            this.TbModulHexa.ReadOnly = true;
            this.TbModulHexa.Size = new System.Drawing.Size(69, 20);
            this.TbModulHexa.TabIndex = 56;
            // 
            // BtWriteAllToEeprom
            // 
            this.BtWriteAllToEeprom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.BtWriteAllToEeprom.Image = ((System.Drawing.Image)(resources.GetObject("BtWriteAllToEeprom.Image")));
            this.BtWriteAllToEeprom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtWriteAllToEeprom.Location = new System.Drawing.Point(8, 126);
            this.BtWriteAllToEeprom.Name = "BtWriteAllToEeprom";
            this.BtWriteAllToEeprom.Size = new System.Drawing.Size(136, 23);
            this.BtWriteAllToEeprom.TabIndex = 48;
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
            this.LbModul.Location = new System.Drawing.Point(5, 19);
            this.LbModul.Name = "LbModul";
            this.LbModul.Size = new System.Drawing.Size(45, 13);
            this.LbModul.TabIndex = 47;
            this.LbModul.Text = "Modul:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(5, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 52;
            this.label4.Text = "Address:";
            // 
            // LbFirmware
            // 
            this.LbFirmware.AutoSize = true;
            this.LbFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbFirmware.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LbFirmware.Location = new System.Drawing.Point(5, 40);
            this.LbFirmware.Name = "LbFirmware";
            this.LbFirmware.Size = new System.Drawing.Size(52, 13);
            this.LbFirmware.TabIndex = 49;
            this.LbFirmware.Text = "Firmware:";
            // 
            // LbBaudrate
            // 
            this.LbBaudrate.AutoSize = true;
            this.LbBaudrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LbBaudrate.Location = new System.Drawing.Point(5, 105);
            this.LbBaudrate.Name = "LbBaudrate";
            this.LbBaudrate.Size = new System.Drawing.Size(53, 13);
            this.LbBaudrate.TabIndex = 43;
            this.LbBaudrate.Text = "Baudrate:";
            this.LbBaudrate.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.Location = new System.Drawing.Point(5, 82);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 13);
            this.label9.TabIndex = 44;
            this.label9.Text = "New address:";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(644, 25);
            this.menuStrip1.TabIndex = 144;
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
            this.toolStripStatusEEPROMWRITE,
            this.toolStripProgressBar1,
            this.toolStripStatusINIT,
            this.toolStripStatusUPTIME});
            this.statusStrip1.Location = new System.Drawing.Point(0, 403);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(644, 25);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 145;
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
            this.toolStripProgressBar1.Maximum = 20;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 19);
            this.toolStripProgressBar1.Visible = false;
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
            // toolStripStatusEEPROMWRITE
            // 
            this.toolStripStatusEEPROMWRITE.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusEEPROMWRITE.Image")));
            this.toolStripStatusEEPROMWRITE.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripStatusEEPROMWRITE.Name = "toolStripStatusEEPROMWRITE";
            this.toolStripStatusEEPROMWRITE.Size = new System.Drawing.Size(112, 20);
            this.toolStripStatusEEPROMWRITE.Text = "Eeprom writes";
            this.toolStripStatusEEPROMWRITE.ToolTipText = "Eeprom writes";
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
            // Form560
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 428);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.GbInitialization);
            this.Controls.Add(this.groupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(320, 280);
            this.Name = "Form560";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "M560 (?)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form560_FormClosed);
            this.Load += new System.EventHandler(this.Form560_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form560_KeyDown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).EndInit();
            this.GbInitialization.ResumeLayout(false);
            this.GbInitialization.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button BtInitialization;
        /// <summary>
        /// The port name set in the designer is only a default. The calibrator scans replace it
        /// with each name from the ports list.
        /// </summary>
        private System.IO.Ports.SerialPort CalibratorSerialPort;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label LbValueAI7;
        private System.Windows.Forms.Label LbValueAI6;
        private System.Windows.Forms.Label LbValueAI5;
        private System.Windows.Forms.Label LbValueAI4;
        private System.Windows.Forms.Label LbValueAI3;
        private System.Windows.Forms.Label LbValueAI2;
        private System.Windows.Forms.Label LbValueAI1;
        private System.Windows.Forms.Label LbValueAI8;
        /// <summary>
        /// The polling timer that drives tm_Tick_Tick. Long operations disable it and turn it back
        /// on when they finish.
        /// </summary>
        private System.Windows.Forms.Timer ReadingTimer;
        private System.Windows.Forms.Label LbUnitAI8;
        private System.Windows.Forms.Label LbUnitAI7;
        private System.Windows.Forms.Label LbUnitAI6;
        private System.Windows.Forms.Label LbUnitAI5;
        private System.Windows.Forms.Label LbUnitAI4;
        private System.Windows.Forms.Label LbUnitAI3;
        private System.Windows.Forms.Label LbUnitAI2;
        private System.Windows.Forms.Label LbUnitAI1;
        /// <summary>
        /// Log of the initialization and calibration steps. Every step appends one line ending in
        /// CR LF.
        /// </summary>
        private System.Windows.Forms.TextBox TbInfo;
        /// <summary>
        /// Visible only at access level 1 and disabled for addresses above 1. It holds the four
        /// range checkboxes and the start button.
        /// </summary>
        private System.Windows.Forms.GroupBox GbInitialization;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// The item order defines the range codes: index + 1 is the 4-bit code written to the
        /// module, so reordering the items changes what is sent.
        /// </summary>
        private System.Windows.Forms.ComboBox CbRangeAI1;
        private System.Windows.Forms.ComboBox CbRangeAI8;
        private System.Windows.Forms.ComboBox CbRangeAI2;
        private System.Windows.Forms.ComboBox CbRangeAI3;
        private System.Windows.Forms.ComboBox CbRangeAI4;
        private System.Windows.Forms.ComboBox CbRangeAI5;
        private System.Windows.Forms.ComboBox CbRangeAI6;
        private System.Windows.Forms.ComboBox CbRangeAI7;
        private System.Windows.Forms.Label LbHexValueAI1;
        private System.Windows.Forms.Label LbHexValueAI2;
        private System.Windows.Forms.Label LbHexValueAI3;
        private System.Windows.Forms.Label LbHexValueAI4;
        private System.Windows.Forms.Label LbHexValueAI5;
        private System.Windows.Forms.Label LbHexValueAI6;
        private System.Windows.Forms.Label LbHexValueAI8;
        private System.Windows.Forms.Label LbHexValueAI7;
        /// <summary>
        /// Each checked box adds one range to the calibration run, in the fixed order 1600 Ohm,
        /// 5000 Ohm, 10 V, 20 mA.
        /// </summary>
        private System.Windows.Forms.CheckBox ChBInitializationRange0_1600Ohm;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button BtWriteAllToEeprom;
        private System.Windows.Forms.Label LbModul;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label LbFirmware;
        private System.Windows.Forms.Label LbBaudrate;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Item texts must match the strings in readbaudrate and CbBaudrate_SelectedIndexChanged
        /// exactly, or codes are neither shown nor sent.
        /// </summary>
        private System.Windows.Forms.ComboBox CbBaudrate;
        /// <summary>
        /// Editable, so any typed text goes through the range check in the Enter, KeyDown, Leave
        /// and selection handlers.
        /// </summary>
        private System.Windows.Forms.ComboBox CbNewAddress;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writeAllToEepromToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createRegisterFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openSettingFileToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// Shows Connected or Disconnected from the cached error flag on every tick.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusSTATUS;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        /// <summary>
        /// Visible while bit 8 of the cached register 3 value is set.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusINIT;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label LbAnalogInput4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label LbAnalogInput3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label LbAnalogInput2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LbAnalogInput1;
        /// <summary>
        /// Shares its position with PbMaxSize. The click handlers swap their visibility.
        /// </summary>
        private System.Windows.Forms.PictureBox PbMinSize;
        private System.Windows.Forms.PictureBox PbMaxSize;
        private System.Windows.Forms.TextBox TbFirmwareHex;
        private System.Windows.Forms.TextBox TbAddress;
        private System.Windows.Forms.TextBox TbModulHexa;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        /// <summary>
        /// Shows register 18 and register 19 separated by a slash.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusEEPROMWRITE;
        /// <summary>
        /// Shows the 32-bit uptime assembled from registers 16 and 17.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusUPTIME;
        private System.Windows.Forms.CheckBox ChBInitializationRange0_10V;
        private System.Windows.Forms.CheckBox ChBInitializationRange0_20mA;
        private System.Windows.Forms.CheckBox ChBInitializationRange0_5000Ohm;
    }
}
