/*
 * Reads and writes the holding registers of one Modbus station through a ModbusUpdateDriver bound
 * to the channel picked in FormTransferChannel. Each register access rebuilds a communication
 * variable, registers it with the driver and calls UpdateItem to read; writes then set the
 * WriteValue and call WriteItem. On load the form takes the station address, fits its layout to
 * the user level in Galsavel.FormMain.heslo, and reads firmware, module type, address, baudrate
 * and settings. It then adds a summary entry and starts ReadingTimer. Every access reuses the
 * shared fields mDriver, mStatus, mStatusItem, m100Variables, longvalue and attributes, so
 * accesses must not overlap.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;

namespace Caldelio
{
    public partial class FormUI09x : Form
    {
        #region Reading and setting init
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holding register addresses of the module. Some names share one address (statusLSB and
        /// statusMSB at 2, relay and latchenable at 6, setpresencemode and setdaynightmode at 19),
        /// so writing a whole register through one name also overwrites the others at that address.
        /// </summary>
        int statusLSB = 2;
        int statusMSB = 2;
        int serialportsettings = 4;
        int relay = 6;
        int latchenable = 6;
        int settemp = 10;
        int setdaytemp = 11;
        int setnighttemp = 12;
        int setoutsidetemp = 13;
        int setdhwtemp = 14;
        int setheatingcurve = 15;
        int setrh = 17;
        int setpresencemode = 19;
        int setdaynightmode = 19;
        int setfanmode = 20;
        int settings = 22;
        int latchstate = 23;
        int relaystate = 24;
        int relaystartenable = 25;
        int relaystart = 25;
        int mintemp = 26;
        int maxtemp = 27;
        int minoutsidetemp = 28;
        int maxoutsidetemp = 29;
        int mindhwtemp = 30;
        int maxdhwtemp = 31;
        int corrtemp = 32;
        int minrh = 33;
        int maxrh = 34;
        int corrh = 35;
        int minremote0 = 36;
        int maxremote0 = 37;
        int minremote1 = 38;
        int maxremote1 = 39;
        int minremote2 = 40;
        int maxremote2 = 41;
        int minremote3 = 42;
        int maxremote3 = 43;
        int minremote4 = 44;
        int maxremote4 = 45;
        int decplaces1 = 48;
        int decplaces2 = 49;
        int decplaces3 = 50;
        int decplaces4 = 51;
        int decplaces5 = 52;
        int decplaces6 = 53;
        int decplaces7 = 54;
        int step1 = 56;
        int step2 = 57;
        int step3 = 58;
        int step4 = 59;
        int mbtimeout = 60;
        int showmode = 61;
        int showtime = 62;
        int editreturntime = 62;
        int instantedit = 63;
        int quckeditmodenumber = 63;
        int longpushtime = 64;
        int allowedoperationmodes = 65;
        int presencemodeeditmask = 66;
        int daynightmodeeditmask = 66;
        int fanmodeeditmask = 67;
        int remotelocalsymbols0 = 70;
        int remotelocalsymbols1 = 71;
        int remotelocalsymbols2 = 72;
        int displaysymbols0 = 73;
        int displaysymbols1 = 74;
        int displaysymbols2 = 75;
        int remote0 = 80;
        int remote0symbols0 = 81;
        int remote0symbols1 = 82;
        int remote0symbols2 = 83;
        int remote1 = 84;
        int remote1symbols0 = 85;
        int remote1symbols1 = 86;
        int remote1symbols2 = 87;
        int remote2 = 88;
        int remote2symbols0 = 89;
        int remote2symbols1 = 90;
        int remote2symbols2 = 91;
        int remote3 = 92;
        int remote3symbols0 = 93;
        int remote3symbols1 = 94;
        int remote3symbols2 = 95;
        int remote4 = 96;
        int remote4symbols0 = 97;
        int remote4symbols1 = 98;
        int remote4symbols2 = 99;

        /// <summary>
        /// The channel index comes from the static FormTransferChannel.kanal, not from the passed
        /// form. The driver is created here, before Load, so it exists when the first register is
        /// read.
        /// </summary>
        public FormUI09x(FormTransferChannel frmTransfer)
        {
            channel = FormTransferChannel.kanal;
            this.frmTransfer = frmTransfer;
            InitializeComponent();
            CreateAndOpenChannelAndDriver();
        }
        /// <summary>
        /// Read-modify-write of one register. It re-reads the register, clears the mask bits, ORs
        /// in setvalue and writes the result back. Example: register 3 holds 0x0D05 and
        /// SetMaskValue(255, 12, 3) runs; 0x0D05 &amp; ~0xFF gives 0x0D00, and | 12 gives 0x0D0C,
        /// so the high byte is kept. On an error-quality read it only shows a message and writes
        /// nothing. It uses the shared longvalue and attributes fields and takes no lock of its
        /// own.
        /// </summary>
        private void SetMaskValue(long mask, long setvalue,int adress)
        {
            
            CreateAndRegisterVariables(adress);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(ValueSelection.FinishedValue, out attributes, ValueTransformation.None);
            if ((attributes.Quality & AttributeQuality.ErrorQuality) == AttributeQuality.ErrorQuality)
            {
                string message = "Set error!";
                string caption = "Set error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
            }
            else
            {
                
                // Clears the old bits of the field first, so stale bits cannot survive the OR
                // below.
                longvalue &= ~mask;
                longvalue |= (setvalue);
                // The attributes from the read are passed back with the new value.
                mStatus.SetInt64Value(ValueSelection.WriteValue, longvalue, attributes, ValueTransformation.None);
                mDriver.WriteItem(mStatusItem);
            }
        }
        /// <summary>
        /// Toggles bits of register 6 under a lock on the form. If any bit of mask is set, all mask
        /// bits are cleared; otherwise all are set. Example: the value is 0b101. Mask 0b100 gives
        /// 0b001, and mask 0b010 gives 0b111.
        /// </summary>
        private void SetRelayValue(long mask)
        {
            Monitor.Enter(this);
            CreateAndRegisterVariables(relay);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            long value = mStatus.GetInt64(ValueSelection.FinishedValue, out attributes, ValueTransformation.None);

            if ((value&mask)>0) { value &= ~mask; }
            else { value |= mask; }
                
            
            mStatus.SetInt64Value(ValueSelection.WriteValue, value, attributes, ValueTransformation.None);
            mDriver.WriteItem(mStatusItem);
            Monitor.Exit(this);
        }
        /// <summary>
        /// Writes hodnota over the whole register registr. The preceding read only supplies the
        /// attributes passed to SetInt64Value; the value it reads is discarded.
        /// </summary>
        private void SetValue(long hodnota, int registr)
        {
            Monitor.Enter(this);
            CreateAndRegisterVariables(registr);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes;
            long value = mStatus.GetInt64(ValueSelection.FinishedValue, out attributes, ValueTransformation.None);
            value = hodnota;
                
            
            mStatus.SetInt64Value(ValueSelection.WriteValue, value, attributes, ValueTransformation.None);
            mDriver.WriteItem(mStatusItem);
            Monitor.Exit(this);
        }


        /// <summary>
        /// Sets bit 0 of register 2 through SetMaskValue, the same bit writealltoeeprom sets. It
        /// then reads registr and writes the same value back. SetMaskValue takes no lock, so
        /// calling it inside this Monitor block cannot deadlock.
        /// </summary>
        private void SetValuetoeeprom(int registr)
        {
            Monitor.Enter(this);
            shortvalue = 1;
            SetMaskValue(1, 1, 2);
            
             CreateAndRegisterVariables(registr);
            mDriver.UpdateItem(mStatusItem);
            long value = mStatus.GetInt64(ValueSelection.FinishedValue, out attributes, ValueTransformation.None);
            
            
            mStatus.SetInt64Value(ValueSelection.WriteValue, value, attributes, ValueTransformation.None);
            mDriver.WriteItem(mStatusItem);

            
            Monitor.Exit(this);
        }

        /// <summary>
        /// Chooses the channel list by the type string in COMCHANNEL[channel, 0]. "TCP" and "TCP
        /// Gate" both take mTCPChannel. A serial channel also disables the web settings menu item.
        /// The final line sets the driver's telegram timeout from FormTransferChannel.timeout.
        /// </summary>
        private void CreateAndOpenChannelAndDriver()
        {

            if (Galsavel.FormMain.COMCHANNEL[channel,0]=="Serial")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[channel];
                mDriver.InitDriver(null);
                webSettingsToolStripMenuItem.Enabled = false;

            }
            if (Galsavel.FormMain.COMCHANNEL[channel,0]=="TCP")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }
            if (Galsavel.FormMain.COMCHANNEL[channel, 0] == "TCP Gate")
            {
                mDriver = new ModbusUpdateDriver();
                mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
                mDriver.InitDriver(null);
            }


            (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(FormTransferChannel.timeout);

        }

        /// <summary>
        /// Builds a fresh variable for a single holding register at station realadresamoduluUI. It
        /// reads one register with ReadHoldingRegister and writes with WriteMultipleRegister at the
        /// same address. It replaces mStatus and mStatusItem, so any item kept from an earlier call
        /// no longer matches these fields.
        /// </summary>
        private void CreateAndRegisterVariables(int registr)
        {
            mStatus = new Int64CommunicationVariable("", "", ValueAccess.ReadOnly, 0, Guid.Empty);

            ModbusHWAddress commParams = new ModbusHWAddress();
            // Convert.ToByte throws OverflowException if the address is outside 0–255.
            commParams.StationNumber = Convert.ToByte(realadresamoduluUI);
            commParams.AnalogType = AnalogType.HoldingRegister;
            commParams.ReadFunctionCode = FunctionCode.ReadHoldingRegister;
            commParams.ReadStartingAddress = registr;
            commParams.ReadQuantityInputs = 1;
            commParams.WriteStartingAddress = registr;
            commParams.WriteFunctionCode = FunctionCode.WriteMultipleRegister;
            mStatus.CommunicationParameters = commParams;
            mStatusItem = new UpdaterItem(mStatus);

            UpdaterItemsList itemsList = new UpdaterItemsList();
            itemsList.Add(mStatusItem);


            mDriver.RegisterData(itemsList);
        }
        /// <summary>
        /// Registers length consecutive registers starting at startadress. Item i reads length−i
        /// registers from startadress+i. Example: (2, 2) gives m100Variables[0] at address 2
        /// reading 2 registers, and m100Variables[1] at address 3 reading 1. mStatus gets the same
        /// parameters as item 0, so callers update only mStatusItem and then read values from
        /// m100Variables. With length 0 the array is empty and mStatus and mStatusItem keep their
        /// previous objects.
        /// </summary>
        private void CreateAndRegisterVariables100(int startadress, int length)
        {

            m100Variables = new Int64CommunicationVariable[length];

            UpdaterItemsList itemsList = new UpdaterItemsList();



            for (int i = 0; i < length; i++)
            {
                if (i==0) { mStatus = new Int64CommunicationVariable("M200 Stavy", "", ValueAccess.ReadOnly, 0, Guid.Empty); }
                m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "", ValueAccess.ReadOnly, 0, Guid.Empty);
                ModbusHWAddress commParams = new ModbusHWAddress();
                commParams.StationNumber = Convert.ToByte(realadresamoduluUI);
                commParams.AnalogType = AnalogType.HoldingRegister;
                commParams.ReadFunctionCode = FunctionCode.ReadHoldingRegister;
                commParams.ReadStartingAddress = startadress+i;
                commParams.ReadQuantityInputs = length-i;
                if (i == 0)
                {
                    mStatus.CommunicationParameters = commParams;
                    mStatusItem = new UpdaterItem(mStatus);
                    itemsList.Add(mStatusItem);
                }
                
                m100Variables[i].CommunicationParameters = commParams;
                UpdaterItem	itemtoadd = new UpdaterItem(m100Variables[i]);
                itemsList.Add(itemtoadd);
            }

            mDriver.RegisterData(itemsList);
        }
        #endregion

        
        
        /// <summary>
        /// Re-reads every identity and settings register. allowwrite stays false while the reads
        /// fill the controls and becomes true only after all of them finish. readmodule runs before
        /// readaddress, and the module label it sets is used later by createresumedata.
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
            

            // Initialization controls stay enabled only for station addresses 0 and 1.
            if (realadresamoduluUI > 1)
            {
                GbInitialization.Enabled = false;
            }

            allowwrite = true;
        }
        /// <summary>
        /// Register 1 holds the firmware number. It is shown in decimal and hex; for example 257
        /// appears as "257 (101)". Values below 100 raise a warning and turn the box red.
        /// </summary>
        private void readfirmware()
        {
            CreateAndRegisterVariables(1);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(ValueSelection.FinishedValue, out attributes, ValueTransformation.None);
            // On a failed read no value is shown and no warning is raised.
            if ((attributes.Quality & AttributeQuality.ErrorQuality) == AttributeQuality.ErrorQuality)
            {
                LbFirmware.Text = "Firmware: ";
                TbFirmwareHex.Text = "Read error!";
                return;
            }
            if (longvalue < 100)
            {
                string message = "Old version of firmware! Some functions may not be available.";
                string caption = "Old version of firmware!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                TbFirmwareHex.BackColor = Color.Red;
            }
            LbFirmware.Text = "Firmware: ";
            TbFirmwareHex.Text = Convert.ToString(longvalue) + " (" + String.Format("{0:X}", longvalue) + ")";
        }
        /// <summary>
        /// Register 0 identifies the model. Codes 657 to 661 select UI091 to UI095, and each choice
        /// shows or hides controls and tab pages and sets the window title with the address. Any
        /// other code turns the box red. Removed tab pages are not re-added by this method, so an
        /// F5 re-read does not restore them.
        /// </summary>
        private void readmodule()
        {
            CreateAndRegisterVariables100(0, 1);
            mDriver.UpdateItem(mStatusItem);
             longvalue = m100Variables[0].GetInt64(ValueSelection.FinishedValue, out attributes, ValueTransformation.None);
             TbModulHexa.Text = Convert.ToString(longvalue) + " (" + String.Format("{0:X}", longvalue) + ")";
             if (longvalue == 657)
             {
                 GboxRH.Hide();
                 this.tabControl1.TabPages.Remove(this.TPHumidity);
                 this.Text = "UI091 (" + Convert.ToString(realadresamoduluUI) + ")";
                 LbModul.Text = "UI091";
                 GbKnobSettings.Show();
                 TbModulHexa.BackColor = SystemColors.Control;
             }
            else if(longvalue == 658)
            {
                GboxRH.Show();
                this.Text = "UI092 (" + Convert.ToString(realadresamoduluUI) + ")";
                LbModul.Text = "UI092";
                GbKnobSettings.Show();
                TbModulHexa.BackColor = SystemColors.Control;
            }
            else if(longvalue == 659)
            {
                GboxRH.Hide();
                this.tabControl1.TabPages.Remove(this.TPHumidity);
                this.Text = "UI093 (" + Convert.ToString(realadresamoduluUI) + ")";
                LbModul.Text = "UI093";
                GbKnobSettings.Hide();
                TbModulHexa.BackColor = SystemColors.Control;
            }
            else if(longvalue == 660)
            {
                this.Text = "UI094 (" + Convert.ToString(realadresamoduluUI) + ")";
                LbModul.Text = "UI094";
                GbKnobSettings.Hide();
                TbModulHexa.BackColor = SystemColors.Control;
            }
            else if (longvalue == 661)
            {
                
                // UI095 removes almost every settings tab, leaving only the pages not listed here.
                GboxRH.Hide(); 
                GbDigital.Hide();
                this.tabControl1.TabPages.Remove(this.TPHumidity);
                this.tabControl1.TabPages.Remove(this.TPDigital);
                this.tabControl1.TabPages.Remove(this.TPModes);
                this.tabControl1.TabPages.Remove(this.TPSettings);
                this.tabControl1.TabPages.Remove(this.TPUserPattern);
                this.tabControl1.TabPages.Remove(this.TPSymbolControl);
                this.tabControl1.TabPages.Remove(this.TPRemote0);
                this.tabControl1.TabPages.Remove(this.TPRemote1);
                this.tabControl1.TabPages.Remove(this.TPRemote2);
                this.tabControl1.TabPages.Remove(this.TPRemote3);
                this.tabControl1.TabPages.Remove(this.TPRemote4);
                this.Text = "UI095 (" + Convert.ToString(realadresamoduluUI) + ")";
                LbModul.Text = "UI095";
                TbModulHexa.BackColor = SystemColors.Control;
            }
            else
            {
                TbModulHexa.Text = Convert.ToString(longvalue) + " (" + String.Format("{0:X}", longvalue) + ")";
                TbModulHexa.BackColor = Color.Red;
            }
        }
        /// <summary>
        /// Register 3 carries the station address in its low byte, and bit 8 (value 256) of
        /// register 2 marks INIT mode. Example: register 3 = 0x0D05 gives address 5. The box turns
        /// yellow in INIT mode, and red if the address read differs from the one used to connect.
        /// The local longvalue hides the shared field here.
        /// </summary>
        private void readaddress()
        {
            long longvalue, longvalue2;
            CreateAndRegisterVariables100(2, 2);
            mDriver.UpdateItem(mStatusItem);
            longvalue = m100Variables[0].GetInt64(ValueSelection.FinishedValue, out attributes, ValueTransformation.None);
            longvalue2 = m100Variables[1].GetInt64(ValueSelection.FinishedValue, out attributes, ValueTransformation.None);
            readadresamoduluUI = Convert.ToInt32(longvalue2 & 255);
            if ((longvalue & 256) > 0)
            {
                TbAddress.Text = Convert.ToString(readadresamoduluUI) + " (INIT)";
                TbAddress.BackColor = Color.Yellow;
                   
            }
            else
            {
                TbAddress.Text = Convert.ToString(readadresamoduluUI);
                TbAddress.BackColor = SystemColors.Control;
                if (readadresamoduluUI != realadresamoduluUI)
                {
                    TbAddress.BackColor = Color.Red;
                }
            }
            CbNewAddress.Text = Convert.ToString (readadresamoduluUI);
        }
        /// <summary>
        /// The high byte of register 3 is a baudrate code. Example: 0x0D05 &amp; 0xFF00 = 0x0D00,
        /// and shifted right by 8 that is 13, which shows "9600". Codes outside 10–17 leave the
        /// previous text in place and only turn the box red.
        /// </summary>
        private void readbaudrate()
        {
            CreateAndRegisterVariables100(3, 1);
            mDriver.UpdateItem(mStatusItem);
            CbBaudrate.BackColor = SystemColors.Window;
            longvalue = m100Variables[0].GetInt64(ValueSelection.FinishedValue, out attributes, ValueTransformation.None);
            br = Convert.ToInt16((longvalue & 65280) >> 8);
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
        /// Sets the window layout for user level heslo 0, 1 or 2. Minimum and maximum size are
        /// equal, so the user cannot resize the form. Each size adds bordersize, which is set in
        /// Load. Level 0 hides the tabs, baudrate and initialization controls; level 2 shows the
        /// tabs but hides initialization. Any other level leaves the layout unchanged.
        /// </summary>
        private void readusermode()
        {
            if (Galsavel.FormMain.heslo == 0)
            {
                this.MinimumSize = new System.Drawing.Size(320+bordersize, 465+bordersize);
                this.MaximumSize = new System.Drawing.Size(320+bordersize, 465+bordersize);
                this.Size = new System.Drawing.Size(320+bordersize, 465+bordersize);
                LbBaudrate.Visible = false;
                CbBaudrate.Visible = false;
                GbInitialization.Visible = false;
                PbMinSize.Visible = false;
                PbMaxSize.Visible = false;
                tabControl1.Visible = false;
            }
            if (Galsavel.FormMain.heslo == 1)
            {
                this.MinimumSize = new System.Drawing.Size(770+bordersize, 590+bordersize);
                this.MaximumSize = new System.Drawing.Size(770+bordersize, 590+bordersize);
                this.Size = new System.Drawing.Size(770+bordersize, 590+bordersize);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                GbInitialization.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
                tabControl1.Visible = true;
                
            }
            if (Galsavel.FormMain.heslo == 2)
            {
                this.MinimumSize = new System.Drawing.Size(770+bordersize, 465+bordersize);
                this.MaximumSize = new System.Drawing.Size(770+bordersize, 465+bordersize);
                this.Size = new System.Drawing.Size(770+bordersize, 465+bordersize);
                LbBaudrate.Visible = true;
                CbBaudrate.Visible = true;
                PbMinSize.Visible = true;
                PbMaxSize.Visible = true;
                tabControl1.Visible = true;
                GbInitialization.Visible = false;
            }
        }

        private void readnastaveni()
        {
            readTPTemperature();
        }
        /// <summary>
        /// Stops ReadingTimer so its reads cannot interleave, then sets bit 0 of register 2 to
        /// request an EEPROM write. It polls register 2 up to 3 times, 100 ms apart, for bit 9
        /// (value 512). On success it clears the request and reports it. After about 300 ms without
        /// success it reports a failure. The sleeps block the UI thread, and the timer is
        /// re-enabled on both paths.
        /// </summary>
        private void writealltoeeprom()
        {
            ReadingTimer.Enabled = false;
            int i =0;
            SetMaskValue(1, 1, 2);
            for (; i < 3; i++)
            {
                CreateAndRegisterVariables100(2, 1);
                mDriver.UpdateItem(mStatusItem);
                longvalue = m100Variables[0].GetInt64(ValueSelection.FinishedValue, out attributes, ValueTransformation.None);
                if ((longvalue & 512) > 0)
                {
                    // Clears the request bit (bit 0 of register 2) set above.
                    SetMaskValue(1, 0, 2);
                    string message = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
                    string caption = "Writing to EEPROM finished";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = System.Windows.Forms.MessageBox.Show(message, caption, buttons);
                    
                    ReadingTimer.Enabled = true;
                    return;
                }
                Thread.Sleep(100);
            }
            string message2 = "Cannot write to EEPROM!";
            string caption2 = "Writing to EEPROM finished";
            MessageBoxButtons buttons2 = MessageBoxButtons.OK;
            DialogResult result2 = System.Windows.Forms.MessageBox.Show(message2, caption2, buttons2);
            ReadingTimer.Enabled = true;
        }

        /// <summary>
        /// realadresamoduluUI must be set before any register access, because every variable uses
        /// it as its station number. createresumedata runs after readsettings so that the module
        /// label is already filled in.
        /// </summary>
        private void FormUI09x_Load(object sender, EventArgs e)
        {
            bordersize = SystemInformation.FrameBorderSize.Width;
            realadresamoduluUI = FormTransferChannel.adress;
            
            readusermode();
            readsettings();
            createresumedata();
            ReadingTimer.Enabled = true;
        }
        
        /// <summary>
        /// Frees this station address in the transfer form and in Popis, and stops the polling
        /// timer.
        /// </summary>
        private void FormUI09x_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmTransfer.BlockRemove(realadresamoduluUI);
            Popis pop = new Popis();
            pop.Remove(channel, realadresamoduluUI);
            ReadingTimer.Enabled = false;
        }

        private void FormUI09x_Activated(object sender, EventArgs e)
        {
            // While minimized, the form pumps pending window messages when it is activated.
            if (WindowState == FormWindowState.Minimized)
            {
                Application.DoEvents();
            }
        }

        private void FormUI09x_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 re-reads all settings and refreshes the selected tab by calling its selection
            // handler directly. F8 starts the EEPROM write.
            if (e.KeyCode == Keys.F5) { readsettings(); tabControl1_SelectedIndexChanged(sender, e); }
            if (e.KeyCode == Keys.F8) { writealltoeeprom(); }
        }
        
        private void CbNewAddress_Enter(object sender, EventArgs e)
        {
            // Keeps the text as it was when the box gained focus, so invalid input can be
            // restored.
            lastvalue = CbNewAddress.Text;
        }

        /// <summary>
        /// On Enter, accepts only addresses from 1 to 255 and writes them into the low byte of
        /// register 3 with mask 255, which keeps the baudrate byte. Text that fails to parse, such
        /// as "abc" or "40000", throws; the catch restores the previous text. Out-of-range numbers
        /// such as "300" are restored as well.
        /// </summary>
        private void CbNewAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if ((Convert.ToInt16(CbNewAddress.Text) > 255) | (Convert.ToInt16(CbNewAddress.Text) <= 0))
                    {
                        CbNewAddress.Text = lastvalue;
                    }
                    else
                    {
                        // The value is already known to be between 1 and 255, so the ushort cast
                        // keeps it unchanged.
                        ushort value = (ushort)Convert.ToInt16(CbNewAddress.Text);
                        SetMaskValue(255, value, 3);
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
        /// Applies the same check and write when focus leaves the box, so a value already sent with
        /// Enter is written again.
        /// </summary>
        private void CbNewAddress_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToInt16(CbNewAddress.Text) > 255) | (Convert.ToInt16(CbNewAddress.Text) <= 0))
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    SetMaskValue(255, (ushort)Convert.ToInt16(CbNewAddress.Text), 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }

        /// <summary>
        /// Picking an item from the list triggers the same check and write as typing.
        /// </summary>
        private void CbNewAddress_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                if ((Convert.ToInt16(CbNewAddress.Text) > 255) | (Convert.ToInt16(CbNewAddress.Text) <= 0))
                {
                    CbNewAddress.Text = lastvalue;
                }
                else
                {
                    SetMaskValue(255, (ushort)Convert.ToInt16(CbNewAddress.Text), 3);
                    lastvalue = CbNewAddress.Text;
                }
            }
            catch (Exception)
            {
                CbNewAddress.Text = lastvalue;
            }
        }


        /// <summary>
        /// Builds the module summary for FormResume. Row 0 holds the channel, the address, the
        /// module label and "12", the number of signal names in row 1. Row 2 is left null.
        /// </summary>
        private void createresumedata()
        {
            string[,] popis = new string[3,12];
            popis[0, 0] = channel.ToString();
            popis[0, 1] = realadresamoduluUI.ToString();
            popis[0, 2] = LbModul.Text;
            popis[0, 3] = "12";
            popis[1, 0] = "RELAY1";
            popis[1, 1] = "RELAY2";
            popis[1, 2] = "RELAY3";
            popis[1, 3] = "DI1";
            popis[1, 4] = "DI2";
            popis[1, 5] = "PUSH";
            popis[1, 6] = "SET TEMP";
            popis[1, 7] = "ACTUAL TEMP";
            popis[1, 8] = "SET RH";
            popis[1, 9] = "ACTUAL RH";
            popis[1, 10] = "ACTUAL CO2 ppm";
            popis[1, 11] = "ACTUAL CO2 %";
            Galsavel.FormMain.FormResume.Add(popis);
               
        }
    }
}
