/*
 * Edits and calibrates one Modbus station on a configured channel. It reads identification,
 * address, baud code and four analog-output setpoints from holding registers, lets the user change
 * them, and commits them by setting an EEPROM-write bit. It can also run an initialization
 * followed by closed-loop calibration against a calibrator on a serial port. Every device access
 * first calls CreateAndRegisterVariables100, which rebuilds the variables for one register range,
 * and then UpdateItem or WriteItem; SetMaskValue builds a read-modify-write on top of that. Load
 * sets the station number, reads everything with writes held off by allowwrite, adds a summary row
 * and starts a timer that copies cached register values into that row; closing stops the timer and
 * removes the row and the station's block.
 */
using System;
using System.Threading;
using System.IO.Ports;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;

using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;

namespace Caldelio
{
    public partial class Form620 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Write-side variable of the current register range. Every CreateAndRegisterVariables100
        /// call rebuilds it with the same Modbus address object as m100Variables[0], so a value
        /// stored here is written by WriteItem to that range's first register.
        /// </summary>
        private Int64CommunicationVariable mStatus;
        /// <summary>
        /// Read-side variables of the latest registered range, one per register; after an
        /// UpdateItem on mStatusItem, index i holds register start+i.
        /// </summary>
        private Int64CommunicationVariable[] m100Variables;
        /// <summary>
        /// Updater item wrapping mStatus. It is the only item ever passed to UpdateItem and
        /// WriteItem, so each read or write is one telegram for the whole range.
        /// </summary>
        private UpdaterItem mStatusItem;
        private FormTransferChannel frmTransfer;      
        /// <summary>
        /// Modbus driver bound to this channel's serial or TCP channel by
        /// CreateAndOpenChannelAndDriver and reused for every range the form registers.
        /// </summary>
        private ModbusUpdateDriver mDriver;
        /// <summary>
        /// Quality attributes of the last read, shared by SetMaskValue, readbaudrate,
        /// readnastaveni, writealltoeeprom and BtInitialization_Click; SetMaskValue passes them
        /// back unchanged when it stores the new value.
        /// </summary>
        private RuntimeValueAttributes attributes;
        
        /// <summary>
        /// Held false while readsettings fills the controls and while CbSetAll copies text into the
        /// four boxes, so the SelectedIndexChanged handlers of the baud and output combos do not
        /// write those programmatic changes back to the device.
        /// </summary>
        private bool allowwrite;
        
        /// <summary>
        /// realadresamodulu620 is the station number taken from FormTransferChannel.adress and used
        /// for every telegram; readadresamodulu620 is the low byte of register 3 as read back,
        /// which differs from it once a new address has been written but not yet taken into use.
        /// </summary>
        private int realadresamodulu620, readadresamodulu620;
        /// <summary>
        /// Frame border width added to every fixed window size in readusermode and the two resize
        /// handlers.
        /// </summary>
        private int bordersize;
        private int channel;
        /// <summary>
        /// Baud code kept in the high byte of register 3: codes 10 to 17 stand for 1200 up to
        /// 115200.
        /// </summary>
        private int br;
        /// <summary>
        /// Scratch value shared by SetMaskValue and the output handlers; the handlers set it inside
        /// lock (this), and SetMaskValue then overwrites it with the register's current value.
        /// </summary>
        private Int64 longvalue;
        /// <summary>
        /// Address text accepted last; put back into CbNewAddress whenever new input is rejected.
        /// </summary>
        private string lastvalue;
        /// <summary>
        /// Calibration loop state, static and so shared by every open Form620: registr is the trim
        /// value being written, oldregistr the one before it and x the last step.
        /// </summary>
        public static int registr, oldregistr, x;
        /// <summary>
        /// Last accepted setpoint text per output, restored when a new entry is rejected; the Click
        /// handlers also capture the current text before the user edits it.
        /// </summary>
        public string AO1, AO2, AO3, AO4;
        /// <summary>
        /// Raw reply line from the calibrator's MEAS? query.
        /// </summary>
        private string inputproud;
        /// <summary>
        /// Current in mA parsed from inputproud, compared against the 4 and 20 mA targets.
        /// </summary>
        private double zmerenyproud;
        private string sign = String.Format("{0:F1}", 1).Substring(1, 1);
         
        
        /// <summary>
        /// Takes the channel index from the static FormTransferChannel.kanal and builds the driver.
        /// The station number is only set in Form620_Load, so no device access happens before Load.
        /// </summary>
        public Form620(FormTransferChannel frmTransfer)
        {
            channel = FormTransferChannel.kanal;
            this.frmTransfer = frmTransfer;
            InitializeComponent();
            CreateAndOpenChannelAndDriver();
        }

        #region Functions
        /// <summary>
        /// Read-modify-write of one holding register: it registers the single register at adress,
        /// reads it, keeps the bits outside mask, ORs in setvalue and writes the result back
        /// through mStatus. Example: mask 0xFF, register 3 holding 0x0D05 and setvalue 7 give
        /// 0x0D07, so the baud code in the high byte survives an address change. Mask 0xFFFF
        /// replaces the whole register, and mask 0 writes the current value back unchanged. Every
        /// caller passes a setvalue that fits inside its mask.
        /// </summary>
        private void SetMaskValue(Int64 mask, ushort setvalue, int adress)
        {
            CreateAndRegisterVariables100(adress, 1);   // IS NECESSARY BECAUSE MODBUS DRIVER UPDATE ALL INPUTS BY ONE TELEGRAM !!!
            mDriver.UpdateItem(mStatusItem);
            longvalue = m100Variables[0].GetInt64(ValueSelection.Current, out attributes);
            // When the read is flagged bad the write is skipped, so no stale value is merged into
            // the register; the caller gets no result back and carries on.
            if ((attributes.Quality & ValueQuality.Bad) == ValueQuality.Bad)
            {
                const string caption = "Set error!";
                const string messageBoxText = "Set error!";
                MessageBoxButtons button = MessageBoxButtons.OK;
                MessageBox.Show(messageBoxText, caption, button);
            }
            else
            {
                // Clearing with ~mask removes exactly the bits being replaced; without it the old
                // and new bits would mix, so 0x05 | 0x03 would give 0x07 instead of 0x03.
                longvalue &= ~mask;                    // Clear mask 
                longvalue |= setvalue;
                // The value goes into mStatus rather than m100Variables[0] because mStatusItem is
                // what WriteItem sends; both carry the same address.
                mStatus.SetInt64Value(ValueSelection.Free, longvalue, attributes);
                mDriver.WriteItem(mStatusItem);
            }
        }

        /// <summary>
        /// Chooses the channel object by the type text in COMCHANNEL[channel, 0]: "Serial" uses the
        /// serial channel, while "TCP Gate" and "TCP" both use the TCP channel, each indexed by
        /// channel. The parameter line after the three checks needs mDriver, so the entry must be
        /// one of these three strings. InitDriver runs once here.
        /// </summary>
        private void CreateAndOpenChannelAndDriver()
        {
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "Serial")
            {   // Modbus driver via SerialChannel
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[channel];
                mDriver.InitDriver(null);
            }
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP Gate")
            {   // Modbus driver via TcpUpdateChannel
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP")
            {   // Modbus driver via TcpUpdateChannel
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }

            (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(FormTransferChannel.timeout);
        }

        /// <summary>
        /// Replaces m100Variables, mStatus and mStatusItem with variables for length consecutive
        /// holding registers from startadress on station realadresamodulu620, all read as unsigned
        /// 16-bit with function 03 and written with function 16, and registers them with the
        /// driver. Example: (2, 2) reads registers 2..3 into index 0 and register 3 into index 1.
        /// Every read or write method calls this first, because the fields only ever describe the
        /// last range.
        /// </summary>
        private void CreateAndRegisterVariables100(int startadress, int length)
        {
// use the same driver for more devices, dont need create, open and close channel for each device
// There must be defined until 125 Analog Input, 125 Analog Output, 125 Binary Inputs and Binary Outputs. UPDATER WORKS IN 125 BLOCKS!
// Can be separated!

            m100Variables = new Int64CommunicationVariable[length];
            UpdaterItemsList mUpdaterItemsDefinition = new UpdaterItemsList();
            for (int i = 0; i < length; i++)
            {
                // mStatus is created once per call, alongside the first register, and gets that
                // register's address.
                if (i == 0)
                {
                    mStatus = new Int64CommunicationVariable("M200 Stavy", "" , ValueAccess.ReadWrite, 0, Guid.Empty);
                }
                m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "" , ValueAccess.ReadWrite, 0, Guid.Empty);
                ModbusHWAddress mAddress = new ModbusHWAddress();
                // Station number for every telegram; Convert.ToByte throws for values above 255.
                mAddress.StationNumber = Convert.ToByte(realadresamodulu620);
                mAddress.AnalogType = AnalogType.UI16;
                mAddress.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;     //03 - Holding
                // Each later variable starts one register further on and reads the rest of the
                // range.
                mAddress.ReadStartingAddress = startadress + i;
                mAddress.ReadQuantityInputs = length - i;
                // Writes always start at the first register of the range, whichever variable is
                // written.
                mAddress.WriteStartingAddress = startadress;
                mAddress.WriteFunctionCode = FunctionCode.WriteMultipleRegisters;  //16  - 0x10 - Write Multiple Registers
                if (i == 0)
                {
                    mStatus.CommunicationParameters = mAddress;
                    mStatusItem = new UpdaterItem(mStatus);
                    mUpdaterItemsDefinition.Add(mStatusItem);
                }
                m100Variables[i].CommunicationParameters = mAddress;
                UpdaterItem mUpdaterItem = new UpdaterItem(m100Variables[i]);
                mUpdaterItemsDefinition.Add(mUpdaterItem);
            }
            // Registration runs after the whole list is built, so every variable of the range is
            // known to the driver before the first UpdateItem.
            mDriver.RegisterData(mUpdaterItemsDefinition);
        }

        /// <summary>
        /// Reads all device values into the controls in a fixed order: firmware (register 1),
        /// module (0), init flag and address (2 and 3), baud code (3), layout by user mode, then
        /// setpoints (6..9). allowwrite stays false throughout so setting combo text does not cause
        /// writes; it becomes true only at the end, so an exception in any read leaves writes
        /// disabled.
        /// </summary>
        private void readsettings()
        {
            allowwrite = false;
            readfirmware();
            readmodule();
            readaddress();
            readbaudrate();
            readusermode();
            readnastaveni();
            // Initialization is offered only for station 1; at any higher station number the group
            // is disabled.
            if (realadresamodulu620 > 1)
            {
//           Disable init if adress is bigger then 1!!!
                GbInitialization.Enabled = false;
            }
            allowwrite = true;
        }

        /// <summary>
        /// Shows register 1 as decimal and hex, for example 259 as "259 (103)"; on a bad-quality
        /// read the box shows an error text instead.
        /// </summary>
        private void readfirmware()
        {
            CreateAndRegisterVariables100(1, 1);   // IS NECESSARY BECAUSE MODBUS DRIVER UPDATE ALL INPUTS BY ONE TELEGRAM !!!
            mDriver.UpdateItem(mStatusItem);
            mDriver.UpdateItem(mStatusItem);       // Two times read because debuger (ATC)
            RuntimeValueAttributes attributes;
            var longvalue = m100Variables[0].GetInt64(ValueSelection.Current, out attributes);
            LbFirmware.Text = "Firmware: ";
            // On a failed read no value is shown.
            if ((attributes.Quality & ValueQuality.Bad) == ValueQuality.Bad)
            {
                TbFirmwareHex.Text = "Read error!";
                return;
            }
            TbFirmwareHex.Text = Convert.ToString(longvalue) + " (" + $"{longvalue:X}" + ")";
        }
        
        /// <summary>
        /// Reads register 0 and shows it as decimal and hex. Only the value 98 sets the module
        /// label to M620 with a neutral background; any other value turns the box red and leaves
        /// the label as it was. Read quality is not checked in this method.
        /// </summary>
        private void readmodule()
        {
            CreateAndRegisterVariables100(0, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            var longvalue = m100Variables[0].GetInt64(ValueSelection.Current, out attributes);
            if (longvalue == 98)
            {
                LbModul.Text = "M620";
                TbModulHexa.Text = Convert.ToString(longvalue) + " (" + $"{longvalue:X}" + ")";

                TbModulHexa.BackColor = SystemColors.Control;
            }
            else
            {
                TbModulHexa.Text = Convert.ToString(longvalue) + " (" + $"{longvalue:X}" + ")";

                TbModulHexa.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Reads registers 2 and 3 in one telegram: bit 0x100 of register 2 marks init mode, and
        /// the low byte of register 3 is the stored address, so 0x0D05 gives address 5. In init
        /// mode the box turns yellow; otherwise it turns red when the stored address differs from
        /// the station number this form talks to. The window title always shows the station number,
        /// and the new-address box is filled with the stored address.
        /// </summary>
        private void readaddress()
        {
            CreateAndRegisterVariables100(2, 2);
            mDriver.UpdateItem(mStatusItem);        
            RuntimeValueAttributes attributes;
            var longvalueinit = m100Variables[0].GetInt64(ValueSelection.Current, out attributes);      //2 Init
            var longvalue = m100Variables[1].GetInt64(ValueSelection.Current, out attributes);          //3 address
            readadresamodulu620 = Convert.ToInt32(longvalue & 0x00FF);

            if ((longvalueinit & 0x100) > 0)
            {
                TbAddress.Text = Convert.ToString(readadresamodulu620) + " (" + "INIT" + ")";
                TbAddress.BackColor = Color.Yellow;
            }
            else
            {
                TbAddress.Text = Convert.ToString(readadresamodulu620);
                TbAddress.BackColor = SystemColors.Control;

                if (readadresamodulu620 != realadresamodulu620)
                {
                    TbAddress.BackColor = Color.Red;
                }
            }

            Text = "M620 (" + Convert.ToString(realadresamodulu620) + ")";
            CbNewAddress.Text = Convert.ToString(readadresamodulu620);
        }

        /// <summary>
        /// Decodes the high byte of register 3: codes 10 to 17 select 1200 to 115200 in the combo,
        /// and any other code leaves the previous selection and turns the combo red. It stores into
        /// the fields longvalue, attributes and br, so br holds the device code until the user
        /// picks a rate.
        /// </summary>
        private void readbaudrate()
        {
            CreateAndRegisterVariables100(3, 1);
            mDriver.UpdateItem(mStatusItem);

            CbBaudrate.BackColor = SystemColors.Window;
            longvalue = m100Variables[0].GetInt64(ValueSelection.Current, out attributes);
            // Example: 0x0E05 & 0xFF00 = 0x0E00, and shifting right by 8 gives 14, shown as 19200.
            br = Convert.ToInt16((longvalue & 0xFF00) >> 8);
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
                CbBaudrate.BackColor = Color.Red;
        }

        /// <summary>
        /// Sizes the fixed window and shows controls by Galsavel.FormMain.heslo: 0 gives the small
        /// 320x300 view without baud, initialization, resize icons or set-all; 1 gives the full
        /// 630x425 view with everything; 2 gives the small view with baud and resize icons but no
        /// initialization or set-all. Any other value changes nothing. Minimum and maximum equal
        /// the size, so the window cannot be resized by dragging.
        /// </summary>
        private void readusermode()
        {
            if (Galsavel.FormMain.heslo == 0)
            {
                MinimumSize = new Size(320 + bordersize, 300 + bordersize);
                MaximumSize = new Size(320 + bordersize, 300 + bordersize);
                Size = new Size(320 + bordersize, 300 + bordersize);

                LbBaudrate.Visible = false;
                CbBaudrate.Visible = false;
                GbInitialization.Visible = false;

                PbMinSize.Visible = false;
                PbMaxSize.Visible = false;

                PanelSetAll.Visible = false;
            }

            if (Galsavel.FormMain.heslo == 1)
            {
                MinimumSize = new Size(630 + bordersize, 425 + bordersize);
                MaximumSize = new Size(630 + bordersize, 425 + bordersize);
                Size = new Size(630 + bordersize, 425 + bordersize);

                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                GbInitialization.Visible = true;

                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;

                PanelSetAll.Visible = true;
            }

            if (Galsavel.FormMain.heslo == 2)
            {
                MinimumSize = new Size(320 + bordersize, 300 + bordersize);
                MaximumSize = new Size(320 + bordersize, 300 + bordersize);
                Size = new Size(320 + bordersize, 300 + bordersize);

                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;

                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;

                GbInitialization.Visible = false;
                PanelSetAll.Visible = false;
            }
        }

        /// <summary>
        /// Reads registers 6..13 in one telegram and shows the first four as mA setpoints, using mA
        /// = raw / 1024 + 4 (0.0009765625 is 1/1024). Example: raw 8192 gives 8 + 4 = 12.00, raw 0
        /// gives 4.00 and raw 16384 gives 20.00. F2 formatting uses the current culture, so the
        /// separator matches sign.
        /// </summary>
        private void readnastaveni()
        {
            CreateAndRegisterVariables100(6, 8);
            mDriver.UpdateItem(mStatusItem);
            long longvalue = m100Variables[0].GetInt64(ValueSelection.Current, out attributes);//6 -0
            CbSetAO1.Text = string.Format ("{0:F2}",((( longvalue) * (0.0009765625)) + 4));
            longvalue = m100Variables[1].GetInt64(ValueSelection.Current, out attributes);//7 -1
            CbSetAO2.Text = string.Format("{0:F2}", (((longvalue) * (0.0009765625)) + 4));
            longvalue = m100Variables[2].GetInt64(ValueSelection.Current, out attributes);//8 -2
            CbSetAO3.Text = string.Format("{0:F2}", (((longvalue) * (0.0009765625)) + 4)); 
            longvalue = m100Variables[3].GetInt64(ValueSelection.Current, out attributes);//9 -3
            CbSetAO4.Text = string.Format("{0:F2}", (((longvalue) * (0.0009765625)) + 4));
        }

        /// <summary>
        /// Commits the settings: stops polling, sets bit 0 of register 2 and, unless mStatus then
        /// reports bad quality, writes register 3 back unchanged with mask 0 before telling the
        /// user that a reboot applies a new address and baud rate. The timer is restarted on both
        /// exits.
        /// </summary>
        private void writealltoeeprom()
        {
            // With the timer off, no tick runs while the modal message boxes are open.
            ReadingTimer.Enabled = false;
            // Mask 0x01 changes only bit 0 of register 2; the init flags and other bits are kept.
            SetMaskValue(0x01, 1, 2);      //2
            mStatus.GetInt64(ValueSelection.Current, out attributes);
            if ((attributes.Quality & ValueQuality.Bad) == ValueQuality.Bad)
            {
                ReadingTimer.Enabled = true;
                return;
            }
            // Mask 0 with value 0 writes register 3 back exactly as it was read.
            SetMaskValue(0x00, 0, 3);      //3
            const string caption = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
            const string messageBoxText = "Writing to EEPROM finished";
            MessageBoxButtons button = MessageBoxButtons.OK;
            MessageBox.Show(caption, messageBoxText, button);
            ReadingTimer.Enabled = true;
        }

        #endregion

        #region Process forms
        /// <summary>
        /// Order matters here: bordersize is needed by readusermode inside readsettings, and the
        /// station number must be set before the first CreateAndRegisterVariables100.
        /// createresumedata adds the summary row before the timer starts filling it.
        /// </summary>
        private void Form620_Load(object sender, EventArgs e)
        {
            bordersize = SystemInformation.FrameBorderSize.Width;
            realadresamodulu620 = FormTransferChannel.adress;
            readsettings();
            createresumedata();
            // Polling starts only after the first full read of the device.
            ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// Stops polling, then drops this station's block from the transfer form and its row from
        /// FormResume; a Popis.Update after that finds no row and changes nothing.
        /// </summary>
        private void Form620_FormClosed(object sender, FormClosedEventArgs e)
        {
            ReadingTimer.Enabled = false;
            frmTransfer.BlockRemove(realadresamodulu620);
            Popis programpopis = new Popis();
            programpopis.Remove(channel, realadresamodulu620);
        }

        /// <summary>
        /// KeyPreview is set on the form, so F5 (re-read) and F8 (commit to EEPROM) work whichever
        /// control has focus.
        /// </summary>
        private void Form620_KeyDown(object sender, KeyEventArgs e)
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
        #endregion
        
        #region Checkbox Form110
        /// <summary>
        /// Writes a picked address into the low byte of register 3, keeping the baud code in the
        /// high byte. The accepted range is 1..255; the two comparisons can never both be true, so
        /// the XOR acts as an OR. Examples: 0 and 256 are rejected by the test, while "abc" or
        /// 40000 (beyond Int16) throw, and each case restores lastvalue.
        /// </summary>
        private void CbNewadress_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt16(CbNewAddress.Text) > 255 ^ Convert.ToInt16(CbNewAddress.Text) <= 0)
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    ushort setvalue = (ushort)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(0xFF, setvalue, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }

        /// <summary>
        /// Remembers the text on entering, so a rejected edit falls back to what was shown before.
        /// </summary>
        private void CbNewadress_Enter(object sender, EventArgs e)
        {
            lastvalue = CbNewAddress.Text;
        }

        /// <summary>
        /// Same check and write as on selection, triggered by Return; the Leave handler then sends
        /// the value again when focus moves on.
        /// </summary>
        private void CbNewadress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)   // KeyCode...Enter is 13 - works on field change
            {
                try                                            //if was problem
                {                                                 //can't convert ""
                    if (Convert.ToInt16(CbNewAddress.Text) > 255 ^ Convert.ToInt16(CbNewAddress.Text) <= 0)
                    {
                        CbNewAddress.Text = lastvalue;
                    }
                    else   // new setting
                    {
                        ushort setvalue = (ushort)Convert.ToInt16(CbNewAddress.Text);
                        SetMaskValue(0xFF, setvalue, 3);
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
        /// Checks and writes on every focus loss, even when the text did not change.
        /// </summary>
        private void CbNewadress_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt16(CbNewAddress.Text) > 255 ^ Convert.ToInt16(CbNewAddress.Text) <= 0)
                {
                    CbNewAddress.Text = lastvalue;
                }
                else                        // new setting
                {
                    ushort setvalue = (ushort)Convert.ToInt16(CbNewAddress.Text);
                    SetMaskValue(0xFF, setvalue, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }
        #endregion
       
        #region Functionality
        /// <summary>
        /// Adds this station's summary table to FormResume. Row 0 holds channel, station number,
        /// module name and output count, row 1 the labels AO1..AO4, and row 2 the current mA
        /// values, which ReadingTimer_Tick fills through Popis.Update. Each open form adds its own
        /// entry, and FormClosed removes it by channel and station.
        /// </summary>
        private void createresumedata()
        {
            var resume = new string[3, 4];
            resume[0, 0] = channel.ToString();
            resume[0, 1] = realadresamodulu620.ToString();
            resume[0, 2] = "M620";
            resume[0, 3] = "4";
            for (int i = 0; i < 4; i++)
            {
                resume[1, i] = "AO" + (i + 1);
            }
            Galsavel.FormMain.FormResume.Add(resume);
        }
        #endregion
        
        #region MenuBar
        /// <summary>
        /// Opens a new graph window each time; it receives no data from this form.
        /// </summary>
        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            graph_demo.FormGraph graph = new graph_demo.FormGraph();
            graph.Show();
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
        /// Both register-list menu items open FormRegisterList for this module name, station and
        /// channel; the last argument is false here and true for the open item.
        /// </summary>
        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegisterList open = new FormRegisterList(frmTransfer, LbModul.Text, realadresamodulu620, channel, false);
            open.Show();
        }

        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegisterList open = new FormRegisterList(frmTransfer, LbModul.Text, realadresamodulu620, channel, true);
            open.Show();
        }

        /// <summary>
        /// readsettings already calls readnastaveni, so this path reads the setpoints a second
        /// time; F5 runs only readsettings.
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            readsettings();
            readnastaveni();
        }
        #endregion
        
        /// <summary>
        /// Switches to the small fixed size and hides initialization. Both icons sit at the same
        /// spot, so showing one and hiding the other toggles between them.
        /// </summary>
        private void PbMinSize_Click(object sender, EventArgs e)
        {
            MinimumSize = new Size(320 + bordersize, 300 + bordersize);
            MaximumSize = new Size(320 + bordersize, 300 + bordersize);
            Size = new Size(320 + bordersize, 300 + bordersize);

            PbMinSize.Visible = false;
            PbMaxSize.Visible = true;
            GbInitialization.Visible = false;
        }

        /// <summary>
        /// Switches to the full fixed size, shows initialization again and swaps the icons back.
        /// </summary>
        private void PbMaxSize_Click(object sender, EventArgs e)
        {
            MinimumSize = new Size(630 + bordersize, 425 + bordersize);
            MaximumSize = new Size(630 + bordersize, 425 + bordersize);
            Size = new Size(630 + bordersize, 425 + bordersize);

            PbMinSize.Visible = true;
            PbMaxSize.Visible = false;
            GbInitialization.Visible = true;
        }

        /// <summary>
        /// Runs on the UI thread at the timer's default 100 ms interval and reads only this
        /// channel's cached Blocks, not the device. Register 3's error flag sets the status text,
        /// its bit 0x100 shows the Init label, and four cached registers are converted to mA for
        /// the summary row. If the station has no cached block, Register keeps zeros, so the status
        /// shows Connected and every output shows 4 mA.
        /// </summary>
        private void ReadingTimer_Tick(object sender, EventArgs e)
        {
            Register register = new Register(channel, realadresamodulu620, 3);      //Register 3
            Popis programpopis = new Popis();

            if (register.ErrorValue == 1)
            {
                toolStripStatusSTATUS.Text = "Disconnected!";
            }
            else
            {
                toolStripStatusSTATUS.Text = "Connected...";
            }

            if ((register.LongValue & 0x100) == 0x000)
            {
                toolStripStatusINIT.Visible = false;
            }
            else
            {
                toolStripStatusINIT.Visible = true;
            }

            // AO1-4 (registers 6-9, cached from 7) in mA for the summary.
            for (int i = 0; i < 4; i++)
            {
                register = new Register(channel, realadresamodulu620, 7 + i);
                // Same scaling as readnastaveni: a cached 4096 gives 4096/1024 + 4 = 8.00; i picks
                // the row-2 column of the summary table.
                programpopis.Update(channel, realadresamodulu620, string.Format("{0:F2}", register.LongValue * 0.0009765625 + 4), i);
            }
        }

        /// <summary>
        /// Maps the chosen rate back to its code and writes it to the high byte of register 3 with
        /// mask 0xFF00, so the address in the low byte stays. Example: 19200 gives 0x0E, shifted to
        /// 0x0E00. A text that matches no item leaves br as it was. The red marker from
        /// readbaudrate is cleared afterwards.
        /// </summary>
        private void CbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)   // new setting
            {
                if (CbBaudrate.Text == "1200")
                {
                    br = 0x0A;
                }
                if (CbBaudrate.Text == "2400")
                {
                    br = 0x0B;
                }
                if (CbBaudrate.Text == "4800")
                {
                    br = 0x0C;
                }
                if (CbBaudrate.Text == "9600")
                {
                    br = 0x0D;
                }
                if (CbBaudrate.Text == "19200")
                {
                    br = 0x0E;
                }
                if (CbBaudrate.Text == "38400")
                {
                    br = 0x0F;
                }
                if (CbBaudrate.Text == "57600")
                {
                    br = 0x10;
                }
                if (CbBaudrate.Text == "115200")
                {
                    br = 0x11;
                }
                // Example: 115200 gives 0x11 << 8 = 0x1100.
                ushort setvalue = (ushort)(br << 8);
                SetMaskValue(0xFF00, setvalue, 3);
                CbBaudrate.BackColor = SystemColors.Window;
            }
        }

        #region Analog Output 1
        /// <summary>
        /// On Return, rewrites both separators to the culture's one and writes the setpoint to
        /// register 6 as raw = mA * 1024 - 4096, so 12 gives 12288 - 4096 = 8192 and 20 gives
        /// 16384. Values above 20 fail the check. Values below 4 give a negative raw that
        /// Convert.ToUInt16 rejects with an exception, so both cases end in the same message and
        /// restore AO1.
        /// </summary>
        private void CbSetAO1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Replacing both "." and "," with sign lets either separator be typed: "12.5"
                    // and "12,5" both parse as 12.5.
                    CbSetAO1.Text = CbSetAO1.Text.Replace(".", sign);
                    CbSetAO1.Text = CbSetAO1.Text.Replace(",", sign);
                    if (Convert.ToDouble(CbSetAO1.Text) <= 20)  // new setting 
                    {
                        lock (this)                             // because of XTV Direct Controll Channel parallel use variables!
                        {            
                            // Convert.ToInt64 rounds to the nearest value: 4.001 gives 4097.024 -
                            // 4096, which becomes 1.
                            longvalue = (Convert.ToInt64((((Convert.ToDouble(CbSetAO1.Text)) * 1024 - 4096))));
                            // Convert.ToUInt16 throws for a negative raw, meaning anything below 4
                            // mA; the 20 mA check already keeps raw at or below 16384.
                            SetMaskValue(0xFFFF, Convert.ToUInt16(longvalue), 6);
                            AO1 = CbSetAO1.Text;
                        }
                    }
                    else
                    {
                        const string caption = "Only number (4-20)";
                        const string messageBoxText = "Only number (4-20)";
                        MessageBoxButtons button = MessageBoxButtons.OK;
                        MessageBox.Show(messageBoxText, caption, button);
                        CbSetAO1.Text = AO1;
                    }
                }
            }
            catch (Exception)
            {
                const string caption = "Only number (4-20)";
                const string messageBoxText = "Only number (4-20)";
                MessageBoxButtons button = MessageBoxButtons.OK;
                MessageBox.Show(messageBoxText, caption, button);
                CbSetAO1.Text = AO1;

            }
        }
        #endregion

        #region Analog Output 2
        /// <summary>
        /// Same as CbSetAO1_KeyDown for the second output, register 7.
        /// </summary>
        private void CbSetAO2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    CbSetAO2.Text = CbSetAO2.Text.Replace(".", sign);
                    CbSetAO2.Text = CbSetAO2.Text.Replace(",", sign);
                    if (Convert.ToDouble(CbSetAO2.Text) <= 20)  // new setting 
                    {
                        lock (this)                             // because of XTV Direct Controll Channel parallel use variables!
                        {
                            longvalue = (Convert.ToInt64((((Convert.ToDouble(CbSetAO2.Text)) * 1024 - 4096))));
                            SetMaskValue(0xFFFF, Convert.ToUInt16(longvalue), 7);
                            AO2 = CbSetAO2.Text;
                        }
                    }
                    else
                    {
                        const string caption = "Only number (4-20)";
                        const string messageBoxText = "Only number (4-20)";
                        MessageBoxButtons button = MessageBoxButtons.OK;
                        MessageBox.Show(messageBoxText, caption, button);
                        CbSetAO2.Text = AO2;
                    }
                }
            }
            catch (Exception)
            {
                const string caption = "Only number (4-20)";
                const string messageBoxText = "Only number (4-20)";
                MessageBoxButtons button = MessageBoxButtons.OK;
                MessageBox.Show(messageBoxText, caption, button);
                CbSetAO2.Text = AO2;

            }
        }
        #endregion

        #region Analog Output 3
        /// <summary>
        /// Same as CbSetAO1_KeyDown for the third output, register 8.
        /// </summary>
        private void CbSetAO3_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    CbSetAO3.Text = CbSetAO3.Text.Replace(".", sign);
                    CbSetAO3.Text = CbSetAO3.Text.Replace(",", sign);
                    if (Convert.ToDouble(CbSetAO3.Text) <= 20)  // new setting
                    {
                        lock (this)                             // because of XTV Direct Controll Channel parallel use variables!
                        {
                            longvalue = (Convert.ToInt64((((Convert.ToDouble(CbSetAO3.Text)) * 1024 - 4096))));
                            SetMaskValue(0xFFFF, Convert.ToUInt16(longvalue), 8);
                            AO3 = CbSetAO3.Text;
                        }
                    }
                    else
                    {
                        const string caption = "Only number (4-20)";
                        const string messageBoxText = "Only number (4-20)";
                        MessageBoxButtons button = MessageBoxButtons.OK;
                        MessageBox.Show(messageBoxText, caption, button);
                        CbSetAO3.Text = AO3;
                    }
                }
            }
            catch (Exception)
            {
                const string caption = "Only number (4-20)";
                const string messageBoxText = "Only number (4-20)";
                MessageBoxButtons button = MessageBoxButtons.OK;
                MessageBox.Show(messageBoxText, caption, button);
                CbSetAO3.Text = AO3;

            }
        }
        #endregion

        #region Analog Output 4
        /// <summary>
        /// Same as CbSetAO1_KeyDown for the fourth output, register 9.
        /// </summary>
        private void CbSetAO4_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    CbSetAO4.Text = CbSetAO4.Text.Replace(".", sign);
                    CbSetAO4.Text = CbSetAO4.Text.Replace(",", sign);
                    if (Convert.ToDouble(CbSetAO4.Text) <= 20)  // new setting
                    {
                        lock (this)                             // because of XTV Direct Controll Channel parallel use variables!
                        {
                            longvalue = (Convert.ToInt64((((Convert.ToDouble(CbSetAO4.Text)) * 1024 - 4096))));
                            SetMaskValue(0xFFFF, Convert.ToUInt16(longvalue), 9);
                            AO4 = CbSetAO4.Text;
                        }
                    }
                    else
                    {
                        const string caption = "Only number (4-20)";
                        const string messageBoxText = "Only number (4-20)";
                        MessageBoxButtons button = MessageBoxButtons.OK;
                        MessageBox.Show(messageBoxText, caption, button);
                        CbSetAO4.Text = AO4;
                    }
                }
            }
            catch (Exception)
            {
                const string caption = "Only number (4-20)";
                const string messageBoxText = "Only number (4-20)";
                MessageBoxButtons button = MessageBoxButtons.OK;
                MessageBox.Show(messageBoxText, caption, button);
                CbSetAO4.Text = AO4;

            }
        }
        #endregion

        #region Analog Output All
        /// <summary>
        /// On Return, copies one value into all four setpoint boxes with allowwrite off, so the
        /// text changes write nothing, then calls each output's SelectedIndexChanged handler once
        /// to write registers 6..9. Only the 20 mA limit is checked here; an entry below 4, such as
        /// 3, passes and then fails in each of the four handlers, giving four messages.
        /// </summary>
        private void CbSetAll_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)   //KeyCode...Enter is 13 - works on field change
            {
                try                 //if was problem
                {                   //can't convert ""
                    CbSetAll.Text = CbSetAll.Text.Replace(".", sign);
                    CbSetAll.Text = CbSetAll.Text.Replace(",", sign);
                    if (Convert.ToDouble(CbSetAll.Text) <= 20)  // new setting 
                    {
                        allowwrite = false;
                        CbSetAO1.Text = CbSetAll.Text;
                        CbSetAO2.Text = CbSetAll.Text;
                        CbSetAO3.Text = CbSetAll.Text;
                        CbSetAO4.Text = CbSetAll.Text;
                        allowwrite = true;
                        CbSetAO1_SelectedIndexChanged(sender, e);
                        CbSetAO2_SelectedIndexChanged(sender, e);
                        CbSetAO3_SelectedIndexChanged(sender, e);
                        CbSetAO4_SelectedIndexChanged(sender, e);
                    }
                    else
                    {
                        const string caption = "Only number (4-20)";
                        const string messageBoxText = "Only number (4-20)";
                        MessageBoxButtons button = MessageBoxButtons.OK;
                        MessageBox.Show(messageBoxText, caption, button);
                    }
                }
                catch (Exception)
                {
                    const string caption = "Only number (4-20)";
                    const string messageBoxText = "Only number (4-20)";
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    MessageBox.Show(messageBoxText, caption, button);
                }
            }
        }
        #endregion

        #region Analog Output 1-4
        /// <summary>
        /// Captures the text before the user edits it, so a rejected entry restores the value shown
        /// at that moment; the other three Click handlers do the same for their outputs.
        /// </summary>
        private void CbSetAO1_Click(object sender, EventArgs e)
        {
            AO1 = CbSetAO1.Text;
        }

        private void CbSetAO2_Click(object sender, EventArgs e)
        {
            AO2 = CbSetAO2.Text;
        }

        private void CbSetAO3_Click(object sender, EventArgs e)
        {
            AO3 = CbSetAO3.Text;
        }

        private void CbSetAO4_Click(object sender, EventArgs e)
        {
            AO4 = CbSetAO4.Text;
        }

        /// <summary>
        /// Checks and writes like CbSetAO1_KeyDown whenever focus leaves, so a value confirmed with
        /// Return is sent again and an untouched value is rewritten.
        /// </summary>
        private void CbSetAO1_Leave(object sender, EventArgs e)
        {
            try
            {
                CbSetAO1.Text = CbSetAO1.Text.Replace(".", sign);
                CbSetAO1.Text = CbSetAO1.Text.Replace(",", sign);
                if (Convert.ToDouble(CbSetAO1.Text) <= 20)  // new setting 
                {
                    lock (this)                             // because of XTV Direct Controll Channel parallel use variables!
                    {
                        longvalue = (Convert.ToInt64((((Convert.ToDouble(CbSetAO1.Text)) * 1024 - 4096))));
                        SetMaskValue(0xFFFF, Convert.ToUInt16(longvalue), 6);
                        AO1 = CbSetAO1.Text;
                    }
                }
                else
                {
                    const string caption = "Only number (4-20)";
                    const string messageBoxText = "Only number (4-20)";
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    MessageBox.Show(messageBoxText, caption, button);
                    CbSetAO1.Text = AO1;
                }
            }
            catch (Exception)
            {
                const string caption = "Only number (4-20)";
                const string messageBoxText = "Only number (4-20)";
                MessageBoxButtons button = MessageBoxButtons.OK;
                MessageBox.Show(messageBoxText, caption, button);
                CbSetAO1.Text = AO1;
            }
        }

        /// <summary>
        /// Leave counterpart for the second output, register 7.
        /// </summary>
        private void CbSetAO2_Leave(object sender, EventArgs e)
        {
            try
            {
                CbSetAO2.Text = CbSetAO2.Text.Replace(".", sign);
                CbSetAO2.Text = CbSetAO2.Text.Replace(",", sign);
                if (Convert.ToDouble(CbSetAO2.Text) <= 20)  // new setting 
                {
                    lock (this)                             // because of XTV Direct Controll Channel parallel use variables!
                    {
                        longvalue = (Convert.ToInt64((((Convert.ToDouble(CbSetAO2.Text)) * 1024 - 4096))));
                        SetMaskValue(0xFFFF, Convert.ToUInt16(longvalue), 7);
                        AO2 = CbSetAO2.Text;
                    }
                }
                else
                {
                    const string caption = "Only number (4-20)";
                    const string messageBoxText = "Only number (4-20)";
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    MessageBox.Show(messageBoxText, caption, button);
                    CbSetAO2.Text = AO2;
                }
            }
            catch (Exception)
            {
                const string caption = "Only number (4-20)";
                const string messageBoxText = "Only number (4-20)";
                MessageBoxButtons button = MessageBoxButtons.OK;
                MessageBox.Show(messageBoxText, caption, button);
                CbSetAO2.Text = AO2;
            }
        }

        /// <summary>
        /// Leave counterpart for the third output, register 8.
        /// </summary>
        private void CbSetAO3_Leave(object sender, EventArgs e)
        {
            try
            {
                CbSetAO3.Text = CbSetAO3.Text.Replace(".", sign);
                CbSetAO3.Text = CbSetAO3.Text.Replace(",", sign);
                if (Convert.ToDouble(CbSetAO3.Text) <= 20)  // new setting
                {
                    lock (this)                             // because of XTV Direct Controll Channel parallel use variables!
                    {
                        longvalue = (Convert.ToInt64((((Convert.ToDouble(CbSetAO3.Text)) * 1024 - 4096))));
                        SetMaskValue(0xFFFF, Convert.ToUInt16(longvalue), 8);
                        AO3 = CbSetAO3.Text;
                    }
                }
                else
                {
                    const string caption = "Only number (4-20)";
                    const string messageBoxText = "Only number (4-20)";
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    MessageBox.Show(messageBoxText, caption, button);
                    CbSetAO3.Text = AO3;
                }

            }
            catch (Exception)
            {
                const string caption = "Only number (4-20)";
                const string messageBoxText = "Only number (4-20)";
                MessageBoxButtons button = MessageBoxButtons.OK;
                MessageBox.Show(messageBoxText, caption, button);
                CbSetAO3.Text = AO3;
            }
        }

        /// <summary>
        /// Leave counterpart for the fourth output, register 9.
        /// </summary>
        private void CbSetAO4_Leave(object sender, EventArgs e)
        {
            try
            {
                CbSetAO4.Text = CbSetAO4.Text.Replace(".", sign);
                CbSetAO4.Text = CbSetAO4.Text.Replace(",", sign);
                if (Convert.ToDouble(CbSetAO4.Text) <= 20)  // new setting 
                {
                    lock (this)                             // because of XTV Direct Controll Channel parallel use variables!
                    {
                        longvalue = (Convert.ToInt64((((Convert.ToDouble(CbSetAO4.Text)) * 1024 - 4096))));
                        SetMaskValue(0xFFFF, Convert.ToUInt16(longvalue), 9);
                        AO4 = CbSetAO4.Text;
                    }
                }
                else
                {
                    const string caption = "Only number (4-20)";
                    const string messageBoxText = "Only number (4-20)";
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    MessageBox.Show(messageBoxText, caption, button);
                    CbSetAO4.Text = AO4;
                }
            }
            catch (Exception)
            {
                const string caption = "Only number (4-20)";
                const string messageBoxText = "Only number (4-20)";
                MessageBoxButtons button = MessageBoxButtons.OK;
                MessageBox.Show(messageBoxText, caption, button);
                CbSetAO4.Text = AO4;
            }
        }
        #endregion

        /// <summary>
        /// Starts initialization: writes 0x10 as the whole value of register 2, reads it back and
        /// treats bit 0x400 as success. On success it re-reads all settings, runs the calibration
        /// for each ticked output after a prompt, zeroes registers 6..9 and commits with
        /// writealltoeeprom; otherwise it only logs the failure. The calibrations run one after
        /// another on the UI thread, so the form does not respond until they finish.
        /// </summary>
        private void BtInitialization_Click(object sender, EventArgs e)
        {
            textBox4.AppendText("");
            textBox4.AppendText("Initializating eeprom...\r\n");

            // Set Init bit on 1 Start initialization
            CreateAndRegisterVariables100(2, 1);   // IS NECESSARY BECAUSE MODBUS DRIVER UPDATE ALL INPUTS BY ONE TELEGRAM !!!
            // This read only fills attributes, which the write below reuses; the value itself is
            // discarded.
            m100Variables[0].GetInt64(ValueSelection.Current, out attributes);
            // Not a masked write: register 2 becomes exactly 0x10, clearing every other bit.
            mStatus.SetInt64Value(ValueSelection.Free, 0x10, attributes);   // SET BIT INIT
            mDriver.WriteItem(mStatusItem);

            // Cheking Init bit if 1 OK if 0 Failed
            CreateAndRegisterVariables100(2, 1);   // IS NECESSARY BECAUSE MODBUS DRIVER UPDATE ALL INPUTS BY ONE TELEGRAM !!!
            mDriver.UpdateItem(mStatusItem);
            // Goes through a string and back; the test only needs bit 0x400 of register 2.
            string longvalue1 = m100Variables[0].GetInt64(ValueSelection.Current, out attributes).ToString();  // Cheking Init bit if 1 OK if 0 Failed
            if ((Convert.ToInt32(longvalue1) & 0x400) > 0)
            {
                // readsettings also disables the initialization group when the station number is
                // above 1.
                readsettings();                            // Reading other settings
                textBox4.AppendText("Initialization eeprom: OK!\r\n");

                if (checkBox1.Checked)
                {
                    const string caption = "Connect calibrator on AI1!";
                    const string messageBoxText = "Connect calibrator on AI1";
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    MessageBox.Show(caption, messageBoxText, button);
                    calibrationAO1();
                }
                if (checkBox2.Checked)
                {
                    const string caption = "Connect calibrator on AO2!";
                    const string messageBoxText = "Connect calibrator on AO2";
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    MessageBox.Show(caption, messageBoxText, button);
                    calibrationAO2();
                }
                if (checkBox3.Checked)
                {
                    const string caption = "Connect calibrator on AO3!";
                    const string messageBoxText = "Connect calibrator on AO3";
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    MessageBox.Show(caption, messageBoxText, button);
                    calibrationAO3();
                }
                if (checkBox4.Checked)
                {
                    const string caption = "Connect calibrator on AO4!";
                    const string messageBoxText = "Connect calibrator on AO4";
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    MessageBox.Show(caption, messageBoxText, button);
                    calibrationAO4();
                }

                // Each calibration leaves its setpoint at 16383, about 20 mA; writing 0 sets all
                // four back to raw 0, shown as 4.00.
                SetMaskValue(0xFFFF, 0, 6);      // Fix bug OC after first init - must last!
                SetMaskValue(0xFFFF, 0, 7);      // Fix bug OC after first init - must last!
                SetMaskValue(0xFFFF, 0, 8);      // Fix bug OC after first init - must last!
                SetMaskValue(0xFFFF, 0, 9);      // Fix bug OC after first init - must last!

                // Ends with the same EEPROM commit as F8, which also restarts the timer.
                writealltoeeprom();
            }
            else
            {
                textBox4.AppendText("Initialization eeprom: Failed!(switch init)\r\n");
            }
        }

        private void BtWritetoeeprom_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }

        /// <summary>
        /// Writes a picked list item to register 6 by the same rule as the KeyDown handler, but
        /// only while allowwrite is true, so readnastaveni filling the box and CbSetAll copying
        /// text cause no writes. CbSetAll calls this method directly after turning writes back on.
        /// </summary>
        private void CbSetAO1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                try
                {
                    CbSetAO1.Text = CbSetAO1.Text.Replace(".", sign);
                    CbSetAO1.Text = CbSetAO1.Text.Replace(",", sign);
                    if (Convert.ToDouble(CbSetAO1.Text) <= 20)  // new setting only if allowed [is not set to true before form will load readsettings() ]
                    {
                        lock (this)                             // because of XTV Direct Controll Channel parallel use variables!
                        {
                            longvalue = (Convert.ToInt64((((Convert.ToDouble(CbSetAO1.Text)) * 1024 - 4096))));
                            SetMaskValue(0xFFFF, Convert.ToUInt16(longvalue), 6);
                            AO1 = CbSetAO1.Text;
                        }
                    }
                    else
                    {
                        const string caption = "Only number (4-20)";
                        const string messageBoxText = "Only number (4-20)";
                        MessageBoxButtons button = MessageBoxButtons.OK;
                        MessageBox.Show(messageBoxText, caption, button);
                        CbSetAO1.Text = AO1;
                    }
                }
                catch (Exception)
                {
                    const string caption = "Only number (4-20)";
                    const string messageBoxText = "Only number (4-20)";
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    MessageBox.Show(messageBoxText, caption, button);
                    CbSetAO1.Text = AO1;
                }
            }
        }

        /// <summary>
        /// Selection counterpart for the second output, register 7, under the same allowwrite rule.
        /// </summary>
        private void CbSetAO2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                try
                {
                    CbSetAO2.Text = CbSetAO2.Text.Replace(".", sign);
                    CbSetAO2.Text = CbSetAO2.Text.Replace(",", sign);
                    if (Convert.ToDouble(CbSetAO2.Text) <= 20)  // new setting only if allowed [is not set to true before form will load readsettings() ]
                    {
                        lock (this)                             // because of XTV Direct Controll Channel parallel use variables!
                        {
                            longvalue = (Convert.ToInt64((((Convert.ToDouble(CbSetAO2.Text)) * 1024 - 4096))));
                            SetMaskValue(0xFFFF, Convert.ToUInt16(longvalue), 7);
                            AO2 = CbSetAO2.Text;
                        }
                    }
                    else
                    {
                        const string caption = "Only number (4-20)";
                        const string messageBoxText = "Only number (4-20)";
                        MessageBoxButtons button = MessageBoxButtons.OK;
                        MessageBox.Show(messageBoxText, caption, button);
                        CbSetAO2.Text = AO2;
                    }
                }
                catch (Exception)
                {
                    const string caption = "Only number (4-20)";
                    const string messageBoxText = "Only number (4-20)";
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    MessageBox.Show(messageBoxText, caption, button);
                    CbSetAO2.Text = AO2;
                }
            }
        }

        /// <summary>
        /// Selection counterpart for the third output, register 8, under the same allowwrite rule.
        /// </summary>
        private void CbSetAO3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                try
                {
                    CbSetAO3.Text = CbSetAO3.Text.Replace(".", sign);
                    CbSetAO3.Text = CbSetAO3.Text.Replace(",", sign);
                    if (Convert.ToDouble(CbSetAO3.Text) <= 20)  // new setting only if allowed [is not set to true before form will load readsettings() ]
                    {
                        lock (this)                             // because of XTV Direct Controll Channel parallel use variables!
                        {
                            longvalue = (Convert.ToInt64((((Convert.ToDouble(CbSetAO3.Text)) * 1024 - 4096))));
                            SetMaskValue(0xFFFF, Convert.ToUInt16(longvalue), 8);
                            AO3 = CbSetAO3.Text;
                        }
                    }
                    else
                    {
                        const string caption = "Only number (4-20)";
                        const string messageBoxText = "Only number (4-20)";
                        MessageBoxButtons button = MessageBoxButtons.OK;
                        MessageBox.Show(messageBoxText, caption, button);
                        CbSetAO3.Text = AO3;
                    }
                }
                catch (Exception)
                {
                    const string caption = "Only number (4-20)";
                    const string messageBoxText = "Only number (4-20)";
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    MessageBox.Show(messageBoxText, caption, button);
                    CbSetAO3.Text = AO3;
                }
            }
        }

        /// <summary>
        /// Selection counterpart for the fourth output, register 9, under the same allowwrite rule.
        /// </summary>
        private void CbSetAO4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                try
                {
                    CbSetAO4.Text = CbSetAO4.Text.Replace(".", sign);
                    CbSetAO4.Text = CbSetAO4.Text.Replace(",", sign);
                    if (Convert.ToDouble(CbSetAO4.Text) <= 20)  // new setting only if allowed [is not set to true before form will load readsettings() ]
                    {
                        lock (this)                             // because of XTV Direct Controll Channel parallel use variables!
                        {
                            longvalue = (Convert.ToInt64((((Convert.ToDouble(CbSetAO4.Text)) * 1024 - 4096))));
                            SetMaskValue(0xFFFF, Convert.ToUInt16(longvalue), 9);
                            AO4 = CbSetAO4.Text;
                        }
                    }
                    else
                    {
                        const string caption = "Only number (4-20)";
                        const string messageBoxText = "Only number (4-20)";
                        MessageBoxButtons button = MessageBoxButtons.OK;
                        MessageBox.Show(messageBoxText, caption, button);
                        CbSetAO4.Text = AO4;
                    }
                }
                catch (Exception)
                {
                    const string caption = "Only number (4-20)";
                    const string messageBoxText = "Only number (4-20)";
                    MessageBoxButtons button = MessageBoxButtons.OK;
                    MessageBox.Show(messageBoxText, caption, button);
                    CbSetAO4.Text = AO4;
                }
            }
        }

        /// <summary>
        /// Applies a picked list value to all four outputs the same way as CbSetAll_KeyDown, but
        /// leaves the separator rewrite and the range checks to the four called handlers.
        /// </summary>
        private void CbSetAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            allowwrite = false;
            CbSetAO1.Text = CbSetAll.Text;
            CbSetAO2.Text = CbSetAll.Text;
            CbSetAO3.Text = CbSetAll.Text;
            CbSetAO4.Text = CbSetAll.Text;
            allowwrite = true;
            CbSetAO1_SelectedIndexChanged(sender, e);
            CbSetAO2_SelectedIndexChanged(sender, e);
            CbSetAO3_SelectedIndexChanged(sender, e);
            CbSetAO4_SelectedIndexChanged(sender, e);
        }

        #region Calibration
        /// <summary>
        /// Trims output 1 against the calibrator on Galsavel.FormMain.calibratorport. Setpoint
        /// register 6 is set to 0 (nominal 4 mA) and register 14 is stepped upward until the
        /// reading reaches 4.000 mA. Then the setpoint goes to 16383 (16383/1024 + 4, just under 20
        /// mA) and register 15 is stepped downward until the reading is at most 20 mA. Each reply
        /// is logged with the trim and the last step. A timeout or unparsable reply jumps to
        /// failed; both paths then send LOC and close the port.
        /// </summary>
        private void calibrationAO1()
        {
            BtInitialization.Enabled = false;

            // Replaces the designer's port component with the shared calibrator port, so the open,
            // settings and close below act on that shared object.
            serialPort1 = Galsavel.FormMain.calibratorport;
            textBox4.AppendText("Calibrator connected...\r\n");
            textBox4.AppendText("Calibrating...\r\n");
            SetMaskValue(0xFFFF, 0, 6);
            serialPort1.Open();
            // ReadLine waits at most 2 s; a missing reply throws and takes the failed path through
            // the catch.
            serialPort1.ReadTimeout = 2000;
            // Sends the setup commands before the first MEAS? query, then waits 1 s before
            // measuring.
            serialPort1.Write("REM\n");
            serialPort1.Write("RANGE_IN MA50\n");
            Thread.Sleep(1000);

            #region Calibration 0 ( 4 mA)
            registr = 0;
            serialPort1.Write("MEAS?\n");
            try
            {
                inputproud = serialPort1.ReadLine();
                // The reply is rebuilt with the culture's decimal separator: first digit, separator,
                // three digits after the dot. Example: "3.987..." is read as 3.987. Readings of
                // 10 mA or more do not fit this one-digit layout.
                zmerenyproud = Convert.ToDouble((inputproud.Substring(0, 1)) + sign + inputproud.Substring(2, 3) + "\r\n");
            }
            catch { goto failed; };       //protection for no response from MC534!
            // A first reading above 4 mA is forced to 0 and register 14 is cleared, so the loop
            // starts from trim 0 and runs at least once.
            if (zmerenyproud > 4.0)  //first set value AO for firs iteration!
            {
                zmerenyproud = 0;
                SetMaskValue(0xFFFF, 0, 14);
            }

            while (zmerenyproud < 4.000)          // first step - offset register
            {
                // The current trim is written before measuring, so each reading reflects registr;
                // the step computed from it is applied on the next pass.
                SetMaskValue(0xFFFF, Convert.ToUInt16(registr), 14);
                Thread.Sleep(500);   //slow motion for stabilisation of inputs
                serialPort1.Write("MEAS?\n");
                try
                {
                    inputproud = serialPort1.ReadLine();
                    Thread.Sleep(100);                  //dont read wrong value from MC534 on "0" inputs and reset Serialport!
                    zmerenyproud = Convert.ToDouble((inputproud.Substring(0, 1)) + sign + inputproud.Substring(2, 3) + "\r\n");
                }
                catch { goto failed; };
                // Logs the raw reply, the trim just written and oldregistr - registr, which is
                // minus the step that led to this trim.
                textBox4.AppendText(inputproud + " - " + Convert.ToString(registr) + " - " + (oldregistr - registr) + "\r\n");
                // The step shrinks as the reading nears 4 mA: 3.500 gives (401 - 350) * 1.2 =
                // 61.2, so x = 61, and 3.999 gives 1.1 * 1.2 = 1.32, so x = 1. While the reading
                // is below 4.000 the step is at least 1, so registr always rises.
                x = Convert.ToInt16((401 - zmerenyproud * 100) * 1.20);   // for quickly replay
                oldregistr = registr;
                registr = registr + x;  // "+x" offset is greater if is needed
            }
            textBox4.AppendText("Offset calibration OK!\r\n");
            #endregion

            #region Calibration 16383 (20 mA)
            // The second phase starts from the nominal top setpoint; the 1 s pause lets the output
            // settle before the first reading.
            SetMaskValue(0xFFFF, 16383, 6);
            Thread.Sleep(1000);
            registr = 16383;
            serialPort1.Write("MEAS?\n");
            try
            {
                inputproud = serialPort1.ReadLine();
                // Two-digit layout: "20.123" is read as 20.123. Readings below 10 mA do not fit
                // this layout and end in failed.
                zmerenyproud = Convert.ToDouble((inputproud.Substring(0, 2)) + sign + inputproud.Substring(3, 3) + "\r\n");
            }
            catch { goto failed; };       //protection for no response from MC534
            // A first reading below 20 mA is forced to 25 and register 15 set to 0xFFFF, so the
            // loop runs at least once.
            if (zmerenyproud < 20)        //first set value AO for firs iteration!
            {
                zmerenyproud = 25;
                SetMaskValue(0xFFFF, 0xFFFF, 15);
            }
            while (zmerenyproud > 20)           // second step - span register
            {
                // Starts at 16383 on the first pass and drops by x on each later pass.
                SetMaskValue(0xFFFF, Convert.ToUInt16(registr), 15);
                Thread.Sleep(500);   //slow motion for stabilisation of inputs
                serialPort1.Write("MEAS?\n");
                try
                {
                    inputproud = serialPort1.ReadLine();
                    Thread.Sleep(100);                  //dont read wrong value from MC534 on "0" inputs and reset Serialport!
                    zmerenyproud = Convert.ToDouble((inputproud.Substring(0, 2)) + sign + inputproud.Substring(3, 3) + "\r\n");
                }
                catch { goto failed; };
                textBox4.AppendText(inputproud + " - " + Convert.ToString(registr) + " - " + (oldregistr - registr) + "\r\n");
                // The step is proportional to the excess: 20.150 gives (20150 - 20000) * 0.2 = 30,
                // so registr drops by 30. Readings up to 20.002 round to x = 0, so the same trim
                // is written and measured again until the reading is at most 20.
                x = Convert.ToInt32((zmerenyproud * 1000 - 20000) * 0.2);     //for quickly replay
                oldregistr = registr;
                registr = registr - x;
            }
            textBox4.AppendText("Span calibration OK!\r\n");
            // Skips the failure message; both paths then log the finish, send LOC and close the
            // port.
            goto end;
            // Reached from any catch above; the trim register keeps the last value written.
            failed:
            textBox4.AppendText("Calibrator response error!\r\n");
            end:
            #endregion
            textBox4.AppendText("Calibration AO1 finish!\r\n");

            serialPort1.Write("LOC\n");    //calibrator show local!
            // Closing frees the shared port for the next calibration, which opens it again.
            serialPort1.Close();
            // The button is re-enabled even after a calibrator failure.
            BtInitialization.Enabled = true;
        }

        /// <summary>
        /// Same two-phase procedure as calibrationAO1 for output 2: setpoint register 7, offset
        /// trim register 16 and span trim register 17, with an extra 100 ms pause after the first
        /// reading of each phase.
        /// </summary>
        private void calibrationAO2()
        {
            BtInitialization.Enabled = false;
            serialPort1 = Galsavel.FormMain.calibratorport;

            textBox4.AppendText("Calibrator connected...\r\n");
            textBox4.AppendText("Calibrating...\r\n");
            SetMaskValue(0xFFFF, 0, 7);

            serialPort1.Open();
            serialPort1.ReadTimeout = 2000;
            serialPort1.Write("REM\n");
            serialPort1.Write("RANGE_IN MA50\n");
            Thread.Sleep(1000);
            #region Calibration 0 ( 4 mA)
            registr = 0;
            serialPort1.Write("MEAS?\n");
            try
            {
                inputproud = serialPort1.ReadLine();
                Thread.Sleep(100);
                // Same one-digit reply layout as the offset phase of calibrationAO1.
                zmerenyproud = Convert.ToDouble((inputproud.Substring(0, 1)) + sign + inputproud.Substring(2, 3) + "\r\n");
            }
            catch { goto failed; };       //protection for no response from MC534!
            if (zmerenyproud > 4.0)  //first set value AO for firs iteration!
            {
                zmerenyproud = 0;
                SetMaskValue(0xFFFF, 0, 16);
            }
            while (zmerenyproud < 4.000)          // first step - offset register
            {
                SetMaskValue(0xFFFF, Convert.ToUInt16(registr), 16);
                Thread.Sleep(500);   //slow motion for stabilisation of inputs
                serialPort1.Write("MEAS?\n");
                try
                {
                    inputproud = serialPort1.ReadLine();
                    Thread.Sleep(100);                   //dont read wrong value from MC534 on "0" inputs and reset Serialport!
                    zmerenyproud = Convert.ToDouble((inputproud.Substring(0, 1)) + sign + inputproud.Substring(2, 3) + "\r\n");
                }
                catch { goto failed; };               
                textBox4.AppendText(inputproud + " - " + Convert.ToString(registr) + " - " + (oldregistr - registr) + "\r\n");
                // Same step rule as in calibrationAO1: 3.900 gives (401 - 390) * 1.2 = 13.2, so x
                // = 13.
                x = Convert.ToInt16((401 - zmerenyproud * 100) * 1.2);   // for quickly replay
                oldregistr = registr;
                registr = registr + x;  // "+x" offset is greater if is needed
            }
            textBox4.AppendText("Offset calibration OK!\r\n");
            #endregion

            #region Calibration 16383 (20 mA)
            SetMaskValue(0xFFFF, 16383, 7);
            Thread.Sleep(1000);
            registr = 16383;
            serialPort1.Write("MEAS?\n");
            try
            {
                inputproud = serialPort1.ReadLine();
                Thread.Sleep(100);
                // Same two-digit reply layout as the span phase of calibrationAO1.
                zmerenyproud = Convert.ToDouble((inputproud.Substring(0, 2)) + sign + inputproud.Substring(3, 3) + "\r\n");
            }
            catch { goto failed; };              //protection for no response from MC534
            if (zmerenyproud < 20)               //first set value AO for firs iteration!
            {
                zmerenyproud = 25;
                SetMaskValue(0xFFFF, 0xFFFF, 17);
            }
            while (zmerenyproud > 20)             // second step - span register
            {
                SetMaskValue(0xFFFF, Convert.ToUInt16(registr), 17);
                Thread.Sleep(500);               //slow motion for stabilisation of inputs
                serialPort1.Write("MEAS?\n");
                try
                {
                    inputproud = serialPort1.ReadLine();
                    Thread.Sleep(100);                  //dont read wrong value from MC534 on "0" inputs and reset Serialport!
                    zmerenyproud = Convert.ToDouble((inputproud.Substring(0, 2)) + sign + inputproud.Substring(3, 3) + "\r\n");
                }
                catch { goto failed; };

                textBox4.AppendText(inputproud + " - " + Convert.ToString(registr) + " - " + (oldregistr - registr) + "\r\n");
                // Same step rule as in calibrationAO1: 20.050 gives 50 * 0.2 = 10, so registr
                // drops by 10.
                x = Convert.ToInt32((zmerenyproud * 1000 - 20000) * 0.2);     //for quickly replay
                oldregistr = registr;
                registr = registr - x;
            }
            textBox4.AppendText("Span calibration OK!\r\n");
            goto end;
            failed:
            textBox4.AppendText("Calibrator response error!\r\n");
            end:
            #endregion
            textBox4.AppendText("Calibration AO2 finish!\r\n");

            serialPort1.Write("LOC\n");    //calibrator show local!
            serialPort1.Close();
            BtInitialization.Enabled = true;
        }

        /// <summary>
        /// Same two-phase procedure as calibrationAO1 for output 3: setpoint register 8, offset
        /// trim register 18 and span trim register 19.
        /// </summary>
        private void calibrationAO3()
        {
            BtInitialization.Enabled = false;
            serialPort1 = Galsavel.FormMain.calibratorport;

            textBox4.AppendText("Calibrator connected...\r\n");
            textBox4.AppendText("Calibrating...\r\n");
            SetMaskValue(0xFFFF, 0, 8);

            serialPort1.Open();
            serialPort1.ReadTimeout = 2000;
            serialPort1.Write("REM\n");
            serialPort1.Write("RANGE_IN MA50\n");
            Thread.Sleep(1000);
            #region Calibration 0 ( 4 mA)
            registr = 0;
            serialPort1.Write("MEAS?\n");
            try
            {
                inputproud = serialPort1.ReadLine();
                Thread.Sleep(100);
                zmerenyproud = Convert.ToDouble((inputproud.Substring(0, 1)) + sign + inputproud.Substring(2, 3) + "\r\n");
            }
            catch { goto failed; };       //protection for no response from MC534!
            if (zmerenyproud > 4.0)  //first set value AO for firs iteration!
            {
                zmerenyproud = 0;
                // Register 18 is output 3's offset trim, cleared when the first reading is already
                // above 4 mA.
                SetMaskValue(0xFFFF, 0, 18);
            }

            while (zmerenyproud < 4.000)          // first step - offset register
            {
                SetMaskValue(0xFFFF, Convert.ToUInt16(registr), 18);
                Thread.Sleep(500);   //slow motion for stabilisation of inputs
                serialPort1.Write("MEAS?\n");
                try
                {
                    inputproud = serialPort1.ReadLine();
                    Thread.Sleep(100);                 
                    zmerenyproud = Convert.ToDouble((inputproud.Substring(0, 1)) + sign + inputproud.Substring(2, 3) + "\r\n");
                }
                catch { goto failed; };                 
                textBox4.AppendText(inputproud + " - " + Convert.ToString(registr) + " - " + (oldregistr - registr) + "\r\n");
                x = Convert.ToInt16((401 - zmerenyproud * 100) * 1.20);   // for quickly replay
                oldregistr = registr;
                registr = registr + x;  // "+x" offset is greater if is needed
            }
            textBox4.AppendText("Offset calibration OK!\r\n");
            #endregion

            #region Calibration 16383 (20 mA)
            SetMaskValue(0xFFFF, 16383, 8);
            Thread.Sleep(1000);
            registr = 16383;
            serialPort1.Write("MEAS?\n");
            try
            {
                inputproud = serialPort1.ReadLine();
                Thread.Sleep(100);
                zmerenyproud = Convert.ToDouble((inputproud.Substring(0, 2)) + sign + inputproud.Substring(3, 3) + "\r\n");
            }
            catch { goto failed; };              //protection for no response from MC534
            if (zmerenyproud < 20)               //first set value AO for firs iteration!
            {
                zmerenyproud = 25;
                // Register 19 is output 3's span trim, set to 0xFFFF when the first reading is
                // below 20 mA.
                SetMaskValue(0xFFFF, 0xFFFF, 19);
            }

            while (zmerenyproud > 20)             // second step - span register
            {
                SetMaskValue(0xFFFF, Convert.ToUInt16(registr), 19);
                Thread.Sleep(500);               //slow motion for stabilisation of inputs
                serialPort1.Write("MEAS?\n");
                try
                {
                    inputproud = serialPort1.ReadLine();
                    Thread.Sleep(100);                  //dont read wrong value from MC534 on "0" inputs and reset Serialport!
                    zmerenyproud = Convert.ToDouble((inputproud.Substring(0, 2)) + sign + inputproud.Substring(3, 3) + "\r\n");
                }
                catch { goto failed; };

                textBox4.AppendText(inputproud + " - " + Convert.ToString(registr) + " - " + (oldregistr - registr) + "\r\n");
                x = Convert.ToInt32((zmerenyproud * 1000 - 20000) * 0.2);     //for quickly replay
                oldregistr = registr;
                registr = registr - x;
            }
            textBox4.AppendText("Span calibration OK!\r\n");
            goto end;
            failed:
            textBox4.AppendText("Calibrator response error!\r\n");
            end:
            #endregion
            textBox4.AppendText("Calibration AO3 finish!\r\n");

            serialPort1.Write("LOC\n");    //calibrator show local!
            serialPort1.Close();
            BtInitialization.Enabled = true;
        }

        /// <summary>
        /// Same two-phase procedure as calibrationAO1 for output 4: setpoint register 9, offset
        /// trim register 20 and span trim register 21.
        /// </summary>
        private void calibrationAO4()
        {
            BtInitialization.Enabled = false;
            serialPort1 = Galsavel.FormMain.calibratorport;

            textBox4.AppendText("Calibrator connected...\r\n");
            textBox4.AppendText("Calibrating...\r\n");
            SetMaskValue(0xFFFF, 0, 9);

            serialPort1.Open();
            serialPort1.ReadTimeout = 2000;
            serialPort1.Write("REM\n");
            serialPort1.Write("RANGE_IN MA50\n");
            Thread.Sleep(1000);
            #region Calibration 0 ( 4 mA)
            registr = 0;
            serialPort1.Write("MEAS?\n");
            try
            {
                inputproud = serialPort1.ReadLine();
                Thread.Sleep(100);
                zmerenyproud = Convert.ToDouble((inputproud.Substring(0, 1)) + sign + inputproud.Substring(2, 3) + "\r\n");
            }
            catch { goto failed; };               //protection for no response from MC534!
            if (zmerenyproud > 4.0)               //first set value AO for firs iteration!
            {
                zmerenyproud = 0;
                // Register 20 is output 4's offset trim, cleared when the first reading is already
                // above 4 mA.
                SetMaskValue(0xFFFF, 0, 20);
            }
            while (zmerenyproud < 4.000)          // first step - offset register
            {
                SetMaskValue(0xFFFF, Convert.ToUInt16(registr), 20);
                Thread.Sleep(500);   //slow motion for stabilisation of inputs
                serialPort1.Write("MEAS?\n");
                try
                {
                    inputproud = serialPort1.ReadLine();
                    Thread.Sleep(100);
                    zmerenyproud = Convert.ToDouble((inputproud.Substring(0, 1)) + sign + inputproud.Substring(2, 3) + "\r\n");
                }
                catch { goto failed; };
                textBox4.AppendText(inputproud + " - " + Convert.ToString(registr) + " - " + (oldregistr - registr) + "\r\n");
                x = Convert.ToInt16((401 - zmerenyproud * 100) * 1.20);   // for quickly replay
                oldregistr = registr;
                registr = registr + x;  // "+x" offset is greater if is needed
            }
            textBox4.AppendText("Offset calibration OK!\r\n");
            #endregion

            #region Calibration 16383 (20 mA)
            SetMaskValue(0xFFFF, 16383, 9);
            Thread.Sleep(1000);
            registr = 16383;
            serialPort1.Write("MEAS?\n");
            try
            {
                inputproud = serialPort1.ReadLine();
                Thread.Sleep(100);
                zmerenyproud = Convert.ToDouble((inputproud.Substring(0, 2)) + sign + inputproud.Substring(3, 3) + "\r\n");
            }
            catch { goto failed; };              //protection for no response from MC534
            if (zmerenyproud < 20)               //first set value AO for firs iteration!
            {
                zmerenyproud = 25;
                // Register 21 is output 4's span trim, set to 0xFFFF when the first reading is
                // below 20 mA.
                SetMaskValue(0xFFFF, 0xFFFF, 21);
            }
            while (zmerenyproud > 20)             // second step - span register
            {
                SetMaskValue(0xFFFF, Convert.ToUInt16(registr), 21);
                Thread.Sleep(500);               //slow motion for stabilisation of inputs
                serialPort1.Write("MEAS?\n");
                try
                {
                    inputproud = serialPort1.ReadLine();
                    Thread.Sleep(100);                  //dont read wrong value from MC534 on "0" inputs and reset Serialport!
                    zmerenyproud = Convert.ToDouble((inputproud.Substring(0, 2)) + sign + inputproud.Substring(3, 3) + "\r\n");
                }
                catch { goto failed; };

                textBox4.AppendText(inputproud + " - " + Convert.ToString(registr) + " - " + (oldregistr - registr) + "\r\n");
                x = Convert.ToInt32((zmerenyproud * 1000 - 20000) * 0.2);     //for quickly replay
                oldregistr = registr;
                registr = registr - x;
            }
            textBox4.AppendText("Span calibration OK!\r\n");
            goto end;
            failed:
            textBox4.AppendText("Calibrator response error!\r\n");
            end:
            #endregion
            textBox4.AppendText("Calibration AO4 finish!\r\n");

            serialPort1.Write("LOC\n");    //calibrator show local!
            serialPort1.Close();
            BtInitialization.Enabled = true;
        }
        #endregion

    }

        public partial class Form620
    {
        #region Register class
        /// <summary>
        /// Looks up one cached register of one station in Galsavel.FormMain.Blocks[channel]. Each
        /// block is an Int64[,] whose row 0 holds station, first register, count and error flag,
        /// row 1 the values and row 2 the values behind StringValue. The first block of the station
        /// that covers the register wins; with no match every property keeps its default of 0 or
        /// null.
        /// </summary>
        private class Register
        {
            private int channel, adress, register;
            private Int64 longvalue;
            private string stringvalue;
            private int errorvalue;

            public Register(int channel, int adress, int register)
            {
                this.adress = adress;
                this.register = register;
                this.channel = channel;
                foreach (Int64[,] devregister in Galsavel.FormMain.Blocks[this.channel])
                {
                    if (devregister[0, 0] == Convert.ToInt64(adress))
                    {
                        // Accepts first..first+count-1, so the register index is register
                        // minus first register.
                        if ((devregister[0, 1] <= register) & (register < devregister[0, 2] + devregister[0, 1]))
                        {
                            // Example: a block starting at register 7 with count 4 covers
                            // registers 7..10 and serves register 9 from column 2.
                            longvalue = devregister[1, (register - devregister[0, 1])];
                            stringvalue = Convert.ToString(devregister[2, (register - devregister[0, 1])]);
                            // The error flag belongs to the whole block, so every register in it
                            // reports the same ErrorValue.
                            errorvalue = Convert.ToInt32(devregister[0, 3]);
                            return;
                        }
                    }
                }
            }
            //Version Update for changing register on device without creating new class
            public void Update(int channel, int adress, int register)
            {
                // Unlike the constructor this runs on an object that already holds values and does
                // not reset them, so a lookup that finds nothing keeps the previous register's
                // values.
                this.adress = adress;
                this.register = register;
                foreach (Int64[,] devregister in Galsavel.FormMain.Blocks[channel])
                {
                    if (devregister[0, 0] == Convert.ToInt64(adress))
                    {
                        if ((devregister[0, 1] <= register) & (register < devregister[0, 2] + devregister[0, 1]))
                        {
                            longvalue = devregister[1, (register - devregister[0, 1])];
                            stringvalue = Convert.ToString(devregister[2, (register - devregister[0, 1])]);
                            errorvalue = Convert.ToInt32(devregister[0, 3]);
                            return;
                        }
                    }
                }
            }
            public Int64 LongValue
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
        #endregion

        #region Resume class
        /// <summary>
        /// Edits the summary tables in Galsavel.FormMain.FormResume, each a string[,] identified by
        /// channel and station in row 0, as built by createresumedata. The fields only record the
        /// last call's arguments, and StringValue returns the last value written.
        /// </summary>
        private class Popis
        {
            private int channel, adress, statusindex;
            private string statusvalue;

            public Popis() { }

            /// <summary>
            /// Writes statusvalue into row 2 at column statusindex of the first table whose channel
            /// and station match; if none matches nothing changes. statusindex must lie in 0..3 for
            /// the 3x4 tables this form creates.
            /// </summary>
            public void Update(int channel, int adress, string statusvalue, int statusindex)
            {
                this.statusvalue = statusvalue;
                this.adress = adress;
                this.statusindex = statusindex;
                this.channel = channel;
                foreach (string[,] popis in Galsavel.FormMain.FormResume)
                {
                    // Keys are compared as strings, so channel 2 matches "2".
                    if (popis[0, 0] == channel.ToString())
                    {
                        if (popis[0, 1] == adress.ToString())
                        {
                            popis[2, statusindex] = statusvalue;
                            return;
                        }
                    }
                }
            }

            /// <summary>
            /// Removes the first table for this channel and station; returning straight after
            /// Remove keeps the foreach from moving on over the changed collection.
            /// </summary>
            public void Remove(int channel, int adress)
            {
                this.adress = adress;
                this.channel = channel;
                foreach (string[,] popis in Galsavel.FormMain.FormResume)
                {
                    if (popis[0, 0] == channel.ToString())
                    {
                        if (popis[0, 1] == adress.ToString())
                        {
                            Galsavel.FormMain.FormResume.Remove(popis);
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

        #endregion
    }
}
