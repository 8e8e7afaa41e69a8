//FC020
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;

using Galsavel;

namespace Caldelio
{
    public partial class FormFC020old : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Copies the channel index and module address from static fields of FormTransferChannel
        /// before the driver is built, because CreateAndOpenChannelAndDriver indexes
        /// FormMain.COMCHANNEL and the channel arrays with kanal and channel1, which must already
        /// hold the channel number at that point.
        /// </summary>
        public FormFC020old(FormTransferChannel frmTransfer)
        {
            this.frmTransfer = frmTransfer;
            InitializeComponent();
            kanal = FormTransferChannel.kanal;
            channel1 = kanal;
            adresamoduluFC020 = FormTransferChannel.adress;

            CreateAndOpenChannelAndDriver();

        }

        #region create and open communication channel and driver
        /// <summary>
        /// Builds a fresh mStatus variable bound to one holding register of this module and
        /// registers it with the driver, replacing mStatus and mStatusItem on every call. Callers
        /// use it as a one-shot accessor: call this with the register number, then UpdateItem or
        /// WriteItem on mStatusItem straight away, before anything else replaces those fields.
        /// </summary>
        private void CreateAndRegisterVariables(int register)
        {
            //Status  register - "1"    
            mStatus = new Int64CommunicationVariable("", "", ValueAccess.ReadOnly, 0L, Guid.Empty);

            UpdaterItemsList itemsList = new UpdaterItemsList();

            ModbusHWAddress adr = new ModbusHWAddress();

            // The Modbus station number is the module address; Convert.ToByte throws an
            // OverflowException for an address above 255.
            adr.StationNumber = Convert.ToByte(adresamoduluFC020);
            adr.AnalogType = AnalogType.SignedMagnitude;
            adr.ReadFunctionCode = FunctionCode.ReadOutputHoldingRegister;
            adr.ReadStartingAddress = register;
            // Exactly one register is read, so GetInt64 on mStatus yields that single register's
            // value.
            adr.ReadQuantityInputs = 1;

            // Writes go to the same register that was read, so SetRelayValue and SetMaskValue can
            // read a register, change bits and write the result back to the same place.
            adr.WriteStartingAddress = register;
            adr.WriteFunctionCode = FunctionCode.WriteMultipleRegister;

            mStatus.CommunicationParameters = adr;

            mStatusItem = new UpdaterItem(mStatus);

            itemsList.Add(mStatusItem);

            // Each call adds another registration to the driver; the item built here is the one
            // the caller's next UpdateItem or WriteItem acts on.
            mDriver.RegisterData(itemsList);
        }

        // create and open channel and driver
        private void CreateAndOpenChannelAndDriver()
        {
            // The channel type string in column 0 of FormMain.COMCHANNEL picks which shared
            // channel object the driver attaches to. It must be one of the three strings tested
            // here, so that mDriver exists when its parameters are read below.
            if (FormMain.COMCHANNEL[channel1, 0] == "Serial")
            {
                mDriver = new ModbusUpdateDriver();

                mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[kanal];

                mDriver.InitDriver(null);
            }
            // "TCP Gate" and "TCP" take the same branch body, both attaching to
            // FormTransferChannel.mTCPChannel at index kanal.
            if (FormMain.COMCHANNEL[channel1, 0] == "TCP Gate")
            {
                mDriver = new ModbusUpdateDriver();

                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[kanal];

                mDriver.InitDriver(null);
            }
            if (FormMain.COMCHANNEL[channel1, 0] == "TCP")
            {
                mDriver = new ModbusUpdateDriver();

                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[kanal];
                mDriver.InitDriver(null);
            }

            // The driver parameters are cast with as, so this relies on ModbusUpdateDriver
            // exposing ModbusDriverParameters; the telegram timeout is then taken in milliseconds
            // from FormTransferChannel.timeout, so a value of 500 allows half a second per
            // telegram.
            ModbusDriverParameters modbusParameters = mDriver.DriverParameters as ModbusDriverParameters;
            modbusParameters.MaxTelegramDuration = TimeSpan.FromMilliseconds(FormTransferChannel.timeout);
        }
        #endregion

        /// <summary>
        /// The order matters: readsettings sets LbModul.Text to "FC020", and createresumedata
        /// copies that text into the resume row, so settings must be read first. The timer is
        /// enabled last so polling only starts after the driver, the variables and the resume row
        /// are in place.
        /// </summary>
        private void FormFC020old_Load(object sender, EventArgs e)
        {
            adresamoduluFC020 = FormTransferChannel.adress;
            readusermode();
            readsettings();
            createresumedata();
            readpresencemode();
            ReadingTimer.Enabled = true;
        }
        /// <summary>
        /// Adds one summary row set for this module to FormMain.FormResume. Row 0 holds channel,
        /// address, module type and element count; row 1 holds the 14 element names; row 2 is left
        /// unset here. The column index in row 1 is the same index that timer1_Tick passes to
        /// Popis.Update, so OUTFAN1 is 0, DI1 is 7 and UCCOMSTATE is 13.
        /// </summary>
        private void createresumedata()
        {
            string[,] resumearray = new string[3, 14];
            resumearray[0, 0] = kanal.ToString();
            resumearray[0, 1] = (adresamoduluFC020).ToString();
            resumearray[0, 2] = LbModul.Text;
            // The count "14" must match the number of names filled into row 1, columns 0 through
            // 13.
            resumearray[0, 3] = "14";//pocet elementu
            resumearray[1, 0] = "OUTFAN1";
            resumearray[1, 1] = "OUTFAN2";
            resumearray[1, 2] = "OUTFAN3";
            resumearray[1, 3] = "OUTDO4";
            resumearray[1, 4] = "OUTDO5";
            resumearray[1, 5] = "DOHEAT";
            resumearray[1, 6] = "DOCOOL";
            resumearray[1, 7] = "DI1";
            resumearray[1, 8] = "DI2";
            resumearray[1, 9] = "DI3";
            resumearray[1, 10] = "DI4";
            resumearray[1, 11] = "ACTUALTEMP";
            resumearray[1, 12] = "ACTUALOUTTEMP";
            resumearray[1, 13] = "UCCOMSTATE";
            FormMain.FormResume.Add(resumearray);//add row
            
            // Also copies the calibrator port setting from Galsavel.FormMain into this form's
            // CalibratorPort.
            CalibratorPort = Galsavel.FormMain.calibratorport;
        }
        /// <summary>
        /// Reads register 1 as the firmware value and register 3 for the baud rate code, then fills
        /// the identity and address fields. The module type label and its fixed hex text are set
        /// here rather than read from the device.
        /// </summary>
        private void readsettings()//precteni modulu a nastaveni
        {
            CreateAndRegisterVariables(1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes mVarAttr = new RuntimeValueAttributes();
            long LongValueRead2 = mStatus.GetInt64(ValueSelection.ActualValue,
                                                          out mVarAttr, ValueTransformation.WhithoutTransformation);
            LbModul.Text = "FC020";//modul type
            TbModulHexa.Text = "1281 (501)";
            LbFirmware.Text = "Firmware:";
            // The firmware value is shown in decimal with its hex form in brackets; a register
            // value of 300 gives "300 (12C)".
            TbFirmwareHex.Text = System.Convert.ToString(LongValueRead2) + " (" + string.Format("{0:X}", LongValueRead2) + ")";
            TbAddress.Text = System.Convert.ToString(adresamoduluFC020);
            CbNewAdress.Text = System.Convert.ToString(adresamoduluFC020);
            this.Text = "FC020 (" + System.Convert.ToString(adresamoduluFC020) + ")";

            //baud
            CreateAndRegisterVariables100(3, 1);
            mDriver.UpdateItem(mStatusItem);
            long intValue = mVariables[0].GetInt64(ValueSelection.ActualValue, out mVarAttr, ValueTransformation.WhithoutTransformation);
            // The baud code sits in the high byte of register 3. For example, 0x0D05 gives br =
            // 0x0D, which selects 9600. Codes 0x0A to 0x11 map to 1200 through 115200; any other
            // code leaves both combo boxes unchanged.
            br = Convert.ToInt16((intValue & 0xff00) >>8);
            if (br == 0x0a) {CbBaudrate.Text = "1200";CbSerialPortSettingsBaudrate.Text = "1200";}
            if (br == 0x0b) { CbBaudrate.Text = "2400"; CbSerialPortSettingsBaudrate.Text = "2400"; }
            if (br == 0x0c) { CbBaudrate.Text = "4800"; CbSerialPortSettingsBaudrate.Text = "4800"; }
            if (br == 0x0d) { CbBaudrate.Text = "9600"; CbSerialPortSettingsBaudrate.Text = "9600"; }
            if (br == 0x0e) { CbBaudrate.Text = "19200"; CbSerialPortSettingsBaudrate.Text = "19200"; }
            if (br == 0x0f) { CbBaudrate.Text = "38400"; CbSerialPortSettingsBaudrate.Text = "38400"; }
            if (br == 0x10) { CbBaudrate.Text = "57600"; CbSerialPortSettingsBaudrate.Text = "57600"; }
            if (br == 0x11) { CbBaudrate.Text = "115200"; CbSerialPortSettingsBaudrate.Text = "115200"; }
        }
        /// <summary>
        /// Sizes the form and shows or hides the baud rate and initialization controls by the
        /// access level in FormMain.heslo. Levels 0, 1 and 2 are handled; any other value keeps the
        /// designer's layout.
        /// </summary>
        private void readusermode()
        {
            if (FormMain.heslo == 0)
            {
                // Setting MinimumSize equal to MaximumSize fixes the window at that size for the
                // level.
                MaximumSize = new Size(320, 510); //open width
                MinimumSize = new Size(320, 510); //closed width
                PbMinSize.Visible = false; //max size button enable
                PbMaxSize.Visible = false; //min size button enable
                GbInitialization.Visible = false;
            }
            if (FormMain.heslo == 1)
            {
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                MaximumSize = new Size(725, 630); //open width
                MinimumSize = new Size(725, 630); //closed width
                GbInitialization.Visible = true;
            }
            if (FormMain.heslo == 2)
            {
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                MaximumSize = new Size(725, 510); //open width
                MinimumSize = new Size(725, 510); //closed width
                GbInitialization.Visible = false;
            }
        }

        /// <summary>
        /// Sets bit 0 of register 2 to 1 through SetMaskValue, leaving the other bits of that
        /// register as they were read.
        /// </summary>
        private void iniceprom()
        {
            SetMaskValue(1L, 1L, 2);
        }


        /// <summary>
        /// Registers length consecutive holding registers starting at startadress, one variable per
        /// register in mVariables. The array is recreated on each call, so earlier variable
        /// references are dropped from this form's view.
        /// </summary>
        private void CreateAndRegisterVariables100(int startadress, int length)
        {
            mVariables = new Int64CommunicationVariable[length];
            UpdaterItemsList itemsList = new UpdaterItemsList();
            for (int iV = 0; iV < length; iV++)
            {
                if (iV == 0)
                {
                    // The first pass also builds a new mStatus, which later gets the same address
                    // as mVariables[0], so mStatusItem can be used to trigger the read of the
                    // block's first register.
                    mStatus = new Int64CommunicationVariable("M200 Stavy", "", ValueAccess.ReadOnly, 0L, Guid.Empty);
                }
                mVariables[iV] = new Int64CommunicationVariable(iV.ToString(), "", ValueAccess.ReadOnly, 0L, Guid.Empty);

                ModbusHWAddress adr = new ModbusHWAddress();
                adr.StationNumber = Convert.ToByte(adresamoduluFC020);

                adr.AnalogType = AnalogType.SignedMagnitude;
                adr.ReadFunctionCode = FunctionCode.ReadOutputHoldingRegister;
                adr.ReadStartingAddress = startadress + iV;
                // Each variable reads from its own register to the end of the block: with start 3
                // and length 4, variable 0 reads registers 3 to 6 and variable 3 reads only
                // register 6.
                adr.ReadQuantityInputs = length - iV;

                if (iV == 0)
                {
                    mStatus.CommunicationParameters = adr;
                    mStatusItem = new UpdaterItem(mStatus);
                    itemsList.Add(mStatusItem);
                }

                mVariables[iV].CommunicationParameters = adr;
                UpdaterItem updItem = new UpdaterItem(mVariables[iV]);
                itemsList.Add(updItem);

            }
            mDriver.RegisterData(itemsList);
        }

        /// <summary>
        /// On close, drops the register blocks this module used from the transfer form, each given
        /// as a start register and a count that line up with the registers the timer tick reads;
        /// for example, 49 with 4 covers the time and date registers 49 to 52. It then removes the
        /// module's entries from Popis.
        /// </summary>
        private void FormFC020old_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmTransfer.BlockRemove(adresamoduluFC020, 3, 1);
            frmTransfer.BlockRemove(adresamoduluFC020, 3, 12);
            frmTransfer.BlockRemove(adresamoduluFC020, 4, 1);
            frmTransfer.BlockRemove(adresamoduluFC020, 4, 3);
            frmTransfer.BlockRemove(adresamoduluFC020, 7, 8);
            frmTransfer.BlockRemove(adresamoduluFC020, 21, 5);
            frmTransfer.BlockRemove(adresamoduluFC020, 30, 2);//analogove vystupy
            frmTransfer.BlockRemove(adresamoduluFC020, 49, 4);//cas a datum
            frmTransfer.BlockRemove(adresamoduluFC020, 140, 4);//AI state hodnoty
            frmTransfer.BlockRemove(adresamoduluFC020, 1000, 2);//uptime
            Popis p = new Popis();
            p.Remove(kanal, adresamoduluFC020);
        }



        /// <summary>
        /// Toggles the output bits given by mask in register 6 with a read, modify and write cycle,
        /// holding the form's monitor so that other code locking on this form cannot interleave its
        /// own read and write of the shared mStatus fields.
        /// </summary>
        private void SetRelayValue(long mask)//samostatne nastaveni relatek
        {
            Monitor.Enter(this);
            CreateAndRegisterVariables(6);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes mVarAttr = new RuntimeValueAttributes();
            long value = mStatus.GetInt64(ValueSelection.ActualValue, out mVarAttr, ValueTransformation.WhithoutTransformation);
            // A value whose quality carries the UnwantedValue flag is treated as a failed read;
            // the user sees a message and nothing is written.
            bool varQualityBad = ((mVarAttr.Quality & DataQuality.UnwantedValue) == DataQuality.UnwantedValue);
            if (varQualityBad)
            {
                const string message = "Set error!";
                const string caption = "Set error!";
                const MessageBoxButtons buttons = MessageBoxButtons.OK;

                DialogResult result = MessageBox.Show(message, caption, buttons);
            }
            else
            {
                // If any masked bit is set, all masked bits are cleared; otherwise all are set.
                // With mask 0x04, the value 0x05 becomes 0x01 and 0x01 becomes 0x05.
                if ((value & mask) > 0)//bit setted
                {
                    value &= ~mask;   //reset bit
                }
                else
                {
                    value |= mask; //setting bit
                }
                // The new value is stored as the user-requested value, and WriteItem then sends it
                // with the write function and address set in CreateAndRegisterVariables.
                mStatus.SetInt64Value(ValueSelection.UserRequestedValue, value, mVarAttr, ValueTransformation.WhithoutTransformation);
                mDriver.WriteItem(mStatusItem);

            }
            Monitor.Exit(this);
        }
        /// <summary>
        /// Reads the register at adresa, clears the bits in mask, ORs in setvalue and writes the
        /// result back; the value read is kept in the value field. Bits in setvalue outside mask
        /// are set as well.
        /// </summary>
        private void SetMaskValue(long mask, long setvalue, int adresa)//samostatne nastaveni relatek
        {
            CreateAndRegisterVariables(adresa);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes mVarAttr = new RuntimeValueAttributes();
            value = mStatus.GetInt64(ValueSelection.ActualValue, out mVarAttr, ValueTransformation.WhithoutTransformation);
            bool varQualityBad = ((mVarAttr.Quality & DataQuality.UnwantedValue) == DataQuality.UnwantedValue);
            if (varQualityBad)
            {
                const string message = "Set error!";
                const string caption = "Set error!";
                const MessageBoxButtons buttons = MessageBoxButtons.OK;

                DialogResult result = MessageBox.Show(message, caption, buttons);
            }
            else
            {
                // With mask 0x0F and setvalue 0x03, a read value of 0xA5 becomes 0xA0 and then
                // 0xA3.
                value &= ~mask; //reset bit
                value |= setvalue;
                mStatus.SetInt64Value(ValueSelection.UserRequestedValue, value, mVarAttr, ValueTransformation.WhithoutTransformation);
                mDriver.WriteItem(mStatusItem);
            }
        }


        /// <summary>
        /// Runs on each timer tick. It polls the module register by register through one Register
        /// object, updates the status bar, buttons and text boxes, and pushes the tracked values to
        /// Popis under the column indexes from createresumedata. Each Update call with a new
        /// register number comes before LongValue is used for that register.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Register regread = new Register(kanal, adresamoduluFC020, 3);
            Popis popis = new Popis();
            // An ErrorValue of 1 on the register 3 read is shown as a lost connection; any other
            // value counts as connected.
            if (regread.ErrorValue == 1)
            {
                toolStripStatusSTATUS.Text = "Disconnected!";
            }
            else 
            {
                toolStripStatusSTATUS.Text = "Connected...";
            }
            // Bit 0x100 of register 3 is the init bit and drives the INIT indicator in the status
            // strip.
            if ((regread.LongValue & 0x100) == 0) //init bit
            {
                toolStripStatusINIT.Visible = false;
            }
            else
            {
                toolStripStatusINIT.Visible = true;
            }

            // Register 7 carries the output states in bits 0x01 to 0x40, the inputs DI1 to DI4 in
            // bits 0x100 to 0x800, and the heat and cool requests in 0x1000 and 0x2000. Each state
            // is shown as light green when set.
            regread.Update(kanal, adresamoduluFC020, 7);
            if ((regread.LongValue & 0x01) > 0)//relay 1
            {
                BtDOFan1.BackColor = Color.LightGreen;
                // The last argument is the column index in the resume row: 0 to 6 are the outputs
                // and 7 to 10 are DI1 to DI4, each sent as "1" or "0".
                popis.Update(kanal, adresamoduluFC020, "1", 0);

            }
            else
            {
                BtDOFan1.BackColor = Color.Empty;
                popis.Update(kanal, adresamoduluFC020, "0", 0);
            }
            if ((regread.LongValue & 0x02) > 0)//relay 2
            {
                BtDOFan2.BackColor = Color.LightGreen;
                popis.Update(kanal, adresamoduluFC020,"1", 1);

            }
            else
            {
                BtDOFan2.BackColor = Color.Empty;
                popis.Update(kanal, adresamoduluFC020, "0", 1);
            }
            if ((regread.LongValue & 0x04) > 0)//relay 3
            {
                BtDOFan3.BackColor = Color.LightGreen;
                popis.Update(kanal, adresamoduluFC020, "1", 2);
            }
            else
            {
                BtDOFan3.BackColor = Color.Empty;
                popis.Update(kanal, adresamoduluFC020, "0", 2);
            }
            if ((regread.LongValue & 0x08) > 0)//relay 4
            {
                BtDO4.BackColor = Color.LightGreen;
                popis.Update(kanal, adresamoduluFC020, "1", 3);
            }
            else
            {
                BtDO4.BackColor = Color.Empty;
                popis.Update(kanal, adresamoduluFC020, "0", 3);
            }
            if ((regread.LongValue & 0x10) > 0)//relay 5
            {
                BtDO5.BackColor = Color.LightGreen;
                popis.Update(kanal, adresamoduluFC020, "1", 4);
            }
            else
            {
                BtDO5.BackColor = Color.Empty;
                popis.Update(kanal, adresamoduluFC020, "0", 4);
            }
            if ((regread.LongValue & 0x20) > 0)//heating
            {
                BtDOHeat.BackColor = Color.LightGreen;
                popis.Update(kanal, adresamoduluFC020, "1", 5);
            }
            else
            {
                BtDOHeat.BackColor = Color.Empty;
                popis.Update(kanal, adresamoduluFC020, "0", 5);
            }
            if ((regread.LongValue & 0x40) > 0)//cooling
            {
                BtDOCool.BackColor = Color.LightGreen;
                popis.Update(kanal, adresamoduluFC020, "1", 6);
            }
            else
            {
                BtDOCool.BackColor = Color.Empty;
                popis.Update(kanal, adresamoduluFC020, "0", 6);
            }

            if ((regread.LongValue & 0x100) > 0)//input 1 - DI1
            {         
                BtDI1.BackColor = Color.LightGreen;
                BtInputsDI1.BackColor = Color.LightGreen;
                popis.Update(kanal, adresamoduluFC020, "1", 7);
            }
            else
            {
                BtDI1.BackColor = Color.Empty;
                popis.Update(kanal, adresamoduluFC020, "0", 7);
                BtInputsDI1.BackColor = Color.Empty;
            }
            if ((regread.LongValue & 0x200) > 0)//input 2 - DI2
            {
                BtDI2.BackColor = Color.LightGreen;
                BtInputsDI2.BackColor = Color.LightGreen;
                popis.Update(kanal, adresamoduluFC020, "1", 8);
            }
            else
            {
                BtDI2.BackColor = Color.Empty;
                BtInputsDI2.BackColor = Color.Empty;
                popis.Update(kanal, adresamoduluFC020, "0", 8);
            }
            if ((regread.LongValue & 0x400) > 0)//DI3 changeover
            {
                BtChangeOver.BackColor = Color.LightGreen;
                BtInputsDI3.BackColor = Color.LightGreen;
                popis.Update(kanal, adresamoduluFC020, "1", 9);
            }
            else
            {
                BtChangeOver.BackColor = Color.Empty;
                BtInputsDI3.BackColor = Color.Empty;
                popis.Update(kanal, adresamoduluFC020, "0", 9);
            }
            if ((regread.LongValue & 0x800) > 0)//DI4 party
            {
                BtParty.BackColor = Color.LightGreen;
                BtInputsDI4.BackColor = Color.LightGreen;
                popis.Update(kanal, adresamoduluFC020, "1", 10);
            }
            else
            {
                BtParty.BackColor = Color.Empty;
                BtInputsDI4.BackColor = Color.Empty;
                popis.Update(kanal, adresamoduluFC020, "0", 10);
            }
            // The heat and cool request bits only colour buttons; they have no column in the
            // resume row, so Popis is not updated for them.
            if ((regread.LongValue & 0x1000) > 0) //heat request
            {
                BtHeatReq.BackColor = Color.LightGreen;
            }
            else
            {
                BtHeatReq.BackColor = Color.Empty;
            }
            if ((regread.LongValue & 0x2000) > 0)//cool request
            {
                BtCoolReq.BackColor = Color.LightGreen;
            }
            else
            {
                BtCoolReq.BackColor = Color.Empty;
            }


            //cas a datum---------------------
            //------ seconds
            regread.Update(kanal, adresamoduluFC020,49);
            // Time fields are BCD, one decimal digit per nibble. For register 49 = 0x5937, the
            // seconds are 7 + 3*10 = 37 from the low byte and the minutes are 9 + 5*10 = 59 from
            // the high byte.
            double vypocetsec = (regread.LongValue & 0x000f) + ((regread.LongValue & 0x00f0) >> 4) * 10;
            // Seconds and minutes below 10 get a leading zero so the time reads as hh:mm:ss in
            // those two fields.
            if (vypocetsec < 10)
            { cassec = "0" + System.Convert.ToString(vypocetsec); }
            else cassec = System.Convert.ToString(vypocetsec);


            //vypocitani minut
            double vypocetmin = ((regread.LongValue & 0x0f00) >> 8) + ((regread.LongValue & 0xf000) >> 12) * 10;
            if (vypocetmin < 10)
            { casmin = "0" + System.Convert.ToString(vypocetmin); }
            else { casmin = System.Convert.ToString(vypocetmin); }

            // Register 50 holds the hours in its low byte and the day of the week in its high
            // byte; the hours are shown without zero padding, so 9 o'clock appears as "9".
            regread.Update(kanal, adresamoduluFC020,50);
            double vypocethod = (regread.LongValue & 0x000f) + ((regread.LongValue & 0x00f0) >> 4) * 10;

            TbTime.Text = System.Convert.ToString(vypocethod) + ":" + casmin + ":" + cassec;
            //vypocitani dne
            double vypocetday = ((regread.LongValue & 0x0f00) >> 8) + ((regread.LongValue & 0xf000) >> 12) * 10;//day ze stringu
            // The day of the week is taken from register 50's high byte before regread moves on;
            // register 51 then gives the day of the month in its low byte and the month in its
            // high byte.
            regread.Update(kanal, adresamoduluFC020,51);
            double vypocetday2 = (regread.LongValue & 0x000f) + ((regread.LongValue & 0x00f0) >> 4) * 10;//dny z ctenych hodnot

            //vypocitani mesice
            double vypocetmon = ((regread.LongValue & 0x0f00) >> 8) + ((regread.LongValue & 0xf000) >> 12) * 10;
            // Register 52's low byte is the year within the century, for example 0x21 gives 21,
            // shown as 2000 + 21.
            regread.Update(kanal, adresamoduluFC020,52);
            double vypocetmon2 = (regread.LongValue & 0x000f) + ((regread.LongValue & 0x00f0) >> 4) * 10;

            // Day codes 1 to 7 map to Monday through Sunday; any other code leaves TbDay showing
            // its previous text.
            if (vypocetday == 1)
            {
                TbDay.Text = "Monday";
            }
            else if (vypocetday == 2)
            {
                TbDay.Text = "Tuesday";
            }
            else if (vypocetday == 3)
            {
                TbDay.Text = "Wednesday";
            }
            else if (vypocetday == 4)
            {
                TbDay.Text = "Thursday";
            }
            else if (vypocetday == 5)
            {
                TbDay.Text = "Friday";
            }
            else if (vypocetday == 6)
            {
                TbDay.Text = "Saturday";
            }
            else if (vypocetday == 7)
            {
                TbDay.Text = "Sunday";
            }

            // The date is shown as day.month.year with no zero padding, so day 5 and month 3 give
            // "5.3." followed by the year.
            TbDate.Text      = System.Convert.ToString(vypocetday2) + "." + vypocetmon + "." + System.Convert.ToString(2000 + vypocetmon2);


            /* zapis casu----------------------------*/
         
            if (ChbPCTime.Checked)
            {
                // While the PC time box is checked, the time entry fields are refilled from the PC
                // clock on every tick; DayOfWeek.ToString gives the English day name.
                TbSeconds.Text = System.DateTime.Now.Second.ToString();
                TbMinutes.Text = System.DateTime.Now.Minute.ToString();
                TbHours.Text = System.DateTime.Now.Hour.ToString();
                TbDays.Text = System.DateTime.Now.Day.ToString();
                TbMonth.Text = System.DateTime.Now.Month.ToString();
                TbYears.Text = System.DateTime.Now.Year.ToString();
                CbTextDay.Text = System.DateTime.Now.DayOfWeek.ToString();
            }
            /*---------------------------------------*/


            //PID regulator
            regread.Update(kanal, adresamoduluFC020, 8);
            // The low byte of register 8 is a signed percentage for heating: 0xF6 is cast to sbyte
            // as -10, giving "-10%".
            long intValue = regread.LongValue & 0x00FF;
            sbyte signedValue = (sbyte)intValue;
            TbPIDHeat.Text = Convert.ToString(signedValue)+"%";

            // The high byte of register 8 is the cooling percentage, shifted down and
            // reinterpreted as a signed byte in the same way.
            regread.Update(kanal, adresamoduluFC020, 8);
            long intValue2 = regread.LongValue & 0xFF00;
            intValue2 >>= 8;
            sbyte signedValue2 = (sbyte)intValue2;
            TbPIDCool.Text = Convert.ToString(signedValue2) + "%";


            // The low byte of register 9 is the fan speed as a signed byte; its high byte is the
            // communication state read below.
            regread.Update(kanal, adresamoduluFC020, 9);
            long intValue3 = regread.LongValue & 0x00FF;
            sbyte signedValue3 = (sbyte)intValue3;
            TbFanspeed.Text = Convert.ToString(signedValue3);

            //uc commstate
            TbUCcommstate.Text = "OK";
            // "OK" and code "0" are written first as the default, and are replaced only when the
            // high byte of register 9 is 1, 2 or 3.
            popis.Update(kanal, adresamoduluFC020, "0", 13);
            if (((regread.LongValue & 0xFF00) >> 8) == 1)//uc commstate
            {
                TbUCcommstate.Text = "Timeout";
                popis.Update(kanal, adresamoduluFC020, "1", 13);
            }
            if (((regread.LongValue & 0xFF00) >> 8) == 2)//uc commstate
            {
                TbUCcommstate.Text = "MB exception";
                popis.Update(kanal, adresamoduluFC020, "2", 13);
            }
            if (((regread.LongValue & 0xFF00) >> 8) == 3)//uc commstate
            {
                TbUCcommstate.Text = "MB error";
                popis.Update(kanal, adresamoduluFC020, "3", 13);
            }


            // The cast to short sign-extends the 16-bit register, and ~x + 1 equals -x, so
            // dividing by -100 gives x/100. For example, 0xFF38 becomes -200, then 200, then
            // -2.00, while 0x0898 = 2200 gives 22.00.
            regread.Update(kanal, adresamoduluFC020, 21);
            long signValue = (short)regread.LongValue;
            double val1 = Convert.ToDouble(~signValue + 1) / -100;
            TbActTemp.Text = string.Format("{0:F2}", val1)+"°C";
            popis.Update(kanal, adresamoduluFC020, string.Format("{0:F2}", val1), 11);

            // The outside temperature uses the same hundredths scaling as register 21 but is shown
            // without a unit, and it goes to resume column 12.
            regread.Update(kanal, adresamoduluFC020, 22);
            long signValue2 = (short)regread.LongValue;
            double val12 = Convert.ToDouble(~signValue2 + 1) / -100;
            TbOutsideTemp.Text = string.Format("{0:F2}", val12);
            popis.Update(kanal, adresamoduluFC020, string.Format("{0:F2}", val12), 12);
            

            // Register 25 gives the active mode with the lowest set bit winning: 0x1 comfort, 0x2
            // precomfort, 0x4 economy. If none of these bits is set, TbActMode keeps its previous
            // text.
            regread.Update(kanal, adresamoduluFC020, 25);
            if ((regread.LongValue & 0x001) > 0)
            {
                TbActMode.Text = "Comfort/Day";
            }
            else if ((regread.LongValue & 0x002) > 0)
            {
                TbActMode.Text = "Precomfort/Night";
            }
            else if ((regread.LongValue & 0x004) > 0)
            {
                TbActMode.Text = "Economy/Depress";
            }
            // The heating and cooling setpoints in registers 13 and 14 are signed hundredths of a
            // degree, decoded like the temperatures above.
            regread.Update(kanal, adresamoduluFC020, 13);
            long signHDP = (short)regread.LongValue;
            double valHDP = Convert.ToDouble(~signHDP + 1) / -100;
            TbSetptHeat.Text = string.Format("{0:F2}", valHDP)+"°C";
            regread.Update(kanal, adresamoduluFC020, 14);
            long signCDP = (short)regread.LongValue;
            double valCDP = Convert.ToDouble(~signCDP + 1) / -100;
            TbSetptCool.Text = string.Format("{0:F2}", valCDP)+"°C";

            //analogove vystupy
            regread.Update(kanal, adresamoduluFC020, 30);
            // The analog outputs are signed tenths: a register value of 100 shows as 10.0 and
            // 0xFFF6 shows as -1.0.
            long signAO1 = (short)regread.LongValue;
            double valAO1 = Convert.ToDouble(signAO1) / 10;
            TbAnalogOutput1.Text = string.Format("{0:F1}", valAO1);

            regread.Update(kanal, adresamoduluFC020, 31);
            long signAO2 = (short)regread.LongValue;
            double valAO2 = Convert.ToDouble(signAO2) / 10;
            TbAnalogOutput2.Text = string.Format("{0:F1}", valAO2);

            //AI input status
            regread.Update(kanal, adresamoduluFC020, 140);
            // Analog input states in registers 140 to 143 are shown as raw signed 16-bit values
            // with no scaling.
            long valueAI1 = (short)regread.LongValue;
            Double valAI1 = Convert.ToDouble(valueAI1);
            TbInputsAI1Value.Text = Convert.ToString(valAI1);

            regread.Update(kanal, adresamoduluFC020, 141);
            long valueAI2 = (short)regread.LongValue;
            Double valAI2 = Convert.ToDouble(valueAI2);
            TbInputsAI2Value.Text = Convert.ToString(valAI2);

            regread.Update(kanal, adresamoduluFC020, 142);
            long valueAI3 = (short)regread.LongValue;
            Double valAI3 = Convert.ToDouble(valueAI3);
            TbInputsAI3Value.Text = Convert.ToString(valAI3);

            regread.Update(kanal, adresamoduluFC020, 143);
            long valueAI4 = (short)regread.LongValue;
            Double valAI4 = Convert.ToDouble(valueAI4);
            TbInputsAI4Value.Text = Convert.ToString(valAI4);

            //uptime
            regread.Update(kanal, adresamoduluFC020, 1000);
            long valueUptimeH = regread.LongValue;
            regread.Update(kanal, adresamoduluFC020, 1001);
            // Register 1000 gives the low 16 bits of the uptime and register 1001 the high 16
            // bits; with 1000 = 5 and 1001 = 2, the display is 2*65536 + 5 = 131077.
            long valueUptimeL = regread.LongValue << 16;
            toolStripStatusUPTIME.Text = Convert.ToString(valueUptimeH + valueUptimeL);

        }


    }
}
