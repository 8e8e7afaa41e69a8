/*
 * Reads and writes the configuration registers of one Modbus I/O module and shows them in this
 * form's controls. The constructor builds a ModbusUpdateDriver on the channel chosen for this
 * form. Every read or write then rebuilds the communication variables for the registers it needs,
 * asks the driver to update or write them, and pulls out raw values. Because of this, mStatus,
 * mStatusItem, m100Variables, longvalue and attributes are shared scratch state that each call
 * replaces. readsettings runs the reader methods in a fixed order to fill labels and combo boxes,
 * while SetMaskValue and SetNegativeValue do read-modify-write on single registers. The station
 * address must come from FormTransferChannel.adress before any read, which the Load handler sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;

using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;

namespace Caldelio
{
    public partial class FormMiniMulti : Form
    {

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Serial port names are captured once, when the form instance is created, so ports
        /// attached later are not in this array.
        /// </summary>
        string[] ports = SerialPort.GetPortNames();

        //NASTAVENI------------------------------------------------------------------
        public FormMiniMulti(FormTransferChannel frmTransfer)
        {
            // channel must be set before CreateAndOpenChannelAndDriver, which indexes the
            // COMCHANNEL table and the channel arrays with it. The driver is built here, but the
            // station address is only filled in by the Load handler, so no read may happen before
            // Load.
            channel = FormTransferChannel.kanal;
            this.frmTransfer = frmTransfer;
            InitializeComponent();

            CreateAndOpenChannelAndDriver();
        }

        //NASTAVENI MASKOU------------------------------------------
        private void SetMaskValue(long mask, ushort setvalue, int adress)
        {
           
            // Read-modify-write of one holding register: the register is re-registered and read
            // fresh, the bits in mask are cleared, setvalue is ORed in, and the result is written
            // back. setvalue is not masked, so any of its bits outside mask are set too. Example:
            // register 0x0D05 with mask 0x00FF and setvalue 7 gives 0x0D07, keeping the high byte.
            CreateAndRegisterVariables(adress);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes attributes;
            longvalue = mStatus.GetInt64(ValueSelection.RawValue, out attributes);

            // If the read failed, the user is told and nothing is written, so a value that was not
            // read from the module never overwrites the register.
            if ((attributes.Quality & QualityCodes.BadUnavailable) == QualityCodes.BadUnavailable)
            {
                string message = "Set error!";
                string caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);
                return;
            }

            longvalue &= ~mask;
            longvalue |= setvalue;
            // The new value is written through the same variable and item that were just read,
            // carrying over the attributes from that read.
            mStatus.SetInt64Value(ValueSelection.Value, longvalue, attributes);
            mDriver.WriteItem(mStatusItem);
  
         }

        //NASTAVENI STAVU-------------------------------------------
        private void SetNegativeValue(long mask, int register)
        {

            // Toggles the mask bits of one register under a lock on this form, using the same
            // read, check and write sequence as SetMaskValue.
            Monitor.Enter(this);//MONITOR/////////////////////////////

            CreateAndRegisterVariables(register);
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes attributes;
            longvalue = mStatus.GetInt64(ValueSelection.RawValue, out attributes);

            if ((attributes.Quality & QualityCodes.BadUnavailable) == QualityCodes.BadUnavailable)
            {
                string message = "Set error!";
                string caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);
                // The early return releases the lock itself so that later callers of
                // Monitor.Enter(this) are not blocked.
                Monitor.Exit(this);
                return;
            }

            // If any bit of mask is set, all mask bits are cleared; only when none is set are all
            // of them set. Example: mask 0x0003 with value 0x0001 gives 0x0000, and with 0x0000
            // gives 0x0003.
            if ((longvalue & mask) > 0)
            {
                longvalue &= ~mask;
            }
            else
            {
                longvalue |= mask;
            }

            mStatus.SetInt64Value(ValueSelection.Value, longvalue, attributes);
            mDriver.WriteItem(mStatusItem);

            Monitor.Exit(this);//MONITOR/////////////////////////////

        }

        private void CreateAndOpenChannelAndDriver()
        {

            // The first column of this channel's COMCHANNEL row picks the transport. "Serial" uses
            // the serial channel array, while "TCP Gate" and "TCP" both use the TCP channel array
            // with the same driver setup. If none of the three strings matches, this method
            // creates no driver.
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "Serial")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[channel];  //vazba driveru ke kanalu
                mDriver.InitDriver(null);
            }

            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP Gate")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];  //vazba driveru ke kanalu
                mDriver.InitDriver(null);
            }

            // After the transport branches, the telegram time limit is taken from
            // FormTransferChannel.timeout, read as milliseconds; for example 500 gives 0.5 seconds
            // per telegram.
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];  //vazba driveru ke kanalu
                mDriver.InitDriver(null);
            }

            ((mDriver.DriverParameters) as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(FormTransferChannel.timeout);     
        }
    
        /// <summary>
        /// Replaces mStatus and mStatusItem with a fresh variable for one holding register at the
        /// module's station and hands it to the driver. Reads and writes use the same register
        /// number: reads use ReadHoldingRegisters with quantity 1, and writes use
        /// ForceMultipleRegistry. Callers run this before UpdateItem or WriteItem, so mStatus
        /// refers to the register of the latest call.
        /// </summary>
        private void CreateAndRegisterVariables(int registr)
        {
            //vytvoreni promennych
            mStatus = new Int64CommunicationVariable("M200 Stavy", "", ValueAccess.SkadaWrite, (UInt32)0);

            //konfigurace komunikacnich promennych           
            ModbusHWAddress mStatusHWAddress = new ModbusHWAddress();

            // Convert.ToByte throws OverflowException for a station address above 255, so the
            // address must be 0 to 255 before any read or write.
            mStatusHWAddress.StationNumber = Convert.ToByte(realadresamoduluMiniIO);
            mStatusHWAddress.AnalogType = AnalogType.Unsigned;
            mStatusHWAddress.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
            mStatusHWAddress.ReadStartingAddress = registr;
            mStatusHWAddress.ReadQuantityInputs = 1;
            mStatusHWAddress.WriteStartingAddress = registr;
            mStatusHWAddress.WriteFunctionCode = FunctionCode.ForceMultipleRegistry;
            mStatus.CommunicationParameters = mStatusHWAddress;

            //Vytvareni itemu
            mStatusItem = new UpdaterItem(mStatus);

            // Each call registers a new single-item list; this method does not unregister items
            // from earlier calls.
            UpdaterItemsList updateritems = new UpdaterItemsList();

            updateritems.Add(mStatusItem);

            //Predani polozek ovladaci
            mDriver.RegisterData(updateritems);
        }

        /// <summary>
        /// Builds length variables for consecutive registers starting at startadress and stores
        /// them in m100Variables, plus mStatus as a second variable for the first register. Callers
        /// update only mStatusItem and then read the values from the m100Variables entries.
        /// </summary>
        private void CreateAndRegisterVariables100(int startadress, int length)
        {
          
            //vytvoreni promennych
            m100Variables = new Int64CommunicationVariable[length];     

            UpdaterItemsList updateritems = new UpdaterItemsList();

            for (int i = 0; i < length; i++)
            {
                if (i == 0)
                {
                    // mStatus is created only on the first pass, and below it shares the address
                    // object of element 0.
                    mStatus = new Int64CommunicationVariable("M200 Stavy", "", ValueAccess.SkadaWrite, (UInt32)0);
                }

                 m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "", ValueAccess.SkadaWrite, (UInt32)0);

                //konfigurace komunikacnich promennych           
                ModbusHWAddress m100HWAddress = new ModbusHWAddress();

                m100HWAddress.StationNumber = Convert.ToByte(realadresamoduluMiniIO);
                m100HWAddress.AnalogType = AnalogType.Unsigned;
                m100HWAddress.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
                m100HWAddress.ReadStartingAddress = startadress + i;
                // Each variable's quantity counts from its own register to the end of the block.
                // Example: start 4 with length 7 gives registers 4 to 10 with quantities 7, 6,
                // down to 1, so the first address object spans the whole block.
                m100HWAddress.ReadQuantityInputs = (Convert.ToInt32(length) - i);

                if (i == 0)
                {
                    mStatus.CommunicationParameters = m100HWAddress;
 
                    //Vytvareni itemu
                    mStatusItem = new UpdaterItem(mStatus);

                    // mStatusItem is added before element 0's own item, so the registered list
                    // holds length + 1 items, two of them for the first register.
                    updateritems.Add(mStatusItem);
                }

                m100Variables[i].CommunicationParameters = m100HWAddress;
              
                //Vytvareni itemu
                UpdaterItem tmpitem = new UpdaterItem(m100Variables[i]);

                updateritems.Add(tmpitem);
 
            }

            //Predani polozek ovladaci
            mDriver.RegisterData(updateritems);
        }

        //READ SETTINGS-------------------------------------------------------

        private void readsettings()
        {
            // allowwrite is false while the readers fill the controls and is set back to true only
            // after all of them return.
            allowwrite = false;

            // The order fixes what is shown: readaddress needs realadresamoduluMiniIO for its
            // comparison, and readusermode runs after readbaudrate so that its visibility rules
            // decide whether the baudrate controls appear.
            readfirmware();
            readmodule();
            readaddress();
            readbaudrate();
            readusermode();
            readnastaveni();

            // The initialization group stays enabled only for station addresses 0 and 1.
            if (realadresamoduluMiniIO > 1)
            {
                GbInitialization.Enabled = false;
            }

            allowwrite = true;
        }

        private void readfirmware()
        {
           // Register 1 holds the firmware number and is read through the single-register helper,
           // so mStatus carries the value.
           CreateAndRegisterVariables(1);
           mDriver.UpdateItem(mStatusItem);

           // Convert.ToInt16 runs before the quality check; the attributes filled by the same call
           // decide whether the value is shown.
           firmware = Convert.ToInt16(mStatus.GetInt64(ValueSelection.RawValue, out attributes));
            // On a failed read no value is shown and no warning is raised.
            if ((attributes.Quality & QualityCodes.BadUnavailable) == QualityCodes.BadUnavailable)
            {
                LbFirmware.Text = "Firmware: ";
                TbFirmwareHex.Text = "Read error!";
                return;
            }
          // Firmware numbers below 4 raise a warning on each read and mark the field red, and the
          // value is still shown afterwards. Example: 26 is shown as 26(1A).
          if (firmware <4)
            {
                string message = "Old version of firmware! Some functions may not be available.";
                string caption = "Old version of firmware!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(message, caption, buttons);

                TbFirmwareHex.BackColor = Color.Red;
            }
            LbFirmware.Text = "Firmware: ";
           TbFirmwareHex.Text = Convert.ToString(firmware) + "(" + String.Format("{0:X}", firmware) + ")";

        }

        private void readmodule()
        {
            // Register 0 is read as a one-register block, so m100Variables[0] holds the module
            // type.
            CreateAndRegisterVariables100(0, 1);
            mDriver.UpdateItem(mStatusItem);

            long moduleType = m100Variables[0].GetInt64(ValueSelection.RawValue, out attributes);

    

            // Only type 0x0102 sets the module label and the normal colour. Any other type is
            // shown in red, and the label keeps its previous text, which is the text later passed
            // to the register file forms. Example: 258 is shown as 258 (102).
            if (moduleType == 0x0102)
            {
                LbModul.Text = "MMIO";
                TbModulHex.Text = Convert.ToString(moduleType) + " (" + String.Format("{0:X}", moduleType) + ")";
                TbModulHex.BackColor = SystemColors.Control;
            }
            else
            {
                TbModulHex.Text = Convert.ToString(moduleType) + " (" + String.Format("{0:X}", moduleType) + ")";
                TbModulHex.BackColor = Color.Red;
            }
        }

        private void readaddress()
        {
            // Registers 2 and 3 are read together: element 0 is register 2, used for its status
            // bits, and element 1 is register 3, whose low byte is the address stored in the
            // module.
            CreateAndRegisterVariables100(2, 2);
            mDriver.UpdateItem(mStatusItem);


            long statusRegister = m100Variables[0].GetInt64(ValueSelection.RawValue, out attributes);
            long addressRegister = m100Variables[1].GetInt64(ValueSelection.RawValue, out attributes);

            // Only the low byte is the address; the high byte of the same register is the baudrate
            // code read by readbaudrate. Example: 0x0D07 gives address 7.
            readadresamoduluMiniIO =  Convert.ToInt32(addressRegister & 0x00FF);

            // Bit 0x0100 of register 2 marks the module as being in its initialization state,
            // shown in yellow with the INIT suffix; in that state the stored address is not
            // compared with the one in use.
            if ((statusRegister & 0x0100) > 0)
            {
                TbAddress.Text = Convert.ToString(readadresamoduluMiniIO) + " (INIT)";
                TbAddress.BackColor = Color.Yellow;
            }
            else
            {
                TbAddress.Text = Convert.ToString(readadresamoduluMiniIO);
                TbAddress.BackColor = SystemColors.Control;

                // Outside initialization, a stored address that differs from the one used to reach
                // the module is marked red.
                if (!(readadresamoduluMiniIO == realadresamoduluMiniIO))
                {
                    TbAddress.BackColor = Color.Red;
                } 
            }

            // The title shows the address used for communication, while the new address box is
            // preloaded with the stored one.
            this.Text = "MMIO (" + Convert.ToString(realadresamoduluMiniIO) + ")";
            CbNewAddress.Text = Convert.ToString(readadresamoduluMiniIO); 
         
        }

        private void readbaudrate()
        {
            // Register 3 is read again here; its high byte holds the baudrate code.
            CreateAndRegisterVariables100(3, 1);
            mDriver.UpdateItem(mStatusItem);

            // The colour is reset first so that a previous red mark disappears once a known code
            // is read.
            CbBaudrate.BackColor = SystemColors.Window;

            longvalue = m100Variables[0].GetInt64(ValueSelection.RawValue, out attributes);

            // Example: register value 0x0D07 gives code 13, shown as 9600. Codes 10 to 17 map to
            // 1200 through 115200, and any other code leaves the text unchanged and turns the box
            // red.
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
            else CbBaudrate.BackColor = System.Drawing.Color.Red;


        }

        private void readusermode()
        {
            // Galsavel.FormMain.heslo selects one of four layouts, each fixing the window size by
            // setting the minimum, maximum and current size alike; a value outside 0 to 3 leaves
            // the layout as it was.
            if (Galsavel.FormMain.heslo == 0)
            {
                // Level 0 uses the narrow window and hides the baudrate controls, the
                // initialization group and both size buttons.
                this.MinimumSize = new System.Drawing.Size(325, 490);
                this.MaximumSize = new System.Drawing.Size(325, 490);
                this.Size = new System.Drawing.Size(325, 490);
                LbBaudrate.Visible = false;
                CbBaudrate.Visible = false;
                GbInitialization.Visible = false;
                PbMinSize.Visible = false;
                PbMaxSize.Visible = false;
            }

            else if (Galsavel.FormMain.heslo == 1)
            {
                this.MinimumSize = new System.Drawing.Size(645, 620);
                this.MaximumSize = new System.Drawing.Size(645, 620);
                this.Size = new System.Drawing.Size(645, 620);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                GbInitialization.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
            }

            else if (Galsavel.FormMain.heslo == 2)
            {
                this.MinimumSize = new System.Drawing.Size(645, 490);
                this.MaximumSize = new System.Drawing.Size(645, 490);
                this.Size = new System.Drawing.Size(645, 490);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
                GbInitialization.Visible = false;
            }

            else if (Galsavel.FormMain.heslo == 3)
            {
                // Level 3 shows the settings group and only one size button, and leaves the
                // baudrate controls as they were.
                this.MinimumSize = new System.Drawing.Size(645, 490);
                this.MaximumSize = new System.Drawing.Size(645, 490);
                this.Size = new System.Drawing.Size(645, 490);
                PbMinSize.Visible = true;
                PbMaxSize.Visible = false;
                GbInitialization.Visible = false;
                GbSettings.Visible = true;
            }
        }

        private void readnastaveni()
        {

            // Registers 4 to 10 are read under the same lock as SetNegativeValue, so a toggle and
            // this read cannot run at the same time on different threads.
            Monitor.Enter(this);//MONITOR/////////////////////////////


            CreateAndRegisterVariables100(4, 7);
            mDriver.UpdateItem(mStatusItem);

            // These locals hide the fields of the same names, so this method leaves the shared
            // longvalue and attributes untouched.
            RuntimeValueAttributes attributes;
            // Element 0 is register 4, with one range code per nibble: AI1 in bits 0 to 3, AI2 in
            // bits 4 to 7, AI3 in bits 8 to 11 and AI4 in bits 12 to 15. Codes not listed below
            // leave the controls as they were.
            long longvalue = m100Variables[0].GetInt64(ValueSelection.RawValue, out attributes);

/////////AI1 range   
            if ((longvalue & 0x000F) == 0x0001)
            {
                CbAOChangeRange1.Text = "Pt1000/3850";
                LbAIRange1.Text = "°C";
            }
            else if ((longvalue & 0x000F) == 0x0002)
            {
                CbAOChangeRange1.Text = "0-10V";
                LbAIRange1.Text = "V";
            }
            else if ((longvalue & 0x000F) == 0x0003)
            {
                CbAOChangeRange1.Text = "0-1600Ohm";
                LbAIRange1.Text = "Ohm";
            }
            else if ((longvalue & 0x000F) == 0x0004)
            {
                CbAOChangeRange1.Text = "0-20mA";
                LbAIRange1.Text = "mA";
            }
            else if ((longvalue & 0x000F) == 0x0005)
            {
                CbAOChangeRange1.Text = "0-5000Ohm";
                LbAIRange1.Text = "Ohm";
            }

/////////AI2 range   
            if ((longvalue & 0x00F0) == 0x0010)
            {
                CbAOChangeRange2.Text = "Pt1000/3850";
                LbAIRange2.Text = "°C";
            }
            else if ((longvalue & 0x00F0) == 0x0020)
            {
                CbAOChangeRange2.Text = "0-10V";
                LbAIRange2.Text = "V";
            }
            else if ((longvalue & 0x00F0) == 0x0030)
            {
                CbAOChangeRange2.Text = "0-1600Ohm";
                LbAIRange2.Text = "Ohm";
            }
            else if ((longvalue & 0x00F0) == 0x0040)
            {
                CbAOChangeRange2.Text = "0-20mA";
                LbAIRange2.Text = "mA";
            }
            else if ((longvalue & 0x00F0) == 0x0050)
            {
                CbAOChangeRange2.Text = "0-5000Ohm";
                LbAIRange2.Text = "Ohm";
            } 

/////////AI3 range    
            if ((longvalue & 0x0F00) == 0x0100)
            {
                // AI3 and AI4 accept only codes 1, 3 and 5, while the 0-10V and 0-20mA codes are
                // handled for AI1 and AI2 only. Example: 0x3542 gives AI1 0-10V, AI2 0-20mA, AI3
                // 0-5000Ohm and AI4 0-1600Ohm.
                CbAOChangeRange3.Text = "Pt1000/3850";
                LbAIRange3.Text = "°C";
            }
            else if ((longvalue & 0x0F00) == 0x0300)
            {
                CbAOChangeRange3.Text = "0-1600Ohm";
                LbAIRange3.Text = "Ohm";
            }
            else if ((longvalue & 0x0F00) == 0x0500)
            {
                CbAOChangeRange3.Text = "0-5000Ohm";
                LbAIRange3.Text = "Ohm";
            }  

/////////AI4 range
            if ((longvalue & 0xF000) == 0x1000)
            {
                CbAOChangeRange4.Text = "Pt1000/3850";
                LbAIRange4.Text = "°C";
            }
            else if ((longvalue & 0xF000) == 0x3000)
            {
                CbAOChangeRange4.Text = "0-1600Ohm";
                LbAIRange4.Text = "Ohm";
            }
            else if ((longvalue & 0xF000) == 0x5000)
            {
                CbAOChangeRange4.Text = "0-5000Ohm";
                LbAIRange4.Text = "Ohm";
            }
          

///////////Offline action DO------------------
            longvalue =  m100Variables[2].GetInt64(ValueSelection.RawValue, out attributes);

            // Element 2 is register 6. Bits 0 to 6 give Relay On or Relay Off for the offline
            // action of DO1 to DO7, and the bits above 7 hold the wait time. Example: 0x0A05 shows
            // DO1 and DO3 as Relay On, the others as Relay Off, and wait time 10.
            if ((longvalue & 0X0001) > 0)
            {
                CbOffllineActDO1.Text = "Relay On";
            }

            if ((longvalue & 0X0002) > 0)
            {
                CbOffllineActDO2.Text = "Relay On";
            }

            if ((longvalue & 0X0004) > 0)
            {
                CbOffllineActDO3.Text = "Relay On";
            }

            if ((longvalue & 0X0008) > 0)
            {
                CbOffllineActDO4.Text = "Relay On";
            }

            if ((longvalue & 0X0010) > 0)
            {
                CbOffllineActDO5.Text = "Relay On";
            }

            if ((longvalue & 0X0020) > 0)
            {
                CbOffllineActDO6.Text = "Relay On";
            }

            if ((longvalue & 0X0040) > 0)
            {
                CbOffllineActDO7.Text = "Relay On";
            }

            if ((longvalue & 0X0001) == 0)
            {
                CbOffllineActDO1.Text = "Relay Off";
            }

            if ((longvalue & 0X0002) == 0)
            {
                CbOffllineActDO2.Text = "Relay Off";
            }

            if ((longvalue & 0X0004) == 0)
            {
                CbOffllineActDO3.Text = "Relay Off";
            }

            if ((longvalue & 0X0008) == 0)
            {
                CbOffllineActDO4.Text = "Relay Off";
            }

            if ((longvalue & 0X0010) == 0)
            {
                CbOffllineActDO5.Text = "Relay Off";
            }

            if ((longvalue & 0X0020) == 0)
            {
                CbOffllineActDO6.Text = "Relay Off";
            }

            if ((longvalue & 0X0040) == 0)
            {
                CbOffllineActDO7.Text = "Relay Off";
            }


            // The shift keeps every bit above bit 7, not just one byte.
            CbWaitTime.Text = Convert.ToString(longvalue >> 8);


            

            // Element 1 is register 5 and must be handled after register 6: where its bits 8 to 14
            // are 0, the offline action becomes None and overwrites the relay text set above.
            // Reordering these blocks would change what is shown.
            longvalue = m100Variables[1].GetInt64(ValueSelection.RawValue, out attributes);


            if ((longvalue & 0X0100) == 0)
            {
                CbOffllineActDO1.Text = "None";
            }

            if ((longvalue & 0X0200) == 0)
            {
                CbOffllineActDO2.Text = "None";
            }

            if ((longvalue & 0X0400) == 0)
            {
                CbOffllineActDO3.Text = "None";
            }

            if ((longvalue & 0X0800) == 0)
            {
                CbOffllineActDO4.Text = "None";
            }

            if ((longvalue & 0X1000) == 0)
            {
                CbOffllineActDO5.Text = "None";
            }

            if ((longvalue & 0X2000) == 0)
            {
                CbOffllineActDO6.Text = "None";
            }

            if ((longvalue & 0X4000) == 0)
            {
                CbOffllineActDO7.Text = "None";
            }


            // Bits 0 to 3 of register 5 set the CbLDIState boxes 1 to 4 to Log(0) or Log(1).
            if ((longvalue & 0x0001) == 0)
            {
                CbLDIState1.Text = "Log(0)";
            }

            if ((longvalue & 0x0002) == 0)
            {
                CbLDIState2.Text = "Log(0)";
            }

            if ((longvalue & 0x0004) == 0)
            {
                CbLDIState3.Text = "Log(0)";
            }

            if ((longvalue & 0x0008) == 0)
            {
                CbLDIState4.Text = "Log(0)";
            }

            if ((longvalue & 0x0001) > 0)
            {
                CbLDIState1.Text = "Log(1)";
            }

            if ((longvalue & 0x0002) > 0)
            {
                CbLDIState2.Text = "Log(1)";
            }

            if ((longvalue & 0x0004) > 0)
            {
                CbLDIState3.Text = "Log(1)";
            }

            if ((longvalue & 0x0008) > 0)
            {
                CbLDIState4.Text = "Log(1)";
            }


            // Element 3 is register 7, with the opposite bit layout: bits 8 to 14 give Relay On or
            // Relay Off for the start action of DO1 to DO7. A 0 in bits 0 to 6 turns that output's
            // text to None, and this is set last so it wins. Example: 0x0301 shows DO1 as Relay On
            // and DO2 as None.
            longvalue = m100Variables[3].GetInt64(ValueSelection.RawValue, out attributes);

            if ((longvalue & 0X0100) > 0)
            {
                CbStartActDO1.Text = "Relay On";
            }

            if ((longvalue & 0X0200) > 0)
            {
                CbStartActDO2.Text = "Relay On";
            }

            if ((longvalue & 0X0400) > 0)
            {
                CbStartActDO3.Text = "Relay On";
            }

            if ((longvalue & 0X0800) > 0)
            {
                CbStartActDO4.Text = "Relay On";
            }

            if ((longvalue & 0X1000) > 0)
            {
                CbStartActDO5.Text = "Relay On";
            }

            if ((longvalue & 0X2000) > 0)
            {
                CbStartActDO6.Text = "Relay On";
            }

            if ((longvalue & 0X4000) > 0)
            {
                CbStartActDO7.Text = "Relay On";
            }

            if ((longvalue & 0X0100) == 0)
            {
                CbStartActDO1.Text = "Relay Off";
            }

            if ((longvalue & 0X0200) == 0)
            {
                CbStartActDO2.Text = "Relay Off";
            }

            if ((longvalue & 0X0400) == 0)
            {
                CbStartActDO3.Text = "Relay Off";
            }

            if ((longvalue & 0X0800) == 0)
            {
                CbStartActDO4.Text = "Relay Off";
            }

            if ((longvalue & 0X1000) == 0)
            {
                CbStartActDO5.Text = "Relay Off";
            }

            if ((longvalue & 0X2000) == 0)
            {
                CbStartActDO6.Text = "Relay Off";
            }


            if ((longvalue & 0X4000) == 0)
            {
                CbStartActDO7.Text = "Relay Off";
            }

            if ((longvalue & 0x0001) == 0)
            {
                CbStartActDO1.Text = "None";
            }

            if ((longvalue & 0x0002) == 0)
            {
                CbStartActDO2.Text = "None";
            }

            if ((longvalue & 0x004) == 0)
            {
                CbStartActDO3.Text = "None";
            }

            if ((longvalue & 0x0008) == 0)
            {
                CbStartActDO4.Text = "None";
            }

            if ((longvalue & 0x0010) == 0)
            {
                CbStartActDO5.Text = "None";
            }

            if ((longvalue & 0x0020) == 0)
            {
                CbStartActDO6.Text = "None";
            }

            if ((longvalue & 0x0040) == 0)
            {
                CbStartActDO7.Text = "None";
            }

           //AO1
            longvalue = m100Variables[5].GetInt64(ValueSelection.RawValue, out attributes);
            // Elements 5 and 6 are registers 9 and 10, and element 4 (register 8) is read with the
            // block but not shown. Each raw value is multiplied by a fixed factor and shown with
            // two decimals; for example, raw 2048 gives 5.00.
            CbAO1.Text = String.Format("{0:F2}", (longvalue * 0.00244200244200244200));

             //AO2
            longvalue = m100Variables[6].GetInt64(ValueSelection.RawValue, out attributes);
            CbAO2.Text = String.Format("{0:F2}", (longvalue * 0.00244200244200244200));

            Monitor.Exit(this);//MONITOR/////////////////////////////

        }


        private void writealltoeeprom()
        {
            // Cyclic reads are stopped for the whole write sequence and restarted on both exits.
            ReadingTimer.Enabled = false;
            

            // Sets bit 0 of register 2 and keeps its other bits.
            SetMaskValue(0x0001, 1, 2);
            // mStatus still holds the register 2 variable from SetMaskValue, so its quality tells
            // whether that read succeeded; on failure, SetMaskValue has already shown its message.
            mStatus.GetInt64(ValueSelection.RawValue, out attributes);
            if ((attributes.Quality & QualityCodes.BadUnavailable) == QualityCodes.BadUnavailable)
            {
                ReadingTimer.Enabled = true;
                return;
            }
            // With mask 0 and value 0, register 3 is read and written back unchanged, including
            // the new address and the baudrate byte.
            SetMaskValue(0x0000, 0, 3);


            string message = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
            string caption = "Writing to EEPROM finished";
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            DialogResult result = MessageBox.Show(message, caption, buttons);

            ReadingTimer.Enabled = true;
        }

        //FORMLOAD---------------------------------------------------------
        private void FormMiniMulti_Load(object sender, EventArgs e)
        {
            // The station address comes from FormTransferChannel.adress and must be set before
            // readsettings, since every register helper uses it as the station number.
            realadresamoduluMiniIO = FormTransferChannel.adress;

            readsettings();
            // The summary entry is added and the timer started only after the first full read.
            createresumedata();

            ReadingTimer.Enabled = true;
        }

        // KEY DOWN
        private void FormMiniMulti_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 repeats the full read and F8 starts the EEPROM write, the same actions as the
            // Refresh and Write menu items.
            if (e.KeyCode == Keys.F5)
            {
                readsettings();
            }

            if (e.KeyCode == Keys.F8)
            {
                writealltoeeprom();
            }

        }


        //FORM CLOSE----------------------------------------------------------
        private void FormMiniMulti_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer is stopped first; then the address is released in FormTransferChannel, and
            // the Popis entry for this channel and address is removed.
            ReadingTimer.Enabled = false;
            frmTransfer.BlockRemove(realadresamoduluMiniIO);

            Popis popiser = new Popis();
            popiser.Remove(channel, realadresamoduluMiniIO);
        }

        private void FormMiniMulti_Activated(object sender, EventArgs e)
        {
            // When the form is activated while minimized, pending window messages are processed at
            // once.
            if (this.WindowState == FormWindowState.Minimized)
                Application.DoEvents();
        }

        //NOVA ADRESA-------------------------------------------------------------
        private void CbNewAdress_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The XOR acts as an OR here, since a value cannot be above 255 and equal to 0 at
                // once, so 0 and values above 255 restore the previous text. Negative input passes
                // this test but makes Convert.ToUInt16 throw, and non-numeric text makes
                // Convert.ToInt16 throw; the catch restores the previous text in both cases.
                if (Convert.ToInt16(CbNewAddress.Text) > 255 ^ Convert.ToInt16(CbNewAddress.Text) == 0)
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    ushort test = Convert.ToUInt16(CbNewAddress.Text);
                    // Only the low byte of register 3 is replaced, so the baudrate code in the
                    // high byte is kept. Example: 0x0D07 with 12 gives 0x0D0C.
                    SetMaskValue(0x00FF, test, 3);
                    // lastvalue is updated only after a successful call, so it holds the last
                    // accepted address.
                    lastvalue = CbNewAddress.Text;
                }
            }

            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }

        }

        private void CbNewAdress_Enter(object sender, EventArgs e)
        {
            // The text present when the box is entered is the value restored if an entry is
            // rejected.
            lastvalue = CbNewAddress.Text;
        }

        private void CbNewAdress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // Return runs the same check and write as a selection change.
                    if (Convert.ToInt16(CbNewAddress.Text) > 255 ^ Convert.ToInt16(CbNewAddress.Text) == 0)
                    {
                        CbNewAddress.Text = lastvalue;
                    }
                    else
                    {
                        ushort test = Convert.ToUInt16(CbNewAddress.Text);
                        SetMaskValue(0x00FF, test, 3);
                        lastvalue = CbNewAddress.Text;
                    }
                }

                catch (Exception)
                {
                    CbNewAddress.Text = lastvalue;
                }
            }
        }

        private void CbNewAdress_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the box runs the check and write again, so each exit sends the current
                // value to register 3.
                if (Convert.ToInt16(CbNewAddress.Text) > 255 ^ Convert.ToInt16(CbNewAddress.Text) == 0)
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    ushort test = Convert.ToUInt16(CbNewAddress.Text);
                    SetMaskValue(0x00FF, test, 3);
                    lastvalue = CbNewAddress.Text;
                }
            }

            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }

        private void createresumedata()
        {
            // Row 0 holds the channel, address, module name and signal count, and row 1 holds the
            // 15 signal names; row 2 is left empty here.
            string[,] tmpdata = new string[3, 15];


            tmpdata[0, 0] = Convert.ToString(channel);
            tmpdata[0, 1] = Convert.ToString(realadresamoduluMiniIO);
            tmpdata[0, 2] = "MMIO";
            tmpdata[0, 3] = "15";

            tmpdata[1, 0] = "DI1";
            tmpdata[1, 1] = "DI2";
            tmpdata[1, 2] = "DI3";
            tmpdata[1, 3] = "DI4";
            tmpdata[1, 4] = "DO1";
            tmpdata[1, 5] = "DO2";
            tmpdata[1, 6] = "DO3";
            tmpdata[1, 7] = "DO4";
            tmpdata[1, 8] = "DO5";
            tmpdata[1, 9] = "DO6";
            tmpdata[1, 10] = "DO7";
            tmpdata[1, 11] = "AI1";
            tmpdata[1, 12] = "AI2";
            tmpdata[1, 13] = "AI3";
            tmpdata[1, 14] = "AI4";

            // The array is handed to the summary list in Galsavel.FormMain.FormResume.
            Galsavel.FormMain.FormResume.Add(tmpdata);
        }

        //CLOSE FORM
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        //GRAPH CLICK
        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click opens a new, separate graph window.
            graph_demo.FormGraph frmgraph = new graph_demo.FormGraph();
            frmgraph.Show();
        }

        //REFRESH CLICK
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            readsettings();
        }


        private void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            writealltoeeprom();
        }
        
        //CREATE REGISTER FILE CLICK--------------------------------------------
        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The module label text from readmodule is passed on with the address and channel; the
            // final argument is false here and true when opening a settings file.
            FormRegisterList frmRegister = new FormRegisterList(this.frmTransfer, LbModul.Text, realadresamoduluMiniIO, channel, false);
            frmRegister.Show();

        }

        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegisterList frmRegister = new FormRegisterList(this.frmTransfer, LbModul.Text, realadresamoduluMiniIO, channel, true);
            frmRegister.Show();
        }

    }
}
